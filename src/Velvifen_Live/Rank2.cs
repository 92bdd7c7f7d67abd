// PLACEHOLDER: replaced by the real screen.
using System.Windows.Forms;

namespace Typing_Master.Velvifen_Live
{
    public class Rank2 : Form
    {
        public Rank2(int examId)
        {
        }
    }
}
