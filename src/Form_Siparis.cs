/*
 * Runs the order screen for one card. On Load it reads the student whose kartno matches, fills the
 * balance boxes, builds ten quantity buttons, and lists categories and products. It then either
 * creates a record whose id goes into kasaid or lists the lines of the kasaid already set.
 * Products added by click or barcode scan become lines under kasaid. The quantity, İKRAM and Sil
 * controls act on the line whose id sits in kasadetayid, and every edit relists the grid and
 * recomputes the totals through Kasa_Hesap. ONAY, İPTAL and YÜKLE send SMS, print and update the
 * records. FormClosing clears the static ids unless pending changes block the close.
 */
using MySql.Data.MySqlClient;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace İstekOkullarıKantinMatik
{
    public partial class Form_Siparis : Form
    {
        /// <summary>
        /// These are static, so they outlive a single form instance. Load reads kartno and kasaid
        /// as it finds them, and a completed FormClosing resets kartno, kasaid and muhasebeid to
        /// empty.
        /// </summary>
        public static string kartno = string.Empty;
        public static string kasaid = string.Empty;
        /// <summary>
        /// Set only between Bakiye_Yukle and the bakiyeyukle print. yazdir_islem passes it instead
        /// of kasaid for that one operation.
        /// </summary>
        public static string muhasebeid = string.Empty;

        Sorgu sorgu = new Sorgu();
        Mysql db = new Mysql();
        /// <summary>
        /// Filled by Ogrenci_Bilgi from the matched row. The order history, balance, top-up, SMS
        /// and photo lookups all key on it.
        /// </summary>
        string ogrenciid = string.Empty;
        /// <summary>
        /// The line that quantity and İKRAM presses act on. urun_ekle sets it to the line it just
        /// added, and a grid click sets it to the clicked row. It stays empty until either happens.
        /// </summary>
        string kasadetayid = string.Empty;
        /// <summary>
        /// Buffer that collects characters across keystrokes. It is emptied only when Enter arrives
        /// in Form_Siparis_KeyDown while it holds text.
        /// </summary>
        string barkod = string.Empty;
        public Form_Siparis()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Escapes a value so it can sit inside single quotes in the SQL text built below. A null
        /// value becomes an empty string, so the query then compares against ''.
        /// </summary>
        static string sql_temizle(string deger)
        {
            return deger == null ? string.Empty : MySqlHelper.EscapeString(deger);
        }
        private void Form_Siparis_Load(object sender, EventArgs e)
        {
            // An empty card number falls back to "1". Card "1" gets the special handling in
            // Ogrenci_Bilgi, Kasa_Hesap and button_onay_Click.
            if (kartno == "")
                kartno = "1";

            // If the card is not found, Ogrenci_Bilgi only queues Close. The remaining lists are
            // still filled before that queued close runs.
            Ogrenci_Bilgi(kartno);
            adet_doldur();
            Kategori_Listele();
            // An empty barcode makes Urun_Listele filter by the category id that ilkkategori_bul
            // returns.
            Urun_Listele(sorgu.ilkkategori_bul(), "");
        }
        void Ogrenci_Bilgi(string kartno)
        {
            string ogrenciad = string.Empty;
            string ogrencinumara = string.Empty;
            string ogrencitel = string.Empty;
            string ogrencicinsiyet = string.Empty;
            string velitel = string.Empty;
            string kartbakiye = string.Empty;
            string kartlimit = string.Empty;
            string karteksibakiye = string.Empty;
            string ogrencitarihsaat = string.Empty;
            string ograncidurum = string.Empty;
            string ogrenciadmin = string.Empty;

            db.db_connect();
            // Only active rows (ograncidurum = 'true') match, and only the first row read is used.
            string sql = "select * from tbl_ogrenci where kartno = '" + sql_temizle(kartno) + "' and ograncidurum = 'true'";
            MySqlDataReader reader = db.sql_query_select(sql);
            if (reader.Read())
            {
                ogrenciid = reader["ogrenciid"].ToString();
                ogrenciad = reader["ogrenciad"].ToString();
                ogrencinumara = reader["ogrencinumara"].ToString();
                ogrencitel = reader["ogrencitel"].ToString();
                ogrencicinsiyet = reader["ogrencicinsiyet"].ToString();
                velitel = reader["velitel"].ToString();
                kartbakiye = reader["kartbakiye"].ToString();
                kartlimit = reader["kartlimit"].ToString();
                karteksibakiye = reader["karteksibakiye"].ToString();
                ogrencitarihsaat = reader["ogrencitarihsaat"].ToString();
                ograncidurum = reader["ograncidurum"].ToString();
                ogrenciadmin = reader["ogrenciadmin"].ToString();

                textBox_kartno.Text = kartno;
                textBox_ogrenciad.Text = ogrenciad;
                // For card "1" the four amount boxes show "0" whatever the row holds.
                if (kartno == "1")
                {
                    textBox_kartlimit.Text = "0";
                    textBox_kartbakiye.Text = "0";
                    textBox_karteksibakiye.Text = "0";
                    textBox_gunlukharcanan.Text = "0";
                }
                else
                {
                    textBox_kartlimit.Text = kartlimit;
                    textBox_kartbakiye.Text = kartbakiye;
                    textBox_karteksibakiye.Text = karteksibakiye;
                    textBox_gunlukharcanan.Text = sorgu.ogrenci_harcanan(ogrenciid, "Günlük").ToString();
                }
                // The photo is loaded from Program.dosyayolu plus the student id plus ".jpg". Any
                // failure is ignored and the designer's default image stays. The image keeps its
                // own copy of the data, which it needs after the download is closed.
                try
                {
                    WebRequest request = WebRequest.Create(Program.dosyayolu + ogrenciid + ".jpg");
                    using (WebResponse response = request.GetResponse())
                    {
                        using (Stream responseStream = response.GetResponseStream())
                        {
                            MemoryStream resim = new MemoryStream();
                            responseStream.CopyTo(resim);
                            pictureBox_ogrencifoto.Image = Image.FromStream(resim);
                        }
                    }
                }
                catch
                { }
                // A new record is created only when no kasaid is set, and Kasa_Hesap then shows
                // its total. Otherwise KasaDetay_Listele lists the existing lines and calls
                // Kasa_Hesap itself.
                if (kasaid == "")
                {
                    kasaid = sorgu.Kasa_Olustur(kartno, ogrenciid);
                    Kasa_Hesap();
                }
                else
                    KasaDetay_Listele(kasaid);

                if (ogrenciid != "")
                    Ogrenci_Siparis(ogrenciid);
            }
            else
            {
                MessageBox.Show(kartno + " Nolu Kart Kaydı Bulunamadı Lütfen Muhasebe İle İletişime Geçiniz !", "Kart Kaydı Bulunamadı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Queued, not immediate: a form closed inside its own Load makes Show throw.
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
            reader.Close();
            db.Close();
        }
        void Ogrenci_Siparis(string ogrenciid)
        {
            db.db_connect();
            // Lists the student's confirmed (onay = 'Y'), non-cancelled lines, with the newest
            // kasaid first. A treated line shows the text IKRAM in the fiyat column instead of its
            // price.
            string sql = @"select tbl_kasa.kasaid,tbl_kasa.tutar,tbl_kasadetay.kasadetayid,tbl_urun.urunad,tbl_kasadetay.adet,if(tbl_kasadetay.ikram = 'Y','IKRAM',tbl_kasadetay.fiyat) as fiyat,tbl_kasa.onaytarih from tbl_kasa 
            left join tbl_kasadetay on tbl_kasa.kasaid = tbl_kasadetay.kasaid
            left join tbl_urun on tbl_kasadetay.urunid = tbl_urun.urunid
            where tbl_kasadetay.onay = 'Y' and tbl_kasadetay.iptal = 'N' and ogrenciid = '" + sql_temizle(ogrenciid) + "' order by tbl_kasa.kasaid desc";
            db.sql_adapter(sql, dataGridView_siparis);
            // Columns are looked up by the SQL aliases. Renaming a selected column makes the
            // matching line below find no column and throw.
            dataGridView_siparis.Columns["kasaid"].Width = 70;
            dataGridView_siparis.Columns["kasaid"].HeaderText = "KasaID";
            dataGridView_siparis.Columns["kasadetayid"].Visible = false;
            dataGridView_siparis.Columns["tutar"].Width = 70;
            dataGridView_siparis.Columns["tutar"].HeaderText = "Toplam";
            dataGridView_siparis.Columns["urunad"].Width = 200;
            dataGridView_siparis.Columns["urunad"].HeaderText = "Ürün Ad";
            dataGridView_siparis.Columns["adet"].Width = 70;
            dataGridView_siparis.Columns["adet"].HeaderText = "Adet";
            dataGridView_siparis.Columns["fiyat"].Width = 70;
            dataGridView_siparis.Columns["fiyat"].HeaderText = "Fiyat";
            dataGridView_siparis.Columns["onaytarih"].Width = 140;
            dataGridView_siparis.Columns["onaytarih"].HeaderText = "Onay Tarih Saat";
            db.Close();
        }
        void Kategori_Listele()
        {
            listView_kategori.Items.Clear();
            string kategoriid = string.Empty;
            string kategorisira = string.Empty;
            string kategoriad = string.Empty;
            Int32 Image_no = 0;
            db.db_connect();
            // ISNULL is 0 for categories that have a sequence and 1 for those that do not. So
            // sequenced categories come first, in ascending order, and unsequenced ones follow.
            string sql = "select * from tbl_urunkategori where kategorisil = 'N' order by ISNULL(kategorisira),kategorisira asc";
            MySqlDataReader reader = db.sql_query_select(sql);
            while (reader.Read())
            {
                kategoriid = reader["kategoriid"].ToString();
                kategorisira = reader["kategorisira"].ToString();
                kategoriad = reader["kategoriad"].ToString();
                // The item key is kategoriid, which listView_kategori_SelectedIndexChanged reads
                // back through Name. Every item uses image 0 of the shared ImageList.
                listView_kategori.Items.Add(kategoriid, kategoriad, Image_no);
            }
            reader.Close();
            db.Close();
        }
        void Urun_Listele(string kategoriid, string barkod)
        {
            listView_urun.Items.Clear();
            string urunid = string.Empty;
            string urunsira = string.Empty;
            string urunbarkod = string.Empty;
            string urunad = string.Empty;
            string urunfiyat = string.Empty;
            Int32 Image_no = 0;
            db.db_connect();
            string sql = "select * from tbl_urun where urunsil = 'N'";
            // With no barcode the query filters by category. With a barcode the category is
            // ignored and any product whose barcode contains the text matches, so "123" also finds
            // "0012345".
            if (barkod == "")
                sql += " and kategoriid = '" + sql_temizle(kategoriid) + "'";
            else
                sql += " and urunbarkod like '%" + sql_temizle(barkod) + "%'";

            // Products without a sequence go last, and the rest follow in descending sequence.
            sql += " order by ISNULL(urunsira),urunsira desc";

            MySqlDataReader reader = db.sql_query_select(sql);
            while (reader.Read())
            {
                urunid = reader["urunid"].ToString();
                urunsira = reader["urunsira"].ToString();
                kategoriid = reader["kategoriid"].ToString();
                urunbarkod = reader["urunbarkod"].ToString();
                urunad = reader["urunad"].ToString();
                urunfiyat = reader["urunfiyat"].ToString();
                // The key is urunid, read back by listView_urun_MouseClick. The text puts the
                // sequence in brackets on a second line.
                listView_urun.Items.Add(urunid, urunad + "\n(" + urunsira + ")", Image_no);
            }
            reader.Close();
            db.Close();
        }
        private void listView_kategori_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event also fires when the selection is cleared, and the count check skips that
            // case.
            Int32 secilen = listView_kategori.SelectedItems.Count;
            if (secilen != 0)
            {
                string kategoriid = listView_kategori.SelectedItems[0].Name;
                Urun_Listele(kategoriid, "");
            }
        }
        private void listView_urun_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Each call adds a new line with quantity "1" at the looked-up price. It keeps that line's
        /// id, so the next quantity or İKRAM press applies to it, then relists.
        /// </summary>
        void urun_ekle(string urunid)
        {
            string urunfiyat = sorgu.urun_fiyat_bul(urunid);
            kasadetayid = sorgu.KasaDetay_Olustur(kasaid, urunid, "1", urunfiyat);
            KasaDetay_Listele(kasaid);
        }
        void adet_doldur()
        {
            Int32 XLocation = 0;
            // Builds buttons 0 to 9, each 40 px wide, placed side by side at x = 40·i. Button 9
            // therefore starts at 360 and ends at 400, the panel's width. The Name holds the digit
            // that Adet_Click reads.
            for (Int32 i = 0; i <= 9; i++)
            {
                Button button_adet = new Button();
                button_adet.Top = 0;
                button_adet.Left = XLocation;
                button_adet.Width = 40;
                button_adet.Height = 50;
                button_adet.Text = i.ToString();
                button_adet.Name = i.ToString();
                button_adet.Font = new System.Drawing.Font(button_adet.Font.FontFamily, 20);
                panel_adet.Controls.Add(button_adet);
                button_adet.Click += new EventHandler(Adet_Click);
                XLocation += 40;
            }
        }
        /// <summary>
        /// Each press replaces the quantity instead of appending digits. Pressing 1 and then 2
        /// leaves 2, not 12, and 0 is passed through as well.
        /// </summary>
        private void Adet_Click(object sender, EventArgs e)
        {
            Button button_adet = (Button)sender;
            string adet = button_adet.Name;
            sorgu.kasadetay_adet(kasadetayid, adet);
            sorgu.kasadetay_degistirme(kasadetayid);
            KasaDetay_Listele(kasaid);
        }
        private void button_ikram_Click(object sender, EventArgs e)
        {
            // A green button means the current line is treated, so a press sets "N" on a green
            // button and "Y" otherwise. The colour comes from the last grid click, and Kasa_Hesap
            // resets it after each relist.
            if (button_ikram.BackColor == Color.LawnGreen)
                sorgu.kasadetay_ikram(kasadetayid, "N");
            else
                sorgu.kasadetay_ikram(kasadetayid, "Y");
            sorgu.kasadetay_degistirme(kasadetayid);
            KasaDetay_Listele(kasaid);
        }
        void KasaDetay_Listele(string kasaid) //Kasa detay bilgilernin listelendiği DataGridView
        {
            db.db_connect();
            // Lists the non-cancelled lines of the given kasaid, with treated lines shown as
            // IKRAM. The hidden kasadetayid column feeds the grid click handler.
            string sql = @"select kasadetayid,urunad,adet,if(ikram = 'Y','IKRAM',fiyat) as fiyat from tbl_kasadetay 
            left join tbl_urun on tbl_kasadetay.urunid = tbl_urun.urunid
            where iptal = 'N' and kasaid = '" + sql_temizle(kasaid) + "'";
            db.sql_adapter(sql, dataGridView_hesap);
            dataGridView_hesap.Columns["kasadetayid"].Visible = false;
            dataGridView_hesap.Columns["urunad"].Width = 140;
            dataGridView_hesap.Columns["urunad"].HeaderText = "Ürün";
            dataGridView_hesap.Columns["adet"].Width = 40;
            dataGridView_hesap.Columns["adet"].HeaderText = "Adt";
            dataGridView_hesap.Columns["fiyat"].Width = 60;
            dataGridView_hesap.Columns["fiyat"].HeaderText = "Fiyat";
            // The Sil button column is added after the grid has been bound, so the bound data
            // columns come first.
            KasaDetay_Listele_Sil();
            db.Close();
            Kasa_Hesap();
        }
        void KasaDetay_Listele_Sil() //Kasa detay bilgilernin listelendiği DataGridView deki Sil butonu
        {
            if (dataGridView_hesap.Columns[0].HeaderText != "Sil")
            {
                DataGridViewButtonColumn button_sil = new DataGridViewButtonColumn();
                button_sil.HeaderText = "Sil";
                button_sil.Text = "Sil";
                button_sil.Name = "Sil";
                button_sil.UseColumnTextForButtonValue = true;
                button_sil.DefaultCellStyle.BackColor = Color.Red;
                button_sil.DefaultCellStyle.SelectionBackColor = Color.Red;
                button_sil.Width = 50;
                // Inserting at index ColumnCount places the button column last.
                dataGridView_hesap.Columns.Insert(dataGridView_hesap.ColumnCount, button_sil);
            }
        }

        void Kasa_Hesap()
        {
            // Every recompute resets the İKRAM colour, so no line counts as selected until the
            // grid is clicked again.
            button_ikram.BackColor = SystemColors.Control;

            string toplam = sorgu.kasa_toplam(kasaid);
            textBox_tutar.Text = toplam;
            // Card "1" always shows a daily balance of 0. Other cards get the value returned by
            // ogrenci_bakiye.
            if (kartno == "1")
                textBox_kalanbakiye.Text = "0";
            else
                textBox_kalanbakiye.Text = sorgu.ogrenci_bakiye(ogrenciid).ToString();
        }

        private void dataGridView_hesap_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Taken from the hidden column of the current row, which retargets later quantity
                // and İKRAM presses. The empty catch also swallows a missing row or a null value
                // here.
                kasadetayid = dataGridView_hesap.CurrentRow.Cells["kasadetayid"].Value.ToString();
                if (dataGridView_hesap.CurrentCell.Value.ToString() == "Sil")
                {
                    sorgu.kasadetay_iptal(kasadetayid);
                    // Queued, not immediate: a grid rebound inside its own click makes the click throw.
                    this.BeginInvoke(new MethodInvoker(() => KasaDetay_Listele(kasaid)));
                }

                // After a Sil the row is still present until the queued relist runs, so its price
                // still decides the button colour.
                string fiyat = dataGridView_hesap.CurrentRow.Cells["fiyat"].Value.ToString();
                if (fiyat == "IKRAM")
                    button_ikram.BackColor = Color.LawnGreen;
                else
                    button_ikram.BackColor = SystemColors.Control;
            }
            catch
            { }
        }
        void yazdir_islem(string islem)
        {
            db.db_connect();
            // Only the first row of tbl_ayar supplies the printer name. Without a row nothing is
            // printed.
            string sql_ayar = "select * from tbl_ayar";
            MySqlDataReader reader_ayar = db.sql_query_select(sql_ayar);
            if (reader_ayar.Read())
            {
                string yaziciad = reader_ayar["yaziciad"].ToString();

                // A top-up prints the muhasebeid record, and every other operation prints the
                // kasaid record.
                if (islem == "bakiyeyukle")
                    sorgu.yazdir(islem, muhasebeid, yaziciad);
                else
                    sorgu.yazdir(islem, kasaid, yaziciad);
            }
            reader_ayar.Close();
            db.Close();
        }
        void sms_islem(string islem)
        {
            try
            {
                // Built from the box texts as they stand at the call. The confirm and cancel paths
                // call this before kasa_onay or kasa_iptal runs.
                string sms = " Kartınızda Kalan Bakiye : " + textBox_kartbakiye.Text + " TL Günlük Harcama Tutarınız : " + textBox_kalanbakiye.Text + " TL Kalmıştır.";
                db.db_connect();
                string sql = "select * from tbl_ogrenci where ogrenciid = '" + sql_temizle(ogrenciid) + "'";
                MySqlDataReader reader = db.sql_query_select(sql);
                if (reader.Read())
                {
                    string ogrencitel = reader["ogrencitel"].ToString();
                    string velitel = reader["velitel"].ToString();
                    // kasa_durum picks the message. "N" gives only the current total, and "Y" adds
                    // kasa_tutar in front of it. Any other value leaves the base text unchanged.
                    string kasadurum = sorgu.kasa_durum(kasaid);
                    if (islem == "onayhesap")
                    {
                        if (kasadurum == "N")
                            sms = "Alışverişden Kartdan Harcanan Tutar : " + textBox_tutar.Text + " TL" + sms;
                        else if (kasadurum == "Y")
                            sms = sorgu.kasa_tutar(kasaid) + " TL lik Alışverişden Kartdan Harcanan Tutar : " + textBox_tutar.Text + " TL" + sms;
                    }
                    else if (islem == "iptalhesap")
                        sms = "Alışverişden Karta İade Edilem Tutar : " + textBox_tutar.Text + " TL" + sms;

                    // A message goes only to numbers that are not empty. Any exception while
                    // reading or sending is swallowed, so confirm and cancel carry on without SMS.
                    if (ogrencitel != "")
                        sorgu.sms_gonder(ogrencitel, "Sayın Öğrenci, " + sms);
                    if (velitel != "")
                        sorgu.sms_gonder(velitel, "Sayın Veli, " + textBox_ogrenciad.Text + " Adlı Öğrenciniz. " + sms);
                }
                reader.Close();
                db.Close();
            }
            catch
            { }
        }
        private void button_onay_Click(object sender, EventArgs e)
        {
            // Compares the stored amount with the shown total as text. Equal texts make the click
            // do nothing.
            if (sorgu.kasa_tutar(kasaid) != textBox_tutar.Text)
            {
                Double ogrenci_bakiye = Convert.ToDouble(textBox_kalanbakiye.Text);
                Double siparis_fiyat = Convert.ToDouble(textBox_tutar.Text);
                // With a balance of 5 and a total of 8, only card "1" goes on and every other card
                // gets the warning. With a balance of 20 and a total of 8, the order is confirmed,
                // printed and the form closes.
                if (ogrenci_bakiye <= siparis_fiyat)
                {
                    if (kartno == "1")
                    {
                        sms_islem("onayhesap");
                        sorgu.kasa_onay(kasaid, textBox_tutar.Text);
                        sorgu.kasadetaytumu_onay(kasaid);
                        yazdir_islem("onayhesap");
                        // For card "1" the form stays open. Clearing kasaid lets Ogrenci_Bilgi
                        // create a new record, and KasaDetay_Listele then lists that new record's
                        // lines.
                        kasaid = "";
                        Ogrenci_Bilgi(kartno);
                        KasaDetay_Listele(kasaid);
                    }
                    else
                        MessageBox.Show("Öğrenci Bakiyesi Ürünleri Almaya Yetmiyor !");
                }
                else
                {
                    sms_islem("onayhesap");
                    sorgu.kasa_onay(kasaid, textBox_tutar.Text);
                    sorgu.kasadetaytumu_onay(kasaid);
                    yazdir_islem("onayhesap");
                    // Close runs Form_Siparis_FormClosing, which can still keep the form open.
                    this.Close();
                }
            }
        }

        private void button_iptal_Click(object sender, EventArgs e)
        {
            // The SMS is sent first so its text uses the total that is still shown.
            sms_islem("iptalhesap");
            sorgu.kasa_iptal(kasaid);
            sorgu.kasadetaytumu_iptal(kasaid);
            yazdir_islem("iptalhesap");
            this.Close();
        }

        private void Form_Siparis_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including after ONAY, İPTAL, the photo click and the queued
            // close from Load. When Kasadetay_Degistirme_Kontrol returns true, the close is
            // cancelled.
            bool degistirilen = sorgu.Kasadetay_Degistirme_Kontrol(kasaid);
            if (degistirilen)
            {
                MessageBox.Show("Siparişte Değişiklikler var Lütfen Onay Butonu İle Çıkınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
            }
            else
            {
                sorgu.kasa_sil(ogrenciid);
                sorgu.kasadetaytumu_sil(kasaid);
                // The statics are cleared only after both deletes, which need the current values.
                // The next form then starts without a card or record.
                kasaid = string.Empty;
                kartno = string.Empty;
                ogrenciid = string.Empty;
                muhasebeid = string.Empty;
            }
        }

        private void button_barkod_Click(object sender, EventArgs e)
        {
            string urunbarkod = textBox_barkod.Text;
            Urun_Listele("", urunbarkod);
        }

        private void textBox_barkod_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the barcode box runs the button's handler, which lists products whose
            // barcode contains the box text.
            if (Keys.Return == e.KeyCode)
            {
                button_barkod.PerformClick();
            }
        }

        /// <summary>
        /// Collects typed or scanned characters. An Enter in KeyDown consumes them as a barcode;
        /// an Enter that reaches here is not part of one.
        /// </summary>
        private void Form_Siparis_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is on, so characters typed into any box on the form, textBox_yukle
            // included, also land in this buffer.
            if (e.KeyChar != (char)Keys.Return)
                barkod += e.KeyChar.ToString();
        }

        private void Form_Siparis_KeyDown(object sender, KeyEventArgs e)
        {
            // With an empty buffer, Enter passes through untouched.
            if (barkod != "") //Barkod bilgisi varsa
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Setting SuppressKeyPress keeps this Enter from reaching KeyPress. The buffer
                    // is cleared even when no product matches.
                    e.SuppressKeyPress = true;
                    string urunid = sorgu.barkod_urun_bul(barkod);
                    if (urunid != "")
                        urun_ekle(urunid);
                    barkod = string.Empty;
                }
            }
        }

        private void pictureBox_ogrencifoto_Click(object sender, EventArgs e)
        {
            // Opens the student form through form_kontrol with this ogrenciid, then asks this form
            // to close, which FormClosing can still refuse.
            Form_Ogrenci ogrencieditform = new Form_Ogrenci();
            ogrencieditform.ogrenciid = ogrenciid;
            sorgu.form_kontrol(ogrencieditform);
            this.Close();
        }

        private void label_kartno_Click(object sender, EventArgs e)
        {
            // Looks up the id for the current kartno and shows it in the name label.
            ogrenciid = sorgu.kartno_ogrenciid_bul(kartno);
            label_ogrenciad.Text = ogrenciid;
        }

        private void button_yukle_Click(object sender, EventArgs e)
        {
            if (textBox_yukle.Text != "")
            {
                // adminid is fixed at "2" for every top-up.
                string adminid = "2";
                string kart_no = textBox_kartno.Text;
                // Dots become commas before parsing. Under a culture with a comma decimal
                // separator, a balance of "10,5" and an entry of "2.5" give 13. For card "1" the
                // balance box holds "0".
                string bakiye = textBox_kartbakiye.Text.Replace(".", ",");
                string yukle = textBox_yukle.Text.Replace(".", ",");
                Double yukleonce = Convert.ToDouble(bakiye);
                // A box that is not a number counts as empty and is stopped with a warning below.
                Double yuklenecek;
                if (!Double.TryParse(yukle, out yuklenecek))
                    yukle = "";
                Double yuklesonra = yukleonce + yuklenecek;
                string yuklesonrabakiye = yuklesonra.ToString();

                if (yukle == "")
                    MessageBox.Show("Lütfen Yüklenecek Bakiye Giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                {
                    // An empty id from Bakiye_Yukle stops the top-up silently. Otherwise the new
                    // balance is written, the student is reloaded, and the receipt is printed
                    // before muhasebeid is cleared.
                    muhasebeid = sorgu.Bakiye_Yukle(adminid, kart_no, ogrenciid, bakiye, yukle, yuklesonrabakiye);
                    if (muhasebeid != "")
                    {
                        sorgu.Bakiye_Ekle(ogrenciid, yuklesonrabakiye);
                        // kasaid is already set at this point, so the reload lists the existing
                        // lines instead of creating a new record.
                        Ogrenci_Bilgi(kart_no);
                        MessageBox.Show("Öğrenci Kartına " + yukle + " TL Yüklendi.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textBox_yukle.Clear();
                        yazdir_islem("bakiyeyukle");
                        muhasebeid = string.Empty;
                    }
                }
            }
        }

        private void listView_urun_MouseClick(object sender, MouseEventArgs e)
        {
            Int32 secilen = listView_urun.SelectedItems.Count;
            if (secilen != 0)
            {
                // Products are added only while a kasaid exists.
                if (kasaid != "")
                {
                    string urunid = listView_urun.SelectedItems[0].Name;
                    urun_ekle(urunid);
                }
            }
        }
    }
}
