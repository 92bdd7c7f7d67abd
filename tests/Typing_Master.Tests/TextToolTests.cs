using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Typing_Master.Tests
{
    public class TextToolTests
    {
        [DllImport("libc")]
        static extern int symlink(string target, string link);

        [DllImport("libc")]
        static extern int unlink(string path);

        // FindAltKeys (Alt+F8 in Home) in Steno mode with English: Load, +, − and Save go through
        // the English steno folder, which FirstLoad lists and the buttons open by name.
        [Fact]
        public void FindAltKeysStepsThroughAndSavesTheEnglishStenoFiles()
        {
            TestUi.RunFromProgramFolder();
            string english = Path.GetFullPath("D:/Velvifen Online Ex/English"), hindi = Path.GetFullPath("D:/Velvifen Online Ex/Hindi");
            Directory.CreateDirectory(english);
            Directory.CreateDirectory(hindi);
            // Mono's Directory calls take the code's backslashed folder as one name: a link under it.
            symlink(english, "D:\\Velvifen Online Ex\\English\\");
            File.WriteAllText(english + "/Ex-1.txt", "The first English steno passage of the set.");
            File.WriteAllText(english + "/Ex-2.txt", "The second English steno passage of the set.");
            try
            {
                var fak = new FindAltKeys();
                TestUi.Call(fak, "FindAltKeys_Load", null, EventArgs.Empty);
                TestUi.Get<RadioButton>(fak, "radioButton2").Checked = true;
                TestUi.Get<RadioButton>(fak, "rb_english").Checked = true;
                var name = TestUi.Get<Label>(fak, "lbl_ExName");
                var input = TestUi.Get<RichTextBox>(fak, "txt_input");

                TestUi.Call(fak, "button10_Click", null, EventArgs.Empty);
                Assert.Equal("Ex-1.txt", name.Text);
                TestUi.Call(fak, "button9_Click", null, EventArgs.Empty);
                Assert.Equal("Ex-2.txt", name.Text);
                Assert.StartsWith("The second", input.Text);
                TestUi.Call(fak, "button8_Click", null, EventArgs.Empty);
                Assert.Equal("Ex-1.txt", name.Text);

                input.Text = "The first English steno passage, corrected.";
                Assert.Contains("File saved.", TestUi.CloseDialogs(() => TestUi.Call(fak, "button11_Click", null, EventArgs.Empty)));
                Assert.Equal("The first English steno passage, corrected.", File.ReadAllText(english + "/Ex-1.txt", Encoding.Default));
                Assert.False(File.Exists(hindi + "/Ex-1.txt"));

                // Replace with an empty find box, and the hidden cut with a length past the end or
                // no number, leave the text as it is.
                TestUi.Get<TextBox>(fak, "txt_find").Text = "";
                TestUi.Call(fak, "button6_Click", null, EventArgs.Empty);
                Assert.Equal("The first English steno passage, corrected.", input.Text);
                var cut = TestUi.Get<TextBox>(fak, "textBox1");
                cut.Text = "500";
                TestUi.Call(fak, "button2_Click", null, EventArgs.Empty);
                Assert.Equal(input.Text, TestUi.Get<RichTextBox>(fak, "richTextBox1").Text);
                cut.Text = "ten";
                TestUi.Call(fak, "button2_Click", null, EventArgs.Empty);
                fak.Dispose();
            }
            finally
            {
                unlink("D:\\Velvifen Online Ex\\English\\");
                Directory.Delete(Path.GetDirectoryName(english), true);
            }
        }
    }
}
