/*
 * Enables visual styles and runs FrontPage as the main form; the application ends when that form
 * closes.
 */
using System;
using System.Windows.Forms;

namespace Typing_Master
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrontPage());
        }
    }
}
