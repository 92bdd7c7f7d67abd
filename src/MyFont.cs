/*
 * Loads font files that sit beside the executable into private font collections and makes fonts
 * from them. Each of the four loaders builds a new collection from one file in the executable's
 * directory. Create turns the first family of a collection into a regular-style font of the
 * requested size.
 */
using System.Drawing.Text;

namespace Typing_Master
{
    class MyFont
    {
        public static PrivateFontCollection Kruti()
        {
            string dir = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            // The path is joined with a backslash, so it uses Windows directory syntax; the other
            // loaders build their paths the same way.
            string fileName = dir + @"\KrutiDev010.ttf";
            PrivateFontCollection fonts = new PrivateFontCollection();
            // A missing file makes this call throw, so the font file has to ship next to the
            // executable.
            fonts.AddFontFile(fileName);
            return fonts;
        }
        public static PrivateFontCollection Dev()
        {
            string dir = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            string fileName = dir + @"\DevLys 010.ttf";
            PrivateFontCollection fonts = new PrivateFontCollection();
            fonts.AddFontFile(fileName);
            return fonts;
        }
        public static PrivateFontCollection English()
        {
            string dir = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            string fileName = dir + @"\Calibri.ttf";
            PrivateFontCollection fonts = new PrivateFontCollection();
            fonts.AddFontFile(fileName);
            return fonts;
        }
        public static PrivateFontCollection Mangal()
        {
            string dir = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            string fileName = dir + @"\mangal.ttf";
            PrivateFontCollection fonts = new PrivateFontCollection();
            fonts.AddFontFile(fileName);
            return fonts;
        }

        /// <summary>
        /// A font of the collection's family. Mono's libgdiplus can't measure a font loaded into a
        /// private collection (it throws FontFamilyNotFound); there the installed font of the same
        /// family name stands in.
        /// </summary>
        public static System.Drawing.Font Create(PrivateFontCollection fonts, float size)
        {
            try
            {
                // The em height is read only as a probe: its value is discarded, and a failure
                // here goes to the catch before any font is built.
                fonts.Families[0].GetEmHeight(System.Drawing.FontStyle.Regular);
                return new System.Drawing.Font(fonts.Families[0], size, System.Drawing.FontStyle.Regular);
            }
            catch (System.ArgumentException)
            {
                // Building from the family name alone still reads Families[0], so an empty
                // collection would throw here, outside any catch.
                return new System.Drawing.Font(fonts.Families[0].Name, size, System.Drawing.FontStyle.Regular);
            }
        }
    }
}
