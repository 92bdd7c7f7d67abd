/*
 * Sets up text entry for a typing-practice form. It picks fonts and keyboard layouts for English,
 * Kruti and Mangal text, loads passages into txt_Content, and converts Kruti text between three
 * levels of Alt-key characters. It also accepts user text from a paste panel or a .txt file, reads
 * the database server's UTC clock to compare with the PC clock, and downloads files with progress
 * reported back on the UI thread. Radio-button clicks drive most of the flow: a language or
 * category click sets the font, panels and listBox1's data source, and ShowFile then shows the
 * first item. Several handlers disable panel controls while a download dialog or panel is open,
 * and re-enable every non-Label control when it closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using System.Text.RegularExpressions;

namespace Typing_Master
{
    public partial class Home : Form
    {
        #region Variables And Predefine Functions
        /// <summary>
        /// Kruti passages use 16 points, the same as English, while Mangal uses 13 in MangalFont.
        /// </summary>
        public void HindiFont()
        {
            txt_Content.Font = MyFont.Create(MyFont.Kruti(), 16F);

        }
        public void MangalFont()
        {
            txt_Content.Font = MyFont.Create(MyFont.Mangal(), 13F);

        }
        public void EnglishFont()
        {
            txt_Content.Font = MyFont.Create(MyFont.English(), 16F);
        }

        /// <summary>
        /// Maps the language radio buttons to a name. rb_Hindi is tested first, and any other
        /// state, including no selection, yields "English".
        /// </summary>
        public string GetFontName()
        {
            if (rb_Hindi.Checked)
            {
                return "Hindi";
            }
            else if (rb_mangal.Checked) { return "Mangal"; }
            else
            {
                return "English";
            }
        }
        private void pic_student_Click(object sender, EventArgs e)
        {

        }
        private void lbl_quote_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Walks the installed input languages and switches to each one whose culture English name
        /// starts with "Hindi". The loop does not stop at a match, so the last such language in the
        /// list stays selected. With no match, the current input language is left unchanged.
        /// </summary>
        public void ToHindiInput()
        {


            string cultureName = "";
            foreach (InputLanguage lang in InputLanguage.InstalledInputLanguages)
            {
                cultureName = lang.Culture.EnglishName;
                if (cultureName.StartsWith("Hindi"))
                {
                    System.Windows.Forms.InputLanguage.CurrentInputLanguage = lang;
                }
            }
        }

        private void lbl_Student_Name_Click(object sender, EventArgs e)
        {
            ToHindiInput();
        }

        private void button14_Click(object sender, EventArgs e)
        {

        }

        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reads the database server's clock with SELECT GETUTCDATE(), converts it to India
        /// Standard Time, persists it as the LastLogin setting and returns it. timer3_Tick uses it
        /// as the reference time to show beside the PC clock.
        /// </summary>
        public DateTime TodaysDate()
        {
            // Clears cached culture and time-zone data, so regional or time-zone settings changed
            // while the program runs are read afresh.
            System.Globalization.CultureInfo.CurrentCulture.ClearCachedData();
            DateTime DtTime;
            // Fallback used when the query returns no row: the PC's local time, which then goes
            // through the same UTC-to-IST conversion below.
            DateTime DteTime = DateTime.Now;

            SqlConnection con;

            con = new SqlConnection(Velvifen_Live.VelvifenContext.CS());
            string SQLInsertData = "SELECT GETUTCDATE()";
            SqlCommand cmd = new SqlCommand(SQLInsertData, con);
            con.Open();
            SqlDataReader dtr = cmd.ExecuteReader();
            if (dtr.Read())
            {
                // The value is round-tripped through its string form, so it is parsed with the
                // current culture's date format. The result has an unspecified kind, which
                // ConvertTimeFromUtc accepts as UTC.
                DteTime = DateTime.Parse(dtr[0].ToString());

            }
            else
            {
                // A missing row only shows a notice; the method goes on with the fallback time.
                MessageBox.Show("Please contact to 9000000000");
            }
            con.Close();
            //Convert UTC to IST
            TimeZoneInfo istZone = TimeZoneInfo.FindSystemTimeZoneById("India Standard Time");

            // IST is UTC plus 5:30, so 10:00 UTC becomes 15:30.
            DtTime = TimeZoneInfo.ConvertTimeFromUtc(DteTime, istZone);
            // Stored in the current culture's default format and written to disk at once by Save.
            Properties.Settings.Default.LastLogin = DtTime.ToString();
            Properties.Settings.Default.Save();


            return DtTime;
        }
        /// <summary>
        /// Fetches the server time and the PC time, then stops timer3 so this check runs once. The
        /// comparison message is shown while _msg_count is 0, whether or not the two times differ,
        /// and the count is then set to 1 so it does not repeat.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {

            DateTime _todaysDate = TodaysDate();
            DateTime _compDate = DateTime.Now;
            timer3.Stop();


            if (_msg_count == 0)
            {
                _msg_count = 1;
                // The format gives day, abbreviated month, four-digit year and 12-hour time with
                // an AM/PM marker. A Hindi line repeats the request to correct the computer's date
                // and time.
                MessageBox.Show("Currunt Date and Time: " + _todaysDate.ToString("dd-MMM-yyyy hh:mm tt") + System.Environment.NewLine + "Your Computer Date and Time: " + _compDate.ToString("dd-MMM-yyyy hh:mm tt") + System.Environment.NewLine + System.Environment.NewLine + " Please update your system/computer date and time." + System.Environment.NewLine + System.Environment.NewLine + " कृपया अपने कंप्यूटर के दिनांक और समय को सही करें। ");

            }

            // Clears the loading panel once the time check is over.
            panel_loading.Visible = false;
        }

        /// <summary>
        /// Checking forces rb_center and locks panel18 so its choices can't change. Unchecking
        /// unlocks the panel but leaves rb_center selected.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked == true)
            {
                rb_center.Checked = true;
                panel18.Enabled = false;
            }
            else
            {
                panel18.Enabled = true;
            }
        }

        /// <summary>
        /// Reports the layout of each installed Hindi language and selects it when its layout name
        /// contains "Deva" or "Hindi Traditional". A Hindi language with any other layout is only
        /// reported. Any exception is swallowed.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            string cultureName = "";
            try
            {
                foreach (InputLanguage lang in InputLanguage.InstalledInputLanguages)
                {
                    cultureName = lang.Culture.EnglishName;
                    if (cultureName.StartsWith("Hindi"))
                    {
                        MessageBox.Show("Hindi Layout Language for this PC:- " + lang.LayoutName);
                        if (lang.LayoutName.Contains("Deva"))
                        {
                            System.Windows.Forms.InputLanguage.CurrentInputLanguage = lang;
                            MessageBox.Show("Deva Selected");
                        }
                        else if (lang.LayoutName.Contains("Hindi Traditional"))
                        {
                            MessageBox.Show("Hindi Traditional Selected.");
                            System.Windows.Forms.InputLanguage.CurrentInputLanguage = lang;
                        }
                    }
                }

            }
            catch { }
        }

        private void button17_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds a practice passage of about 650 words from any text. Text shorter than 12000
        /// characters is appended to itself with a space, and the method recurses until it reaches
        /// 12000. For example, 5000 characters become 10001, then 20003, and are then cut to 12000.
        /// Blank input comes back empty.
        /// </summary>
        public string SetSizeOfPunjabHaryanHC(string ConT)
        {
            // Trims spaces from the start and all whitespace from the end, then collapses runs of
            // two or more spaces into one. Tabs and line breaks inside the text are untouched.
            RegexOptions options = RegexOptions.None;
            Regex regex = new Regex("[ ]{2,}", options);
            ConT = regex.Replace(ConT.Trim(' ').TrimEnd(), " ");

            // Removing carriage returns leaves bare "\n" breaks, which the word loop below counts
            // specially.
            ConT = System.Text.RegularExpressions.Regex.Replace(ConT, @"\r", "");

            int _size = 12000;
            // Blank text never grows by doubling, so it is returned as it is.
            if (ConT == "")
                return ConT;
            if (ConT.Length >= _size)
            {
                ConT = ConT.Substring(0, _size);
                // Spaces were collapsed above and doubling joins with a single space, so empty
                // entries appear only in edge cases. They are still skipped below.
                string[] _arr;
                _arr = ConT.Split(' ');
                int wordLimit = 650;
                int _Cou = 0;
                string _TEnd = string.Empty;
                // The bound wordLimit + _Cou grows by one for each empty entry, so empties don't
                // count toward the 650 words. Example with a limit of 2 and tokens "a", "", "b":
                // j=0 adds "a", j=1 raises the bound to 3, and j=2 adds "b".
                for (int j = 0; j < wordLimit + _Cou; j++)
                {
                    // Guards against the bound running past the tokens; the remaining iterations
                    // add nothing.
                    if (j < _arr.Length)
                    {
                        if (_arr[j] == " " || _arr[j] == "" || _arr[j] == string.Empty || _arr[j] == null)
                        {
                            _Cou++;
                        }
                        else
                        {
                            // A token such as "end.\nNext" holds two words joined by a line break,
                            // so the bound shrinks by one to count it twice. A token that starts
                            // with "\n" is one word after a break and is counted once.
                            if (_arr[j].Contains("\n") && !_arr[j].StartsWith("\n"))
                            {
                                _Cou--;
                            }
                            _TEnd = _TEnd + _arr[j] + " ";
                        }
                    }

                }
                // The passage keeps a trailing space after its last word and never draws on more
                // than the first 12000 characters.
                return _TEnd;
            }
            else
            {
                // Non-empty text more than doubles on each call, so the recursion ends. "ab" grows
                // to 5, 11, 23 and so on characters until it reaches 12000.
                ConT = ConT + " " + ConT;
                return SetSizeOfPunjabHaryanHC(ConT);

            }
        }
        #endregion

        private void pictureBox4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Arranges the how-to-type buttons for the current mode. TypeValue 2 (steno) hides
        /// button3, moves button2 into its place and points lbl_clickBtn at it with the text "6".
        /// Mangal hides button3 and moves button2 to (65, 58). Otherwise button3 shows, button2
        /// returns to (65, 40), and pnl_alt is shown only for Kruti Hindi outside learning mode; it
        /// is not hidden in that branch.
        /// </summary>
        public void HowToTypeButton()
        {
            if (TypeValue == 2) // Steno
            {
                button3.Visible = false;
                // button3 is hidden but keeps its location, so button2 takes exactly that spot.
                button2.Location = new Point(button3.Location.X, button3.Location.Y);
                lbl_clickBtn.Location = new Point(label9.Location.X, button2.Location.Y - 10);
                lbl_clickBtn.Text = "6";
                pnl_alt.Visible = false;
            }
            else if (rb_mangal.Checked)
            {
                button3.Visible = false;
                button2.Location = new Point(65, 58);
                pnl_alt.Visible = false;
            }
            else
            {
                button3.Visible = true;
                button2.Location = new Point(65, 40);
                if (rb_Hindi.Checked && !rb_Learning.Checked)
                {
                    pnl_alt.Visible = true;
                }

            }
        }

        /// <summary>
        /// Switches the form to Mangal by setting the panels, font and list. In steno mode it
        /// selects rb_70w and enables rb_downloaded only when StenoH_Online holds entries, then
        /// calls StenoHindiChecked. Otherwise it binds listBox1 to the Hindi list for the checked
        /// category and shows that list's first passage.
        /// </summary>
        private void rb_mangal_Click(object sender, EventArgs e)
        {
            try
            {
                grp_note.Visible = false;
                HowToTypeButton();
                if (TypeValue != 2)
                {
                    pnl_English.Visible = false;
                    pnl_hindi.Visible = true;
                    pnl_Steno.Visible = false;
                }
                
                MangalFont();
                // Detaches the previous list so the new binding starts fresh. In steno mode the
                // list stays cleared here.
                listBox1.DataSource = null;
                if (TypeValue == 2)
                {
                    rb_70w.Checked = true;
                    if (StenoH_Online == null || StenoH_Online.Count() == 0)
                    {
                        rb_downloaded.Enabled = false;
                        rb_downloaded.Checked = false;
                        rb_70w.Checked = true;
                    }
                    else { rb_downloaded.Enabled = true; }

                    StenoHindiChecked();
                }
                else if (rb_Learning.Checked)
                {
                    // An empty list makes the index-0 steps throw. The catch swallows this, and
                    // whatever was already set stays in place.
                    listBox1.DataSource = HindiLearning;
                    listBox1.SelectedIndex = 0;
                    ShowFile(HindiLearning[0]);
                    label3.Text = "Learning";
                    
                }
                else if (rb_withAlt.Checked)
                {
                    listBox1.DataSource = HindiAlt;
                    listBox1.SelectedIndex = 0;
                    ShowFile(HindiAlt[0]);
                    label3.Text = "With Alt Paragraphs";
                }
                else if (rb_old.Checked)
                {
                    listBox1.DataSource = HindiOld;
                    listBox1.SelectedIndex = 0;
                    ShowFile(HindiOld[0]);
                    label3.Text = "Pre. Years Paper";
                }
                else
                {
                    listBox1.DataSource = HindiWithoutAlt;
                    listBox1.SelectedIndex = 0;
                    ShowFile(HindiWithoutAlt[0]);
                    label3.Text = "Paragraphs";
                }

            }
            catch { }
        }
        /// <summary>
        /// Replaces each Alt-code Kruti glyph with a sequence of ordinary keyboard characters, for
        /// example "ä" with "Dr" and "Ù" with "RR". Replacements run left to right, so "Ùk" must be
        /// handled before "Ù"; otherwise it would become "RRk" instead of "Rr". The same holds for
        /// "«k" before "«".
        /// </summary>
        public string RemoveAlt(string str)
        {
            return str.Replace("Å", "m").Replace("â", "g`").Replace("î", "~;").Replace("ë", "V~B").Replace("ê", "V~V").Replace("Ùk", "Rr").Replace("í", "n~n").Replace("ä", "Dr").Replace("Ù", "RR").Replace("¡", "a").Replace("ã", "g~e").Replace("¶", "Q~").Replace("Þ", "^").Replace("ß", "*").Replace("Ï", "M~M").Replace("Í", "V~V").Replace("¸", ";~").Replace("Ì", "n~n").Replace("Ük`a[kyk", "'k`a[kyk").Replace("«k", "=").Replace("«", "=~").Replace("ï", "M~M").Replace("ó", "L=").Replace("é", "Uu").Replace("à", "g~u").Replace("™", "UU").Replace("Ó", "~;").Replace("ì", "M~M");
        }
        /// <summary>
        /// Folds plain sequences back into Alt glyphs, such as "Dr" into "ä", working on the text
        /// as given without first calling RemoveAlt. It does not reverse every RemoveAlt mapping:
        /// "Uu" becomes "™k" here, not "é".
        /// </summary>
        public string FullAlt(string str)
        {
            str = str.Replace("Dr", "ä").Replace("Rr", "Ùk").Replace("Q~", "¶").Replace("=~", "«").Replace("n~n", "Ì").Replace("V~V", "Í").Replace("M~M", "Ï").Replace("~;", "Ó").Replace("g`", "â").Replace("RR", "Ù").Replace(";~", "¸").Replace("UU", "™").Replace("Uu", "™k").Replace("L=", "ó").Replace("g~u", "à").Replace("^", "Þ").Replace("*", "ß").Replace("g~e", "ã");
            // Word-level replacements such as "pkan" to "pk¡n". Patterns that begin or end with a
            // space match only words with a space on that side, so a word at the very start or end
            // of the text is skipped.
            return str.Replace("vka[k", "vk¡[k").Replace(" ;gka", " ;gk¡").Replace("egRo", "egÙo").Replace("pkan", "pk¡n").Replace("map", "Å¡p").Replace("mij", "Åij").Replace("mtkZ", "ÅtkZ").Replace("tgka", "tgk¡").Replace("mitkm", "mitkÅ").Replace("J`a[kyk", "Ük`a[kyk").Replace("'k`a[kyk", "Ük`a[kyk").Replace("fcdkm", "fcdkÅ").Replace(" ma ", " Åa ").Replace(" nkm ", " nkÅ ").Replace(" eka ", " ek¡ ").Replace(" gwa]", " gw¡]").Replace(" gwa ", " gw¡ ").Replace(" gwaA", " gw¡A").Replace("twfr;ka", "twfr;k¡").Replace("maxfy;ka", "maxfy;k¡").Replace(" ogka ", " ogk¡ ").Replace("xkao", "xk¡o").Replace("[kqf'k;ka", "[kqf'k;k¡");
        }
        /// <summary>
        /// Normalises the text with RemoveAlt, then restores only a subset of glyphs and fewer word
        /// replacements. The output therefore has fewer Alt characters than FullAlt: "~;", ";~",
        /// "=~", "UU", "Uu", "L=", "g~u", "^" and "*" stay as plain keys.
        /// </summary>
        public string ModerateAlt(string str)
        {
            str = RemoveAlt(str);
            str = str.Replace("Dr", "ä").Replace("Rr", "Ùk").Replace("Q~", "¶").Replace("n~n", "Ì").Replace("V~V", "Í").Replace("M~M", "Ï").Replace("g`", "â").Replace("RR", "Ù").Replace("g~e", "ã");
            return str.Replace("vka[k", "vk¡[k").Replace("egRo", "egÙo").Replace("pkan", "pk¡n").Replace("map", "Å¡p").Replace("mij", "Åij").Replace("mtkZ", "ÅtkZ").Replace("mitkm", "mitkÅ").Replace("J`a[kyk", "Ük`a[kyk").Replace("'k`a[kyk", "Ük`a[kyk").Replace("fcdkm", "fcdkÅ").Replace(" ma ", " Åa ").Replace(" nkm ", " nkÅ ").Replace(" eka ", " ek¡ ").Replace("xkao", "xk¡o");
        }

        private void rb_mangal_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Accepts only digits and control keys such as Backspace. Pasted text is not filtered
        /// here; txt_words_Leave clamps whatever remains.
        /// </summary>
        private void txt_words_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }

        }

        private void rb_most_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void txt_words_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clamps the word count to 100 through 7000 when focus leaves. "8500" becomes "7000", "50"
        /// becomes "100", and text that doesn't parse gives 0 and becomes "100".
        /// </summary>
        private void txt_words_Leave(object sender, EventArgs e)
        {
            int _words;
            int.TryParse(txt_words.Text, out _words);
            if (_words > 7000)
            {
                txt_words.Text = "7000";
            }
            else if (_words < 100)
            {
                txt_words.Text = "100";
            }

        }

        /// <summary>
        /// Each exam radio button, here and below, routes to TotalWordsSelectionBox, so a new exam
        /// option needs only the same one-line handler.
        /// </summary>
        private void rb_bis_Click(object sender, EventArgs e)
        {
            TotalWordsSelectionBox();
        }

        private void rb_NTPC_Click(object sender, EventArgs e)
        {
            TotalWordsSelectionBox();
        }

        private void rb_sscLdc_Click(object sender, EventArgs e)
        {
            TotalWordsSelectionBox();
        }

        /// <summary>
        /// Runs btn_download's Click handler as though it had been clicked.
        /// </summary>
        private void button17_Click_1(object sender, EventArgs e)
        {
            btn_download.PerformClick();
        }

        /// <summary>
        /// CheckedChanged fires on both check and uncheck, so pnl_alt is hidden both when learning
        /// is selected and when it is left.
        /// </summary>
        private void rb_Learning_CheckedChanged(object sender, EventArgs e)
        {
            pnl_alt.Visible = false;
        }

        /// <summary>
        /// Rewrites txt_Content in place at the checked Alt level, after trimming leading spaces
        /// and trailing whitespace. With no level checked the text is untouched. Each click
        /// converts the current text: ModerateAlt starts from RemoveAlt, but FullAlt builds on
        /// whatever glyphs are already present.
        /// </summary>
        public void Alt()
        {
            if (rb_noAlt.Checked)
            {
                txt_Content.Text = RemoveAlt(txt_Content.Text.Trim(' ').TrimEnd());
            }
            else if (rb_moderateAlt.Checked)
            {
                txt_Content.Text = ModerateAlt(txt_Content.Text.Trim(' ').TrimEnd());
            }
            else if (rb_fullAlt.Checked)
            {
                txt_Content.Text = FullAlt(txt_Content.Text.Trim(' ').TrimEnd());
            }


        }
        private void rb_noAlt_Click(object sender, EventArgs e)
        {
            Alt();
        }


        private void rb_moderateAlt_Click(object sender, EventArgs e)
        {
            Alt();
        }
        private void rb_fullAlt_Click(object sender, EventArgs e)
        {
            Alt();
        }


        /// <summary>
        /// Centers the download panel and starts fetching the settings url plus Ex into path plus
        /// Ex, so path must end with a folder separator. For a 1366 by 768 form, 513 and 97 are
        /// subtracted and the results halved, giving (426, 335).
        /// </summary>
        private void startDownload(string Ex, string path)
        {

            try
            {

                Size _screen;
                _screen = this.Size;
                int _height; int _width;
                _height = _screen.Height;
                _width = _screen.Width;
                _height = _height - 97;
                _height = _height / 2;
                _width = _width - 513;
                _width = _width / 2;
                panel_loading.Visible = false;
                pnl_download.Location = new Point(_width, _height);
                pnl_download.BringToFront();
                pnl_download.Visible = true;
                string _url = Typing_Master.Properties.Settings.Default.url;

                Uri url = new Uri(_url + Ex);
                // DownloadFileAsync returns at once, so this thread ends quickly while the
                // download continues asynchronously. The progress and completion handlers marshal
                // back to the UI thread. The surrounding try covers only setup on the UI thread.
                var thread = new Thread(() =>
                {
                    System.Net.WebClient client = new System.Net.WebClient();
                    client.Headers.Add("user-agent", "Only a test!");
                    client.DownloadProgressChanged += new System.Net.DownloadProgressChangedEventHandler(client_DownloadProgressChanged);
                    client.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(client_DownloadFileCompleted);
                    client.DownloadFileAsync(url, path + Ex);
                });
                thread.Start();
            }
            catch
            {
                // Setup failed: hides the panel, re-enables every non-Label top-level control and
                // stops timer2.
                pnl_download.Visible = false;
                foreach (Control c in this.Controls)
                {
                    if (!(c is Label))
                    {
                        c.Enabled = true;
                    }
                }
                timer2.Stop();
                panel_loading.Visible = false;
            }


        }
        /// <summary>
        /// Progress events can arrive off the UI thread, so the label and progress bar update
        /// through BeginInvoke. For 2,500,000 of 10,000,000 bytes the label reads "Downloaded
        /// 2.500Mb of 10.000 Mb" and the bar shows 25, using 1,000,000 bytes per Mb.
        /// </summary>
        private void client_DownloadProgressChanged(object sender, System.Net.DownloadProgressChangedEventArgs e)
        {
            try
            {
                this.BeginInvoke(
               new MethodInvoker(
                  () =>
                  {
                      double bytesIn = double.Parse(e.BytesReceived.ToString());
                      double totalBytes = double.Parse(e.TotalBytesToReceive.ToString());
                      double percentage = (bytesIn / totalBytes) * 100;

                      double Mb = bytesIn / 1000000;
                      double Mb1 = totalBytes / 1000000;
                      label19.Text = "Downloaded " + Mb.ToString("0.000") + "Mb of " + Mb1.ToString("0.000") + " Mb";
                      // A server that sends no length gives a total of -1, and no percentage.
                      if (totalBytes > 0)
                          progressBar1.Value = int.Parse(Math.Truncate(percentage).ToString());

                  }));
            }
            catch
            {
                // Only a failure to queue the update lands here. An exception inside the queued
                // lambda happens later on the UI thread and is not caught by this block.
                pnl_download.Visible = false;
                foreach (Control c in this.Controls)
                {
                    if (!(c is Label))
                    {
                        c.Enabled = true;
                    }
                }
                timer2.Stop();
            }
        }


        /// <summary>
        /// Reports success only when there is no error and no cancellation, stops timer2, and
        /// disposes the WebClient. Disposal happens right after queuing; the queued lambda reads
        /// only e, not the client.
        /// </summary>
        private void client_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            try
            {
                this.BeginInvoke(
                  new MethodInvoker(
                     () =>
                     {
                         label19.Text = e.Error == null && !e.Cancelled ? "Download Completed" : "Download Faild. Please Try Again.";
                         timer2.Stop();

                     }));
                ((System.Net.WebClient)sender).Dispose();
            }
            catch
            {
                timer2.Stop();
            }
        }

        /// <summary>
        /// Closes the download panel and restores the controls and btn_download, then leaves for
        /// FrontPage when _Adv is 0 and for Adv otherwise. This form is hidden, not closed.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            pnl_download.Visible = false;
            foreach (Control c in this.Controls)
            {
                if (!(c is Label))
                {
                    c.Enabled = true;
                }
            }
            btn_download.Enabled = true;
            timer2.Stop();




            if (_Adv == 0)
            {
                FrontPage _MF = new FrontPage();
                _MF.Show();
                this.Hide();
            }
            else
            {
                Adv _ad = new Adv();
                _ad.Show();
                this.Hide();
            }

        }

        /// <summary>
        /// Resets DeA, ServerDownCount and sqlCount, then disables every non-Label control in
        /// panel3 except pnl_download and opens DownloadDictations for English as a modal dialog.
        /// This handler does not re-enable the controls after the dialog returns; button11_Click
        /// does.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            try
            {
                DeA = 0;
                ServerDownCount = 1;
                sqlCount = 1;
                foreach (Control c in panel3.Controls)
                {
                    if (c.Name != "pnl_download")
                        if (!(c is Label))
                        {
                            c.Enabled = false;
                        }

                }
                DownloadDictations _dw = new DownloadDictations("English", 1, Activate);
                _dw.ShowDialog();
            }
            catch (Exception ex)
            {
                // ServerDownCount was set to 1 at the start of the click, so every failing click
                // shows the message, which begins with the full exception text, and restores the
                // controls before the counter rises.
                if (ServerDownCount == 1)
                {
                    timer2.Stop();
                    MessageBox.Show(ex + "Server down, please try after some time.");
                    foreach (Control c in panel3.Controls)
                    {
                        if (!(c is Label))
                        {
                            c.Enabled = true;
                        }

                    }
                    btn_download.Enabled = true;
                    panel_loading.Visible = false;
                }
                ServerDownCount = ServerDownCount + 1;
            }
        }

        /// <summary>
        /// Same flow for Hindi dictations. Here the server-down message leaves out the exception
        /// text.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            try
            {
                DeA = 0;
                ServerDownCount = 1;
                sqlCount = 1;
                foreach (Control c in panel3.Controls)
                {
                    if (c.Name != "pnl_download")
                        if (!(c is Label))
                        {
                            c.Enabled = false;
                        }

                }
                DownloadDictations _dw = new DownloadDictations("Hindi", 1, Activate);
                _dw.ShowDialog();
            }
            catch
            {
                if (ServerDownCount == 1)
                {
                    timer2.Stop();
                    MessageBox.Show("Server down, please try after some time or check your internet connection.");
                    foreach (Control c in panel3.Controls)
                    {
                        if (!(c is Label))
                        {
                            c.Enabled = true;
                        }

                    }
                    btn_download.Enabled = true;
                    panel_loading.Visible = false;
                }
                ServerDownCount = ServerDownCount + 1;
            }









        }

        /// <summary>
        /// Re-enables every non-Label control in panel3, stops timer2, hides pnlDownload (a
        /// separate panel from pnl_download), and rescans the downloaded steno files.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            foreach (Control c in panel3.Controls)
            {
                if (!(c is Label))
                {
                    c.Enabled = true;
                }
            }




            timer2.Stop();
            pnlDownload.Visible = false;
            StenoReload();
        }
        private void label38_Click(object sender, EventArgs e)
        {
            FontInstall _fm = new FontInstall();
            _fm.ShowDialog();

        }


        private void rb_downloaded_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Cancels the paste panel and replays the current language button's Click handler, which
        /// reloads the list and first passage for the current category. The fonts set afterwards
        /// override the ones that handler applied, with Mangal at 14 points here.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            pnl_txt.Visible = false;
            txt_Browse.Text = "";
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
            label25.Text = "File: No File Select";

            if (rb_Hindi.Checked)
            {
                txt_Content.Font = MyFont.Create(MyFont.Kruti(), 16F);
                txt_Browse.Font = MyFont.Create(MyFont.Kruti(), 16F);
            }
            else if (rb_mangal.Checked)
            {
                txt_Content.Font = MyFont.Create(MyFont.Mangal(), 14F);
                txt_Browse.Font = MyFont.Create(MyFont.Mangal(), 14F);
            }
            else
            {
                txt_Browse.Font = MyFont.Create(MyFont.English(), 16F);
                txt_Content.Font = MyFont.Create(MyFont.English(), 16F);
            }





        }

        /// <summary>
        /// Accepts pasted text. English text first goes through AltKeys.ReplaceCharEnglish, and the
        /// length check runs on the result: 5 through 30000 characters is accepted, exactly 30000
        /// takes the first branch, and fewer than 5, including empty text, is "too small".
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            pnl_txt.Visible = false;

            Content = txt_Browse.Text;
            if (rb_English.Checked)
            {
                Content = AltKeys.ReplaceCharEnglish(Content);
            }



            int _length = Content.Length;
            if (_length >= 5 && _length <= 30000)
            {
                //1. FIND ALL 'two or more' SPACE OCCURRENCES.
                RegexOptions options = RegexOptions.None;
                Regex regex = new Regex("[ ]{2,}", options);
                // Tabs and carriage returns are deleted, not turned into spaces, so "a\tb" becomes
                // "ab". Bare "\n" breaks remain. No Alt conversion is applied.
                string ConT = Regex.Replace(Content.Trim(), @"\t|\r", "");
                //2. REPLACE WITH ONE SPACE
                Content = regex.Replace(ConT.Trim(), " ");

                txt_Content.Text = Content;

                label25.Text = "File: 1 File Select";
            }
            else if (_length >= 30000)
            {
                MessageBox.Show("File is too Big. Maximum 30000 characters.");
            }
            else
            {
                MessageBox.Show("File is too small.");
            }
        }

        /// <summary>
        /// For "Mangal", selects a Hindi input language whose layout name contains "Deva" or "Hindi
        /// Traditional". Any other value, including "Hindi", selects a language whose culture name
        /// contains "United", so Kruti text is typed with ordinary keys. In both cases the last
        /// match in the list wins, and any exception is swallowed.
        /// </summary>
        public void ToHindiInputForBrowse(string _lang)
        {
            try
            {

                if (_lang == "Mangal")
                {
                    try
                    {
                        string cultureName = "";
                        foreach (InputLanguage lang in InputLanguage.InstalledInputLanguages)
                        {
                            cultureName = lang.Culture.EnglishName;
                            if (cultureName.StartsWith("Hindi"))
                            {
                                if (lang.LayoutName.Contains("Deva"))
                                {
                                    System.Windows.Forms.InputLanguage.CurrentInputLanguage = lang;
                                }
                                else if (lang.LayoutName.Contains("Hindi Traditional"))
                                {
                                    System.Windows.Forms.InputLanguage.CurrentInputLanguage = lang;
                                }

                            }
                        }
                    }
                    catch { }
                }
                else
                {
                    try
                    {
                        string cultureName = "";
                        foreach (InputLanguage lang in InputLanguage.InstalledInputLanguages)
                        {
                            cultureName = lang.Culture.EnglishName;
                            // Matches names such as "English (United States)" and "English (United
                            // Kingdom)".
                            if (cultureName.Contains("United"))
                            {
                                System.Windows.Forms.InputLanguage.CurrentInputLanguage = lang;
                            }
                        }
                    }
                    catch { }

                }
            }
            catch { }
        }
        /// <summary>
        /// Shows the paste panel offset by half the leftover width and height. For example, a
        /// 1200-wide form with a 200-wide panel1 and a 600-wide pnl_txt places it at x = 200. The
        /// prompt, font and input language are then set to match the selected language.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            pnl_txt.BringToFront();
            pnl_txt.Visible = true;

            int _Height;
            int _Width;
            _Height = this.Height - pnl_txt.Size.Height;
            _Width = this.Width - panel1.Width - pnl_txt.Size.Width;
            pnl_txt.Location = new Point(_Width / 2, _Height / 2);

            if (rb_Hindi.Checked)
            {
                label26.Text = "Paste your text(Hindi KrutiDev Font)";
                txt_Browse.Font = MyFont.Create(MyFont.Kruti(), 16F);
                ToHindiInputForBrowse("Hindi");
            }
            else if (rb_mangal.Checked)
            {
                label26.Text = "Paste your text(Hindi Mangal Font)";
                txt_Browse.Font = MyFont.Create(MyFont.Mangal(), 13F);
                ToHindiInputForBrowse("Mangal");
            }
            else
            {

                label26.Text = "Paste your text(English)";
                txt_Browse.Font = MyFont.Create(MyFont.English(), 16F);
                ToHindiInputForBrowse("English");
            }
        }

        /// <summary>
        /// File.ReadAllText with Encoding.Default still follows a byte-order mark when the file has
        /// one.
        /// </summary>
        private void button14_Click_1(object sender, EventArgs e)
        {
            OpenFileDialog fln = new OpenFileDialog();
            fln.Filter = "Text file(.txt) | *.txt";
            if (fln.ShowDialog() == DialogResult.OK)
            {

                Content = System.IO.File.ReadAllText(fln.FileName, System.Text.Encoding.Default);

                #region old
                int _length = Content.Length;

                if (_length >= 5 && _length <= 30000)
                {
                    RegexOptions options = RegexOptions.None;
                    Regex regex = new Regex("[ ]{2,}", options);
                    // Unlike pasted text, only runs of spaces collapse; tabs, carriage returns and
                    // outer spaces stay. The text fills both the paste box and txt_Content.
                    Content = regex.Replace(Content, " ");

                    txt_Browse.Text = Content;

                    txt_Content.Text = Content;
                    label25.Text = "File: 1 File Select";
                }
                else if (_length >= 30000)
                {
                    MessageBox.Show("File is too Big. Maximum 30000 characters.");
                }
                else
                {
                    MessageBox.Show("File is too small.");
                }
                #endregion
            }
        }

        private void panel7_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Selects the last installed input language whose culture name contains "United". Without
        /// one, the current input language is left unchanged.
        /// </summary>
        public void ToEnglishInput()
        {
            try
            {
                string cultureName = "";
                foreach (InputLanguage lang in InputLanguage.InstalledInputLanguages)
                {
                    cultureName = lang.Culture.EnglishName;
                    if (cultureName.Contains("United"))
                    {
                        System.Windows.Forms.InputLanguage.CurrentInputLanguage = lang;
                    }
                }
            }
            catch { }
        }

        private void txt_Browse_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void lbl_color_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds both steno lists from the file names in two fixed folders. New lists replace
        /// the old ones, so stale entries never linger. rb_downloaded is enabled when either folder
        /// exists, even an empty one, and is unchecked and disabled when neither does. Then the
        /// Hindi or English steno view is refreshed to match the language.
        /// </summary>
        public void StenoReload()
        {
            try
            {
                StenoE_Online = new List<string>();
                StenoH_Online = new List<string>();
                string[] _hindiFiles, _englishFiles;
                string _englishPath = "C:\\Velvifen Typing Software\\Audio\\Steno English\\Online\\";
                string _hindiPath = "C:\\Velvifen Typing Software\\Audio\\Steno Hindi\\Online\\";
                if (System.IO.Directory.Exists(_englishPath) || System.IO.Directory.Exists(_hindiPath))
                {
                    if (System.IO.Directory.Exists(_englishPath))
                    {
                        _englishFiles = System.IO.Directory.GetFiles(_englishPath);
                    }
                    else
                    {
                        _englishFiles = null;
                    }
                    if (System.IO.Directory.Exists(_hindiPath))
                    {
                        _hindiFiles = System.IO.Directory.GetFiles(_hindiPath);
                    }
                    else
                    {
                        _hindiFiles = null;
                    }
                    rb_downloaded.Enabled = true;
                }
                else
                {
                    rb_downloaded.Checked = false;
                    rb_downloaded.Enabled = false;
                    _englishFiles = null;
                    _hindiFiles = null;
                }

                if (_englishFiles != null)
                {
                    foreach (string _file in _englishFiles)
                    {
                        // Keeps names that contain ".txt" anywhere, such as "a.txt.bak", and
                        // stores them without their folder path.
                        if (_file.Contains(".txt"))
                        {
                            StenoE_Online.Add(System.IO.Path.GetFileName(_file));
                        }
                    }
                }
                if (_hindiFiles != null)
                {
                    foreach (string _file in _hindiFiles)
                    {
                        if (_file.Contains(".txt"))
                        {
                            StenoH_Online.Add(System.IO.Path.GetFileName(_file));
                        }
                    }
                }

                if (rb_Hindi.Checked || rb_mangal.Checked)
                {
                    StenoHindiChecked();
                }
                else
                {
                    StenoEnglishChecked();
                }
            }
            catch { }
        }

        private void rb_noAlt_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void rb_rssbLDC_Click(object sender, EventArgs e)
        {
            TotalWordsSelectionBox();
        }

        private void radioButton1_Click_2(object sender, EventArgs e)
        {
            TotalWordsSelectionBox();
        }

        private void rb_NTPC_New_Click(object sender, EventArgs e)
        {
            TotalWordsSelectionBox();
        }

        private void rb_rssbLDC_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radioButton1_Click_3(object sender, EventArgs e)
        {
            TotalWordsSelectionBox();
        }

        private void pnl_English_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Also fires on uncheck, so leaving rb_old shows pnl_alt as well. rb_Learning's handler
        /// hides it again when learning is involved.
        /// </summary>
        private void rb_old_CheckedChanged(object sender, EventArgs e)
        {
            pnl_alt.Visible = true;
        }

        private void rb_kvs_Click(object sender, EventArgs e)
        {
            TotalWordsSelectionBox();
        }

        private void rb_crpfHcm_Click(object sender, EventArgs e)
        {
            TotalWordsSelectionBox();
        }

        private void rb_bis_CheckedChanged(object sender, EventArgs e)
        {

        }


        private void rb_rssbIA_Click(object sender, EventArgs e)
        {
            TotalWordsSelectionBox();
        }

        private void rb_drdo_Click(object sender, EventArgs e)
        {
            TotalWordsSelectionBox();
        }

        private void radioButton1_Click_4(object sender, EventArgs e)
        {
            TotalWordsSelectionBox();
        }
    }
}
