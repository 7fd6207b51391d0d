using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static İstekOkullarıKantinMatik.Tests.Yardimci;

namespace İstekOkullarıKantinMatik.Tests
{
    [Collection("KantinMatik")]
    public class OgrenciTestleri
    {
        static DataGridView Liste(Form f) { return Bul<DataGridView>(f, "dataGridView_ogrenci"); }

        /// <summary>
        /// Row index of the given card. Throws if no row has that card.
        /// </summary>
        static int Satir(Form f, string kartno)
        {
            return Liste(f).Rows.Cast<DataGridViewRow>().First(r => r.Cells["kartno"].Value.ToString() == kartno).Index;
        }

        [Fact]
        public void Liste_AktifYesilPasifKirmizi_KartNoIleArar()
        {
            Temizle();
            OgrenciEkle("1001", "ALİ YILMAZ", 50);
            OgrenciEkle("1002", "AYŞE KAYA", 20, durum: "false");
            var f = Goster(new Form_Ogrenci());
            f.Refresh();

            Assert.Equal(3, Liste(f).Rows.Count);
            Assert.Equal(Color.LawnGreen, Liste(f).Rows[Satir(f, "1001")].DefaultCellStyle.BackColor);
            Assert.Equal(Color.Red, Liste(f).Rows[Satir(f, "1002")].DefaultCellStyle.BackColor);

            Bul<TextBox>(f, "textBox_kartno_ara").Text = "1002";
            TusBas(Bul<TextBox>(f, "textBox_kartno_ara"), Keys.Return);
            // Searching by card leaves only the matching row.
            Assert.Equal("AYŞE KAYA", Liste(f).Rows.Cast<DataGridViewRow>().Single().Cells["ogrenciad"].Value);

            // A row chosen in the list, then the order tab: the order screen opens for that card.
            Bul<TextBox>(f, "textBox_kartno_ara").Text = "";
            // An empty search with Enter brings the full list back before a row is picked.
            TusBas(Bul<TextBox>(f, "textBox_kartno_ara"), Keys.Return);
            HucreTikla(Liste(f), Satir(f, "1001"), "ogrenciad");
            // With a row chosen, switching to the order tab raises no message box.
            Assert.Empty(Mesajlar(() => Bul<TabControl>(f, "tabControl_ogrenciekrani").SelectTab("tabPage_siparis")));
            Assert.Equal("1001", Bul<TextBox>(Application.OpenForms.OfType<Form_Siparis>().Single(), "textBox_kartno").Text);
            FormlariKapat();
        }

        [Fact]
        public void Bilgi_EtiketleriBakiyeyiFotografiVeYuklemeGecmisiniGosterir()
        {
            Temizle();
            string id = OgrenciEkle("1001", "ALİ YILMAZ", 50);
            new Sorgu().Bakiye_Yukle("2", "1001", id, "40", "10", "50");
            // A 40 × 30 photo named by the student id. The size check below proves this file was
            // loaded rather than the placeholder.
            using (var foto = new Bitmap(40, 30)) foto.Save(Path.Combine(VarKlasoru, "foto", id + ".jpg"), ImageFormat.Jpeg);
            var f = Goster(new Form_Ogrenci());

            HucreTikla(Liste(f), Satir(f, "1001"), "Bilgi");
            Pompala();

            Assert.Equal("tabPage_ogrenci", Bul<TabControl>(f, "tabControl_ogrenciekrani").SelectedTab.Name);
            Assert.Equal("Ad Soyad : ALİ YILMAZ", Bul<Label>(f, "label_ogrenciad").Text);
            Assert.Equal("Kart No : 1001", Bul<Label>(f, "label_kartno").Text);
            Assert.Equal("Kalan Bakiye : 50", Bul<Label>(f, "label_kalanbakiye").Text);
            Assert.Equal(new Size(40, 30), Bul<PictureBox>(f, "pictureBox_ogrencifoto").Image.Size);
            // One grid row per load recorded for the student.
            Assert.Equal(1, Bul<DataGridView>(f, "dataGridView_bakiye").Rows.Count);
            // Removed so later tests do not find a photo under a reused id.
            File.Delete(Path.Combine(VarKlasoru, "foto", id + ".jpg"));
            FormlariKapat();
        }

