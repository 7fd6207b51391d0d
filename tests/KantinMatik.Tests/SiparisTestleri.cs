using System.Linq;
using System.Windows.Forms;
using Xunit;
using static İstekOkullarıKantinMatik.Tests.Yardimci;

namespace İstekOkullarıKantinMatik.Tests
{
    [Collection("KantinMatik")]
    public class SiparisTestleri
    {
        string ogrenciid, su, ayran;

        void Hazirla(double bakiye = 50)
        {
            Temizle();
            ogrenciid = OgrenciEkle("1001", "ALİ YILMAZ", bakiye);
            string kategori = KategoriEkle("İÇECEK");
            su = UrunEkle(kategori, "8690001", "SU", 2.5);
            ayran = UrunEkle(kategori, "8690002", "AYRAN", 4);
        }

        static Form_Siparis Ac(string kartno)
        {
            // The static card number must be set before the form is built.
            Form_Siparis.kartno = kartno;
            return Goster(new Form_Siparis());
        }

        static string Metin(Form f, string ad) { return Bul<TextBox>(f, ad).Text; }

        /// <summary>
        /// Quantity buttons in panel_adet are found by their control name, which is the number.
        /// </summary>
        static void Adet(Form f, string adet) { ((Button)Bul<Panel>(f, "panel_adet").Controls[adet]).PerformClick(); }

        /// <summary>SU and three AYRAN: 14,5 TL.</summary>
        Form_Siparis Siparis(string kartno = "1001")
        {
            var f = Ac(kartno);
            OgeTikla(Bul<ListView>(f, "listView_urun"), su);
            OgeTikla(Bul<ListView>(f, "listView_urun"), ayran);
            // The quantity applies to the AYRAN line picked last, giving 2,5 + 3 × 4 = 14,5.
            Adet(f, "3");
            return f;
        }

        [Fact]
        public void Siparis_OgrenciVeUrunleriGosterir_TiklamaBarkodOkuyucuAdetIkramSil()
        {
            Hazirla();
            var f = Ac("1001");
            Assert.Equal("ALİ YILMAZ", Metin(f, "textBox_ogrenciad"));
            Assert.Equal("50", Metin(f, "textBox_kartbakiye"));
            // Opening the form already creates an unapproved kasa row for the student.
            Assert.Equal("N", Deger("select onay from tbl_kasa where kasaid = @0 and ogrenciid = @1", Form_Siparis.kasaid, ogrenciid));
            Assert.Single(Bul<ListView>(f, "listView_kategori").Items);
            Assert.Equal(2, Bul<ListView>(f, "listView_urun").Items.Count);

            OgeTikla(Bul<ListView>(f, "listView_urun"), su);
            Assert.Equal("2,5", Metin(f, "textBox_tutar"));

            Bul<TextBox>(f, "textBox_barkod").Text = "8690002";
            TusBas(Bul<TextBox>(f, "textBox_barkod"), Keys.Return);
            // Enter in the barcode box narrows the product list to that barcode.
            Assert.Equal(new[] { ayran }, Bul<ListView>(f, "listView_urun").Items.Cast<ListViewItem>().Select(i => i.Name));

            // Digits typed onto the form itself and then Enter add the product the same way a
            // scanner would.
            foreach (char c in "8690002") Cagir(f, "OnKeyPress", new KeyPressEventArgs(c));
            TusBas(f, Keys.Return);
            Adet(f, "3");
            // 14,5 = 2,5 + 3 × 4, so the scanned line took the quantity of 3.
            Assert.Equal("14,5", Metin(f, "textBox_tutar"));

            var hesap = Bul<DataGridView>(f, "dataGridView_hesap");
            HucreTikla(hesap, 0, "urunad");
            Bul<Button>(f, "button_ikram").PerformClick();
            // Making SU ikram takes it out of the total: 14,5 − 2,5 = 12.
            Assert.Equal("12", Metin(f, "textBox_tutar"));

            // Sil on the last line: the grid is refreshed with one row fewer.
            Assert.Equal("AYRAN", hesap.Rows[1].Cells["urunad"].Value);
            HucreTikla(hesap, 1, "Sil");
            // Only the ikram SU is left, so the total is 0.
            Assert.Equal("0", Metin(f, "textBox_tutar"));
            Assert.Equal(new[] { "SU" }, hesap.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["urunad"].Value));
            // SU is marked ikram, and the removed AYRAN line is marked cancelled rather than
            // deleted.
            Assert.Equal("Y|Y", Deger("select group_concat(if(urunid = @0, iptal, ikram)) from tbl_kasadetay", ayran).Replace(",", "|"));
            FormlariKapat();
        }

