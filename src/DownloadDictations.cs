// PLACEHOLDER: replaced by the real screen.
using System.Windows.Forms;

namespace Typing_Master
{
    public class DownloadDictations : Form
    {
        public DownloadDictations(string language, int a, int activate)
        {
        }
    }
}
