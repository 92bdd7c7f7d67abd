/*
 * A timed typing test form: the passage sits in a read-only box, the student types below it, and a
 * one-second timer either counts down to an automatic submit or, when the time is zero, counts up
 * and rescores the typing on every tick. Submit stops the clock, scores the typed text against the
 * passage through ExamScore.Check, shows the figures, stores them in SQL Server for an online test
 * and then opens MarksCalculte. Method 1 shows the passage in three word groups that Enter, Up and
 * the group buttons move between, while Method 2 shows it whole. Keystrokes can also play a
 * generated click sound.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Configuration;
using System.Data.SqlClient;
using System.Drawing.Text;
using System.IO;
using System.Media;
using System.Text;
using Typing_Master.Properties;
using Typing_Master.Velvifen_Live;

namespace Typing_Master
{
    /// <summary>
    /// Protected members let a derived form reuse the passage, the two text boxes, the clock label
    /// and the timer.
    /// </summary>
    public class SSC : Form
    {
        private System.ComponentModel.IContainer components;
        private Panel panel3;
        private PictureBox pic_student;
        private Panel panel16;
        private Label lbl_name;
        private Panel panel18;
        private Label label4;
        private Panel panel8;
        private Label lbl_language;
        private Panel panel9;
        private Label label3;
        private Panel panel1;
        private Panel mainPanel;
        private Panel bottomPanel;
        private Label label6;
        protected TextBox txt_output;
        private Panel panel14;
        private Panel panel13;
        private Panel panel11;
        private Panel topPanel;
        private GroupBox groupBox2;
        private CheckBox cb_Highlight;
        private Label lbl_FontSize;
        private Label label12;
        private Button btn_FontIncress;
        private CheckBox cb_AutoScroll;
        private Button btn_FontDecress;
        private Label lbl_FinalResult;
        protected RichTextBox txt_input;
        private Panel panel10;
        private Panel panel12;
        private Panel panel17;
        private Panel panel5;
        private Panel panel15;
        private CheckBox cb_play;
        private Panel panel6;
        private Button button1;
        private Label label7;
        private Label label5;
        private Panel panel2;
        private RadioButton rb_method2;
        private Panel panel7;
        private RadioButton rb_method1;
        private Panel panel4;
        private Panel pnl_group;
        private Label label8;
        private Button btn_grp3;
        private Button btn_grp2;
        private Button btn_grp1;
        protected Label lbl_time;
        private Label label10;
        private Label label2;
        private Label label1;
        protected System.Windows.Forms.Timer timer1;

        protected string _content, _language, _fontName, _examName;
        protected int _time, _Activate, _online, _examId;
        /// <summary>
        /// secondsLeft drives the exam countdown and secondsUsed the practice count-up, and both
        /// move once per tick; group is the index, from 0 to 2, of the group on show.
        /// </summary>
        int secondsLeft, secondsUsed, group;
        string[] groups;
        float fontSize;
        PrivateFontCollection fonts;
        ExamScore score;
        /// <summary>
        /// Static, so every instance of the form shares one player that is built on the first
        /// keystroke with sound turned on.
        /// </summary>
        static SoundPlayer click;

        //============ Constructor =================//
        #region   << Constructor >>
        /// <summary>
        /// minutes is a number such as "10 "; "0" (Practice) means no time limit: the clock
        /// counts up and the typing is checked every second.
        /// </summary>
        public SSC(string content, string language, string minutes, string fontName, int activate, int online, int examId, string examName)
        {
            InitializeComponent();
            _content = content;
            _language = language;
            _fontName = fontName;
            _Activate = activate;
            _online = online;
            _examId = examId;
            _examName = examName;
            // Convert.ToInt32 accepts surrounding spaces, so "10 " gives 10 and secondsLeft is
            // 600, while text that is not a number throws here before the form is shown.
            _time = Convert.ToInt32(minutes);
            secondsLeft = _time * 60;
            this.Text = examName;
            label2.Text = "   " + examName;
            lbl_language.Text = "Language: " + language;
            if (_time == 0)
            {
                label3.Text = "Time Taken :";
            }
            lbl_time.Text = TimeText(secondsLeft);

            // The fonts Home uses: Kruti Dev text for "Hindi", Unicode for "Mangal".
            if (fontName == "Hindi")
            {
                fonts = MyFont.Kruti();
            }
            else if (fontName == "Mangal")
            {
                fonts = MyFont.Mangal();
            }
            else
            {
                fonts = MyFont.English();
            }
            // Mangal starts at 13 points and every other font at 16, and the A+ and A- buttons
            // change the size from there.
            SetFontSize(fontName == "Mangal" ? 13 : 16);

            // Online tests show the login name, and other tests show the stored student name; an
            // empty setting keeps the designer text.
            string name = online == 1 ? Settings.Default.OL_UserName : Settings.Default.StudentName;
            if (name != null && name.Length > 0)
            {
                lbl_name.Text = name;
            }
            string img = Settings.Default.StudentImage;
            // A missing or unreadable image file is ignored, so the designer picture stays in
            // place.
            if (online != 1 && img != null && img.Length > 0)
            {
                try
                {
                    pic_student.Image = Image.FromFile(img);
                }
                catch { }
            }

            // Method 1 splits the passage's words into three groups of nearly equal size.
            string[] words = content.Split(new char[] { ' ', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            groups = new string[3];
            for (int g = 0; g < 3; g++)
            {
                // The integer division places the cut points evenly: with 10 words the groups
                // begin at 0, 3 and 6 and hold 3, 3 and 4 words. With no words each group is an
                // empty string.
                int from = words.Length * g / 3;
                groups[g] = string.Join(" ", words, from, words.Length * (g + 1) / 3 - from);
            }
            ShowGroup(0);
        }
        #endregion

        /// <summary>
        /// The other exam screens and Practice show the passage as one group.
        /// </summary>
        protected void PlainLayout()
        {
            // Checking rb_method2 raises rb_method_CheckedChanged, which disables the group
            // buttons and shows the whole passage, so the box is already filled when the choice is
            // hidden.
            rb_method2.Checked = true;
            rb_method1.Visible = false;
            rb_method2.Visible = false;
            pnl_group.Visible = false;
        }

        private void SSC_Load(object sender, EventArgs e)
        {
            // Called with the font name before focus moves to the typing box.
            new HindiInput().ToHindiInput(_fontName);
            this.ActiveControl = txt_output;
            // Starting the timer on Load means the clock runs from the moment the form opens, not
            // from construction.
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            secondsUsed++;
            // Practice has no limit, so it only shows the time used and the live score and never
            // submits by itself.
            if (_time == 0)
            {
                lbl_time.Text = TimeText(secondsUsed);
                ShowScore(Score());
                return;
            }
            secondsLeft--;
            lbl_time.Text = TimeText(secondsLeft);
            // Reaching zero submits, and Submit stops the timer, so this runs only once.
            if (secondsLeft <= 0)
            {
                Submit();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Submit();
        }

        /// <summary>
        /// Ends the test: scores it, shows the result, saves it for an online test and explains
        /// it in MarksCalculte. Practice only shows the result.
        /// </summary>
        void Submit()
        {
            // The timer is stopped first so that a tick can't submit a second time or rescore
            // while the result dialog is open, and disabling the box and button ends any further
            // typing or clicking.
            timer1.Stop();
            txt_output.ReadOnly = true;
            button1.Enabled = false;
            score = Score();
            ShowScore(score);
            // Practice ends here and neither saves the result nor opens MarksCalculte.
            if (_time == 0)
            {
                return;
            }
            if (_online == 1)
            {
                SaveResult(score);
            }
            MarksCalculte mc = new MarksCalculte(_time, score.Strokes, score.ErrorHits, score.Marks, score.Rule, score.TotalWords, score.WordsTyped, score.WordsRight, _language);
            mc.ShowDialog();
        }

        ExamScore Score()
        {
            // Exams count speed over their full time, as MarksCalculte does; Practice over the
            // time taken so far.
            decimal minutes = _time == 0 ? Math.Max(secondsUsed, 1) / 60m : _time;
            return ExamScore.Check(_content, txt_output.Text, minutes, _examName, _language);
        }

        void ShowScore(ExamScore s)
        {
            lbl_FinalResult.Text = "Total Strokes : " + s.Strokes + Environment.NewLine
                + "Error Hits : " + s.ErrorHits + Environment.NewLine
                + "Net Strokes : " + s.NetStrokes + Environment.NewLine
                + "Gross Speed : " + s.GrossSpeed.ToString("0.00") + " wpm" + Environment.NewLine
                + "Net Speed : " + s.NetSpeed.ToString("0.00") + " wpm" + Environment.NewLine
                + "Accuracy : " + s.Accuracy.ToString("0.00") + " %" + Environment.NewLine
                + "Error : " + s.ErrorPercent.ToString("0.00") + " %" + Environment.NewLine
                + "Words Typed : " + s.WordsTyped + ", Right : " + s.WordsRight;
            if (_time != 0)
            {
                // Rule 0 is shown as marks out of 50 and Rule 5 as marks out of 25, and any other
                // rule shows the verdict text instead.
                lbl_FinalResult.Text += Environment.NewLine + (s.Rule == 0 ? "Marks : " + s.Marks.ToString("0.00") + " / 50"
                    : s.Rule == 5 ? "Marks : " + s.Marks.ToString("0.00") + " / 25" : "Result : " + s.Verdict);
            }
            lbl_FinalResult.Visible = true;
        }

        /// <summary>
        /// AllExams reads the row back: SSC CHSL and CGL from SscResult, every other exam from
        /// Result.
        /// </summary>
        void SaveResult(ExamScore s)
        {
            try
            {
                SqlConnection con = new SqlConnection(VelvifenContext.CS());
                SqlCommand cmd;
                if (_examName.Contains("SSC"))
                {
                    // The column name can only be one of two fixed words chosen from the exam
                    // name, and every value goes in through a parameter.
                    string column = _examName.Contains("CGL") ? "CGL" : "CHSL";
                    cmd = new SqlCommand("insert into SscResult (ExamId, StudentId, " + column + ", Error, TypedChar, RightChar, NetSpeed, GrossSpeed) values (@ExamId, @StudentId, @Verdict, @Error, @TypedChar, @RightChar, @NetSpeed, @GrossSpeed)", con);
                    cmd.Parameters.AddWithValue("@Verdict", s.Verdict);
                    cmd.Parameters.AddWithValue("@Error", Math.Round(s.ErrorPercent, 2));
                    cmd.Parameters.AddWithValue("@TypedChar", s.Strokes);
                    cmd.Parameters.AddWithValue("@RightChar", s.NetStrokes);
                    cmd.Parameters.AddWithValue("@NetSpeed", Math.Round(s.NetSpeed, 2));
                    cmd.Parameters.AddWithValue("@GrossSpeed", Math.Round(s.GrossSpeed, 2));
                }
                else
                {
                    cmd = new SqlCommand("insert into Result (ExamId, StudentId, Net, Gross, Err, Marks, ExamDate) values (@ExamId, @StudentId, @Net, @Gross, @Err, @Marks, @ExamDate)", con);
                    cmd.Parameters.AddWithValue("@Net", Math.Round(s.NetSpeed, 2));
                    cmd.Parameters.AddWithValue("@Gross", Math.Round(s.GrossSpeed, 2));
                    // Err holds the accuracy, as GenrateNumbers stores it.
                    cmd.Parameters.AddWithValue("@Err", Math.Round(s.Accuracy, 2));
                    cmd.Parameters.AddWithValue("@Marks", s.TableMarks);
                    // The date is stored as text in day, short month name and year form, not as a
                    // date value.
                    cmd.Parameters.AddWithValue("@ExamDate", DateTime.Now.ToString("dd-MMM-yyyy"));
                }
                cmd.Parameters.AddWithValue("@ExamId", _examId);
                cmd.Parameters.AddWithValue("@StudentId", Settings.Default.OL_RollNumber);
                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();
            }
            catch (Exception ex)
            {
                // A failed save only shows the message, and Submit still goes on to show
                // MarksCalculte.
                MessageBox.Show("Your result is not saved. " + ex.Message);
            }
        }

        void ShowGroup(int g)
        {
            group = g;
            // Method 1 shows only the selected group, Method 2 the whole passage; the index is
            // kept, so going back to Method 1 shows the same group again.
            txt_input.Text = rb_method1.Checked ? groups[g] : _content;
            Button[] buttons = { btn_grp1, btn_grp2, btn_grp3 };
            for (int i = 0; i < 3; i++)
            {
                buttons[i].BackColor = i == g ? Color.MediumSlateBlue : Color.White;
                buttons[i].ForeColor = i == g ? Color.White : Color.Black;
            }
        }

        private void btn_grp_Click(object sender, EventArgs e)
        {
            ShowGroup(sender == btn_grp1 ? 0 : sender == btn_grp2 ? 1 : 2);
            txt_output.Focus();
            // Moving the caret to the end lets typing continue where it stopped after a click on a
            // group button.
            txt_output.SelectionStart = txt_output.TextLength;
        }

        private void rb_method_CheckedChanged(object sender, EventArgs e)
        {
            pnl_group.Enabled = rb_method1.Checked;
            ShowGroup(group);
        }

        /// <summary>
        /// Method 1: Enter (typed as a line break) shows the next group, Up the previous one.
        /// </summary>
        private void txt_output_KeyDown(object sender, KeyEventArgs e)
        {
            if (!rb_method1.Checked)
            {
                return;
            }
            // Enter is not suppressed, so the line break reaches the typed text; on the last group
            // Enter only types the break.
            if (e.KeyCode == Keys.Enter && group < 2)
            {
                ShowGroup(group + 1);
            }
            else if (e.KeyCode == Keys.Up)
            {
                // In Method 1 Up never moves the caret in the typing box, even on the first group,
                // where it does nothing else.
                e.SuppressKeyPress = true;
                if (group > 0)
                {
                    ShowGroup(group - 1);
                }
            }
        }

        private void txt_output_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!cb_play.Checked)
            {
                return;
            }
            try
            {
                if (click == null)
                {
                    click = new SoundPlayer(new MemoryStream(ClickWave()));
                }
                click.Play();
            }
            catch { } // no sound device: typing goes on silently
        }

        /// <summary>
        /// A 20 ms click: 8 kHz, 8-bit mono PCM in a WAV header, fading out.
        /// </summary>
        static byte[] ClickWave()
        {
            // 160 samples at 8000 per second make 20 ms.
            int n = 160;
            MemoryStream ms = new MemoryStream();
            BinaryWriter w = new BinaryWriter(ms);
            w.Write(Encoding.ASCII.GetBytes("RIFF"));
            // The RIFF size counts everything after this field: 4 bytes of "WAVE", 24 of the fmt
            // chunk and 8 of the data header, which is 36, plus the samples.
            w.Write(36 + n);
            w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
            // fmt chunk of 16 bytes: format 1 (PCM), 1 channel, 8000 samples per second, 8000
            // bytes per second, 1 byte per sample frame and 8 bits per sample.
            w.Write(16);
            w.Write((short)1);
            w.Write((short)1);
            w.Write(8000);
            w.Write(8000);
            w.Write((short)1);
            w.Write((short)8);
            w.Write(Encoding.ASCII.GetBytes("data"));
            w.Write(n);
            for (int i = 0; i < n; i++)
            {
                // The sign flips every 4 samples, giving a square wave that repeats every 8
                // samples (1 kHz), around the 8-bit silence level of 128 and shrinking linearly.
                // Sample 0 is 228, and sample 4 is 128 - 15600/160 = 31.
                w.Write((byte)(128 + (i % 8 < 4 ? 1 : -1) * 100 * (n - i) / n));
            }
            return ms.ToArray();
        }

        void SetFontSize(float size)
        {
            fontSize = size;
            // The input and output boxes always get the same font, so the passage and the typing
            // stay the same size.
            Font font = MyFont.Create(fonts, size);
            txt_input.Font = font;
            txt_output.Font = font;
            lbl_FontSize.Text = size.ToString();
        }

        private void btn_FontIncress_Click(object sender, EventArgs e)
        {
            SetFontSize(fontSize + 1);
        }

        private void btn_FontDecress_Click(object sender, EventArgs e)
        {
            // The size never goes below 8: from 9 it drops to 8, and at 8 a click does nothing.
            if (fontSize > 8)
            {
                SetFontSize(fontSize - 1);
            }
        }

        static string TimeText(int seconds)
        {
            // Minutes and seconds, each with two digits: 605 seconds gives "10:05".
            return (seconds / 60).ToString("00") + ":" + (seconds % 60).ToString("00");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout, wires every event handler and sets the timer interval to 1000 ms, so
        /// each tick is one second. Method 1 starts checked, the highlight and auto-scroll boxes
        /// are hidden, the result label stays hidden until ShowScore, and the typing box has its
        /// shortcuts turned off.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SSC));
            this.panel3 = new Panel();
            this.pic_student = new PictureBox();
            this.panel16 = new Panel();
            this.lbl_name = new Label();
            this.panel18 = new Panel();
            this.label4 = new Label();
            this.panel8 = new Panel();
            this.lbl_language = new Label();
            this.panel9 = new Panel();
            this.label3 = new Label();
            this.panel1 = new Panel();
            this.mainPanel = new Panel();
            this.bottomPanel = new Panel();
            this.label6 = new Label();
            this.txt_output = new TextBox();
            this.panel14 = new Panel();
            this.panel13 = new Panel();
            this.panel11 = new Panel();
            this.topPanel = new Panel();
            this.groupBox2 = new GroupBox();
            this.cb_Highlight = new CheckBox();
            this.lbl_FontSize = new Label();
            this.label12 = new Label();
            this.btn_FontIncress = new Button();
            this.cb_AutoScroll = new CheckBox();
            this.btn_FontDecress = new Button();
            this.lbl_FinalResult = new Label();
            this.txt_input = new RichTextBox();
            this.panel10 = new Panel();
            this.panel12 = new Panel();
            this.panel17 = new Panel();
            this.panel5 = new Panel();
            this.panel15 = new Panel();
            this.cb_play = new CheckBox();
            this.panel6 = new Panel();
            this.button1 = new Button();
            this.label7 = new Label();
            this.label5 = new Label();
            this.panel2 = new Panel();
            this.rb_method2 = new RadioButton();
            this.panel7 = new Panel();
            this.rb_method1 = new RadioButton();
            this.panel4 = new Panel();
            this.pnl_group = new Panel();
            this.label8 = new Label();
            this.btn_grp3 = new Button();
            this.btn_grp2 = new Button();
            this.btn_grp1 = new Button();
            this.lbl_time = new Label();
            this.label10 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_student)).BeginInit();
            this.panel8.SuspendLayout();
            this.panel1.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.topPanel.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnl_group.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.MintCream;
            this.panel3.Controls.Add(this.pic_student);
            this.panel3.Controls.Add(this.panel16);
            this.panel3.Controls.Add(this.lbl_name);
            this.panel3.Controls.Add(this.panel18);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Dock = DockStyle.Right;
            this.panel3.Location = new Point(1108, 49);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(254, 106);
            this.panel3.TabIndex = 2;
            // 
            // pic_student
            // 
            this.pic_student.BackgroundImageLayout = ImageLayout.Center;
            this.pic_student.Dock = DockStyle.Left;
            this.pic_student.Image = ((Image)(resources.GetObject("pic_student.Image")));
            this.pic_student.Location = new Point(1, 5);
            this.pic_student.Name = "pic_student";
            this.pic_student.Size = new Size(106, 82);
            this.pic_student.SizeMode = PictureBoxSizeMode.Zoom;
            this.pic_student.TabIndex = 6;
            this.pic_student.TabStop = false;
            // 
            // panel16
            // 
            this.panel16.Dock = DockStyle.Top;
            this.panel16.Location = new Point(1, 0);
            this.panel16.Name = "panel16";
            this.panel16.Size = new Size(206, 5);
            this.panel16.TabIndex = 11;
            // 
            // lbl_name
            // 
            this.lbl_name.Dock = DockStyle.Bottom;
            this.lbl_name.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_name.Location = new Point(1, 87);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new Size(206, 19);
            this.lbl_name.TabIndex = 7;
            this.lbl_name.Text = "Student Name";
            this.lbl_name.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel18
            // 
            this.panel18.Dock = DockStyle.Right;
            this.panel18.Location = new Point(207, 0);
            this.panel18.Name = "panel18";
            this.panel18.Size = new Size(47, 106);
            this.panel18.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.BackColor = Color.Black;
            this.label4.Dock = DockStyle.Left;
            this.label4.Location = new Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(1, 106);
            this.label4.TabIndex = 10;
            this.label4.Text = "label4";
            // 
            // panel8
            // 
            this.panel8.BackColor = Color.MediumSlateBlue;
            this.panel8.Controls.Add(this.lbl_language);
            this.panel8.Controls.Add(this.panel9);
            this.panel8.Dock = DockStyle.Top;
            this.panel8.Location = new Point(0, 155);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(1362, 27);
            this.panel8.TabIndex = 5;
            // 
            // lbl_language
            // 
            this.lbl_language.BackColor = Color.MediumSlateBlue;
            this.lbl_language.Dock = DockStyle.Top;
            this.lbl_language.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_language.ForeColor = SystemColors.ButtonHighlight;
            this.lbl_language.Location = new Point(20, 0);
            this.lbl_language.Name = "lbl_language";
            this.lbl_language.Size = new Size(1342, 26);
            this.lbl_language.TabIndex = 1;
            this.lbl_language.Text = "Language: English";
            this.lbl_language.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel9
            // 
            this.panel9.Dock = DockStyle.Left;
            this.panel9.Location = new Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(20, 27);
            this.panel9.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Times New Roman", 17F);
            this.label3.Location = new Point(888, 9);
            this.label3.Name = "label3";
            this.label3.Size = new Size(126, 26);
            this.label3.TabIndex = 9;
            this.label3.Text = "Time Left   :";
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.ButtonHighlight;
            this.panel1.Controls.Add(this.mainPanel);
            this.panel1.Controls.Add(this.panel8);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1362, 742);
            this.panel1.TabIndex = 1;
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.bottomPanel);
            this.mainPanel.Controls.Add(this.topPanel);
            this.mainPanel.Dock = DockStyle.Fill;
            this.mainPanel.Location = new Point(0, 182);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new Size(1362, 520);
            this.mainPanel.TabIndex = 6;
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.label6);
            this.bottomPanel.Controls.Add(this.txt_output);
            this.bottomPanel.Controls.Add(this.panel14);
            this.bottomPanel.Controls.Add(this.panel13);
            this.bottomPanel.Controls.Add(this.panel11);
            this.bottomPanel.Dock = DockStyle.Fill;
            this.bottomPanel.Location = new Point(0, 225);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new Size(1362, 295);
            this.bottomPanel.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label6.Font = new Font("Times New Roman", 11F);
            this.label6.ForeColor = Color.Red;
            this.label6.Location = new Point(1201, 16);
            this.label6.Name = "label6";
            this.label6.Size = new Size(158, 84);
            this.label6.TabIndex = 16;
            this.label6.Text = "The above setting block is only For Practice Purpose, You will not get this in exam.";
            // 
            // txt_output
            // 
            this.txt_output.AcceptsTab = true;
            this.txt_output.BackColor = Color.FromArgb(251, 251, 251);
            this.txt_output.Dock = DockStyle.Left;
            this.txt_output.Font = new Font("Calibri", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_output.Location = new Point(20, 13);
            this.txt_output.Multiline = true;
            this.txt_output.Name = "txt_output";
            this.txt_output.ScrollBars = ScrollBars.Vertical;
            this.txt_output.ShortcutsEnabled = false;
            this.txt_output.Size = new Size(813, 257);
            this.txt_output.TabIndex = 8;
            this.txt_output.KeyDown += new KeyEventHandler(this.txt_output_KeyDown);
            this.txt_output.KeyPress += new KeyPressEventHandler(this.txt_output_KeyPress);
            // 
            // panel14
            // 
            this.panel14.Dock = DockStyle.Bottom;
            this.panel14.Location = new Point(20, 270);
            this.panel14.Name = "panel14";
            this.panel14.Size = new Size(1342, 25);
            this.panel14.TabIndex = 7;
            // 
            // panel13
            // 
            this.panel13.Dock = DockStyle.Top;
            this.panel13.Location = new Point(20, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new Size(1342, 13);
            this.panel13.TabIndex = 6;
            // 
            // panel11
            // 
            this.panel11.Dock = DockStyle.Left;
            this.panel11.Location = new Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new Size(20, 295);
            this.panel11.TabIndex = 1;
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.groupBox2);
            this.topPanel.Controls.Add(this.lbl_FinalResult);
            this.topPanel.Controls.Add(this.txt_input);
            this.topPanel.Controls.Add(this.panel10);
            this.topPanel.Controls.Add(this.panel12);
            this.topPanel.Controls.Add(this.panel17);
            this.topPanel.Dock = DockStyle.Top;
            this.topPanel.Location = new Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new Size(1362, 225);
            this.topPanel.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.groupBox2.Controls.Add(this.cb_Highlight);
            this.groupBox2.Controls.Add(this.lbl_FontSize);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.btn_FontIncress);
            this.groupBox2.Controls.Add(this.cb_AutoScroll);
            this.groupBox2.Controls.Add(this.btn_FontDecress);
            this.groupBox2.Font = new Font("Times New Roman", 13F);
            this.groupBox2.Location = new Point(1190, 47);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(172, 161);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Setting";
            // 
            // cb_Highlight
            // 
            this.cb_Highlight.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cb_Highlight.AutoSize = true;
            this.cb_Highlight.Font = new Font("Times New Roman", 11F);
            this.cb_Highlight.Location = new Point(14, 132);
            this.cb_Highlight.Name = "cb_Highlight";
            this.cb_Highlight.Size = new Size(115, 21);
            this.cb_Highlight.TabIndex = 18;
            this.cb_Highlight.Text = "Highlight Word";
            this.cb_Highlight.UseVisualStyleBackColor = true;
            this.cb_Highlight.Visible = false;
            // 
            // lbl_FontSize
            // 
            this.lbl_FontSize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbl_FontSize.AutoSize = true;
            this.lbl_FontSize.Font = new Font("Times New Roman", 13F, FontStyle.Bold);
            this.lbl_FontSize.Location = new Point(66, 63);
            this.lbl_FontSize.Name = "lbl_FontSize";
            this.lbl_FontSize.Size = new Size(27, 20);
            this.lbl_FontSize.TabIndex = 14;
            this.lbl_FontSize.Text = "16";
            // 
            // label12
            // 
            this.label12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Times New Roman", 11F);
            this.label12.ForeColor = Color.Red;
            this.label12.Location = new Point(11, 28);
            this.label12.Name = "label12";
            this.label12.Size = new Size(108, 17);
            this.label12.TabIndex = 15;
            this.label12.Text = "Only for practice";
            // 
            // btn_FontIncress
            // 
            this.btn_FontIncress.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_FontIncress.BackColor = Color.Lime;
            this.btn_FontIncress.FlatStyle = FlatStyle.Popup;
            this.btn_FontIncress.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_FontIncress.Location = new Point(109, 58);
            this.btn_FontIncress.Name = "btn_FontIncress";
            this.btn_FontIncress.Size = new Size(38, 29);
            this.btn_FontIncress.TabIndex = 12;
            this.btn_FontIncress.Text = "A+";
            this.btn_FontIncress.UseVisualStyleBackColor = false;
            this.btn_FontIncress.Click += new EventHandler(this.btn_FontIncress_Click);
            // 
            // cb_AutoScroll
            // 
            this.cb_AutoScroll.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cb_AutoScroll.AutoSize = true;
            this.cb_AutoScroll.Font = new Font("Times New Roman", 11F);
            this.cb_AutoScroll.Location = new Point(14, 102);
            this.cb_AutoScroll.Name = "cb_AutoScroll";
            this.cb_AutoScroll.Size = new Size(93, 21);
            this.cb_AutoScroll.TabIndex = 17;
            this.cb_AutoScroll.Text = "Auto Scroll";
            this.cb_AutoScroll.UseVisualStyleBackColor = true;
            this.cb_AutoScroll.Visible = false;
            // 
            // btn_FontDecress
            // 
            this.btn_FontDecress.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_FontDecress.BackColor = Color.FromArgb(255, 128, 128);
            this.btn_FontDecress.FlatStyle = FlatStyle.Popup;
            this.btn_FontDecress.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_FontDecress.Location = new Point(13, 58);
            this.btn_FontDecress.Name = "btn_FontDecress";
            this.btn_FontDecress.Size = new Size(38, 29);
            this.btn_FontDecress.TabIndex = 13;
            this.btn_FontDecress.Text = "A-";
            this.btn_FontDecress.UseVisualStyleBackColor = false;
            this.btn_FontDecress.Click += new EventHandler(this.btn_FontDecress_Click);
            // 
            // lbl_FinalResult
            // 
            this.lbl_FinalResult.AutoSize = true;
            this.lbl_FinalResult.Font = new Font("Microsoft Sans Serif", 10F);
            this.lbl_FinalResult.Location = new Point(850, 25);
            this.lbl_FinalResult.Name = "lbl_FinalResult";
            this.lbl_FinalResult.Size = new Size(35, 13);
            this.lbl_FinalResult.TabIndex = 9;
            this.lbl_FinalResult.Text = "label6";
            this.lbl_FinalResult.Visible = false;
            // 
            // txt_input
            // 
            this.txt_input.BackColor = Color.FromArgb(251, 251, 251);
            this.txt_input.Dock = DockStyle.Left;
            this.txt_input.Font = new Font("Calibri", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_input.Location = new Point(20, 25);
            this.txt_input.Name = "txt_input";
            this.txt_input.ReadOnly = true;
            this.txt_input.Size = new Size(813, 187);
            this.txt_input.TabIndex = 2;
            this.txt_input.Text = "";
            // 
            // panel10
            // 
            this.panel10.Dock = DockStyle.Left;
            this.panel10.Location = new Point(0, 25);
            this.panel10.Name = "panel10";
            this.panel10.Size = new Size(20, 187);
            this.panel10.TabIndex = 1;
            // 
            // panel12
            // 
            this.panel12.Dock = DockStyle.Top;
            this.panel12.Location = new Point(0, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new Size(1362, 25);
            this.panel12.TabIndex = 5;
            // 
            // panel17
            // 
            this.panel17.Dock = DockStyle.Bottom;
            this.panel17.Location = new Point(0, 212);
            this.panel17.Name = "panel17";
            this.panel17.Size = new Size(1362, 13);
            this.panel17.TabIndex = 8;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panel15);
            this.panel5.Controls.Add(this.cb_play);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.label7);
            this.panel5.Controls.Add(this.label5);
            this.panel5.Dock = DockStyle.Bottom;
            this.panel5.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panel5.Location = new Point(0, 702);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(1362, 40);
            this.panel5.TabIndex = 4;
            // 
            // panel15
            // 
            this.panel15.Dock = DockStyle.Left;
            this.panel15.Location = new Point(0, 1);
            this.panel15.Name = "panel15";
            this.panel15.Size = new Size(20, 38);
            this.panel15.TabIndex = 29;
            // 
            // cb_play
            // 
            this.cb_play.AutoSize = true;
            this.cb_play.Font = new Font("Times New Roman", 13F);
            this.cb_play.ForeColor = Color.DarkSlateGray;
            this.cb_play.Location = new Point(26, 8);
            this.cb_play.Name = "cb_play";
            this.cb_play.Size = new Size(187, 24);
            this.cb_play.TabIndex = 28;
            this.cb_play.Text = "Play Keyboard Sound";
            this.cb_play.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.BackColor = Color.MintCream;
            this.panel6.Controls.Add(this.button1);
            this.panel6.Dock = DockStyle.Right;
            this.panel6.Location = new Point(1108, 1);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(254, 38);
            this.panel6.TabIndex = 8;
            // 
            // button1
            // 
            this.button1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button1.AutoSize = true;
            this.button1.BackColor = Color.LightSlateGray;
            this.button1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = Color.White;
            this.button1.Location = new Point(5, 4);
            this.button1.Margin = new Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new Size(113, 30);
            this.button1.TabIndex = 20;
            this.button1.Tag = "Esc";
            this.button1.Text = "Submit";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // label7
            // 
            this.label7.BackColor = Color.Black;
            this.label7.Dock = DockStyle.Bottom;
            this.label7.Location = new Point(0, 39);
            this.label7.Name = "label7";
            this.label7.Size = new Size(1362, 1);
            this.label7.TabIndex = 7;
            this.label7.Text = "label7";
            // 
            // label5
            // 
            this.label5.BackColor = Color.Black;
            this.label5.Dock = DockStyle.Top;
            this.label5.Location = new Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(1362, 1);
            this.label5.TabIndex = 30;
            this.label5.Text = "label5";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rb_method2);
            this.panel2.Controls.Add(this.panel7);
            this.panel2.Controls.Add(this.rb_method1);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(1362, 155);
            this.panel2.TabIndex = 0;
            // 
            // rb_method2
            // 
            this.rb_method2.AutoSize = true;
            this.rb_method2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.rb_method2.ForeColor = Color.Red;
            this.rb_method2.Location = new Point(397, 122);
            this.rb_method2.Name = "rb_method2";
            this.rb_method2.Size = new Size(329, 24);
            this.rb_method2.TabIndex = 1;
            this.rb_method2.Text = "Method 2 (Passage in a singal Group)";
            this.rb_method2.UseVisualStyleBackColor = true;
            this.rb_method2.CheckedChanged += new EventHandler(this.rb_method_CheckedChanged);
            // 
            // panel7
            // 
            this.panel7.Dock = DockStyle.Top;
            this.panel7.Location = new Point(0, 92);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(1108, 27);
            this.panel7.TabIndex = 4;
            // 
            // rb_method1
            // 
            this.rb_method1.AutoSize = true;
            this.rb_method1.Checked = true;
            this.rb_method1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.rb_method1.ForeColor = Color.Red;
            this.rb_method1.Location = new Point(23, 122);
            this.rb_method1.Name = "rb_method1";
            this.rb_method1.Size = new Size(363, 24);
            this.rb_method1.TabIndex = 0;
            this.rb_method1.TabStop = true;
            this.rb_method1.Text = "Method 1 (Passage divided into 3 Groups)";
            this.rb_method1.UseVisualStyleBackColor = true;
            this.rb_method1.CheckedChanged += new EventHandler(this.rb_method_CheckedChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.pnl_group);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.lbl_time);
            this.panel4.Controls.Add(this.label10);
            this.panel4.Dock = DockStyle.Top;
            this.panel4.Location = new Point(0, 49);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(1108, 43);
            this.panel4.TabIndex = 3;
            // 
            // pnl_group
            // 
            this.pnl_group.Controls.Add(this.label8);
            this.pnl_group.Controls.Add(this.btn_grp3);
            this.pnl_group.Controls.Add(this.btn_grp2);
            this.pnl_group.Controls.Add(this.btn_grp1);
            this.pnl_group.Dock = DockStyle.Left;
            this.pnl_group.Location = new Point(0, 0);
            this.pnl_group.Name = "pnl_group";
            this.pnl_group.Size = new Size(530, 42);
            this.pnl_group.TabIndex = 10;
            // 
            // label8
            // 
            this.label8.Dock = DockStyle.Right;
            this.label8.Font = new Font("Times New Roman", 11F, FontStyle.Bold);
            this.label8.ForeColor = Color.Red;
            this.label8.Location = new Point(321, 0);
            this.label8.Name = "label8";
            this.label8.Size = new Size(209, 42);
            this.label8.TabIndex = 24;
            this.label8.Text = "Press Enter For Next and Arrow-Up For Previous Group";
            this.label8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btn_grp3
            // 
            this.btn_grp3.AutoSize = true;
            this.btn_grp3.BackColor = Color.White;
            this.btn_grp3.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_grp3.ForeColor = Color.Black;
            this.btn_grp3.Location = new Point(213, 6);
            this.btn_grp3.Margin = new Padding(4);
            this.btn_grp3.Name = "btn_grp3";
            this.btn_grp3.Size = new Size(86, 30);
            this.btn_grp3.TabIndex = 23;
            this.btn_grp3.Tag = "Esc";
            this.btn_grp3.Text = "Group 3";
            this.btn_grp3.UseVisualStyleBackColor = false;
            this.btn_grp3.Click += new EventHandler(this.btn_grp_Click);
            // 
            // btn_grp2
            // 
            this.btn_grp2.AutoSize = true;
            this.btn_grp2.BackColor = Color.White;
            this.btn_grp2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_grp2.ForeColor = Color.Black;
            this.btn_grp2.Location = new Point(118, 6);
            this.btn_grp2.Margin = new Padding(4);
            this.btn_grp2.Name = "btn_grp2";
            this.btn_grp2.Size = new Size(86, 30);
            this.btn_grp2.TabIndex = 22;
            this.btn_grp2.Tag = "Esc";
            this.btn_grp2.Text = "Group 2";
            this.btn_grp2.UseVisualStyleBackColor = false;
            this.btn_grp2.Click += new EventHandler(this.btn_grp_Click);
            // 
            // btn_grp1
            // 
            this.btn_grp1.AutoSize = true;
            this.btn_grp1.BackColor = Color.MediumSlateBlue;
            this.btn_grp1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_grp1.ForeColor = Color.White;
            this.btn_grp1.Location = new Point(23, 6);
            this.btn_grp1.Margin = new Padding(4);
            this.btn_grp1.Name = "btn_grp1";
            this.btn_grp1.Size = new Size(86, 30);
            this.btn_grp1.TabIndex = 21;
            this.btn_grp1.Tag = "Esc";
            this.btn_grp1.Text = "Group 1";
            this.btn_grp1.UseVisualStyleBackColor = false;
            this.btn_grp1.Click += new EventHandler(this.btn_grp_Click);
            // 
            // lbl_time
            // 
            this.lbl_time.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbl_time.AutoSize = true;
            this.lbl_time.Font = new Font("Times New Roman", 17F);
            this.lbl_time.Location = new Point(1025, 9);
            this.lbl_time.Name = "lbl_time";
            this.lbl_time.Size = new Size(62, 26);
            this.lbl_time.TabIndex = 8;
            this.lbl_time.Text = "00:00";
            // 
            // label10
            // 
            this.label10.BackColor = Color.Black;
            this.label10.Dock = DockStyle.Bottom;
            this.label10.Location = new Point(0, 42);
            this.label10.Name = "label10";
            this.label10.Size = new Size(1108, 1);
            this.label10.TabIndex = 7;
            this.label10.Text = "label10";
            // 
            // label2
            // 
            this.label2.BackColor = Color.Black;
            this.label2.Dock = DockStyle.Top;
            this.label2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = SystemColors.ButtonHighlight;
            this.label2.Location = new Point(0, 27);
            this.label2.Name = "label2";
            this.label2.Size = new Size(1362, 22);
            this.label2.TabIndex = 1;
            this.label2.Text = "   SSC CHSL / CGL";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = Color.MediumSlateBlue;
            this.label1.Dock = DockStyle.Top;
            this.label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = SystemColors.ButtonHighlight;
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(1362, 27);
            this.label1.TabIndex = 0;
            this.label1.Text = "Typing Test (Velvifen Typing Software)";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // SSC
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1362, 742);
            this.Controls.Add(this.panel1);
            this.Name = "SSC";
            this.Text = "SSC";
            this.StartPosition = FormStartPosition.Manual;
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.SSC_Load);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_student)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pnl_group.ResumeLayout(false);
            this.pnl_group.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