        [Fact]
        public void Siparis_BilinmeyenVePasifKartiReddederVeKapanir()
        {
            Hazirla();
            OgrenciEkle("1002", "AYŞE KAYA", 20, durum: "false");
            foreach (string kart in new[] { "9999", "1002" })
            {
                // An unknown card and a passive one get the same message. The form closes without
                // creating a kasa row.
                var mesajlar = Mesajlar(() => Ac(kart));
                Assert.Equal(new[] { kart + " Nolu Kart Kaydı Bulunamadı Lütfen Muhasebe İle İletişime Geçiniz !" }, mesajlar);
                Assert.False(Acik("Form_Siparis"));
            }
            Assert.Equal("0", Deger("select count(*) from tbl_kasa"));
        }

        [Fact]
        public void Onay_SiparisiOnaylar_SmsGonderir_FisBasar()
        {
            Hazirla();
            var f = Siparis();
            // The count is taken before the action, so only new records are checked.
            int sms = Sms().Length;

            var fisler = Fisler(() => Bul<Button>(f, "button_onay").PerformClick());

            Assert.Equal("Y|14.50", Deger("select concat(onay,'|',tutar) from tbl_kasa where ogrenciid = @0", ogrenciid));
            Assert.Equal("0", Deger("select count(*) from tbl_kasadetay where onay = 'N'"));
            var yeni = Sms().Skip(sms).ToArray();
            // Two messages, the student's first and then the parent's.
            Assert.Equal(2, yeni.Length);
            Assert.Contains("\t1\t5321112233\tSayın Öğrenci, Alışverişden Kartdan Harcanan Tutar : 14,5 TL", yeni[0]);
            Assert.Contains("\t1\t5324445566\tSayın Veli, ALİ YILMAZ Adlı Öğrenciniz.", yeni[1]);
            Assert.Contains("Kart No : 1001", fisler.Single());
            Assert.Contains("3 Adet x 4 TL = 12 TL", fisler.Single());
            Assert.Contains("Toplam Tutar : 14,5 TL", fisler.Single());
            Assert.False(Acik("Form_Siparis"));
        }

        [Fact]
        public void Onay_BakiyeYetmezseReddedilir_DukkanKartiDevamEder()
        {
            Hazirla(bakiye: 10);
            var f = Siparis();
            // A balance of 10 does not cover 14,5, so approval is refused and the row stays
            // unapproved.
            Assert.Equal(new[] { "Öğrenci Bakiyesi Ürünleri Almaya Yetmiyor !" }, Mesajlar(() => Bul<Button>(f, "button_onay").PerformClick()));
            Assert.Equal("N", Deger("select onay from tbl_kasa where ogrenciid = @0", ogrenciid));
            FormlariKapat();

            // An empty card opens the DÜKKAN record, which has no balance check.
            f = Siparis("");
            Assert.Equal("DÜKKAN", Metin(f, "textBox_ogrenciad"));
            string kasa = Form_Siparis.kasaid;
            var fisler = Fisler(() => Bul<Button>(f, "button_onay").PerformClick());
            Assert.Equal("Y|14.50", Deger("select concat(onay,'|',tutar) from tbl_kasa where kasaid = @0", kasa));
            Assert.Single(fisler);
            // For DÜKKAN the form stays open after approval and moves to a new kasa row.
            Assert.True(Acik("Form_Siparis"));
            Assert.NotEqual(kasa, Form_Siparis.kasaid);
            FormlariKapat();
        }

