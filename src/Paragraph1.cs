// PLACEHOLDER: replaced by the real screen.
using System.Windows.Forms;

namespace Typing_Master
{
    public class Paragraph1 : Form
    {
        public Paragraph1(string content, string language, string minutes, string fontName, int activate, int online, int examId, string examName, string extra1 = "", string extra2 = "")
        {
        }
    }
}
