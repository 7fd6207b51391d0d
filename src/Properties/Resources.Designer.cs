namespace İstekOkullarıKantinMatik.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// Resources.resx içindeki resimlere erişim (logo_golgesiz ve resimyok boş yer tutuculardır).
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan = new ResourceManager("İstekOkullarıKantinMatik.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap logo_golgesiz
        {
            get { return (Bitmap)resourceMan.GetObject("logo_golgesiz"); }
        }

        internal static Bitmap resimyok
        {
            get { return (Bitmap)resourceMan.GetObject("resimyok"); }
        }
    }
}
