/*
 * Draws a small printed receipt for the canteen register, chosen by the public `tur` field and
 * keyed by the id in `kasaid`. ElliSekiz is the PrintPage handler: it draws a fixed header, calls
 * one section helper, then draws a footer. Each helper runs its own query through the shared `db`
 * object and draws rows at a running y coordinate. It returns the new y so the next element goes
 * below it. Callers must set `tur` and `kasaid` before printing starts, since the handler reads
 * them on every page.
 */
using System;
using MySql.Data.MySqlClient;
using System.Drawing.Printing;
using MySql.Data;
using System.Drawing;
using System.Windows.Forms;
using İstekOkullarıKantinMatik;

namespace SolneLiaKantinMatik
{
    class Yazdir
    {
        /// <summary>
        /// One `Mysql` instance is reused by every helper; each helper calls db_connect first and
        /// Close last, so helpers run one after another and never overlap.
        /// </summary>
        private Mysql db = new Mysql();
        private Sorgu sorgu = new Sorgu();
        /// <summary>
        /// Selects the receipt layout: "onayhesap", "iptalhesap", "gunsonu" or "bakiyeyukle"; any
        /// other value, including the empty default, prints "Sayfa Bulunamadı".
        /// </summary>
        public String tur = string.Empty;
        /// <summary>
        /// Despite its name, this id is passed as the register id for the two order layouts, as the
        /// gunsonuid for "gunsonu" and as the muhasebeid for "bakiyeyukle".
        /// </summary>
        public String kasaid = string.Empty;

