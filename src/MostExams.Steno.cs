using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Typing_Master
{
    /// <summary>
    /// The steno test: the dictation plays first through winmm's MCI, at the rate Home passes,
    /// with the passage hidden and the typing box locked; when it ends, the student types what
    /// was heard within the exam's minutes.
    /// </summary>
    public partial class MostExams
    {
        [DllImport("winmm.dll")]
        static extern int mciSendString(string command, StringBuilder buffer, int bufferSize, IntPtr hwndCallback);

        private Timer timer_steno;
        private Label lbl_dictation;

        partial void StenoSetup()
        {
            this.Text = "Steno: " + _exerciseName;
            txt_input.Text = "";
            txt_output.ReadOnly = true;
            Controls.Find("button1", true)[0].Enabled = false; // submit comes with the typing
            lbl_dictation = new Label();
            lbl_dictation.AutoSize = true;
            lbl_dictation.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            lbl_dictation.Location = new System.Drawing.Point(30, 35);
            lbl_dictation.BackColor = txt_input.BackColor;
            txt_input.Parent.Controls.Add(lbl_dictation);
            lbl_dictation.BringToFront();
            timer_steno = new Timer();
            timer_steno.Interval = 500;
            timer_steno.Tick += new EventHandler(timer_steno_Tick);
            this.Load += new EventHandler(MostExams_Load);
            this.FormClosing += new FormClosingEventHandler(MostExams_FormClosing);
        }

        /// <summary>
        /// Runs after SSC's Load, which has started the exam clock: the clock waits for the
        /// dictation. The rate is the chosen speed over the recorded one (MCI speed 1000 = as
        /// recorded). With the speed locked ("True") or from Home's browse path (10, a file whose
        /// recorded speed is unknown) the audio plays as recorded, with no speed change.
        /// </summary>
        private void MostExams_Load(object sender, EventArgs e)
        {
            timer1.Stop();
            if (mciSendString("open \"" + _audioPath + "\" type mpegvideo alias steno", null, 0, IntPtr.Zero) != 0)
            {
                MessageBox.Show("The dictation can't be played: " + _audioPath);
                StartTyping();
                return;
            }
            if (_lockSpeed != "True" && _rate != 10)
            {
                mciSendString("set steno speed " + (int)Math.Round(_rate * 1000), null, 0, IntPtr.Zero);
            }
            mciSendString("play steno", null, 0, IntPtr.Zero);
            timer_steno.Start();
            timer_steno_Tick(null, null);
        }

        private void timer_steno_Tick(object sender, EventArgs e)
        {
            StringBuilder mode = new StringBuilder(32), position = new StringBuilder(32), length = new StringBuilder(32);
            mciSendString("status steno mode", mode, mode.Capacity, IntPtr.Zero);
            mciSendString("status steno position", position, position.Capacity, IntPtr.Zero);
            mciSendString("status steno length", length, length.Capacity, IntPtr.Zero);
            if (mode.ToString() == "playing")
            {
                lbl_dictation.Text = "Listen to the dictation: " + Clock(position.ToString()) + " of " + Clock(length.ToString());
            }
            else
            {
                mciSendString("close steno", null, 0, IntPtr.Zero);
                StartTyping();
            }
        }

        void StartTyping()
        {
            timer_steno.Stop();
            lbl_dictation.Text = "The dictation is over. Type it now.";
            txt_output.ReadOnly = false;
            Controls.Find("button1", true)[0].Enabled = true;
            txt_output.Focus();
            timer1.Start();
        }

        static string Clock(string ms)
        {
            int s = Convert.ToInt32(ms) / 1000;
            return (s / 60) + ":" + (s % 60).ToString("00");
        }

        private void MostExams_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (timer_steno.Enabled)
            {
                timer_steno.Stop();
                mciSendString("stop steno", null, 0, IntPtr.Zero);
                mciSendString("close steno", null, 0, IntPtr.Zero);
            }
        }
    }
}
