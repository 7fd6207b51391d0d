/*
 * Gives the canteen's forms one place to read and write the MySQL tables for categories, products,
 * orders (tbl_kasa with its tbl_kasadetay line items), students, balance top-ups, SMS sending and
 * the end-of-day close. Every database method opens the shared db helper with db_connect, runs one
 * statement and closes it before returning, so callers see only plain strings, numbers or flags.
 * An order row gets its lines through kasaid, kasa_toplam sums those lines, kasa_onay stores the
 * sum in tbl_kasa.tutar, and the student balance and day reports then total that column. Rows
 * whose gunsonu is 'N' form the current day: balances, reports and Gun_Sonu_Islem all filter on
 * it. Money coming in as text with a comma decimal, as under the Turkish culture, is rewritten
 * with a dot before it is stored.
 */
using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Linq;
using System.Net;
using System.Windows.Forms;

using MySql.Data.MySqlClient;
using System.Globalization;
using System.IO.Ports;
using SolneLiaKantinMatik;

namespace İstekOkullarıKantinMatik
{
    /// <summary>
    /// Stateless apart from the one db helper, so a single instance can serve a whole form; methods
    /// are independent and can be called in any order.
    /// </summary>
    class Sorgu
    {
        /// <summary>
        /// One helper object shared by every method; each method calls db_connect first and Close
        /// last, and the insert and update methods stage their columns on this same object with
        /// insert_values or update_values before building the statement with sql_insert or
        /// sql_update, so those steps must stay together inside one method.
        /// </summary>
        Mysql db = new Mysql();
        //Ayar Tablosu Her Zaman bir kayıt olarak çalışmalda

        //Sorguya Eklenecek Değeri Kaçış Karakterleriyle Güvenli Hale Getirir
        private static string guvenli(string deger)
        {
            // A null input stays null; concatenated into a query it then adds nothing between the
            // quotes, so the lookup compares against an empty string.
            if (deger == null) return null;
            // MySqlHelper.EscapeString escapes quotes and backslashes so a value like O'Neil stays
            // inside its quoted literal.
            return MySqlHelper.EscapeString(deger);
        }

        #region Form
            /// <summary>
            /// Looks forms up by Name, not by instance: if a form with the same Name is already
            /// open, that open form is brought to the front and the instance passed in is never
            /// shown.
            /// </summary>
            public void form_kontrol(Form goster)
            {
                bool durum = Application.OpenForms.Cast<Form>().Any(form => form.Name == goster.Name);
                if (durum)
                {
                    // OpenForms is indexed by the same Name used in the check above, so this finds
                    // the window the Any call matched.
                    Application.OpenForms[goster.Name].Activate();
                }
                else
                {
                    goster.Show();
                }
            }

