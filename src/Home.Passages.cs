/*
 * Runs the Home form's setup and its handlers for choosing and showing practice passages. At load
 * it restores the saved exam type, language and colour, scans the passage folders into sorted name
 * lists, binds listBox1 to one list and shows that list's first passage. ShowFile is the central
 * path for every selection: it builds the file path from the language, mode and category radio
 * buttons, reads the text, applies the AltKeys substitutions, then either converts Kruti text to
 * Unicode through the page in webBrowser2 (Mangal) or applies the chosen Alt filter, and sets the
 * font. The radio-button and list handlers rebind the list and call ShowFile. AfterLoad decides
 * whether list events act and stops ShowFile's recovery from re-entering itself, while the menu
 * and key handlers open other forms and closing Home exits the application.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using System.Text;
using System.Net.NetworkInformation;
using System.Net.Mail;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Drawing.Text;
using System.Management;

namespace Typing_Master
{
    public partial class Home : Form
    {
        /// <summary>
        /// Every step sits inside one outer try, so an exception that no inner try catches skips
        /// all the remaining steps and shows "H-100" with the exception text. The order matters:
        /// the exam and language radio buttons are set before the passage block reads them to
        /// choose a list, and the font step at the end reads the same buttons.
        /// </summary>
        private void Home_Load(object sender, EventArgs e)
        {
            try
            {
                // Fixes this thread's culture to en-US, so later string sorting and formatting on
                // the UI thread do not follow the machine's regional settings; if this fails, the
                // machine culture stays.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            }
            catch { }

            try
            {
                #region Quots Visibility

                try
                {
                    // Random.Next(0, count) returns 0 to count-1, so with 12 quotes k is 0 to 11.
                    // GetQuotes is called twice, so this relies on both calls returning the same
                    // sequence. With no quotes, Next(0, 0) returns 0, the indexing throws, and the
                    // empty catch leaves the label as designed.
                    var q = new quotsData();
                    var r = new Random();
                    int k = r.Next(0, q.GetQuotes().Count());
                    lbl_quote.Text = q.GetQuotes()[k];
                }
                catch { }

                #endregion

                this.Text = "Velvifen Typing Software - V: "+Properties.Settings.Default.Version;

                // Navigation is asynchronous, and KrutitoUnicode depends on this page having
                // loaded, so a Mangal passage shown before then is shown again once it has.
                webBrowser2.DocumentCompleted += (s1, e1) => { if (rb_mangal.Checked && listBox1.SelectedItem != null) ShowFile(listBox1.SelectedItem.ToString()); };
                // The page is loaded from the application folder. KrutitoUnicode reads and writes
                // this page's input fields, so Mangal conversion can only succeed after this
                // navigation has completed.
                webBrowser2.Navigate(AppDomain.CurrentDomain.BaseDirectory + "conv.htm");

                // A TypeValue of 2 selects steno mode throughout this file: steno audio folders,
                // the audio path label and the steno layout. Any other value uses the typing
                // paragraph folders.
                if (TypeValue == 2)
                {
                    RemoveFieldsForSteno();
                }

                else
                {
                    // Typing-mode layout: shrinks the content box and moves the word-limit label
                    // pair to fixed positions beside it.
                    txt_Content.Size = new System.Drawing.Size(226, 230);
                    lbl_wlLabel.Location = new Point(247, 373);
                    lbl_wl.Location = new Point(352, 373);
                }
                button2.Focus();

                // Restores the saved colour. When the name is one of the combo's items, this
                // raises cb_color_SelectedIndexChanged, which recolours the form and saves the
                // setting again.
                if(!string.IsNullOrWhiteSpace(Properties.Settings.Default.colorName))
	            {
                    cb_color.SelectedItem = Properties.Settings.Default.colorName;
	            }

                if (TypeValue != 2)
                {
                    button1.Visible = true;
                    label3.Text = "Paragraphs";
                }

                // The layout depends on the exact primary-screen size. 1280x600, 1024x768 and
                // 800x600 each put panel3 at (27, 0) with panel7 830 wide. Any other size, for
                // example 1366x768, gets (158, 36) and 977 wide.
                System.Drawing.Rectangle resolution = Screen.PrimaryScreen.Bounds;

                if (resolution.Width == 1280 && resolution.Height == 600)
                {
                    panel3.Location = new System.Drawing.Point(27, 0);
                    panel7.Size = new System.Drawing.Size(830, 709);
                }
                else if (resolution.Width == 1024 && resolution.Height == 768)
                {
                    panel3.Location = new System.Drawing.Point(27, 0);
                    panel7.Size = new System.Drawing.Size(830, 709);
                }
                else if (resolution.Width == 800 && resolution.Height == 600)
                {
                    panel3.Location = new System.Drawing.Point(27, 0);
                    panel7.Size = new System.Drawing.Size(830, 709);
                }

                else
                {
                    panel3.Location = new System.Drawing.Point(158, 36);
                    panel7.Size = new System.Drawing.Size(977, 709);
                }

                // On screens narrower than 1100 pixels panel1 is drawn above any panel it
                // overlaps.
                if (resolution.Width < 1100)
                {
                    panel1.BringToFront();
                }

                panel_loading.BringToFront();
                // The loading panel's x is half the width left after subtracting panel1 and the
                // panel itself. For example, a form 1200 wide with a 200-wide panel1 and a
                // 400-wide loading panel gives (1200 - 200 - 400) / 2 = 300. The y is half the
                // height left after subtracting the panel's height.
                int vertical = (this.Height - panel_loading.Size.Height);
                int horizontal = (this.Width - panel1.Width - panel_loading.Size.Width);
                panel_loading.Location = new Point(horizontal/2, vertical/2);

                #region Tab Padding - 10
                // Selecting all the text and setting SelectionIndent gives every paragraph a
                // 10-pixel left indent. ShowFile repeats this after each passage it loads.
                txt_Content.SelectAll();
                txt_Content.SelectionIndent = 10;
                #endregion

                #region Content

                #region Exam Type

                // In typing mode the radio button in groupBox3 whose Name equals the saved value
                // is checked if it is visible. If it is hidden, rb_HcLdc is checked instead, and
                // if no name matches, nothing is checked here. Steno mode always uses rb_hcSteno,
                // and an empty setting falls back to each mode's default.
                if (Properties.Settings.Default.ExamType != string.Empty)
                {
                    if (TypeValue != 2)
                    {
                        foreach (var rad in groupBox3.Controls.OfType<RadioButton>())
                        {
                            if (rad.Name == Properties.Settings.Default.ExamType)
                            {
                                if (rad.Visible == true)
                                {
                                    rad.Checked = true;
                                    break;
                                }

                                else
                                {
                                    rb_HcLdc.Checked = true;
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        rb_hcSteno.Checked = true;
                    }
                }

                else
                {
                    if (TypeValue == 2)
                    {
                        rb_hcSteno.Checked = true;
                    }
                    else
                    {
                        rb_HcLdc.Checked = true;
                    }
                }

                #endregion

                #region Language

                // "English" and "Mangal" select their own buttons, and any other non-empty saved
                // value selects Hindi. With no saved value, steno starts in Hindi and typing
                // starts in English.
                if (Properties.Settings.Default.Language != string.Empty)
                {
                    if (Properties.Settings.Default.Language == "English")
                    {
                        rb_English.Checked = true;
                    }

                    else if (Properties.Settings.Default.Language == "Mangal")
                    {
                        rb_mangal.Checked = true;
                    }

                    else
                    {
                        rb_Hindi.Checked = true;
                    }
                }

                else
                {
                    if (TypeValue == 2)
                    {
                        rb_Hindi.Checked = true;
                    }
                    else
                    {
                        rb_English.Checked = true;
                    }
                }

                #endregion

                // Also called by ShowFile after each passage it loads.
                HowToTypeButton();
                #region Show File

                string[] hindi70Files;
                string[] english70Files;
                string[] englishOnlineFiles;
                string[] hindiOnlineFiles;

          if(TypeValue==2)
	      {
              label3.Text = "Steno Exercise";
              // The two 70-word folders are required: if either is missing, GetFiles throws and
              // the outer catch ends Home_Load with the "H-100" message.
              hindi70Files = Directory.GetFiles(Application.StartupPath + "\\Audio\\Steno Hindi\\70 word\\");
              english70Files = Directory.GetFiles(Application.StartupPath + "\\Audio\\Steno English\\70 word\\");

              // The online folders sit at a fixed absolute path on drive C, not under the startup
              // path, and are optional. The downloaded option is enabled if either folder exists.
              // A missing folder leaves its array null, and its list is not touched.
              string englishOnline = @"C:\Velvifen Typing Software\Audio\Steno English\Online\";
              string hindiOnline = @"C:\Velvifen Typing Software\Audio\Steno Hindi\Online\";

              if (Directory.Exists(englishOnline) || Directory.Exists(hindiOnline))
              {

                  if(Directory.Exists(englishOnline))
                  {
                      englishOnlineFiles = Directory.GetFiles(@"C:\Velvifen Typing Software\Audio\Steno English\Online\");
                  }
                  else
                  { 
                      englishOnlineFiles = null;
                  }

                  if (Directory.Exists(hindiOnline))
                  {
                      hindiOnlineFiles = Directory.GetFiles(@"C:\Velvifen Typing Software\Audio\Steno Hindi\Online\");
                  }
                  else
                  { 
                      hindiOnlineFiles = null;
                  }

                  rb_downloaded.Enabled = true;
              }
              else
              {
                  rb_downloaded.Checked = false;
                  rb_downloaded.Enabled = false;
                  englishOnlineFiles = null;
                  hindiOnlineFiles = null;
              }

              // Only paths containing ".txt" are kept, so the paired .mp3 audio files stay out of
              // the list. Only the bare names are stored, and ShowFile rebuilds the full path from
              // whichever category button is checked.
              if (englishOnlineFiles != null)
              {
                  foreach (var fn in englishOnlineFiles)
                  {
                      if (fn.Contains(".txt"))
                      {
                          StenoE_Online.Add(Path.GetFileName(fn));
                      }
                  }
              }

              if (hindiOnlineFiles != null)
              {
                  foreach (var fn in hindiOnlineFiles)
                  {
                      if (fn.Contains(".txt"))
                      {
                          StenoH_Online.Add(Path.GetFileName(fn));
                      }
                  }
              }

              foreach (var fn in hindi70Files)
              {
                  if (fn.Contains(".txt"))
                  {
                      StenoH_70.Add(Path.GetFileName(fn));
                  }
              }
              foreach (var fn in english70Files)
              {
                  if (fn.Contains(".txt"))
                  {
                      StenoE_70.Add(Path.GetFileName(fn));
                  }
              }
              // List.Sort uses the culture-aware string comparer, so names sort as text rather
              // than by number: "10.txt" comes before "2.txt".
              StenoH_70.Sort();
              StenoE_70.Sort();
              StenoE_Online.Sort();
              StenoH_Online.Sort();

              // Steno uses the English lists only when English is checked. Hindi and Mangal both
              // use the Hindi lists. The data source is cleared first so that the new list
              // replaces the old binding.
              if(rb_English.Checked)
              {
                  listBox1.DataSource = null;
                  StenoEnglishChecked();
              }
              else
              {
                  listBox1.DataSource = null;
                  StenoHindiChecked();
              }
          }

              else
	          {
                  // Typing mode reads seven folders with no extension filter, so every file in
                  // them becomes a list entry. A missing folder throws and ends Home_Load.
                  string[] englishLearningFiles;
                  string[] englishParaFiles;
                  string[] englishOldFiles;
                  string[] hindiLearningFiles;
                  string[] hindiAltFiles;
                  string[] hindiWithoutAltFiles;
                  string[] hindiOldFiles;

                  englishLearningFiles = Directory.GetFiles(Application.StartupPath + "\\Paragraphs\\English\\Learning\\");
                  englishParaFiles = Directory.GetFiles(Application.StartupPath + "\\Paragraphs\\English\\Paragraphs\\");
                  englishOldFiles = Directory.GetFiles(Application.StartupPath + "\\Paragraphs\\English\\Old\\");

                  hindiLearningFiles = Directory.GetFiles(Application.StartupPath + "\\Paragraphs\\Hindi\\Learning\\");
                  hindiAltFiles = Directory.GetFiles(Application.StartupPath + "\\Paragraphs\\Hindi\\With Alt\\");
                  hindiWithoutAltFiles = Directory.GetFiles(Application.StartupPath + "\\Paragraphs\\Hindi\\Without Alt\\");
                  hindiOldFiles = Directory.GetFiles(Application.StartupPath + "\\Paragraphs\\Hindi\\Old\\");

                  foreach (var fn in englishLearningFiles)
                  {
                      EnglishLearning.Add(Path.GetFileName(fn));
                  }
                  foreach (var fn in englishParaFiles)
                  {
                      EnglishPara.Add(Path.GetFileName(fn));
                  }
                  foreach (var fn in englishOldFiles)
                  {
                      EnglishOld.Add(Path.GetFileName(fn));
                  }

                  EnglishLearning.Sort();
                  EnglishPara.Sort();
                  EnglishOld.Sort();

                  foreach (var fn in hindiLearningFiles)
                  {
                      HindiLearning.Add(Path.GetFileName(fn));
                  }
                  foreach (var fn in hindiAltFiles)
                  {
                      HindiAlt.Add(Path.GetFileName(fn));
                  }
                  foreach (var fn in hindiWithoutAltFiles)
                  {
                      HindiWithoutAlt.Add(Path.GetFileName(fn));
                  }
                  foreach (var fn in hindiOldFiles)
                  {
                      HindiOld.Add(Path.GetFileName(fn));
                  }

                  HindiLearning.Sort();
                  HindiAlt.Sort();
                  HindiWithoutAlt.Sort();
                  HindiOld.Sort();

                  // Binds the checked category's list and shows its entry at index 0. An empty
                  // folder makes [0] throw, which ends Home_Load through the outer catch. When no
                  // other category button is checked, English defaults to Paragraphs and Hindi to
                  // Without Alt.
                  if (rb_English.Checked)
                  {
                      listBox1.DataSource = null;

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
                  else
                  {
                      listBox1.DataSource = null;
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


			#endregion

                #region Student Details

                // Each saved detail replaces its label only when non-empty. If the image file is
                // missing or unreadable, the empty catch leaves the current picture.
                string studentName = Typing_Master.Properties.Settings.Default.StudentName;
                string RollNo = Typing_Master.Properties.Settings.Default.RollNumber;
                string StudentImage = Typing_Master.Properties.Settings.Default.StudentImage;

                if (studentName != "" && studentName != null && studentName.Count() > 0)
                {
                    lbl_Student_Name.Text = studentName;
 
                }

                if (RollNo != "" && RollNo != null && RollNo.Count() > 0)
                {
                    lbl_Roll_Number.Text = RollNo;
                }

                if (StudentImage != "" && StudentImage != null && StudentImage.Count() > 0)
                {
                    try
                    {
                        pic_student.Image = Image.FromFile(StudentImage);
                    }
                    catch { }
                }

                #endregion

                #endregion

                // The font follows the language button chosen above: Hindi, then Mangal, otherwise
                // English.
                if (rb_Hindi.Checked)
                {
                    HindiFont();
                }

                else if (rb_mangal.Checked)
                {
                    MangalFont();
                }

                else
                {
                    EnglishFont();
                }

                // The timer keeps its default 100 ms interval, and each tick calls t_Tick.
                t = new System.Windows.Forms.Timer();
                t.Start();
                t.Tick += new EventHandler(t_Tick);
            }

            catch (Exception ep)
            {
                MessageBox.Show("H-100" + ep);
            }
        }

        /// <summary>
        /// A click with no selected item throws on SelectedItem, and the handler reports it as
        /// "H-102" with the exception text.
        /// </summary>
        private void listBox1_Click(object sender, EventArgs e)
        {
                try
                {
                    String fileName = listBox1.SelectedItem.ToString();
                    ShowFile(fileName);
                }
                catch (Exception ep)
                {
                    MessageBox.Show("H-102"+ep);
                }
        }

        /// <summary>
        /// The path comes from the checked buttons, not from the list that is bound, so the buttons
        /// and listBox1 must agree before this is called. In steno mode with neither the 70-word
        /// nor the downloaded option checked, Path1 stays empty, ReadAllText throws, and control
        /// passes to the catch below.
        /// </summary>
        private void ShowFile(string FileName)
        {
            
                try
                {
                    string Path1 = string.Empty;

                    if (rb_English.Checked)
                    {
                        if (TypeValue == 2)
                        {
                            if (rb_70w.Checked)
                            {
                                Path1 = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Audio\Steno English\70 word\" + FileName;
                            }

                            else if (rb_downloaded.Checked)
                            {
                                Path1 = @"C:\Velvifen Typing Software\Audio\Steno English\Online\" + FileName;
                            }

                                // The audio label shows the same path with ".txt" replaced by
                                // ".mp3" (for example "12.txt" becomes "12.mp3" in the same
                                // folder), and showSpeed receives the bare name "12".
                                lbl_AudioLoc.Text = Path1.Replace(".txt", ".mp3");
                                showSpeed(FileName.Replace(".txt", ""));

                        }

                        else if (rb_E_ler.Checked)
                        {
                            // Typing-mode English: Learning, Old, or by default the Paragraphs
                            // folder, all under the executable's directory.
                            Path1 = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Paragraphs\English\Learning\" + FileName;
                        }

                        else if (rb_oldE.Checked)
                        {
                            Path1 = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Paragraphs\English\Old\" + FileName;
                        }

                        else
                        {
                            Path1 = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Paragraphs\English\Paragraphs\" + FileName;
                        }


                    }

                    else
                    {

                        if (TypeValue == 2)
                        {
                            if (rb_70w.Checked)
                            {
                                Path1 = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Audio\Steno Hindi\70 word\" + FileName;
                            }

                            else if (rb_downloaded.Checked)
                            {
                                Path1 = @"C:\Velvifen Typing Software\Audio\Steno Hindi\Online\" + FileName;
                            }

                                lbl_AudioLoc.Text = Path1.Replace(".txt", ".mp3");
                                showSpeed(FileName.Replace(".txt", ""));
                        }

                        else if (rb_Learning.Checked)
                        {
                            Path1 = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Paragraphs\Hindi\Learning\" + FileName;
                        }
                        else if (rb_withAlt.Checked)
                        {
                            Path1 = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Paragraphs\Hindi\With Alt\" + FileName;
                        }
                        else if (rb_old.Checked)
                        {
                            Path1 = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Paragraphs\Hindi\Old\" + FileName;
                        }
                        else
                        {
                            Path1 = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Paragraphs\Hindi\Without Alt\" + FileName;
                        }
                    }


                    // Read with Encoding.Default, so how non-ASCII bytes decode depends on the
                    // runtime's default encoding. A byte order mark in the file still decides the
                    // encoding.
                    Content = File.ReadAllText(Path1, Encoding.Default);

                    // Both substitution passes run before conversion and Alt filtering: Hindi and
                    // Mangal text goes through ReplaceKeysForPractice, and English text through
                    // ReplaceCharEnglish.
                    if (rb_Hindi.Checked || rb_mangal.Checked)
                    {
                        Content = AltKeys.ReplaceKeysForPractice(Content);
                    }

                    if (rb_English.Checked)
                    {
                        Content = AltKeys.ReplaceCharEnglish(Content);
                    }

                    // Mangal text is converted from Kruti to Unicode. The box is rewritten only
                    // when the result differs, so when the DocumentCompleted handler shows the
                    // same passage again with the same result, the box is left untouched.
                    if (rb_mangal.Checked)
                    {

                        string unicodeText = KrutitoUnicode(Content);

                        if (txt_Content.Text != unicodeText)
                        {
                            txt_Content.Text = "";
                            txt_Content.Text = unicodeText;
                        }
                    }

                    else
                    {
                        // Hindi passages outside Learning pass through one of three Alt filters.
                        // If no Alt level is checked, the text is shown as loaded.
                        if (rb_Hindi.Checked && !rb_Learning.Checked)
                        {
                            if (rb_noAlt.Checked)
                            {
                                Content = RemoveAlt(Content);
                            }
                            else if (rb_moderateAlt.Checked)
                            {
                                Content = ModerateAlt(Content);
                            }
                            else if (rb_fullAlt.Checked)
                            {
                                Content = FullAlt(Content);
                            }

                        }

                        txt_Content.Text = "";
                        txt_Content.Text = Content;
                    }

                    // Refreshes the help button for the passage just shown.
                    HowToTypeButton();

                    #region Tab Padding - 10
                    txt_Content.SelectAll();
                    txt_Content.SelectionIndent = 10;
                    #endregion

                    try
                    {
                        // The font is replaced only when the current family name lacks the marker
                        // for the language: "010" for Hindi, "Mangal" for Mangal and "Cal" for
                        // English. Switching language therefore swaps the font, while repeated
                        // loads in one language keep it. Sizes are 16, 13 and 16 points. Any
                        // failure leaves the current font.
                        if (rb_Hindi.Checked)
                        {
                            if (!txt_Content.Font.FontFamily.Name.Contains("010"))
                            {
                                txt_Content.Font = MyFont.Create(MyFont.Kruti(), 16);
                                txt_Content.SelectionFont = MyFont.Create(MyFont.Kruti(), 16f);
                            }
                        }

                        else if (rb_mangal.Checked)
                        {
                            if (!txt_Content.Font.FontFamily.Name.Contains("Mangal"))
                            {
                                txt_Content.Font = MyFont.Create(MyFont.Mangal(), 13);
                                txt_Content.SelectionFont = MyFont.Create(MyFont.Mangal(), 13f);
                            }
                        }

                        else
                        {
                            if (!txt_Content.Font.FontFamily.Name.Contains("Cal"))
                            {
                                txt_Content.Font = MyFont.Create(MyFont.English(), 16);
                                txt_Content.SelectionFont = MyFont.Create(MyFont.English(), 16f);
                            }
                        }
                    }
                    catch { }
                    // Clears the select-all made for the indent, so the passage is not left
                    // highlighted.
                    txt_Content.DeselectAll();
                }
            
                catch
                {
                    // Any failure here (missing file, empty name, conversion error) rebinds the
                    // list to the current category and shows no message. In steno mode, Mangal
                    // counts as Hindi. Rebinding loads a file again; if that fails too, the
                    // nested call stops here instead of rebinding without end.
                    if (AfterLoad == 2)
                        return;
                    // AfterLoad is held at 2 while rebinding, so a failing nested ShowFile returns
                    // at once and SelectedIndexChanged ignores the rebinding; the saved value is
                    // then restored. In steno mode the Steno*Checked calls load index 0 again,
                    // while typing mode only rebinds the list.
                    int afterLoad = AfterLoad;
                    AfterLoad = 2;
                    listBox1.DataSource = null;
                    if (TypeValue == 2)
                    {
                        if (rb_Hindi.Checked || rb_mangal.Checked)
                        {
                            listBox1.DataSource = null;
                            StenoHindiChecked();
                        }
                        else
                        {
                            listBox1.DataSource = null;
                            StenoEnglishChecked();
                        }
                    }
                    else
                    {
                        if (rb_English.Checked)
                        {
                            if (rb_E_ler.Checked)
                            {
                                listBox1.DataSource = EnglishLearning;
                                label3.Text = "Learning";
                            }
                            else if (rb_oldE.Checked)
                            {
                                listBox1.DataSource = EnglishOld;
                                label3.Text = "Pre. Years Paper";
                            }
                            else
                            {
                                listBox1.DataSource = EnglishPara;
                                label3.Text = "Paragraphs";
                            }
                        }

                        else
                        {
                            if (rb_Learning.Checked)
                            {
                                listBox1.DataSource = HindiLearning;
                            }
                            else if (rb_withAlt.Checked)
                            {
                                listBox1.DataSource = HindiAlt;
                            }
                            else if (rb_old.Checked)
                            {
                                listBox1.DataSource = HindiOld;
                            }
                            else
                            {
                                listBox1.DataSource = HindiWithoutAlt;
                            }
                        }
                    }
                    AfterLoad = afterLoad;
                }
            
        }
        
        /// <summary>
        /// Converts through the page loaded into webBrowser2. It writes the text into the input
        /// with id "legacy_text", clicks "converttounicode" and then reads "unicode_text". The
        /// result is read straight after the click, so this relies on the conversion finishing
        /// inside InvokeMember. If no "unicode_text" input is found, it returns an empty string.
        /// </summary>
        private string KrutitoUnicode(string strInput)
        {
            string returnValue = "";
            // Two substitutions are applied before conversion: "ó" becomes "L=" and "p" becomes
            // "Pk".
            strInput = strInput.Replace("ó", "L=").Replace("p", "Pk");

            HtmlElementCollection elements = webBrowser2.Document.GetElementsByTagName("input");

            foreach (HtmlElement element in elements)
            {
                if (element.GetAttribute("id").ToString() == ("legacy_text"))
                {
                    element.SetAttribute("Value", strInput);
                }
            }

            elements = webBrowser2.Document.GetElementsByTagName("input");

            foreach (HtmlElement element in elements)
            {
                if (element.GetAttribute("id").Equals("converttounicode"))
                {
                    element.InvokeMember("click");
                }
            }

            elements = webBrowser2.Document.GetElementsByTagName("input");

            foreach (HtmlElement element in elements)
            {
                if (element.GetAttribute("id").ToString() == ("unicode_text"))
                {
                    returnValue = element.GetAttribute("Value");
                }
            }

            // Three substitutions are applied to the output: "ाॅ" becomes "ॉ", "आॅ" becomes "ऑ",
            // and "ः" becomes a plain colon.
            return returnValue.Replace("ाॅ", "ॉ").Replace("आॅ", "ऑ").Replace("ः", ":");
        }

        /// <summary>
        /// Hides the Alt panel and the note. Typing mode shows the English panel, and steno mode
        /// resets to the 70-word option. Any exception, such as an empty list failing at index 0,
        /// shows the English-font message instead.
        /// </summary>
        private void rb_English_Click(object sender, EventArgs e)
        {
            try
            {
                grp_note.Visible = false;
                pnl_alt.Visible = false;

                if (TypeValue != 2)
                {
                    pnl_English.Visible = true;
                    pnl_hindi.Visible = false;
                    pnl_Steno.Visible = false;
                }

                EnglishFont();

                listBox1.DataSource = null;

                if (TypeValue == 2)
                {
                    rb_70w.Checked = true;

                    // In steno mode the downloaded option is enabled only when the English online
                    // list has entries; otherwise it is unchecked and disabled.
                    if (StenoE_Online == null || StenoE_Online.Count() == 0)
                    {
                        rb_downloaded.Enabled = false;
                        rb_downloaded.Checked = false;
                    }
                    else
                    {
                        rb_downloaded.Enabled = true;
                    }

                    StenoEnglishChecked();
                }

                else
	            {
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

                // Forces the first row to be selected after binding, matching the passage ShowFile
                // just loaded.
                listBox1.SelectedIndex = 0;
                EnglishFont();
            }

            catch
            {
                MessageBox.Show("Please Select any English Font.");
            }
        }

        /// <summary>
        /// Binds and shows the first entry of the checked Hindi steno list. When the downloaded
        /// option is checked but its list is empty, the option is unchecked and disabled and
        /// listBox1 is left unbound. If neither option is checked, nothing happens. An empty
        /// 70-word list throws to the caller.
        /// </summary>
        public void StenoHindiChecked()
        {
            if (rb_70w.Checked)
            {
                listBox1.DataSource = StenoH_70;
                ShowFile(StenoH_70[0]);
            }
            else if (rb_downloaded.Checked)
            {
                if (StenoH_Online != null && StenoH_Online.Count() > 0)
                {
                    listBox1.DataSource = StenoH_Online;
                    ShowFile(StenoH_Online[0]);
                }
                else
                {
                    rb_downloaded.Checked = false;
                    rb_downloaded.Enabled = false;
                }
            }
        }

        /// <summary>
        /// The English counterpart of StenoHindiChecked, with the same rules for an empty online
        /// list and for neither option being checked.
        /// </summary>
        public void StenoEnglishChecked()
        {
            if (rb_70w.Checked)
            {
                listBox1.DataSource = StenoE_70;
                ShowFile(StenoE_70[0]);
            }
            else if (rb_downloaded.Checked)
            {
                if (StenoE_Online != null && StenoE_Online.Count()>0)
                {
                    listBox1.DataSource = StenoE_Online;
                    ShowFile(StenoE_Online[0]);
                }
                else
                {
                    rb_downloaded.Checked = false;
                    rb_downloaded.Enabled = false;
                }
            }
            
        }

        /// <summary>
        /// The Alt panel appears only outside Learning, because ShowFile applies the Alt filters
        /// only to non-Learning Hindi. Every exception here is swallowed without a message.
        /// </summary>
        private void rb_Hindi_Click(object sender, EventArgs e)
        {
            try
            {   
                grp_note.Visible = false;
                if (TypeValue != 2)
                {
                    pnl_English.Visible = false;
                    pnl_hindi.Visible = true;
                    if (!rb_Learning.Checked)
                    {
                        pnl_alt.Visible = true;
                    }
                    pnl_Steno.Visible = false;
                }
                
                HindiFont();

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
                    else
                    {
                        rb_downloaded.Enabled = true;
                    }
                    StenoHindiChecked();
                }

                else
	            {
                    // Unlike the English handler, this one selects index 0 before ShowFile. With
                    // AfterLoad at 1 that selection can also trigger ShowFile through
                    // SelectedIndexChanged.
                    if (rb_Learning.Checked)
                    {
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
            }
            catch
            {
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
                try
                {
                    // Ignored until AfterLoad is 1, so binding DataSource during Load does not
                    // open each file. A null SelectedItem leaves fileName empty, and ShowFile then
                    // falls into its catch.
                    if (AfterLoad == 1)
                    {
                            String fileName = string.Empty;

                            try
                            {
                                fileName = listBox1.SelectedItem.ToString();
                            }
                            catch { }
                            
                            ShowFile(fileName);
                    }
                }

                catch
                {
                }
            
        }

        private void rb_Hindi_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns the names of all installed font families, in FontFamily.Families order.
        /// </summary>
        private List<String> GetAllFontName()
        {
            List<String> fontNames = new List<String>();

            foreach (FontFamily oFontFamily in FontFamily.Families)
            {
                fontNames.Add(oFontFamily.Name);
            }

            return fontNames;
        }


        private void button3_Click(object sender, EventArgs e)
        {
        }

        private void rb_ia_Click(object sender, EventArgs e)
        {
        }
        
        /// <summary>
        /// Each of these click handlers calls TotalWordsSelectionBox to keep the word-count box in
        /// step with rb_most.
        /// </summary>
        private void rb_ldc_Click(object sender, EventArgs e)
        {
            TotalWordsSelectionBox();
        }

        private void rb_most_Click(object sender, EventArgs e)
        {
            TotalWordsSelectionBox();
        }

        /// <summary>
        /// While Activate is 0 and loading has finished, choosing any entry past the first opens
        /// the Key dialog modally with (TypeValue, 1) and then resets to the first entry, so only
        /// index 0 stays selected. When Activate is 2, a message appears and the same reset
        /// follows. Other values leave the choice as made.
        /// </summary>
        private void cb_time_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Activate == 0)
            {
                if (cb_time.SelectedIndex > 0 && AfterLoad==1)
                {

                    Key k = new Key(TypeValue, 1);
                    if (k != null)
                    {
                        k.ShowDialog();
                    }
                    else
                    {
                        k.Show();
                    }
                    cb_time.SelectedIndex = 0;
                }
            }
            else if (Activate == 2)
            {
                if (cb_time.SelectedIndex > 0)
                {
                    MessageBox.Show("Reset your System Date.");
                    cb_time.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Activate 0 opens the Key dialog, but only after loading has finished. Activate 1 opens
        /// AfterActivation without blocking, with (TypeValue, 0, 1). Any other value shows the
        /// system-date message.
        /// </summary>
        private void activationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Activate == 0)
            {
                if (AfterLoad == 1)
                {
                    Key k = new Key(TypeValue, 1);
                    if (k != null)
                    {
                        k.ShowDialog();
                    }
                    else
                    {
                        k.Show();
                    }
                }
            }
            else if (Activate == 1)
            {
                AfterActivation aa = new AfterActivation(TypeValue, 0, 1);
                aa.Show();
            }
            else
            {
                MessageBox.Show("Reset your System Date.");
            }
        }

        private void lToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void Home_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Closing Home ends the whole application, including forms hidden elsewhere.
                // Mono's Application.Exit raises FormClosing again; once exiting, don't recurse.
                if (e.CloseReason != CloseReason.ApplicationExitCall)
                    Application.Exit();
            }
            catch { }
        }

        private void activationToolStripMenuItem_Click_1(object sender, EventArgs e)
        {

        }

        private void rb_English_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each shortcut is checked on its own: Alt+F10 opens CPUID modally and Alt+F5 opens a cs
        /// dialog modally.
        /// </summary>
        private void Home_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10 && e.Alt)
            {
                CPUID cpu = new CPUID();
                cpu.ShowDialog();
            }

            if (e.KeyCode == Keys.F5 && e.Alt)
            {
                cs c = new cs();
                c.ShowDialog();
            }

            if (e.KeyCode == Keys.F8 && e.Alt)
            {
                // Alt+F8 and Alt+F3 open their dialogs only when the saved OL_RollNumber equals
                // one of the three listed values. For any other value the keys do nothing.
                string roll = Typing_Master.Properties.Settings.Default.OL_RollNumber;
                if (roll == "1001" || roll == "3790" || roll == "3845")
                {
                    FindAltKeys fak = new FindAltKeys();
                    fak.ShowDialog();
                }
            }

            if (e.KeyCode == Keys.F3 && e.Alt)
            {
                string roll = Typing_Master.Properties.Settings.Default.OL_RollNumber;
                if (roll == "1001" || roll == "3790" || roll == "3845")
                {
                    Unicode u = new Unicode();
                    u.ShowDialog();
                }
            }
        }

        private void Home_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void rb_RpscLdc_Click(object sender, EventArgs e)
        {
            TotalWordsSelectionBox();
        }

        /// <summary>
        /// The word-count box and its label are visible only while rb_most is checked.
        /// </summary>
        public void TotalWordsSelectionBox()
        {
            if (rb_most.Checked)
            {
                txt_words.Visible = true;
                lbl_Words.Visible = true;
            }
            else
            {
                txt_words.Visible = false;
                lbl_Words.Visible = false;
            }
        }

        private void rb_Crpf_Click(object sender, EventArgs e)
        {

        }

        private void rb_ia_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void popup_Paint(object sender, PaintEventArgs e)
        {

        }

        private void rb_ia_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void label20_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// _Adv 0 opens FrontPage and any other value opens Adv. Home is hidden, not closed, so
        /// FormClosing is not raised and the application keeps running.
        /// </summary>
        private void homeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_Adv == 0)
            {
                FrontPage fp = new FrontPage();
                fp.Show();
            }
            else
            {
                Adv adv = new Adv();
                adv.Show();
            }
            this.Hide();
        }

        private void cb_color_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The colour is looked up by name with Color.FromName. White gets black menu and label
            // text, and every other colour gets white text.
            this.BackColor = Color.FromName(cb_color.SelectedItem.ToString());

            if (cb_color.SelectedItem.ToString() == "White")
            {
                Active_menu.ForeColor = Color.Black;
                Home_menu.ForeColor = Color.Black;
                profile_menu.ForeColor = Color.Black;
                velvifenLiveToolStripMenuItem.ForeColor = Color.Black;
                lbl_color.ForeColor = Color.Black;
                updateToolStripMenuItem.ForeColor = Color.Black;
            }
            else
            {
                Active_menu.ForeColor = Color.White;
                Home_menu.ForeColor = Color.White;
                profile_menu.ForeColor = Color.White;
                lbl_color.ForeColor = Color.White;
                velvifenLiveToolStripMenuItem.ForeColor = Color.White;
                updateToolStripMenuItem.ForeColor = Color.White;
            }

            // The choice is saved at once, so the next Home_Load restores it.
            Typing_Master.Properties.Settings.Default.colorName = cb_color.SelectedItem.ToString();
            Typing_Master.Properties.Settings.Default.Save();
        }
    }
}
