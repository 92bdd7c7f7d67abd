/*
 * Sets up the Home form when it loads and builds practice passages of a set length for different
 * typing exams. A one-shot timer tick reads the activation state, shows the panels for the chosen
 * language and fills listBox1 with the matching passage list. It then hides the loading panel and,
 * if asked, opens the live exam screen. Each SetSize method collapses runs of spaces and drops
 * carriage returns. While the text is too short it joins the text to itself with a space and calls
 * itself again, then cuts the result to a character limit and, in most cases, a word count.
 * TypeValue, Activate and the radio buttons are state that most of these methods read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Typing_Master.Properties;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Drawing.Printing;
using System.Configuration;
using System.Management;
using System.Security.Principal;
using System.Data.SqlClient;
using System.Windows.Forms.DataVisualization.Charting;
using System.Threading;

namespace Typing_Master
{
    public partial class Home : Form
    {

      
        #region Access

        /// <summary>
        /// TypeValue 2 turns on steno mode in the methods below, and an online value of 1 makes
        /// t_Tick open the live exam screen once loading ends; _Adv is only stored here.
        /// </summary>
        public Home(int Type, int Adv,int online)
        {
            InitializeComponent();
            _olT = online;
            TypeValue = Type;
            _Adv = Adv;
        }

        string Content = string.Empty;
        /// <summary>
        /// Each list holds one category of passages for one language; t_Tick binds the chosen list
        /// to listBox1 and shows its item [0], so an empty list throws inside t_Tick's try and
        /// lands in its catch.
        /// </summary>
        List<string> HindiLearning = new List<string>();
        List<string> HindiAlt = new List<string>();
        List<string> HindiWithoutAlt = new List<string>();
        List<string> HindiOld = new List<string>();
        List<string> EnglishLearning = new List<string>();
        List<string> EnglishPara = new List<string>();
        List<string> EnglishOld = new List<string>();
        /// <summary>
        /// Steno passage lists, kept apart from the typing lists.
        /// </summary>
        List<string> StenoH_70 = new List<string>();
        List<string> StenoE_70 = new List<string>();
        List<string> StenoH_Online = new List<string>();
        List<string> StenoE_Online = new List<string>();
        string ExName = "";
        string _downloadLanguage = "";
        int sqlCount = 1;
        int ServerDownCount = 1;

        #endregion

        #region For Steno Live
        /// <summary>
        /// ActivationSetting must run first, because Activate, which it sets, decides below whether
        /// any passage is loaded at all.
        /// </summary>
        void t_Tick(object sender, EventArgs e)
        {
            ActivationSetting();
            // In typing mode the panels follow the language: English shows its own panel, Hindi
            // shows the Hindi panel plus the alt panel unless Learning is chosen, and the Mangal
            // check runs last, so it hides the alt panel even when Learning is not chosen.
            if (TypeValue != 2)
            {
                if (rb_English.Checked)
                {
                    pnl_English.Visible = true;
                    pnl_hindi.Visible = false;
                    pnl_alt.Visible = false;
                    pnl_Steno.Visible = false;
                }
                else
                {
                    pnl_English.Visible = false;
                    pnl_hindi.Visible = true;
                    if (!rb_Learning.Checked)
                    {
                        pnl_alt.Visible = true;
                    }
                    pnl_Steno.Visible = false;
                    if (rb_mangal.Checked)
                    {
                        pnl_alt.Visible = false;
                    }
                }
            }
            grp_note.Location = new Point(543, 394);
            // Only an activated copy with a stored last login is checked against the clock; if the
            // clock is at or before the stored time, Activate becomes 2 and a warning replaces the
            // passage load.
            if (Activate == 1 && Settings.Default.LastLogin != string.Empty)
            {
                try
                {
                    DateTime oldDate = DateTime.Parse(Settings.Default.LastLogin);
                    if (DateTime.Now <= oldDate)
                    {
                        lbl_Version.ForeColor = Color.Red;
                        Activate = 2;
                        if (DateTime.Now == oldDate)
                        {
                            lbl_Version.Text = "Please uninstall Timer Stoper.";
                        }
                        else
                        {
                            lbl_Version.Text = "Reset your pc date. Version: " + Settings.Default.Version;
                        }
                    }
                    else
                    {
                        // The login time is stored again on every good start, so the next start
                        // compares against this run's time.
                        Settings.Default.LastLogin = DateTime.Now.ToString("dd-MMM-yyyy HH:mm:ss");
                        Settings.Default.Save();
                        // Clearing the source first lets the list be rebound to a different
                        // List<string> without the old binding getting in the way.
                        listBox1.DataSource = null;
                        if (rb_English.Checked)
                        {
                            pnl_alt.Visible = false;
                            // In steno mode the steno helper picks and loads the passage itself,
                            // and the word-count labels are shown only here.
                            if (TypeValue == 2)
                            {
                                StenoEnglishChecked();
                                lbl_totalWords.Visible = true;
                                lbl_totalWordsName.Visible = true;
                            }
                            else
                            {
                                pnl_English.Visible = true;
                                pnl_hindi.Visible = false;
                                pnl_Steno.Visible = false;
                                // The category radio buttons choose the list, and Paragraphs is
                                // the fallback when neither Learning nor Previous Years is
                                // checked.
                                if (rb_E_ler.Checked)
                                {
                                    listBox1.DataSource = EnglishLearning;
                                    ShowFile(EnglishLearning[0]);
                                    label3.Text = "Learning";
                                }
                                else if (rb_oldE.Checked)
                                {
                                    listBox1.DataSource = EnglishOld;
                                    ShowFile(EnglishOld[0]);
                                    label3.Text = "Pre. Years Paper";
                                }
                                else
                                {
                                    listBox1.DataSource = EnglishPara;
                                    ShowFile(EnglishPara[0]);
                                    label3.Text = "Paragraphs";
                                }
                            }

                        }

                        else
                        {
                            if (rb_mangal.Checked)
                            {
                                pnl_alt.Visible = false;
                            }
                            if (TypeValue == 2)
                            {
                                StenoHindiChecked();
                                lbl_totalWords.Visible = true;
                                lbl_totalWordsName.Visible = true;
                                pnl_alt.Visible = false;
                            }
                            else
                            {
                                pnl_English.Visible = false;
                                pnl_hindi.Visible = true;
                                if (!rb_Learning.Checked)
                                {
                                    pnl_alt.Visible = true;
                                }
                                pnl_Steno.Visible = false;
                                // Hindi has four categories, checked in order Learning, With Alt,
                                // Previous Years, then Paragraphs as the fallback.
                                if (rb_Learning.Checked)
                                {
                                    listBox1.DataSource = HindiLearning;
                                    ShowFile(HindiLearning[0]);
                                    label3.Text = "Learning";
                                }
                                else if (rb_withAlt.Checked)
                                {
                                    listBox1.DataSource = HindiAlt;
                                    ShowFile(HindiAlt[0]);
                                    label3.Text = "With Alt Paragraphs";
                                }
                                else if (rb_old.Checked)
                                {
                                    listBox1.DataSource = HindiOld;
                                    ShowFile(HindiOld[0]);
                                    label3.Text = "Pre. Years Paper";
                                }

                                else
                                {
                                    listBox1.DataSource = HindiWithoutAlt;
                                    ShowFile(HindiWithoutAlt[0]);
                                    label3.Text = "Paragraphs";
                                }
                            }

                        }
                    }
                    // Of the texts set in this form, only the clock warning contains RESET, so the
                    // help button appears only after that warning.
                    if (lbl_Version.Text.ToUpper().Contains("RESET"))
                    {
                        btn_download.Text = "Click to know more...";
                        btn_download.Visible = true;
                    }
                }
                catch (Exception ex)
                {
                    // If anything in the block fails, such as a LastLogin text that cannot be
                    // parsed, the stored time is replaced with now so the next start can parse it;
                    // ErrCount keeps the message to one showing while it stays above zero.
                    Settings.Default.LastLogin = DateTime.Now.ToString("dd-MMM-yyyy HH:mm:ss");
                    Settings.Default.Save();
                    if (ErrCount == 0)
                    {
                        ErrCount += 1;
                        MessageBox.Show("Restart software... after software restart if showing same error then Send this pic to 0000000000  " + ex);
                    }
                }
            }
            // Stopping the timer here makes the tick run once; AfterLoad marks that the startup
            // work is done.
            AfterLoad = 1;
            t.Stop();
            // A value of 1 from the constructor opens the Velvifen Live screen automatically once
            // loading finishes.
            if (_olT == 1)
            {
                velvifenLiveToolStripMenuItem.PerformClick();
            }
            // When almost no text was loaded, the selection is moved to item 1 and back to 0 so
            // that item 0 is reached by a real change and not a set to the same index; with fewer
            // than two items the error is ignored.
            if (txt_Content.Text.Length < 5)
            {
                try
                {
                    listBox1.SelectedIndex = 1;
                    listBox1.SelectedIndex = 0;
                }
                catch { }
            }
            HowToTypeButton();
            TotalWordsSelectionBox();
            panel_loading.Visible = false;
        }
        #endregion

        #region Button Steno
        /// <summary>
        /// In steno mode the browse panel opens for an audio file; in typing mode the paste panel
        /// opens with the font and input mode of the chosen language.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (TypeValue == 2)
            {
                // A copy that is not activated may start at most ten steno tests, going by the
                // stored StenoTestCount; that setting must hold digits, or Convert.ToInt32 throws.
                if (Activate != 1)
                {
                    string st = Settings.Default.StenoTestCount;
                    if (st != null && st.Length > 0)
                    {
                        int i = Convert.ToInt32(st);
                        if (i >= 10)
                        {
                            MessageBox.Show("You have complete your steno test limit. Please Activate your software.");
                            return;
                        }
                    }
                }
                rb_center.Checked = true;
                lbl_AudioLoc.Text = "";
                // Every control in panel3 except labels is disabled while the browse panel is
                // open.
                foreach (Control item in panel3.Controls)
                {
                    if (!(item is Label))
                        item.Enabled = false;
                }
                pnl_browse.Visible = true;
                // Centres the panel in the space left after panel1; for example, a 1200-wide form
                // with a 200-wide panel1 and a 400-wide panel gives x = (1200 - 200 - 400) / 2 =
                // 300.
                int height = this.Height - pnl_browse.Size.Height;
                int width = this.Width - panel1.Width - pnl_browse.Size.Width;
                pnl_browse.Location = new Point(width / 2, height / 2);
            }
            else
            {
                pnl_txt.Visible = true;
                int height = this.Height - pnl_txt.Size.Height;
                int width = this.Width - panel1.Width - pnl_txt.Size.Width;
                pnl_txt.Location = new Point(width / 2, height / 2);
                // Kruti and English use a 16-point font and Mangal uses 13; only the English
                // branch also changes the main content box font.
                if (rb_Hindi.Checked)
                {
                    label26.Text = "Paste your text(Hindi KrutiDev Font)";
                    txt_Browse.Font = MyFont.Create(MyFont.Kruti(), 16.00f);
                    ToHindiInputForBrowse("Hindi");
                }
                else if (rb_mangal.Checked)
                {
                    HowToTypeButton();
                    label26.Text = "Paste your text(Hindi Mangal Font)";
                    txt_Browse.Font = MyFont.Create(MyFont.Mangal(), 13.00f);
                    ToHindiInputForBrowse("Mangal");
                }
                else
                {
                    label26.Text = "Paste your text(English)";
                    txt_Browse.Font = MyFont.Create(MyFont.English(), 16.00f);
                    txt_Content.Font = MyFont.Create(MyFont.English(), 16.00f);
                    ToHindiInputForBrowse("English");
                }
            }

        }
        #endregion

        #region Activation Setting
        /// <summary>
        /// Sets Activate and the version label from the stored settings: 0 when not activated,
        /// expired or the key does not match, 1 when activated, 2 when the clock is before the
        /// activation date, and 3 when AcActivate is not "1".
        /// </summary>
        private void ActivationSetting()
        {
            if (Settings.Default.AcActivate == "1")
            {
                FunnyGame f = new FunnyGame();
                Activate = f.GameValue(0);
                if (Activate == 0)
                {
                    lbl_Version.Text = "Trial. Version: " + Settings.Default.Version;
                    lbl_Version.ForeColor = Color.Red;
                }
                else if (Activate == 1)
                {
                    if (Settings.Default.LastDigits != string.Empty)
                    {
                        // LastDigits is divided by 22, 235 is taken away, and "20" is put in
                        // front; the first eight characters are read as year, month and day and
                        // must equal the stored ActivationDate, or the key has to be entered
                        // again.
                        int i = Convert.ToInt32(Settings.Default.LastDigits);
                        string ddt = (Convert.ToDecimal(i) / Convert.ToDecimal(22) - Convert.ToDecimal(235)).ToString();
                        ddt = "20" + ddt;
                        DateTime activate = new DateTime(Convert.ToInt32(ddt.Substring(0, 4)), Convert.ToInt32(ddt.Substring(4, 2)), Convert.ToInt32(ddt.Substring(6, 2)));
                        DateTime dateShow = DateTime.Parse(Settings.Default.ActivationDate);
                        if (activate != dateShow)
                        {
                            lbl_Version.Text = "re-enter activation key. II. Version: " + Settings.Default.Version;
                            Activate = 0;
                            lbl_Version.ForeColor = Color.Red;
                        }
                        else
                        {
                            DateTime actDate = DateTime.Parse(Settings.Default.ActivationDate);
                            // Expiry is checked before the clock check, so an expired plan reports
                            // expiry even when the clock is also behind.
                            if (DateTime.Now > f.ExpDate())
                            {
                                lbl_Version.Text = "Plan has Expired. Version: " + Settings.Default.Version;
                                Activate = 0;
                                lbl_Version.ForeColor = Color.Red;
                            }
                            else if (DateTime.Now < actDate)
                            {
                                lbl_Version.Text = "The date of your system is less then activation date.";
                                Activate = 2;
                                lbl_Version.ForeColor = Color.Red;
                            }
                            else
                            {
                                lbl_Version.Text = "Activated. Version: " + Settings.Default.Version;
                                lbl_Version.ForeColor = Color.Green;
                            }
                        }
                    }
                    else
                    {
                        lbl_Version.Text = "re-enter activation key. Version: " + Settings.Default.Version;
                        Activate = 0;
                        lbl_Version.ForeColor = Color.Red;
                    }
                }
            }
            else
            {
                lbl_Version.Text = "Your account is Deactivate. Version: " + Settings.Default.Version;
                Activate = 3;
                lbl_Version.ForeColor = Color.Red;
            }
            // The exam time setting stores an index into cb_time, not a number of minutes, and
            // steno and typing keep separate settings; an empty value selects the first entry.
            if (TypeValue == 2)
            {
                if (Settings.Default.ExamDurationSteno != string.Empty)
                    cb_time.SelectedIndex = Convert.ToInt32(Settings.Default.ExamDurationSteno);
                else
                    cb_time.SelectedIndex = 0;
            }
            else
            {
                if (Settings.Default.ExamDuration != string.Empty)
                    cb_time.SelectedIndex = Convert.ToInt32(Settings.Default.ExamDuration);
                else
                    cb_time.SelectedIndex = 0;
            }



        }
        #endregion

        #region Function

        #region Set Size Ssc
        /// <summary>
        /// Picks a character limit from the exam and language, for example 1890 for SSC LDC or 2000
        /// for KVS English, then doubles the text until it is at least limit + 100 long and cuts it
        /// to the limit. A 700-character LDC text becomes 1401, then 2803, which passes 1990, and
        /// is cut to 1890.
        /// </summary>
        public string SetSizeForSsc(string ConT)
        {
            int datasize = 0;
            if (rb_sscLdc.Checked)
            {
                datasize = 1890;

            }
            else if (rb_kvs.Checked || rb_crpfHcm.Checked)
            {
                if (rb_English.Checked)
                {
                    datasize = 2000;
                }
                else
                {
                    datasize = 1750;
                }
            }
            else if (rb_cgl.Checked)
            {
                datasize = 2400;
            }
            else if (rb_NTPC.Checked)
            {
                if (rb_English.Checked)
                {
                    datasize = 1500;
                }
                else
                {
                    datasize = 1250;
                }

            }
            else if (rb_NTPC_New.Checked)
            {
                if (rb_English.Checked)
                {
                    datasize = 1500;
                }
                else
                {
                    datasize = 1250;
                }

            }
            else if (rb_drdo.Checked)
            {
                if (rb_English.Checked)
                {
                    datasize = 1850;
                }
                else
                {
                    datasize = 1600;
                }

            }
            else
            {
                datasize = 2400;
            }

            RegexOptions options = RegexOptions.None;
            // Trim(' ') and then TrimEnd() also remove a trailing line break before the runs of
            // spaces are collapsed.
            Regex regex = new Regex("[ ]{2,}", options);
            ConT = regex.Replace(ConT.Trim(' ').TrimEnd(), " ");
            // Only DRDO keeps its line breaks; every other exam turns them into spaces.
            if (!rb_drdo.Checked)
            {
                ConT = Regex.Replace(ConT, @"\n", " ");
            }
            ConT = Regex.Replace(ConT, @"\r", "");
            // Collapses again, since turning line breaks into spaces can leave double spaces.
            ConT = regex.Replace(ConT.Trim(), " ");

            int sizeIncrment = datasize;
            // Blank text never grows by doubling, so it is returned as it is.
            if (ConT == "")
                return ConT;
            if (ConT.Length >= (datasize + 100))
            {
                // One extra character is kept per line break in the text, so breaks do not eat
                // into the exam length. Only DRDO keeps its breaks. For example, DRDO English with
                // four lines cuts at 1850 + 3 = 1853. For other exams the breaks are already
                // spaces, so `lineCount` is 1 and nothing is added.
                int lineCount = ConT.Split('\n').Length;

                sizeIncrment += (lineCount - 1);
                ConT = ConT.Substring(0, sizeIncrment);
                return ConT;
            }
            else
            {
                ConT = ConT + " " + ConT;
                return SetSizeForSsc(ConT);
            }
        }
        #endregion

        #region Set Size For Velvifen Live Exam
        /// <summary>
        /// The character budget is 1200 per minute, with at least 12000, and the word target is 110
        /// per minute. For TimeT 15 that is 18000 characters and 1650 words. Line breaks are kept
        /// here.
        /// </summary>
        public string SetSizeOfContent(string ConT, int TimeT)
        {
            RegexOptions options = RegexOptions.None;
            Regex regex = new Regex("[ ]{2,}", options);
            ConT = regex.Replace(ConT.Trim(' ').TrimEnd(), " ");
            ConT = Regex.Replace(ConT, @"\r", "");
            int datasize = TimeT * 1200;
            if (TimeT <= 10)
            {
                datasize = 12000;
            }
            // A custom word count sets a budget of seven characters per word, so 400 words allow
            // 2800 characters; txt_words must hold digits, or Convert.ToInt32 throws.
            if (rb_most.Checked && txt_words.Visible)
            {
                datasize = (Convert.ToInt32(txt_words.Text) * 7);
            }
            // Blank text never grows by doubling, so it is returned as it is.
            if (ConT == "")
                return ConT;
            // Once the text is long enough, it is cut to the character budget and then split on
            // spaces for the word count; a word can be split in two at the cut.
            if (ConT.Length >= datasize)
            {
                ConT = ConT.Substring(0, datasize);
                string[] tokens = ConT.Split(' ');
                int total = 0;
                // HC LDC with five minutes or less uses a fixed 250 words; every other case uses
                // 110 per minute for both languages.
                if (TimeT <= 5 && rb_HcLdc.Checked)
                {
                    if (rb_Hindi.Checked || rb_mangal.Checked)
                    {
                        total = 250;
                    }
                    else
                    {
                        total = 250;
                    }
                }
                else
                {
                    if (rb_Hindi.Checked || rb_mangal.Checked)
                    {
                        total = 110 * TimeT;
                    }
                    else
                    {
                        total = 110 * TimeT;
                    }
                }
                // A custom word count takes priority over the NTPC word rule, which sets 300 words
                // for English and 250 for Hindi.
                if (rb_most.Checked && txt_words.Visible)
                {
                    total = Convert.ToInt32(txt_words.Text);
                }
                else if (rb_NTPC_Word.Checked)
                {
                    if (rb_English.Checked)
                    {
                        total = 300;
                    }
                    else
                    {
                        total = 250;
                    }
                }

                string finalData = string.Empty;
                // Each pass appends one word until `total` words are taken. An empty token raises
                // `extra`, so runs of blank splits do not count as words. A token with an inner line
                // break, such as "end\nNext", lowers `extra`, so it counts as two words. If `tokens` has
                // fewer tokens, the loop finishes with fewer words.
                for (int extra = 0, i = 0; i < total + extra; i++)
                {
                    if (i < tokens.Length)
                    {
                        if (tokens[i] == " " || tokens[i] == "" || tokens[i] == string.Empty || tokens[i] == null)
                        {
                            extra++;
                        }
                        else
                        {
                            if (tokens[i].Contains("\n") && !tokens[i].StartsWith("\n"))
                            {
                                extra--;
                            }
                            finalData += tokens[i] + " ";
                        }
                    }
                }
                // The result ends with one space, because every word taken adds a space after it.
                return finalData;
            }
            else
            {
                ConT = ConT + " " + ConT;
                return SetSizeOfContent(ConT, TimeT);
            }
        }
        #endregion

        #region Set Size For Steno
        /// <summary>
        /// Steno passages are only cleaned and not resized: runs of spaces become one space,
        /// carriage returns are removed and line breaks stay.
        /// </summary>
        public string SetSizeForSteno(string ConT)
        {
            RegexOptions options = RegexOptions.None;
            Regex regex = new Regex("[ ]{2,}", options);
            ConT = regex.Replace(ConT.Trim(' ').TrimEnd(), " ");
            ConT = Regex.Replace(ConT, @"\r", "");
            return ConT;
        }
        #endregion

        #region Set Size For Jharkhand
        /// <summary>
        /// Uses a fixed 3000 characters and 250 words, with line breaks turned into spaces. A
        /// 1000-character text is doubled to 2001, then to 4003, cut to 3000, and its first 250
        /// words are returned.
        /// </summary>
        public string SetSizeForJharkhand(string ConT)
        {
            RegexOptions options = RegexOptions.None;
            Regex regex = new Regex("[ ]{2,}", options);
            ConT = regex.Replace(ConT.Trim(' ').TrimEnd(), " ");
            ConT = Regex.Replace(ConT, @"\r", "");
            ConT = Regex.Replace(ConT, @"\n", " ");
            int datasize = 3000;
            // Blank text never grows by doubling, so it is returned as it is.
            if (ConT == "")
                return ConT;
            if (ConT.Length >= datasize)
            {
                ConT = ConT.Substring(0, datasize);
                string[] tokens = ConT.Split(' ');
                int total = 250;

                string finalData = string.Empty;
                // The same word loop as in SetSizeOfContent, but without the line-break case,
                // since line breaks were already turned into spaces.
                for (int extra = 0, i = 0; i < total + extra; i++)
                {
                    if (i < tokens.Length)
                    {
                        if (tokens[i] == " " || tokens[i] == "" || tokens[i] == string.Empty || tokens[i] == null)
                        {
                            extra++;
                        }
                        else
                        {
                            finalData += tokens[i] + " ";
                        }
                    }
                }
                return finalData;
            }
            else
            {
                ConT = ConT + " " + ConT;
                return SetSizeForJharkhand(ConT);
            }
        }
        #endregion

        #region Set Size For RPSC
        /// <summary>
        /// The character budget is 800 per minute, with at least 8000. The word target is 40 per
        /// minute for Hindi or Mangal and 50 for English, but at ten minutes or less it is fixed at
        /// 400 or 500. For TimeT 15 that gives 12000 characters and 600 Hindi or 750 English words.
        /// </summary>
        public string SetSizeForRPSC(string ConT,int TimeT)
        {
            RegexOptions options = RegexOptions.None;
            Regex regex = new Regex("[ ]{2,}", options);
            ConT = regex.Replace(ConT.Trim(' ').TrimEnd(), " ");
            ConT = Regex.Replace(ConT, @"\r", "");
            ConT = Regex.Replace(ConT, @"\n", " ");
            int datasize = TimeT*800;
            if (TimeT <= 10)
            {
                datasize = 8000;
            }
            // Blank text never grows by doubling, so it is returned as it is.
            if (ConT == "")
                return ConT;
            if (ConT.Length >= datasize)
            {
                ConT = ConT.Substring(0, datasize);
                string[] tokens = ConT.Split(' ');
                int total = 0;
                if (TimeT <= 10)
                {
                    if (rb_Hindi.Checked || rb_mangal.Checked)
                    {
                        total = 400;
                    }
                    else
                    {
                        total = 500;
                    }
                }
                else
                {
                    if (rb_Hindi.Checked || rb_mangal.Checked)
                    {
                        total = 40 * TimeT;
                    }
                    else
                    {
                        total = 50 * TimeT;
                    }
                }

                string finalData = string.Empty;
                // Empty tokens from leftover double spaces lengthen the loop by one each, so they
                // are not counted as words.
                for (int extra = 0, i = 0; i < total + extra; i++)
                {
                    if (i < tokens.Length)
                    {
                        if (tokens[i] == " " || tokens[i] == "" || tokens[i] == string.Empty || tokens[i] == null)
                        {
                            extra++;
                        }
                        else
                        {
                            finalData += tokens[i] + " ";
                        }
                    }
                }
                return finalData;
            }
            else
            {
                ConT = ConT + " " + ConT;
                return SetSizeForRPSC(ConT,TimeT);
            }
        }
        #endregion

        #region Set Size RSSB
        /// <summary>
        /// Uses the same character budget as SetSizeForRPSC, but keeps line breaks and has no fixed
        /// word count for short tests. At TimeT 10 that is 8000 characters and 400 Hindi or 500
        /// English words. Only rb_Hindi counts as Hindi here, so Mangal gets the English rate of 50
        /// per minute.
        /// </summary>
        public string SetSizeRSSBLDC(string ConT,int TimeT)
        {
            RegexOptions options = RegexOptions.None;
            Regex regex = new Regex("[ ]{2,}", options);
            // The extra TrimEnd calls remove trailing spaces and then trailing line breaks before
            // runs of spaces collapse.
            ConT = regex.Replace(ConT.Trim(' ').TrimEnd(' ').TrimEnd(), " ");
            ConT = Regex.Replace(ConT, @"\r", "");
            int datasize =TimeT*800;
            if (TimeT <= 10)
            {
                datasize = 8000;
            }
            // Blank text never grows by doubling, so it is returned as it is.
            if (ConT == "")
                return ConT;
            if (ConT.Length >= datasize)
            {
                ConT = ConT.Substring(0, datasize);
                string[] tokens = ConT.Split(' ');
                int total = 0;
                if (rb_Hindi.Checked)
                {
                    total = 40 * TimeT;
                }
                else
                {
                    total = 50 * TimeT;
                }

                string finalData = string.Empty;
                for (int extra = 0, i = 0; i < total + extra; i++)
                {
                    if (i < tokens.Length)
                    {
                        if (tokens[i] == " " || tokens[i] == "" || tokens[i] == string.Empty || tokens[i] == null)
                        {
                            extra++;
                        }
                        else
                        {
                            // A word with a line break inside it, like "end\nNext", counts as two
                            // words, the same as in SetSizeOfContent.
                            if (tokens[i].Contains("\n") && !tokens[i].StartsWith("\n"))
                            {
                                extra--;
                            }
                            finalData += tokens[i] + " ";
                        }
                    }
                }
                return finalData;
            }
            else
            {
                // Joining the text to itself with a space more than doubles its length each call,
                // so any non-empty text reaches the 8000-character floor in a few calls.
                ConT = ConT + " " + ConT;
                return SetSizeRSSBLDC(ConT,TimeT);
            }
        }
        #endregion

        #endregion
    }
}
