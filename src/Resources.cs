using System.Drawing;

namespace DALSALOR.Properties
{
    /// <summary>
    /// The images in Resources/, embedded in the assembly under their file names. The art is
    /// missing: each is a blank 24 by 24 placeholder.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap Load(string name)
        {
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream(name + ".png"));
        }

        internal static Bitmap customize { get { return Load("customize"); } }
        internal static Bitmap tuning { get { return Load("tuning"); } }
        internal static Bitmap logging { get { return Load("logging"); } }
        internal static Bitmap monitor { get { return Load("monitor"); } }
        internal static Bitmap home { get { return Load("home"); } }
        internal static Bitmap information { get { return Load("information"); } }
        internal static Bitmap setting { get { return Load("setting"); } }
        internal static Bitmap contacts { get { return Load("contacts"); } }
        internal static Bitmap group { get { return Load("group"); } }
        internal static Bitmap individual { get { return Load("individual"); } }
        internal static Bitmap all { get { return Load("all"); } }
        internal static Bitmap rx { get { return Load("rx"); } }
        internal static Bitmap rx_list { get { return Load("rx_list"); } }
        internal static Bitmap channels { get { return Load("channels"); } }
        internal static Bitmap zone { get { return Load("zone"); } }
        internal static Bitmap channel_analogue { get { return Load("channel_analogue"); } }
        internal static Bitmap channel_digital { get { return Load("channel_digital"); } }
        internal static Bitmap emergency { get { return Load("emergency"); } }
        internal static Bitmap encryption { get { return Load("encryption"); } }
        internal static Bitmap location { get { return Load("location"); } }
        internal static Bitmap tx { get { return Load("tx"); } }
        internal static Bitmap baseband { get { return Load("baseband"); } }
    }
}
