/*
 * Event handlers for the home form: loading practice lists, exporting text to PDF, checking
 * connectivity, checking for updates and downloading online exercises. Each list radio button
 * binds listBox1 to one of the form's content lists, selects the first entry and shows it through
 * ShowFile. SaveAsPdf writes the given text to an A4 PDF in a fixed per-language folder and names
 * it from the exercise name and the selected category. CheckNet picks a connectivity test from a
 * saved setting and gates the login, update and download actions. Downloads run from timer ticks:
 * DownloadExercises checks the account's activation, lists exercise names for one language and
 * fetches each missing .txt and .mp3, while the counters sqlCount, DeA, ServerDownCount and count
 * keep later ticks from repeating work or messages.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Typing_Master.Properties;
using Typing_Master.Velvifen_Live;
using Control = System.Windows.Forms.Control;
using MessageBox = System.Windows.Forms.MessageBox;
using Paragraph = iTextSharp.text.Paragraph;
using Element = iTextSharp.text.Element;


namespace Typing_Master
{
    public partial class Home : System.Windows.Forms.Form
    {
        #region Practice

        /// <summary>
        /// Builds the practice text from txt_Content and opens it in a modal Practice window. In
        /// Hindi mode the text first goes through AltKeys.ReplaceKeysForPractice. Trim(' ') strips
        /// spaces from both ends, and the TrimEnd after it also removes trailing newlines and tabs.
        /// </summary>
        private void button3_Click_1(object sender, EventArgs e)
        {
            try
            {
                //Replace Alt Key
                if (rb_Hindi.Checked)
                    Content = AltKeys.ReplaceKeysForPractice(txt_Content.Text.Trim(' ').TrimEnd());
                else
                    Content = txt_Content.Text.Trim(' ').TrimEnd();
                // For text under 1500 characters, the result above is replaced. The key-replaced
                // text is passed through SetSizeOfContent with argument 3, and this happens
                // whichever language is selected.
                if (txt_Content.Text.Length < 1500)
                    Content = SetSizeOfContent(AltKeys.ReplaceKeysForPractice(txt_Content.Text.Trim(' ').TrimEnd()), 3);
            }
            catch (Exception ex)
            {
                // The error is shown with the prefix "H-2020" and the full exception text.
                // Execution then goes on with whatever Content already held.
                MessageBox.Show("H-2020" + ex);
            }
            // Every "í" in the text becomes "Ì" before the text is split into lines.
            Content = Content.Replace("í", "Ì");
            GPL = new GetParaIntoLine();

            // GPL.ForLDC reshapes the content, and the result is trimmed again. Practice also
            // receives the current font name, the activation state and a 0.
            var practice = new Practice(GPL.ForLDC(Content).Trim(' ').TrimEnd(), GetFontName(), Activate, 0);

            // ShowDialog blocks until the practice window closes.
            practice.ShowDialog();
        }

        private void Home_Click(object sender, EventArgs e)
        {
        }

        private void Home_Shown(object sender, EventArgs e)
        {
        }

        private void Home_MouseHover(object sender, EventArgs e)
        {
        }

        private void Home_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void btn_excel_Click(object sender, EventArgs e)
        {
            // The excel list window receives the current activation state.
            ExcelList EX = new ExcelList(Activate);
            EX.ShowDialog();
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Shows the stored last-login setting exactly as saved.
            System.Windows.Forms.MessageBox.Show(Settings.Default.LastLogin);
        }

        /// <summary>
        /// Restores the saved student name, roll number and photo into the profile area, then hides
        /// button4. profile_menu_Click shows button4 again, so the reload is offered once after
        /// each profile edit.
        /// </summary>
        private void button4_Click_1(object sender, EventArgs e)
        {
            try
            {
                button4.Visible = false;
                var SName = Settings.Default.StudentName;
                var RNo = Settings.Default.RollNumber;
                var Img = Settings.Default.StudentImage;

                // The != "" test is true for null, so the null test that follows stops evaluation
                // before Count() runs. A null or empty value leaves the label's current text
                // unchanged.
                if (SName != "" && SName != null && SName.Count() > 0)
                {
                    lbl_Student_Name.Text = SName;
                }
                if (RNo != "" && RNo != null && RNo.Count() > 0)
                {
                    lbl_Roll_Number.Text = RNo;
                }
                if (Img != "" && Img != null && Img.Count() > 0)
                {
                    // A missing or unreadable image file is ignored, and the previous picture
                    // stays.
                    try
                    {
                        pic_student.Image = Image.FromFile(Img);
                    }
                    catch { }
                }
                // Focus goes back to listBox1 so the arrow keys browse the list at once.
                listBox1.Focus();
            }
            catch { }
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            pnl_alt.Visible = true;
        }
        /// <summary>
        /// Shows the Hindi learning list and opens its first file. Indexing [0] needs the list to
        /// have at least one entry; an empty list throws here.
        /// </summary>
        private void rb_Learning_Click(object sender, EventArgs e)
        {
            listBox1.DataSource = HindiLearning;
            listBox1.SelectedIndex = 0;
            ShowFile(HindiLearning[0]);
            label3.Text = "Learning";
            listBox1.Focus();
        }

        /// <summary>
        /// Same binding pattern as above, using the Hindi paragraphs that have no Alt-key
        /// characters.
        /// </summary>
        private void rb_withoutAlt_Click(object sender, EventArgs e)
        {
            listBox1.DataSource = HindiWithoutAlt;
            listBox1.SelectedIndex = 0;
            ShowFile(HindiWithoutAlt[0]);
            label3.Text = "Paragraphs";
            listBox1.Focus();
        }
        /// <summary>
        /// Same pattern, using the Hindi paragraphs that contain Alt-key characters.
        /// </summary>
        private void rb_withAlt_Click(object sender, EventArgs e)
        {
            listBox1.DataSource = HindiAlt;
            listBox1.SelectedIndex = 0;
            ShowFile(HindiAlt[0]);
            label3.Text = "With Alt Paragraphs";
            listBox1.Focus();
        }
        /// <summary>
        /// English learning list, bound and opened at its first entry.
        /// </summary>
        private void radioButton3_Click(object sender, EventArgs e)
        {
            listBox1.DataSource = EnglishLearning;
            listBox1.SelectedIndex = 0;
            ShowFile(EnglishLearning[0]);
            label3.Text = "Learning";
            listBox1.Focus();
        }
        /// <summary>
        /// English paragraph list, bound and opened at its first entry.
        /// </summary>
        private void rb_E_para_Click(object sender, EventArgs e)
        {
            listBox1.DataSource = EnglishPara;
            listBox1.SelectedIndex = 0;
            ShowFile(EnglishPara[0]);
            label3.Text = "Paragraphs";
            listBox1.Focus();
        }
        #endregion Practice
        private void rb_withAlt_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hindi previous-year papers, bound and opened at the first paper.
        /// </summary>
        private void radioButton1_Click(object sender, EventArgs e)
        {
            listBox1.DataSource = HindiOld;
            listBox1.SelectedIndex = 0;
            ShowFile(HindiOld[0]);
            label3.Text = "Pre. Years Papers";
            listBox1.Focus();
        }
        private void radioButton1_Click_1(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// English previous-year papers, bound and opened at the first paper.
        /// </summary>
        private void rb_oldE_Click(object sender, EventArgs e)
        {
            listBox1.DataSource = EnglishOld;
            listBox1.SelectedIndex = 0;
            ShowFile(EnglishOld[0]);
            label3.Text = "Pre. Years Papers";
            listBox1.Focus();
        }
        private void Home_menu_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Chooses a window from the Activate value. With 0, the Key window opens only once
        /// AfterLoad is 1. With 1, AfterActivation opens. With 3, the Key window opens. Any other
        /// value, including 2, shows the system-date message.
        /// </summary>
        private void Active_menu_Click(object sender, EventArgs e)
        {
            if (Activate == 0)
            {
                if (AfterLoad == 1)
                {
                    // Key is given the type value and mode 1, the same as in the Activate == 3
                    // case.
                    Key key = new Key(TypeValue, 1);
                    key.ShowDialog();
                }
            }
            else if (Activate == 1)
            {
                AfterActivation AA = new AfterActivation(TypeValue, 0, 1);
                AA.ShowDialog();
            }
            else if (Activate == 3)
            {
                Key key = new Key(TypeValue, 1);
                key.ShowDialog();
            }
            else
            {
                MessageBox.Show("Reset your System Date.");
            }
        }
        /// <summary>
        /// Shows button4 before the profile dialog opens, so the edited profile can be reloaded
        /// with button4_Click_1.
        /// </summary>
        private void profile_menu_Click(object sender, EventArgs e)
        {
            button4.Visible = true;
            Profile p = new Profile();
            p.ShowDialog();
        }

        private void button5_Click_1(object sender, EventArgs e)
        {
        }

        #region Save As PDF
        /// <summary>
        /// Writes content to a PDF. ExName overrides the list selection as the file name. OpenPdf
        /// == 1 opens the finished file in the default viewer. Any failure while building the file,
        /// such as the target PDF being locked by a viewer, ends in the single outer message.
        /// </summary>
        private void SaveAsPdf(string content, int OpenPdf = 1, string ExName = "")
        {
            try
            {
                string ExN = "";
                // A name of zero or one character falls back to the selected list item. A null
                // selection throws and reaches the outer catch. The ".txt" extension is removed in
                // both cases.
                if (ExName.Length > 1)
                {
                    ExN = ExName.Replace(".txt", string.Empty);
                }
                else
                {
                    ExN = listBox1.SelectedItem.ToString().Replace(".txt", string.Empty);
                }
                string Lname = string.Empty;
                // Sets the category label. The Hindi and Mangal modes check the Hindi list
                // buttons, and the other modes check the English ones. If no button matches, the
                // label stays empty.
                if (rb_Hindi.Checked || rb_mangal.Checked)
                {
                    if (rb_withAlt.Checked)
                    {
                        Lname = "With Alt ";
                    }
                    else if (rb_withoutAlt.Checked)
                    {
                        Lname = "Without Alt ";
                    }
                    else if (rb_Learning.Checked)
                    {
                        Lname = "Learning ";
                    }
                    else if (rb_old.Checked)
                    {
                        Lname = "Old Papers ";
                    }
                }
                else if (rb_oldE.Checked)
                {
                    Lname = "Old Papers ";
                }
                else if (rb_E_para.Checked)
                {
                    Lname = "Paragraph ";
                }
                else if (rb_E_ler.Checked)
                {
                    Lname = "Learning ";
                }

                // Example: Hindi "With Alt" with exercise "Ex5.txt" gives the title "With Alt /
                // Ex5" and the file "Ex5_With Alt .pdf". The label's trailing space is kept inside
                // the file name.
                string title = Lname + "/ " + ExN;
                string fileName = ExN + "_" + Lname + ".pdf";

                // The non-embedded Times Roman font with CP1252 encoding is used for the header
                // and title lines in both branches, at 17 pt bold.
                iTextSharp.text.pdf.BaseFont bf = iTextSharp.text.pdf.BaseFont.CreateFont(iTextSharp.text.pdf.BaseFont.TIMES_ROMAN, iTextSharp.text.pdf.BaseFont.CP1252, false);
                iTextSharp.text.Font titleFont = new iTextSharp.text.Font(bf, 17, iTextSharp.text.Font.BOLD);

                string path = string.Empty;
                // In the Hindi branch, the body font comes from a TTF file next to the executable.
                // It is embedded with IDENTITY_H encoding so the PDF carries the glyphs itself.
                if (rb_Hindi.Checked || rb_mangal.Checked)
                {
                    path = (@"C:\Velvifen Typing Software\Typing PDF\Hindi\");
                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }

                    // Creation of the different fonts and its properties 
                    var exedir = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
                    string fontkeypath = exedir + "\\KrutiDev010.ttf";
                    // If the font file is missing, no PDF is written and no message is shown.
                    if (File.Exists(fontkeypath))
                    {
                        iTextSharp.text.pdf.BaseFont customfont = iTextSharp.text.pdf.BaseFont.CreateFont(
                        fontkeypath,
                        iTextSharp.text.pdf.BaseFont.IDENTITY_H,
                        iTextSharp.text.pdf.BaseFont.EMBEDDED);
                        iTextSharp.text.Font krutiDevFont = new iTextSharp.text.Font(customfont, 13, iTextSharp.text.Font.NORMAL);

                        // Invoking iTextSharp.text.Document object 
                        iTextSharp.text.Document doc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4);
                        // Invoking iTextSharp.text.pdf.PdfWriter object, for handling physical content of PDF document 
                        iTextSharp.text.pdf.PdfWriter.GetInstance(doc, new FileStream(path + fileName, FileMode.Create));

                        // The single-space paragraph acts as a blank line. The same instance is
                        // added twice.
                        Paragraph p_space = new Paragraph(" ");
                        Paragraph p_ED = new Paragraph("VELVIFEN TYPING AND STENOGRAPHY SOFTWARE, www.typing-tutor.example", titleFont);

                        // Open document 
                        doc.Open();
                        Paragraph p_ExName = new Paragraph(title, titleFont);
                        // Each block is indented 5 points on both sides.
                        p_ED.IndentationRight = 5;
                        p_ED.IndentationLeft = 5;
                        doc.Add(p_ED);
                        doc.Add(p_space);

                        p_ExName.IndentationRight = 5;
                        p_ExName.IndentationLeft = 5;
                        doc.Add(p_ExName);
                        doc.Add(p_space);
                        Paragraph body = new Paragraph(content, krutiDevFont);
                        body.Alignment = Element.ALIGN_JUSTIFIED;
                        // iTextSharp leading is the fixed part plus the multiplier times the font
                        // size. With a 13 pt font this gives 12 + 1 × 13 = 25 points between
                        // lines.
                        body.SetLeading(12, 1);
                        body.IndentationRight = 5;
                        body.IndentationLeft = 5;

                        doc.Add(body);
                        // Close writes the file to disk. It must come before Process.Start so the
                        // viewer opens a complete document.
                        doc.Close();
                        string Location = path + fileName;
                        try
                        {
                            // Process.Start on a .pdf path opens it with the application the shell
                            // associates with PDF. A failure shows a contact message.
                            if (OpenPdf == 1)
                            {
                                System.Diagnostics.Process.Start(Location);
                            }
                        }
                        catch
                        {
                            MessageBox.Show("Cannot find the file. Please contact 555-0100.");
                        }
                    }
                }
                else
                {
                    // The English branch mirrors the Hindi branch, but the body uses 13 pt Times
                    // Roman and needs no font file.
                    path = (@"C:\Velvifen Typing Software\Typing PDF\English\");
                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }
                    bf = iTextSharp.text.pdf.BaseFont.CreateFont(iTextSharp.text.pdf.BaseFont.TIMES_ROMAN, iTextSharp.text.pdf.BaseFont.CP1252, false);
                    iTextSharp.text.Font EnFont = new iTextSharp.text.Font(bf, 13, iTextSharp.text.Font.NORMAL);
                    // Invoking iTextSharp.text.Document object 
                    iTextSharp.text.Document doc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4);
                    // Invoking iTextSharp.text.pdf.PdfWriter object, for handling physical content of PDF document 
                    iTextSharp.text.pdf.PdfWriter.GetInstance(doc, new FileStream(path + fileName, FileMode.Create));

                    Paragraph p_space = new Paragraph(" ");
                    Paragraph p_ED = new Paragraph("VELVIFEN TYPING AND STENOGRAPHY SOFTWARE, www.typing-tutor.example", titleFont);

                    // Open document 
                    doc.Open();
                    Paragraph p_ExName = new Paragraph(title, titleFont);
                    p_ED.IndentationRight = 5;
                    p_ED.IndentationLeft = 5;
                    doc.Add(p_ED);
                    doc.Add(p_space);

                    p_ExName.IndentationRight = 5;
                    p_ExName.IndentationLeft = 5;
                    doc.Add(p_ExName);
                    doc.Add(p_space);
                    Paragraph body = new Paragraph(content, EnFont);
                    body.Alignment = Element.ALIGN_JUSTIFIED;
                    body.SetLeading(12, 1);
                    body.IndentationRight = 5;
                    body.IndentationLeft = 5;
                    doc.Add(body);
                    doc.Close();
                    string Location = path + fileName;
                    try
                    {
                        if (OpenPdf == 1)
                        {
                            System.Diagnostics.Process.Start(Location);
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Cannot find the file. Please contact 555-0100.");
                    }
                }
            }
            catch
            {
                MessageBox.Show("Your system not able to genrate PFD. If any PDF already opened then please close that PDF and try again.");
            }
        }

        private void tToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        #endregion Save As PDF

        /// <summary>
        /// Opens the online login only when CheckNet passes. The first argument is 1 for an
        /// activated copy and 0 otherwise.
        /// </summary>
        private void velvifenLiveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Activate == 1)
            {
                if (CheckNet())
                {
                    Typing_Master.Velvifen_Live.Login LG = new Login(1, TypeValue, 0);
                    LG.ShowDialog();
                }
            }
            else
            {
                if (CheckNet())
                {
                    Typing_Master.Velvifen_Live.Login LG = new Login(0, TypeValue, 0);
                    LG.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Reads the CheckInternetMethod setting. 1 uses the WinINet InternetGetConnectedState
        /// call, 2 sends a ping, and any other number returns true without testing. A setting that
        /// is not numeric makes Convert.ToInt32 throw to the caller.
        /// </summary>
        public bool CheckNet()
        {
            int checkMethod = Convert.ToInt32(Typing_Master.Properties.Settings.Default.CheckInternetMethod);
            int Desc;

            if (checkMethod == 1)
            {
                // On failure it stops timer1 and hides the loading panel, so an update check
                // started from the menu does not stay on screen. The returned value comes from a
                // second call to the same function.
                if (!InternetGetConnectedState(out Desc, 0))
                {
                    timer1.Stop();
                    panel_loading.Visible = false;
                    MessageBox.Show("Check You Internet Connection.");
                }
                return InternetGetConnectedState(out Desc, 0);
            }
            else if (checkMethod == 2)
            {
                try
                {
                    // Sends a ping with a 32-byte zero buffer, a 1000 ms timeout and default
                    // options. Only IPStatus.Success counts as online. Other statuses, such as a
                    // timeout, return false with no message.
                    Ping myPing = new Ping();
                    String host = "google.com";
                    byte[] buffer = new byte[32];
                    int timeout = 1000;
                    PingOptions pingOptions = new PingOptions();
                    PingReply reply = myPing.Send(host, timeout, buffer, pingOptions);
                    return (reply.Status == IPStatus.Success);
                }
                catch (Exception)
                {
                    // The message appears only while _netMsgCount is 0. This code raises it on the
                    // first exception, so later exceptions return false without a message.
                    if (_netMsgCount == 0)
                    {
                        _netMsgCount++;
                        MessageBox.Show("Check You Internet Connection.");
                    }
                    return false;
                }
            }

            else
            {
                return true;
            }

        }

        /// <summary>
        /// Counts words by splitting on single spaces, so repeated spaces add empty words. Split
        /// always returns at least one element, which keeps the division from being by zero.
        /// Example: "ab cd" gives 2 words and 5 characters, so it shows 2.50. Empty text gives 1
        /// word and 0.00.
        /// </summary>
        private void txt_Content_TextChanged(object sender, EventArgs e)
        {
            try
            {
                double Cword = txt_Content.Text.Split((" ").ToCharArray()).Count();
                double TL = txt_Content.Text.Length;
                double TCR = TL / Cword;
                lbl_wl.Text = TCR.ToString("0.00");
                lbl_totalWords.Text = Cword.ToString();
            }
            catch
            { }
        }

        #region "English Steno"

        private void cb_word_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cb_word_Click(object sender, EventArgs e)
        {
        }

        private void cb_word_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void cb_word_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void cb_word_Enter(object sender, EventArgs e)
        {
        }

        private void button5_Click(object sender, EventArgs e)
        {
        }

        private void button6_Click(object sender, EventArgs e)
        {
            // Opens the MsWord window modally.
            MsWord word = new MsWord();
            word.ShowDialog();
        }

        private void rb_L70_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rb_E_ler_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void rb_L70_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Loads the 70 wpm steno list for English or Hindi, based on the language button, and
        /// opens its first file.
        /// </summary>
        private void rb_70w_Click(object sender, EventArgs e)
        {
            if (rb_English.Checked)
            {
                listBox1.DataSource = StenoE_70;
                listBox1.SelectedIndex = 0;
                ShowFile(StenoE_70[0]);
            }
            else
            {
                listBox1.DataSource = StenoH_70;
                listBox1.SelectedIndex = 0;
                ShowFile(StenoH_70[0]);
            }
            listBox1.Focus();
        }

        private void rb_80w_Click(object sender, EventArgs e)
        {
        }

        private void rb_G80_Click(object sender, EventArgs e)
        {
        }
        #endregion


        private void button5_Click_2(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closes the browse panel. It re-enables the non-label controls in panel3, which
        /// button8_Click disabled, resets the labels and reloads the language list. It then sets
        /// the browse box font to match the language: 16 pt for Kruti, 13 pt for Mangal and 16 pt
        /// for English.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            //Enable Controls
            foreach (Control ctrl in panel3.Controls)
            {
                if (!(ctrl is System.Windows.Forms.Label)) ctrl.Enabled = true;
            }
            pnl_browse.Visible = false;
            afterCloseBrowse();
            if (rb_Hindi.Checked)
            {
                txt_Browse.Font = MyFont.Create(MyFont.Kruti(), 16F);
            }
            else if (rb_mangal.Checked)
            {
                txt_Browse.Font = MyFont.Create(MyFont.Mangal(), 13F);
            }
            else
            {
                txt_Browse.Font = MyFont.Create(MyFont.English(), 16F);
            }
        }

        /// <summary>
        /// Continues only when label25's text contains "1 File". BroseButton is 1 only while
        /// button2.PerformClick runs, and PerformClick runs button2's Click handler synchronously,
        /// so that handler sees the flag set.
        /// </summary>
        private void button5_Click_3(object sender, EventArgs e)
        {
            if (label25.Text.Contains("1 File"))
            {
                //Enable Controls
                foreach (Control ctrl in panel3.Controls)
                {
                    if (!(ctrl is System.Windows.Forms.Label)) ctrl.Enabled = true;
                }
                BroseButton = 1;
                button2.PerformClick();
                pnl_browse.Visible = false;
                afterCloseBrowse();
                BroseButton = 0;
            }
            else
            {
                MessageBox.Show("Please Select a text file.");
            }
        }

        private void pictureBox2_Click_1(object sender, EventArgs e)
        {
        }

        #region "Close Browse"

        /// <summary>
        /// Resets both file labels to the no-file text. It then calls PerformClick on whichever
        /// language button is checked, which re-runs that button's Click handler and rebuilds the
        /// view. Hindi is the fallback.
        /// </summary>
        public void afterCloseBrowse()
        {
            label25.Text = "File: No File Select";
            label27.Text = "File: No File Select";

            if (rb_English.Checked)
            {
                rb_English.PerformClick();
            }
            else if (rb_mangal.Checked)
            {
                rb_mangal.PerformClick();
            }
            else
            {
                rb_Hindi.PerformClick();
            }
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            // Lets the user pick an .mp3, .mp4 or .wav file. On OK it stores the full path and
            // marks label27 as having one file selected.
            OpenFileDialog myOpenFileDialog = new OpenFileDialog();

            myOpenFileDialog.Filter = "Audio file | *.mp3; *.mp4; *.wav";
            if (myOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                lbl_AudioLoc.Text = myOpenFileDialog.FileName;
                label27.Text = "File: 1 File Select";
            }
        }

        private void button8_Click(object sender, EventArgs e)
        {
            // The browse panel opens only when TypeValue is 2. Opening it clears the audio path,
            // selects rb_center and disables every non-label control in panel3 until the panel is
            // closed.
            if (TypeValue == 2)
            {
                rb_center.Checked = true;
                lbl_AudioLoc.Text = "";
                foreach (Control ctrl in panel3.Controls)
                {
                    if (!(ctrl is System.Windows.Forms.Label)) ctrl.Enabled = false;
                }
                pnl_browse.Visible = true;
                // Example: a form of 1000×700 with panel1 200 wide and a 400×300 panel gives h =
                // 400 and w = 400, so the panel is placed at (200, 200).
                int h = this.Height - pnl_browse.Size.Height;
                int w = this.Width - panel1.Width - pnl_browse.Size.Width;

                pnl_browse.Location = new System.Drawing.Point(w / 2, h / 2);
            }
        }
        #endregion "Close Browse"

        #region "Update"

        /// <summary>
        /// After CheckNet passes, it refreshes the server settings. It then counts the
        /// VelvifenVersion rows whose SV equals the saved version. A count of 0 offers the update
        /// page in webBrowser1, and any other count reports the software as current. Every path
        /// ends with timer1 stopped, and errors only hide the loading panel.
        /// </summary>
        public void CheckUpdate()
        {
            try
            {
                if (CheckNet())
                {
                    ChechServerChange();
                    string SV = Settings.Default.Version;
                    SqlConnection m_dbConnection = new SqlConnection(VelvifenContext.CS());

                    string query = "select count(*) from VelvifenVersion where SV = @SV";
                    SqlCommand command1 = new SqlCommand(query, m_dbConnection);
                    // A null saved version is sent as an empty string, which avoids a null
                    // parameter value.
                    command1.Parameters.AddWithValue("@SV", SV ?? string.Empty);

                    m_dbConnection.Open();
                    // count(*) comes back as an Int32, so the direct cast matches what
                    // ExecuteScalar returns.
                    int AdC = (int)command1.ExecuteScalar();
                    m_dbConnection.Close();
                    if (AdC == 0)
                    {
                        panel_loading.Visible = false;
                        DialogResult dialogResult = MessageBox.Show("New Update Available. Do you want to update it?", "Update", MessageBoxButtons.YesNo);
                        if (dialogResult == DialogResult.Yes)
                        {
                            webBrowser1.Url = new Uri("http://typing-tutor.example?id=1");
                        }
                    }
                    else
                    {
                        panel_loading.Visible = false;
                        MessageBox.Show("Your software is up-to-date.");
                    }
                }
                timer1.Stop();
            }
            catch
            {
                panel_loading.Visible = false;
                timer1.Stop();
            }
        }
        #endregion "Update"

        #region "Download Update Files"

        /// <summary>
        /// Reads only the first row of ServerChange. When its ServerChange column is "1", the
        /// ServerAddress and DbDetails values are saved into the CS2 and A1 settings and persisted.
        /// All errors are swallowed so that CheckUpdate can continue.
        /// </summary>
        public void ChechServerChange()
        {
            try
            {
                SqlConnection m_dbConnection = new SqlConnection(VelvifenContext.CS());

                string query = "select * from ServerChange";
                SqlCommand command1 = new SqlCommand(query, m_dbConnection);

                m_dbConnection.Open();
                SqlDataReader reader = command1.ExecuteReader();
                if (reader.Read())
                {
                    if (reader["ServerChange"].ToString() == "1")
                    {
                        Settings.Default.CS2 = reader["ServerAddress"].ToString();
                        Settings.Default.A1 = reader["DbDetails"].ToString();
                        Settings.Default.Save();
                    }
                }
                m_dbConnection.Close();
            }
            catch
            {
            }
        }

        private void updateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the loading panel and starts timer1 instead of checking here. The tick runs
            // after this handler returns, so the panel can paint before the blocking database work
            // begins.
            panel_loading.Visible = true;
            panel_loading.BringToFront();
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping the timer first makes the check run once per start, even when it takes
            // longer than the timer interval.
            timer1.Stop();
            CheckUpdate();
            panel_loading.Visible = false;
        }

        /// <summary>
        /// With Activate at 2 and a working connection, this starts the timer3 flow. Otherwise it
        /// asks for an online login if no online roll number is saved. With a roll number and a
        /// connection, it shows the centered download panel. Without a connection, it re-enables
        /// the controls.
        /// </summary>
        private void btn_download_Click(object sender, EventArgs e)
        {
            // Because of &&, CheckNet runs here only when Activate is 2. The else branch may call
            // it again.
            if (Activate == 2 && CheckNet())
            {
                _msg_count = 0;
                panel_loading.Visible = true;
                panel_loading.BringToFront();
                timer3.Start();
            }
            else {
                if (Typing_Master.Properties.Settings.Default.OL_RollNumber == "")
                {
                    Login lg = new Login(0, 0, 1);
                    lg.ShowDialog();
                }
                else
                {
                    if (CheckNet())
                    {
                        foreach (Control ctrl in panel3.Controls)
                        {
                            if (!(ctrl is System.Windows.Forms.Label)) ctrl.Enabled = false;
                        }
                        // The panel has a fixed size of 438×131 and is centered with the same
                        // arithmetic used for the browse panel.
                        pnlDownload.Size = new System.Drawing.Size(438, 131);

                        int h = this.Height - pnlDownload.Size.Height;
                        int w = this.Width - panel1.Width - pnlDownload.Size.Width;

                        pnlDownload.Location = new System.Drawing.Point(w / 2, h / 2);
                        pnlDownload.Visible = true;
                        pnl_download.BringToFront();
                    }
                    else
                    {
                        timer2.Stop();
                        foreach (Control ctrl in panel3.Controls)
                        {
                            if (!(ctrl is System.Windows.Forms.Label)) ctrl.Enabled = true;
                        }
                        btn_download.Enabled = true;
                        panel_loading.Visible = false;

                    }
                }
            }
        }

        /// <summary>
        /// Looks up Registration.Activate for the saved online roll number and returns true only
        /// when that value's text is "1". A missing row leaves ActId empty and returns false.
        /// Connection errors propagate to the caller.
        /// </summary>
        public bool checkActivate()
        {
            string m_dbConnectionString = VelvifenContext.CS();
            var RN = Typing_Master.Properties.Settings.Default.OL_RollNumber;
            SqlConnection m_dbConnection = new SqlConnection(m_dbConnectionString);

            string query = "select Activate from Registration where id = @id";
            SqlCommand command1 = new SqlCommand(query, m_dbConnection);
            command1.Parameters.AddWithValue("@id", RN ?? string.Empty);
            m_dbConnection.Open();
            SqlDataReader reader = command1.ExecuteReader();
            string ActId = "";
            if (reader.Read())
            {
                ActId = reader[0].ToString();
            }
            if (ActId == "1")
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion "Download Update Files"

        private void rb_70w_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the downloaded steno list for the current language. When that list is null or
        /// empty, the downloaded option is disabled and the selection moves to the 70 wpm option.
        /// </summary>
        private void rb_downloaded_Click(object sender, EventArgs e)
        {
            try
            {
                if (rb_English.Checked)
                {
                    if (StenoE_Online != null && StenoE_Online.Count() > 0)
                    {
                        listBox1.DataSource = StenoE_Online;
                        listBox1.SelectedIndex = 0;
                        ShowFile(StenoE_Online[0]);
                    }
                    else
                    {
                        rb_downloaded.Enabled = false;
                        rb_downloaded.Checked = false;
                        rb_70w.Checked = true;
                    }
                }
                else
                {
                    if (StenoH_Online != null && StenoH_Online.Count() > 0)
                    {
                        listBox1.DataSource = StenoH_Online;
                        listBox1.SelectedIndex = 0;
                        ShowFile(StenoH_Online[0]);
                    }
                    else
                    {
                        rb_downloaded.Enabled = false;
                        rb_downloaded.Checked = false;
                        rb_70w.Checked = true;
                    }
                }
                listBox1.Focus();
            }
            catch
            { }
        }

        /// <summary>
        /// Each tick attempts a download pass. ServerDownCount rises on every failure, so the
        /// server-down message appears only on the failure where the counter equals 1.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            try
            {
                DownloadExercises();
            }
            catch
            {
                if (ServerDownCount == 1)
                {
                    timer2.Stop();
                    MessageBox.Show("Server down, please try after some time.");
                    //Enable Controls
                    foreach (Control ctrl in panel3.Controls)
                    {
                        if (!(ctrl is System.Windows.Forms.Label)) ctrl.Enabled = true;
                    }
                    btn_download.Enabled = true;
                    panel_loading.Visible = false;
                }
                ServerDownCount++;
            }
        }

        /// <summary>
        /// Uses the same filter as the listing query in DownloadExercises, so the two agree on how
        /// many exercises there are.
        /// </summary>
        public int CountRowsQuery()
        {
            SqlConnection m_dbc = new SqlConnection(VelvifenContext.CS());
            string query = "select count(*)  from Exercises where ExName != '' and ContentLanguage = @lang";
            SqlCommand cm = new SqlCommand(query, m_dbc);
            cm.Parameters.AddWithValue("@lang", _downloadLanguage ?? string.Empty);
            m_dbc.Open();

            int cou = (int)cm.ExecuteScalar();
            m_dbc.Close();

            return cou;
        }

        /// <summary>
        /// Runs on timer2 ticks. On an activated account, the listing and download happen only on
        /// the tick where sqlCount is 1. sqlCount then grows on every tick, so later ticks do no
        /// listing. On a deactivated account, DeA limits the message to the first tick.
        /// </summary>
        public void DownloadExercises()
        {
            try
            {
                if (checkActivate())
                {
                    if (sqlCount == 1)
                    {
                        try
                        {
                            _skippedFileCount = 0;
                            SqlConnection m_dbConnection = new SqlConnection(VelvifenContext.CS());

                            string query = "select ExName from Exercises where ExName != '' and ContentLanguage = @lang";

                            SqlCommand command1 = new SqlCommand(query, m_dbConnection);
                            command1.Parameters.AddWithValue("@lang", _downloadLanguage ?? string.Empty);
                            m_dbConnection.Open();
                            SqlDataReader reader = command1.ExecuteReader();
                            if (reader.HasRows)
                            {
                                // Each exercise has a .txt file and an .mp3 file. For example, 5
                                // exercises give c = 10, and the "nothing to update" message fires
                                // once 10 files have been skipped.
                                int c = 2 * CountRowsQuery();
                                string dirc = "";
                                // Only the exact value "Hindi" selects the Hindi folder; any other
                                // language goes to the English folder.
                                if (_downloadLanguage == "Hindi")
                                {
                                    dirc = (@"C:\Velvifen Typing Software\Audio\Steno Hindi\Online\");
                                }
                                else
                                {
                                    dirc = (@"C:\Velvifen Typing Software\Audio\Steno English\Online\");
                                }
                                if (!Directory.Exists(dirc))
                                {
                                    Directory.CreateDirectory(dirc);
                                }
                                while (reader.Read())
                                {
                                    ExName = reader["ExName"].ToString();
                                    // With cb_replace checked, both files are downloaded again
                                    // whether or not they already exist locally.
                                    if (cb_replace.Checked)
                                    {
                                        startDownload(ExName + ".txt", dirc);
                                        startDownload(ExName + ".mp3", dirc);
                                    }
                                    else
                                    {
                                        // DownloadOrNot returns 1 when the file needs fetching.
                                        // Otherwise the skip counter rises and is checked against
                                        // c.
                                        if (DownloadOrNot(dirc, ExName + ".txt") == 1)
                                            startDownload(ExName + ".txt", dirc);
                                        else
                                        {
                                            _skippedFileCount++;
                                            if (c <= _skippedFileCount)
                                            {
                                                timer2.Stop();
                                                MessageBox.Show("There is not any file for update.");
                                                //Enable Controls
                                                foreach (Control ctrl in this.Controls)
                                                {
                                                    if (!(ctrl is System.Windows.Forms.Label)) ctrl.Enabled = true;
                                                }
                                                count++;
                                                timer2.Stop();
                                                pnl_download.Visible = false;
                                                panel_loading.Visible = false;
                                            }
                                        }
                                        if (DownloadOrNot(dirc, ExName + ".mp3") == 1)
                                            startDownload(ExName + ".mp3", dirc);
                                        else
                                        {
                                            _skippedFileCount++;
                                            if (c <= _skippedFileCount)
                                            {
                                                timer2.Stop();
                                                MessageBox.Show("There is not any file for update.");
                                                //Enable Controls
                                                foreach (Control ctrl in this.Controls)
                                                {
                                                    if (!(ctrl is System.Windows.Forms.Label)) ctrl.Enabled = true;
                                                }
                                                count++;
                                                timer2.Stop();
                                                pnl_download.Visible = false;
                                                panel_loading.Visible = false;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // count is raised after this branch, so "No Files Found" appears
                                // only the first time no exercise rows come back.
                                if (count == 0)
                                {
                                    MessageBox.Show("No Files Found.");
                                }
                                //Enable Controls
                                foreach (Control ctrl in this.Controls)
                                {
                                    if (!(ctrl is System.Windows.Forms.Label)) ctrl.Enabled = true;
                                }
                                count++;
                                timer2.Stop();
                                pnl_download.Visible = false;
                                panel_loading.Visible = false;
                            }
                            m_dbConnection.Close();
                        }
                        catch
                        {
                            if (ServerDownCount == 1)
                            {
                                timer2.Stop();
                                MessageBox.Show("Server down, please try after some time.");
                                //Enable Controls
                                foreach (Control ctrl in panel3.Controls)
                                {
                                    if (!(ctrl is System.Windows.Forms.Label)) ctrl.Enabled = true;
                                }
                                btn_download.Enabled = true;
                                panel_loading.Visible = false;
                            }
                            ServerDownCount++;
                        }
                    }
                    // Incremented on every activated tick, whether or not the listing ran.
                    sqlCount++;
                }
                else
                {
                    // DeA allows the deactivation message once. It grows on each later tick.
                    if (DeA == 0)
                    {
                        timer2.Stop();
                        MessageBox.Show("Your Ac is Deactivated.");
                        foreach (Control ctrl in this.Controls)
                        {
                            if (!(ctrl is System.Windows.Forms.Label)) ctrl.Enabled = true;
                        }
                        panel_loading.Visible = false;
                    }
                    DeA++;
                }
            }
            catch
            {
                if (ServerDownCount == 1)
                {
                    timer2.Stop();
                    MessageBox.Show("Server down, please try after some time.");
                    //Enable Controls
                    foreach (Control ctrl in panel3.Controls)
                    {
                        if (!(ctrl is System.Windows.Forms.Label)) ctrl.Enabled = true;
                    }
                    btn_download.Enabled = true;
                    panel_loading.Visible = false;
                }
                ServerDownCount++;
            }
        }

        /// <summary>
        /// Joins Path and ExName without a separator, so Path must end with a backslash; both
        /// download folders do. Returns 0 when the file exists and is larger than 10 bytes, and 1
        /// when it is missing or 10 bytes or smaller. Example: an 8-byte file returns 1 and is
        /// downloaded again.
        /// </summary>
        public int DownloadOrNot(string Path, string ExName)
        {
            if (File.Exists(Path + ExName))
            {
                long fileLength = new System.IO.FileInfo(Path + ExName).Length;
                if (fileLength > 10)
                {
                    //file is there and file size more than 10 byes.
                    return 0;
                }
                else
                {
                    //file is blank. Need to download it
                    return 1;
                }
            }
            else
            {
                //file does not exist. Need to download it
                return 1;
            }
        }
    }
}
