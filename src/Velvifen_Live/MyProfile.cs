// PLACEHOLDER: replaced by the real screen.
using System.Windows.Forms;

namespace Typing_Master.Velvifen_Live
{
    public class MyProfile : Form
    {
        public MyProfile()
        {
        }
    }
}
