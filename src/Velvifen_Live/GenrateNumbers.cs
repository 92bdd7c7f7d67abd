/*
 * Windows Forms screen that works on typing-exam results in the SQL Server database reached
 * through VelvifenContext.CS(). For an exam it loads the word count, duration, language and type
 * into text boxes and labels. For roll numbers taken from fixed lists it generates random typed
 * and right word counts, works out accuracy, marks and speeds, and inserts a Result row when none
 * exists yet. The text boxes and labels are the shared state: each step reads what the step before
 * it wrote, so exam details must be loaded before numbers are generated, and numbers before
 * saving. Other handlers delete Result and SscResult rows, recompute SSC character counts and
 * speeds for today's exams, and let a timer run load, generate and save over a range of exam ids.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Typing_Master.Velvifen_Live
{
    public partial class GenrateNumbers : Form
    {
        /// <summary>
        /// _count is the current index into the roll-number list that Load, Next and Prev step
        /// through, and isLoop set to 1 hides the per-row success message during batch runs.
        /// WordLen, Time and TotalChar carry one SSC exam's figures from GetExamWordsAndTime and
        /// CountChar into UpdateE, and UpdateCount tallies the rows UpdateE rewrites.
        /// </summary>
        int _count = 0; int isLoop = 0;  int WordLen = 0; int Time = 0; int TotalChar = 0; int UpdateCount = 0;
        /// <summary>
        /// Only btn3 reads and raises this count, so its "Result Already Saved." box appears at
        /// most once while the form is open; button15 declares its own local count, which hides
        /// this field.
        /// </summary>
        int count = 0; 

        /// <summary>
        /// Roll numbers as strings, used as Registration ids and Result StudentId values; handlers
        /// pick this list or English from lbl_language or the language radio buttons and index it
        /// by zero-based position.
        /// </summary>
        List<string> Hindi = new List<string>()
        {"1158", "1060", "1160", "1183", "1215", "1249", "1309", "1327", "1383", "1410", "1498", "1541", "1556", "1654", "1866", "1951", "2054", "2144", "2164", "2227", "2447", "2489", "2612", "3870", "3910", "7564", "7566", "7568", "7572", "7577", "7582", "7583", "7596", "7597", "7605", "7609", "7610", "7611", "7614", "7615", "7618", "7620", "1500", "1513", "1532", "1565", "1611", "1622", "1651", "1668", "1674", "1694", "1705", "1730", "1737", "1738", "1739", "1754", "1765", "1773", "2605", "2583", "2558", "7581", "7588", "7563", "7607", "7567", "7603", "26066", "26065", "26064", "26063", "26062", "26061", "26060", "26059", "26058", "26057", "26056", "26046", "26045", "26044", "26043", "26042", "26041", "26040", "26039", "26038", "26037", "26036", "26026", "26025", "26024", "26023", "26022", "26021", "26020", "26019", "26018", "26017", "26016", "25999", "25998", "25997", "25996", "25995", "25994", "25993", "25992", "25991", "25990", "26339", "7575", "7580", "7593", "26000", "26007", "26048", "2093", "25869", "25875", "25899", "25894", "25970", "26055", "26050", "2024", "25878", "25927", "25940", "25967", "26006", "26034", "26054", "26032", "25966", "25975", "2241", "25936", "25944", "26051", "1034", "1039", "1121", "1224", "1261", "1326", "1393", "1442", "1519", "1564", "1673", "1868", "1993", "2190", "2433", "2521", "3673", "4915", "7569", "7571", "7574", "7579", "7584", "7585", "7595", "7598", "7600", "7606", "7608", "7612", "7619", "1538", "1568", "1585", "1605", "1629", "1643", "1680", "1704", "1716", "1740", "1748", "1763", "1790", "1802", "1808", "2616", "2591", "2581", "2539" };
        /// <summary>
        /// HindiSpecial and its English counterpart start empty; they are chosen only when
        /// checkBox1 is ticked, and the designer creates that box disabled.
        /// </summary>
        List<string> HindiSpecial = new List<string>();
        List<string> English = new List<string>() { "7575", "7580", "7593", "26000", "26007", "26048", "2093", "25869", "25875", "25899", "25894", "25970", "26055", "26050", "2024", "25878", "25927", "25940", "25967", "26006", "26034", "26054", "26032", "25966", "25975", "2241", "25936", "25944", "26051", "1034", "1039", "1121", "1224", "1261", "1326", "1393", "1442", "1519", "1564", "1673", "1868", "1993", "2190", "2433", "2521", "3673", "4915", "7569", "7571", "7574", "7579", "7584", "7585", "7595", "7598", "7600", "7606", "7608", "7612", "7619", "1538", "1568", "1585", "1605", "1629", "1643", "1680", "1704", "1716", "1740", "1748", "1763", "1790", "1802", "1808", "2616", "2591", "2581", "2539", "1158", "1060", "1160", "1183", "1215", "1249", "1309", "1327", "1383", "1410", "1498", "1541", "1556", "1654", "1866", "1951", "2054", "2144", "2164", "2227", "2447", "2489", "2612", "3870", "3910", "7564", "7566", "7568", "7572", "7577", "7582", "7583", "7596", "7597", "7605", "7609", "7610", "7611", "7614", "7615", "7618", "7620", "1500", "1513", "1532", "1565", "1611", "1622", "1651", "1668", "1674", "1694", "1705", "1730", "1737", "1738", "1739", "1754", "1765", "1773", "2605", "2583", "2558", "7581", "7588", "7563", "7607", "7567", "7603", "26066", "26065", "26064", "26063", "26062", "26061", "26060", "26059", "26058", "26057", "26056", "26046", "26045", "26044", "26043", "26042", "26041", "26040", "26039", "26038", "26037", "26036", "26026", "26025", "26024", "26023", "26022", "26021", "26020", "26019", "26018", "26017", "26016", "25999", "25998", "25997", "25996", "25995", "25994", "25993", "25992", "25991", "25990", "26339" };
        List<string> EnglishSpecial = new List<string>();

        /// <summary>
        /// ExamFor value of the exam last read by GetExamWordsAndTime; CountChar goes on only when
        /// it contains "SSC".
        /// </summary>
        string Exam = "";
        public GenrateNumbers()
        {
            InitializeComponent();
        }

        private void GenrateNumbers_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Counts the words of the exercise linked to the exam by splitting on spaces, CR and LF
        /// and dropping empty pieces, so "a  b\r\nc" gives 3. GetExamDetails then replaces this
        /// count with the exam's TotalWords unless the type is Steno, so the count from content
        /// survives only for Steno exams.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            int ExamId = Convert.ToInt32(txt_ExamId.Text);

            SqlConnection con = new SqlConnection(VelvifenContext.CS());
            string str = "select Content from Exercises where id IN(select Content from Exams where id = " + ExamId + " ) ";
            SqlCommand cmd = new SqlCommand(str, con);
            con.Open();

            SqlDataReader rd = cmd.ExecuteReader();
            if (rd.Read())
            {
                string content = rd["Content"].ToString();
                txt_totalWords.Text = content.Split(new char[] { ' ', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Length.ToString();
            }
            con.Close();

            GetExamDetails();
        }

        

        /// <summary>
        /// Fills date, duration, language and exam type from the Exams row whose id is in
        /// txt_ExamId. The generate and calculate handlers branch on lbl_ExamType and lbl_language,
        /// so this has to run first. If no row matches, the fields keep their earlier values; on
        /// any error the connection is closed and the exception is rethrown.
        /// </summary>
        public void GetExamDetails()
        {
            SqlConnection con = new SqlConnection(VelvifenContext.CS());
            try
            {
                int ExamId = Convert.ToInt32(txt_ExamId.Text);

                string str = "select * from Exams where id = " + ExamId + " ";
                SqlCommand cmd = new SqlCommand(str, con);
                con.Open();

                SqlDataReader rd = cmd.ExecuteReader();
                if (rd.Read())
                {
                    txt_Date.Text = rd["ExamDate"].ToString();
                    txt_Time.Text = rd["ExamDuration"].ToString();
                    lbl_language.Text = rd["ExamLanguage"].ToString();
                    lbl_ExamType.Text = rd["ExamFor"].ToString();

                    if (lbl_ExamType.Text != "Steno")
                    {
                        txt_totalWords.Text = rd["TotalWords"].ToString();
                    }

                }
                con.Close();
            }
            catch { con.Close(); throw; }

        }

        /// <summary>
        /// Works forward from typed words and accuracy percent. With 400 typed and 90 accuracy,
        /// right words are 360.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            int TW = Convert.ToInt32(txt_typedWords.Text); double acc = Convert.ToDouble(txt_Accuracy.Text);

            double RW = (TW * acc) / 100;

            int TWS = Convert.ToInt32(txt_totalWords.Text);

            // Marks for each right word in Steno and RVUNL exams: 25 spread over the exam's total
            // words, so 500 total words gives 0.05 per word and 360 right words give 18.00.
            double RightWordMarks = Convert.ToDouble(25) / Convert.ToDouble(TWS);

            txt_RightWords.Text = RW.ToString();

            int time = Convert.ToInt32(txt_Time.Text);
            if (lbl_ExamType.Text == "Steno" || lbl_ExamType.Text == "RVUNL")
            {
                txt_Marks.Text = ((RightWordMarks) * RW).ToString("00.00");
            }
            else
            {
                // For other exam types, right words times 5 give keystrokes; Convert.ToInt32
                // rounds a fractional word count to the nearest integer, with halves going to the
                // even one.
                int TW5 = Convert.ToInt32(RW) * 5;

                // Keystrokes per hour: 1800 keystrokes in a 10-minute exam give 1800 / 10 * 60 =
                // 10800. A quarter of a percent of that, halved, is the mark, here 27 / 2 = 13.50,
                // and any result above 25 is capped at 25.
                decimal kDpm = (Convert.ToDecimal(TW5) / time) * 60;

                decimal rmDpm = (Convert.ToDecimal(20) / Convert.ToDecimal(8000)) * kDpm;
                decimal rm = rmDpm / 2;
                if (rm > 25)
                    rm = 25;
                txt_Marks.Text = rm.ToString("00.00");
            }
            // Speeds are words per minute of exam duration: 400 typed and 360 right over 10
            // minutes give 40.00 gross and 36.00 net. The "00.00" format pads to two integer
            // digits, so 5.5 shows as 05.50.
            txt_grossSpeed.Text = (Convert.ToDecimal(TW) / Convert.ToDecimal(time)).ToString("00.00");
            txt_NetSpeed.Text = (Convert.ToDecimal(RW) / Convert.ToDecimal(time)).ToString("00.00");



        }

        /// <summary>
        /// Works backward from right and typed words, so both boxes must hold whole numbers: 360
        /// right of 400 typed gives 90.00 accuracy. Marks and speeds follow the same rules as the
        /// Calculate handler above, except that right words are used without rounding because they
        /// are already whole.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            int RW = Convert.ToInt32(txt_RightWords.Text);
            int TW = Convert.ToInt32(txt_typedWords.Text);

            txt_Accuracy.Text = ((Convert.ToDecimal(RW) / Convert.ToDecimal(TW)) * 100).ToString("00.00");

            int TWS = Convert.ToInt32(txt_totalWords.Text);

            double RightWordMarks = Convert.ToDouble(25) / Convert.ToDouble(TWS);

            int time = Convert.ToInt32(txt_Time.Text);
            if (lbl_ExamType.Text == "Steno" || lbl_ExamType.Text == "RVUNL")
            {
                txt_Marks.Text = ((RightWordMarks) * RW).ToString("00.00");
            }
            else
            {
                int TW5 = RW * 5;
                decimal kDpm = (Convert.ToDecimal(TW5) / time) * 60;

                decimal rmDpm = (Convert.ToDecimal(20) / Convert.ToDecimal(8000)) * kDpm;
                decimal rm = rmDpm / 2;
                if (rm > 25)
                    rm = 25;

                txt_Marks.Text = rm.ToString("00.00");

            }


            txt_grossSpeed.Text = (Convert.ToDecimal(TW) / Convert.ToDecimal(time)).ToString("00.00");
            txt_NetSpeed.Text = (Convert.ToDecimal(RW) / Convert.ToDecimal(time)).ToString("00.00");
        }

        /// <summary>
        /// Returns true only when no Result row exists for this student and exam, so the save
        /// handlers insert at most one row per pair. The connection is closed before the exception
        /// is rethrown on failure.
        /// </summary>
        public bool CheckResultStatus()
        {
            SqlConnection con = new SqlConnection(VelvifenContext.CS());
            try
            {

                int ExamId = Convert.ToInt32(txt_ExamId.Text);

                int StudentId = Convert.ToInt32(txt_RollNo.Text);


                string str = "select count(*) from Result where StudentId = " + StudentId + " and ExamId = " + ExamId + " ";
                SqlCommand cmd = new SqlCommand(str, con);
                con.Open();
                int cnt = (int)cmd.ExecuteScalar();
                con.Close();
                if (cnt > 0)
                    return false;
                return true;

            }
            catch { con.Close(); throw; }
        }

        /// <summary>
        /// Copies the form's computed values as text and inserts them only if CheckResultStatus
        /// finds no row yet.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            int ExamId = Convert.ToInt32(txt_ExamId.Text);

            int StudentId = Convert.ToInt32(txt_RollNo.Text);

            string Net = txt_NetSpeed.Text;
            string Gross = txt_grossSpeed.Text;
            string Err = txt_Accuracy.Text;
            string Marks = txt_Marks.Text;
            string ExamDate = txt_Date.Text;

            if (CheckResultStatus())
            {
                SqlConnection con = new SqlConnection(VelvifenContext.CS());

                // The insert names no columns, so the seven values must keep the Result table's
                // column order; the Err slot receives the accuracy text.
                string str = "insert into Result values(@ExamId,@StudentId,@Net,@Gross,@Err,@Marks,@ExamDate)";
                SqlCommand cmd = new SqlCommand(str, con);
                cmd.Parameters.AddWithValue("@ExamId", ExamId);
                cmd.Parameters.AddWithValue("@StudentId", StudentId);
                cmd.Parameters.AddWithValue("@Net", Net);
                cmd.Parameters.AddWithValue("@Gross", Gross);
                cmd.Parameters.AddWithValue("@Err", Err);
                cmd.Parameters.AddWithValue("@Marks", Marks);
                cmd.Parameters.AddWithValue("@ExamDate", ExamDate);
                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();

                // Batch handlers set isLoop to 1 so one save per roll number does not raise a
                // message box; the "Result Already Saved." branch below still shows for every
                // duplicate.
                if (isLoop == 0)
                {
                    MessageBox.Show("Data Save Successfully.");
                }
            }
            else
            {
                MessageBox.Show("Result Already Saved.");
            }
        }

        /// <summary>
        /// Generates random counts for the roll number in txt_RollNo and then triggers button4 to
        /// derive accuracy, marks and speeds from them. Random.Next(min, max) never returns max, so
        /// for a Steno exam of 400 words typed words fall in 360..399, and with 380 typed the right
        /// words fall in 340..354.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            int StudentId = Convert.ToInt32(txt_RollNo.Text);

            StudentName();

            int TWS = Convert.ToInt32(txt_totalWords.Text);

            Random r = new Random();
            if (lbl_ExamType.Text == "Steno" || lbl_ExamType.Text == "RVUNL")
            {
                if (TWS <= 500)
                {
                    int rw = r.Next(TWS - 40, TWS);
                    txt_RightWords.Text = r.Next(rw - 40, rw - 25).ToString();
                    txt_typedWords.Text = rw.ToString();
                }
                else
                {
                    // Over 500 words both language branches use the same ranges: typed words
                    // TWS-70 to TWS-21, right words 100 to 51 below typed.
                    if (lbl_language.Text == "English")
                    {
                        int rw = r.Next(TWS - 70, TWS - 20);
                        txt_RightWords.Text = r.Next(rw - 100, rw - 50).ToString();
                        txt_typedWords.Text = rw.ToString();
                    }
                    else
                    {
                        int rw = r.Next(TWS - 70, TWS - 20);
                        txt_RightWords.Text = r.Next(rw - 100, rw - 50).ToString();
                        txt_typedWords.Text = rw.ToString();
                    }
                }
            }
            else if (TWS >= 900)
            {
                int rw = r.Next(TWS - 430, TWS - 300);
                txt_RightWords.Text = r.Next(rw - 105, rw - 50).ToString();
                txt_typedWords.Text = rw.ToString();
            }
            else if(TWS >=450 && TWS <= 600)
            {
                int rw = r.Next(TWS - 215, TWS - 150);
                txt_RightWords.Text = r.Next(rw - 52, rw - 25).ToString();
                txt_typedWords.Text = rw.ToString();
            }
            // PerformClick raises button4's Click handler, which reads the two boxes just written.
            button4.PerformClick();
        }

        /// <summary>
        /// Shows the UserName of the Registration row whose id is the roll number; with no match
        /// the label keeps the previous name.
        /// </summary>
        public void StudentName()
        {
            int StudentId = Convert.ToInt32(txt_RollNo.Text);

            SqlConnection con = new SqlConnection(VelvifenContext.CS());
            string str = "select * from Registration where id = " + StudentId + " ";
            SqlCommand cmd = new SqlCommand(str, con);
            con.Open();

            SqlDataReader rd = cmd.ExecuteReader();
            if (rd.Read())
            {
                lbl_Name.Text = rd["UserName"].ToString();
            }
            con.Close();
        }

        /// <summary>
        /// Starts browsing from the first roll number of the list chosen by checkBox1 and
        /// lbl_language, resetting both the index and the batch flag.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            isLoop = 0; _count = 0;
            if (checkBox1.Checked)
            {
                if (lbl_language.Text == "Hindi")
                {
                    txt_RollNo.Text = HindiSpecial[_count];
                }
                else { txt_RollNo.Text = EnglishSpecial[_count]; }

            }
            else
            {
                if (lbl_language.Text == "Hindi")
                {
                    txt_RollNo.Text = Hindi[_count];
                }
                else { txt_RollNo.Text = English[_count]; }
            }
        }

        /// <summary>
        /// Moves one roll number forward. _count is raised before the bounds check, so after "Roll
        /// Numbers Ended." it sits past the last index until Prev or Load changes it.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            _count++;
            if (checkBox1.Checked)
            {
                if (lbl_language.Text == "Hindi")
                {
                    if (_count < HindiSpecial.Count())
                    {
                        txt_RollNo.Text = HindiSpecial[_count];
                    }
                    else
                    {
                        MessageBox.Show("Roll Numbers Ended.");
                    }
                }
                else
                {
                    if (_count < EnglishSpecial.Count())
                    {
                        txt_RollNo.Text = EnglishSpecial[_count];
                    }
                    else
                    {
                        MessageBox.Show("Roll Numbers Ended.");
                    }
                }
            }
            else
            {
                if (lbl_language.Text == "Hindi")
                {
                    if (_count < Hindi.Count())
                    {
                        txt_RollNo.Text = Hindi[_count];
                    }
                    else
                    {
                        MessageBox.Show("Roll Numbers Ended.");
                    }
                }
                else
                {
                    if (_count < English.Count())
                    {
                        txt_RollNo.Text = English[_count];
                    }
                    else
                    {
                        MessageBox.Show("Roll Numbers Ended.");
                    }
                }
            }
        }

        /// <summary>
        /// Moves one roll number back without going below index 0 and shows the entry at the new
        /// index.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            if (_count > 0)
                _count--;

            if (checkBox1.Checked)
            {
                if (lbl_language.Text == "Hindi")
                {
                    txt_RollNo.Text = HindiSpecial[_count];
                }
                else { txt_RollNo.Text = EnglishSpecial[_count]; }
            }
            else
            {
                if (lbl_language.Text == "Hindi")
                {
                    txt_RollNo.Text = Hindi[_count];
                }
                else { txt_RollNo.Text = English[_count]; }
            }
        }

        /// <summary>
        /// Goes through every roll number in the list for the current language, generating numbers
        /// and then saving them for each one; checkBox1 is not read here.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {

            isLoop = 1; _count = 0;
            if (lbl_language.Text == "Hindi")
            {
                foreach (string t in Hindi)
                {
                    txt_RollNo.Text = t;
                    button5.PerformClick();
                    button3.PerformClick();
                }
            }
            else
            {
                foreach (string t in English)
                {
                    txt_RollNo.Text = t;
                    button5.PerformClick();
                    button3.PerformClick();
                }
            }
        }

        /// <summary>
        /// Switching between normal and special lists restarts browsing at the first entry.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            _count = 0;
        }

        /// <summary>
        /// Processes list positions txt_start through txt_end inclusive, counting from zero, so 0
        /// and 9 cover the first ten roll numbers. The loop stops early at the end of the list, and
        /// "Data Saved" appears even when none were saved.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
             isLoop = 1;

            int start = Convert.ToInt32(txt_start.Text);
            int end = Convert.ToInt32(txt_end.Text);

            if (lbl_language.Text == "Hindi")
            {

                for (int i = start; i <= end; i++)
                {
                    if (i < Hindi.Count())
                    {
                        txt_RollNo.Text = Hindi[i];
                        button5.PerformClick();
                        button3.PerformClick();
                    }
                    else { break; }
                }
                MessageBox.Show("Data Saved");
            }
            else
            {
                for (int i = start; i <= end; i++)
                {
                    if (i < English.Count())
                    {
                        txt_RollNo.Text = English[i];
                        button5.PerformClick();
                        button3.PerformClick();
                    }
                    else { break; }
                }
                MessageBox.Show("Data Saved");
            }
           
        }


        /// <summary>
        /// Same lookup as StudentName but returns the name, or an empty string when no Registration
        /// row matches.
        /// </summary>
        public string GetStudentName( int RollNo)
        {
            SqlConnection con = new SqlConnection(VelvifenContext.CS());
            string str = "select * from Registration where id = " + RollNo + " ";
            SqlCommand cmd = new SqlCommand(str, con);
            con.Open();

            SqlDataReader rd = cmd.ExecuteReader();
            string name = "";
            if (rd.Read())
            {
                name = rd["UserName"].ToString();
            }
            con.Close();
            return name;
        }
        /// <summary>
        /// The question shows the student's name from Registration, so an unknown roll number
        /// appears as an empty name.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            int StudentId = Convert.ToInt32(txt_dltRollNo.Text);
            //dispaly msg box.
            DialogResult result = MessageBox.Show("Do you want to delete " + GetStudentName(StudentId) + " Result?", "Delete",
                                                  MessageBoxButtons.YesNo);

            if (result == DialogResult.Yes)
            {
                

                int ExamId = Convert.ToInt32(txt_dltExamId.Text);
                SqlConnection con = new SqlConnection(VelvifenContext.CS());

                string str = "delete from result where ExamId = " + ExamId + " and StudentId = " + StudentId + "";
                SqlCommand cmd = new SqlCommand(str, con);
                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();
                MessageBox.Show("Delete Successfully");

                // The SscResult deletion has its own confirmation and is offered only after the
                // Result row for the same exam and roll number was deleted.
                SSC_Delete();

            }
        }


        public void SSC_Delete()
        {
            int StudentId = Convert.ToInt32(txt_dltRollNo.Text);
            //dispaly msg box.
            DialogResult result = MessageBox.Show("Do you want to delete " + GetStudentName(StudentId) + " SSC Result?", "Delete",
                                                  MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                int ExamId = Convert.ToInt32(txt_dltExamId.Text);
                SqlConnection con = new SqlConnection(VelvifenContext.CS());

                string str = "delete from SscResult where ExamId = " + ExamId + " and StudentId = " + StudentId + "";
                SqlCommand cmd = new SqlCommand(str, con);
                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();
                MessageBox.Show("SSC Delete Successfully");
            }
        }



        /// <summary>
        /// Marks every SscResult row with Error above 7 as not qualified for CHSL, then CGl does
        /// the same for CGL with a limit of 5; both statements cover every exam in the table.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            SqlConnection con = new SqlConnection(VelvifenContext.CS());

            string str = "Update SscResult SET CHSL = 'Not Qualified' where Error > '7'";
            SqlCommand cmd = new SqlCommand(str, con);
            con.Open();
            cmd.ExecuteNonQuery();
            con.Close();
            CGl();
            MessageBox.Show("Data updated.");
        }


        public void CGl()
        {
            SqlConnection con = new SqlConnection(VelvifenContext.CS());

            string str = "Update SscResult SET CGL = 'Not Qualified' where Error > '5'";
            SqlCommand cmd = new SqlCommand(str, con);
            con.Open();
            cmd.ExecuteNonQuery();
            con.Close();
        }

        /// <summary>
        /// Loads the TotalWords, ExamDuration and ExamFor of the exam id in textBox1 into fields
        /// for CountChar and UpdateE. If no row matches, the fields keep the previous exam's
        /// values.
        /// </summary>
        public void GetExamWordsAndTime()
        {
            SqlConnection con = new SqlConnection(VelvifenContext.CS());
            string str = "select * from Exams where id = @Id ";
            SqlCommand cmd = new SqlCommand(str, con);
            cmd.Parameters.AddWithValue("@Id", textBox1.Text);
            con.Open();

            SqlDataReader rd = cmd.ExecuteReader();
            if (rd.Read())
            {
                WordLen = Convert.ToInt32(rd["TotalWords"].ToString());
                Time = Convert.ToInt32(rd["ExamDuration"].ToString());
                Exam = rd["ExamFor"].ToString();
            }
            con.Close();
        }

        /// <summary>
        /// For SSC exams, builds the passage at the exam's length and works out the character total
        /// that UpdateExams and UpdateE use.
        /// </summary>
        public void CountChar()
        {
            GetExamWordsAndTime();

            if (Exam.Contains("SSC"))
            {
                SqlConnection con = new SqlConnection(VelvifenContext.CS());
                string str = "select Content from Exercises where id IN(select Content from Exams where id = @Id ) ";
                SqlCommand cmd = new SqlCommand(str, con);
                cmd.Parameters.AddWithValue("@Id", textBox1.Text);
                con.Open();

                SqlDataReader rd = cmd.ExecuteReader();
                if (rd.Read())
                {
                    string Cont = rd["Content"].ToString();
                    string Str0 = SetSizeForSsc(Cont, WordLen);


                    // Swaps one accented character for another before the text is passed to
                    // GetParaIntoLine.ForLDC.
                    Str0 = Str0.Replace("í", "Ì");

                    GetParaIntoLine para = new GetParaIntoLine();
                    Cont = para.ForLDC(Str0.Trim(' ').TrimEnd());
                   
                    Cont = Regex.Replace(Cont, "\\r", "");
                    Cont = Regex.Replace(Cont, "\\n", "");
                    // The total is the number of lines in the sized passage plus the length of the
                    // line-broken text with CR and LF removed; 3 lines and 1000 characters give
                    // 1003.
                    int lenn = Str0.Split(new char[] { '\n' }).Length;
                    int len = Cont.Trim(' ').TrimEnd().Length;
                    int TC = lenn + len;
                    TotalChar = TC;
                    lbl_char.Text = TC.ToString();
                }
                con.Close();

                UpdateExams();
            }
            else { MessageBox.Show("Not SSC Exam."); }
        }


        /// <summary>
        /// Returns the content cut to Length characters plus one per line break, after trimming,
        /// collapsing runs of spaces and removing CR. Text shorter than Length + 100 is joined to
        /// itself with a space and tried again, so a 1500-character passage for Length 2000 becomes
        /// 3001 characters and is then cut to 2000 plus its line breaks.
        /// </summary>
        public string SetSizeForSsc(string ConT, int Length)
        {

            RegexOptions options = RegexOptions.None;
            Regex regex = new Regex("[ ]{2,}", options);
            ConT = regex.Replace(ConT.Trim(), " ");
            ConT = Regex.Replace(ConT, "\\r", "");

            int Lng = Length;
            if (ConT.Length >= (Length + 100))
            {
                // Split on '\n' yields line breaks plus one, so enter - 1 is the number of '\n'
                // characters kept beyond Length.
                int enter = ConT.Split(new char[] { '\n' }).Length;
                Lng = Lng + enter - 1;
                ConT = ConT.Substring(0, Lng);

                return ConT;
            }
            else
            {
                ConT = ConT + " " + ConT;
                return SetSizeForSsc(ConT, Length);
            }
        }


        /// <summary>
        /// Adds 4 to the shared TotalChar and then rewrites each SscResult row of this exam whose
        /// RightChar exceeds that total. The +4 stays in the field, so UpdateE uses the raised
        /// value: 1003 becomes 1007.
        /// </summary>
        public void UpdateExams()
        {
            TotalChar = TotalChar + 4;
            SqlConnection con = new SqlConnection(VelvifenContext.CS());
            string str = "select * from SscResult where ExamId = @ExamId and RightChar > " + TotalChar + " ";
            SqlCommand cmd = new SqlCommand(str, con);
            cmd.Parameters.AddWithValue("@ExamId", textBox1.Text);
            con.Open();

            SqlDataReader rd = cmd.ExecuteReader();
            while (rd.Read())
            {

                // UpdateE opens its own connection, so each row is updated while this reader is
                // still open.
                UpdateE(Convert.ToInt32(rd["id"].ToString()), Convert.ToDouble(rd["Error"].ToString()));

            }
            con.Close();
        }

        /// <summary>
        /// Rebuilds a row from its error percent: with TotalChar 1007 and Error 4, accuracy is 96
        /// and right characters are 966.72 rounded to 967. Speeds are characters over 5 per minute:
        /// in 15 minutes that is 13.43 gross and 12.89 net.
        /// </summary>
        public void UpdateE(int Id, double Error)
        {
            double Acc = 100 - (Error);
            int TypedChar = Convert.ToInt32((TotalChar * Acc) / 100);

            double GrossSpeed = Convert.ToDouble(TotalChar) / 5 / Convert.ToDouble(Time);
            double NetSpeed = Convert.ToDouble(TypedChar) / 5 / Convert.ToDouble(Time);

            SqlConnection con = new SqlConnection(VelvifenContext.CS());

            // The full total is stored as TypedChar and the computed count as RightChar; the
            // doubles go into the SQL text as the current culture formats them.
            string str = "Update SscResult SET NetSpeed = " + NetSpeed + ",GrossSpeed = " + GrossSpeed + ",TypedChar = " + TotalChar + ",RightChar = " + TypedChar + "  where id = " + Id + "";
            SqlCommand cmd = new SqlCommand(str, con);
            con.Open();
            cmd.ExecuteNonQuery();
            con.Close();

            UpdateCount++; 
        }
        /// <summary>
        /// Runs the SSC recount for the single exam id typed into textBox1.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            CountChar();           
        }

        /// <summary>
        /// Recounts every active SSC CHSL exam held today, or SSC CGL when that radio button is
        /// checked. Each id is written into textBox1 because CountChar and its helpers read the
        /// exam id from there; the message then shows how many SscResult rows were rewritten in
        /// total.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            UpdateCount = 0;

            string exam = "SSC CHSL";
            if(rb_cgl.Checked)
            {
                exam = "SSC CGL";
            }

            DateTime date = TodaysDate();
            SqlConnection con = new SqlConnection(VelvifenContext.CS());
            // The date comes from the server clock converted to India Standard Time and is written
            // as text like 05-Mar-2024 for the comparison.
            string str = "select id from Exams where Active = 1 and ExamFor = '" + exam + "' and ExamDate = '" + date.Date.ToString("dd-MMM-yyyy") + "'  ";
            SqlCommand cmd = new SqlCommand(str, con);
            con.Open();

            SqlDataReader rd = cmd.ExecuteReader();
            while (rd.Read())
            {
                textBox1.Text = rd["id"].ToString();
                CountChar();
            }
            con.Close();

            MessageBox.Show(UpdateCount.ToString() + " Updated");
        }


        /// <summary>
        /// Takes the database server's UTC time so that the local clock does not affect the date,
        /// parses its text form and converts it to India Standard Time.
        /// </summary>
        public DateTime TodaysDate()
        {
            System.Globalization.CultureInfo.CurrentCulture.ClearCachedData();
            var date = DateTime.Now;
            SqlConnection con = new SqlConnection(VelvifenContext.CS());

            string str = "SELECT GETUTCDATE()";
            SqlCommand cmd = new SqlCommand(str, con);
            con.Open();
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                date = DateTime.Parse(dr[0].ToString());
            }
            else
            {
                MessageBox.Show("Please contact to 0000000000");
            }
            con.Close();
            TimeZoneInfo INDIAN_ZONE = TimeZoneInfo.FindSystemTimeZoneById("India Standard Time");
            return TimeZoneInfo.ConvertTimeFromUtc(date, INDIAN_ZONE);
        }

        /// <summary>
        /// Deletes one Result row for the exam and roll number in the delete boxes, with no
        /// confirmation, for use by the range delete.
        /// </summary>
        public void Delete()
        {
            int StudentId = Convert.ToInt32(txt_dltRollNo.Text);

            int ExamId = Convert.ToInt32(txt_dltExamId.Text);
            SqlConnection con = new SqlConnection(VelvifenContext.CS());

            string str = "delete from result where ExamId = " + ExamId + " and StudentId = " + StudentId + "";
            SqlCommand cmd = new SqlCommand(str, con);
            con.Open();
            cmd.ExecuteNonQuery();
            con.Close();
        }

        /// <summary>
        /// Deletes Result rows for list positions txt_start through txt_end of the list picked by
        /// the language radio buttons, using the exam id in txt_dltExamId. If neither radio button
        /// is checked nothing happens, and the shown count covers rows attempted, whether or not
        /// one existed.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            isLoop = 1;

            int start = Convert.ToInt32(txt_start.Text);
            int end = Convert.ToInt32(txt_end.Text);
            int count = 0;
            if (rb_hindi.Checked)
            {

                for (int i = start; i <= end; i++)
                {
                    if (i < Hindi.Count())
                    {
                        txt_dltRollNo.Text = Hindi[i];
                        Delete(); count++;
                    }
                    else { break; }
                }
                MessageBox.Show("Data Deleted- " + count);
            }
            else if(rb_english.Checked)
            {
                for (int i = start; i <= end; i++)
                {
                    if (i < English.Count())
                    {
                        txt_dltRollNo.Text = English[i];
                        Delete(); count++;
                    }
                    else { break; }
                }
                MessageBox.Show("Data Deleted- " + count);
            }

        }

        /// <summary>
        /// Shows how many roll numbers the Hindi list holds.
        /// </summary>
        private void lbl_language_Click(object sender, EventArgs e)
        {
            MessageBox.Show(Hindi.Count().ToString());
        }

        /// <summary>
        /// Needs both roll-number range boxes and both exam-id range boxes filled before the timer
        /// starts; the timer sets no Interval, so the first tick follows after the Windows Forms
        /// default of 100 ms.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            if (txt_start.Text.Length > 0 && txt_end.Text.Length > 0 && txt_testEnd.Text.Length > 0 && txt_testStart.Text.Length > 0)
            {
                timer1.Start();
            }
            else { MessageBox.Show("Check all filds"); }
        }


        /// <summary>
        /// Same per-range work as button10 but calls the generate and save methods directly,
        /// without PerformClick and without a closing message, returning as soon as the index
        /// passes the end of the list.
        /// </summary>
        public void btn10()
        {
            isLoop = 1;

            int start = Convert.ToInt32(txt_start.Text);
            int end = Convert.ToInt32(txt_end.Text);

            if (lbl_language.Text == "Hindi")
            {
                for (int i = start; i <= end; i++)
                {
                    if (i >= Hindi.Count())
                        return;
                    txt_RollNo.Text = Hindi[i];
                    btn5();                        
                    btn3();
                }
               
            }
            else
            {
                for (int i = start; i <= end; i++)
                {
                    if (i >= English.Count())
                        return;
                    txt_RollNo.Text = English[i];
                    btn5();
                    btn3();
                }
            }
        }

        /// <summary>
        /// Same random ranges and calculations as button5 followed by button4, done in one method:
        /// TW holds the right words and TWT the typed words.
        /// </summary>
        public void btn5()
        {
            int StudentId = Convert.ToInt32(txt_RollNo.Text);

            StudentName();

            int TWS = Convert.ToInt32(txt_totalWords.Text);

            Random r = new Random();
            if (lbl_ExamType.Text == "Steno" || lbl_ExamType.Text == "RVUNL")
            {
                if (TWS <= 500)
                {
                    int rw = r.Next(TWS - 40, TWS);
                    txt_RightWords.Text = r.Next(rw - 40, rw - 25).ToString();
                    txt_typedWords.Text = rw.ToString();
                }
                else
                {
                    if (lbl_language.Text == "English")
                    {
                        int rw = r.Next(TWS - 70, TWS - 20);
                        txt_RightWords.Text = r.Next(rw - 100, rw - 50).ToString();
                        txt_typedWords.Text = rw.ToString();
                    }
                    else
                    {
                        int rw = r.Next(TWS - 70, TWS - 20);
                        txt_RightWords.Text = r.Next(rw - 100, rw - 50).ToString();
                        txt_typedWords.Text = rw.ToString();
                    }
                }
            }
            else if (TWS >= 900)
            {
                int rw = r.Next(TWS - 430, TWS - 300);
                txt_RightWords.Text = r.Next(rw - 105, rw - 50).ToString();
                txt_typedWords.Text = rw.ToString();
            }
            else if (TWS >= 450 && TWS <= 600)
            {
                int rw = r.Next(TWS - 215, TWS - 150);
                txt_RightWords.Text = r.Next(rw - 52, rw - 25).ToString();
                txt_typedWords.Text = rw.ToString();
            }

            int TW = Convert.ToInt32(txt_RightWords.Text);
            int TWT = Convert.ToInt32(txt_typedWords.Text);


            txt_Accuracy.Text = ((Convert.ToDecimal(TW) / Convert.ToDecimal(TWT)) * 100).ToString("00.00");
            int totalWords = Convert.ToInt32(txt_totalWords.Text);

            double RightWordMarks = Convert.ToDouble(25) / Convert.ToDouble(totalWords);

            int time = Convert.ToInt32(txt_Time.Text);
            if (lbl_ExamType.Text == "Steno" || lbl_ExamType.Text == "RVUNL")
            {
                txt_Marks.Text = ((RightWordMarks) * TW).ToString("00.00");
            }
            else
            {
                int TW5 = TW * 5;
                decimal kDpm = (Convert.ToDecimal(TW5) / time) * 60;

                decimal rmDpm = (Convert.ToDecimal(20) / Convert.ToDecimal(8000)) * kDpm;
                decimal rm = rmDpm / 2;
                if (rm > 25)
                    rm = 25;

                txt_Marks.Text = rm.ToString("00.00");

            }


            txt_grossSpeed.Text = (Convert.ToDecimal(TWT) / Convert.ToDecimal(time)).ToString("00.00");
            txt_NetSpeed.Text = (Convert.ToDecimal(TW) / Convert.ToDecimal(time)).ToString("00.00");
        }

        /// <summary>
        /// Same insert as button3, except that a duplicate row is reported only the first time,
        /// through the count field.
        /// </summary>
        public void btn3()
        {
            int ExamId = Convert.ToInt32(txt_ExamId.Text);

            int StudentId = Convert.ToInt32(txt_RollNo.Text);

            string Net = txt_NetSpeed.Text;
            string Gross = txt_grossSpeed.Text;
            string Err = txt_Accuracy.Text;
            string Marks = txt_Marks.Text;
            string ExamDate = txt_Date.Text;

            if (CheckResultStatus())
            {
                SqlConnection con = new SqlConnection(VelvifenContext.CS());

                string str = "insert into Result values(@ExamId,@StudentId,@Net,@Gross,@Err,@Marks,@ExamDate)";
                SqlCommand cmd = new SqlCommand(str, con);
                cmd.Parameters.AddWithValue("@ExamId", ExamId);
                cmd.Parameters.AddWithValue("@StudentId", StudentId);
                cmd.Parameters.AddWithValue("@Net", Net);
                cmd.Parameters.AddWithValue("@Gross", Gross);
                cmd.Parameters.AddWithValue("@Err", Err);
                cmd.Parameters.AddWithValue("@Marks", Marks);
                cmd.Parameters.AddWithValue("@ExamDate", ExamDate);
                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();

                if (isLoop == 0)
                {
                    MessageBox.Show("Data Save Successfully.");
                }
                    
            }
            else
            {
                if (count == 0)
                {
                    count++;
                    MessageBox.Show("Result Already Saved.");
                }
                
            }
        }

        /// <summary>
        /// Handles the whole exam range in one tick. For each exam id from txt_testStart to
        /// txt_testEnd inclusive it puts the id in txt_ExamId, counts the content's words, loads
        /// the exam's details and saves results for the roll-number range. If no row is found for
        /// an id, the boxes keep the previous exam's values.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            int start = Convert.ToInt32(txt_testStart.Text);

            int end = Convert.ToInt32(txt_testEnd.Text);


            for (int i = start; i <= end; i++)
            {


                txt_ExamId.Text = i.ToString();

                int ExamId = i;

                SqlConnection con = new SqlConnection(VelvifenContext.CS());
                string str = "select Content from Exercises where id IN(select Content from Exams where id = " + ExamId + " ) ";
                SqlCommand cmd = new SqlCommand(str, con);
                con.Open();

                SqlDataReader rd = cmd.ExecuteReader();
                if (rd.Read())
                {
                    string content = rd["Content"].ToString();
                    txt_totalWords.Text = content.Split(new char[] { ' ', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Length.ToString();
                }
                con.Close();

                GetExamDetails();

                btn10();
            }
            // The timer is stopped only after the full loop, so one Start runs the range once.
            timer1.Stop();
            MessageBox.Show("All Data Saved");
            
        }
    }
}
