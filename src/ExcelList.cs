// PLACEHOLDER: replaced by the real screen.
using System.Windows.Forms;

namespace Typing_Master
{
    public class ExcelList : Form
    {
        public ExcelList(int activate)
        {
        }
    }
}
