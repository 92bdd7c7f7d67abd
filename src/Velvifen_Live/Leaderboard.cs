// PLACEHOLDER: replaced by the real screen.
using System.Windows.Forms;

namespace Typing_Master.Velvifen_Live
{
    public class Leaderboard : Form
    {
        public Leaderboard(int method, string examName)
        {
        }
    }
}