        [Fact]
        public void Bilgi_PasifOgrenciyiVeSecilmemisOgrenciyiReddeder()
        {
            Temizle();
            OgrenciEkle("1002", "AYŞE KAYA", 20, durum: "false");
            var f = Goster(new Form_Ogrenci());
            var sekmeler = Bul<TabControl>(f, "tabControl_ogrenciekrani");

            var mesajlar = Mesajlar(() => sekmeler.SelectTab("tabPage_ogrenci"));
            Assert.Equal(new[] { "Lütfen Bir Öğrenci Seçiniz." }, mesajlar);
            // The tab change is refused and the list tab stays selected.
            Assert.Equal("tabPage_liste", sekmeler.SelectedTab.Name);

            mesajlar = Mesajlar(() => HucreTikla(Liste(f), Satir(f, "1002"), "Bilgi"));
            Assert.Equal(new[] { "İptal Olan Siparişin İçini Göremezsiniz." }, mesajlar);
            Assert.Equal("tabPage_liste", sekmeler.SelectedTab.Name);

            // Another cell of the passive row, then the info tab: still no student chosen.
            HucreTikla(Liste(f), Satir(f, "1002"), "ogrenciad");
            Assert.Equal(new[] { "Lütfen Bir Öğrenci Seçiniz." }, Mesajlar(() => sekmeler.SelectTab("tabPage_ogrenci")));
            Assert.Equal("tabPage_liste", sekmeler.SelectedTab.Name);
            FormlariKapat();
        }

        static Form_Ogrenci BilgiAc(string id)
        {
            // ogrenciid is set before Goster, so the form already has the student when it is
            // shown.
            var f = new Form_Ogrenci { ogrenciid = id };
            return Goster(f);
        }

        [Fact]
        public void BakiyeYukle_MuhasebeKaydiVeYeniBakiye_BosTutarReddedilir()
        {
            Temizle();
            string id = OgrenciEkle("1001", "ALİ YILMAZ", 50);
            var f = BilgiAc(id);

            // Both an empty box and a lone comma are refused, and neither writes an accounting
            // row.
            Assert.Equal(new[] { "Lütfen Yüklenecek Bakiye Giriniz." }, Mesajlar(() => Bul<Button>(f, "button_yukle").PerformClick()));
            Bul<TextBox>(f, "textBox_yukle").Text = ",";
            Assert.Equal(new[] { "Lütfen Yüklenecek Bakiye Giriniz." }, Mesajlar(() => Bul<Button>(f, "button_yukle").PerformClick()));
            Assert.Equal("0", Deger("select count(*) from tbl_muhasebe"));

            Bul<TextBox>(f, "textBox_yukle").Text = "12,5";
            var mesajlar = Mesajlar(() => Bul<Button>(f, "button_yukle").PerformClick());

            // Comma is the decimal separator in the box: 50 + 12,5 = 62,5, which is stored as
            // 62.5.
            Assert.Equal(new[] { "Öğrenci Kartına 12,5 TL Yüklendi." }, mesajlar);
            Assert.Equal("62.5", Deger("select kartbakiye from tbl_ogrenci where ogrenciid = @0", id));
            // The accounting table returns amounts with two decimals.
            Assert.Equal("12.50|62.50", Deger("select concat(yuklenenbakiye,'|',toplambakiye) from tbl_muhasebe where ogrenciid = @0", id));
            Assert.Equal("Kart Bakiye : 62,5", Bul<Label>(f, "label_kartbakiye").Text);
            Assert.Equal(1, Bul<DataGridView>(f, "dataGridView_bakiye").Rows.Count);
            FormlariKapat();
        }

        [Fact]
        public void GunlukLimit_KaydetLimitiYazar()
        {
            Temizle();
            string id = OgrenciEkle("1001", "ALİ YILMAZ", 50);
            var f = BilgiAc(id);

            Bul<TextBox>(f, "textBox_kartlimit").Text = "12,5";
            Bul<Button>(f, "button_kaydet").PerformClick();
            Pompala();

            // The typed 12,5 is stored as 12.5.
            Assert.Equal("12.5", Deger("select kartlimit from tbl_ogrenci where ogrenciid = @0", id));
            // Saving the limit also closes the student screen.
            Assert.False(Acik("Form_Ogrenci"));
            FormlariKapat();
        }
    }
}
