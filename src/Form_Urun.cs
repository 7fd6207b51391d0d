/*
 * Manages the product categories and products of a MySQL database in one form, where the category
 * list decides which products are listed and edited below it. Two string fields, selectkategori
 * and selecturun, hold the selected ids. An empty value means the next save inserts a new row, and
 * a non-empty one means it updates that row. Selecting an item in either list view is routed by
 * the item's key: the fixed "ekle" and "sil" items reset or delete, and any other key is a row id
 * that is loaded into the text boxes. The methods that use db connect it, read or write, and close
 * it again, and the save handlers rebuild the lists after writing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace İstekOkullarıKantinMatik
{
    public partial class Form_Urun : Form
    {
        /// <summary>
        /// Both objects are created once per form and shared by every handler; db is connected and
        /// closed around each use in the methods below.
        /// </summary>
        Sorgu sorgu = new Sorgu();
        Mysql db = new Mysql();

        /// <summary>
        /// Id of the selected category as text, or empty when none is selected; the category save
        /// inserts when it is empty and updates this id otherwise, and product saves are refused
        /// while it is empty.
        /// </summary>
        string selectkategori = string.Empty;
        /// <summary>
        /// Id of the selected product as text, or empty; it chooses between insert and update in
        /// button_urunkaydet_Click in the same way.
        /// </summary>
        string selecturun = string.Empty;

        public Form_Urun()
        {
            InitializeComponent();
        }

        private void Form_Urun_Load(object sender, EventArgs e)
        {
            // Only categories are listed on load; the product group box starts disabled in the
            // designer and is enabled once a category is picked, in Kategori_Detay.
            Kategori_Listele();
        }

        private void pictureBox_kategorifoto_Click(object sender, EventArgs e)
        {
            // The picture box serves as the browse button; the chosen file is loaded by the
            // dialog's FileOk handler, which runs only when a file is confirmed.
            openFileDialog_kategori.ShowDialog();
        }

        private void pictureBox_urunfoto_Click(object sender, EventArgs e)
        {
            openFileDialog_urun.ShowDialog();
        }

        // A copy is shown, so the file is not kept open; the image it replaces is released.
        private void openFileDialog_kategori_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Image eski = this.pictureBox_kategorifoto.Image;
            using (Bitmap resim = new Bitmap(openFileDialog_kategori.FileName)) this.pictureBox_kategorifoto.Image = new Bitmap(resim);
            if (eski != null) eski.Dispose();
        }

        /// <summary>
        /// Same handling as the category photo, applied to the product picture box.
        /// </summary>
        private void openFileDialog_urun_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Image eski = this.pictureBox_urunfoto.Image;
            using (Bitmap resim = new Bitmap(openFileDialog_urun.FileName)) this.pictureBox_urunfoto.Image = new Bitmap(resim);
            if (eski != null) eski.Dispose();
        }

        /// <summary>
        /// Rebuilds the category list: two fixed items keyed "ekle" and "sil" with images 0 and 1,
        /// then each category whose kategorisil is 'N', keyed by its kategoriid and shown with
        /// image 2.
        /// </summary>
        private void Kategori_Listele()
        {
            listView_kategori.Items.Clear();
            listView_kategori.Items.Add("ekle", "YENİ KATEGORİ", 0);
            listView_kategori.Items.Add("sil", "KATEGORİ SİL", 1);

            string kategoriid = string.Empty, kategorisira =string.Empty, kategoriad = string.Empty;
            int resim = 2;

            db.db_connect();
            // ISNULL(kategorisira) is 0 for a set value and 1 for NULL, so rows without a sira
            // sort last; sira values 3, NULL, 1 are listed as 1, 3, NULL.
            string sql = "select * from tbl_urunkategori where kategorisil = 'N' order by ISNULL(kategorisira),kategorisira asc";
            MySqlDataReader read = db.sql_query_select(sql);

            while (read.Read())
            {       
                kategoriid = read["kategoriid"].ToString();
                kategorisira = read["kategorisira"].ToString();
                kategoriad = read["kategoriad"].ToString();

                // The item key is the id, which listView_kategori_SelectedIndexChanged reads back
                // through Name; the text shows the name with the sira in parentheses on a second
                // line, so a NULL sira shows as ().
                listView_kategori.Items.Add(kategoriid, kategoriad + "\n(" + kategorisira + ")", resim);
            }

            read.Close();
            db.Close();
            
        }

        /// <summary>
        /// Lists the products of selectkategori whose urunsil is 'N' after the same two fixed
        /// items, so selectkategori must already be set.
        /// </summary>
        private void Urun_Listele()
        {
            listView_urun.Items.Clear();
            listView_urun.Items.Add("ekle", "YENİ ÜRÜN", 0);
            listView_urun.Items.Add("sil", "ÜRÜN SİL", 1);

            string urunid = string.Empty, urunsira = string.Empty, kategoriid = string.Empty, urunbarkod = string.Empty, urunad = string.Empty, urunfiyat = string.Empty;
            int resim = 2;

            db.db_connect();
            // The id is escaped and quoted as a string literal; non-NULL sira values sort
            // descending, so 1, 5, NULL are listed as 5, 1, NULL.
            string sql = "select * from tbl_urun where kategoriid = '" + MySqlHelper.EscapeString(selectkategori) + "' and urunsil = 'N' order by ISNULL(urunsira),urunsira desc";
            MySqlDataReader read = db.sql_query_select(sql);

            while (read.Read())
            {
                urunid = read["urunid"].ToString();
                urunsira = read["urunsira"].ToString();
                kategoriid = read["kategoriid"].ToString();
                urunbarkod = read["urunbarkod"].ToString();
                urunad = read["urunad"].ToString();
                urunfiyat = read["urunfiyat"].ToString();

                listView_urun.Items.Add(urunid, urunad + "\n(" + urunsira + ")", resim);
            }

            read.Close();
            db.Close();
        }

        private void listView_kategori_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires when a selection is cleared, which leaves a count of
            // 0; that case is ignored.
            int selectedCount = listView_kategori.SelectedItems.Count;
            if (selectedCount == 0)
            {

            }
            else
            {
                // Name holds the key given in Kategori_Listele: "ekle", "sil" or a kategoriid.
                string selected = listView_kategori.SelectedItems[0].Name;

                if (selected == "ekle")
                {
                    Kategrori_Sifirla();
                    Urun_Sifirla();
                }
                else if (selected == "sil")
                {
                    // Clicking "sil" does not change selectkategori, so the category deleted is
                    // the one selected before it; with none selected the click does nothing.
                    if (selectkategori != "")
                    {
                        // The product count is only shown in the confirmation; the category and
                        // its products are deleted only on OK.
                        int uruntoplam = sorgu.kategrori_urun_say(selectkategori);
                        DialogResult dialog = MessageBox.Show("Kategori İçinde " + uruntoplam.ToString() + " Adet Ürün Tanımlı. Silmek İstediğinizden Emin misiniz ?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question); if (dialog == DialogResult.OK)
                        {
                            sorgu.kategori_sil(selectkategori);
                            sorgu.kategori_urun_sil(selectkategori);
                            // Urun_Listele still sees the old selectkategori here;
                            // Kategrori_Sifirla then clears the id, disables the product group and
                            // empties listView_urun.
                            Kategori_Listele();
                            Urun_Listele();
                            Kategrori_Sifirla();
                            Urun_Sifirla();
                        }
                    }
                }
                else
                {
                    // Any other key is a category id, and it is stored before Kategori_Detay,
                    // which reads it.
                    selectkategori = selected;
                    Kategori_Detay();
                }
            }
        }

        /// <summary>
        /// Returns the category side to insert mode: no selection, empty fields, the product group
        /// disabled and the product list emptied.
        /// </summary>
        private void Kategrori_Sifirla()
        {
            selectkategori = string.Empty;

            // textboxlar
            textBox_kategoriad.Clear();
            textBox_kategorisira.Clear();
            // button
            button_kategorikaydet.Text = "KAYDET";

            // ürüngroupbox pasif
            groupBox_urun.Enabled = false;

            // urun listview
            listView_urun.Clear();
        }

        /// <summary>
        /// Order matters here: Urun_Listele needs selectkategori already set, and the combo box is
        /// filled before Urun_Sifirla sets its SelectedValue.
        /// </summary>
        private void Kategori_Detay()
        {
            string kategoriad = sorgu.kategoriid_kategoriad_bul(selectkategori);

            // ürüngroupbox aktif et
            groupBox_urun.Text = "Ürün İşlemleri - Seçili Kategori = " + kategoriad;
            groupBox_urun.Enabled = true;
            // button
            button_kategorikaydet.Text = "DÜZENLE";

            Kategori_Doldur();
            UrunKategori_Doldur();
            Urun_Listele();
            Urun_Sifirla();
        }
        
        private void Kategori_Doldur()
        {
            string kategoriid = string.Empty, kategorisira = string.Empty, kategoriad = string.Empty;

            db.db_connect();
            string sql = "select * from tbl_urunkategori where kategoriid = '" + MySqlHelper.EscapeString(selectkategori) + "'";
            MySqlDataReader read = db.sql_query_select(sql);

            if (read.Read())
            {
                kategoriid = read["kategoriid"].ToString();
                kategorisira = read["kategorisira"].ToString();
                kategoriad = read["kategoriad"].ToString(); 
            }

            read.Close();
            db.Close();

            // If no row matches, kategoriid stays empty, so selectkategori is cleared and the next
            // category save inserts instead of updating.
            selectkategori = kategoriid;
            textBox_kategoriad.Text = kategoriad;
            textBox_kategorisira.Text= kategorisira;
        }

        private void listView_urun_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedCount = listView_urun.SelectedItems.Count;
            if (selectedCount == 0)
            {

            }
            else
            {
                string selected = listView_urun.SelectedItems[0].Name;

                if (selected == "ekle")
                {
                    Urun_Sifirla();
                }
                else if (selected == "sil")
                {
                    // As with categories, "sil" acts on the product selected before it, and it
                    // does nothing while selecturun is empty.
                    if (selecturun != "")
                    {
                        DialogResult dialog = MessageBox.Show("Silmek İstediğinizden Emin misiniz ?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                        if (dialog == DialogResult.OK)
                        {
                            sorgu.urun_sil(selecturun);
                            Urun_Listele();
                            Urun_Sifirla();
                        }
                    }
                }
                else
                {
                    selecturun = selected;
                    Urun_Detay();
                }
            }
        }

        private void Urun_Sifirla()
        {
            // Puts the product side in insert mode but keeps the category: the fields are cleared
            // and the combo box is set back to selectkategori when one is selected.
            selecturun = string.Empty;

            // textboxlar
            textBox_urunsira.Clear();
            textBox_urunbarkod.Clear();
            textBox_urunad.Clear();
            textBox_urunfiyat.Clear();
            if (selectkategori != "")
                comboBox_kategoriid.SelectedValue = selectkategori;
            // button
            button_urunkaydet.Text = "KAYDET";
        }

        /// <summary>
        /// Only the button caption and the field values change; selecturun must already hold the
        /// product id.
        /// </summary>
        private void Urun_Detay()
        {
            // button
            button_urunkaydet.Text = "DÜZENLE";

            Urun_Doldur();
        }

        private void Urun_Doldur()
        {
            string urunid = string.Empty, urunsira = string.Empty, kategoriid = string.Empty, urunbarkod = string.Empty, urunad = string.Empty, urunfiyat = string.Empty;

            db.db_connect();
            string sql = "select * from tbl_urun where urunid = '" + MySqlHelper.EscapeString(selecturun) + "'";
            MySqlDataReader read = db.sql_query_select(sql);

            if (read.Read())
            {
                urunid = read["urunid"].ToString();
                urunsira = read["urunsira"].ToString();
                kategoriid = read["kategoriid"].ToString();
                urunbarkod = read["urunbarkod"].ToString();
                urunad = read["urunad"].ToString();
                urunfiyat = read["urunfiyat"].ToString();
            }

            read.Close();
            db.Close();

            // A missing row leaves urunid and kategoriid empty, which clears both selecturun and
            // selectkategori.
            selecturun = urunid;
            textBox_urunsira.Text = urunsira;
            // The product's own kategoriid replaces selectkategori, so a product loaded by barcode
            // from another category moves the selection there; the selection in listView_kategori
            // is not changed.
            selectkategori = kategoriid;
            textBox_urunbarkod.Text = urunbarkod;
            textBox_urunad.Text = urunad;
            textBox_urunfiyat.Text = urunfiyat;

            comboBox_kategoriid.SelectedValue = selectkategori;
        }

        private void UrunKategori_Doldur()
        {
            db.db_connect();
            string sqlkategori = "select * from tbl_urunkategori where kategorisil = 'N'";
            // The query and the combo box are passed to db.sql_adapter_combobox; the lines after
            // it take kategoriid as the value column and kategoriad as the shown text, and
            // SelectedValue then picks the current category.
            db.sql_adapter_combobox(sqlkategori, comboBox_kategoriid);
            comboBox_kategoriid.ValueMember = "kategoriid";
            comboBox_kategoriid.DisplayMember = "kategoriad";
            db.Close();

            comboBox_kategoriid.SelectedValue = selectkategori;
        }

        private void button_kategorikaydet_Click(object sender, EventArgs e)
        {
            string kategoriad = textBox_kategoriad.Text;
            string kategorisira= textBox_kategorisira.Text;

            // An empty name only shows a warning, and both lists are still refreshed below.
            if (kategoriad == "")
                MessageBox.Show("Lütfen Kategori Adı Giriniz.");
            else
            {
                if (selectkategori == "")
                    Kategori_Kaydet(kategoriad, kategorisira);
                else
                    Kategori_Guncelle(kategoriad, kategorisira);
            }

            // Runs after every click, including one that failed validation or whose save failed.
            Kategori_Listele();
            Urun_Listele();
        }

        private void Kategori_Kaydet(string kategoriad, string kategorisira)
        {
            db.db_connect();
            db.insert_values("kategoriad", kategoriad); // textboxtan alınan değeri kolonu kullandık.
            db.insert_values("kategorisira", kategorisira);
            string sql = db.sql_insert("tbl_urunkategori");
            // A return value of 1 from sql_query, one affected row, counts as success.
            if (db.sql_query(sql) == 1)
            {
                // Storing the new id switches the category to update mode, so a second click
                // updates this row instead of inserting a copy; the caption stays "KAYDET" and the
                // product group stays disabled until the category is selected in the list.
                selectkategori = db.sql_lastid();
                MessageBox.Show("Kayıt Başarılı");
            }
            else
                MessageBox.Show("Kayıt Başarısız");
            db.Close();
        }

        private void Kategori_Guncelle(string kategoriad, string kategorisira)
        {
            db.db_connect();
            db.update_values("kategoriad", kategoriad);
            db.update_values("kategorisira", kategorisira);
            // The update is limited by db.kosul to kategoriid = selectkategori, and it is only
            // reached when a category is selected.
            string sql = db.sql_update("tbl_urunkategori", db.kosul("kategoriid", selectkategori));
            if (db.sql_query(sql) == 1)
                MessageBox.Show("Güncelleme Başarılı");
            else
                MessageBox.Show("Güncelleme Başarısız");
            db.Close();
        }

        private void button_urunkaydet_Click(object sender, EventArgs e)
        {
            if (selectkategori == "")
                MessageBox.Show("Lütfen İlk Önce Kategori Seçiniz.");
            else
            {
                // The category comes from selectkategori, not from the combo box, so choosing
                // another entry there does not change the saved row.
                string kategoriid = selectkategori;
                string urunsira = textBox_urunsira.Text;
                string urunbarkod = textBox_urunbarkod.Text;
                string urunad = textBox_urunad.Text;
                // Commas become dots before the value is stored, so "2,50" is saved as "2.50"; the
                // price is checked only for being empty.
                string urunfiyat = textBox_urunfiyat.Text.Replace(",", ".");

                // The checks run in the order barcode, name, price, and the first empty one is
                // reported; urunsira may be empty.
                if (urunbarkod == "")
                    MessageBox.Show("Lütfen Ürün Barkodu Giriniz.");
                else if (urunad == "")
                    MessageBox.Show("Lütfen Ürün Ad Giriniz.");
                else if (urunfiyat == "")
                    MessageBox.Show("Lütfen Ürün Fiyat Giriniz.");
                else
                {
                    if (selecturun == "")
                        Urun_Kaydet(kategoriid, urunsira, urunbarkod, urunad, urunfiyat);
                    else
                        Urun_Guncelle(kategoriid, urunsira, urunbarkod, urunad, urunfiyat);
                    // Only a save clears the fields; after a warning the input stays.
                    Urun_Sifirla();
                    // The list is rebuilt after either an insert or an update so that new names
                    // and sira values show.
                    Urun_Listele();
                }    
            }
        }

        private void Urun_Kaydet(string kategoriid, string urunsira, string urunbarkod,string urunad, string urunfiyat)
        {
            db.db_connect();
            db.insert_values("kategoriid", kategoriid); 
            db.insert_values("urunsira", urunsira); 
            db.insert_values("urunbarkod", urunbarkod);
            db.insert_values("urunad", urunad); 
            db.insert_values("urunfiyat", urunfiyat); 
            string sql = db.sql_insert("tbl_urun");
            if (db.sql_query(sql) == 1)
                MessageBox.Show("Kayıt Başarılı");
            else
                MessageBox.Show("Kayıt Başarısız");
            // Urun_Kaydet refreshes the list and clears the fields itself, whatever the query
            // result, before db is closed.
            Urun_Listele();
            Urun_Sifirla();
            db.Close();
        }

        private void Urun_Guncelle(string kategoriid, string urunsira, string urunbarkod, string urunad, string urunfiyat)
        {
            db.db_connect();
            db.update_values("kategoriid", kategoriid);
            db.update_values("urunsira", urunsira);
            db.update_values("urunbarkod", urunbarkod); 
            db.update_values("urunad", urunad); 
            db.update_values("urunfiyat", urunfiyat);
            // The row is found by selecturun; kategoriid is also written, so the product moves to
            // selectkategori if that differs from its stored category.
            string sql = db.sql_update("tbl_urun", db.kosul("urunid", selecturun));
            if (db.sql_query(sql) == 1)
                MessageBox.Show("Güncelleme Başarılı");
            else
                MessageBox.Show("Güncelleme Başarısız");
            db.Close();
        }

        private void textBox_urunad_TextChanged(object sender, EventArgs e)
        {
            // On every change the box content is replaced with what sorgu.textbox_cevir returns
            // for it.
            textBox_urunad.Text = sorgu.textbox_cevir(textBox_urunad);
        }

        private void textBox_kategoriad_TextChanged(object sender, EventArgs e)
        {
            // Same replacement as for the product name, applied to the category name box.
            textBox_kategoriad.Text = sorgu.textbox_cevir(textBox_kategoriad);
        }

        private void textBox_urunbarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) // enter tuşuna basıldıysa
            {
                // Only Enter starts the lookup; an empty id from sorgu.urunbarkod_urunid_bul is
                // treated as no product with this barcode.
                string urunbarkod = textBox_urunbarkod.Text;
                string urunid = sorgu.urunbarkod_urunid_bul(urunbarkod);
                // For an unknown barcode the name is filled from sorgu.urunbarkod_uruncek only
                // when no product is being edited; while one is being edited, the new barcode
                // simply stays in the box for the next save.
                if (urunid == "")
                {
                    //bulamadıysak yeni kayıt ediyoruz barkodu alıp isim vermemiz gerekiyor
                    if (selecturun == "")
                        textBox_urunad.Text = sorgu.urunbarkod_uruncek(urunbarkod);
                }
                else
                {
                    //bulduysak güncelleme yapıyoruz
                    selecturun = urunid;
                    // For a known barcode the form switches to that product, and Urun_Doldur may
                    // also change selectkategori to that product's category.
                    Urun_Doldur();
                }
            }
        }
    }
}