            /// <summary>
            /// Returns true when any open form has this Name; nothing is activated or shown.
            /// </summary>
            public bool form_durum(string name)
            {
                bool durum = false;
                durum = Application.OpenForms.Cast<Form>().Any(form => form.Name == name);
                return durum;
            }
        #endregion
        #region Ayar,Kategori
            //Firma Id Bul
            public string firmaid_bul()
            {
                // Stays empty when tbl_ayar has no row, so SMS calls built on it send an empty
                // firmaid.
                string id = string.Empty;
                db.db_connect();
                string sql = "select * from tbl_ayar";
                MySqlDataReader dr = db.sql_query_select(sql);
                // Only the first row returned is read, matching the single-row settings table.
                if (dr.Read()) id = dr["firmaid"].ToString();
                dr.Close();
                db.Close();
                return id;
            }
            //Ürün Kategorisi Listesi İlk Bulunan Kategoriyi Getirir
            public string ilkkategori_bul()
            {
                string kategoriid = string.Empty;
                db.db_connect();
                // ISNULL(kategorisira) is 0 for numbered rows and 1 for null ones, so numbered
                // categories sort first; with orders 3, null and 1 the row with 1 is returned.
                // Deleted categories (kategorisil = 'Y') are skipped, and the result is empty when
                // none remain.
                string sql = "select kategoriid from tbl_urunkategori where kategorisil = 'N' order by ISNULL(kategorisira),kategorisira asc limit 1";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read()) kategoriid = dr["kategoriid"].ToString();
                dr.Close();
                db.Close();
                return kategoriid;
            }
            //Kategori Ad Bul
            public string kategoriid_kategoriad_bul(string kategoriid)
            {
                string kategoriad = string.Empty;
                db.db_connect();
                // The id is escaped and quoted, so it is compared as text; an unknown id returns
                // an empty name.
                string sql = "select * from tbl_urunkategori where kategoriid = '" + guvenli(kategoriid) + "'";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read()) kategoriad = dr["kategoriad"].ToString();
                dr.Close();
                db.Close();
                return kategoriad;
            }

            //Kategoriye ait kaç tane ürün var
            public int kategrori_urun_say(string kategoriid)
            {
                int sayi = 0;
                db.db_connect();
                // Counts every product row with this kategoriid, including rows already flagged
                // urunsil = 'Y'.
                string sql = "select count(*) as sayi from tbl_urun where kategoriid = '" + guvenli(kategoriid) + "'";
                MySqlDataReader dr = db.sql_query_select(sql);
                // COUNT always yields one row, so the result is 0 rather than empty when the
                // category has no products.
                if (dr.Read()) sayi = Convert.ToInt32(dr["sayi"].ToString());
                dr.Close();
                db.Close();
                return sayi;
            }
        #endregion
        #region Ürün
            //Kategori Silme
            public void kategori_sil(string kategoriid)
            {
                // Deletion is a flag: the row stays in tbl_urunkategori with kategorisil = 'Y',
                // which ilkkategori_bul then skips.
                db.db_connect();
                db.update_values("kategorisil", "Y");
                string sql = db.sql_update("tbl_urunkategori", db.kosul("kategoriid", kategoriid));
                db.sql_query(sql);
                db.Close();
            }

            //Kategorinin Ürünlerini Silme
            public void kategori_urun_sil(string kategoriid)
            {
                // Flags every product of the category in one update; run it with kategori_sil so
                // the category and its products are hidden together.
                db.db_connect();
                db.update_values("urunsil", "Y");
                string sql = db.sql_update("tbl_urun", db.kosul("kategoriid", kategoriid));
                db.sql_query(sql);
                db.Close();
            }
            //Ürün Silme
            public void urun_sil(string urunid)
            {
                // Same soft delete as above but for one product, matched by urunid.
                db.db_connect();
                db.update_values("urunsil", "Y");
                string sql = db.sql_update("tbl_urun", db.kosul("urunid", urunid));
                db.sql_query(sql);
                db.Close();
            }

            //TextBox Harflerini Büyütme
            public string textbox_cevir(TextBox text)
            {
                string veri = string.Empty;
                // Assigning Text moves the caret to the start, so the position is saved first and
                // restored below to let typing continue where it was.
                int sel = text.SelectionStart;
                text.Text = text.Text.ToUpper(new System.Globalization.CultureInfo("tr-TR", false));
                text.Select(sel, 0);
                veri = text.Text;
                return veri;
            }
            //Harf Çevirme
            public string string_cevir(string text)
            {
                string veri = string.Empty;
                // Same Turkish upper-casing as textbox_cevir, for a plain string; a null text
                // throws here.
                veri = text.ToUpper(new System.Globalization.CultureInfo("tr-TR", false));
                return veri;
            }

            /// <summary>
            /// Reads the product name from tbl_urunbarkod, a separate barcode table from tbl_urun;
            /// an unknown barcode returns an empty string.
            /// </summary>
            public string urunbarkod_uruncek(string urunbarkod)
            {
                string ad = string.Empty;
                db.db_connect();
                string sql = "select Ad from tbl_urunbarkod where Barkod = '" + guvenli(urunbarkod) + "'";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read()) ad = dr["Ad"].ToString();
                dr.Close();
                db.Close();
                return ad;
            }

            //BarkodNodan urunid Bul 3119521000618
            public string barkod_urun_bul(string urunbarkod)
            {
                string id = string.Empty;
                db.db_connect();
                // Matches on tbl_urun.urunbarkod and returns only the first row's urunid, or an
                // empty string when no product has the barcode.
                string sql = "select * from tbl_urun where urunbarkod = '" + guvenli(urunbarkod) + "'";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read()) id = dr["urunid"].ToString();
                dr.Close();
                db.Close();
                return id;
            }

            //Ürün fiyatı bul
            public string urun_fiyat_bul(string urunid)
            {
                string fiyat = string.Empty;
                db.db_connect();
                string sql = "select * from tbl_urun where urunid = '" + guvenli(urunid) + "'";
                MySqlDataReader dr = db.sql_query_select(sql);
                // The price comes back as the reader's text form of the column, so its decimal
                // separator follows the current culture.
                if (dr.Read()) fiyat = dr["urunfiyat"].ToString();
                dr.Close();
                db.Close();
                return fiyat;
            }
        #endregion
        #region Kasa
            //Kasa Sayısını Bul
            public string kasa_sayi()
            {
                string sayi = string.Empty;
                db.db_connect();
                // Counts all tbl_kasa rows, cancelled and unapproved ones included.
                string sql = "select count(*) as sayi from tbl_kasa";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read()) sayi = dr["sayi"].ToString();
                dr.Close();
                db.Close();
                return sayi;
            }
            //kasa Olustur
            public string Kasa_Olustur(string kartno, string ogrenciid)
            {
                // Empty unless the insert reports exactly one affected row, so callers can treat
                // an empty id as a failed order.
                string kasaid = string.Empty;
                db.db_connect();
                // Only the card number and student are set; onay, iptal, tutar and the other
                // columns take whatever the table gives them until kasa_onay fills them.
                db.insert_values("kartno", kartno);
                db.insert_values("ogrenciid", ogrenciid);
                string sql = db.sql_insert("tbl_kasa");
                // sql_lastid is read before Close so it belongs to this insert.
                if (db.sql_query(sql) == 1) kasaid = db.sql_lastid();
                db.Close();
                return kasaid;
            }
            //kasadetay Olustur
            public string KasaDetay_Olustur(string kasaid, string urunid, string adet, string fiyat)
            {
                // Adds one line to an order; the line total is not stored, kasa_toplam and the
                // reports compute adet * fiyat when they need it.
                string kasadetayid = string.Empty;
                db.db_connect();
                db.insert_values("kasaid", kasaid);
                db.insert_values("urunid", urunid);
                db.insert_values("adet", adet);
                // A price typed as 12,50 is stored as 12.50; adet is stored as given, so it is
                // expected to be a whole number text.
                db.insert_values("fiyat", fiyat.Replace(",", "."));
                // The 24-hour H pattern gives year-month-day order that MySQL reads as a datetime;
                // the same pattern is used for every timestamp in this class.
                db.insert_values("onaytarih", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
                string sql = db.sql_insert("tbl_kasadetay");
                if (db.sql_query(sql) == 1) kasadetayid = db.sql_lastid();
                db.Close();
                return kasadetayid;
            }

            //Ödeme Kasa Tutar Hesaplma
            public string kasa_toplam(string kasaid)
            {
                string tutar = string.Empty;
                db.db_connect();
                // Lines that are cancelled or given free (ikram = 'Y') do not count; two at 3.50
                // plus one at 5 gives 12.
                string sql = "select sum(adet * fiyat) toplam from tbl_kasadetay where iptal = 'N' and ikram = 'N' and kasaid = '" + guvenli(kasaid) + "'";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read())
                {
                    // SUM over no matching lines is NULL, whose text is empty, so an order with no
                    // paid lines reports "0" instead of an empty string.
                    if (dr["toplam"].ToString() == "") tutar = "0";
                    else tutar = dr["toplam"].ToString();
                }
                dr.Close();
                db.Close();
                return tutar;
            }

            //Kasa ürün Tutarı Bulma
            public string kasa_tutar(string kasaid)
            {
                string tutar = string.Empty;
                db.db_connect();
                // Reads the total stored by kasa_onay; before approval this is whatever the new
                // row held.
                string sql = "select tutar from tbl_kasa where kasaid = '" + guvenli(kasaid) + "'";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read()) tutar = dr["tutar"].ToString();
                dr.Close();
                db.Close();
                return tutar;
            }

            //Kasa ürün Tutarı Bulma
            public string kasadetay_tutar(string kasaid)
            {
                string tutar = string.Empty;
                db.db_connect();
                // Returns only the first line's adet * fiyat for the order, not the sum over its
                // lines; kasa_toplam gives the sum.
                string sql = "select (adet * fiyat) as tutar from tbl_kasadetay where kasaid = '" + guvenli(kasaid) + "'";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read()) tutar = dr["tutar"].ToString();
                dr.Close();
                db.Close();
                return tutar;
            }

            //Kasa Detay onay Durumu
            public string kasadetay_durum(string kasadetayid)
            {
                string durum = string.Empty;
                db.db_connect();
                string sql = "select * from tbl_kasadetay where kasadetayid = '" + guvenli(kasadetayid) + "'";
                MySqlDataReader dr = db.sql_query_select(sql);
                // Returns the line's onay flag text, or empty when the id is not found.
                if (dr.Read()) durum = dr["onay"].ToString();
                dr.Close();
                db.Close();
                return durum;
            }

            //Detay Ürünü İptal Etme
            public void kasadetay_iptal(string kasadetayid)
            {
                db.db_connect();
                // The line stays in the table; setting iptal = 'Y' drops it from kasa_toplam and
                // moves it into the cancelled-product count.
                db.update_values("iptal", "Y");
                db.update_values("iptaltarih", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
                string sql = db.sql_update("tbl_kasadetay", db.kosul("kasadetayid", kasadetayid));
                db.sql_query(sql);
                db.Close();
            }
            //Kasadetay Miktar Degistirme
            public void kasadetay_degistirme(string kasadetayid)
            {
                db.db_connect();
                db.update_values("degistirme", "Y");
                // The extra condition limits the flag to lines already approved; unapproved lines
                // are left as they are and no error is raised when nothing matches.
                string sql = db.sql_update("tbl_kasadetay", db.kosul("kasadetayid", kasadetayid) + " and onay = 'Y'");
                db.sql_query(sql);
                db.Close();
            }
            //Kasadetay Miktar Adet
            public void kasadetay_adet(string kasadetayid, string adet)
            {
                db.db_connect();
                // Overwrites the quantity with the given text; totals picked up later by
                // kasa_toplam use the new value.
                db.update_values("adet", adet);
                string sql = db.sql_update("tbl_kasadetay", db.kosul("kasadetayid", kasadetayid));
                db.sql_query(sql);
                db.Close();
            }
            //Kasadetay Miktar Ikram
            public void kasadetay_ikram(string kasadetayid, string ikram)
            {
                db.db_connect();
                // The flag is stored as given; kasa_toplam, satilanurunsayi and ikramurunsayi
                // compare it only with 'Y' and 'N'.
                db.update_values("ikram", ikram);
                string sql = db.sql_update("tbl_kasadetay", db.kosul("kasadetayid", kasadetayid));
                db.sql_query(sql);
                db.Close();
            }

            //kasa onay Durumu
            public string kasa_durum(string kasaid)
            {
                string durum = string.Empty;
                db.db_connect();
                string sql = "select * from tbl_kasa where kasaid = '" + guvenli(kasaid) + "'";
                MySqlDataReader dr = db.sql_query_select(sql);
                // Returns the order's onay flag text, or empty when the order does not exist.
                if (dr.Read()) durum = dr["onay"].ToString();
                dr.Close();
                db.Close();
                return durum;
            }
            //kasa onay Etme
            public void kasa_onay(string kasaid, string tutar)
            {
                db.db_connect();
                // The total is stored with a dot decimal; this column is what ogrenci_harcanan and
                // the end-of-day figures sum, so an order only reduces the balance once it has a
                // tutar.
                db.update_values("tutar", tutar.Replace(",", "."));
                db.update_values("onay", "Y");
                db.update_values("onaytarih", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
                string sql = db.sql_update("tbl_kasa", db.kosul("kasaid", kasaid));
                db.sql_query(sql);
                db.Close();
            }
            //Kasadetay Tümü onay Etme
            public void kasadetaytumu_onay(string kasaid)
            {
                db.db_connect();
                db.update_values("onay", "Y");
                db.update_values("degistirme", "N");//Ödeme Tamamlandıktan Sonra Değiştirme Deaktif Ediliyor
                db.update_values("onaytarih", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
                string sql = db.sql_update("tbl_kasadetay", db.kosul("kasaid", kasaid));
                db.sql_query(sql);
                db.Close();
            }
            //kasa Satis İptal
            public void kasa_iptal(string kasaid)
            {
                db.db_connect();
                // Cancelling the order only flags tbl_kasa; its lines need kasadetaytumu_iptal to
                // be flagged too.
                db.update_values("iptal", "Y");
                db.update_values("iptaltarih", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
                string sql = db.sql_update("tbl_kasa", db.kosul("kasaid", kasaid));
                db.sql_query(sql);
                db.Close();
            }
            //Kasadetay Tümü Satis İptal
            public void kasadetaytumu_iptal(string kasaid)
            {
                db.db_connect();
                db.update_values("iptal", "Y");
                // Flags every line of the order, whatever its earlier onay state.
                db.update_values("iptaltarih", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
                string sql = db.sql_update("tbl_kasadetay", db.kosul("kasaid", kasaid));
                db.sql_query(sql);
                db.Close();
            }
            //Eski Sipariş Silme
            public void kasa_sil(string ogrenciid)
            {
                db.db_connect();
                // Removes only orders of this student that were neither approved nor cancelled,
                // leaving paid and cancelled history untouched.
                string sql = "delete from tbl_kasa where onay = 'N' and iptal = 'N' and ogrenciid = '" + guvenli(ogrenciid) + "'";
                db.sql_query(sql);
                db.Close();
            }
            //Eski Sipariş Tümü Silme
            public void kasadetaytumu_sil(string kasaid)
            {
                db.db_connect();
                // Same rule as kasa_sil for the lines of one order: approved or cancelled lines
                // stay.
                string sql = "delete from tbl_kasadetay where onay = 'N' and iptal = 'N' and kasaid = '" + guvenli(kasaid) + "'";
                db.sql_query(sql);
                db.Close();
            }


        #endregion
        #region Öğrenci
            //Öğrenci Kart Bakiye Hesapla
            public double ogrenci_kart_bakiye(string ogrenciid)
            {
                // Stays 0 when the student is not found, which callers cannot tell apart from an
                // empty balance.
                double bakiye = 0;
                db.db_connect();
                string sql = "select * from tbl_ogrenci where ogrenciid = '" + guvenli(ogrenciid) + "'";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read())
                {
                    double kartbakiye = Convert.ToDouble(dr["kartbakiye"].ToString());
                    double kartlimit = Convert.ToDouble(dr["kartlimit"].ToString());
                    double karteksibakiye = Convert.ToDouble(dr["karteksibakiye"].ToString());
                    // Gives the card balance minus today's spending: a stored 50 with 12 spent
                    // since the last day close gives 38. The spending is read through a second
                    // method on the same db helper.
                    double harcanan = ogrenci_harcanan(ogrenciid, "Günlük");
                    bakiye = kartbakiye - harcanan;
                }
                dr.Close();
                db.Close();
                return bakiye;
            }
            //Öğrenci Bakiye Hesapla
            public double ogrenci_bakiye(string ogrenciid)
            {
                double bakiye = 0;
                db.db_connect();
                string sql = "select * from tbl_ogrenci where ogrenciid = '" + guvenli(ogrenciid) + "'";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read())
                {
                    string kartno = dr["kartno"].ToString();
                    double kartbakiye = Convert.ToDouble(dr["kartbakiye"].ToString());
                    double kartlimit = Convert.ToDouble(dr["kartlimit"].ToString());
                    double karteksibakiye = Convert.ToDouble(dr["karteksibakiye"].ToString());
                    double harcanan = ogrenci_harcanan(ogrenciid, "Günlük");
                    double yenibakiye = kartbakiye - harcanan;

                    // A limit of 0 means no daily limit, so the whole remaining balance is
                    // available.
                    if (kartlimit == 0)
                    {
                        bakiye = yenibakiye;
                    }
                    else
                    {
                        // With a limit, the student can spend at most the limit per day: balance
                        // 100, spent 20, limit 30 gives 80, which is at least 30, so 30 - 20 = 10
                        // is returned. With balance 40 the remainder 20 is below 30 and 20 is
                        // returned.
                        if (yenibakiye >= kartlimit) bakiye = kartlimit - harcanan;
                        else bakiye = yenibakiye;
                    }
                }
                dr.Close();
                db.Close();
                return bakiye;
            }
            //Öğrenciin Harcadığı Günlük veya Toplam Tutar
            public double ogrenci_harcanan(string ogrenciid, string tarih)
            {
                double bakiye = 0;
                db.db_connect();
                // Sums stored order totals, so only orders that were given a tutar count, and
                // cancelled ones never do.
                string sql = "select sum(tutar) as tutar from tbl_kasa where iptal = 'N' and ogrenciid = '" + guvenli(ogrenciid) + "'";
                // Only the exact text "Günlük" restricts the sum to rows not yet closed by the day
                // close; any other value sums the student's whole history.
                if (tarih == "Günlük") sql += " and gunsonu = 'N'";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read())
                {
                    // SUM over no rows is NULL, read as empty text, so a student with no orders
                    // has spent 0.
                    if (dr["tutar"].ToString() == "") bakiye = 0;
                    else bakiye = Convert.ToDouble(dr["tutar"].ToString());
                }

                dr.Close();
                db.Close();
                return bakiye;
            }
            //Kart Kaydetme
            public string KartNo_Kaydet(string kartno)
            {
                // Returns the new tbl_kart id, or an empty string when the insert does not report
                // one affected row.
                string kartid = string.Empty;
                db.db_connect();
                db.insert_values("kartno", kartno);
                db.insert_values("tarihsaat", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
                string sql = db.sql_insert("tbl_kart");
                if (db.sql_query(sql) == 1) kartid = db.sql_lastid();
                db.Close();
                return kartid;
            }
            //Kantin Kasadetaydaki ödeme değiştirmesi onaylı veri getirme
            public bool Kasadetay_Degistirme_Kontrol(string kasaid)
            {
                bool durum = false;
                db.db_connect();
                // True as soon as one line of the order has degistirme = 'Y'; kasadetaytumu_onay
                // clears that flag for all lines when the order is paid.
                string sql = "select * from tbl_kasadetay where degistirme = 'Y' and kasaid = '" + guvenli(kasaid) + "'";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read()) durum = true;
                else durum = false;
                dr.Close();
                db.Close();
                return durum;
            }
        #endregion
        #region Ayarlar
            //Bakiye Yükle
            public string Bakiye_Yukle(string adminid, string kartno, string ogrenciid, string kartbakiye, string yuklenenbakiye, string toplambakiye)
            {
                // Records a top-up in tbl_muhasebe only; the student's stored balance is changed
                // separately through Bakiye_Ekle.
                string yuklemeid = string.Empty;
                db.db_connect();
                db.insert_values("adminid", adminid);
                db.insert_values("kartno", kartno);
                db.insert_values("ogrenciid", ogrenciid);
                // All three money values are stored with a dot decimal, so 25,5 becomes 25.5.
                db.insert_values("kartbakiye", kartbakiye.Replace(",", "."));
                db.insert_values("yuklenenbakiye", yuklenenbakiye.Replace(",", "."));
                db.insert_values("toplambakiye", toplambakiye.Replace(",", "."));
                db.insert_values("muhasebetarihsaat", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
                string sql = db.sql_insert("tbl_muhasebe");
                if (db.sql_query(sql) == 1) yuklemeid = db.sql_lastid();
                db.Close();
                return yuklemeid;
            }
        #endregion
        #region Öğrenci Ekleme 
            //Bakiye Ekle 
            public void Bakiye_Ekle(string ogrenciid, string kartbakiye)
            {
                db.db_connect();
                db.update_values("kartbakiye", kartbakiye.Replace(",", "."));
                string sql = db.sql_update("tbl_ogrenci", db.kosul("ogrenciid", ogrenciid));
                db.sql_query(sql);
                db.Close();
            }
        #endregion
        #region Gün Sonu
            //Gün Sonu 
            public void Gun_Sonu_Islem()
            {
                db.db_connect();
                //Gün Sonuna Gidecek Olan Veriler Seçiliyor
                string sql = @"select tbl_kasa.ogrenciid,(kartbakiye - sum(tutar)) as tutar  from tbl_kasa 
            left join tbl_ogrenci on tbl_kasa.ogrenciid = tbl_ogrenci.ogrenciid
            where onay = 'Y' and iptal = 'N' and gunsonu = 'N' group by tbl_kasa.ogrenciid";
                // Each result row is one student with approved, uncancelled orders not yet closed,
                // and tutar is the stored card balance minus those orders: 100 with orders of 15
                // and 10 gives 75.
                MySqlDataReader dr = db.sql_query_select(sql);
                // Writes each computed remainder back while reading; this method only reads
                // gunsonu, so each call subtracts the same open orders again until those rows are
                // marked as closed.
                while (dr.Read())
                {
                    string ogrenciid = dr["ogrenciid"].ToString();
                    string kartbakiye = dr["tutar"].ToString(); // Hesaplanan Kalan Borç
                    //Bulunan Öğrencinin Bakiyesine Borçtan Sonraki Kalanı Ekliyoruz
                    Bakiye_Ekle(ogrenciid, kartbakiye);
                }
                dr.Close();
                db.Close();
            }
            //Kart No ile Öğrenci Bul
            public string kartno_ogrenciid_bul(string kartno)
            {
                string ogrenciid = string.Empty;
                db.db_connect();
                // The first student with this card number is returned, or an empty string when the
                // card is unknown.
                string sql = "select * from tbl_ogrenci where kartno = '" + guvenli(kartno) + "'";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read()) ogrenciid = dr["ogrenciid"].ToString();
                dr.Close();
                db.Close();
                return ogrenciid;
            }
            //Günsonu Rapor
            public string rapor_satis()
            {
                string yaz = string.Empty;
                db.db_connect();
                // Counts every uncancelled order of the open day, approved or not; on an empty day
                // the sum part prints as nothing before " TL".
                string sql = "select sum(tutar) as tutar,count(*) as sayi from tbl_kasa where iptal = 'N' and gunsonu = 'N'";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read())
                {
                    string tutar = dr["tutar"].ToString();
                    string sayi = dr["sayi"].ToString();
                    yaz = "Toplam Tutar : " + tutar + " TL Sipariş Sayısı : " + sayi;
                }

                dr.Close();
                db.Close();
                return yaz;
            }

            public string rapor_urun()
            {
                string yaz = string.Empty;
                db.db_connect();
                // One row per ikram value; rows are ordered by line count, so whichever group has
                // more lines is written first. Paid lines are summed with no leading space and
                // free lines start with a space, so the two parts join into one line.
                string sql = "select sum(adet * fiyat) as tutar,count(*) as sayi,ikram from tbl_kasadetay where iptal = 'N' and gunsonu = 'N' group by tbl_kasadetay.ikram order by sayi desc";
                MySqlDataReader dr = db.sql_query_select(sql);
                while (dr.Read())
                {
                    string tutar = dr["tutar"].ToString();
                    string sayi = dr["sayi"].ToString();

                    string ikram = dr["ikram"].ToString();
                    if (ikram == "N") yaz += "Toplam Tutar : " + tutar + " TL Ürün Sayısı : " + sayi;
                    else yaz += " Toplam İkram Tutar : " + tutar + " TL İkram Ürün Sayısı : " + sayi;
                }

                dr.Close();
                db.Close();
                return yaz;
            }

            public string rapor_yukleme()
            {
                string yaz = string.Empty;
                db.db_connect();
                // Sums top-ups not yet closed; with no rows the figure is empty text.
                string sql = "select sum(yuklenenbakiye) as toplam from tbl_muhasebe where gunsonu = 'N'";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read())
                {
                    string toplam = dr["toplam"].ToString();
                    yaz = "Toplam Yüklenen Bakiye : " + toplam + " TL";
                }

                dr.Close();
                db.Close();
                return yaz;
            }

            public string rapor_iptal()
            {
                string yaz = string.Empty;
                db.db_connect();
                // Same text layout as rapor_satis but for cancelled orders of the open day.
                string sql = "select sum(tutar) as tutar,count(*) as sayi from tbl_kasa where iptal = 'Y' and gunsonu = 'N'";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read())
                {
                    string tutar = dr["tutar"].ToString();
                    string sayi = dr["sayi"].ToString();
                    yaz = "Toplam Tutar : " + tutar + " TL Sipariş Sayısı : " + sayi;
                }

                dr.Close();
                db.Close();
                return yaz;
            }

            public string rapor_gunsonu()
            {
                string yaz = string.Empty;
                db.db_connect();
                // Sums every saved day-close record, not just the latest, so this is a running
                // total over all closes.
                string sql = "select sum(onaysiparistutar) as onaysiparistutar,sum(yuklenenbakiye) as yuklenenbakiye from tbl_gunsonu";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read())
                {
                    string onaysiparistutar = dr["onaysiparistutar"].ToString();
                    string yuklenenbakiye = dr["yuklenenbakiye"].ToString();
                    yaz = "Toplam Sipariş Tutar : " + onaysiparistutar + " TL Toplam Yüklenen Bakiye Tutarı : " + yuklenenbakiye + " TL";
                }
                dr.Close();
                db.Close();
                return yaz;
            }

            //Gun Sonu Rapor ekleme
            public string Gun_Sonu_Rapor(string onaysiparistutar, string onaysiparissayi, string iptalsiparistutar, string iptalsiparissayi, string satilanurunsayi, string ikramurunsayi, string iptalurunsayi, string yuklenenbakiye)
            {
                // Stores one day-close snapshot built from the counting methods below; money
                // fields get a dot decimal while counts are stored as given.
                string sonuid = string.Empty;
                db.db_connect();
                db.insert_values("onaysiparistutar", onaysiparistutar.Replace(",", "."));
                db.insert_values("onaysiparissayi", onaysiparissayi);
                db.insert_values("iptalsiparistutar", iptalsiparistutar.Replace(",", "."));
                db.insert_values("iptalsiparissayi", iptalsiparissayi);
                db.insert_values("satilanurunsayi", satilanurunsayi);
                db.insert_values("ikramurunsayi", ikramurunsayi);
                db.insert_values("iptalurunsayi", iptalurunsayi);
                db.insert_values("yuklenenbakiye", yuklenenbakiye.Replace(",", "."));
                db.insert_values("gunsonutarih", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
                string sql = db.sql_insert("tbl_gunsonu");
                // Returns the new record id, or an empty string when the insert does not report
                // one affected row.
                if (db.sql_query(sql) == 1) sonuid = db.sql_lastid();
                db.Close();
                return sonuid;
            }

            //Sipariş Tutar
            public string onaysiparistutar()
            {
                string tutar = string.Empty;
                db.db_connect();
                // Unlike onaysiparissayi this has no onay filter, so unapproved open orders add
                // their stored tutar to the total.
                string sql = "select sum(tutar) as tutar,count(*) as sayi from tbl_kasa where iptal = 'N' and gunsonu = 'N'";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read()) tutar = dr["tutar"].ToString();
                dr.Close();
                db.Close();
                return tutar;
            }

            //Onaylı Sipariş sayi (açık, onaylanmamış sepetler sayılmaz)
            public string onaysiparissayi()
            {
                string sayi = string.Empty;
                db.db_connect();
                // Adds onay = 'Y', so only paid orders of the open day are counted.
                string sql = "select sum(tutar) as tutar,count(*) as sayi from tbl_kasa where iptal = 'N' and onay = 'Y' and gunsonu = 'N'";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read()) sayi = dr["sayi"].ToString();
                dr.Close();
                db.Close();
                return sayi;
            }

            //İptal Sipariş tutar
            public string iptalsiparistutar()
            {
                string tutar = string.Empty;
                db.db_connect();
                // Total of cancelled orders of the open day; empty text when there are none.
                string sql = "select sum(tutar) as tutar,count(*) as sayi from tbl_kasa where iptal = 'Y' and gunsonu = 'N'";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read()) tutar = dr["tutar"].ToString();
                dr.Close();
                db.Close();
                return tutar;
            }

            //İptal Sipariş Sayi
            public string iptalsiparissayi()
            {
                string sayi = string.Empty;
                db.db_connect();
                string sql = "select sum(tutar) as tutar,count(*) as sayi from tbl_kasa where iptal = 'Y' and gunsonu = 'N'";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read()) sayi = dr["sayi"].ToString();
                dr.Close();
                db.Close();
                return sayi;
            }

            //Satılan Ürün sayi
            public string satilanurunsayi()
            {
                string sayi = string.Empty;
                db.db_connect();
                // Sums quantities, not lines: one line of 3 and one of 2 give 5. Free and
                // cancelled lines are left out.
                string sql = "select sum(adet) as sayi from tbl_kasadetay where iptal = 'N' and ikram = 'N' and gunsonu = 'N'";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read()) sayi = dr["sayi"].ToString();
                dr.Close();
                db.Close();
                return sayi;
            }

            //İkram edilen  ürün sayi
            public string ikramurunsayi()
            {
                string sayi = string.Empty;
                db.db_connect();
                // Only uncancelled lines given free count here, so each line falls in at most one
                // of the sold, free and cancelled counts.
                string sql = "select sum(adet) as sayi from tbl_kasadetay where iptal = 'N' and ikram = 'Y' and gunsonu = 'N'";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read()) sayi = dr["sayi"].ToString();
                dr.Close();
                db.Close();
                return sayi;
            }

            //İptal Ürün sayi
            public string iptalurunsayi()
            {
                string sayi = string.Empty;
                db.db_connect();
                // Free lines that were cancelled are excluded from this count as well as from the
                // free count.
                string sql = "select sum(adet) as sayi from tbl_kasadetay where iptal = 'Y' and ikram = 'N' and gunsonu = 'N'";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read()) sayi = dr["sayi"].ToString();
                dr.Close();
                db.Close();
                return sayi;
            }

            //Yüklenen bakiye
            public string yuklenenbakiye()
            {
                string yuklenenbakiye = string.Empty;
                db.db_connect();
                // Same figure as rapor_yukleme without the label text; empty when no top-up is
                // open.
                string sql = "select sum(yuklenenbakiye) as toplam from tbl_muhasebe where gunsonu = 'N'";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read()) yuklenenbakiye = dr["toplam"].ToString();
                dr.Close();
                db.Close();
                return yuklenenbakiye;
            }

            //Tablo Boşaltma
            public void tablo_bosalt(string tablo)
            {
                db.db_connect();
                // TRUNCATE removes every row of the named table at once; the name is used as
                // given.
                string sql = "truncate table " + tablo;
                db.sql_query(sql);
                db.Close();
            }
            //Kantin Panoda Veri Getirme
            public string Veri_Bul(string tablo, string kosul, string alan)
            {
                string veri = string.Empty;
                db.db_connect();
                // The table, condition and column are used as given, so the caller passes them as
                // ready SQL text; an empty condition reads the whole table and only the first
                // row's column is returned.
                string sql = "select * from " + tablo;
                if (kosul != "") sql = sql + " where " + kosul;
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read()) veri = dr[alan].ToString();
                dr.Close();
                db.Close();
                return veri;
            }
            public string Veri_Sayi(string tablo, string kosul)
            {
                string veri = string.Empty;
                db.db_connect();
                // COUNT always gives one row, so the result is a number text even when nothing
                // matches.
                string sql = "select count(*) as sayi from " + tablo;
                if (kosul != "") sql = sql + " where " + kosul;
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read()) veri = dr["sayi"].ToString();
                dr.Close();
                db.Close();
                return veri;
            }
            public string DetayVeri_Bul(string tablo, string kosul, string alan, string veri)
            {
                string cek = string.Empty;
                db.db_connect();
                // Selects the caller's column list and reads one named column from the first row;
                // alan must be one of the selected names or the reader throws.
                string sql = "select " + veri + " from " + tablo;
                if (kosul != "") sql = sql + " where " + kosul;
                Clipboard.SetText(sql);
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read()) cek = dr[alan].ToString();
                dr.Close();
                db.Close();
                return cek;
            }
            //Veri Kayıt
            public string Veri_Yaz(string tablo, string alan, string veri)
            {
                // Inserts a row with a single column set; the other columns take the table's
                // values.
                string id = string.Empty;
                db.db_connect();
                db.insert_values(alan, veri);
                string sql = db.sql_insert(tablo);
                if (db.sql_query(sql) == 1) id = db.sql_lastid();
                db.Close();
                return id;
            }
            //Veri Güncelle
            public bool Veri_Guncelle(string tablo, string kosul, string alan, string veri)
            {
                bool id = false;
                string sql = string.Empty;
                db.db_connect();
                db.update_values(alan, veri);
                // An empty condition builds an update with no WHERE, which changes every row of
                // the table.
                if (kosul == "") sql = db.sql_update_not_where(tablo);
                else sql = db.sql_update(tablo, kosul);
                Clipboard.SetText(sql);
                // True only when exactly one row is affected, so an update touching several rows,
                // or none, returns false.
                if (db.sql_query(sql) == 1) id = true;
                else id = false;
                db.Close();
                return id;
            }

            //Veri Yaz
            public string Veri_Kaydet(string sql)
            {
                // Runs the caller's statement as is and returns sql_lastid whether or not that
                // statement inserted anything.
                string id = string.Empty;
                db.db_connect();
                db.sql_query(sql);
                id = db.sql_lastid();
                db.Close();
                return id;
            }
        #endregion
        #region Yazici
        //Yisis Kip Z Seri Yazıcı
            public void yazdir(string tur, string kasaid, string yaziciad)
            {
                try
                {
                    // Yazdir supplies the page drawing in ElliSekiz; tur and kasaid are set on it
                    // before printing so the handler knows what to draw.
                    Yazdir yazdir = new Yazdir();
                    PrintDialog yaz = new PrintDialog();
                    PrintDocument belge = new PrintDocument();
                    belge.DocumentName = kasaid;
                    yazdir.tur = tur;
                    yazdir.kasaid = kasaid;
                    // Print raises PrintPage for each page and runs this handler, which draws the
                    // page content.
                    belge.PrintPage += new PrintPageEventHandler(yazdir.ElliSekiz);
                    // Setting Document makes the dialog share the document's PrinterSettings, so
                    // the printer name set two lines below applies to belge; this order must be
                    // kept.
                    yaz.Document = belge;
                    yaz.AllowSelection = true;
                    yaz.AllowSomePages = true;
                    yaz.PrinterSettings.PrinterName = yaziciad;
                    // Prints straight to the named printer; the dialog is never shown to the user.
                    belge.Print();
                }
                catch
                {
                    // Any failure while setting up or printing, such as an unknown printer name,
                    // ends here with the same warning and nothing is printed.
                    MessageBox.Show("Doğru Yazıcı Tanımlı Olduğundan Emin Olunuz !", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        #endregion
        #region Sms
            //SMS Gönder
            public void sms_gonder(string numara, string metin)
            {
                // WebClient is disposed when the using block ends; UploadValues posts the values
                // as a form body and throws on a network or HTTP error, which is not caught here.
                using (var client = new WebClient())
                {
                    var values = new NameValueCollection();
                    values.Add("islem", "sms_gonder");
                    // Reads the company id from tbl_ayar on every send, which opens and closes its
                    // own connection through the shared db helper.
                    values.Add("firmaid", firmaid_bul());
                    values.Add("tur", "TEK");
                    values.Add("numara", numara);
                    values.Add("mesaj", metin);

                    // The target address is Program.phpconfig with islem.php appended, so that
                    // setting has to end with a path separator.
                    client.UploadValues(Program.phpconfig + "islem.php", "POST", values);
                }
            }
        #endregion
            //Gönderilmemiş SMS Kaydını Okuma
            public void sms_gonder_islem()
            {
                db.db_connect();
                string sql = "select * from tbl_sms where gonderildi = 'N'";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read())
                {
                    string smsid = dr["smsid"].ToString();
                    string numara = dr["numara"].ToString();
                    string metin = dr["metin"].ToString();
                }
                dr.Close();
                db.Close();
            }
        

            /// <summary>
            /// Same lookup as barkod_urun_bul: the first urunid with this barcode, or an empty
            /// string when none matches.
            /// </summary>
            public string urunbarkod_urunid_bul(string urunbarkod)
            {
                string id = string.Empty;
                db.db_connect();
                string sql = "select * from tbl_urun where urunbarkod = '" + guvenli(urunbarkod) + "'";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read()) id = dr["urunid"].ToString();
                dr.Close();
                db.Close();
                return id;
            }
    }
}
