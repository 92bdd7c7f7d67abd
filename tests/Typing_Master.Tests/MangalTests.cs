using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Typing_Master.Tests
{
    public class MangalTests
    {
        // Raises the pad's own textBox1 KeyPress handler for each key, as typing does.
        static string Type(Form pad, string keys)
        {
            var box = TestUi.Get<TextBox>(pad, "textBox1");
            foreach (char k in keys)
            {
                var e = new KeyPressEventArgs(k);
                TestUi.Call(pad, "textBox1_KeyPress", box, e);
            }
            return box.Text;
        }

        // "fd": i-matra typed before its consonant (at the very start, so with fewer than four
        // characters); "Hk", "[k": half form + k; "ks": o-matra; "A": danda; Enter: a new line.
        [Fact]
        public void UnicodePadTurnsRemingtonKeysIntoHindi()
        {
            using (var pad = new Unicode())
            {
                Assert.Equal("कि", Type(pad, "fd"));
                Assert.Equal("किसान सभी को।\r\nखोज", Type(pad, "lku lHkh dksA\r[kkst"));

                // button1 turns the first key in textBox2 into its Hindi, and does nothing when
                // the box is empty.
                var keys = TestUi.Get<TextBox>(pad, "textBox2");
                TestUi.Call(pad, "button1_Click", null, EventArgs.Empty);
                keys.Text = "[";
                TestUi.Call(pad, "button1_Click", null, EventArgs.Empty);
                Assert.Equal("ख्\u200D", keys.Text);
            }
        }

        [Fact]
        public void MsWordTypingBoxConvertsLikeThePad()
        {
            using (var word = new MsWord())
            {
                Assert.Equal("कि", Type(word, "fd"));
                Assert.Equal("किसान सभी को।\r\nखोज", Type(word, "lku lHkh dksA\r[kkst"));
            }
        }

        [Fact]
        public void ConvertGAILGivesTheFormsTheFixUpsExpect()
        {
            var mc = new MangalConvert();
            Assert.Equal("क्ष्\u200D", mc.ConvertGAIL('{'));
            Assert.Equal("", mc.ConvertGAIL('\u0016'));
            Assert.Equal("क", mc.ConvertGAIL('क'));
        }

        // conv.htm's script run by node (tests/Typing_Master.Tests/conv.js), as the program drives
        // the page; skipped when node is missing.
        [Fact]
        public void ConvPageConvertsKrutiDevText()
        {
            string dir = Path.GetDirectoryName(new Uri(typeof(MangalTests).Assembly.CodeBase).LocalPath);
            string page = Path.Combine(dir, "conv.htm");
            string script = Path.GetFullPath(Path.Combine(dir, "../../../conv.js"));
            var samples = new[] { "fdlku fLFkfr", "dk;Z /kkfeZd", "egRo fu%lansg", ">ksaiM+h [k+kfyn fQ+j", "jk\"Vªh; vkbZ vkSj" };
            var expected = new[] { "किसान स्\u200Dथिति", "कार्य धार्मिक", "महत्\u200Dव निःसंदेह", "झोंपड़ी ख़ालिद फ़िर",
                "राष्\u200Dट्रीय आई और" };
            Process node;
            try
            {
                node = Process.Start(new ProcessStartInfo("node", "\"" + script + "\" \"" + page + "\"")
                {
                    UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true,
                    StandardOutputEncoding = Encoding.UTF8
                });
            }
            catch (System.ComponentModel.Win32Exception) { return; }
            var input = new StreamWriter(node.StandardInput.BaseStream, new UTF8Encoding(false));
            input.Write(string.Join("\n", samples));
            input.Close();
            string output = node.StandardOutput.ReadToEnd();
            node.WaitForExit();
            Assert.Equal(string.Join("\n", expected), output);
        }
    }
}