        [Fact]
        public void Iptal_SiparisiIptalEder_SmsGonderir_FisBasar()
        {
            Hazirla();
            var f = Siparis();
            int sms = Sms().Length;

            var fisler = Fisler(() => Bul<Button>(f, "button_iptal").PerformClick());

            Assert.Equal("Y", Deger("select iptal from tbl_kasa where ogrenciid = @0", ogrenciid));
            Assert.Equal("0", Deger("select count(*) from tbl_kasadetay where iptal = 'N'"));
            Assert.Contains("Alışverişden Karta İade Edilem Tutar : 14,5 TL", Sms().Skip(sms).First());
            Assert.Contains("Kart No : 1001", fisler.Single());
            Assert.Contains("ade Tutar :", fisler.Single());
            Assert.False(Acik("Form_Siparis"));
        }

        [Fact]
        public void Kapatma_OnayliSatirDegisinceReddedilir_YoksaKayitlarSilinir_FotoOgrenciEkraniniAcar()
        {
            Hazirla();
            var f = Siparis();
            // Once a line is approved, changing its quantity blocks closing until the order is
            // approved.
            Sql("update tbl_kasadetay set onay = 'Y' where urunid = @0", ayran);
            Adet(f, "2");
            Assert.Equal(new[] { "Siparişte Değişiklikler var Lütfen Onay Butonu İle Çıkınız." }, Mesajlar(() => f.Close()));
            Assert.True(Acik("Form_Siparis"));

            // With onay and degistirme cleared, closing deletes the kasa row and its lines.
            Sql("update tbl_kasadetay set onay = 'N', degistirme = 'N'");
            f.Close();
            Pompala();
            Assert.False(Acik("Form_Siparis"));
            Assert.Equal("0|0", Deger("select concat((select count(*) from tbl_kasa),'|',(select count(*) from tbl_kasadetay))"));

            f = Ac("1001");
            // Clicking the photo opens the student screen for this card and closes the order form.
            Cagir(Bul<PictureBox>(f, "pictureBox_ogrencifoto"), "OnClick", System.EventArgs.Empty);
            Pompala();
            var ogrenci = Application.OpenForms.OfType<Form_Ogrenci>().Single();
            Assert.Equal("Kart No : 1001", Bul<Label>(ogrenci, "label_kartno").Text);
            Assert.False(Acik("Form_Siparis"));
            FormlariKapat();
        }

        [Fact]
        public void BakiyeYukle_SiparisEkranindan_FisBasar()
        {
            Hazirla();
            var f = Ac("1001");
            Bul<Button>(f, "button_yukle").PerformClick();
            // A double comma is refused just like an empty amount.
            Bul<TextBox>(f, "textBox_yukle").Text = "12,,5";
            Assert.Equal(new[] { "Lütfen Yüklenecek Bakiye Giriniz." }, Mesajlar(() => Bul<Button>(f, "button_yukle").PerformClick()));
            Assert.Equal("0", Deger("select count(*) from tbl_muhasebe"));

            Bul<TextBox>(f, "textBox_yukle").Text = "10";
            System.Collections.Generic.List<string> mesajlar = null;
            var fisler = Fisler(() => mesajlar = Mesajlar(() => Bul<Button>(f, "button_yukle").PerformClick()));

            Assert.Equal(new[] { "Öğrenci Kartına 10 TL Yüklendi." }, mesajlar);
            // 50 + 10 = 60, both in the table and in the form's balance box.
            Assert.Equal("60", Deger("select kartbakiye from tbl_ogrenci where ogrenciid = @0", ogrenciid));
            Assert.Equal("60", Metin(f, "textBox_kartbakiye"));
            Assert.Contains("Yüklenen Bakiye : 10 TL", fisler.Single());
            FormlariKapat();
        }
    }
}
