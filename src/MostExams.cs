// PLACEHOLDER: replaced by the real screen.
using System.Windows.Forms;

namespace Typing_Master
{
    public class MostExams : Form
    {
        public MostExams(string content, string language, string minutes, string fontName, int activate, string examType, int online, int examId, int mode = 0, string audioPath = "", string exerciseName = "", double rate = 1, string lockSpeed = "False")
        {
        }
    }
}
