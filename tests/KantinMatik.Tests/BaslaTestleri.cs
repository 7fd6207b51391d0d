using System;
using System.IO;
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
        /// <summary>Starts the program; says whether the file existed when the main screen opened.</summary>
        static bool Baslat(string dosya = "")
        {
            var basla = Goster(new Form_Basla());
            var son = DateTime.Now.AddSeconds(20);
            while (!Acik("Form_AnaSayfa") && DateTime.Now < son) Pompala(100);
            // Checked while the main screen is still open, so it shows whether setup waited for
            // the installer to finish.
            bool vardi = File.Exists(dosya);
            Assert.True(Acik("Form_AnaSayfa"));
            Assert.False(basla.Visible);
            FormlariKapat();
            return vardi;
        }

        [Fact]
        public void Basla_IlkAcilistaVeritabaniniKurar_IkinciAcilistaVeriyiKorur()
        {
            Sql("drop database db_kantinmatik");
            // Dropping the database and the registry key makes the next start a first start.
            Registry.CurrentUser.DeleteSubKeyTree("KantinMatik", false);
            // An installer that takes longer than the splash's five seconds: the setup waits for it.
            string kurucu = Path.Combine(Application.StartupPath, "KantinMatikGerekli.exe"), bitti = Path.Combine(VarKlasoru, "kurucu_bitti");
            string asil = File.ReadAllText(kurucu);
            File.Delete(bitti);
            // The real installer text is kept in asil and written back in the finally block, even
            // when Baslat fails.
            File.WriteAllText(kurucu, "#!/bin/sh\nsleep 8\ntouch '" + bitti + "'\n");
            bool kurulumdanOnce;
            try { kurulumdanOnce = Baslat(bitti); }
            finally
            {
                // Waits up to 100 × 100 ms for the script to finish, so the installer is not
                // rewritten while it runs.
                for (int i = 0; i < 100 && !File.Exists(bitti); i++) Pompala(100);
                File.WriteAllText(kurucu, asil);
            }
            Assert.True(kurulumdanOnce);

            // A fresh setup leaves adminid as an empty string.
            Assert.Equal("", Registry.CurrentUser.OpenSubKey("KantinMatik").GetValue("adminid"));
            Assert.Equal("13", Deger("select count(*) from information_schema.tables where table_schema = 'db_kantinmatik'"));
            // Setup seeds card 1 as the DÜKKAN record.
            Assert.Equal("DÜKKAN", Deger("select ogrenciad from tbl_ogrenci where kartno = 1"));

            // A card number past the 32-bit range is kept as it is, as in tbl_kart and tbl_kasa.
            string id = OgrenciEkle("3123456789", "ALİ YILMAZ", 50);
            new Sorgu().Bakiye_Yukle("2", "3123456789", id, "50", "10", "60");
            Assert.Equal("3123456789|3123456789", Deger("select concat(o.kartno,'|',m.kartno) from tbl_ogrenci o, tbl_muhasebe m where o.ogrenciid = m.ogrenciid"));
            // This second start runs on the existing database. The seed row and the added student
            // both survive, giving 2 rows.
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
