using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static İstekOkullarıKantinMatik.Tests.Yardimci;

namespace İstekOkullarıKantinMatik.Tests
{
    /// <summary>
    /// Every test in this class touches the shared database and open forms, so it runs in the
    /// serial "KantinMatik" collection.
    /// </summary>
    [Collection("KantinMatik")]
    public class UrunTestleri
    {
        /// <summary>
        /// Selecting an item by its key fires the form's selection handler. The 100 ms pump lets
        /// that handler and any work it queues finish before the next step.
        /// </summary>
        static void Sec(Form f, string liste, string oge)
        {
            var l = Bul<ListView>(f, liste);
            // The previous selection is cleared first, so the list reports only the new item and
            // picking the same key again still fires a change.
            l.SelectedItems.Clear();
            l.Items[oge].Selected = true;
            Pompala(100);
        }

        static void Yaz(Form f, string kutu, string metin) { Bul<TextBox>(f, kutu).Text = metin; }

        /// <summary>
        /// Returns the texts of the message boxes the click opened, each answered with OK.
        /// </summary>
        static string[] Tikla(Form f, string buton) { return Mesajlar(() => Bul<Button>(f, buton).PerformClick()).ToArray(); }

        [Fact]
        public void KategoriVeUrun_EkleDuzenleSil()
        {
            Temizle();
            var f = Goster(new Form_Urun());

            Sec(f, "listView_kategori", "ekle");
            Yaz(f, "textBox_kategoriad", "içecek");
            Assert.Equal(new[] { "Kayıt Başarılı" }, Tikla(f, "button_kategorikaydet"));
            // The name was typed in lower case and is looked up in upper case. This shows the form
            // upper-cases names with the Turkish dotted İ.
            string kategori = Deger("select kategoriid from tbl_urunkategori where kategoriad = 'İÇECEK'");
            Yaz(f, "textBox_kategoriad", "soğuk içecek");
            // A second save without reselecting is an update, so after the first save the form
            // keeps the new category as the current record.
            Assert.Equal(new[] { "Güncelleme Başarılı" }, Tikla(f, "button_kategorikaydet"));
            Assert.Equal("SOĞUK İÇECEK", Deger("select kategoriad from tbl_urunkategori where kategoriid = @0", kategori));

            Sec(f, "listView_kategori", kategori);
            Assert.True(Bul<GroupBox>(f, "groupBox_urun").Enabled);
            Sec(f, "listView_urun", "ekle");
            Yaz(f, "textBox_urunbarkod", "8690001");
            Yaz(f, "textBox_urunad", "su");
            // The price is typed with a comma decimal and found below as 2.5, so the form parses
            // it with a comma decimal separator.
            Yaz(f, "textBox_urunfiyat", "2,5");
            Assert.Equal(new[] { "Kayıt Başarılı" }, Tikla(f, "button_urunkaydet"));
            string urun = Deger("select urunid from tbl_urun where urunad = 'SU' and urunfiyat = 2.5 and kategoriid = @0", kategori);

            Sec(f, "listView_urun", urun);
            Assert.Equal("8690001", Bul<TextBox>(f, "textBox_urunbarkod").Text);
            Yaz(f, "textBox_urunfiyat", "3");
            Assert.Equal(new[] { "Güncelleme Başarılı" }, Tikla(f, "button_urunkaydet"));
            // Deger formats with the invariant culture, so a price of 3 reads back as "3".
            Assert.Equal("3", Deger("select urunfiyat from tbl_urun where urunid = @0", urun));

            Sec(f, "listView_urun", urun);
            // Choosing the "sil" item asks for confirmation, which is answered with OK. The delete
            // is only a flag: the row stays with urunsil = 'Y'.
            Assert.Equal(new[] { "Silmek İstediğinizden Emin misiniz ?" }, Mesajlar(() => Sec(f, "listView_urun", "sil")));
            Assert.Equal("Y", Deger("select urunsil from tbl_urun where urunid = @0", urun));

            UrunEkle(kategori, "8690002", "AYRAN", 4);
            Sec(f, "listView_kategori", kategori);
            // The count of 2 includes the product already flagged as deleted, and the category
            // delete then flags both products.
            Assert.Equal(new[] { "Kategori İçinde 2 Adet Ürün Tanımlı. Silmek İstediğinizden Emin misiniz ?" }, Mesajlar(() => Sec(f, "listView_kategori", "sil")));
            Assert.Equal("Y|Y,Y", Deger("select concat(kategorisil,'|',(select group_concat(urunsil) from tbl_urun)) from tbl_urunkategori"));
            // The deleted category no longer appears; two items remain in the list.
            Assert.Equal(2, Bul<ListView>(f, "listView_kategori").Items.Count);
            FormlariKapat();
        }

