// PLACEHOLDER: replaced by the real screen.
using System.Windows.Forms;

namespace Typing_Master
{
    public class Key : Form
    {
        public Key(int typeValue, int from)
        {
        }
    }
}
