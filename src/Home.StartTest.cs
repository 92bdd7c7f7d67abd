/*
 * Builds a typing or steno exam from the text in txt_Content and opens it as a modal window, based
 * on the options chosen on the Home form. button2_Click reads the language, duration and exam-type
 * radio buttons and saves them to Settings. It then shapes the text for the chosen exam family
 * into the shared Content field and reformats it through a GetParaIntoLine instance kept in GPL.
 * Finally it hands the text to one of the SSC, Paragraph1, Form1 or MostExams windows. showSpeed
 * fills the three playback-speed choices that the steno branch reads, and RemoveFieldsForSteno
 * rearranges the form so that only the steno exam can be picked.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Typing_Master.Properties;
using Microsoft.Win32;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Management;
namespace Typing_Master
{
    public partial class Home : Form
    {
        #region variable Declaration
        /// <summary>
        /// Parses the base speed from the second '_'-separated part of ExName after removing 'w',
        /// and offers it plus or minus 10. For example "ex_80w" gives center "80w", left "70w" and
        /// right "90w". Parts after the second are ignored, and a second part that is not an
        /// integer once 'w' is removed makes Convert.ToInt32 throw. A name with no '_' disables the
        /// speed group. The center option is checked in both cases, so a playback rate of 1 is the
        /// default.
        /// </summary>
        public void showSpeed(string ExName)
        {
            string[] nameParts = ExName.Split('_');
            if (nameParts.Count() > 1)
            {
                int baseSpeed = Convert.ToInt32(nameParts[1].Replace("w", ""));
                rb_center.Text = baseSpeed + "w";
                rb_left.Text = (baseSpeed-10).ToString() + "w";
                rb_right .Text= (baseSpeed + 10).ToString()+"w";
                label31.Text = "This audio speed is " + baseSpeed + " w/m, you can play it in 3 different speed.";
                groupBox8.Enabled = true;
            }
            else
            {
                groupBox8.Enabled = false;
            }
            rb_center.Checked = true;
        }
        public void FontInstall(string Lan = "Hindi")
        {
            // The font file is opened by a relative name, so it is looked up in the process
            // working directory. With the shell handling the start, it opens in the program
            // associated with .ttf files.
            Process.Start("KrutiDev010.ttf");
        }
        #endregion
        #region Button Events
        /// <summary>
        /// Starts the selected exam: it validates the input, saves the settings, builds Content for
        /// the exam family, then opens the matching exam window modally. The window is chosen by
        /// the Name of the checked radio button in groupBox3, not by its caption.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // A message is shown once for every open exam window. The early return for this case
            // comes only after the validation check below, so invalid input still resets the time
            // choice even when an exam window is already open.
            int isAlreadyFind = 0;
            FormCollection fc = Application.OpenForms;
            foreach (Form frm in fc)
            {
                if (frm.Name == "MostExams" || frm.Name == "Form1" || frm.Name == "Paragraph")
                {
                    MessageBox.Show("A exam page is already opened.");
                    isAlreadyFind++;
                }
            }
            // When Activate is not 1, only the first duration entry is accepted. That case, or an
            // empty text box, silently resets the duration to index 0 and ends the click with no
            // message.
            if ((Activate!=1 && cb_time.SelectedIndex > 0) || txt_Content.Text == string.Empty)
            {
                cb_time.SelectedIndex = 0;
                return;
            }
            if (isAlreadyFind != 0)
            {
                return;
            }
            try
            {
                // If no radio button in the group is checked, FirstOrDefault returns null and
                // .Text throws. That exception reaches the outer empty catch, and nothing happens.
                string Language = groupBox1.Controls.OfType<RadioButton>().FirstOrDefault(n => n.Checked).Text;
                if (Language.Contains("Mangal"))
                {
                    Language = "Mangal";
                }
                // Turns an entry such as "10min." into "10". The sizing calls below parse this
                // value as minutes.
                string ExTime = cb_time.SelectedItem.ToString().Replace("min.", string.Empty);
           
                string ExType = groupBox3.Controls.OfType<RadioButton>().FirstOrDefault(n => n.Checked).Name;
                Settings.Default.ExamType = ExType;
                // The selected index is stored, not the minutes, and steno mode (TypeValue 2)
                // keeps its own duration setting.
                if (TypeValue == 2)
                {
                    Settings.Default.ExamDurationSteno = cb_time.SelectedIndex.ToString();
                }
                else
                {
                    Settings.Default.ExamDuration = cb_time.SelectedIndex.ToString();
                }
                Settings.Default.Language = Language;
                // Settings are saved before the text is built, so the chosen options persist even
                // if a later step fails.
                Settings.Default.Save();
                // Each sizing branch catches its own exceptions and shows a code with the
                // exception text. On failure Content keeps whatever value it held before, and the
                // window dispatch below still runs with that value.
                if (ExType == "rb_RpscLdc" || ExType == "rb_ia")
                {
                    try
                    {
                        // Trim(' ') removes only leading and trailing spaces, and TrimEnd then
                        // also drops trailing newlines and tabs. The RPSC and IA sizing also takes
                        // the duration in minutes.
                        this.Content = SetSizeForRPSC(txt_Content.Text.Trim(' ').TrimEnd(), Convert.ToInt32((ExTime.Replace(".min", string.Empty))));
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("H-1010" + ex);
                    }
                }
                else if(ExType=="rb_Jharkhand")
                {
                    try
                    {
                        this.Content = SetSizeForJharkhand(txt_Content.Text.Trim(' ').TrimEnd());
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("H-1011-J" + ex);
                    }
                }
                else if (ExType == "rb_sscLdc" || ExType == "rb_cgl" || ExType == "rb_NTPC" || ExType == "rb_drdo" || ExType == "rb_NTPC_New" || ExType == "rb_bis" || ExType == "rb_kvs" || ExType == "rb_crpfHcm")
                {
                    try
                    {
                        this.Content = SetSizeForSsc(txt_Content.Text.Trim(' ').TrimEnd());
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("H-1011-J" + ex);
                    }
                }
                else if (ExType == "rb_hcSteno")
                {
                    try
                    {
                        // Steno text is used as typed, apart from trimming, because its length
                        // follows the dictation rather than the duration.
                        this.Content = txt_Content.Text.Trim(' ').TrimEnd();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("H-1021-J" + ex);
                    }
                }
                else if (ExType == "rb_rssbLDC" || ExType == "rb_rssbIA")
                {
                    try
                    {
                        this.Content = SetSizeRSSBLDC(txt_Content.Text.Trim(' ').TrimEnd(), Convert.ToInt32((ExTime.Replace(".min", string.Empty))));
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("H-10121" + ex);
                    }
                }
                else if (ExType == "rb_pnhHC")
                {
                    try
                    {
                        this.Content = SetSizeOfPunjabHaryanHC(txt_Content.Text.Trim(' ').TrimEnd());
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("H-10121" + ex);
                    }
                }
                else
                {
                    try
                    {
                        // Every exam type not named above lands here, including rb_HcLdc, rb_Crpf,
                        // rb_most, rb_DdcPa, rb_vssR and rb_NTPC_Word.
                        this.Content = SetSizeOfContent(txt_Content.Text.Trim(' ').TrimEnd(), Convert.ToInt32((ExTime.Replace(".min", string.Empty))));
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("H-2020" + ex);
                    }
                }         
                
                try
                {
                    // This character replacement is applied to every exam type, after sizing and
                    // before any window is opened.
                    this.Content = this.Content.Replace("í", "Ì");
                   
                        // This dispatch uses three groups of exam types. An ExType that matches
                        // none of them opens no window at all.
                        if (ExType == "rb_HcLdc" || ExType == "rb_Crpf" || ExType == "rb_sscLdc" || ExType == "rb_kvs" ||
                            ExType == "rb_crpfHcm" || ExType == "rb_cgl" || ExType == "rb_hcSteno" || ExType == "rb_NTPC" || ExType == "rb_NTPC_New" || ExType == "rb_drdo" || ExType == "rb_NTPC_Word" || ExType == "rb_bis")
                        {
                            // A new GetParaIntoLine is created and stored in GPL on every start.
                            // ForLDC then lays the text out in lines for the window being opened.
                            GPL = new GetParaIntoLine();
                            if (ExType == "rb_sscLdc")
                            {
                                // The SSC window gets the formatted text, the language, the
                                // minutes, the font name, the activation flag and an exam title.
                                // The two zeros are passed the same way to every SSC window.
                                SSC frm = new SSC(GPL.ForLDC(this.Content).Trim(' ').TrimEnd(), Language, ExTime, GetFontName(), this.Activate, 0, 0, "SSC CHSL");
                                frm.ShowDialog();
                            }
                            else if (ExType == "rb_kvs")
                            {
                                SSC frm = new SSC(GPL.ForLDC(this.Content).Trim(' ').TrimEnd(), Language, ExTime, GetFontName(), this.Activate, 0, 0, "KVS");
                                frm.ShowDialog();
                            }
                            else if (ExType == "rb_crpfHcm")
                            {
                                SSC frm = new SSC(GPL.ForLDC(this.Content).Trim(' ').TrimEnd(), Language, ExTime, GetFontName(), this.Activate, 0, 0, "CRPF HCM");
                                frm.ShowDialog();
                            }
                            else if (ExType == "rb_cgl")
                            {
                                SSC frm = new SSC(GPL.ForLDC(this.Content).Trim(' ').TrimEnd(), Language, ExTime, GetFontName(), this.Activate, 0, 0, "SSC CGL");
                                frm.ShowDialog();
                            }
                            else if (ExType == "rb_bis" )
                            {

                                // The print offer is made only when the Mangal option is not
                                // checked. Choosing Yes saves the text through SaveAsPdf and then
                                // opens the same Paragraph1 window as choosing No.
                                if (!this.rb_mangal.Checked)
                                {
                                    DialogResult dr = MessageBox.Show("Do you want to PRINT this data.", "Print", MessageBoxButtons.YesNo);
                                    if (dr == DialogResult.Yes)
                                    {

                                        SaveAsPdf(GPL.ForLDC(this.Content).Trim(' ').TrimEnd(), 1);
                                        Paragraph1 frm = new Paragraph1(GPL.ForLDC(this.Content).Trim(' ').TrimEnd(), Language, ExTime, GetFontName(), this.Activate, 0, 0, "BIS");
                                        frm.ShowDialog();
                                    }
                                    else
                                    {
                                        Paragraph1 frm = new Paragraph1(GPL.ForLDC(this.Content).Trim(' ').TrimEnd(), Language, ExTime, GetFontName(), this.Activate, 0, 0, "BIS");
                                        frm.ShowDialog();
                                    }
                                }
                                else
                                {
                                    Paragraph1 frm = new Paragraph1(GPL.ForLDC(this.Content).Trim(' ').TrimEnd(), Language, ExTime, GetFontName(), this.Activate, 0, 0, "BIS");
                                    frm.ShowDialog();
                                }
                            }
                            else if (ExType == "rb_Crpf")
                            {
                                Paragraph1 frm = new Paragraph1(GPL.ForLDC(this.Content).Trim(' ').TrimEnd(), Language, ExTime, GetFontName(), this.Activate, 0, 0, "CRPF");
                                frm.ShowDialog();
                            }
                            else if (ExType == "rb_NTPC")
                            {
                                Paragraph1 frm = new Paragraph1(GPL.ForLDC(this.Content).Trim(' ').TrimEnd(), Language, ExTime, GetFontName(), this.Activate, 0, 0, "NTPC");
                                frm.ShowDialog();
                            }
                            else if (ExType == "rb_NTPC_New")
                            {
                                // Exceptions from creating or showing this window are discarded
                                // here, so a failure simply returns to the Home form.
                                try
                                {
                                    SSC frm = new SSC(GPL.ForLDC(this.Content).Trim(' ').TrimEnd(), Language, ExTime, GetFontName(), this.Activate, 0, 0, "NTPC New");
                                    frm.ShowDialog();
                                }
                                catch
                                {
                                }
                            }
                            else if (ExType == "rb_drdo")
                            {
                                SSC frm = new SSC(GPL.ForLDC(this.Content).Trim(' ').TrimEnd(), Language, ExTime, GetFontName(), this.Activate, 0, 0, "DRDO");
                                frm.ShowDialog();
                            }
                            else if (ExType == "rb_NTPC_Word")
                            {
                                SSC frm = new SSC(GPL.ForLDC(this.Content).Trim(' ').TrimEnd(), Language, ExTime, GetFontName(), this.Activate, 0, 0, "NTPC Word");
                                frm.ShowDialog();
                            }
                            else if (ExType == "rb_hcSteno")
                            {
                                // Without activation, steno tests are counted in Settings as a
                                // string, and an empty or null value counts as 0. For example, a
                                // stored "14" passes the check and is saved as "15", and the next
                                // start is refused. The count is saved before the window opens, so
                                // a start that later fails still counts.
                                if (this.Activate != 1)
                                {
                                    string alreadytest = Settings.Default.StenoTestCount;
                                    if (alreadytest == null || alreadytest.Length <= 0)
                                    {
                                        alreadytest = "0";
                                    }
                                    int count = Convert.ToInt32(alreadytest);
                                    if (count >= 15)
                                    {
                                        MessageBox.Show("You have complete your steno test limit. Please Activate your software.");
                                        return;
                                    }
                                    count++;
                                    Settings.Default.StenoTestCount = count.ToString();
                                    Settings.Default.Save();
                                }

                                // The rate is the chosen speed divided by the base speed in
                                // rb_center. For example, "70w" over "80w" gives 0.875 and "90w"
                                // over "80w" gives 1.125. If no option in panel18 is checked,
                                // FirstOrDefault returns null, and the exception ends the click
                                // silently.
                                string speedlevel = panel18.Controls.OfType<RadioButton>().FirstOrDefault(n => n.Checked).Text;
                                double playbackRate = (Convert.ToDouble(speedlevel.Replace("w", "")) / Convert.ToDouble(rb_center.Text.Replace("w", "")));
                                // When BroseButton is 1, the rate computed from the speed options
                                // is replaced by 10.
                                if(this.BroseButton==1)
                                {
                                    playbackRate = 10;
                                }
                                // Steno is the only MostExams call with mode 2. It also passes the
                                // audio path shown in lbl_AudioLoc, the value selected in
                                // listBox1, the playback rate and the checkbox state as "True" or
                                // "False". A null SelectedValue throws here and is swallowed by
                                // the catch below.
                                MostExams frm = new MostExams(GPL.ForLDC(this.Content.Trim(' ').TrimEnd()).Trim(' ').TrimEnd(),
                                    Language, ExTime, GetFontName(), this.Activate, "Steno", 0, 0, 2, lbl_AudioLoc.Text, listBox1.SelectedValue.ToString(), playbackRate, checkBox1.Checked.ToString());
                                frm.ShowDialog();
                            }
                            else
                            {
                                // By elimination, only rb_HcLdc reaches this branch, and it opens
                                // Paragraph1 titled "RAJHC".
                                Paragraph1 frm = new Paragraph1(GPL.ForLDC(this.Content).Trim(' ').TrimEnd(), Language, ExTime, GetFontName(), this.Activate, 0, 0, "RAJHC");
                                frm.ShowDialog();
                            }
                        }
                        else if (ExType == "rb_RpscLdc" || ExType == "rb_ia")
                        {
                            GPL = new GetParaIntoLine();
                            // RPSC and IA split the text with GetStringIntoLines instead of
                            // ForLDC. Form1 also receives the selected listBox1 item as text.
                            string Cont = GPL.GetStringIntoLines(this.Content.Trim(' ').TrimEnd());
                            Form1 frm = new Form1(Cont.Trim(' ').TrimEnd(), Language, ExTime, GetFontName(), listBox1.SelectedItem.ToString(), this.Activate, 0, 0);
                            frm.ShowDialog();
                        }
                        else if (ExType == "rb_pnhHC")
                        {
                            GPL = new GetParaIntoLine();
                            // Punjab and Haryana HC always offers printing, whatever font option
                            // is selected. Both answers open the same MostExams window.
                            DialogResult dr = MessageBox.Show("Do you want to PRINT this data.", "Print", MessageBoxButtons.YesNo);
                            if (dr == DialogResult.Yes)
                            {
                                SaveAsPdf(GPL.ForLDC(this.Content).Trim(' ').TrimEnd(), 1);
                                MostExams frm = new MostExams(GPL.ForLDC(this.Content.Trim(' ').TrimEnd()).Trim(' ').TrimEnd(), Language, ExTime, GetFontName(), this.Activate, "pnhHC", 0, 0);
                                frm.ShowDialog();

                            }
                            else
                            {
                                MostExams frm = new MostExams(GPL.ForLDC(this.Content.Trim(' ').TrimEnd()).Trim(' ').TrimEnd(), Language, ExTime, GetFontName(), this.Activate, "pnhHC", 0, 0);
                                frm.ShowDialog();
                            }
                        }
                        else if (ExType == "rb_most" || ExType == "rb_rssbLDC" || ExType == "rb_Jharkhand" || ExType == "rb_DdcPa" || ExType == "rb_rssbIA" || ExType == "rb_vssR")
                        {
                            GPL = new GetParaIntoLine();
                            // The string passed to MostExams chooses the exam layout, such as
                            // "Most", "JA", "DDC", "RSSB LDC", "VSSR" or "RSSB IA".
                            if (ExType == "rb_most")
                            {
                                try
                                {
                                    MostExams frm = new MostExams(GPL.ForLDC(this.Content.Trim(' ').TrimEnd()).Trim(' ').TrimEnd(), Language, ExTime, GetFontName(), this.Activate, "Most", 0, 0);
                                    frm.ShowDialog();
                                }
                                catch
                                {
                                }
                            }
                            else if (ExType == "rb_Jharkhand")
                            {
                                MostExams frm = new MostExams(GPL.ForLDC(this.Content.Trim(' ').TrimEnd()).Trim(' ').TrimEnd(), Language, ExTime, GetFontName(), this.Activate, "JA", 0, 0);
                                frm.ShowDialog();
                            }
                            else if (ExType == "rb_DdcPa")
                            {
                                MostExams frm = new MostExams(GPL.ForLDC(this.Content.Trim(' ').TrimEnd()).Trim(' ').TrimEnd(), Language, ExTime, GetFontName(), this.Activate, "DDC", 0, 0);
                                frm.ShowDialog();
                            }
                            else if (ExType == "rb_rssbLDC")
                            {
                                MostExams frm = new MostExams(GPL.ForLDC(this.Content.Trim(' ').TrimEnd()).Trim(' ').TrimEnd(), Language, ExTime, GetFontName(), this.Activate, "RSSB LDC", 0, 0);
                                frm.ShowDialog();
                            }
                            else if (ExType == "rb_vssR")
                            {
                                MostExams frm = new MostExams(GPL.ForLDC(this.Content.Trim(' ').TrimEnd()).Trim(' ').TrimEnd(), Language, ExTime, GetFontName(), this.Activate, "VSSR", 0, 0);
                                frm.ShowDialog();
                            }
                            else
                            {
                                // By elimination, only rb_rssbIA reaches this branch.
                                MostExams frm = new MostExams(GPL.ForLDC(this.Content.Trim(' ').TrimEnd()).Trim(' ').TrimEnd(), Language, ExTime, GetFontName(), this.Activate, "RSSB IA", 0, 0);
                                frm.ShowDialog();
                            }
                        }

                }
                catch { }
            }
            catch { }
        }
        /// <summary>
        /// Switches the Home form to steno mode by hiding the language panels and every exam option
        /// except rb_hcSteno. It checks rb_hcSteno, so button2_Click takes the steno branch, and it
        /// shows the speed, download and word-count controls.
        /// </summary>
        public void RemoveFieldsForSteno()
        {
            // groupBox5 is moved first, because groupBox8 is placed below using groupBox5's new X
            // position and groupBox4's Y position.
            groupBox5.Location = new System.Drawing.Point(535, 266);
            pnl_English.Visible = false;
            pnl_hindi.Visible = false;
            pnl_Steno.Visible = true;

            rb_kvs.Visible = false;
            rb_crpfHcm.Visible = false;
            rb_vssR.Visible = false;
            rb_drdo.Visible = false;
            rb_cgl.Visible = false;
            rb_NTPC_New.Visible = false;
            rb_bis.Visible = false;
            rb_rssbIA.Visible = false;
            rb_Crpf.Visible = false;
            rb_HcLdc.Visible = false;
            rb_ia.Visible = false;
            rb_RpscLdc.Visible = false;
            rb_most.Visible = false;
            rb_sscLdc.Visible = false;
            rb_DdcPa.Visible = false;
            rb_rssbLDC.Visible = false;
           
            groupBox6.Visible = false;
            // groupBox3 keeps its width and takes groupBox2's height, now that most of its radio
            // buttons are hidden.
            groupBox3.Size = new System.Drawing.Size(groupBox3.Size.Width, groupBox2.Size.Height);
            label16.Location = new System.Drawing.Point(6, 17);
            rb_hcSteno.Location = new System.Drawing.Point(63, 32);
            // Checking rb_hcSteno here makes the exam-type lookup in button2_Click resolve to
            // "rb_hcSteno" without any user choice.
            rb_hcSteno.Checked = true;
            button1.Text = "Browse Your Exercise and start test";
            checkBox1.Visible = true;
            checkBox1.Size = new System.Drawing.Size(197, 51);
            checkBox1.Location = new System.Drawing.Point(15, 23);
            this.HowToTypeButton();
            // groupBox8 holds the three speed options that showSpeed fills. button2_Click reads
            // the checked one through panel18.
            groupBox8.Visible = true;
            groupBox8.Location = new System.Drawing.Point(groupBox5.Location.X, groupBox4.Location.Y);
            rb_hcSteno.Visible = true;
            btn_download.Visible = true;
            btn_download.Location = new System.Drawing.Point(250, 78);
            // The text box is shrunk and moved to sit below the download button at the same X
            // position of 250.
            txt_Content.Size = new System.Drawing.Size(226, 229);
            txt_Content.Location = new System.Drawing.Point(250, 121);
            lbl_totalWords.Visible = true;
            lbl_totalWordsName.Visible = true;
            pnl_alt.Visible = false;
        }
        #endregion
    }
}
