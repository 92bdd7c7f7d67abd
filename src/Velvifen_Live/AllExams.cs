/*
 * Lists the day's online typing exams for one exam name, lets the student page between days, and
 * launches the chosen test. Work runs through one-shot timers so the loading panel can paint
 * first: timer1 runs MainLoad, timer2 and timer3 move the shown day back or forward through
 * DateChangeLoad, and timer4 runs StartTest for the row picked in dataGridView1_CellClick. Each
 * load binds rows from the database with ListExams and then edits the grid in a fixed order:
 * serial numbers, steno speeds, banner message, button states, then marks and results. Server time
 * from TodaysDate and the date text in label1 together decide whether a test may start. StartTest
 * checks both again before it sizes the passage, converts it and opens the test window, and steno
 * tests download their audio and text first, after which the completion handler calls StartTest
 * again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using System.Net.NetworkInformation;
using System.IO;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using System.Linq;
using System.Text.RegularExpressions;

namespace Typing_Master.Velvifen_Live
{
    public partial class AllExams : Form
    {
        /// <summary>
        /// Exam name passed in. It is the exact ExamFor value that ListExams filters on, and
        /// substring tests on it choose queries, visible columns, mark scaling and which rank
        /// window opens.
        /// </summary>
        string _examName = "";

        /// <summary>
        /// Win32 call that reports whether the system has an internet connection. CheckNet uses it
        /// when CheckInternetMethod is 1 and passes 0 for the reserved argument.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("wininet.dll")]

        private extern static bool InternetGetConnectedState(out int Description, int ReservedValue);
        /// <summary>
        /// An _Activate value of 1 skips the trial and folder limits in dataGridView1_CellClick;
        /// _method is only forwarded to the leaderboard window.
        /// </summary>
        int _Activate, _method;
        /// <summary>
        /// Stores the arguments and sets the heading, menus and columns for the exam name. The
        /// branches compare whole names, so any unlisted name falls into the last branch, which
        /// shows the name itself as the heading.
        /// </summary>
        public AllExams(int Activ,int method,string ExamName)
        {
            
            InitializeComponent();
            _Activate = Activ;
            _method = method;
            _examName = ExamName;
            // ExamFor is hidden for every exam, since ListExams only returns rows whose ExamFor
            // equals this one name.
            dataGridView1.Columns["ExamFor"].Visible = false;

            if (ExamName == "HC LDC")
            {
                #region High court

                lbl_ExamName.Text = "Rajasthan High Court Typing";
                // Speed is hidden in every branch except "Steno", the one exam for which
                // SpeedForSteno fills the column.
                dataGridView1.Columns["Speed"].Visible = false;

                #endregion
            }
            else if(ExamName == "RVUNL")
            {
                #region High court

                lbl_ExamName.Text = "RVUNL Rajasthan";
                progressToolStripMenuItem.Visible = true;
                dataGridView1.Columns["Speed"].Visible = false;

                #endregion
            }
            else if (ExamName == "RSSB IA")
            {
                #region High court

                lbl_ExamName.Text = "RSSB IA";
                progressToolStripMenuItem.Visible = true;
                leaderboardToolStripMenuItem.Visible = false;
                dataGridView1.Columns["Speed"].Visible = false;

                #endregion
            }
            else if (ExamName == "VSSR")
            {
                #region High court

                lbl_ExamName.Text = "Raj Vidhansabha Sachivalaya Reporter";
                progressToolStripMenuItem.Visible = true;
                leaderboardToolStripMenuItem.Visible = false;
                dataGridView1.Columns["Speed"].Visible = false;

                #endregion
            }
            else if (ExamName == "RSSB LDC")
            {
                #region High court

                lbl_ExamName.Text = "RSSB LDC";
                progressToolStripMenuItem.Visible = true;
                dataGridView1.Columns["Speed"].Visible = false;

                #endregion
            } else if (ExamName == "Steno")
            {
                lbl_ExamName.Text = "Stenography for All Exams";
                progressToolStripMenuItem.Visible = false;
            }
            else if (ExamName == "NTPC New")
            {
                #region LDC

                lbl_ExamName.Text = "RRB NTPC";
                leaderboardToolStripMenuItem.Visible = false;
                dataGridView1.Columns["Speed"].Visible = false;
                // The Marks header is relabelled "Result" here, but ChangeExamName later hides
                // Marks and shows the separate Result column for names containing "NTPC".
                dataGridView1.Columns["Marks"].HeaderText = "Result";

                #endregion
            }
            else if (ExamName == "NTPC Word")
            {
                #region LDC

                lbl_ExamName.Text = "RRB NTPC (Word Calculation)";
                leaderboardToolStripMenuItem.Visible = false;
                dataGridView1.Columns["Speed"].Visible = false;
                dataGridView1.Columns["Marks"].HeaderText = "Result";

                #endregion
            }
            else
            {
                #region Other Word

                // Any other name shows the raw name as the heading, hides the leaderboard and
                // relabels Marks as "Result".
                lbl_ExamName.Text = ExamName;
                leaderboardToolStripMenuItem.Visible = false;
                dataGridView1.Columns["Speed"].Visible = false;
                dataGridView1.Columns["Marks"].HeaderText = "Result";

                #endregion
            }
            
        }
        /// <summary>
        /// Reports connectivity by the method chosen in settings. 1 asks the system, 2 pings a
        /// public host with a 1000 ms timeout and a 32-byte buffer, and any other value skips the
        /// check and returns true.
        /// </summary>
        public bool CheckNet()
        {
            int checkMethod = Convert.ToInt32(Typing_Master.Properties.Settings.Default.CheckInternetMethod);
            if (checkMethod == 1)
            {
                //check on the basis of system
                int Desc;
                bool IsConnected = InternetGetConnectedState(out Desc, 0);
                if (IsConnected == false)
                {
                    // When the system reports no connection, all four deferred-work timers stop so
                    // no queued load or test start runs offline. The message shows once, until the
                    // next entry point sets ErrC back to 0.
                    timer1.Stop();
                    timer2.Stop();
                    timer3.Stop();
                    timer4.Stop();
                    if(ErrC == 0)
                    {
                        MessageBox.Show("Check You Internet Connection.");
                        ErrC++;
                    }
                    
                }
                return InternetGetConnectedState(out Desc, 0);
            }
            else if (checkMethod == 2)
            {
                //check on the basis of ping of google

                try
                {
                    Ping ping = new Ping();
                    var host = "google.com";
                    var buffer = new byte[32];
                    var timeout = 1000;
                    var pingOptions = new PingOptions();
                    // A reply other than Success returns false with no message. Only an exception,
                    // such as a failed name lookup, reaches the catch and its message.
                    var reply = ping.Send(host, timeout, buffer, pingOptions);
                    return (reply.Status == IPStatus.Success);
                }
                catch (Exception)
                {
                    // _netMsgCount is never reset, so the ping-failure message appears at most
                    // once for the life of the form.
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
        /// ErrC limits the system-check message to one per user action, and _netMsgCount limits the
        /// ping message to one per form.
        /// </summary>
        int ErrC = 0, _netMsgCount =0;
        /// <summary>
        /// Sets the title, colours and side-panel widths, starts loading the converter page, and
        /// defers the first grid load to timer1 when online.
        /// </summary>
        private void AllExams_Load(object sender, EventArgs e)
        {
            this.Text = "Velvifen Typing Software: V:" + Typing_Master.Properties.Settings.Default.Version;
            profile_menu.Visible = false;
            // A saved colour name sets the form background. A "White" background gets black menu
            // text and any other colour gets white, so the menu items contrast with the
            // background.
            if (!string.IsNullOrWhiteSpace(Properties.Settings.Default.colorName))
            {
                string str = Typing_Master.Properties.Settings.Default.colorName;
                this.BackColor = Color.FromName(str);
                if(str == "White")
                {
                    profile_menu.ForeColor = Color.Black;
                    leaderboardToolStripMenuItem.ForeColor = Color.Black;
                }
                else
                {
                    profile_menu.ForeColor = Color.White;
                    leaderboardToolStripMenuItem.ForeColor = Color.White;
                }
            }

            // Side panels panel8 and panel9 each get half the width left after a 967-pixel content
            // area. For a 1370-pixel form that is (1370 - 967) / 2 = 201 in integer division. A
            // form narrower than 967 uses its own width, which gives 0.
            int FormMaxWidth = 967;
            if(this.Width < FormMaxWidth)
            {
                FormMaxWidth = this.Width;
            }

            int width = Size.Width;
            width -= FormMaxWidth;
            width /= 2;
            Rectangle resolution = Screen.PrimaryScreen.Bounds;
            // On a primary screen wider than 1500 pixels the side panels are fixed at 170 pixels
            // instead.
            if (resolution.Width > 1500)
            {
                width = 170;
            }
            panel8.Size = new System.Drawing.Size(width, panel8.Height);



            panel9.Size = new System.Drawing.Size(width, panel9.Height);


            #region For Panel Loading
            // Centres the 317 x 97 loading panel inside panel1. With panel1 at 1000 x 568 that
            // gives x = (1000 - 317) / 2 = 341 and y = (568 - 97) / 2 = 235.
            int h = panel1.Size.Height;
            int w = panel1.Size.Width;

            h -= 97;
            h /= 2;

            w -= 317;
            w /= 2;

            panel_loading.Location = new System.Drawing.Point(w, h);

            #endregion
            // The converter page is loaded here because KrutitoUnicode later reads and clicks
            // inputs on it, and navigation does not finish at once.
            webBrowser1.Navigate(AppDomain.CurrentDomain.BaseDirectory + "conv.htm");
            // The grid is filled on timer1's first tick rather than here, so the form and the
            // loading panel can paint first.
            if (CheckNet())
            {
                panel_loading.Visible = true;
                timer1.Start();
            }
            else
            {
                panel_loading.Visible = false;
                timer1.Stop();
                timer2.Stop();
                timer3.Stop();
                timer4.Stop();
            }
        }
        /// <summary>
        /// Full refresh for today. It resets the error counters, reads the server date, loads the
        /// list and runs the post-processing steps in a fixed order.
        /// </summary>
        public void MainLoad()
        {
            ErrC = 0;
            try
            {
                // For "Steno" the saved download base address is refreshed first, because
                // startDownload builds audio URLs from it.
                if (_examName == "Steno")
                {
                    ChechUrlChange();
                }
                ErrorCount = 0;
                // label1 must hold today's date before HighlightSteno runs, because HighlightSteno
                // parses label1.Text back into a date to tell today's list from other days.
                _Today = TodaysDate();
                label1.Text = _Today.ToString("dd-MMM-yy");

                if (CheckNet())
                {
                    string RollNo = Typing_Master.Properties.Settings.Default.OL_RollNumber;
                    int id;
                    int.TryParse(RollNo, out id);
                    // ListExams rebinds the grid, and every step after it edits those freshly
                    // bound rows. ChangeExamName rescales marks, so it must run only once per
                    // binding.
                    ListExams(_Today);

                    // The S. No. column has no matching field in the query, so serial numbers are
                    // written after binding, counting from 1.
                    for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                    {
                        dataGridView1.Rows[i].Cells["sno"].Value = (i + 1).ToString();
                    }
                    // The button column is styled here, after binding. HighlightSteno then
                    // overrides the colours cell by cell for today's and earlier lists.
                    DataGridViewButtonColumn buttonColumn = (DataGridViewButtonColumn)dataGridView1.Columns["Exam"];
                    buttonColumn.FlatStyle = FlatStyle.Popup;
                    buttonColumn.DefaultCellStyle.ForeColor = Color.White;
                    buttonColumn.DefaultCellStyle.BackColor = Color.SteelBlue;
                    // HighlightSteno runs before ChangeExamName, which may hide the Marks column
                    // or rewrite its values.
                    SpeedForSteno();
                    Pegam();
                    HighlightSteno();
                    ChangeExamName();

                }
            }
            catch (Exception)
            {
                timer1.Stop();
                timer2.Stop();
                timer3.Stop();
                timer4.Stop();
                // Any failure stops the timers. The server message appears only if the connection
                // check still passes, and at most once per MainLoad, because ErrorCount is reset
                // at the start of MainLoad.
                if (CheckNet() && ErrorCount == 0)
                {
                    MessageBox.Show("Your internet speed is slow or Server Down, Check your internet connection and Try again.", "Server Down");
                    ErrorCount++;
                }
            }



        }
        /// <summary>
        /// Colours the language cells, rewrites the start and end cells as "h:mm tt" text, and sets
        /// each row's action button from the exam's time window and any stored marks.
        /// </summary>
        public void HighlightSteno()
        {
            foreach (DataGridViewRow dr in dataGridView1.Rows)
            {
                string Lang = dr.Cells["ExamLanguage"].Value.ToString();
                // Languages other than the three listed keep the default text colour.
                if (Lang == "Hindi")
                {
                    dr.Cells["ExamLanguage"].Style.ForeColor = Color.Blue;
                }
                else if (Lang == "English")
                {
                    dr.Cells["ExamLanguage"].Style.ForeColor = Color.MidnightBlue;
                }
                else if (Lang == "Mangal")
                {
                    dr.Cells["ExamLanguage"].Style.ForeColor = Color.DarkViolet;
                }
                dr.Cells["Marks"].Style.ForeColor = Color.Green;
                try
                {
                    // The original time strings st and end are kept for the window checks below,
                    // even after the cells show the shortened text.
                    string st = dr.Cells["StartTime"].Value.ToString();

                    // DateTime.Parse uses the current culture. If a value cannot be read, control
                    // jumps to the empty catch and the rest of that row is left as it was.
                    DateTime dt = DateTime.Parse(st);
                    DateTime date = new DateTime(dt.Ticks);
                    string st1 = date.ToString("h:mm tt", System.Globalization.CultureInfo.InvariantCulture);
                    dr.Cells["StartTime"].Value = st1;

                    string end = dr.Cells["EndTime"].Value.ToString();
                    DateTime dtt = DateTime.Parse(end);
                    DateTime date2 = new DateTime(dtt.Ticks);
                    string end1 = date2.ToString("h:mm tt", System.Globalization.CultureInfo.InvariantCulture);
                    dr.Cells["EndTime"].Value = end1;

                    int Endtimeresult = 0;
                    int Starttimeresult = 0;

                    //////////////////////////For Highlight End Start Test
                    DateTime da = Convert.ToDateTime(label1.Text).Date;
                    DateTime today = _Today;
                    // label1 holds the shown day. comp is 0 for today's list and positive for an
                    // earlier day; a negative value means a later day, and the button text is then
                    // left untouched.
                    int comp = DateTime.Compare(today.Date, da.Date);
                    if (comp == 0)
                    {
                        DateTime s1 = DateTime.Parse(st);


                        // Only times of day are compared, against the server time in _Today. For a
                        // 10:00 to 10:30 exam at 10:15, start compares as -1 and end as 1, which
                        // gives "Start Test". At 10:45 the end compares as -1, which gives "See
                        // Result". At 9:30 the start compares as 1, which gives "Start Soon".
                        Starttimeresult = TimeSpan.Compare(s1.TimeOfDay, today.TimeOfDay);
                        DateTime s2 = DateTime.Parse(end);
                        Endtimeresult = TimeSpan.Compare(s2.TimeOfDay, today.TimeOfDay);
                        if (Endtimeresult < 0)
                        {
                            dr.Cells["Exam"].Value = "See Result";
                            dr.Cells["Exam"].Style.BackColor = Color.Red;
                        }
                        else if (Starttimeresult <= 0 && Endtimeresult >= 0)
                        {
                            dr.Cells["Exam"].Value = "Start Test";
                            dr.Cells["Exam"].Style.BackColor = Color.Green;
                        }
                        else if (Starttimeresult > 0)
                        {
                            dr.Cells["Exam"].Value = "Start Soon";
                            dr.Cells["Exam"].Style.BackColor = Color.Yellow;
                            dr.Cells["Exam"].Style.ForeColor = Color.Black;
                        }


                        // On today's list, stored marks override the time window: the student
                        // already has a result, so the button switches to "Your Rank".
                        if (dr.Cells["Marks"].Value != null && dr.Cells["Marks"].Value.ToString().Length > 0)
                        {
                            dr.Cells["Exam"].Value = "Your Rank";
                            dr.Cells["Exam"].Style.BackColor = Color.Gray;
                            dr.Cells["Marks"].Style.ForeColor = Color.Red;
                        }

                    }
                    else if (comp > 0)
                    {
                        // Lists from earlier days only offer results, whatever their times.
                        dr.Cells["Exam"].Value = "See Result";
                        dr.Cells["Exam"].Style.BackColor = Color.Red;
                    }
                }
                catch { }

            }

        }
        /// <summary>
        /// Adjusts the Marks and Result columns by substrings of the exam name. It edits bound
        /// values in place, so it must run once per fresh ListExams binding.
        /// </summary>
        public void ChangeExamName()
        {
            // For names containing "SSC" or "DDC" the Result column is hidden and marks are shown
            // as stored; a marks value containing "Not" turns red and any other turns green.
            if(_examName.Contains("SSC") || _examName.Contains("DDC"))
            {
                dataGridView1.Columns["Result"].Visible = false;
                foreach(DataGridViewRow row in dataGridView1.Rows)
                {
                   if(row.Cells["Marks"].Value != null && row.Cells["Marks"].Value.ToString().Length > 0)
                    {
                        string Str = row.Cells["Marks"].Value.ToString();
                        if (Str.Contains("Not"))
                        {
                            row.Cells["Marks"].Style.ForeColor = Color.Red;
                        }
                        else
                        {
                            row.Cells["Marks"].Style.ForeColor = Color.Green;
                        }
                    }
                }
            } else if (_examName.Contains("NTPC") || _examName.Contains("DRDO") || _examName.Contains("KVS") || _examName.Contains("CRPF") || _examName.Contains("RSSB IA")
                || _examName.Contains("VSSR"))
            {
                // These names show a derived Result column in place of Marks. Marks of 0 gives
                // "Not-Qualify" and any other value gives "Qualify"; empty marks leave Result
                // blank.
                dataGridView1.Columns["Marks"].Visible = false;
                dataGridView1.Columns["Result"].Visible = true;
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    if (row.Cells["Marks"].Value != null && row.Cells["Marks"].Value.ToString().Length > 0)
                    {
                        int Mrks = Convert.ToInt32(row.Cells["Marks"].Value);
                        if (Mrks == 0)
                        {
                            row.Cells["Result"].Value = "Not-Qualify";
                            row.Cells["Result"].Style.ForeColor = Color.Red;
                        }
                        else
                        {
                            row.Cells["Result"].Value = "Qualify";
                            row.Cells["Result"].Style.ForeColor = Color.Green;
                        }
                    }
                }
            }
            else
            {
                #region Not Ssc And Ntpc
                dataGridView1.Columns["Result"].Visible = false;
                // Steno marks are multiplied by 4, so a stored 12.5 becomes 50.
                if (_examName.Contains("Steno"))
                {
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        if (row.Cells["Marks"].Value != null && row.Cells["Marks"].Value.ToString().Length > 0)
                        {
                            double res = Convert.ToDouble(row.Cells["Marks"].Value.ToString());
                            row.Cells["Marks"].Value = res * 4;
                        }
                    }
                }
                else
                {
                    // Names containing "RVUNL" keep their marks as stored.
                    if (_examName.Contains("RVUNL"))
                    {

                    }
                    else
                    {
                        // Every other name doubles its marks, so 30 becomes 60.
                        foreach (DataGridViewRow row in dataGridView1.Rows)
                        {
                            if (row.Cells["Marks"].Value != null && row.Cells["Marks"].Value.ToString().Length > 0)
                            {
                                double res = Convert.ToDouble(row.Cells["Marks"].Value.ToString());
                                row.Cells["Marks"].Value = res * 2;
                            }
                        }
                    }

                }
                #endregion
            }

            
        }
        
        /// <summary>
        /// Returns the current time in the India Standard Time zone, taken from the database
        /// server's UTC clock, so exam windows follow the server and not the PC clock.
        /// </summary>
        public DateTime TodaysDate()
        {
            // Clears cached culture data so the date parsing below uses the current regional
            // settings.
            CultureInfo.CurrentCulture.ClearCachedData();
            ErrC = 0;
            DateTime d = DateTime.Now;
            SqlConnection con0 = new SqlConnection(VelvifenContext.CS());

            string sql0 = "SELECT GETUTCDATE()";
            SqlCommand cmd0 = new SqlCommand(sql0, con0);
            con0.Open();
            SqlDataReader rdr = cmd0.ExecuteReader();

            if (rdr.Read())
            {
                // The server value is turned into a string and parsed in the current culture. The
                // parsed value has unspecified kind, which ConvertTimeFromUtc treats as UTC.
                d = DateTime.Parse(rdr[0].ToString());
            } else
            {
                MessageBox.Show("Please contact to 555-0100");
            }
            con0.Close();


            // This is the Windows zone id; on a system without it, FindSystemTimeZoneById throws
            // to the caller.
            TimeZoneInfo istZone = TimeZoneInfo.FindSystemTimeZoneById("India Standard Time");
            return TimeZoneInfo.ConvertTimeFromUtc(d, istZone);
        }

        /// <summary>
        /// Limits the server-down message in MainLoad to one per load.
        /// </summary>
        int ErrorCount = 0;

        /// <summary>
        /// Binds the grid to the active exams for this exam name on the given date. Each row
        /// carries the student's marks where a matching result row exists.
        /// </summary>
        public void ListExams(DateTime dt)
        {
            if (CheckNet())
            {
                try
                {
                    SqlConnection con = new SqlConnection(VelvifenContext.CS());
                    string Qury = "";
                    // CHSL is tested before CGL, so a name containing both reads the CHSL marks
                    // column. Names with neither read Marks from the general Result table.
                    if (_examName.Contains("CHSL"))
                    {
                        Qury = "select Exams.id, Exams.StartTime,Exams.EndTime,Exams.ExamMethod,Exams.ExamFor,Exams.TotalWords,Exams.ExamLanguage,Exams.ExamDuration,SscResult.CHSL as Marks from [Exams] LEFT OUTER JOIN [SscResult] on Exams.id = SscResult.ExamId and SscResult.StudentId = @RollNo where Exams.Active = 1 and Exams.ExamFor = @ExamFor and   Exams.ExamDate = @ExamDate order by Exams.id";
                    }
                    else if(_examName.Contains("CGL"))
                    {
                        Qury = "select Exams.id, Exams.StartTime,Exams.EndTime,Exams.ExamMethod,Exams.ExamFor,Exams.TotalWords,Exams.ExamLanguage,Exams.ExamDuration,SscResult.CGL as Marks from [Exams] LEFT OUTER JOIN [SscResult] on Exams.id = SscResult.ExamId and SscResult.StudentId = @RollNo where Exams.Active = 1 and Exams.ExamFor = @ExamFor and   Exams.ExamDate = @ExamDate order by Exams.id ";
                    }
                    else
                    {
                        Qury = "select Exams.id, Exams.StartTime,Exams.EndTime,Exams.ExamMethod,Exams.ExamFor,Exams.TotalWords,Exams.ExamLanguage,Exams.ExamDuration,Result.Marks from [Exams] LEFT OUTER JOIN [Result] on Exams.id = Result.ExamId and Result.StudentId = @RollNo where Exams.Active = 1 and Exams.ExamFor = @ExamFor and   Exams.ExamDate = @ExamDate order by Exams.id ";
                    }

                    // The LEFT OUTER JOIN keeps exams the student has not taken, with a null Marks
                    // that later steps treat as no result yet.
                    SqlCommand comm = new SqlCommand(Qury, con);
                    comm.Parameters.AddWithValue("@RollNo", Typing_Master.Properties.Settings.Default.OL_RollNumber);
                    comm.Parameters.AddWithValue("@ExamFor", _examName);
                    // ExamDate is matched as a dd-MMM-yyyy string, so the day, the abbreviated
                    // month name and the four-digit year must match the stored text.
                    comm.Parameters.AddWithValue("@ExamDate", dt.Date.ToString("dd-MMM-yyyy"));


                    SqlDataAdapter adp = new SqlDataAdapter(comm);
                    DataTable dt1 = new DataTable();
                    adp.Fill(dt1);
                    // Assigning a new DataTable replaces all previous rows and any edits the
                    // post-processing steps made to them.
                    dataGridView1.DataSource = dt1;
                }
                catch
                {
                    // On failure the previously bound rows stay and all timers stop.
                    timer1.Stop();
                    timer2.Stop();
                    timer3.Stop();
                    timer4.Stop();
                    CheckNet();
                }
            }
            // ErrC is cleared after the load so a later failure can show the connection message
            // again.
            ErrC = 0;
        }
        /// <summary>
        /// For each row, looks up the student's result. A found row shows its marks and "Your
        /// Rank". Otherwise the exam row is read again, the button is set from its time window as
        /// in HighlightSteno, and Marks is cleared.
        /// </summary>
        public void CheckExamDoneForAll(DateTime TodyD)
        {
            //This is for checking all exams is done or not
            try
            {
                ErrC = 0;
                if (CheckNet())
                {
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        int id = Convert.ToInt32(row.Cells["id"].Value.ToString());
                        string qury = "";
                        SqlConnection con0 = new SqlConnection(VelvifenContext.CS());
                        // Names containing "SSC" read SscResult and pick the marks column by the
                        // CHSL, CGL or DDC substring. Other names read Marks from Result.
                        if (_examName.Contains("SSC"))
                        {
                            qury = "select * from SscResult where StudentId = @RollNo and ExamId = " + id;
                        }
                        else
                        {
                            qury = "select Marks from Result where StudentId = @RollNo and ExamId = " + id;
                        }
                        SqlCommand cmmd = new SqlCommand(qury, con0);
                        cmmd.Parameters.AddWithValue("@RollNo", Typing_Master.Properties.Settings.Default.OL_RollNumber);

                        con0.Open();
                        SqlDataReader rdr0 = cmmd.ExecuteReader();
                        if (rdr0.Read())
                        {

                            row.Cells["Exam"].Value = "Your Rank";
                            if (_examName.Contains("CHSL"))
                            {
                                row.Cells["Marks"].Value = rdr0["CHSL"].ToString();
                            } else if (_examName.Contains("CGL"))
                            {
                                row.Cells["Marks"].Value = rdr0["CGL"].ToString();
                            }
                            else if (_examName.Contains("DDC"))
                            {
                                row.Cells["Marks"].Value = rdr0["DDC"].ToString();
                            }
                            else
                            {
                                row.Cells["Marks"].Value = rdr0["Marks"].ToString();
                            }

                            row.Cells["Exam"].Style.BackColor = Color.Gray;
                            row.Cells["Marks"].Style.ForeColor = Color.Red;
                        }
                        else
                        {
                            // With no result, the button comes from the exam's own start and end
                            // times compared against TodyD.
                            DateTime TodyD1 = TodyD;

                            SqlConnection con = new SqlConnection(VelvifenContext.CS());
                            string qury1 = "select * from Exams where id = " + id;
                            SqlCommand cmmd1 = new SqlCommand(qury1, con);
                            con.Open();
                            SqlDataReader rdr1 = cmmd1.ExecuteReader();

                            int Endtimeresult = 0;
                            int Starttimeresult = 0;//Is start time passed or not

                            if (rdr1.Read())
                            {
                                //////////////////////////For Highlight End Start Test
                                DateTime da = Convert.ToDateTime(label1.Text).Date;
                                DateTime today = TodyD;
                                // Same test as in HighlightSteno: 0 means today's list and a
                                // positive value an earlier day; a later day leaves the row
                                // unchanged.
                                int comp = DateTime.Compare(today.Date, da.Date);
                                if (comp == 0)
                                {
                                    DateTime s1 = DateTime.Parse(rdr1["StartTime"].ToString());
                                    Starttimeresult = TimeSpan.Compare(s1.TimeOfDay, TodyD1.TimeOfDay);
                                    DateTime s2 = DateTime.Parse(rdr1["EndTime"].ToString());
                                    Endtimeresult = TimeSpan.Compare(s2.TimeOfDay, TodyD1.TimeOfDay);
                                    if (Endtimeresult < 0)
                                    {
                                        row.Cells["Exam"].Value = "See Result";
                                        row.Cells["Marks"].Value = "";
                                        row.Cells["Exam"].Style.BackColor = Color.Red;
                                    }
                                    else if (Starttimeresult <= 0 && Endtimeresult >= 0)
                                    {
                                        row.Cells["Exam"].Value = "Start Test";
                                        row.Cells["Marks"].Value = "";
                                        row.Cells["Exam"].Style.BackColor = Color.Green;
                                    }
                                    else if (Starttimeresult > 0)
                                    {
                                        row.Cells["Exam"].Value = "Start Soon";
                                        row.Cells["Marks"].Value = "";
                                        row.Cells["Exam"].Style.BackColor = Color.Yellow;
                                        row.Cells["Exam"].Style.ForeColor = Color.Black;
                                    }



                                }
                                else if (comp > 0)
                                {
                                    row.Cells["Exam"].Value = "See Result";
                                    row.Cells["Marks"].Value = "";
                                    row.Cells["Exam"].Style.BackColor = Color.Red;
                                }
                            }
                            con.Close();

                        }
                        con0.Close();
                    }
                }
            }
            catch
            {
                timer1.Stop();
                timer2.Stop();
                timer3.Stop();
                timer4.Stop();
            }
        }

        /// <summary>
        /// Acts only when the student has no result rows at all. It then resets every row's button
        /// from the time window and clears Marks; with one or more results it changes nothing.
        /// </summary>
        public void SetNameOfButtons()
        {
            ErrC = 0;
            if (CheckNet())
            {
                try
                {
                    SqlConnection con0 = new SqlConnection(VelvifenContext.CS());
                    string qury = "";
                    if (_examName.Contains("SSC"))
                    {
                        qury = "select count(*) from SscResult where StudentId = @RollNo";
                    }
                    else
                    {
                        qury = "select count(*) from Result where StudentId = @RollNo";
                    }
                        SqlCommand cmmd = new SqlCommand(qury, con0);
                    cmmd.Parameters.AddWithValue("@RollNo", Typing_Master.Properties.Settings.Default.OL_RollNumber);

                    con0.Open();
                    // count(*) comes back as int, so the cast holds.
                    int count = (int)cmmd.ExecuteScalar();
                    if (count == 0)
                    {
                        DateTime TodyD = _Today;
                        foreach (DataGridViewRow row in dataGridView1.Rows)
                        {
                            int id = Convert.ToInt32(row.Cells["id"].Value.ToString());


                            SqlConnection con = new SqlConnection(VelvifenContext.CS());
                            string qury1 = "select * from Exams where id = " + id;
                            SqlCommand cmmd1 = new SqlCommand(qury1, con);
                            con.Open();
                            SqlDataReader rdr1 = cmmd1.ExecuteReader();

                            int Endtimeresult = 0;
                            int Starttimeresult = 0;//Is start time passed or not

                            if (rdr1.Read())
                            {
                                //////////////////////////For Highlight End Start Test
                                DateTime da = Convert.ToDateTime(label1.Text).Date;
                                DateTime today = _Today;
                                int comp = DateTime.Compare(today.Date, da.Date);
                                if (comp == 0)
                                {
                                    DateTime s1 = DateTime.Parse(rdr1["StartTime"].ToString());
                                    Starttimeresult = TimeSpan.Compare(s1.TimeOfDay, TodyD.TimeOfDay);
                                    DateTime s2 = DateTime.Parse(rdr1["EndTime"].ToString());
                                    Endtimeresult = TimeSpan.Compare(s2.TimeOfDay, TodyD.TimeOfDay);
                                    if (Endtimeresult < 0)
                                    {
                                        row.Cells["Exam"].Value = "See Result";
                                        row.Cells["Marks"].Value = "";
                                        row.Cells["Exam"].Style.BackColor = Color.Red;
                                    }
                                    else if (Starttimeresult <= 0 && Endtimeresult >= 0)
                                    {
                                        row.Cells["Exam"].Value = "Start Test";
                                        row.Cells["Marks"].Value = "";
                                        row.Cells["Exam"].Style.BackColor = Color.Green;
                                    }
                                    else if (Starttimeresult > 0)
                                    {
                                        row.Cells["Exam"].Value = "Start Soon";
                                        row.Cells["Marks"].Value = "";
                                        row.Cells["Exam"].Style.BackColor = Color.Yellow;
                                        row.Cells["Exam"].Style.ForeColor = Color.Black;
                                    }



                                }
                                else if (comp > 0)
                                {
                                    row.Cells["Exam"].Value = "See Result";
                                    row.Cells["Marks"].Value = "";
                                    row.Cells["Exam"].Style.BackColor = Color.Red;
                                }
                            }
                            con.Close();
                        }
                    }
                    con0.Close();
                }
                catch
                {
                    timer1.Stop();
                    timer2.Stop();
                    timer3.Stop();
                    timer4.Stop();
                    CheckNet();
                }
            }
        }

        /// <summary>
        /// Handles clicks in the action column by the button's current text. "Start Test" checks
        /// the licence limits and then defers StartTest to timer4, "Start Soon" shows a notice, and
        /// any other text opens the rank window.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Per-click resets. ErrC and msgCount let each message show once for this click, and a
            // _down of 0 means an already downloaded steno file prompts for re-download.
            ErrC = 0;
            msgCount = 0;
            _down = 0;
            try
            {
                if (e.ColumnIndex == dataGridView1.Columns["Exam"].Index && CheckNet())
                {
                    // The row's exam id is kept in a field because timer4_Tick passes it to
                    // StartTest later.
                    idForStartTest = 0;
                    idForStartTest = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["id"].Value.ToString());
                    string startORend = dataGridView1.Rows[e.RowIndex].Cells["Exam"].Value.ToString();
                    if (startORend == "Start Test")
                    {
                        // An activated copy skips both checks. Otherwise the trial count must
                        // allow another test, and fewer than 3 folders may exist where CheckFolder
                        // looks.
                        if (_Activate == 1 || TrialPermission())
                        {
                            if (_Activate != 1 && CheckFolder() >= 3)
                            {
                                if (msgCount == 0) { MessageBox.Show("You have Created Max Number of Accounts."); }
                                ++msgCount;

                            }
                            else
                            {
                                panel_loading.Visible = true;
                                timer4.Start();
                            }
                        }
                        else
                        {
                            if (msgCount == 0) { MessageBox.Show("You have completed your trial test limit."); }
                            ++msgCount;
                        }


                    }
                    else if (startORend == "Start Soon")
                    {
                        if (msgCount == 0) { MessageBox.Show("Test is not start yet."); }
                        ++msgCount;
                    }
                    else if (_examName.Contains("SSC"))
                    {
                        // Names containing "SSC" use Rank2 and all others use Rank. Both receive
                        // the exam id and open without blocking this form.
                        Rank2 r = new Rank2(idForStartTest);
                        r.Show();
                    }
                    else
                    {
                        Rank r = new Rank(idForStartTest);
                        r.Show();
                    }
                }

            }
            catch
            {
                timer1.Stop();
                timer2.Stop();
                timer3.Stop();
                timer4.Stop();
                CheckNet();
            }
        }

        /// <summary>
        /// Rewrites certain single characters in the passage into multi-character sequences through
        /// a fixed chain of Replace calls, applied left to right.
        /// </summary>
        public string RemoveAlt(string str)
        {
            // Order matters in the chain: the pair beginning "Ù" is replaced before the single
            // "Ù", otherwise the single-character rule would consume the pair first.
            return str.Replace("Å", "m").Replace("â", "g`").Replace("î", "~;").Replace("ë", "V~B").Replace("ê", "V~V").
                Replace("Ùk", "Rr").Replace("í", "n~n").Replace("ä", "Dr").Replace("Ù", "RR").Replace("¡", "a").Replace("ã", "g~e").Replace("¶", "Q~").
                Replace("Þ", "^").Replace("ß", "*").Replace("Ï", "M~M").Replace("Í", "V~V").Replace("¸", ";~").Replace("Ì", "n~n").Replace("Ük`a[kyk", "'k`a[kyk").Replace("«k", "=").
                Replace("«", "=~").Replace("ï", "M~M").Replace("ó", "L=").Replace("é", "Uu").Replace("à", "g~u").Replace("™", "UU").Replace("Ó", "~;").Replace("ì", "M~M");
        }

        /// <summary>
        /// Maps multi-character sequences to single characters in a first pass, then rewrites a
        /// list of word patterns. Patterns padded with spaces only match whole space-separated
        /// words.
        /// </summary>
        public string FullAlt(string str)
        {
            str =  str.Replace("Dr", "ä").Replace("Rr", "Ùk").Replace("Q~", "¶").Replace("=~", "«").Replace("n~n", "Ì").
                Replace("V~V", "Í").Replace("M~M", "Ï").Replace("~;", "Ó").Replace("g`", "â").Replace("RR", "Ù").Replace(";~", "¸").Replace("UU", "™").Replace("Uu", "™k").
                Replace("L=", "ó").Replace("g~u", "à").Replace("^", "Þ").Replace("*", "ß").Replace("g~e", "ã");
            // Two source spellings, "J`a[kyk" and "'k`a[kyk", both end as the same word, so either
            // one in the source gives a single result.
            return str.Replace("vka[k", "vk¡[k").Replace(" ;gka", " ;gk¡").Replace("egRo", "egÙo").Replace("pkan", "pk¡n").Replace("map", "Å¡p").
                Replace("mij", "Åij").Replace("mtkZ", "ÅtkZ").Replace("tgka", "tgk¡").Replace("mitkm", "mitkÅ").Replace("J`a[kyk", "Ük`a[kyk").Replace("'k`a[kyk", "Ük`a[kyk").
                Replace("fcdkm", "fcdkÅ").Replace(" ma ", " Åa ").Replace(" nkm ", " nkÅ ").Replace(" eka ", " ek¡ ").Replace(" gwa]", " gw¡]").
                Replace(" gwa ", " gw¡ ").Replace(" gwaA", " gw¡A").Replace("twfr;ka", "twfr;k¡").Replace("maxfy;ka", "maxfy;k¡").Replace(" ogka ", " ogk¡ ").
                Replace("xkao", "xk¡o").Replace("[kqf'k;ka", "[kqf'k;k¡");
        }

        /// <summary>
        /// Starts from RemoveAlt's output and then applies only a subset of FullAlt's rules.
        /// Characters outside that subset stay as the multi-character sequences RemoveAlt produced.
        /// </summary>
        public string ModerateAlt(string str)
        {
            str = RemoveAlt(str);
            str = str.Replace("Dr", "ä").Replace("Rr", "Ùk").Replace("Q~", "¶").Replace("n~n", "Ì").
                Replace("V~V", "Í").Replace("M~M", "Ï").Replace("g`", "â").Replace("RR", "Ù").Replace("g~e", "ã");
            return str.Replace("vka[k", "vk¡[k").Replace("egRo", "egÙo").Replace("pkan", "pk¡n").Replace("map", "Å¡p").
                Replace("mij", "Åij").Replace("mtkZ", "ÅtkZ").Replace("mitkm", "mitkÅ").Replace("J`a[kyk", "Ük`a[kyk").Replace("'k`a[kyk", "Ük`a[kyk").
                Replace("fcdkm", "fcdkÅ").Replace(" ma ", " Åa ").Replace(" nkm ", " nkÅ ").Replace(" eka ", " ek¡ ").Replace("xkao", "xk¡o");
        }

        /// <summary>
        /// Opens the exam with the given id after checking the server time again. If the student
        /// already has a result for it, the rank window opens instead.
        /// </summary>
        public void StartTest(int id)
        {
            try
            {
                // _id lets the download completion handler call StartTest again for a steno exam.
                _id = id;
                if (!CheckExamDoneForStudent(id))
                {
                    // count restarts at 1, so client_DownloadFileCompleted starts the test only
                    // after the second of the two downloads finishes.
                    count = 1;
                    FilePath = "";
                    SqlConnection con = new SqlConnection(VelvifenContext.CS());
                    string Qury = "select * from Exams where id = " + id;
                    SqlCommand comm = new SqlCommand(Qury, con);
                    con.Open();
                    SqlDataReader rdr = comm.ExecuteReader();
                    int ExamDuration = 0;
                    string para = "";
                    string laguage = "";
                    string method = "";
                    string ExamGiven = "";
                    int startResult = 0, endResult = 0;
                    int ContentLength = 0;
                    string AltKeysStatus = "";
                    // Resets KrutitoUnicode's retry counter for this test.
                    countKruti = 0;
                    if (rdr.Read())
                    {
                        ExamDuration = Convert.ToInt32(rdr["ExamDuration"].ToString());
                        // The exam's Content column holds the id of an Exercises row. GetContent
                        // returns an empty string if that lookup fails.
                        para = GetContent(Convert.ToInt32(rdr["Content"].ToString()));
                        laguage = rdr["ExamLanguage"].ToString();
                        method = rdr["ExamMethod"].ToString();
                        ExamGiven = rdr["ExamFor"].ToString();
                        ContentLength = Convert.ToInt32(rdr["TotalWords"].ToString());
                        AltKeysStatus = rdr["AltKeys"].ToString();
                        // Only Hindi passages go through an Alt transform, chosen by the exam's
                        // AltKeys text. Any other AltKeys value leaves the text as stored.
                        if (laguage == "Hindi")
                        {
                            if (AltKeysStatus == "Without Alt")
                            {
                                para = RemoveAlt(para);
                            }
                            else if (AltKeysStatus == "Moderate Alt")
                            {
                                para = ModerateAlt(para);
                            }
                            else if (AltKeysStatus == "Full Alt")
                            {
                                para = FullAlt(para);
                            }
                        }

                        // Server time is read again because the click may be older than this tick.
                        // A test whose window closed in the meantime is refused below.
                        DateTime d = TodaysDate();
                        DateTime s1 = DateTime.Parse(rdr["StartTime"].ToString());
                        startResult = TimeSpan.Compare(s1.TimeOfDay, d.TimeOfDay);
                        DateTime s2 = DateTime.Parse(rdr["EndTime"].ToString());
                        endResult = TimeSpan.Compare(s2.TimeOfDay, d.TimeOfDay);
                        DateTime da = Convert.ToDateTime(label1.Text).Date;
                        int dateComp = DateTime.Compare(d.Date, da.Date);

                        // The test opens only when start is at or before now, now is at or before
                        // end (by time of day), and the shown day is today.
                        if (startResult <= 0 && endResult >= 0 && dateComp == 0)
                        {
                            string lang = "";
                            //font selection
                            if (laguage == "Hindi")
                            {
                                lang = "Hindi";
                            }
                            else if (laguage == "Mangal")
                            {
                                lang = "Mangal";
                            }
                            else
                            {
                                // Languages other than Hindi and Mangal are treated as English and
                                // go through AltKeys.ReplaceCharEnglish.
                                lang = "English";
                                para = AltKeys.ReplaceCharEnglish(para);
                            }

                            para = para.Replace("í", "Ì");//Hindi issue
                            // The Line method sizes the passage by word count with newlines
                            // flattened, splits it into lines and shows it in Form1; the exam's
                            // ExamFor is not consulted.
                            if (method == "Line")
                            {

                                para = SetSizeForRPSC(para.Trim(' ').TrimEnd(new char[] { }), ContentLength, laguage, method);
                                GetParaIntoLine StrLine = new GetParaIntoLine();
                                // timer4 is stopped before each modal window opens, because
                                // ShowDialog keeps processing messages and the timer would
                                // otherwise tick again while the test is open.
                                timer4.Stop();
                                string encode = StrLine.GetStringIntoLines(para.Trim(' ').TrimEnd(new char[] { }));
                                Form1 f1 = new Form1(KrutitoUnicode(encode.Trim(' ').TrimEnd(new char[] { }), laguage), laguage, ExamDuration.ToString(), lang, "other IA", 1, 1, id);
                                f1.ShowDialog();
                            }
                            else if (method == "Paragraph")
                            {
                                // The Paragraph method dispatches on the exam's ExamFor, which
                                // equals this form's exam name because ListExams filters on it. A
                                // name not matched below opens no window.
                                if (ExamGiven == "HC LDC")
                                {

                                    // SetSizeOfContent sizes by the exam duration and word count,
                                    // while SetSizeForSsc, used by several branches below, sizes
                                    // by character count.
                                    para = SetSizeOfContent(para.Trim(' ').TrimEnd(new char[] { }), ExamDuration, ContentLength);
                                    GetParaIntoLine StrLine = new GetParaIntoLine();
                                    timer4.Stop();
                                    Paragraph1 p = new Paragraph1(KrutitoUnicode(StrLine.ForLDC(para).Trim(' ').TrimEnd(new char[] { }), laguage), laguage, ExamDuration.ToString(), lang, 1, 1, id, "RAJHC", "", "");
                                    p.ShowDialog();
                                }
                                else if (ExamGiven == "NTPC")
                                {
                                    para = SetSizeForSsc(para.Trim(' ').TrimEnd(new char[] { }), ContentLength);
                                    GetParaIntoLine StrLine = new GetParaIntoLine();
                                    timer4.Stop();

                                    Paragraph1 p = new Paragraph1(KrutitoUnicode(StrLine.ForLDC(para).Trim(' ').TrimEnd(new char[] { }), laguage), laguage, ExamDuration.ToString(), lang, 1, 1, id, "NTPC", "", "");
                                    p.ShowDialog();
                                }
                                else if (ExamGiven == "NTPC New")
                                {
                                    #region Ntpc

                                    // Runs of spaces and line breaks are flattened before
                                    // SetSizeForSsc, so the passage becomes one line of
                                    // single-spaced words.
                                    RegexOptions options = RegexOptions.None;
                                    Regex regex = new Regex("[ ]{2,}", options);
                                    para = regex.Replace(para.Trim(' ').TrimEnd(new char[] { }), " ");
                                    para = System.Text.RegularExpressions.Regex.Replace(para, @"\r", "");
                                    para = System.Text.RegularExpressions.Regex.Replace(para, @"\n", " ");

                                    para = SetSizeForSsc(para.Trim(' ').TrimEnd(new char[] { }), ContentLength);
                                    GetParaIntoLine StrLine = new GetParaIntoLine();
                                    timer4.Stop();
                                    SSC s = new SSC(KrutitoUnicode(StrLine.ForLDC(para.Trim(' ').TrimEnd(new char[] { })), laguage), laguage, ExamDuration.ToString(), lang, 1, 1, id, "NTPC New");
                                    s.ShowDialog();
                                    #endregion
                                }
                                else if (ExamGiven == "DRDO")
                                {
                                    para = SetSizeForSsc(para.Trim(' ').TrimEnd(new char[] { }), ContentLength);
                                    GetParaIntoLine StrLine = new GetParaIntoLine();
                                    timer4.Stop();

                                    SSC s = new SSC(KrutitoUnicode(StrLine.ForLDC(para.Trim(' ').TrimEnd(new char[] { })), laguage), laguage, ExamDuration.ToString(), lang, 1, 1, id, "DRDO");
                                    s.ShowDialog();
                                }
                                else if (ExamGiven == "NTPC Word")
                                {
                                    para = SetSizeOfContent(para.Trim(' ').TrimEnd(new char[] { }), ExamDuration, ContentLength);
                                    GetParaIntoLine StrLine = new GetParaIntoLine();
                                    timer4.Stop();
                                    SSC s = new SSC(KrutitoUnicode(StrLine.ForLDC(para.Trim(' ').TrimEnd(new char[] { })), laguage), laguage, ExamDuration.ToString(), lang, 1, 1, id, "NTPC Word");
                                    s.ShowDialog();
                                }
                                else if (ExamGiven == "RVUNL")
                                {
                                    para = SetSizeOfContent(para.Trim(' ').TrimEnd(new char[] { }), ExamDuration, ContentLength);
                                    GetParaIntoLine StrLine = new GetParaIntoLine();
                                    timer4.Stop();
                                    // RVUNL opens MostExams in the "RSSB LDC" mode, the same mode
                                    // as the RSSB LDC branch below.
                                    MostExams s = new MostExams(KrutitoUnicode(StrLine.ForLDC(para.Trim(' ').TrimEnd(new char[] { })), laguage), laguage, ExamDuration.ToString(), lang, 1, "RSSB LDC", 1, id);
                                    s.ShowDialog();
                                }
                                else if (ExamGiven == "RSSB IA")
                                {
                                    para = SetSizeOfContent(para.Trim(' ').TrimEnd(new char[] { }), ExamDuration, ContentLength);
                                    GetParaIntoLine StrLine = new GetParaIntoLine();
                                    timer4.Stop();
                                    MostExams s = new MostExams(KrutitoUnicode(StrLine.ForLDC(para.Trim(' ').TrimEnd(new char[] { })), laguage), laguage, ExamDuration.ToString(), lang, 1, "RSSB IA", 1, id);
                                    s.ShowDialog();
                                }
                                else if (ExamGiven == "VSSR")
                                {
                                    para = SetSizeOfContent(para.Trim(' ').TrimEnd(new char[] { }), ExamDuration, ContentLength);
                                    GetParaIntoLine StrLine = new GetParaIntoLine();
                                    timer4.Stop();
                                    MostExams s = new MostExams(KrutitoUnicode(StrLine.ForLDC(para.Trim(' ').TrimEnd(new char[] { })), laguage), laguage, ExamDuration.ToString(), lang, 1, "VSSR", 1, id);
                                    s.ShowDialog();
                                }
                                else if (ExamGiven == "RSSB LDC")
                                {
                                    para = SetSizeOfContent(para.Trim(' ').TrimEnd(new char[] { }), ExamDuration, ContentLength);
                                    GetParaIntoLine StrLine = new GetParaIntoLine();
                                    timer4.Stop();
                                    MostExams s = new MostExams(KrutitoUnicode(StrLine.ForLDC(para.Trim(' ').TrimEnd(new char[] { })), laguage), laguage, ExamDuration.ToString(), lang, 1, "RSSB LDC", 1, id);
                                    s.ShowDialog();
                                }
                                else if (ExamGiven == "TA")
                                {
                                    // TA sizes by duration only; the stored word count is not
                                    // passed.
                                    para = SetSizeForTA(para.Trim(' ').TrimEnd(new char[] { }), ExamDuration, laguage, "Para");
                                    GetParaIntoLine StrLine = new GetParaIntoLine();
                                    timer4.Stop();
                                    MostExams s = new MostExams(KrutitoUnicode(StrLine.ForLDC(para.Trim(' ').TrimEnd(new char[] { })), laguage), laguage, ExamDuration.ToString(), lang, 1, "IA", 1, id);
                                    s.ShowDialog();
                                }
                                else if (ExamGiven == "Steno")
                                {
                                    #region Hindi & English Dictation

                                    GetParaIntoLine StrLine = new GetParaIntoLine();

                                    // The exercise name is also the base file name of the steno
                                    // audio and text files.
                                    string path = GetExName(Convert.ToInt32(rdr["Content"].ToString()));
                                    string downloadSteno = "";

                                    // Hindi and Mangal dictations share one folder and all others
                                    // use the English folder. CreateDirectory also builds any
                                    // missing parent folders.
                                    if (laguage == "Hindi" || laguage == "Mangal")
                                    {
                                        downloadSteno = "C:/Velvifen Typing Software/Audio/Steno Hindi/Online/";
                                    }
                                    else
                                    {
                                        downloadSteno = "C:/Velvifen Typing Software/Audio/Steno English/Online/";
                                    }
                                    if (!Directory.Exists(downloadSteno))
                                    {
                                        Directory.CreateDirectory(downloadSteno);
                                    }

                                    // A dictation counts as downloaded only when both files exist
                                    // and each is over 10 bytes, which FileSize reports as 1.
                                    if (File.Exists(downloadSteno + path + ".mp3") && File.Exists(downloadSteno + path + ".txt") && FileSize(downloadSteno + path) == 1)
                                    {
                                        timer4.Stop();
                                        // _down is 0 on a fresh click, so the user is asked
                                        // whether to re-download. After a download, this method
                                        // runs again with _down above 0 and opens the test
                                        // directly.
                                        if (_down == 0)
                                        {
                                            DialogResult r = MessageBox.Show("This dictation already download in your system, Do you want to Re-Download it?", "Re-Download", MessageBoxButtons.YesNo);
                                            if (r == DialogResult.Yes)
                                            {
                                                _down++;
                                                killAudio();
                                                // Both downloads start at once. The test opens from
                                                // client_DownloadFileCompleted once the second one
                                                // completes.
                                                startDownload(path + ".mp3", downloadSteno);
                                                startDownload(path + ".txt", downloadSteno);
                                            }
                                            else
                                            {
                                                timer4.Stop();
                                                // MostExams receives the local mp3 path and a title
                                                // built from the exercise name.
                                                MostExams s = new MostExams(KrutitoUnicode(StrLine.ForLDC(para.Trim(' ').TrimEnd(new char[] { })).Trim(' ').TrimEnd(new char[] { }), laguage), laguage, ExamDuration.ToString(), lang, 1, "Steno", 1, id, 2, downloadSteno + path + ".mp3", "Online Test-" + path);
                                                s.ShowDialog();
                                            }
                                        }
                                        else
                                        {
                                            timer4.Stop();
                                            MostExams s = new MostExams(KrutitoUnicode(StrLine.ForLDC(para.Trim(' ').TrimEnd(new char[] { })).Trim(' ').TrimEnd(new char[] { }), laguage), laguage, ExamDuration.ToString(), lang, 1, "Steno", 1, id, 2, downloadSteno + path + ".mp3", "Online Test-" + path);
                                            s.ShowDialog();
                                        }

                                    }
                                    else
                                    {
                                        _down++;
                                        killAudio();
                                        startDownload(path + ".mp3", downloadSteno);
                                        startDownload(path + ".txt", downloadSteno);
                                    }



                                    #endregion
                                }
                                else if (ExamGiven.Contains("CHSL") || ExamGiven.Contains("CGL") || ExamGiven.Contains("KVS") || ExamGiven.Contains("CRPF"))
                                {
                                    // Names containing CHSL, CGL, KVS or CRPF share the SSC window
                                    // and pass the exam name as its mode.
                                    para = SetSizeForSsc(para.Trim(' ').TrimEnd(new char[] { }), ContentLength);
                                    GetParaIntoLine StrLine = new GetParaIntoLine();
                                    timer4.Stop();

                                    SSC s = new SSC(KrutitoUnicode(StrLine.ForLDC(para.Trim(' ').TrimEnd(new char[] { })), laguage), laguage, ExamDuration.ToString(), lang, 1, 1, id, ExamGiven);
                                    s.ShowDialog();
                                }
                            }

                        }
                        else if (dateComp == 0)
                        {
                            // Same day but outside the window: a start still ahead gives "not
                            // started", and an end already passed gives "expired".
                            if (msgCount == 0)
                            {
                                if (startResult > 0 && msgCount == 0) { ++msgCount; MessageBox.Show("Test will not start yet."); }
                                else if (endResult < 0 && msgCount == 0) { ++msgCount; MessageBox.Show("Test has expired."); }

                            }

                        }
                        else
                        {
                            // Different day: an earlier shown day gives "expired", and a later one
                            // gives "not started".
                            if(msgCount == 0)
                            {
                                if (dateComp > 0 && msgCount == 0) { ++msgCount; MessageBox.Show("Test has expired."); }
                                else if (msgCount == 0) { ++msgCount; MessageBox.Show("Test will not start yet."); }
                            }                            
                        }
                    }
                    con.Close();

                }
                else
                {
                    // Already taken: show the rank window and stop all timers.
                    if (_examName.Contains("SSC"))
                    {
                        Rank2 r = new Rank2(idForStartTest);
                        r.Show();
                    }
                    else
                    {
                        Rank r = new Rank(idForStartTest);
                        r.Show();
                    }
                    timer1.Stop();
                    timer2.Stop();
                    timer3.Stop();
                    timer4.Stop();
                }
            }
            catch
            {
                timer1.Stop();
                timer2.Stop();
                timer3.Stop();
                timer4.Stop();
                CheckNet();
            }
        }


            /// <summary>
            /// Returns 1 when the .mp3 and .txt files sharing Path's base name both exist and are
            /// each larger than 10 bytes, otherwise 0. The extension is stripped first, so "x.txt",
            /// "x.mp3" and "x" all check the same pair.
            /// </summary>
            public int FileSize(string Path)
            {
                Path = Path.Replace(".txt", "").Replace(".mp3", "");
                if (File.Exists(Path + ".mp3") && File.Exists(Path + ".txt"))
                {
                    // Creating FileInfo object 
                    FileInfo fi_Audio = new FileInfo(Path + ".mp3");
                    // Retrieving file size of audio file  
                    long audioSize = fi_Audio.Length;

                    FileInfo fi_Text = new FileInfo(Path + ".txt");
                    // Retrieving file size of text file  
                    long textSize = fi_Text.Length;

                    if (audioSize > 10 && textSize > 10)
                    {
                        return 1;
                    }
                }
                return 0;

            }
            /// <summary>
            /// Last download target set by startDownload. The completion handler checks it with
            /// FileSize before starting the test again.
            /// </summary>
            string FilePath = "";
        /// <summary>
        /// Shows the download panel and downloads the file named Ex from the saved base URL into
        /// the folder path, starting the download on a separate thread.
        /// </summary>
        private void startDownload(string Ex, string path)
        {
            try
            {
                FilePath = path + Ex;
                // Centres the download panel in panel1. For a 1000 x 568 panel1 that is x = (1000
                // - 513) / 2 = 243 and y = (568 - 97) / 2 = 235.
                int h = panel1.Size.Height;
                int w = panel1.Size.Width;

                h -= 97;
                h /= 2;
                w -= 513;
                w /= 2;

                pnl_download.Location = new System.Drawing.Point(w, h);
                pnl_download.Visible = true;
                string url1 = Typing_Master.Properties.Settings.Default.url;
                // The file name is appended to the base URL as it is, so the saved setting must
                // already end with whatever separator the server path needs.
                Uri url = new Uri(url1 + Ex);
                // DownloadFileAsync returns at once. Progress and completion events arrive later,
                // and both handlers hand their work to the UI thread with BeginInvoke.
                Thread thread = new Thread(() =>
                {

                    WebClient webClient = new WebClient();

                    webClient.Headers.Add("user-agent", "Only a test!");

                    webClient.DownloadProgressChanged += client_DownloadProgressChanged;
                    webClient.DownloadFileCompleted += client_DownloadFileCompleted;

                    webClient.DownloadFileAsync(url, path + Ex);
                });
                thread.Start();
            }
            catch
            {
                // A bad URL or another setup error only hides the panel.
                pnl_download.Visible = false;
            }
        }
        
        /// <summary>
        /// Updates the label and bar on the UI thread, counting 1,000,000 bytes as a megabyte. For
        /// 2,500,000 of 10,000,000 bytes the label reads "Downloaded 2.500Mb of 10.000 Mb" and the
        /// bar shows 25.
        /// </summary>
        private void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            MethodInvoker action = null;

            try
            {

                if (action == null)
                    action = () =>
                    {
                        double bytesIn = double.Parse(e.BytesReceived.ToString());
                        double totalBytes = double.Parse(e.TotalBytesToReceive.ToString());
                        double percentage = bytesIn / totalBytes * 100;
                        double bytesIn1 = bytesIn / 1000000;
                        double totalBytes1 = totalBytes / 1000000;
                        label7.Text = "Downloaded " + bytesIn1.ToString("0.000") + "Mb of " + totalBytes1.ToString("0.000") + " Mb";
                        // A server that sends no length gives a total of -1, and no percentage.
                        if (totalBytes > 0)
                            progressBar1.Value = int.Parse(Math.Truncate(percentage).ToString());
                    };
                this.BeginInvoke(action);
            }
            catch
            {
                pnl_download.Visible = false;
            }
        }
            /// <summary>
            /// Counts download completions for the current steno test, starting at 1.
            /// </summary>
            int count = 1;
            /// <summary>
            /// Runs once per finished file. The first call sees count 1 and raises it to 2; the
            /// second sees 2, reports completion, hides the panel and starts the test again, then
            /// raises count to 3.
            /// </summary>
            private void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
            {
                MethodInvoker action = null;

                try
                {

                    if (action == null)
                        action = () =>
                        {
                            if (count == 2)
                            {
                                label7.Text = "Completed";

                                MessageBox.Show("Download Completed.");

                                pnl_download.Visible = false;
                                // An _id of 0 means no test is waiting, and a FileSize result
                                // other than 1 means at least one file is missing or too small.
                                if (_id != 0)
                                {
                                    if (FileSize(FilePath) == 1)
                                    {
                                        StartTest(_id);
                                    }
                                    else
                                    {
                                        MessageBox.Show("Download Faild. Please Try Again.");
                                    }
                                }


                            }
                            count++;
                        };
                    this.BeginInvoke(action);
                }
                catch
                {
                    pnl_download.Visible = false;
                }
            }

            private string SelectFontName()
            {
                List<string> fontsList = new List<string>();
                foreach (FontFamily font in FontFamily.Families)
                {
                    fontsList.Add(font.Name);
                }

                IEnumerable<string> krutiDev = fontsList.Where(stringToCheck => stringToCheck.Contains("Kruti Dev 010"));
                IEnumerable<string> devlys = fontsList.Where(stringToCheck => stringToCheck.Contains("DevLys 010"));
                IEnumerable<string> krutiDev011 = fontsList.Where(stringToCheck => stringToCheck.Contains("Kruti Dev 011"));


                if (krutiDev.Any())
                {
                    return "Kruti Dev 010";
                }
                else if (devlys.Any())
                {
                    return "DevLys 010";
                }
                else if (krutiDev011.Any())
                {
                    return "Kruti Dev 011";
                }
                else
                {
                    if (fontMsgCount == 0)
                    {
                        MessageBox.Show("Please Download any hindi font like KrutiDev010, DevLys010 from Velvifen Website.");
                        FontInstall fo = new FontInstall();
                        fo.ShowDialog();
                        fontMsgCount++;
                    }
                    
                    return "";
                }
        
            }

            /// <summary>
            /// Returns true when the student has at least one result row for ExamId, read from
            /// SscResult for names containing "SSC" and from Result otherwise. A failed query stops
            /// the timers and returns false, so the exam counts as not yet taken.
            /// </summary>
            public bool CheckExamDoneForStudent(int ExamId)
            {
                ErrC = 0;
                try
                {
                    SqlConnection con0 = new SqlConnection(VelvifenContext.CS());
                    string qury = "";
                    if (_examName.Contains("SSC"))
                    {
                        qury = "select count(*) from SscResult where StudentId = @RollNo and ExamId = " + ExamId;
                    }
                    else
                    {
                        qury = "select count(*) from Result where StudentId = @RollNo and ExamId = " + ExamId;
                    }
                    SqlCommand cmmd = new SqlCommand(qury, con0);
                    cmmd.Parameters.AddWithValue("@RollNo", Typing_Master.Properties.Settings.Default.OL_RollNumber);

                    con0.Open();
                    int count = (int)cmmd.ExecuteScalar();
                    con0.Close();
                    if (count > 0)
                    {
                        return true;
                    }
                    return false;
                }
                catch
                {
                    timer1.Stop();
                    timer2.Stop();
                    timer3.Stop();
                    timer4.Stop();
                    CheckNet();
                    return false;
                }
            }
            /// <summary>
            /// Returns the Content text of the Exercises row with this id, or an empty string when
            /// no row exists or the query fails.
            /// </summary>
            public string GetContent(int id)
            {
                ErrC = 0;
                string content = "";
                try
                {
                    SqlConnection con = new SqlConnection(VelvifenContext.CS());
                    string Qury = "select Content from Exercises where id = " + id;
                    SqlCommand comm = new SqlCommand(Qury, con);
                    con.Open();
                    SqlDataReader rdr = comm.ExecuteReader();
                    if (rdr.Read())
                    {
                        content = rdr[0].ToString();
                    }
                    con.Close();
                }
                catch
                {
                    timer1.Stop();
                    timer2.Stop();
                    timer3.Stop();
                    timer4.Stop();
                    CheckNet();
                }
                return content;
            }
            /// <summary>
            /// Returns the ExName of the Exercises row with this id, or an empty string when no row
            /// exists or the query fails. StartTest uses it as the steno file name.
            /// </summary>
            public string GetExName(int id)
            {
                ErrC = 0;
                string ExName = "";
                try
                {
                    SqlConnection con = new SqlConnection(VelvifenContext.CS());
                    string Qury = "select ExName from Exercises where id = " + id;
                    SqlCommand comm = new SqlCommand(Qury, con);
                    con.Open();
                    SqlDataReader rdr = comm.ExecuteReader();
                    if (rdr.Read())
                    {
                        ExName = rdr[0].ToString();
                    }
                    con.Close();
                }
                catch
                {
                    timer1.Stop();
                    timer2.Stop();
                    timer3.Stop();
                    timer4.Stop();
                    CheckNet();
                }
                return ExName;
            }

            /// <summary>
            /// Builds a passage of Words space-separated words. It collapses runs of spaces, drops
            /// carriage returns, flattens newlines for the Line method, and repeats short text
            /// until it reaches 8000 characters, then cuts it there.
            /// </summary>
            public string SetSizeForRPSC(string ConT, int Words, string Language, string Method)
            {
                RegexOptions options = RegexOptions.None;
                Regex regex = new Regex("[ ]{2,}", options);
                ConT = regex.Replace(ConT.Trim(' ').TrimEnd(new char[] { }), " ");
                ConT = System.Text.RegularExpressions.Regex.Replace(ConT, @"\r", "");
                if (Method == "Line")
                {
                    ConT = System.Text.RegularExpressions.Regex.Replace(ConT, @"\n", " ");
                }
                int size = 8000;
                // Blank text never grows by doubling, so it is returned as it is.
                if (ConT == "")
                    return ConT;
                // Shorter text is joined to itself with a space and sized again. A 3000-character
                // text becomes 6001 and then 12003 characters, which is then cut to 8000.
                if (ConT.Length >= size)
                {
                    ConT = ConT.Substring(0, size);
                    string[] Ar = ConT.Split(' ');
                    string RetVal = string.Empty;
                    // ext lengthens the loop for each empty token and shortens it for a token with
                    // a newline after its first character, since that token holds two words. With
                    // Words 3 and tokens a, b\nc, d: a is added, b\nc sets ext to -1 and is added,
                    // and the loop stops at i = 2, returning "a b\nc ".
                    for (int i = 0, ext = 0; i < Words + ext; ++i)
                    {
                        if (i < Ar.Length)
                        {
                            if (Ar[i] == " " || Ar[i] == "" || Ar[i] == string.Empty || Ar[i] == null)
                            {
                                ++ext;
                            }
                            else
                            {
                                if (Ar[i].Contains("\n") && !Ar[i].StartsWith("\n"))
                                {
                                    --ext;
                                }
                                RetVal = RetVal + Ar[i] + " ";
                            }
                        }
                    }
                    return RetVal;

                }
                else
                {
                    ConT = ConT + " " + ConT;
                    return SetSizeForRPSC(ConT, Words, Language, Method);
                }
            }
            /// <summary>
            /// Works like SetSizeForRPSC, but the character target and word count come from TimeT
            /// and newlines are kept. TimeT of 10 or less gives 8000 characters and 500 words;
            /// otherwise it is 800 characters and 50 words per unit, so 15 gives 12000 and 750.
            /// </summary>
            public string SetSizeForTA(string ConT, int TimeT, string Language, string Method)
            {
                RegexOptions options = RegexOptions.None;
                Regex regex = new Regex("[ ]{2,}", options);
                ConT = regex.Replace(ConT.Trim(' ').TrimEnd(new char[] { }), " ");
                ConT = System.Text.RegularExpressions.Regex.Replace(ConT, @"\r", "");
                int size = TimeT * 800;
                if (TimeT <= 10)
                {
                    size = 8000;
                }
                // Blank text never grows by doubling, so it is returned as it is.
                if (ConT == "")
                    return ConT;
                if (ConT.Length >= size)
                {
                    ConT = ConT.Substring(0, size);
                    string[] Ar = ConT.Split(' ');
                    int Word = 0;
                    if (TimeT <= 10)
                    {
                        Word = 500;
                    }
                    else
                    {
                        Word = 50 * TimeT;
                    }
                    string RetVal = string.Empty;
                    for (int i = 0, ext = 0; i < Word + ext; ++i)
                    {
                        if (i < Ar.Length)
                        {
                            if (Ar[i] == " " || Ar[i] == "" || Ar[i] == string.Empty || Ar[i] == null)
                            {
                                ++ext;
                            }
                            else
                            {
                                if (Ar[i].Contains("\n") && !Ar[i].StartsWith("\n"))
                                {
                                    --ext;
                                }
                                RetVal = RetVal + Ar[i] + " ";
                            }
                        }
                    }
                    return RetVal;

                }
                else
                {
                    ConT = ConT + " " + ConT;
                    return SetSizeForTA(ConT, TimeT, Language, Method);
                }
            }
            /// <summary>
            /// Sizes the passage to the stored word count with newlines kept. The character target
            /// is 1200 per unit of TimeT, raised to 12000 when TimeT is 10 or less. The word count
            /// is halved when TimeT is 5 or less, so 400 words at TimeT 5 gives 200.
            /// </summary>
            public string SetSizeOfContent(string ConT, int TimeT, int words)
            {
                RegexOptions options = RegexOptions.None;
                Regex regex = new Regex("[ ]{2,}", options);
                ConT = regex.Replace(ConT.Trim(' ').TrimEnd(new char[] { }), " ");
                ConT = System.Text.RegularExpressions.Regex.Replace(ConT, @"\r", "");
                int size = TimeT * 1200;
                if (TimeT <= 10)
                {
                    size = 12000;
                }
                // Blank text never grows by doubling, so it is returned as it is.
                if (ConT == "")
                    return ConT;
                if (ConT.Length >= size)
                {
                    ConT = ConT.Substring(0, size);
                    string[] Ar = ConT.Split(' ');
                    int Word = 0;
                    if (TimeT <= 5)
                    {
                        Word = words / 2;
                    }
                    else
                    {
                        Word = words;
                    }
                    string RetVal = string.Empty;
                    for (int i = 0, ext = 0; i < Word + ext; ++i)
                    {
                        if (i < Ar.Length)
                        {
                            if (Ar[i] == " " || Ar[i] == "" || Ar[i] == string.Empty || Ar[i] == null)
                            {
                                ++ext;
                            }
                            else
                            {
                                if (Ar[i].Contains("\n") && !Ar[i].StartsWith("\n"))
                                {
                                    --ext;
                                }
                                RetVal = RetVal + Ar[i] + " ";
                            }
                        }
                    }
                    return RetVal;

                }
                else
                {
                    ConT = ConT + " " + ConT;
                    return SetSizeOfContent(ConT, TimeT, words);
                }
            }


        /// <summary>
        /// One-shot tick: if online it runs MainLoad, then hides the loading panel and stops
        /// itself, so each Start gives exactly one load.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (CheckNet())
            {
                MainLoad();
            }

            panel_loading.Visible = false;
            timer1.Stop();
            

        }

        /// <summary>
        /// The Refresh button reloads today's list through timer1.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {

            ErrC = 0;
            if (CheckNet())
            {
                panel_loading.Visible = true;
                timer1.Start();
            }
        }

        /// <summary>
        /// Stops all four timers so no deferred load or test start runs after the form begins
        /// closing.
        /// </summary>
        private void AllExams_FormClosing(object sender, FormClosingEventArgs e)
        {

            timer1.Stop();
            timer2.Stop();
            timer3.Stop();
            timer4.Stop();
        }

        /// <summary>
        /// Opens the profile window modally, only when the connection check passes.
        /// </summary>
        private void profile_menu_Click(object sender, EventArgs e)
        {
            ErrC = 0;
            if (CheckNet())
            {
                MyProfile uc = new MyProfile();
                uc.ShowDialog();
            }
        }

        /// <summary>
        /// Moves the list one day back through timer2. This button is never disabled by the code
        /// shown.
        /// </summary>
        private void btn_left_Click(object sender, EventArgs e)
        {
            ErrC = 0;
            if (CheckNet())
            {
                panel_loading.Visible = true;
                timer2.Start();

            }
        }

        /// <summary>
        /// Moves the list one day forward through timer3. DateChangeLoad disables this button once
        /// the list reaches today.
        /// </summary>
        private void btn_right_Click(object sender, EventArgs e)
        {
            ErrC = 0;
            if (CheckNet())
            {
                panel_loading.Visible = true;
                timer3.Start();
            }
        }
        /// <summary>
        /// Days between the server date and the shown list. It starts at 0, and only timer2 and
        /// timer3 change it.
        /// </summary>
        int dayOffset;
        /// <summary>
        /// Loads the list for the server date plus dayOffset and repeats MainLoad's grid steps,
        /// except the banner message. The next-day button is enabled only when the shown day is not
        /// today; two presses back give -2, and two presses forward return to 0 and disable it.
        /// </summary>
        public void DateChangeLoad(int dayOffset)
        {
            DateTime dtt = TodaysDate();
            DateTime date2 = dtt.AddDays(dayOffset);
            if (dtt.Date == date2.Date)
            {
                btn_right.Enabled = false;
                ListExams(date2);
                // label1 is set after ListExams but before HighlightSteno, which reads it to tell
                // today's list from other days.
                label1.Text = date2.ToString("dd-MMM-yy");

            }
            else
            {

                btn_right.Enabled = true;
                ListExams(date2);
                label1.Text = date2.ToString("dd-MMM-yy");
            }


            for (int i = 0; i < dataGridView1.Rows.Count; ++i)
            {
                dataGridView1.Rows[i].Cells["sno"].Value = (i + 1).ToString();
            }
            DataGridViewButtonColumn buttonColumn = (DataGridViewButtonColumn)dataGridView1.Columns["Exam"];
            buttonColumn.FlatStyle = FlatStyle.Popup;
            buttonColumn.DefaultCellStyle.ForeColor = Color.White;
            buttonColumn.DefaultCellStyle.BackColor = Color.SteelBlue;
            SpeedForSteno();
            HighlightSteno();
            ChangeExamName();
        }




        /// <summary>
        /// The offset changes only when online, so a failed check leaves the shown day as it was.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (CheckNet())
            {
                dayOffset--;
                DateChangeLoad(dayOffset);
            }
            panel_loading.Visible = false;
            timer2.Stop();
        }

        private void timer3_Tick(object sender, EventArgs e)
        {
            if (CheckNet())
            {
                dayOffset++;
                DateChangeLoad(dayOffset);
            }
            timer3.Stop();
            panel_loading.Visible = false;
        }

        /// <summary>
        /// Runs the deferred StartTest for the clicked row. With its 1000 ms interval, the test
        /// starts about a second after the click.
        /// </summary>
        private void timer4_Tick(object sender, EventArgs e)
        {
            if (CheckNet())
            {
                StartTest(idForStartTest);
            }
            panel_loading.Visible = false;
            timer4.Stop();

        }
        /// <summary>
        /// Allows a trial test while the student's combined row count in Result and SscResult is
        /// below TrialDays. Being offline denies. With a limit of 5, rows 3 + 1 = 4 allow a test
        /// and 3 + 2 = 5 deny it.
        /// </summary>
        public bool TrialPermission()
        {
            if (CheckNet())
            {
                bool ok;
                int trialD = TrialDays();
                string RollNumber = Typing_Master.Properties.Settings.Default.OL_RollNumber;
                if (RollNumber == " " || RollNumber == "" || RollNumber == string.Empty || RollNumber.Length == 0 || RollNumber == null)
                {
                    ok = true;
                }
                else
                {
                    SqlConnection con0 = new SqlConnection(VelvifenContext.CS());
                    string qury = "select count(*) from Result where StudentId = @RollNo";
                    SqlCommand cmmd = new SqlCommand(qury, con0);
                    cmmd.Parameters.AddWithValue("@RollNo", RollNumber);

                    con0.Open();
                    int CheckUser = (int)cmmd.ExecuteScalar();
                    con0.Close();

                    SqlConnection con1 = new SqlConnection(VelvifenContext.CS());
                    string qury1 = "select count(*) from SscResult where StudentId = @RollNo";
                    SqlCommand cmmd1 = new SqlCommand(qury1, con1);
                    cmmd1.Parameters.AddWithValue("@RollNo", RollNumber);

                    con1.Open();
                    int CheckUser1 = (int)cmmd1.ExecuteScalar();
                    con1.Close();
                    CheckUser = CheckUser + CheckUser1;
                    if (CheckUser < trialD)
                    {
                        ok = true;
                    }
                    else
                    {
                        ok = false;
                    }
                }
                return ok;
            }
            return false;
        }
        /// <summary>
        /// Reads the limit from the TrialDays table. Any failure, including an empty table whose
        /// null result fails the cast, returns 5.
        /// </summary>
        public int TrialDays()
        {
            try
            {

                int trial = 0;
                SqlConnection con0 = new SqlConnection(VelvifenContext.CS());
                string qury = "select TrialDays from TrialDays";
                SqlCommand cmmd = new SqlCommand(qury, con0);

                con0.Open();
                trial = (int)cmmd.ExecuteScalar();
                con0.Close();

                return trial;
            }
            catch
            {
                return 5;
            }

        }
        /// <summary>
        /// Counts the subfolders of the "Ms Word" folder under the user's AppData. A missing folder
        /// or any other error gives 0.
        /// </summary>
        public int CheckFolder()
        {
            try
            {
                string path = Environment.ExpandEnvironmentVariables(@"%AppData%/Ms Word");
                int val = Directory.GetDirectories(path).Length;

                return val;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Opens the leaderboard modally with the stored method and exam name, only when online.
        /// </summary>
        private void leaderboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CheckNet())
            {
                Leaderboard ul = new Leaderboard(_method, _examName);
                ul.ShowDialog();
            }

        }
        /// <summary>
        /// Per-click message gate. It is reset in dataGridView1_CellClick and raised after each
        /// message.
        /// </summary>
        int msgCount = 0;
        /// <summary>
        /// Shows this exam's stored message in the banner when it is longer than 2 characters, and
        /// otherwise hides the banner. When no row exists, ExecuteScalar returns null, the Length
        /// call throws, and the empty catch leaves the banner as it was.
        /// </summary>
        public void Pegam()
        {
            try
            {
                SqlConnection con = new SqlConnection(VelvifenContext.CS());
                string qury = "select msg from Pegam where Exam = @Exam";
                SqlCommand cmmd = new SqlCommand(qury, con);
                cmmd.Parameters.AddWithValue("@Exam", _examName);
                con.Open();
                string message = (string)cmmd.ExecuteScalar();
                con.Close();

                if (message.Length > 2)
                {
                    panel2.Visible = true;
                    lbl_msg.Visible = true;
                    lbl_msg.Text = message;
                }
                else
                {
                    panel2.Visible = false;
                    lbl_msg.Visible = false;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Fills Speed for rows whose ExamFor is "Steno" from the exercise name: the part after the
        /// first underscore, with every "w" removed, plus " wpm". A name such as "name_80w" shows
        /// "80 wpm". The try wraps the whole loop, so the first failing row ends it and later rows
        /// stay blank.
        /// </summary>
        public void SpeedForSteno()
        {
            try
            {
                ErrC = 0;
                if (CheckNet())
                {
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        if (row.Cells["ExamFor"].Value.ToString() == "Steno")
                        {
                            int id = Convert.ToInt32(row.Cells["id"].Value.ToString());
                            SqlConnection con = new SqlConnection(VelvifenContext.CS());
                            string Qury = "select ExName from Exercises where id IN( select Content from Exams where id = '" + id + "' )";
                            SqlCommand comm = new SqlCommand(Qury, con);
                            con.Open();
                            SqlDataReader rdr = comm.ExecuteReader();
                            if (rdr.Read())
                            {
                                string speed = rdr["ExName"].ToString().Split('_')[1].Replace("w", "");

                                row.Cells["Speed"].Value = speed + " wpm";
                            }
                            con.Close();

                        }
                    }


                }

            }
            catch
            {

            }
        }

        private void panel8_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Opens the progress window modally for this exam name, only when online.
        /// </summary>
        private void progressToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CheckNet())
            {
                Progress pr = new Progress(_examName,"");
                pr.ShowDialog();
            }
        }
        /// <summary>
        /// Sizes by characters. It collapses spaces, drops carriage returns and flattens newlines
        /// unless the form's exam name is "DRDO". It then repeats the text until it is at least
        /// Length + 100 characters and cuts it to Length plus one character per line break.
        /// </summary>
        public string SetSizeForSsc(string ConT, int Length)
        {
            RegexOptions options = RegexOptions.None;
            Regex regex = new Regex("[ ]{2,}", options);
            ConT = regex.Replace(ConT.Trim(' ').TrimEnd(new char[] { }), " ");


            #region Hindi
            ConT = System.Text.RegularExpressions.Regex.Replace(ConT, @"\r", "");
            if (_examName != "DRDO")
            {
                ConT = System.Text.RegularExpressions.Regex.Replace(ConT, @"\n", " ");
            }
            #endregion
            ConT = regex.Replace(ConT.Trim(), " ");
            int size = Length;//SSC
           
            // Blank text never grows by doubling, so it is returned as it is.
            if (ConT == "")
                return ConT;
            if (ConT.Length >= (Length + 100))
            {
                // Each line break adds one character to the cut, so breaks do not count toward
                // Length. With Length 2000 and two breaks, the cut is at 2002.
                int count = ConT.Split('\n').Length;
                size = size + (count - 1);//\n character less
                ConT = ConT.Substring(0, size);
                return ConT;

            }
            else
            {
                // A 600-character text becomes 1201 and then 2403 characters, which passes the
                // 2100 needed for a Length of 2000.
                ConT = ConT + " " + ConT;
                return SetSizeForSsc(ConT, Length);
            }
        }

        /// <summary>
        /// Copies UrlAddress from the first UrlChange row into the saved url setting when it
        /// differs, and saves the settings. Errors are ignored and the old URL stays.
        /// </summary>
        public void ChechUrlChange()
        {
            try
            {
                string url1 = Typing_Master.Properties.Settings.Default.url;

                SqlConnection con = new SqlConnection(VelvifenContext.CS());
                string Qury = "select * from UrlChange";
                SqlCommand comm = new SqlCommand(Qury, con);
                con.Open();
                SqlDataReader rdr = comm.ExecuteReader();
                if (rdr.Read())
                {
                    string url = rdr["UrlAddress"].ToString();
                    if (url != url1)
                    {
                        Typing_Master.Properties.Settings.Default.url = rdr["UrlAddress"].ToString();
                        Typing_Master.Properties.Settings.Default.Save();
                    }
                }
                con.Close();
            }
            catch
            {
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            FileInfo f = new FileInfo(@"C:\Velvifen Typing Software\Audio\Steno Hindi\Online\Ex-S 150-H_80w.mp3");
            try
            {

                using (FileStream file = f.Open(FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    file.Close();
                }
            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.ToString());
                Process[] processCollection = Process.GetProcessesByName("audiodg");

                processCollection[0].Kill();
            }

        }
        /// <summary>
        /// Ends running processes named "audiodg". StartTest calls it just before each steno
        /// download. The try wraps the loop, so the first failure skips any remaining processes.
        /// </summary>
        public void killAudio()
        {
            try
            {
                Process[] processCollection = Process.GetProcessesByName("audiodg");
                foreach (Process p in processCollection)
                {
                    p.Kill();
                }
            }
            catch { }
        }
        /// <summary>
        /// For Mangal, converts text through the hidden page loaded into webBrowser1: it writes the
        /// input into legacy_text, clicks converttounicode and reads unicode_text. Other languages
        /// return the input unchanged.
        /// </summary>
        private string KrutitoUnicode(string strInput, string _lang)
        {

            if (_lang == "Mangal")
            {
                string strUniText = "";

                // Two substitutions are applied to the input before it is written into the page.
                strInput = strInput.Replace("ó", "L=").Replace("p", "Pk");

                HtmlElementCollection txtInput = webBrowser1.Document.GetElementsByTagName("input");
                foreach (HtmlElement txtIn in txtInput)
                {
                    if (txtIn.GetAttribute("id").ToString() == "legacy_text")
                    {
                        txtIn.SetAttribute("Value", strInput);
                    }
                }

                txtInput = webBrowser1.Document.GetElementsByTagName("input");
                foreach (HtmlElement txtIn in txtInput)
                {
                    if (txtIn.GetAttribute("id").Equals("converttounicode"))
                    {
                        txtIn.InvokeMember("click");
                    }
                }

                txtInput = webBrowser1.Document.GetElementsByTagName("input");
                foreach (HtmlElement txtIn in txtInput)
                {
                    if (txtIn.GetAttribute("id").ToString() == "unicode_text")
                    {
                        strUniText = txtIn.GetAttribute("Value");
                    }
                }
                // An empty result reloads the page, waits until it is ready and tries again. This
                // happens up to 3 times per test, since StartTest resets countKruti; after that
                // the empty text is returned.
                if (strUniText.Length == 0 || strUniText == "")
                {
                    if (countKruti < 3)
                    {
                        webBrowser1.Navigate(AppDomain.CurrentDomain.BaseDirectory + "conv.htm");
                        // Navigation is asynchronous: the retry reads the page once it has loaded.
                        while (webBrowser1.ReadyState != WebBrowserReadyState.Complete)
                            Application.DoEvents();
                        countKruti++;
                        return KrutitoUnicode(strInput, _lang);
                    }
                }

                // Three fixed substitutions are applied to the converter's output before it is
                // returned.
                return strUniText.Replace("ाॅ", "ॉ").Replace("आॅ", "ऑ").Replace("ः", ":");
            }
            else
            {
                return strInput;
            }

        }
        /// <summary>
        /// Retry counter for KrutitoUnicode, reset at the start of each StartTest.
        /// </summary>
        int countKruti = 0;
        /// <summary>
        /// Exam id of the last clicked row, read by timer4_Tick.
        /// </summary>
        int idForStartTest = 0;
        /// <summary>
        /// Exam id of the test in progress, used to restart a steno test once its files are
        /// downloaded.
        /// </summary>
        int _id = 0;
        /// <summary>
        /// Server time from the last MainLoad. DateChangeLoad does not update it, so paging between
        /// days compares against the time of the last full load.
        /// </summary>
        DateTime _Today;
        /// <summary>
        /// Download marker for the current click: 0 prompts before re-downloading, and above 0
        /// opens the test directly.
        /// </summary>
        int _down = 0;
        int fontMsgCount = 0;
    }
}
