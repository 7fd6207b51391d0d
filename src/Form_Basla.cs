namespace İstekOkullarıKantinMatik
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using Microsoft.Win32;

    public class Form_Basla : Form
    {
        private System.ComponentModel.IContainer components = null;

        private Mysql db = new Mysql();
        private Sorgu sorgu = new Sorgu();
        private Timer timer_beklet;

        public Form_Basla()
        {
            this.InitializeComponent();
        }

        private void Form_Basla_Load(object sender, EventArgs e)
        {
            // The installer is waited for, so the setup in timer_beklet_Tick, which expects the
            // MySQL folder to exist, starts only after it has finished.
            if (!System.IO.Directory.Exists(@"C:\IstekOkullariKantinMatik\MySQL"))
            {
                System.Diagnostics.Process.Start(Application.StartupPath + @"\KantinMatikGerekli.exe").WaitForExit();
            }

            // CreateSubKey opens the key if it already exists; the key is closed when the block
            // ends.
            using (RegistryKey anahtar = Registry.CurrentUser.CreateSubKey("KantinMatik"))
            {
                // Writes an empty adminid only when none is stored, so a value kept from an earlier
                // run survives.
                if (anahtar.GetValue("adminid") == null) anahtar.SetValue("adminid", "");
            }

            // The first Tick comes five seconds after Load, because Interval is 5000 ms.
            timer_beklet.Enabled = true;
        }

        /// <summary>
        /// Runs on the UI thread. Every CMD call blocks it until that command exits, so the splash
        /// stays frozen through the whole setup.
        /// </summary>
        private void timer_beklet_Tick(object sender, EventArgs e)
        {
            //Windows başlat komut satırı modu aktifleştir
            CMD(@"REG add HKCU\Software\Policies\Microsoft\Windows\System /v DisableCMD /t REG_DWORD /d 0 /f");

            // MySQl hizmeti install ediliyor
            CMD(@"C:\IstekOkullariKantinMatik\MySQL\bin\mysqld --install KantinMatikDBServer --defaults-file=""C:\IstekOkullariKantinMatik\MySQL\my.ini""");
            // Each CMD call waits for its command to finish, so the service is registered before
            // it is started and started before the password is set. Exit codes are not read, so
            // later steps run even if one fails.
            CMD(@"net start KantinMatikDBServer");
            CMD(@"mysqladmin -uroot -hlocalhost password ""DB_PASSWORD_PLACEHOLDER""");

            // MySQL database oluşturuluyor
            db.db_olustur();
            db.db_connect();

            // None of the CREATE TABLE statements use IF NOT EXISTS. On a later launch MySQL
            // rejects each one for a table that already exists.
            String admin = @"CREATE TABLE `tbl_admin` (
                  `adminid` int(11) NOT NULL AUTO_INCREMENT,
                  `adminuser` varchar(50) COLLATE utf8_turkish_ci DEFAULT NULL,
                  `adminpass` varchar(50) COLLATE utf8_turkish_ci DEFAULT NULL,
                  `adminad` varchar(255) COLLATE utf8_turkish_ci DEFAULT NULL,
                  `admintel` varchar(10) COLLATE utf8_turkish_ci DEFAULT NULL,
                  `admincinsiyet` enum('K','E') COLLATE utf8_turkish_ci DEFAULT NULL,
                  PRIMARY KEY(`adminid`)
                ) ENGINE=MyISAM AUTO_INCREMENT = 1 DEFAULT CHARSET = utf8 COLLATE=utf8_turkish_ci;";
            // MyISAM has no transactions or foreign keys. Links such as tbl_kasadetay.kasaid and
            // urunid are not enforced by the server.
            db.sql_query(admin);

            // firmaid has no AUTO_INCREMENT, so every insert must supply it.
            String ayar = @"CREATE TABLE `tbl_ayar` (
                  `firmaid` int(11) NOT NULL,
                  `yaziciad` varchar(255) COLLATE utf8_turkish_ci DEFAULT NULL,
                  PRIMARY KEY(`firmaid`)
                ) ENGINE = MyISAM AUTO_INCREMENT = 1 DEFAULT CHARSET = utf8 COLLATE = utf8_turkish_ci;";
            db.sql_query(ayar);

            // double(11,2) keeps 11 digits, 2 after the point, so the largest total is
            // 999999999.99.
            String gunsonu = @"CREATE TABLE `tbl_gunsonu` (
                  `gunsonuid` int(11) NOT NULL AUTO_INCREMENT,
                  `onaysiparistutar` double(11,2) DEFAULT '0.00',
                  `onaysiparissayi` int(11) DEFAULT '0',
                  `iptalsiparistutar` double(11,2) DEFAULT '0.00',
                  `iptalsiparissayi` int(11) DEFAULT '0',
                  `satilanurunsayi` int(11) DEFAULT '0',
                  `ikramurunsayi` int(11) DEFAULT '0',
                  `iptalurunsayi` int(11) DEFAULT '0',
                  `yuklenenbakiye` double(11,2) DEFAULT '0.00',
                  `gunsonutarih` datetime DEFAULT NULL,
                  PRIMARY KEY (`gunsonuid`)
                ) ENGINE=MyISAM AUTO_INCREMENT=1 DEFAULT CHARSET=utf8 COLLATE=utf8_turkish_ci;";
            db.sql_query(gunsonu);

            // kartno is not unique here, so the same card can appear in many rows.
            String kart = @"CREATE TABLE `tbl_kart` (
                  `okumaid` int(11) NOT NULL AUTO_INCREMENT,
                  `kartno` varchar(50) COLLATE utf8_turkish_ci DEFAULT NULL,
                  `tarihsaat` datetime DEFAULT NULL,
                  `gunsonu` enum('Y','N') COLLATE utf8_turkish_ci DEFAULT 'N',
                  `gunsonuzaman` datetime DEFAULT NULL,
                  PRIMARY KEY (`okumaid`)
                ) ENGINE=MyISAM AUTO_INCREMENT=1 DEFAULT CHARSET=utf8 COLLATE=utf8_turkish_ci;";
            db.sql_query(kart);

            // Each gunsonu column accepts only 'Y' or 'N' and starts at 'N'. gunsonuzaman is a
            // separate column beside it.
            String kasa = @"CREATE TABLE `tbl_kasa` (
                  `kasaid` int(11) NOT NULL AUTO_INCREMENT,
                  `kartno` varchar(50) COLLATE utf8_turkish_ci DEFAULT NULL,
                  `ogrenciid` int(11) DEFAULT NULL,
                  `tutar` float(11,2) DEFAULT NULL,
                  `onay` enum('Y','N') COLLATE utf8_turkish_ci DEFAULT 'N',
                  `onaytarih` datetime DEFAULT NULL,
                  `iptal` enum('Y','N') COLLATE utf8_turkish_ci DEFAULT 'N',
                  `iptaltarih` datetime DEFAULT NULL,
                  `gunsonu` enum('Y','N') COLLATE utf8_turkish_ci DEFAULT 'N',
                  `gunsonuzaman` datetime DEFAULT NULL,
                  PRIMARY KEY (`kasaid`)
                ) ENGINE=MyISAM AUTO_INCREMENT=1 DEFAULT CHARSET=utf8 COLLATE=utf8_turkish_ci;";
            db.sql_query(kasa);

            String kasadetay = @"CREATE TABLE `tbl_kasadetay` (
                  `kasadetayid` int(11) NOT NULL AUTO_INCREMENT,
                  `kasaid` int(11) NOT NULL,
                  `urunid` int(11) NOT NULL,
                  `adet` float(11,2) DEFAULT NULL,
                  `fiyat` float(11,2) DEFAULT NULL,
                  `ikram` enum('Y','N') COLLATE utf8_turkish_ci DEFAULT 'N',
                  `onay` enum('Y','N') COLLATE utf8_turkish_ci DEFAULT 'N',
                  `onaytarih` datetime DEFAULT NULL,
                  `iptal` enum('Y','N') COLLATE utf8_turkish_ci DEFAULT 'N',
                  `iptaltarih` datetime DEFAULT NULL,
                  `degistirme` enum('Y','N') COLLATE utf8_turkish_ci DEFAULT 'N',
                  `gunsonu` enum('Y','N') COLLATE utf8_turkish_ci DEFAULT 'N',
                  `gunsonuzaman` datetime DEFAULT NULL,
                  PRIMARY KEY (`kasadetayid`)
                ) ENGINE=MyISAM AUTO_INCREMENT=1 DEFAULT CHARSET=utf8 COLLATE=utf8_turkish_ci;";
            db.sql_query(kasadetay);

            String muhasebe = @"CREATE TABLE `tbl_muhasebe` (
                  `muhasebeid` int(11) NOT NULL AUTO_INCREMENT,
                  `adminid` int(11) NOT NULL DEFAULT '0',
                  `kartno` varchar(50) COLLATE utf8_turkish_ci DEFAULT NULL,
                  `ogrenciid` int(11) NOT NULL DEFAULT '0',
                  `kartbakiye` float(11,2) DEFAULT '0.00',
                  `yuklenenbakiye` float(11,2) DEFAULT NULL,
                  `toplambakiye` float(11,2) DEFAULT NULL,
                  `muhasebetarihsaat` datetime DEFAULT NULL,
                  `gunsonu` enum('Y','N') COLLATE utf8_turkish_ci DEFAULT 'N',
                  `gunsonuzaman` datetime DEFAULT NULL,
                  PRIMARY KEY (`muhasebeid`)
                ) ENGINE=MyISAM AUTO_INCREMENT=1 DEFAULT CHARSET=utf8 COLLATE=utf8_turkish_ci;";
            db.sql_query(muhasebe);

            String ogrenci = @"CREATE TABLE `tbl_ogrenci` (
                  `ogrenciid` int(11) NOT NULL AUTO_INCREMENT,
                  `ogrenciad` varchar(255) COLLATE utf8_turkish_ci DEFAULT NULL,
                  `ogrencisinif` varchar(50) COLLATE utf8_turkish_ci DEFAULT NULL,
                  `ogrencinumara` varchar(50) COLLATE utf8_turkish_ci DEFAULT NULL,
                  `ogrencitel` varchar(10) COLLATE utf8_turkish_ci DEFAULT NULL,
                  `ogrencicinsiyet` enum('K','E') COLLATE utf8_turkish_ci DEFAULT NULL,
                  `velitel` varchar(255) COLLATE utf8_turkish_ci DEFAULT NULL,
                  `kartno` varchar(50) COLLATE utf8_turkish_ci DEFAULT '0',
                  `kartbakiye` float(11,2) DEFAULT '0.00',
                  `kartlimit` float(11,2) DEFAULT '0.00',
                  `karteksibakiye` float(11,2) DEFAULT '0.00',
                  `ogrencitarihsaat` datetime DEFAULT NULL,
                  `ograncidurum` enum('true','false') COLLATE utf8_turkish_ci DEFAULT 'true',
                  `ogrenciadmin` int(11) DEFAULT NULL,
                  PRIMARY KEY (`ogrenciid`)
                ) ENGINE=MyISAM AUTO_INCREMENT=1 DEFAULT CHARSET=utf8 COLLATE=utf8_turkish_ci;";
            db.sql_query(ogrenci);

            // The key is the varchar sayfaurl, so two pages cannot share a URL.
            String sayfa = @"CREATE TABLE `tbl_sayfa` (
                  `sayfaurl` varchar(50) COLLATE utf8_turkish_ci NOT NULL,
                  `sayfaad` varchar(50) COLLATE utf8_turkish_ci DEFAULT NULL,
                  `sayfaaciklama` varchar(255) COLLATE utf8_turkish_ci DEFAULT NULL,
                  `sayfatur` enum('USTLINK','ALTLINK') COLLATE utf8_turkish_ci DEFAULT NULL,
                  `sayfaust` varchar(50) COLLATE utf8_turkish_ci DEFAULT NULL,
                  `sayfaicon` varchar(50) COLLATE utf8_turkish_ci DEFAULT NULL,
                  `sayfasira` int(11) DEFAULT NULL,
                  PRIMARY KEY (`sayfaurl`)
                ) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_turkish_ci;";
            db.sql_query(sayfa);

            String sms = @"CREATE TABLE `tbl_sms` (
                  `smsid` int(11) NOT NULL AUTO_INCREMENT,
                  `numara` varchar(50) COLLATE utf8_turkish_ci DEFAULT NULL,
                  `metin` text COLLATE utf8_turkish_ci,
                  `zaman` datetime DEFAULT NULL,
                  `gonderildi` enum('Y','N') COLLATE utf8_turkish_ci DEFAULT 'N',
                  PRIMARY KEY (`smsid`)
                ) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_turkish_ci;";
            db.sql_query(sms);

            String urun = @"CREATE TABLE `tbl_urun` (
                  `urunid` int(11) NOT NULL AUTO_INCREMENT,
                  `urunsira` int(11) DEFAULT NULL,
                  `kategoriid` int(11) NOT NULL,
                  `urunbarkod` varchar(50) COLLATE utf8_turkish_ci DEFAULT NULL,
                  `urunad` varchar(255) COLLATE utf8_turkish_ci DEFAULT NULL,
                  `urunfiyat` float(11,2) DEFAULT NULL,
                  `urunsil` enum('Y','N') COLLATE utf8_turkish_ci DEFAULT 'N',
                  PRIMARY KEY (`urunid`)
                ) ENGINE=MyISAM AUTO_INCREMENT=1 DEFAULT CHARSET=utf8 COLLATE=utf8_turkish_ci;";
            db.sql_query(urun);
            
            // This table has no primary key, so identical rows are accepted.
            String urunbarkod = @"CREATE TABLE `tbl_urunbarkod` (
                  `Barkod` double DEFAULT NULL,
                  `Ad` varchar(255) COLLATE utf8_turkish_ci DEFAULT NULL
                ) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_turkish_ci;";
            db.sql_query(urunbarkod);

            String urunkategori = @"CREATE TABLE `tbl_urunkategori` (
                  `kategoriid` int(11) NOT NULL AUTO_INCREMENT,
                  `kategorisira` int(11) DEFAULT NULL,
                  `kategoriad` varchar(50) COLLATE utf8_turkish_ci DEFAULT NULL,
                  `kategorisil` enum('Y','N') COLLATE utf8_turkish_ci DEFAULT 'N',
                  PRIMARY KEY (`kategoriid`)
                ) ENGINE=MyISAM AUTO_INCREMENT=1 DEFAULT CHARSET=utf8 COLLATE=utf8_turkish_ci;";
            db.sql_query(urunkategori);

            // Row 1 is fixed by explicit id. On a later launch the duplicate primary key rejects
            // it, so it is never inserted twice.
            String dukkan = @"insert into tbl_ogrenci (ogrenciid,ogrenciad,kartno) value ('1','DÜKKAN','1')";
            db.sql_query(dukkan);

            db.Close();

            // Without this the timer would fire again five seconds later and repeat the whole
            // setup.
            timer_beklet.Enabled = false;
            // The form is hidden, not closed, so it and its components stay alive while the main
            // screen is open.
            this.Hide();
            Form_AnaSayfa f = new Form_AnaSayfa();
            sorgu.form_kontrol(f);


        }

        public void CMD(string Komut)
        {
            // "/C" makes cmd run the one command and then exit, which lets WaitForExit return.
            System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo("cmd.exe", "/C " + Komut);
            info.CreateNoWindow = true;
            // CreateNoWindow only takes effect when UseShellExecute is false.
            info.UseShellExecute = false;

            System.Diagnostics.Process p = System.Diagnostics.Process.Start(info);
            // There is no timeout. A command that never exits keeps the calling thread waiting
            // forever.
            p.WaitForExit();
            // Releases the process handle once the command has finished.
            p.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Basla));
            this.timer_beklet = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer_beklet
            // 
            this.timer_beklet.Interval = 5000;
            this.timer_beklet.Tick += new System.EventHandler(this.timer_beklet_Tick);
            // 
            // Form_Basla
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.BackgroundImage = global::İstekOkullarıKantinMatik.Properties.Resources.logo_golgesiz;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(422, 440);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_Basla";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "İstek Okulları KantinMatik";
            this.TransparencyKey = System.Drawing.SystemColors.ActiveCaption;
            this.Load += new System.EventHandler(this.Form_Basla_Load);
            this.ResumeLayout(false);

		}
    }
}
