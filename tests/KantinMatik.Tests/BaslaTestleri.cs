using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using static İstekOkullarıKantinMatik.Tests.Yardimci;

namespace İstekOkullarıKantinMatik.Tests
{
    [Collection("KantinMatik")]
    public class BaslaTestleri
    {
        static void Baslat()
        {
            var basla = Goster(new Form_Basla());
            var son = DateTime.Now.AddSeconds(20);
            while (!Acik("Form_AnaSayfa") && DateTime.Now < son) Pompala(100);
            Assert.True(Acik("Form_AnaSayfa"));
            Assert.False(basla.Visible);
            FormlariKapat();
        }

        [Fact]
        public void Basla_IlkAcilistaVeritabaniniKurar_IkinciAcilistaVeriyiKorur()
        {
            Sql("drop database db_kantinmatik");
            Registry.CurrentUser.DeleteSubKeyTree("KantinMatik", false);

            Baslat();

            Assert.Equal("", Registry.CurrentUser.OpenSubKey("KantinMatik").GetValue("adminid"));
            Assert.Equal("13", Deger("select count(*) from information_schema.tables where table_schema = 'db_kantinmatik'"));
            Assert.Equal("DÜKKAN", Deger("select ogrenciad from tbl_ogrenci where kartno = 1"));

            OgrenciEkle("1001", "ALİ YILMAZ", 50);
            Baslat();
            Assert.Equal("2", Deger("select count(*) from tbl_ogrenci"));
            AyarYukle();
        }

        [Fact]
        public void AnaSayfa_KartOkutulunca_SiparisEkraniniAcar_DigerEkranlariAcar_KapanincaProgramBiter()
        {
            Temizle();
            OgrenciEkle("1001", "ALİ YILMAZ", 50);
            var ana = Goster(new Form_AnaSayfa());

            Bul<TextBox>(ana, "textBox_kartno").Text = "1001";
            TusBas(Bul<TextBox>(ana, "textBox_kartno"), Keys.Return);
            Pompala();
            var siparis = Application.OpenForms.OfType<Form_Siparis>().Single();
            Assert.Equal("1001", Bul<TextBox>(siparis, "textBox_kartno").Text);
            Assert.Equal("1", Deger("select count(*) from tbl_kart where kartno = '1001' and gunsonu = 'N'"));
            siparis.Close();

            Bul<Button>(ana, "button_ogrenci").PerformClick();
            Bul<Button>(ana, "button_urun").PerformClick();
            Bul<Button>(ana, "button_rapor").PerformClick();
            Pompala();
            Assert.True(Acik("Form_Ogrenci") && Acik("Form_Urun") && Acik("Form_Rapor"));

            ana.Close();
            Pompala();
            Assert.Empty(Application.OpenForms);
        }
    }
}
