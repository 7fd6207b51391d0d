using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

namespace İstekOkullarıKantinMatik.Tests
{
    // The tests share one database, one display and the static fields of Form_Siparis: one
    // collection, run one at a time. The program's own setup runs once before them.
    [CollectionDefinition("KantinMatik")]
    public class KantinMatikKoleksiyonu : ICollectionFixture<Kurulum> { }

    /// <summary>
    /// Runs the start form's timer handler directly, so the program's startup work happens once
    /// without waiting for the timer. The settings row is then loaded on top.
    /// </summary>
    public class Kurulum
    {
        public Kurulum()
        {
            var basla = new Form_Basla();
            Yardimci.Cagir(basla, "timer_beklet_Tick", null, EventArgs.Empty);
            Yardimci.FormlariKapat();
            Yardimci.AyarYukle();
        }
    }

    static class Yardimci
    {
        /// <summary>
        /// Climbs five levels from the test build output folder to the repository root.
        /// </summary>
        static readonly string Kok = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));
        /// <summary>
        /// KANTIN_VAR, when set, replaces the var folder under the root.
        /// </summary>
        public static readonly string VarKlasoru = Environment.GetEnvironmentVariable("KANTIN_VAR") ?? Path.Combine(Kok, "var");
        /// <summary>
        /// Folder where the PDF printer writes receipts, under HOME, or /root when HOME is unset.
        /// </summary>
        public static readonly string PdfKlasoru = Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? "/root", "PDF");

        // --- veritabanı -------------------------------------------------------------------
        static MySqlCommand Komut(MySqlConnection c, string sql, object[] degerler)
        {
            var k = new MySqlCommand(sql, c);
            // Values bind by position: the first is @0, the second @1, matching the placeholders
            // in the SQL.
            for (int i = 0; i < degerler.Length; i++) k.Parameters.AddWithValue("@" + i, degerler[i]);
            return k;
        }

        public static void Sql(string sql, params object[] degerler)
        {
            using (var c = new MySqlConnection(Mysql.baglan)) { c.Open(); Komut(c, sql, degerler).ExecuteNonQuery(); }
        }

        public static string Deger(string sql, params object[] degerler)
        {
            // Invariant culture keeps decimals written with a point. No row, or a null value,
            // gives an empty string.
            using (var c = new MySqlConnection(Mysql.baglan)) { c.Open(); return Convert.ToString(Komut(c, sql, degerler).ExecuteScalar(), System.Globalization.CultureInfo.InvariantCulture); }
        }

        /// <summary>src/ayar.sql: the settings row the start command loads.</summary>
        public static void AyarYukle()
        {
            using (var c = new MySqlConnection(Mysql.baglan))
            {
                c.Open();
                // MySqlScript runs the whole file, which may hold several statements.
                new MySqlScript(c, File.ReadAllText(Path.Combine(Kok, "src/ayar.sql"))).Execute();
            }
        }

        /// <summary>Empties the day's tables with the program's own tablo_bosalt, and puts back
        /// student 1 as Form_Basla does.</summary>
        public static void Temizle()
        {
            var sorgu = new Sorgu();
            foreach (var t in new[] { "tbl_admin", "tbl_gunsonu", "tbl_kart", "tbl_kasa", "tbl_kasadetay", "tbl_muhasebe", "tbl_ogrenci", "tbl_urun", "tbl_urunbarkod", "tbl_urunkategori" })
                sorgu.tablo_bosalt(t);
            // Student 1, "DÜKKAN" with card 1, must exist after every clean.
            Sql("insert into tbl_ogrenci (ogrenciid,ogrenciad,kartno) value ('1','DÜKKAN','1')");
            // Also resets Form_Siparis's static fields, so no order state carries over from the
            // previous test.
            FormlariKapat();
        }

        public static string OgrenciEkle(string kartno, string ad, double bakiye, double limit = 0, string durum = "true", string tel = "5321112233", string velitel = "5324445566")
        {
            Sql("insert into tbl_ogrenci (ogrenciad,ogrencinumara,ogrencitel,ogrencicinsiyet,velitel,kartno,kartbakiye,kartlimit,ogrencitarihsaat,ograncidurum) values (@0,'12',@1,'E',@2,@3,@4,@5,now(),@6)",
                ad, tel, velitel, kartno, bakiye, limit, durum);
            // The id is found by card number, so each card number must be unique within a test.
            return Deger("select ogrenciid from tbl_ogrenci where kartno = @0", kartno);
        }

        public static string KategoriEkle(string ad)
        {
            Sql("insert into tbl_urunkategori (kategorisira,kategoriad) values (1,@0)", ad);
            // The highest id is the row just inserted only because the tests run one at a time
            // against this database.
            return Deger("select max(kategoriid) from tbl_urunkategori");
        }

        public static string UrunEkle(string kategoriid, string barkod, string ad, double fiyat)
        {
            Sql("insert into tbl_urun (urunsira,kategoriid,urunbarkod,urunad,urunfiyat) values (1,@0,@1,@2,@3)", kategoriid, barkod, ad, fiyat);
            return Deger("select max(urunid) from tbl_urun");
        }

        // --- formlar ----------------------------------------------------------------------
        public static object Cagir(object nesne, string metot, params object[] degerler)
        {
            // Only non-public instance methods are found. A missing name makes GetMethod return
            // null, which fails here.
            return nesne.GetType().GetMethod(metot, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(nesne, degerler);
        }

        public static T Bul<T>(Control form, string ad) where T : Control
        {
            // The search includes nested containers, and it throws unless exactly one control has
            // the name.
            return (T)form.Controls.Find(ad, true).Single();
        }

        public static void Pompala(int ms = 300)
        {
            var son = DateTime.Now.AddMilliseconds(ms);
            // Processes window messages and timer ticks for a fixed time instead of waiting for a
            // condition.
            while (DateTime.Now < son) { Application.DoEvents(); Thread.Sleep(10); }
        }

        public static bool Acik(string ad)
        {
            return Application.OpenForms.Cast<Form>().Any(f => f.Name == ad && !f.IsDisposed);
        }

        public static void FormlariKapat()
        {
            // Copied to a list first because disposing a form changes OpenForms while it is being
            // looped over.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Dispose();
            }
            Form_Siparis.kasaid = Form_Siparis.kartno = Form_Siparis.muhasebeid = "";
            Pompala(100);
        }

        public static T Goster<T>(T form) where T : Form
        {
            form.Show();
            Pompala();
            return form;
        }

        /// <summary>Runs the action and answers every message box it opens with its first
        /// button (OK); returns the texts shown.</summary>
        public static List<string> Mesajlar(Action islem)
        {
            var mesajlar = new List<string>();
            // A Windows Forms timer ticks on the UI thread even inside a message box's modal loop.
            // That is what lets it close the box.
            var zamanlayici = new System.Windows.Forms.Timer { Interval = 100 };
            zamanlayici.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Only the runtime's visible message box form counts. Its text is read from a
                    // private field.
                    if (f.GetType().Name != "MessageBoxForm" || !f.Visible) continue;
                    mesajlar.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.DialogResult = DialogResult.OK;
                }
            };
            zamanlayici.Start();
            // Pumping after the action also catches boxes opened by work the action queued.
            try { islem(); Pompala(); }
            finally { zamanlayici.Dispose(); }
            return mesajlar;
        }

        /// <summary>Clicks the middle of the cell as the pointer does: down, up and click through
        /// the grid's own mouse handling, then lets queued work run.</summary>
        public static void HucreTikla(DataGridView grid, int satir, string sutun)
        {
            var hucre = grid.GetCellDisplayRectangle(grid.Columns[sutun].Index, satir, false);
            // One left click at the centre of the cell's visible rectangle.
            var e = new MouseEventArgs(MouseButtons.Left, 1, hucre.X + hucre.Width / 2, hucre.Y + hucre.Height / 2, 0);
            foreach (string olay in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                Cagir(grid, olay, e);
            Pompala();
        }

        public static void OgeTikla(ListView liste, string ad)
        {
            liste.SelectedItems.Clear();
            liste.Items[ad].Selected = true;
            // The click position is fixed at (1,1); the handler acts on the selection set just
            // above.
            Cagir(liste, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
        }

        public static void TusBas(Control kontrol, Keys tus)
        {
            Cagir(kontrol, "OnKeyDown", new KeyEventArgs(tus));
        }

        // --- SMS kutusu ve fişler ---------------------------------------------------------
        public static string[] Sms()
        {
            string dosya = Path.Combine(VarKlasoru, "sms_outbox.txt");
            // No outbox file yet means no messages, and an empty array is returned.
            return File.Exists(dosya) ? File.ReadAllLines(dosya) : new string[0];
        }

        /// <summary>Runs the action and returns the text of each receipt it printed (CUPS-PDF).</summary>
        public static List<string> Fisler(Action islem, int beklenen = 1)
        {
            Directory.CreateDirectory(PdfKlasoru);
            // Files already in the folder are excluded, so only this action's receipts are
            // returned.
            var once = new HashSet<string>(Directory.GetFiles(PdfKlasoru));
            islem();
            var son = DateTime.Now.AddSeconds(30);
            List<string> yeni;
            do
            {
                Pompala(200);
                // Sorted by the numeric job number in the file name, so job_10 comes after job_9.
                // A file without "job_" and digits in its name makes int.Parse throw.
                yeni = Directory.GetFiles(PdfKlasoru).Where(f => !once.Contains(f)).OrderBy(f => int.Parse(Regex.Match(f, @"job_(\d+)").Groups[1].Value)).ToList();
            } while (yeni.Count < beklenen && DateTime.Now < son);
            // Extra time so the newest file is fully written before it is read.
            Pompala(1000);
            return yeni.Select(PdfMetni).ToList();
        }

        static string PdfMetni(string dosya)
        {
            // -layout keeps column alignment, and "-" sends the text to standard output.
            var p = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + dosya + "\" -") { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = System.Text.Encoding.UTF8 });
            string metin = p.StandardOutput.ReadToEnd();
            // Output is read before waiting, so a full pipe cannot block the process from exiting.
            p.WaitForExit();
            return metin;
        }
    }
}
