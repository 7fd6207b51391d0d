using System.Linq;
using System.Windows.Forms;
using Xunit;
using static İstekOkullarıKantinMatik.Tests.Yardimci;

namespace İstekOkullarıKantinMatik.Tests
{
    [Collection("KantinMatik")]
    public class RaporTestleri
    {
        /// <summary>Kasa row with its lines; a line is (urunid, adet, fiyat, ikram).</summary>
        internal static string Kasa(string ogrenciid, double tutar, string onay, string iptal = "N", string gunsonu = "N", params object[][] satirlar)
        {
            // The kasa row always gets card 1001, whatever student is passed. Its lines copy the
            // row's onay, iptal and gunsonu.
            Sql("insert into tbl_kasa (kartno,ogrenciid,tutar,onay,onaytarih,iptal,gunsonu) values ('1001',@0,@1,@2,now(),@3,@4)", ogrenciid, tutar, onay, iptal, gunsonu);
            // The highest id is taken as the new row's id. This relies on tests in the collection
            // running one at a time.
            string kasaid = Deger("select max(kasaid) from tbl_kasa");
            foreach (var s in satirlar)
                Sql("insert into tbl_kasadetay (kasaid,urunid,adet,fiyat,ikram,onay,iptal,gunsonu) values (@0,@1,@2,@3,@4,@5,@6,@7)", kasaid, s[0], s[1], s[2], s[3], onay, iptal, gunsonu);
            return kasaid;
        }

        string ogrenciid;

        void Gun()
        {
            Temizle();
            ogrenciid = OgrenciEkle("1001", "ALİ YILMAZ", 50);
            string urun = UrunEkle(KategoriEkle("İÇECEK"), "8690002", "AYRAN", 4);
            // Approved order 14,5 = 3 × 4 + 1 × 2,5. The 1 × 4 ikram line is not in the total.
            Kasa(ogrenciid, 14.5, "Y", satirlar: new[] { new object[] { urun, 3, 4, "N" }, new object[] { urun, 1, 2.5, "N" }, new object[] { urun, 1, 4, "Y" } });
            // An unapproved, cancelled order of 5 with two items.
            Kasa(ogrenciid, 5, "N", iptal: "Y", satirlar: new[] { new object[] { urun, 2, 2.5, "N" } });
            new Sorgu().Bakiye_Yukle("2", "1001", ogrenciid, "37,5", "12,5", "50");
            new Sorgu().KartNo_Kaydet("1001");
        }

        static string Sekme(Form f, string sekme, string etiket)
        {
            Bul<TabControl>(f, "tabControl_raporekrani").SelectTab(sekme);
            Pompala(100);
            return Bul<Label>(f, etiket).Text;
        }

        [Fact]
        public void Raporlar_HerSekmeSatirlarVeToplamSatiri()
        {
            Gun();
            Sql("insert into tbl_gunsonu (onaysiparistutar,yuklenenbakiye,gunsonutarih) values (20,30,now())");
            var f = Goster(new Form_Rapor());

            Assert.Equal("Toplam Tutar : 14,5 TL Sipariş Sayısı : 1", Bul<Label>(f, "label_satis").Text);
            Assert.Single(Bul<DataGridView>(f, "dataGridView_satis").Rows);
            // Two sold lines (3 × 4 and 1 × 2,5) make 14,5. The single ikram item is worth 4.
            Assert.Equal("Toplam Tutar : 14,5 TL Ürün Sayısı : 2 Toplam İkram Tutar : 4 TL İkram Ürün Sayısı : 1", Sekme(f, "tabPage_urun", "label_urun"));
            Assert.Equal(3, Bul<DataGridView>(f, "dataGridView_urun").Rows.Count);
            Assert.Equal("Toplam Yüklenen Bakiye : 12,5 TL", Sekme(f, "tabPage_yukleme", "label_yukleme"));
            Assert.Equal("Toplam Tutar : 5 TL Sipariş Sayısı : 1", Sekme(f, "tabPage_iptal", "label_iptal"));
            // Only the row inserted above exists, so the labels show its 20 and 30.
            Assert.Equal("Toplam Sipariş Tutar : 20 TL Toplam Yüklenen Bakiye Tutarı : 30 TL", Sekme(f, "tabPage_gunsonu", "label_gunsonu"));
            FormlariKapat();
        }

        [Fact]
        public void GunSonu_BakiyeyiDevreder_OzetiYazar_KayitlariKapatir_FisBasar()
        {
            Gun();
            var f = Goster(new Form_Rapor());
            System.Collections.Generic.List<string> mesajlar = null;

            var fisler = Fisler(() => mesajlar = Mesajlar(() => Bul<Button>(f, "button_gunsonu").PerformClick()));

            Assert.Equal(new[] { "Gün Sonu Almak İstediğinize Emin Misiniz ?", "Gün Sonu Alınmıştır." }, mesajlar);
            // 50 − 14,5 = 35,5. Only the approved order is deducted, not the cancelled 5.
            Assert.Equal("35.5", Deger("select kartbakiye from tbl_ogrenci where ogrenciid = @0", ogrenciid));
            // Approved 14,50 in one order and cancelled 5,00 in one. Products: 4 sold (3 + 1), 1
            // ikram, 2 cancelled. Loaded: 12,50.
            Assert.Equal("14.50|1|5.00|1|4|1|2|12.50", Deger("select concat_ws('|',onaysiparistutar,onaysiparissayi,iptalsiparistutar,iptalsiparissayi,satilanurunsayi,ikramurunsayi,iptalurunsayi,yuklenenbakiye) from tbl_gunsonu"));
            // Day end closes every open record in all four tables.
            Assert.Equal("0", Deger("select (select count(*) from tbl_kart where gunsonu = 'N') + (select count(*) from tbl_kasa where gunsonu = 'N') + (select count(*) from tbl_kasadetay where gunsonu = 'N') + (select count(*) from tbl_muhasebe where gunsonu = 'N')"));
            Assert.Contains("GünSonu ID : 1", fisler[0]);
            Assert.Contains("Yüklenen Bakiye : 12,5 TL", fisler[0]);

            var ozet = Bul<DataGridView>(f, "dataGridView_gunsonu");
            Assert.Single(ozet.Rows);
            // The summary row's print cell prints the same day-end receipt again.
            Assert.Contains("GünSonu ID : 1", Fisler(() => HucreTikla(ozet, 0, "Yazdir")).Single());
            FormlariKapat();
        }

        [Fact]
        public void GunSonu_SatisYoksaReddedilir()
        {
            Temizle();
            var f = Goster(new Form_Rapor());
            // With no orders at all the button starts disabled.
            Assert.False(Bul<Button>(f, "button_gunsonu").Enabled);
            FormlariKapat();

            Kasa(OgrenciEkle("1001", "ALİ YILMAZ", 50), 5, "N", iptal: "Y");
            f = Goster(new Form_Rapor());
            // With only a cancelled order the button is enabled, but the click is refused and no
            // summary is written.
            Assert.Equal(new[] { "Gün Sonu Almak İçin Sipariş Girilmiş Olamsı Gerek ?" }, Mesajlar(() => Bul<Button>(f, "button_gunsonu").PerformClick()));
            Assert.Equal("0", Deger("select count(*) from tbl_gunsonu"));
            FormlariKapat();
        }
    }
}
