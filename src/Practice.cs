// PLACEHOLDER: replaced by the real screen.
using System.Windows.Forms;

namespace Typing_Master
{
    public class Practice : Form
    {
        public Practice(string content, string fontName, int activate, int online)
        {
        }
    }
}
