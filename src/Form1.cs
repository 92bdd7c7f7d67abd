// PLACEHOLDER: replaced by the real screen.
using System.Windows.Forms;

namespace Typing_Master
{
    public class Form1 : Form
    {
        public Form1(string content, string language, string minutes, string fontName, string exerciseName, int activate, int online, int examId)
        {
        }
    }
}
