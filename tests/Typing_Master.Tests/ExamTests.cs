/*
 * Drives the exam screens through TestUi helpers that reach controls, fields and handlers by name,
 * and checks the scores, labels and dialogs each screen produces. Each screen test builds a form,
 * fills txt_output, raises its submit click or timer tick, and then reads the private score field.
 * ExamScore.Check is also called directly, with exact numbers, to pin down word alignment,
 * qualifying limits and marks rules. ExamSaveTests, in the sql collection, submits online screens
 * for student 4 and reads the saved row back from the database.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Typing_Master.Properties;
using Typing_Master.Velvifen_Live;
using Xunit;

namespace Typing_Master.Tests
{
    public class ExamTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test runs after
        /// TestUi.RunFromProgramFolder.
        /// </summary>
        public ExamTests()
        {
            TestUi.RunFromProgramFolder();
        }

        // As Home passes it: lines ending in " \n". 13 words; Method 1 groups of 4, 4 and 5.
        const string Passage = "The quick brown fox jumps over the lazy dog \nnear the river bank.";
        // One wrong word ("teh" for "the", 4 error hits); 10 words, 49 strokes.
        const string Typed = "The quick brown fox jumps over teh lazy dog\r\nnear";

        /// <summary>
        /// Fills txt_output, then raises button1_Click inside CloseDialogs and returns the strings
        /// it gathered. Tests compare these strings with texts such as "Result Calculation".
        /// </summary>
        static List<string> Submit(SSC screen, string typed)
        {
            TestUi.Get<TextBox>(screen, "txt_output").Text = typed;
            return TestUi.CloseDialogs(() => TestUi.Call(screen, "button1_Click", null, EventArgs.Empty));
        }

        /// <summary>
        /// txt_input is the box that shows the passage, so its font family shows which font the
        /// language picked.
        /// </summary>
        static string FontOf(SSC screen)
        {
            return TestUi.Get<RichTextBox>(screen, "txt_input").Font.FontFamily.Name;
        }

        [Fact]
        public void SscScoresShowsAndExplains()
        {
            var s = new SSC(Passage, "English", "1 ", "English", 1, 0, 0, "SSC CHSL");
            var input = TestUi.Get<RichTextBox>(s, "txt_input");
            Assert.Equal("The quick brown fox", input.Text);
            // Enter moves the shown group forward and Up moves it back, as the three text checks
            // trace.
            TestUi.Call(s, "txt_output_KeyDown", null, new KeyEventArgs(Keys.Enter));
            Assert.Equal("jumps over the lazy", input.Text);
            TestUi.Call(s, "txt_output_KeyDown", null, new KeyEventArgs(Keys.Up));
            Assert.Equal("The quick brown fox", input.Text);
            Assert.Equal(MyFont.English().Families[0].Name, FontOf(s));

            var shown = Submit(s, Typed);
            var r = TestUi.Get<ExamScore>(s, "score");
            // Each typed word counts as its length plus one: the ten words have 39 letters, plus
            // 10 gives 49. "teh" costs 3 + 1 = 4 error hits, which leaves 45 net strokes and 9 of
            // the 10 words right.
            Assert.Equal(new[] { 49, 4, 45, 10, 9 }, new[] { r.Strokes, r.ErrorHits, r.NetStrokes, r.WordsTyped, r.WordsRight });
            // 45 net strokes / 5 = 9 words in the 1-minute exam, so 9 wpm.
            Assert.Equal(9m, r.NetSpeed);
            Assert.Contains("Result : Not Qualified", TestUi.Get<Label>(s, "lbl_FinalResult").Text);
            Assert.Equal(new[] { "Result Calculation" }, shown);
        }

        [Fact]
        public void ParagraphEndsWhenTimeRunsOut()
        {
            var p = new Paragraph1(Passage, "Hindi", "1 ", "Hindi", 1, 0, 0, "RAJHC");
            Assert.Equal("Paragraph", p.Name);
            Assert.Equal(MyFont.Kruti().Families[0].Name, FontOf(p));
            Assert.Equal(Passage, TestUi.Get<RichTextBox>(p, "txt_input").Text);
            TestUi.Get<TextBox>(p, "txt_output").Text = Typed;
            // With secondsLeft at 1, the next timer1_Tick uses up the last second. The exam then
            // ends and is scored with no submit click, and the clock reads 00:00.
            TestUi.Set(p, "secondsLeft", 1);
            var shown = TestUi.CloseDialogs(() => TestUi.Call(p, "timer1_Tick", null, EventArgs.Empty));
            var r = TestUi.Get<ExamScore>(p, "score");
            // DPH = 45 x 60 = 2700; (20 / 8000) x 2700 = 6.75 out of 50.
            Assert.Equal(6.75m, r.Marks);
            Assert.Equal("00:00", TestUi.Get<Label>(p, "lbl_time").Text);
            Assert.Equal(new[] { "Marks Calculation" }, shown);
        }

        [Fact]
        public void Form1TakesTheExamTypeHomeSaved()
        {
            string saved = Settings.Default.ExamType;
            // Form1 reads the exam type at construction, so the setting is changed first and
            // restored in finally.
            Settings.Default.ExamType = "rb_ia";
            try
            {
                var f = new Form1(Passage, "Mangal", "10", "Mangal", "para 1", 1, 0, 0);
                Assert.Equal("Form1", f.Name);
                Assert.Equal("IA - para 1", f.Text);
                Assert.Equal(MyFont.Mangal().Families[0].Name, FontOf(f));
                Submit(f, Passage);
                var r = TestUi.Get<ExamScore>(f, "score");
                // Typing the passage itself gives no error hits and 65 net strokes: 52 letters
                // plus one stroke for each of the 13 words.
                Assert.Equal(new[] { 0, 0, 65 }, new[] { r.Rule, r.ErrorHits, r.NetStrokes });
            }
            finally { Settings.Default.ExamType = saved; }
        }

        [Fact]
        public void MostExamsStenoGivesMarksPerRightWord()
        {
            var m = new MostExams(Passage, "English", "10", "English", 1, "Steno", 0, 0, 2, "a.mp3", "Ex_80w", 1.125, "True");
            Assert.Equal("MostExams", m.Name);
            Submit(m, Typed);
            // 25 / 13 words x 9 right words; accuracy 9 right of 10 typed words, as MarksCalculte explains it.
            Assert.Equal(17.31m, Math.Round(TestUi.Get<ExamScore>(m, "score").Marks, 2));
            Assert.Contains("Accuracy : 90.00 %", TestUi.Get<Label>(m, "lbl_FinalResult").Text);
        }

        [Fact]
        public void PracticeChecksAsItGoesAndSavesNothing()
        {
            var p = new Practice(Passage, "English", 1, 0);
            TestUi.Get<TextBox>(p, "txt_output").Text = Typed;
            // One tick moves the clock to 00:01 and rescores what is typed, so the label updates
            // before any submit.
            TestUi.Call(p, "timer1_Tick", null, EventArgs.Empty);
            Assert.Equal("00:01", TestUi.Get<Label>(p, "lbl_time").Text);
            // 49 strokes in one second: 49 / 5 / (1 / 60) wpm.
            Assert.Contains("Error Hits : 4" + Environment.NewLine, TestUi.Get<Label>(p, "lbl_FinalResult").Text);
            Assert.Contains("Gross Speed : 588.00 wpm", TestUi.Get<Label>(p, "lbl_FinalResult").Text);
            // Submitting a practice run gathers no dialog strings.
            Assert.Empty(Submit(p, Typed));
        }

        [Fact]
        public void AlignmentCountsWrongExtraAndLeftOutWords()
        {
            // Returns strokes, error hits and right words for one typed text against Passage, in a
            // 1-minute RAJHC English exam.
            Func<string, int[]> check = typed =>
            {
                var r = ExamScore.Check(Passage, typed, 1, "RAJHC", "English");
                return new[] { r.Strokes, r.ErrorHits, r.WordsRight };
            };
            // A left-out word costs its own strokes as error hits ("brown " is 6), while typed
            // strokes are 4 + 6 + 4 = 14.
            Assert.Equal(new[] { 14, 6, 3 }, check("The quick fox"));           // "brown " left out
            Assert.Equal(new[] { 25, 5, 4 }, check("The quick very brown fox"));  // "very " extra
            Assert.Equal(new[] { 0, 0, 0 }, check(" \r\n"));                     // nothing typed
            // Words past the end count as extra: "and then" adds 4 + 5 = 9 to the full passage's
            // 65 strokes, and all 9 are error hits.
            Assert.Equal(new[] { 74, 9, 13 }, check(Passage + " and then"));    // past the passage
            // Home repeats a short passage: an extra word costs its strokes, not a jump into the repeat.
            var repeat = ExamScore.Check(Passage + " " + Passage, "The quick quick brown fox", 1, "NTPC", "English");
            // The second "quick " costs 6 error hits, and TotalWords is the 26 words of the
            // doubled passage.
            Assert.Equal(new[] { 26, 6, 4, 26 }, new[] { repeat.Strokes, repeat.ErrorHits, repeat.WordsRight, repeat.TotalWords });
            var none = ExamScore.Check(Passage, "", 1, "SSC CHSL", "English");
            // With nothing typed, accuracy is 0, error percent is 100 and table marks are 0.
            Assert.Equal(new[] { 0m, 100m, 0m }, new[] { none.Accuracy, none.ErrorPercent, none.TableMarks });
        }

        // right words "abcd" and wrong words "wxyz" (5 strokes each) against a passage of "abcd".
        static ExamScore Run(string exam, int right, int wrong, string language = "English", int minutes = 10)
        {
            // Every word has 4 letters plus one stroke, so each right word adds 5 net strokes and
            // each wrong word adds 5 error hits.
            string passage = string.Join(" ", Enumerable.Repeat("abcd", right + wrong));
            string typed = string.Join(" ", Enumerable.Repeat("abcd", right).Concat(Enumerable.Repeat("wxyz", wrong)));
            return ExamScore.Check(passage, typed, minutes, exam, language);
        }

        [Fact]
        public void EachRuleQualifiesAtItsLimits()
        {
            // 2, RRB NTPC: 1500 / 1250 net strokes, errors up to 5 %.
            Assert.True(Run("NTPC New", 300, 15).Qualified);
            // 16 wrong out of 316 words is 5.06 %, just over the limit, while 15 out of 315 is
            // 4.76 %.
            Assert.False(Run("NTPC New", 300, 16).Qualified);
            // 299 right words give 1495 net strokes, five short of 1500.
            Assert.False(Run("NTPC", 299, 0).Qualified);
            // Hindi needs only 1250 net strokes, which is 250 words x 5.
            Assert.True(Run("NTPC Word", 250, 0, "Hindi").Qualified);
            // 7, KVS: 35 / 30 wpm, errors up to 5 %; 3 allows 7 %.
            Assert.True(Run("KVS", 350, 0).Qualified);
            // Hindi needs 30 wpm, and 299 words give only 29.9.
            Assert.False(Run("CRPF HCM", 299, 0, "Hindi").Qualified);
            Assert.False(Run("KVS", 350, 26).Qualified);
            // 26 wrong out of 376 is 6.9 %, which is over the KVS limit of 5 % but within the DRDO
            // limit of 7 %. For VSSR, 27 out of 377 is 7.16 %.
            Assert.True(Run("DRDO", 350, 26).Qualified);
            Assert.False(Run("VSSR", 350, 27).Qualified);
            // 6: CHSL 1750 net strokes and 7 %, CGL 2000 and 20 %.
            Assert.True(Run("SSC CHSL", 350, 0).Qualified);
            Assert.False(Run("SSC CGL", 350, 0).Qualified);
            // 400 right words give 2000 net strokes, and 100 wrong out of 500 is exactly 20 %. So
            // CGL passes, while the CHSL limit of 7 % rejects the same run.
            Assert.True(Run("SSC CGL", 400, 100).Qualified);
            Assert.False(Run("SSC CHSL", 400, 100).Qualified);
            // A qualifying rule stores 1 as its table marks.
            Assert.Equal(1m, Run("KVS", 350, 0).TableMarks);
        }

        [Fact]
        public void MarksRulesAndTheirTableScale()
        {
            // 0: 1200 net strokes in 10 min, DPH 7200, 18 of 50, stored 9 of 25; capped at 50.
            var dph = Run("RSSB LDC", 240, 0);
            Assert.Equal(new[] { 18m, 9m }, new[] { dph.Marks, dph.TableMarks });
            // 5000 words are 25000 net strokes, which is a DPH of 150000 and 375 marks. That is
            // capped at 50 and stored as 25.
            Assert.Equal(25m, Run("Most", 5000, 0).TableMarks);
            // 5: 25 / 40 words for each of 30 right words.
            Assert.Equal(18.75m, Run("Steno", 30, 10).TableMarks);
        }

        [Fact]
        public void MarksCalculteExplainsBothSscHalves()
        {
            // The second argument, 1800, lies between the CHSL limit of 1750 and the CGL limit of
            // 2000 above, so the text must split the two results.
            var m = new MarksCalculte(10, 1800, 0, 1, 6, 0, 0, 0, "English");
            string text = TestUi.Get<Label>(m, "label1").Text;
            Assert.Contains("So you are Qualified in SSC CHSL.", text);
            Assert.Contains("So you are Not-Qualified in SSC CGL.", text);
        }
    }

    /// <summary>
    /// xUnit runs the tests of one collection one at a time, so these do not overlap the other
    /// database tests.
    /// </summary>
    [Collection("sql")]
    public class ExamSaveTests
    {
        /// <summary>
        /// Taking the collection fixture makes xUnit build it before these tests run.
        /// </summary>
        public ExamSaveTests(SqlStandIn sql)
        {
            TestUi.RunFromProgramFolder();
        }

        // Saves an online test for student 4, who has none of these rows, and reads the row back.
        static object SaveAndRead(SSC screen, string sql)
        {
            TestUi.Get<TextBox>(screen, "txt_output").Text = "The quick brown fox jumps over teh lazy dog\r\nnear";
            // Fails if any string gathered during the click mentions "not saved".
            Assert.DoesNotContain(TestUi.CloseDialogs(() => TestUi.Call(screen, "button1_Click", null, EventArgs.Empty)), t => t.Contains("not saved"));
            using (var cn = new SqlConnection(VelvifenContext.CS()))
            {
                cn.Open();
                // StudentId = 4 is appended to every query, so the read finds the row this click
                // wrote.
                return new SqlCommand(sql + " and StudentId = 4", cn).ExecuteScalar();
            }
        }

        [Fact]
        public void OnlineResultsAreSavedWhereAllExamsReadsThem()
        {
            string roll = Settings.Default.OL_RollNumber;
            // Roll number 4 makes the online screens save as student 4, and it is restored in
            // finally.
            Settings.Default.OL_RollNumber = "4";
            try
            {
                const string passage = "The quick brown fox jumps over the lazy dog \nnear the river bank.";
                // For an SSC CHSL exam, the qualification text is saved in the CHSL column of
                // SscResult.
                Assert.Equal("Not Qualified", SaveAndRead(new SSC(passage, "English", "10", "English", 1, 1, 3, "SSC CHSL"), "select CHSL from SscResult where ExamId = 3"));
                // KVS stores its table marks in Result; this unqualified run stores 0.
                Assert.Equal(0, Convert.ToInt32(SaveAndRead(new SSC(passage, "English", "10", "English", 1, 1, 8, "KVS"), "select Marks from Result where ExamId = 8")));
                // 45 net strokes in 10 min: DPH 270, 0.675 of 50, kept as 0.3375 of 25.
                Assert.Equal(0.3375, SaveAndRead(new MostExams(passage, "Hindi", "10", "Hindi", 1, "RSSB LDC", 1, 5), "select Marks from Result where ExamId = 5"));
            }
            finally { Settings.Default.OL_RollNumber = roll; }
        }
    }
}
