/*
 * A Windows Forms dialog that explains, in plain text, how a typing-test score was worked out. It
 * takes the raw test figures and chooses one calculation by rule. It then writes the steps and the
 * outcome into the body label, and for some rules it also changes the heading and the window
 * title. All of the work happens in the constructor, and it has to run after the controls are
 * built. The form only shows text and returns nothing to the caller.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Typing_Master
{
    /// <summary>
    /// This is a fixed-size tool window. It holds a heading label, a subtitle label and a body
    /// label that fills the rest of the window and carries all of the calculated text.
    /// </summary>
    public class MarksCalculte : Form
    {
        /// <summary>
        /// The designer code shown never assigns this field, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// This is the body label. Every rule branch overwrites its text with the full explanation.
        /// </summary>
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// This is the heading label. Rules 2, 3, 6 and 7 change it from "marks" to "result", and
        /// the other rules leave the designer text.
        /// </summary>
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// This is the subtitle label. The constructor never touches it, so every rule shows the
        /// same designer text.
        /// </summary>
        private System.Windows.Forms.Label label2;

        /// <summary>
        /// The rule selects the exam. 0 is the DPH marks formula, 2 is RRB NTPC, 7 is KVS, 3 is
        /// CHSL and 6 is the net-stroke check. 5 is word marks out of 25, and any other value is
        /// word marks out of 100. Branches 0, 2, 3, 6 and 7 divide by time, so time must not be
        /// zero or decimal division throws DivideByZeroException. Only an exact, case-sensitive
        /// "English" gets the English limits; any other Lang gets the lower ones.
        /// </summary>
        public MarksCalculte(int time, decimal totalStrokes, decimal ErrorHits, decimal marks, int rule, int TotalWordsInExam, int YouTyped, int CorrectWords, string Lang = "English")
        {
            // This must come first because it creates label1 and label7. Setting their text before
            // this call would throw NullReferenceException.
            InitializeComponent();
            if (rule == 0)
            {
                // Net strokes are total strokes minus error hits. For example, 4000 total with 200
                // errors gives 3800.
                decimal NetStroke = totalStrokes - ErrorHits;
                
                // When errors exceed total strokes, every figure is reset to zero so the
                // explanation shows consistent numbers instead of a negative net. The marks passed
                // in are zeroed as well.
                if (NetStroke < 0)
                {
                    NetStroke = 0;
                    totalStrokes = 0;
                    ErrorHits = 0;
                    marks = 0;
                }

                // This divides the net strokes by the minutes. For example, 3800 / 10 = 380
                // strokes per minute, and 380 × 60 gives a DPH of 22800.
                decimal kspm = NetStroke / time;
                decimal dph_decimal = kspm * 60;
               
                // The "00.00" format pads to at least two integer digits and two decimals, so 5.5
                // prints as "05.50" and 22800 prints as "22800.00".
                string dph = dph_decimal.ToString("00.00");
                
                // The marks figure shown here is the value passed in (or zero after the reset). It
                // is not recomputed from the DPH in this branch.
                label1.Text = "You have typed Total Strokes " + totalStrokes + ", and your Error Hits is " + ErrorHits + " then your Right Strokes = Total Strokes - Error Hits = "
                    + totalStrokes + " - " + ErrorHits + " = " + NetStroke + ". " + Environment.NewLine +
                    " " + Environment.NewLine + "You have typed " + NetStroke + " Right Strokes in " + time + " min then your key strokes per minute is " + NetStroke + " / " + time
                    + " = " + kspm.ToString("00.00") + "." + Environment.NewLine +
                    "Then DPH =  per minute key strokes x 60 = " + kspm.ToString("00.00") + " x 60 = " + dph + ". " + Environment.NewLine + " " + Environment.NewLine +
                    "According to Rajasthan High Court Typing Marks Calculation formula (Marks out of 50) = (20 / 8000) x DPH " + Environment.NewLine +
                    "(20 / 8000) x " + dph + " = " + marks.ToString("00.00") + " (out of 50)";
            }

            else if (rule == 2) // for RRB NTPC
            {
                this.Text = "Result Calculation";
                label7.Text = "How did it calculate your result?";

                // This is the same net-stroke computation and negative-net reset as rule 0.
                decimal NetStroke = totalStrokes - ErrorHits;

                if (NetStroke < 0)
                {
                    NetStroke = 0;
                    totalStrokes = 0;
                    ErrorHits = 0;
                    marks = 0;
                }

                decimal kspm = NetStroke / time;

                // The guard keeps a zero total from dividing by zero. After a reset the accuracy
                // becomes 0 and the error percentage becomes 100, which always fails the error
                // limit below.
                decimal Accuracy = totalStrokes == 0 ? 0 : (NetStroke / totalStrokes) * 100;
                decimal ErrorPercentage = 100 - Accuracy;

                // RRB NTPC judges raw net strokes against a fixed count, not a speed, so time only
                // feeds kspm here.
                decimal yourResult = NetStroke;
                int comparedTo = 0;
                if (Lang == "English")
                {
                    comparedTo = 1500;
                }
                else
                {
                    comparedTo = 1250;
                }

                string compareResult = "";
                string qualified = "";
                // The three comparisons cover every decimal ordering, so qualified is always set.
                // Equal to or above the limit counts as Qualified.
                if (yourResult == comparedTo)
                {
                    compareResult = "equal";
                    qualified = "Qualified";
                }
                else if (yourResult > comparedTo)
                {
                    compareResult = "greater than";
                    qualified = "Qualified";
                }
                else if (yourResult < comparedTo)
                {
                    compareResult = "less than";
                    qualified = "Not-Qualified";
                }

                string p1 = "You have given this test in " + Lang + " and in RRB NTPC for qualified in " + Lang + " you have to typed " + comparedTo + " Net Strokes, and you have typed " + yourResult + " Net Strokes, which is " + compareResult + " to " + comparedTo + " Strokes. ";
                string p2 = "";
                // The error check can only downgrade the outcome. For example, 1600 net out of
                // 1700 total passes 1500 but has about 5.88% error, so it ends "Not-Qualified"
                // with the "But" wording. "Also" is used when the stroke count had already failed.
                if (ErrorPercentage > 5)
                {
                    if (qualified == "Not-Qualified")
                    {
                        p2 = "Also error allows upto 5% and your error is greater than 5%.";
                    }
                    else
                    {
                        p2 = "But error allows upto 5% and your error is greater than 5%.";
                    }
                    qualified = "Not-Qualified";
                }
                string p3 = "So you are " + qualified + " in RRB NTPC.";

                // The two line breaks before p3 leave a blank line above the verdict. p2 is empty
                // when the error limit holds.
                label1.Text = p1 + Environment.NewLine + p2 + Environment.NewLine + Environment.NewLine + p3;
            }

            else if (rule == 7) // for KVS
            {
                this.Text = "Result Calculation";
                label7.Text = "How did it calculate your result?";

                // This is the same net-stroke computation and negative-net reset as the other
                // stroke rules.
                decimal NetStroke = totalStrokes - ErrorHits;

                if (NetStroke < 0)
                {
                    NetStroke = 0;
                    totalStrokes = 0;
                    ErrorHits = 0;
                    marks = 0;
                }

                decimal Accuracy = totalStrokes == 0 ? 0 : (NetStroke / totalStrokes) * 100;
                decimal ErrorPercentage = 100 - Accuracy;

                // This counts five strokes as one word. For example, 1800 net strokes in 10
                // minutes gives 1800 / 50 = 36 wpm, which passes the English limit of 35.
                decimal wpm = NetStroke / (5 * time);

                int comparedTo = 0;
                if (Lang == "English")
                {
                    comparedTo = 35;
                }
                else
                {
                    comparedTo = 30;
                }

                string compareResult = "";
                string qualified = "";
                // wpm keeps its decimal fraction, so 34.98 is "less than" 35 and fails.
                if (wpm == comparedTo)
                {
                    compareResult = "equal";
                    qualified = "Qualified";
                }
                else if (wpm > comparedTo)
                {
                    compareResult = "greater than";
                    qualified = "Qualified";
                }
                else if (wpm < comparedTo)
                {
                    compareResult = "less than";
                    qualified = "Not-Qualified";
                }

                string result1 = "You have given this test in " + Lang + " and in KVS for qualify in " + Lang + " you required " + comparedTo + " wpm Net Speed. "
                    + Environment.NewLine + "You typed at the Net Speed of " + wpm + " wpm, which is " + compareResult + " to " + comparedTo + " wpm. ";

                string result2 = "";
                // KVS allows up to 5% error. Exactly 5% passes because the test is strictly
                // greater.
                if (ErrorPercentage > 5)
                {
                    if (qualified == "Not-Qualified")
                    {
                        result2 = "Also error allows upto 5% and your error is greater than 5%.";
                    }
                    else
                    {
                        result2 = "But error allows upto 5% and your error is greater than 5%.";
                    }
                    qualified = "Not-Qualified";
                }
                string result3 = "So you are " + qualified + " in KVS.";

                // The layout is the speed sentence, then the optional error sentence, then a blank
                // line and the verdict.
                label1.Text = result1 + Environment.NewLine + result2 + Environment.NewLine + Environment.NewLine + result3;
            }

            else if (rule == 3) // for CHSL
            {
                // The CHSL branch matches the KVS branch except for the error limit and the exam
                // name in the text.
                this.Text = "Result Calculation";
                label7.Text = "How did it calculate your result?";

                decimal NetStroke = totalStrokes - ErrorHits;

                if (NetStroke < 0)
                {
                    NetStroke = 0;
                    totalStrokes = 0;
                    ErrorHits = 0;
                    marks = 0;
                }

                decimal Accuracy = totalStrokes == 0 ? 0 : (NetStroke / totalStrokes) * 100;
                decimal ErrorPercentage = 100 - Accuracy;

                // The wpm figure and the 35/30 limits are the same as in KVS. For example, 1500
                // net strokes in 10 minutes gives 30 wpm, which passes only the non-English limit.
                decimal wpm = NetStroke / (5 * time);

                int comparedTo = 0;
                if (Lang == "English")
                {
                    comparedTo = 35;
                }
                else
                {
                    comparedTo = 30;
                }

                string compareResult = "";
                string qualified = "";
                if (wpm == comparedTo)
                {
                    compareResult = "equal";
                    qualified = "Qualified";
                }
                else if (wpm > comparedTo)
                {
                    compareResult = "greater than";
                    qualified = "Qualified";
                }
                else if (wpm < comparedTo)
                {
                    compareResult = "less than";
                    qualified = "Not-Qualified";
                }

                string result1 = "You have given this test in " + Lang + " and in CHSL for qualify in " + Lang + " you required " + comparedTo + " wpm Net Speed. "
                    + Environment.NewLine + "You typed at the Net Speed of " + wpm + " wpm, which is " + compareResult + " to " + comparedTo + " wpm. ";

                string result2 = "";
                // CHSL allows up to 7% error instead of 5%. For example, 93 net out of 100 total
                // is exactly 7% and still passes.
                if (ErrorPercentage > 7)
                {
                    if (qualified == "Not-Qualified")
                    {
                        result2 = "Also error allows upto 7% and your error is greater than 7%.";
                    }
                    else
                    {
                        result2 = "But error allows upto 7% and your error is greater than 7%.";
                    }
                    qualified = "Not-Qualified";
                }
                string result3 = "So you are " + qualified + " in CHSL.";


                label1.Text = result1 + Environment.NewLine + result2 + Environment.NewLine + Environment.NewLine + result3;
            }

            else if (rule == 6) // for stenographer sirfiwala code
            {
                this.Text = "Result Calculation";
                label7.Text = "How did it calculate your result?";

                // This is the same net-stroke computation and negative-net reset as the other
                // stroke rules.
                decimal NetStroke = totalStrokes - ErrorHits;

                if (NetStroke < 0)
                {
                    NetStroke = 0;
                    totalStrokes = 0;
                    ErrorHits = 0;
                    marks = 0;
                }

                // The DPH is computed here as in rule 0, but it does not appear in the text this
                // branch builds.
                decimal kspm = NetStroke / time;
                decimal dph_decimal = kspm * 60;

                string dph = dph_decimal.ToString("00.00");

                decimal Accuracy = totalStrokes == 0 ? 0 : (NetStroke / totalStrokes) * 100;
                decimal ErrorPercentage = 100 - Accuracy;

                // The same net-stroke count is judged twice, against the SSC CHSL limit and
                // against the SSC CGL limit, and each gets its own verdict.
                decimal yourResult = NetStroke;
                int comparedTo = 0;
                // The CHSL limit depends on the language, with 1750 for English and 1500
                // otherwise.
                if (Lang == "English")
                {
                    comparedTo = 1750;
                }
                else
                {
                    comparedTo = 1500;
                }

                string compareResult = "";
                string qualified = "";
                if (yourResult == comparedTo)
                {
                    compareResult = "equal";
                    qualified = "Qualified";
                }
                else if (yourResult > comparedTo)
                {
                    compareResult = "greater than";
                    qualified = "Qualified";
                }
                else if (yourResult < comparedTo)
                {
                    compareResult = "less than";
                    qualified = "Not-Qualified";
                }

                // The CGL limit is 2000 for every language. For example, 1800 net strokes in
                // English passes CHSL but fails CGL.
                int comparedTo2 = 2000;
                string compareResult2 = "";
                string qualified2 = "";
                if (yourResult == comparedTo2)
                {
                    compareResult2 = "equal";
                    qualified2 = "Qualified";
                }
                else if (yourResult > comparedTo2)
                {
                    compareResult2 = "greater than";
                    qualified2 = "Qualified";
                }
                else if (yourResult < comparedTo2)
                {
                    compareResult2 = "less than";
                    qualified2 = "Not-Qualified";
                }

                string result1 = "FOR SSC CHSL:";
                string result2 = "You have given this test in " + Lang + " and in " + Lang + " for qualified in SSC CHSL you have to typed " + comparedTo + " Net Strokes, and you have typed " + yourResult + " Net Strokes, which is " + compareResult + " to " + comparedTo + " Strokes. ";
                string result3 = "";
                // The CHSL verdict is downgraded when error exceeds 7%. The CGL verdict is judged
                // separately below.
                if (ErrorPercentage > 7)
                {
                    if (qualified == "Not-Qualified")
                    {
                        result3 = "Also error allows upto 7% and your error is greater than 7%.";
                    }
                    else
                    {
                        result3 = "But error allows upto 7% and your error is greater than 7%.";
                    }
                    qualified = "Not-Qualified";
                }
                string result4 = "So you are " + qualified + " in SSC CHSL.";

                string result5 = "FOR SSC CGL:";
                string result6 = "For qualified in SSC CGL you have to typed " + comparedTo2 + " Net Strokes, and you have typed " + yourResult + " Net Strokes, which is " + compareResult2 + " to " + comparedTo2 + " Strokes. ";
                string result7 = "";
                // CGL tolerates up to 20% error. For example, 10% error fails CHSL but still
                // passes CGL if the stroke count is met.
                if (ErrorPercentage > 20)
                {
                    if (qualified2 == "Not-Qualified")
                    {
                        result7 = "Also error allows upto 20% and your error is greater than 20%.";
                    }
                    else
                    {
                        result7 = "But error allows upto 20% and your error is greater than 20%.";
                    }
                    qualified2 = "Not-Qualified";
                }
                string result8 = "So you are " + qualified2 + " in SSC CGL.";

                // The two exam blocks are separated by a blank line, and each has a heading, a
                // comparison, an optional error note and a verdict.
                label1.Text = result1 + Environment.NewLine + result2 + Environment.NewLine + result3 + Environment.NewLine + result4 + Environment.NewLine
                    + Environment.NewLine + result5 + Environment.NewLine + result6 + Environment.NewLine + result7 + Environment.NewLine + result8;
            }

            else if (rule == 5)
            {
                // This gives marks per correct word out of 25. For example, 500 exam words gives
                // 0.05. A TotalWordsInExam of zero makes the decimal division throw
                // DivideByZeroException.
                decimal OneWordWillBe = 25 / Convert.ToDecimal(TotalWordsInExam);
                // Accuracy is correct words over typed words, guarded so that zero typed words
                // shows 0 instead of dividing by zero. For example, 180 correct out of 200 typed
                // gives 90.
                decimal accuracy = YouTyped == 0 ? 0 : (Convert.ToDecimal(CorrectWords) / Convert.ToDecimal(YouTyped)) * 100;
                // The per-word value is rounded to two places for display, and the marks shown are
                // those passed in. The printed product may therefore differ slightly from the
                // rounded factor times the word count.
                label1.Text = "The maximum marks is 25, and the Total words in exam is " + TotalWordsInExam + ", then " + Environment.NewLine + "marks for every Right Word = Maximum Marks / Total Words = 25 / "
                    + TotalWordsInExam + " = " + OneWordWillBe.ToString("0.00") + "." + Environment.NewLine +
                    "You have typed " + CorrectWords + " Right Words, then your marks out of 25 is = " + OneWordWillBe.ToString("0.00") + " x " + CorrectWords + " = " + marks.ToString("00.00") + "."
                    + Environment.NewLine + " " + Environment.NewLine + Environment.NewLine + "How to Calculate Accuracy?" + Environment.NewLine + "You hvae typed " + YouTyped + " Total Words and " + CorrectWords + " Right Words, then accuracy = (Right Words / Total Words) x 100 = ("
                    + CorrectWords + " / " + YouTyped + ") x 100 = " + accuracy.ToString("00.00") + "%. ";
            }

            else // for sirf wala default code
            {
                // This is the same scheme scaled to 100 marks. For example, 400 exam words gives
                // 0.25, shown as "0.250" with three decimals. Zero exam words throws here too.
                decimal OneWordWillBe = 100 / Convert.ToDecimal(TotalWordsInExam);
                // The zero-typed guard is the same as in rule 5.
                decimal accuracy = YouTyped == 0 ? 0 : (Convert.ToDecimal(CorrectWords) / Convert.ToDecimal(YouTyped)) * 100;
                label1.Text = "The maximum marks is 100, and the Total words in exam is " + TotalWordsInExam + ", then marks for every Right Word = Maximum Marks / Total Words = 100 / "
                    + TotalWordsInExam + " = " + OneWordWillBe.ToString("0.000") + "." + Environment.NewLine +
                    "You have typed " + CorrectWords + " Right Words, then your marks out of 100 is = " + OneWordWillBe.ToString("0.000") + " x " + CorrectWords + " = " + marks.ToString("00.00") + "."
                    + Environment.NewLine + " " + Environment.NewLine + Environment.NewLine + "How to Calculate Accuracy?" + Environment.NewLine + "You hvae typed " + YouTyped + " Total Words and " + CorrectWords + " Right Words, then accuracy = (Right Words / Total Words) x 100 = ("
                    + CorrectWords + " / " + YouTyped + ") x 100 = " + accuracy.ToString("00.00") + "%. ";
            }
        }

        /// <summary>
        /// The Load handler is wired up in InitializeComponent but does nothing, because all of the
        /// text is set in the constructor.
        /// </summary>
        private void MarksCalculte_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Components are released only when disposing is true, that is, on an explicit Dispose.
        /// The base form then disposes its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The labels are added with label1 first and label7 last. Docking lays out the last-added
        /// control first, so label7 takes the top, label2 sits under it at 31 pixels, and label1
        /// fills the remaining area from 49 pixels down.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(763, 308);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.DarkCyan;
            this.label7.Dock = System.Windows.Forms.DockStyle.Top;
            this.label7.Font = new System.Drawing.Font("Verdana", 12.75F);
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(0, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(763, 31);
            this.label7.TabIndex = 16;
            this.label7.Text = "How did it calculate your marks?";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Verdana", 12.75F);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(0, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(763, 18);
            this.label2.TabIndex = 17;
            this.label2.Text = "Rajasthan High Court Result Calculation:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MarksCalculte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(763, 357);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "MarksCalculte";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Marks Calculation";
            this.Load += new System.EventHandler(this.MarksCalculte_Load);
            this.ResumeLayout(false);
        }
    }
}
