// PLACEHOLDER: replaced by the real screen.
using System.Windows.Forms;

namespace Typing_Master
{
    public class SSC : Form
    {
        public SSC(string content, string language, string minutes, string fontName, int activate, int online, int examId, string examName)
        {
        }
    }
}
