/*
 * Turns key presses in the upper text box into Devanagari text and then repairs the vowel signs in
 * what was just typed. For each key other than backspace, textBox1_KeyPress appends the
 * MangalConvert output and takes the last four characters of the box as x. It passes x to
 * ChangeMatra when x holds the i sign and to ChangeAAkiMatra when x holds the aa sign, and it
 * merges an aa sign followed by an e or ai sign into o or au. Both helpers read and overwrite
 * textBox1.Text directly, so they rely on being called right after the append, while the box still
 * ends with x. The lower box's handler only constructs a MangalConvert and does nothing with it.
 */
using System.Text.RegularExpressions;
using Microsoft.Office.Interop.Word;
using System;
using Microsoft.Win32;
using System.Windows.Forms;

namespace Typing_Master
{
    public partial class MsWord : Form
    {
        /// <summary>
        /// Single converter shared by every key press in textBox1; ConvertGAIL turns each typed
        /// character into the string that is appended.
        /// </summary>
        MangalConvert mc = new MangalConvert();
        public MsWord()
        {
            InitializeComponent();

        }

        private void MsWord_Load(object sender, EventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        public void a(){
         
        }
        private Microsoft.Office.Interop.Word.Application wordApp;
        private Microsoft.Office.Interop.Word.Document doc;

        #region textbox-1
        public void ChangeAAkiMatra(string x)
        {

                #region ---(थ)---

                if (x.Contains("थ्\u200Dा"))
                {
                    // Works on the whole box rather than on x, so every occurrence anywhere in the
                    // text is rewritten, not only the one just typed.
                    textBox1.Text = System.Text.RegularExpressions.Regex.Replace(textBox1.Text, "थ्\u200Dा", "थ");

                    return;
                }
                #endregion

                #region--(भ)---
                if (x.Contains("भ्\u200Dा"))
                {
                    x = System.Text.RegularExpressions.Regex.Replace(x, "भ्\u200Dा", "भ");
                    textBox1.Text = textBox1.Text.Remove(textBox1.Text.Length - 4, 4).Insert(textBox1.Text.Length - 4, x);
                    return;
                }
                #endregion

                #region---(स)---
                if (x.Contains("स्\u200Dा"))
                {
                    textBox1.Text = System.Text.RegularExpressions.Regex.Replace(textBox1.Text, "स्\u200Dा", "स");

                    return;
                }
                #endregion
                #region ---(ष)---
                if (x.Contains("ष्\u200Dा"))
                {
                    textBox1.Text = System.Text.RegularExpressions.Regex.Replace(textBox1.Text, "ष्\u200Dा", "ष");

                    return;
                }
                #endregion
                #region---(श)---
                if (x.Contains("श्\u200Dा"))
                {
                    textBox1.Text = System.Text.RegularExpressions.Regex.Replace(textBox1.Text, "श्\u200Dा", "श");

                    return;
                }
                #endregion
                #region ---(ख)---  ---
                if (x.Contains("ख्\u200Dा"))
                {
                    textBox1.Text = System.Text.RegularExpressions.Regex.Replace(textBox1.Text, "ख्\u200Dा", "ख");

                    return;
                }
                #endregion
                #region ---(म)--- 
                if (x.Contains("म्\u200Dा"))
                {
                    textBox1.Text = System.Text.RegularExpressions.Regex.Replace(textBox1.Text, "म्\u200Dा", "म");

                    return;
                }
                #endregion
                #region ---(त)---
                if (x.Contains("त्\u200Dा"))
                {
                    textBox1.Text = System.Text.RegularExpressions.Regex.Replace(textBox1.Text, "त्\u200Dा", "त");

                    return;
                }
                #endregion
                #region---(ज)---
                if (x.Contains("ज्\u200Dा"))
                {
                    textBox1.Text = System.Text.RegularExpressions.Regex.Replace(textBox1.Text, "ज्\u200Dा", "ज");

                    return;
                }
                #endregion
                #region---(ल)---
                if (x.Contains("ल्\u200Dा"))
                {
                    textBox1.Text = System.Text.RegularExpressions.Regex.Replace(textBox1.Text, "ल्\u200Dा", "ल");

                    return;
                }
                #endregion
                #region---(न)---
                if (x.Contains("न्\u200Dा"))
                {
                    textBox1.Text = System.Text.RegularExpressions.Regex.Replace(textBox1.Text, "न्\u200Dा", "न");

                    return;
                }
                #endregion
                #region ---(प)---
                if (x.Contains("प्\u200Dा"))
                {
                    textBox1.Text = System.Text.RegularExpressions.Regex.Replace(textBox1.Text, "प्\u200Dा", "प");

                    return;
                }
                #endregion
                #region---(व)---
                if (x.Contains("व्\u200Dा"))
                {
                    textBox1.Text = System.Text.RegularExpressions.Regex.Replace(textBox1.Text, "व्\u200Dा", "व");

                    return;
                }
                #endregion
                #region---(च)---
                if (x.Contains("च्\u200Dा"))
                {
                    textBox1.Text = System.Text.RegularExpressions.Regex.Replace(textBox1.Text, "च्\u200Dा", "च");

                    return;
                }
                #endregion
                #region---(क्ष)---
                if (x.Contains("क्ष्\u200Dा"))
                {
                    textBox1.Text = System.Text.RegularExpressions.Regex.Replace(textBox1.Text, "क्ष्\u200Dा", "क्ष");

                    return;
                }
                #endregion
                #region---(ण)---
                if (x.Contains("ण्\u200Dा"))
                {
                    textBox1.Text = System.Text.RegularExpressions.Regex.Replace(textBox1.Text, "ण्\u200Dा", "ण");

                    return;
                }
                #endregion
                #region ---(ध)---
                if (x.Contains("ध्\u200Dा"))
                {
                    textBox1.Text = System.Text.RegularExpressions.Regex.Replace(textBox1.Text, "ध्\u200Dा", "ध");

                    return;
                }
                #endregion
                #region---(ग)---
                if (x.Contains("ग्\u200Dा"))
                {
                    textBox1.Text = System.Text.RegularExpressions.Regex.Replace(textBox1.Text, "ग्\u200Dा", "ग");

                    return;
                }
                #endregion
                #region---(ब)---
                if (x.Contains("ब्\u200Dा"))
                {
                    textBox1.Text = System.Text.RegularExpressions.Regex.Replace(textBox1.Text, "ब्\u200Dा", "ब");

                    return;
                }
                #endregion
        
                #region---(घ)---
                if (x.Contains("घ्\u200Dा"))
                {
                    textBox1.Text = System.Text.RegularExpressions.Regex.Replace(textBox1.Text, "घ्\u200Dा", "घ");

                    return;
                }
                #endregion
                #region---(आ)---
                // Combines the independent vowel अ with a following aa sign into आ, everywhere in
                // the box.
                if (x.Contains("अा"))
                {
                    textBox1.Text = System.Text.RegularExpressions.Regex.Replace(textBox1.Text, "अा", "आ");

                    return;
                }
                #endregion
            
        }

        /// <summary>
        /// Rewrites the four-character tail x and puts it back in place of the last four
        /// characters. For each consonant found, an i sign typed before the consonant ("ि" + joiner
        /// + consonant) is moved after it. A joiner is then moved either before or after the sign,
        /// depending on whether x ends in a joiner. The blocks run one after another on the updated
        /// x, so one call can apply several of them.
        /// </summary>
        public void ChangeMatra(string x)
        {
            if (x.Contains("क"))// For Ki matra
            {
                x = x.Replace("ि\u200Dक", "कि");
                // x cannot be empty here, because it contains the consonant, so there is always a
                // last character to read.
                char last = x[x.Length - 1];
                // 8205 is U+200D, the zero-width joiner. A trailing joiner selects the consonant +
                // joiner + sign form, and any other ending selects sign + joiner.
                if (last == (char)8205)
                {
                    x = x.Replace("कि\u200D", "क\u200Dि");
                }
                else
                {

                    x = System.Text.RegularExpressions.Regex.Replace(x, "क\u200Dि", "कि\u200D");
                }

            }
            if (x.Contains("स"))// For SI matra
            {
                x = x.Replace("ि\u200Dस", "सि");
                char last = x[x.Length - 1];
                if (last == (char)8205)
                {
                    // This block adds or removes a second joiner after the sign instead of moving
                    // the joiner between the consonant and the sign.
                    x = x.Replace("स\u200Dि\u200D", "स\u200Dि");
                }
                else
                {

                    x = System.Text.RegularExpressions.Regex.Replace(x, "स\u200Dि", "स\u200Dि\u200D");
                }
            }
            if (x.Contains("र"))// For RI matra
            {
                x = x.Replace("ि\u200Dर", "रि");
                char last = x[x.Length - 1];
                if (last == (char)8205)
                {
                    x = x.Replace("रि\u200D", "र\u200Dि");
                }
                else
                {

                    x = System.Text.RegularExpressions.Regex.Replace(x, "र\u200Dि", "रि\u200D");
                }
            }
            if (x.Contains("ह"))// For HI matra
            {
                x = x.Replace("ि\u200Dह", "हि");
                char last = x[x.Length - 1];
                if (last == (char)8205)
                {
                    x = x.Replace("हि\u200D", "ह\u200Dि");
                }
                else
                {
                    x = System.Text.RegularExpressions.Regex.Replace(x, "ह\u200Dि", "हि\u200D");
                }
            }
            if (x.Contains("ळ"))// For LLA matra
            {
                x = x.Replace("ि\u200Dळ", "ळि");
                char last = x[x.Length - 1];
                if (last == (char)8205)
                {
                    x = x.Replace("ळि\u200D", "ळ\u200Dि");
                }
                else
                {
                    x = System.Text.RegularExpressions.Regex.Replace(x, "ळ\u200Dि", "ळि\u200D");
                }
            }
            if (x.Contains("ज्ञ"))// For GYA  matra
            {
                // The sign is only moved here. No joiner is added or moved for this conjunct.
                x = x.Replace("ि\u200Dज्ञ", "ज्ञि");
               

            }
            if (x.Contains("य"))// For Ya  matra
            {
                x = x.Replace("ि\u200Dय", "यि");
                char last = x[x.Length - 1];
                if (last == (char)8205)
                {
                    x = x.Replace("यि\u200D", "य\u200Dि");
                }
                else
                {
                    x = System.Text.RegularExpressions.Regex.Replace(x, "य\u200Dि", "यि\u200D");
                }
            }

            if (x.Contains("म"))// For Ma  matra
            {
                x = x.Replace("ि\u200Dम", "मि");
                char last = x[x.Length - 1];
                if (last == (char)8205)
                {
                    x = x.Replace("मि\u200D", "म\u200Dि");
                }
                else
                {
                    x = System.Text.RegularExpressions.Regex.Replace(x, "म\u200Dि", "मि\u200D");
                }
            }

            if (x.Contains("त"))// For TA matra
            {
                x = x.Replace("ि\u200Dत", "ति");
                char last = x[x.Length - 1];
                if (last == (char)8205)
                {
                    x = x.Replace("ति\u200D", "त\u200Dि");
                }
                else
                {
                    x = System.Text.RegularExpressions.Regex.Replace(x, "त\u200Dि", "ति\u200D");
                }
            }

            if (x.Contains("ज"))// For Ja   matra
            {
                x = x.Replace("ि\u200Dज", "जि");
                char last = x[x.Length - 1];
                if (last == (char)8205)
                {
                    x = x.Replace("जि\u200D", "ज\u200Dि");
                }
                else
                {
                    x = System.Text.RegularExpressions.Regex.Replace(x, "ज\u200Dि", "जि\u200D");
                }
            }

            if (x.Contains("ल"))// For La matra
            {
                x = x.Replace("ि\u200Dल", "लि");
                char last = x[x.Length - 1];
                if (last == (char)8205)
                {
                    x = x.Replace("लि\u200D", "ल\u200Dि");
                }
                else
                {
                    x = System.Text.RegularExpressions.Regex.Replace(x, "ल\u200Dि", "लि\u200D");
                }
            }

            if (x.Contains("न"))// For Na matra
            {
                x = x.Replace("ि\u200Dन", "नि");
                char last = x[x.Length - 1];
                if (last == (char)8205)
                {
                    x = x.Replace("नि\u200D", "न\u200Dि");
                }
                else
                {
                    x = System.Text.RegularExpressions.Regex.Replace(x, "न\u200Dि", "नि\u200D");
                }
            }
            textBox1.Text = textBox1.Text.Substring(0, Math.Max(textBox1.Text.Length - 4, 0)) + x;
        }
        #endregion


        #region write code

        /// TextBox 1 
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        #region hindi ascii code
            // Backspace deletes as usual. Any other key is converted as a Remington (GAIL) key
            // and appended at the end; marking it handled keeps the raw key out of the box.
            if (e.KeyChar == '\b')
            {
                return;
            }
            textBox1.AppendText(mc.ConvertGAIL(e.KeyChar));
            e.Handled = true;
            #endregion

            // Any exception from the rewrites is swallowed. The text keeps whatever was already
            // assigned.
            try
            {
                #region matra
                #region ---Define the last 4 character---
                // x is read after the key's text is appended, so a combination is rewritten on
                // the key press that completes it.
                string x = "";
                #region ---string define---
                {
                    // With fewer than four characters, the whole text is used. For example, "कि"
                    // gives x = "कि", which keeps Substring from getting a negative start.
                    if (textBox1.Text.Length < 4)
                    {
                        x = textBox1.Text;
                    }
                   
                    else
                        x = textBox1.Text.Substring((textBox1.Text.Length) - 4, 4);
                }
                #endregion
                #endregion

                #region---matra b be insert krne ke code--
             
                #region---H matra ---

                // The i sign can reach the box before its consonant, so each key that leaves it in
                // the tail sends x to ChangeMatra to reorder it.
                if (x.Contains("ि\u200D") ||x.Contains("ि"))
                {
                    ChangeMatra(x);
                }
                #endregion

                #region---aakar and ee matra---
                // Typing an aa sign and then an e or ai sign leaves two signs, "ाे" or "ाै". These
                // are merged into ो or ौ throughout the box, not only in the tail.
                if (x.Contains("े") || x.Contains("ै"))
                {
                    // Replace runs over the whole text, so earlier pairs are also merged again on
                    // each qualifying key.
                    textBox1.Text = textBox1.Text.Replace("ाै", "ौ");
                    textBox1.Text = textBox1.Text.Replace("ाे", "ो");
                }
                #endregion

                #region aa matra
                //(aa)
                if (x.Contains("ा")||x.Contains("ा") )
                {
                    // x is not read again after ChangeMatra, so this step still sees the tail as
                    // it was before that rewrite. The भ rule overwrites the last four characters
                    // with the rewritten x, and ChangeMatra may already have changed those
                    // characters.
                    ChangeAAkiMatra(x);
                }

                #endregion
                #endregion

                #endregion
            }
            catch
            {
            }

            #region cursor ka
            // Setting Text earlier in this handler moves the caret to the start, so it is moved
            // back to the end.
            textBox1.Select(textBox1.Text.Length, 0);
            // Scrolls the multiline box so that the caret, now at the end of the rewritten text,
            // stays visible.
            textBox1.ScrollToCaret();
            #endregion
        }

        /// <summary>
        /// Keys in textBox2 are not marked as handled, so the TextBox shows them as typed. The
        /// MangalConvert created here is not stored or used.
        /// </summary>
        private void textBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            new MangalConvert();
        }

      
        /// <summary>
        /// Wired to textBox1's KeyDown event in InitializeComponent. It does nothing, so all
        /// conversion happens in textBox1_KeyPress.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        #endregion
    }
}