        /// <summary>
        /// Matches the PrintPageEventHandler signature, so it can be attached to a PrintDocument's
        /// PrintPage event.
        /// </summary>
        public void ElliSekiz(object sender, PrintPageEventArgs e)
        {
            // Tracks the vertical position in page units; every draw call advances it with `y +=`,
            // so the header ends with its rule at y = 50 (10, then 30, then 50).
            int y = 0;
            Pen pen = new Pen(Color.Black, 2);
            SolidBrush brush = new SolidBrush(Color.Black);
            Font italik = new Font("Calibri", 8, FontStyle.Bold | FontStyle.Italic);
            Font kalin = new Font("Calibri", 8, FontStyle.Bold);
            e.Graphics.DrawString("ORNEK OKULU", italik, brush, 10, y += 10);
            e.Graphics.DrawString("KANTINMATIK", italik, brush, 10, y += 20);
            e.Graphics.DrawLine(pen, 0, y += 20, 320, y);

           // A confirmed order prints the student block, a product list and the register total.
           if (tur == "onayhesap")
            {
                y = ogrenci_bilgi(e, kalin, brush, y, kasaid);
                e.Graphics.DrawLine(pen, 0, y += 20, 320, y);
                e.Graphics.DrawString("Ürün Bilgileri", italik, brush, 20, y += 5);
                e.Graphics.DrawLine(pen, 0, y += 20, 320, y);
                y = urun_bilgi(e, kalin, brush, y, kasaid);
                e.Graphics.DrawLine(pen, 0, y += 20, 320, y);
                // The total is taken from `sorgu.kasa_tutar` rather than summed from the drawn
                // product lines.
                e.Graphics.DrawString("Toplam Tutar : " + sorgu.kasa_tutar(kasaid) + " TL", italik, brush, 20, y += 5);
            }
            else if (tur == "iptalhesap")
            {
                // A cancelled order prints only the student block and the refunded amount, with no
                // product list.
                y = ogrenci_bilgi(e, kalin, brush, y, kasaid);
                e.Graphics.DrawLine(pen, 0, y += 20, 320, y);
                e.Graphics.DrawString("İade Tutar : " + sorgu.kasa_tutar(kasaid) + " TL", italik, brush, 20, y += 5);
            }
           else if (tur == "gunsonu")
            {
                y = gunsonu_bilgi(e, kalin, brush, y, kasaid);
            }
           else if (tur == "bakiyeyukle")
            {
                y = bakiye_bilgi(e, kalin, brush, y, kasaid);
            }
            else
            {
                e.Graphics.DrawString("Sayfa Bulunamadı", kalin, brush, 20, y += 5);
            }
            // The footer rule sits 20 below the last section; the first footer text is drawn at
            // that same y, and the second one 10 lower.
            e.Graphics.DrawLine(pen, 0, y += 20, 320, y);
            e.Graphics.DrawString("www.kantin-destek.example", kalin, brush, 0, y);
            e.Graphics.DrawString("Tel : 0000 000 00 00", kalin, brush, 7, y += 10);
            // The drawing objects are released once the page is drawn.
            pen.Dispose(); brush.Dispose(); italik.Dispose(); kalin.Dispose();
        }
        /// <summary>
        /// Draws name, card number and confirmation time for the register row, joined to its
        /// student. When the card number is anything other than "1", it also draws card and
        /// remaining balance, so it advances y by 45 or 85. With no matching row it draws nothing
        /// and returns y unchanged.
        /// </summary>
        private int ogrenci_bilgi(PrintPageEventArgs e, Font kalin, SolidBrush sbrush, int y, String kasaid)
        {
            db.db_connect();
            // The left join keeps the register row even without a matching student; the escaped id
            // goes inside a quoted SQL literal, and a null id becomes an empty string.
            string sql = @"select tbl_kasa.kartno,onaytarih,tbl_ogrenci.* from tbl_kasa
            left join tbl_ogrenci on tbl_kasa.ogrenciid = tbl_ogrenci.ogrenciid where kasaid = '" + MySqlHelper.EscapeString(kasaid ?? string.Empty) + "'";
            MySqlDataReader dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                string ogrenciid = dr["ogrenciid"].ToString();
                string ogrenciad = dr["ogrenciad"].ToString();
                string kartno = dr["kartno"].ToString();
                string onaytarih = dr["onaytarih"].ToString();
                // Both balances come from `sorgu` queries keyed by the student id, not from
                // columns of this result.
                string kartbakiye = sorgu.ogrenci_kart_bakiye(ogrenciid).ToString();
                string kalanbakiye = sorgu.ogrenci_bakiye(ogrenciid).ToString();
                e.Graphics.DrawString("Ad Soyad : " + ogrenciad, kalin, sbrush, 0, y += 5);
                e.Graphics.DrawString("Kart No : " + kartno, kalin, sbrush, 0, y += 20);
                e.Graphics.DrawString("Zaman : " + onaytarih, kalin, sbrush, 0, y += 20);
                if (kartno != "1")
                {
                    e.Graphics.DrawString("Kart Bakiye : " + kartbakiye + " TL", kalin, sbrush, 0, y += 20);
                    e.Graphics.DrawString("Kalan Bakiye : " + kalanbakiye + " TL", kalin, sbrush, 0, y += 20);
                }
            }
            dr.Close();
            db.Close();
            return y;
        }
        /// <summary>
        /// Lists confirmed, non-cancelled lines of the register entry, each with name, quantity,
        /// unit price and the quantity times price the query computes.
        /// </summary>
        private int urun_bilgi(PrintPageEventArgs e, Font kalin, SolidBrush sbrush, int y, String kasaid)
        {
            db.db_connect();
            string sql = @"select urunad,adet,fiyat,(adet * fiyat) as toplam from tbl_kasadetay
            left join tbl_urun on tbl_kasadetay.urunid = tbl_urun.urunid
            where kasaid = '" + MySqlHelper.EscapeString(kasaid ?? string.Empty) + "' and iptal = 'N' and onay = 'Y'";
            MySqlDataReader dr = db.sql_query_select(sql);
            while (dr.Read())
            {
                string urunad = dr["urunad"].ToString();
                string adet = dr["adet"].ToString();
                string fiyat = dr["fiyat"].ToString();
                string toplam = dr["toplam"].ToString();
                // Each product takes two text rows, the name at y and the details at y + 16, then
                // y moves 20 more, so every product advances y by 36.
                e.Graphics.DrawString("★ " + urunad, kalin, sbrush, 0, y);
                e.Graphics.DrawString("₺ " + adet + " Adet x " + fiyat + " TL = " + toplam + " TL", kalin, sbrush, 5, y += 16);
                y += 20;
            }
            dr.Close();
            db.Close();
            // Backs y up by 24 before returning. With start y = 100 and two products, names land
            // at 100 and 136, y reaches 172, and 148 is returned, so the caller's next rule is
            // drawn at 168. With no products it returns 76.
            return y -= 24;
        }

