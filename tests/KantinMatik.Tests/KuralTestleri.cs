using System.Linq;
using Xunit;
using static İstekOkullarıKantinMatik.Tests.RaporTestleri;
using static İstekOkullarıKantinMatik.Tests.Yardimci;

namespace İstekOkullarıKantinMatik.Tests
{
    [Collection("KantinMatik")]
    public class KuralTestleri
    {
        readonly Sorgu sorgu = new Sorgu();

        [Fact]
        public void OgrenciBakiye_LimitYoksaKalan_LimitAltindaysaLimitEksiHarcanan_UstundeyseKalan()
        {
            Temizle();
            string id = OgrenciEkle("1001", "ALİ YILMAZ", 50);
            Kasa(id, 10, "Y");

            // With no limit the balance is what remains: 50 − 10 spent = 40.
            Assert.Equal(40, sorgu.ogrenci_bakiye(id));
            Sql("update tbl_ogrenci set kartlimit = 15");
            // Limit 15 is below the balance, so the result is 15 − 10 spent = 5.
            Assert.Equal(5, sorgu.ogrenci_bakiye(id));
            Sql("update tbl_ogrenci set kartlimit = 60");
            // Limit 60 is above the balance of 50, so the remaining 40 is used again.
            Assert.Equal(40, sorgu.ogrenci_bakiye(id));
        }

        [Fact]
        public void OgrenciHarcanan_GunlukAcikGunu_ToplamHepsini_IptalHaric()
        {
            Temizle();
            string id = OgrenciEkle("1001", "ALİ YILMAZ", 50);
            Kasa(id, 10, "Y");
            Kasa(id, 5, "Y", gunsonu: "Y");
            Kasa(id, 7, "Y", iptal: "Y");

            // Daily counts only the open-day row (10). Total also adds the closed-day row (10 +
            // 5). The cancelled 7 is counted by neither.
            Assert.Equal(10, sorgu.ogrenci_harcanan(id, "Günlük"));
            Assert.Equal(15, sorgu.ogrenci_harcanan(id, "Toplam"));
        }

        [Fact]
        public void KasaToplam_IkramVeIptalSatirlariniSaymaz()
        {
            Temizle();
            string urun = UrunEkle(KategoriEkle("İÇECEK"), "8690002", "AYRAN", 4);
            string kasa = Kasa("1", 0, "N", satirlar: new[] { new object[] { urun, 2, 4, "N" }, new object[] { urun, 1, 4, "Y" } });
            // Only the first line counts (2 × 4 = 8). The second is ikram, and the third is
            // cancelled right after it is created.
            sorgu.kasadetay_iptal(sorgu.KasaDetay_Olustur(kasa, urun, "3", "2,5"));

            Assert.Equal("8", sorgu.kasa_toplam(kasa));
        }

        [Fact]
        public void GunSonuIslem_SadeceAcikOnayliSiparisleriBakiyedenDuser()
        {
            Temizle();
            string ali = OgrenciEkle("1001", "ALİ YILMAZ", 50);
            string ayse = OgrenciEkle("1002", "AYŞE KAYA", 20);
            Kasa(ali, 10, "Y");
            Kasa(ali, 5, "Y");
            Kasa(ali, 7, "Y", iptal: "Y");
            Kasa(ali, 3, "N");
            Kasa(ali, 4, "Y", gunsonu: "Y");

            sorgu.Gun_Sonu_Islem();

            // Only the open approved orders come off the first student: 50 − (10 + 5) = 35.
            // Cancelled, unapproved and closed-day rows are ignored, and the second student keeps
            // 20.
            Assert.Equal("35|20", Deger("select concat((select kartbakiye from tbl_ogrenci where ogrenciid = @0),'|',(select kartbakiye from tbl_ogrenci where ogrenciid = @1))", ali, ayse).Replace(".00", ""));
        }

        [Fact]
        public void Fisler_SiparisIptalGunSonuVeYuklemeDuzenleri()
        {
            Temizle();
            string id = OgrenciEkle("1001", "ALİ YILMAZ", 50);
            string urun = UrunEkle(KategoriEkle("İÇECEK"), "8690002", "AYRAN", 4);
            string onayli = Kasa(id, 8, "Y", satirlar: new[] { new object[] { urun, 2, 4, "N" } });
            sorgu.kasadetay_iptal(sorgu.KasaDetay_Olustur(onayli, urun, "5", "4"));
            string iptal = Kasa(id, 6, "Y", iptal: "Y");
            string gunsonu = sorgu.Gun_Sonu_Rapor("8", "1", "6", "1", "2", "0", "0", "10");
            string yukleme = sorgu.Bakiye_Yukle("2", "1001", id, "40", "10", "50");

            var fisler = Fisler(() =>
            {
                sorgu.yazdir("onayhesap", onayli, "KantinMatik");
                sorgu.yazdir("iptalhesap", iptal, "KantinMatik");
                sorgu.yazdir("gunsonu", gunsonu, "KantinMatik");
                sorgu.yazdir("bakiyeyukle", yukleme, "KantinMatik");
                sorgu.yazdir("yok", onayli, "KantinMatik");
            }, 5);

            // An unknown layout name still prints a receipt, showing a not-found page.
            Assert.Equal(5, fisler.Count);
            Assert.All(fisler, f => Assert.Contains("www.kantin-destek.example", f));
            Assert.Contains("2 Adet x 4 TL = 8 TL", fisler[0]);
            Assert.DoesNotContain("5 Adet", fisler[0]);
            Assert.Contains("Toplam Tutar : 8 TL", fisler[0]);
            // 42 = 50 − 8. The cancelled order of 6 is not deducted.
            Assert.Contains("Kalan Bakiye : 42 TL", fisler[0]);
            Assert.Contains("ade Tutar : 6 TL", fisler[1]);
            Assert.DoesNotContain("Toplam Tutar", fisler[1]);
            Assert.Contains("GünSonu ID : " + gunsonu, fisler[2]);
            Assert.Contains("Yüklenen Bakiye : 10 TL", fisler[2]);
            Assert.Contains("Muhasebe ID : " + yukleme, fisler[3]);
            Assert.Contains("Toplam Bakiye : 42 TL", fisler[3]);
            Assert.Contains("Sayfa Bulunamad", fisler[4]);
        }

        [Fact]
        public void Sms_PanodakiIslemPhpyeFirmaNumaraVeMesajiGonderir()
        {
            sorgu.sms_gonder("5321112233", "Deneme mesajı");
            // Each SMS record ends with tab-separated fields: 1, the number, then the message.
            Assert.EndsWith("\t1\t5321112233\tDeneme mesajı", Sms().Last());
        }
    }
}
