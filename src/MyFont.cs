using System.Drawing.Text;

namespace Typing_Master
{
    /// <summary>
    /// Each method loads one bundled font file into a new collection, so the font is usable without
    /// installing it on the system.
    /// </summary>
    class MyFont
    {
        /// <summary>
        /// The caller owns the returned disposable collection; a missing file makes AddFontFile
        /// throw.
        /// </summary>
        public static PrivateFontCollection Kruti()
        {
            // The executable's folder is used, not the working directory, which can differ.
            string dir = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            string fileName = dir + @"\KrutiDev010.ttf";
            PrivateFontCollection pfr1 = new PrivateFontCollection();
            pfr1.AddFontFile(fileName);
            return pfr1;
        }
        public static PrivateFontCollection Dev()
        {
            string dir = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            string fileName = dir + @"\DevLys 010.ttf";
            PrivateFontCollection pfr1 = new PrivateFontCollection();
            pfr1.AddFontFile(fileName);
            return pfr1;
        }
        public static PrivateFontCollection English()
        {
            string dir = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            string fileName = dir + @"\Calibri.ttf";
            PrivateFontCollection pfr1 = new PrivateFontCollection();
            pfr1.AddFontFile(fileName);
            return pfr1;
        }
        public static PrivateFontCollection Mangal()
        {
            string dir = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            string fileName = dir + @"\mangal.ttf";
            PrivateFontCollection pfr1 = new PrivateFontCollection();
            pfr1.AddFontFile(fileName);
            return pfr1;
        }
    }
}
