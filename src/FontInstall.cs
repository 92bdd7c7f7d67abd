// PLACEHOLDER: replaced by the real screen.
using System.Windows.Forms;

namespace Typing_Master
{
    public class FontInstall : Form
    {
        public FontInstall()
        {
        }
    }
}