        /// <summary>
        /// Prints the end-of-day summary row whose gunsonuid equals the passed id. It draws ten
        /// lines and advances y by 185, or by 0 when no row matches.
        /// </summary>
        private int gunsonu_bilgi(PrintPageEventArgs e, Font kalin, SolidBrush sbrush, int y, String kasaid)
        {
            db.db_connect();
            string sql = @"select * from tbl_gunsonu where gunsonuid = '" + MySqlHelper.EscapeString(kasaid ?? string.Empty) + "'";
            MySqlDataReader dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                string gunsonuid = dr["gunsonuid"].ToString();
                string onaysiparistutar = dr["onaysiparistutar"].ToString();
                string onaysiparissayi = dr["onaysiparissayi"].ToString();
                string iptalsiparistutar = dr["iptalsiparistutar"].ToString();
                string iptalsiparissayi = dr["iptalsiparissayi"].ToString();
                string satilanurunsayi = dr["satilanurunsayi"].ToString();
                string ikramurunsayi = dr["ikramurunsayi"].ToString();
                string iptalurunsayi = dr["iptalurunsayi"].ToString();
                string gunsonutarih = dr["gunsonutarih"].ToString();
                string yuklenenbakiye = dr["yuklenenbakiye"].ToString();

                e.Graphics.DrawString("GünSonu ID : " + gunsonuid, kalin, sbrush, 0, y += 5);
                e.Graphics.DrawString("Onay Sipariş Tutar : " + onaysiparistutar + " TL", kalin, sbrush, 0, y += 20);
                e.Graphics.DrawString("Onay Sipariş Sayı : " + onaysiparissayi, kalin, sbrush, 0, y += 20);
                e.Graphics.DrawString("İptal Sipariş Tutar : " + iptalsiparistutar + " TL", kalin, sbrush, 0, y += 20);
                e.Graphics.DrawString("İptal Sipariş Sayı : " + iptalsiparissayi, kalin, sbrush, 0, y += 20);
                e.Graphics.DrawString("Satılan Ürün : " + satilanurunsayi, kalin, sbrush, 0, y += 20);
                e.Graphics.DrawString("İkram Ürün : " + ikramurunsayi, kalin, sbrush, 0, y += 20);
                e.Graphics.DrawString("İptal Ürün : " + iptalurunsayi, kalin, sbrush, 0, y += 20);
                e.Graphics.DrawString("Yüklenen Bakiye : " + yuklenenbakiye + " TL", kalin, sbrush, 0, y += 20);
                e.Graphics.DrawString("Zaman : " + gunsonutarih, kalin, sbrush, 0, y += 20);
            }
            dr.Close();
            db.Close();
            return y;
        }

        /// <summary>
        /// Prints a balance top-up record, identified by muhasebeid, with its student name. Card
        /// balance and loaded amount are read from the record itself, while the spent amount
        /// ("Günlük") and the total balance are queried live through `sorgu` at print time.
        /// </summary>
        private int bakiye_bilgi(PrintPageEventArgs e, Font kalin, SolidBrush sbrush, int y, String muhasebeid)
        {
            db.db_connect();
            string sql = @"select tbl_muhasebe.*,ogrenciad from tbl_muhasebe 
            left join tbl_ogrenci on tbl_ogrenci.ogrenciid =  tbl_muhasebe.ogrenciid
            where muhasebeid = '" + MySqlHelper.EscapeString(muhasebeid ?? string.Empty) + "'";
            MySqlDataReader dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                // `adminid` is read but not drawn on the receipt.
                string adminid = dr["adminid"].ToString();
                string kartno = dr["kartno"].ToString();
                string ogrenciid = dr["ogrenciid"].ToString();
                string ogrenciad = dr["ogrenciad"].ToString();
                string kartbakiye = dr["kartbakiye"].ToString();
                string yuklenenbakiye = dr["yuklenenbakiye"].ToString();
                string kalanbakiye = sorgu.ogrenci_bakiye(ogrenciid).ToString();
                string tarih = dr["muhasebetarihsaat"].ToString();
                string harcanan = sorgu.ogrenci_harcanan(ogrenciid, "Günlük").ToString();
                // Draws eight lines, advancing y by 145 in total when the record exists.
                e.Graphics.DrawString("Muhasebe ID : " + muhasebeid, kalin, sbrush, 0, y += 5);
                e.Graphics.DrawString("Kart No : " + kartno, kalin, sbrush, 0, y += 20);
                e.Graphics.DrawString("Öğrenci : " + ogrenciad, kalin, sbrush, 0, y += 20);
                e.Graphics.DrawString("Kart Bakiye : " + kartbakiye + " TL", kalin, sbrush, 0, y += 20);
                e.Graphics.DrawString("Harcanan Tutar : " + harcanan + " TL", kalin, sbrush, 0, y += 20);
                e.Graphics.DrawString("Yüklenen Bakiye : " + yuklenenbakiye + " TL", kalin, sbrush, 0, y += 20);
                e.Graphics.DrawString("Toplam Bakiye : " + kalanbakiye + " TL", kalin, sbrush, 0, y += 20);
                e.Graphics.DrawString("Zaman : " + tarih, kalin, sbrush, 0, y += 20);
            }
            dr.Close();
            db.Close();
            return y;
        }

    }
}