        [Fact]
        public void Kayit_EksikAdBarkodVeFiyatReddedilir()
        {
            Temizle();
            string kategori = KategoriEkle("İÇECEK");
            var f = Goster(new Form_Urun());

            Sec(f, "listView_kategori", "ekle");
            Assert.Equal(new[] { "Lütfen Kategori Adı Giriniz." }, Tikla(f, "button_kategorikaydet"));

            Sec(f, "listView_kategori", kategori);
            Yaz(f, "textBox_urunad", "SU");
            Yaz(f, "textBox_urunfiyat", "2");
            Assert.Equal(new[] { "Lütfen Ürün Barkodu Giriniz." }, Tikla(f, "button_urunkaydet"));
            // A rejected save keeps what was already typed.
            Assert.Equal("SU|2", Bul<TextBox>(f, "textBox_urunad").Text + "|" + Bul<TextBox>(f, "textBox_urunfiyat").Text);
            Yaz(f, "textBox_urunbarkod", "8690001");
            Yaz(f, "textBox_urunad", "");
            Assert.Equal(new[] { "Lütfen Ürün Ad Giriniz." }, Tikla(f, "button_urunkaydet"));
            Yaz(f, "textBox_urunad", "SU");
            Yaz(f, "textBox_urunfiyat", "");
            Assert.Equal(new[] { "Lütfen Ürün Fiyat Giriniz." }, Tikla(f, "button_urunkaydet"));
            // None of the rejected saves wrote a row; the single category is the one KategoriEkle
            // added.
            Assert.Equal("0|1", Deger("select concat((select count(*) from tbl_urun),'|',(select count(*) from tbl_urunkategori))"));
            FormlariKapat();
        }

        [Fact]
        public void Barkod_MevcutUrunuYukler_YoksaAdOnerir_ResimKutusuSecilenResmiGosterir()
        {
            Temizle();
            string kategori = KategoriEkle("İÇECEK");
            string urun = UrunEkle(kategori, "8690001", "SU", 2.5);
            // A barcode with no product but an entry in tbl_urunbarkod only suggests a name. The
            // button stays "KAYDET", so saving would add a new product.
            Sql("insert into tbl_urunbarkod (Barkod,Ad) values (@0,@1)", 8690009, "MADEN SUYU");
            var f = Goster(new Form_Urun());
            Sec(f, "listView_kategori", kategori);

            Yaz(f, "textBox_urunbarkod", "8690009");
            TusBas(Bul<TextBox>(f, "textBox_urunbarkod"), Keys.Enter);
            Assert.Equal("MADEN SUYU", Bul<TextBox>(f, "textBox_urunad").Text);
            Assert.Equal("KAYDET", Bul<Button>(f, "button_urunkaydet").Text);

            Yaz(f, "textBox_urunbarkod", "8690001");
            // A barcode that belongs to a product loads that product, so the next save updates it
            // instead of inserting.
            TusBas(Bul<TextBox>(f, "textBox_urunbarkod"), Keys.Enter);
            Assert.Equal("SU", Bul<TextBox>(f, "textBox_urunad").Text);
            Yaz(f, "textBox_urunfiyat", "3");
            Assert.Equal(new[] { "Güncelleme Başarılı" }, Tikla(f, "button_urunkaydet"));
            Assert.Equal("3", Deger("select urunfiyat from tbl_urun where urunid = @0", urun));

            string resim = Path.Combine(Path.GetTempPath(), "kantinmatik_urun.png");
            using (var b = new Bitmap(24, 12)) b.Save(resim);
            // The dialog is a private field. Calling OnFileOk raises its FileOk event without
            // showing the dialog.
            var dialog = (OpenFileDialog)typeof(Form_Urun).GetField("openFileDialog_urun", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
            dialog.FileName = resim;
            Cagir(dialog, "OnFileOk", new System.ComponentModel.CancelEventArgs());
            // A 24×12 image in the box proves the file chosen in the dialog was loaded.
            Assert.Equal(new Size(24, 12), Bul<PictureBox>(f, "pictureBox_urunfoto").Image.Size);
            FormlariKapat();
        }
    }
}
