using System.Windows.Forms;
using Xunit;

namespace Typing_Master.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void MessageBoxIsClosed()
        {
            var shown = TestUi.CloseDialogs(() => MessageBox.Show("hello there"));
            Assert.Contains("hello there", shown);
        }
    }
}
