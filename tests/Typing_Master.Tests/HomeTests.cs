/*
 * Checks how Home sizes passages for each exam and opens Practice, how it lists passages on load,
 * and how the Adv start page's online choice opens Home. Passages are read from the Paragraphs
 * folder beside the test binaries, with trailing whitespace removed. With builds a Home with the
 * chosen language and exam radio buttons checked, and the sizers use these to pick an exam's
 * length. Settings that a test changes are put back in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Typing_Master.Tests
{
    public class HomeTests
    {
        static string Passage(string folder, string file)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Paragraphs", folder, file);
            return File.ReadAllText(path).TrimEnd();
        }

        static string Passage(string language)
        {
            // rb_English picks English paragraph 1, and any other language picks the Hindi one.
            return language == "rb_English" ? Passage("English/Paragraphs", "Paragraph 01.txt") : Passage("Hindi/Without Alt", "Paragraph 01.txt");
        }

        // A Home that is never shown, with one language and one exam type checked.
        static Home With(string exam, string language)
        {
            var home = new Home(1, 0, 0);
            // rb_English is cleared when another language is asked for, and then the requested
            // buttons are checked.
            TestUi.Get<RadioButton>(home, "rb_English").Checked = language == "rb_English";
            TestUi.Get<RadioButton>(home, language).Checked = true;
            TestUi.Get<RadioButton>(home, exam).Checked = true;
            return home;
        }

        [Theory]
        [InlineData("rb_sscLdc", "rb_English", 1890)]
        [InlineData("rb_kvs", "rb_Hindi", 1750)]
        public void SetSizeForSsc_RepeatsAShortPassageAndCutsAtTheExamLength(string exam, string language, int size)
        {
            string p = Passage(language);
            // The passage must be over 100 characters short of the exam size, so that the sizer
            // has to repeat it.
            Assert.True(p.Length + 100 < size);

            string sized = With(exam, language).SetSizeForSsc(p);

            // The repeats are joined by one space and the result is cut to exactly the exam
            // length, e.g. 1890 characters for SSC LDC in English.
            Assert.Equal(size, sized.Length);
            Assert.StartsWith(p + " " + p.Substring(0, 20), sized);
        }

        [Theory]
        [InlineData("rb_DdcPa", "rb_English", 10, 1100)]
        [InlineData("rb_HcLdc", "rb_English", 5, 250)]
        [InlineData("rb_NTPC_Word", "rb_English", 10, 300)]
        [InlineData("rb_NTPC_Word", "rb_Hindi", 10, 250)]
        public void SetSizeOfContent_TakesTheExamsWordCount(string exam, string language, int minutes, int words)
        {
            string sized = With(exam, language).SetSizeOfContent(Passage(language), minutes);

            // Words are counted as runs between spaces, so 10 minutes of DDC PA in English must
            // give 1100 of them.
            Assert.Equal(words, sized.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Length);
        }

        // Blank text can't grow by doubling to the exam's length: every sizer gives it back empty.
        [Fact]
        public void SizersGiveBlankTextBackEmpty()
        {
            var home = With("rb_sscLdc", "rb_English");
            Assert.Equal("", home.SetSizeForSsc(" \n "));
            Assert.Equal("", home.SetSizeOfContent(" ", 10));
            Assert.Equal("", home.SetSizeForJharkhand("\r\n"));
            Assert.Equal("", home.SetSizeForRPSC(" ", 10));
            Assert.Equal("", home.SetSizeRSSBLDC(" ", 10));
            Assert.Equal("", home.SetSizeOfPunjabHaryanHC(" "));
        }

        // Practice repeats a text shorter than 1500 characters; a longer English one goes as it is.
        [Fact]
        public void PracticeTakesALongEnglishTextAsItIs()
        {
            TestUi.RunFromProgramFolder();
            var home = With("rb_HcLdc", "rb_English");
            string text = string.Join(" ", Enumerable.Repeat(Passage("rb_English"), 3));
            // Three copies joined are at least 1500 characters long, so Practice should not repeat
            // the text.
            Assert.True(text.Length >= 1500);
            TestUi.Get<RichTextBox>(home, "txt_Content").Text = text;

            Assert.Contains("Practice", TestUi.CloseDialogs(() => TestUi.Call(home, "button3_Click_1", null, EventArgs.Empty)));
            string content = TestUi.Get<string>(home, "Content");
            Assert.StartsWith(text.Substring(0, 40), content);
            // Content may grow, but it must stay under 1.5 times the text, which shows it was not
            // doubled.
            Assert.True(content.Length >= 1500 && content.Length < 1.5 * text.Length);
        }

        // Home_Load lists the passage folders next to the exe and shows the first passage.
        [Fact]
        public void HomeLoad_FillsTheListFromTheParagraphFolders()
        {
            TestUi.RunFromProgramFolder();
            string language = Properties.Settings.Default.Language;
            // With an empty Language setting, Home_Load must list the English passages.
            Properties.Settings.Default.Language = "";
            var home = new Home(1, 0, 0);
            try
            {
                TestUi.CloseDialogs(() => TestUi.Call(home, "Home_Load", null, EventArgs.Empty));

                var list = TestUi.Get<ListBox>(home, "listBox1");
                Assert.Equal(new[] { "Paragraph 01.txt", "Paragraph 02.txt" }, list.Items.Cast<string>());
                Assert.StartsWith(Passage("English/Paragraphs", "Paragraph 01.txt").Substring(0, 40), TestUi.Get<RichTextBox>(home, "txt_Content").Text);
            }
            finally
            {
                home.Dispose();
                Properties.Settings.Default.Language = language;
            }
        }

        // Adv is FrontPage with Adv = 1: its online choice opens Home(1, 1, 1), which opens Login,
        // and hides the page.
        [Fact]
        public void Adv_OnlineTest_OpensHomeWithAdvAndOnlineSet()
        {
            TestUi.RunFromProgramFolder();
            // Homes that are already open are remembered, so the one the click opens can be found
            // as the single new one.
            var before = Application.OpenForms.OfType<Home>().ToList();
            var start = new Adv();
            start.Show();
            try
            {
                TestUi.Call(start, "btn_online_Click", null, EventArgs.Empty);
                Home home = Application.OpenForms.OfType<Home>().Except(before).Single();
                // Home's load timer clicks its online menu; the Login it opens is closed here.
                var shown = TestUi.CloseDialogs(() =>
                {
                    // Pumps messages for about one second (40 x 25 ms) so that Home's load timer
                    // can fire and open Login.
                    for (int i = 0; i < 40; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(25); }
                });

                Assert.Contains(shown, text => text.StartsWith("Velvifen Typing Software: V:"));
                Assert.False(start.Visible);
                Assert.Equal(1, TestUi.Get<int>(home, "_Adv"));
                Assert.Equal(1, TestUi.Get<int>(home, "_olT"));
                Assert.Equal(1, TestUi.Get<int>(home, "TypeValue"));
                home.Dispose();
            }
            finally
            {
                start.Dispose();
            }
        }
    }
}
