/*
 * Turns each keystroke in the upper text box into Devanagari text, then repairs the order of vowel
 * signs in the last few characters after every key. textBox1_KeyPress appends the string that
 * mc.ConvertGAIL gives for the key and takes the last four characters as a tail. It passes the
 * tail to ChangeMatra when it holds ि and to ChangeAAkiMatra when it holds ा, and both write their
 * result straight back into textBox1.Text. The lower box changes only through the two buttons.
 * KrutitoUnicode drives a hidden WebBrowser page to convert text, and ProgrammingTextBox is a
 * RichTextBox that inserts a fixed string on Tab.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Typing_Master
{
    public partial class Unicode : Form
    {
        public Unicode()
        {
            InitializeComponent();
        }
        /// <summary>
        /// One converter instance is shared by the key handler and button1_Click.
        /// </summary>
        MangalConvert mc = new MangalConvert();

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace returns before Handled is set, so the box deletes the character normally
            // and no conversion or repair runs.
            if(e.KeyChar.ToString()=="\b")
            {
                return;
            }
            // The pressed key's own character is suppressed by Handled below, so only the
            // converted string reaches the box, and one key may add several characters.
            string letter = mc.ConvertGAIL(e.KeyChar);
            textBox1.AppendText(letter);
            e.Handled = true;
            // Any exception from the repair steps is swallowed by the empty catch, leaving the
            // text as the last completed step left it; for example, ChangeAAkiMatra's Remove
            // throws when the text is shorter than four characters.
            try
            {
                string tail = "";
                // Example: with the text "abcdef" the tail is "cdef", and with the text "ab" the
                // tail is the whole "ab".
                if(textBox1.Text.Length<4)
                {
                    tail = textBox1.Text;
                }else
                {
                    tail = textBox1.Text.Substring(textBox1.Text.Length - 4, 4);
                }
                //It is to change PEHLI matraa
                if (tail.Contains("ि\u200D")||tail.Contains("ि"))
                {
                    // ChangeMatra puts its rewritten tail back over the last four characters, or
                    // over the whole text when it is shorter.
                    ChangeMatra(tail);
                }

                // It is to change BAD ki matraa
                if (tail.Contains("े")||tail.Contains("ै"))
                {
                    // These Replace calls run over the whole text, not just the tail, and merge ा
                    // followed by ै or े into the single signs ौ and ो.
                    textBox1.Text = textBox1.Text.Replace("ाै", "ौ");
                    textBox1.Text = textBox1.Text.Replace("ाे", "ो");
                }
                // tail is not recomputed after the earlier steps, so this check and
                // ChangeAAkiMatra see the characters taken before ChangeMatra and the Replace
                // calls rewrote the text.
                if(tail.Contains("ा")||tail.Contains("ा"))
                {
                    ChangeAAkiMatra(tail);
                }
            }
            catch
            {

            }
            // Assigning Text moves the caret to the start, so after every key it is put back at
            // the end and scrolled into view.
            textBox1.Select(textBox1.Text.Length, 0);
            textBox1.ScrollToCaret();
        }

        /// <summary>
        /// it is to change matra in unicode
        /// </summary>
        /// <param name="x"></param>
        public void ChangeAAkiMatra(String x)
        {
            // Checks run in a fixed order, and the first pattern found wins because each branch
            // returns at once. Each pattern is a consonant, virama, zero-width joiner and ा, and
            // collapses to the bare consonant. Except in the भ branch, the pattern is tested on
            // the tail but replaced across the whole textBox1.Text, so earlier occurrences are
            // rewritten too.
            if(x.Contains("थ्\u200Dा"))
            {
                textBox1.Text = textBox1.Text.Replace("थ्\u200Dा", "थ");
                return;
            }
            if(x.Contains("भ्\u200Dा"))
            {
                 // Only the tail is rewritten here, and it is spliced back in place of the last
                 // four characters; a text shorter than four characters makes Remove throw, and
                 // the caller's catch absorbs it.
                 x = System.Text.RegularExpressions.Regex.Replace(x, "भ्\u200Dा", "भ");
                 textBox1.Text = textBox1.Text.Remove(textBox1.Text.Length - 4, 4).Insert(textBox1.Text.Length - 4, x);
                return;
            }
            if (x.Contains("स्\u200Dा"))
            {
                textBox1.Text = textBox1.Text.Replace("स्\u200Dा", "स");
                return;
            }
            if (x.Contains("ष्\u200Dा"))
            {
                textBox1.Text = textBox1.Text.Replace("ष्\u200Dा", "ष");
                return;
            }
            if (x.Contains("श्\u200Dा"))
            {
                textBox1.Text = textBox1.Text.Replace("श्\u200Dा", "श");
                return;
            }
            if (x.Contains("ख्\u200Dा"))
            {
                textBox1.Text = textBox1.Text.Replace("ख्\u200Dा", "ख");
                return;
            }
            if (x.Contains("म्\u200Dा"))
            {
                textBox1.Text = textBox1.Text.Replace("म्\u200Dा", "म");
                return;
            }
            if (x.Contains("त्\u200Dा"))
            {
                textBox1.Text = textBox1.Text.Replace("त्\u200Dा", "त");
                return;
            }
            if (x.Contains("ज्\u200Dा"))
            {
                textBox1.Text = textBox1.Text.Replace("ज्\u200Dा", "ज");
                return;
            }
            if (x.Contains("ल्\u200Dा"))
            {
                textBox1.Text = textBox1.Text.Replace("ल्\u200Dा", "ल");
                return;
            }
            if (x.Contains("न्\u200Dा"))
            {
                textBox1.Text = textBox1.Text.Replace("न्\u200Dा", "न");
                return;
            }
            if (x.Contains("प्\u200Dा"))
            {
                textBox1.Text = textBox1.Text.Replace("प्\u200Dा", "प");
                return;
            }
            if (x.Contains("व्\u200Dा"))
            {
                textBox1.Text = textBox1.Text.Replace("व्\u200Dा", "व");
                return;
            }
            if (x.Contains("च्\u200Dा"))
            {
                textBox1.Text = textBox1.Text.Replace("च्\u200Dा", "च");
                return;
            }
            if (x.Contains("क्ष्\u200Dा"))
            {
                textBox1.Text = textBox1.Text.Replace("क्ष्\u200Dा", "क्ष");
                return;
            }
            if (x.Contains("ण्\u200Dा"))
            {
                textBox1.Text = textBox1.Text.Replace("ण्\u200Dा", "ण");
                return;
            }

            if (x.Contains("ध्\u200Dा"))
            {
                textBox1.Text = textBox1.Text.Replace("ध्\u200Dा", "ध");
                return;
            }
            if (x.Contains("ग्\u200Dा"))
            {
                textBox1.Text = textBox1.Text.Replace("ग्\u200Dा", "ग");
                return;
            }
            if (x.Contains("ब्\u200Dा"))
            {
                textBox1.Text = textBox1.Text.Replace("ब्\u200Dा", "ब");
                return;
            }
            if (x.Contains("घ्\u200Dा"))
            {
                textBox1.Text = textBox1.Text.Replace("घ्\u200Dा", "घ");
                return;
            }
            // अ followed by ा is joined into आ; this check needs no joiner and is the last one, so
            // it has no return.
            if (x.Contains("अा"))
            {
                textBox1.Text = textBox1.Text.Replace("अा", "आ");
            }
        }

        /// <summary>
        /// it is to change PEHLI matra in unicode
        /// </summary>
        /// <param name="x"></param>
        public void ChangeMatra(String x)
        {
            if(x.Contains("क"))
            {
                x = x.Replace("ि\u200Dक", "कि");
                // x contains क here, so it is non-empty and indexing its last character stays in
                // range.
                char last = x[x.Length - 1];
                if (((int)last).ToString() == "8205")
                {
                    x = x.Replace("कि\u200D", "क\u200Dि");
                }
                else
                {
                    x = System.Text.RegularExpressions.Regex.Replace(x, "क\u200Dि", "कि\u200D");
                }
            }

            // The blocks are not exclusive: a tail holding several of these consonants passes
            // through each matching block in turn, each working on x as the block before left it.
            if (x.Contains("स"))
            {
                x = x.Replace("ि\u200Dस", "सि");
                char last = x[x.Length - 1];
                if (((int)last).ToString() == "8205")
                {
                    x = x.Replace("स\u200Dि\u200D", "स\u200Dि");
                }
                else
                {
                    x = System.Text.RegularExpressions.Regex.Replace(x, "स\u200Dि", "स\u200Dि\u200D");
                }
            }

            if (x.Contains("र"))
            {
                x = x.Replace("ि\u200Dर", "रि");
                char last = x[x.Length - 1];
                if (((int)last).ToString() == "8205")
                {
                    x = x.Replace("रि\u200D", "र\u200Dि");

                }
                else
                {
                    x = System.Text.RegularExpressions.Regex.Replace(x, "र\u200Dि", "रि\u200D");
                }
            }

            if (x.Contains("ह"))
            {
                x = x.Replace("ि\u200Dह", "हि");
                char last = x[x.Length - 1];
                if (((int)last).ToString() == "8205")
                {
                    x = x.Replace("हि\u200D", "ह\u200Dि");
                }
                else
                {
                    x = System.Text.RegularExpressions.Regex.Replace(x, "ह\u200Dि", "हि\u200D");
                }
            }

            if (x.Contains("ळ"))
            {
                x = x.Replace("ि\u200Dळ", "ळि");
                char last = x[x.Length - 1];
                if (((int)last).ToString() == "8205")
                {
                    x = x.Replace("ळि\u200D", "ळ\u200Dि");
                }
                else
                {
                    x = System.Text.RegularExpressions.Regex.Replace(x, "ळ\u200Dि", "ळि\u200D");
                }
            }

            // ज्ञ gets only the first reordering step, with no joiner adjustment.
            if (x.Contains("ज्ञ"))
            {
                x = x.Replace("ि\u200Dज्ञ", "ज्ञि");
            }


            if (x.Contains("य"))
            {
                x = x.Replace("ि\u200Dय", "यि");
                char last = x[x.Length - 1];
                if (((int)last).ToString() == "8205")
                {
                    x = x.Replace("यि\u200D", "य\u200Dि");
                }
                else
                {
                    x = System.Text.RegularExpressions.Regex.Replace(x, "य\u200Dि", "यि\u200D");
                }
            }

            

            if (x.Contains("म"))
            {
                x = x.Replace("ि\u200Dम", "मि");
                char last = x[x.Length - 1];
                if (((int)last).ToString() == "8205")
                {
                    x = x.Replace("मि\u200D", "म\u200Dि");
                }
                else
                {
                    x = System.Text.RegularExpressions.Regex.Replace(x, "म\u200Dि", "मि\u200D");
                }
            }

            if (x.Contains("त"))
            {
                x = x.Replace("ि\u200Dत", "ति");
                char last = x[x.Length - 1];
                if (((int)last).ToString() == "8205")
                {
                    x = x.Replace("ति\u200D", "त\u200Dि");
                }
                else
                {
                    x = System.Text.RegularExpressions.Regex.Replace(x, "त\u200Dि", "ति\u200D");
                }
            }

            if (x.Contains("ज"))
            {
                x = x.Replace("ि\u200Dज", "जि");
                char last = x[x.Length - 1];
                if (((int)last).ToString() == "8205")
                {
                    x = x.Replace("जि\u200D", "ज\u200Dि");
                }
                else
                {
                    x = System.Text.RegularExpressions.Regex.Replace(x, "ज\u200Dि", "जि\u200D");
                }
            }


            if (x.Contains("ल"))
            {
                x = x.Replace("ि\u200Dल", "लि");
                char last = x[x.Length - 1];
                if (((int)last).ToString() == "8205")
                {
                    x = x.Replace("लि\u200D", "ल\u200Dि");
                }
                else
                {
                    x = System.Text.RegularExpressions.Regex.Replace(x, "ल\u200Dि", "लि\u200D");
                }
            }


            if (x.Contains("न"))
            {
                x = x.Replace("ि\u200Dन", "नि");
                char last = x[x.Length - 1];
                if (((int)last).ToString() == "8205")
                {
                    x = x.Replace("नि\u200D", "न\u200Dि");
                }
                else
                {
                    x = System.Text.RegularExpressions.Regex.Replace(x, "न\u200Dि", "नि\u200D");
                }
            }

            // Splices x back over the last 4 characters, or over the whole text when it is shorter.
            textBox1.Text = textBox1.Text.Substring(0, Math.Max(textBox1.Text.Length - 4, 0)) + x;
        }



        private void button1_Click(object sender, EventArgs e)
        {
            // Only the first character of textBox2 is converted, and the whole box is replaced by
            // the result; an empty box is left unchanged.
            if (textBox2.Text.Length > 0)
                textBox2.Text = mc.ConvertGAIL(textBox2.Text.ToCharArray()[0]);
        }

        private string KrutitoUnicode(String strInput)
        {
            // The page must provide inputs with the ids legacy_text, converttounicode and
            // unicode_text. If no unicode_text input is found, the method returns an empty string.
            // Navigation is asynchronous, so the page is read only once it has loaded.
            webBrowser1.Navigate(AppDomain.CurrentDomain.BaseDirectory + "conv.htm");
            // DoEvents keeps processing messages so the navigation can finish; the loop holds the
            // caller until ReadyState is Complete and has no timeout.
            while (webBrowser1.ReadyState != WebBrowserReadyState.Complete)
                Application.DoEvents();
            String txt = "";
            HtmlElementCollection inputs = webBrowser1.Document.GetElementsByTagName("input");            
            foreach (HtmlElement item in inputs)
            {              
                if (item.GetAttribute("id").ToString() == "legacy_text")
                {
                    item.SetAttribute("Value", strInput);                  
                }

            }

            // The input list is fetched again before each pass, so the click and the final read
            // see the page as the previous step left it.
            inputs = webBrowser1.Document.GetElementsByTagName("input");

            foreach (HtmlElement item in inputs)
            {
                if (item.GetAttribute("id").Equals("converttounicode"))
                {
                    // Clicking converttounicode runs whatever script the page attaches to it; the
                    // result is then read back from unicode_text.
                    item.InvokeMember("click");                  
                }
            }

            inputs = webBrowser1.Document.GetElementsByTagName("input");
            foreach (HtmlElement item in inputs)
            {
                if (item.GetAttribute("id").ToString() == "unicode_text")
                {
                    // If several inputs share this id, the value of the last one is kept.
                    txt = item.GetAttribute("Value");
                }
            }

            // A ा or an आ followed by ॅ is combined into ॉ or ऑ in the returned text.
            return txt.Replace("ाॅ", "ॉ").Replace("आॅ", "ऑ");
        }

        private void richTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void richTextBox1_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void Unicode_Load(object sender, EventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {
            String str="";
            String text = textBox2.Text;
            char c;
            // Example: "ab c" becomes "a b c ": the space is dropped and every other character
            // gets a trailing space. The loop walks single UTF-16 chars, so vowel signs and
            // viramas end up separated from their consonants.
            for(int i=0;i<text.Length;i++)
            {
                c=text[i];
                if(c!=' ')
                    str += c + " ";
            }
            textBox2.Text = str;
        }
    }



    class ProgrammingTextBox : RichTextBox
    {
        /// <summary>
        /// To prevent tabs from skipping to the next control, make sure tab gets captured by IsInputKey
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            if (keyData == Keys.Tab)
            {
                return true;
            }

            return base.IsInputKey(keyData);
        }

        /// <summary>
        /// On Tab, the fixed five-character string replaces any selection and the key press is
        /// suppressed; all other keys go to the base handling.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // need to override behavior of tab key
            if (e.KeyCode == Keys.Tab)
            {
                // need to check if text is selected
                bool textIsSelected = this.SelectionLength > 0;

                // Setting SelectedText replaces the selected text, or inserts at the caret when
                // nothing is selected.
                this.SelectedText = "  x  ";

                // shift selection if no text is selected
                if (!textIsSelected) { this.SelectionStart += "  x  ".Length; }

                // prevent normal tab behavior
                e.SuppressKeyPress = true;
            }
            else
                base.OnKeyDown(e);
        }
    }
}
