using System;
using System.Configuration;
using System.Windows.Forms;

namespace İstekOkullarıKantinMatik
{
    static class Program
    {
        //Kantin Panosu Adresleri App.config Dosyasından Okunuyor
        public static string dosyayolu = ConfigurationManager.AppSettings["dosyayolu"]; //Öğrenci Fotoğrafları
        /// <summary>
        /// Both settings are read once, when Program is first used. A missing key leaves the field
        /// null.
        /// </summary>
        public static string phpconfig = ConfigurationManager.AppSettings["phpconfig"]; //islem.php

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form_Basla());
        }
    }
}
