// PLACEHOLDER: replaced by the real screen.
using System.Windows.Forms;

namespace Typing_Master
{
    public class AfterActivation : Form
    {
        public AfterActivation(int typeValue, int a, int b)
        {
        }
    }
}
