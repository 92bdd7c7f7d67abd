/*
 * Tests the online flow against the sql collection's database: Login's account creation, AllExams'
 * daily list, its trial limits and blank-content sizers, and the Rank and Rank2 tables. Each test
 * gets its own AppData folder under the temp path, because the account count comes from folders in
 * it. Dispose deletes that folder and restores AppData, the roll number and the user name. Roll
 * numbers 1 to 4 pick sample students whose rows the checks expect, and rows that a test inserts
 * are deleted in finally.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Typing_Master.Properties;
using Typing_Master.Velvifen_Live;
using Xunit;

namespace Typing_Master.Tests
{
    [Collection("sql")]
    public class OnlineTests : IDisposable
    {
        /// <summary>
        /// These are read when xUnit builds the instance, before the test changes them, so Dispose
        /// can restore them.
        /// </summary>
        readonly string roll = Settings.Default.OL_RollNumber, name = Settings.Default.OL_UserName;
        readonly string appData = Environment.GetEnvironmentVariable("AppData");

        public OnlineTests(SqlStandIn sql)
        {
            // Login.CreateFolder and AllExams.CheckFolder count accounts in %AppData%/Ms Word.
            Environment.SetEnvironmentVariable("AppData", Path.Combine(Path.GetTempPath(), "online-" + Guid.NewGuid().ToString("N")));
        }

        public void Dispose()
        {
            string dir = Environment.GetEnvironmentVariable("AppData");
            // The delete is recursive because tests create account subfolders inside this folder.
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Environment.SetEnvironmentVariable("AppData", appData);
            Settings.Default.OL_RollNumber = roll;
            Settings.Default.OL_UserName = name;
            // Save persists the restored values, since creating an account may have saved the test
            // ones.
            Settings.Default.Save();
        }

        static void Sql(string qury)
        {
            using (var cn = new SqlConnection(VelvifenContext.CS()))
            {
                cn.Open();
                new SqlCommand(qury, cn).ExecuteNonQuery();
            }
        }

        static string[] Column(DataGridView grid, string column)
        {
            // Convert.ToString turns a null cell into "", so the comparisons see an empty string.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        [Fact]
        public void ATrialCopyCreatesAnAccountFromTheCreateButtonAndCountsIt()
        {
            // An empty roll number makes this copy one without an account.
            Settings.Default.OL_RollNumber = "";
            var login = new Login(0, 0);
            TestUi.Call(login, "MainLoad");
            TestUi.Get<TextBox>(login, "txt_userName").Text = "Kiran Rao";
            TestUi.Call(login, "BtnClick");
            TestUi.Call(login, "timer2_Tick", null, EventArgs.Empty);

            Assert.Equal("Login", TestUi.Get<Button>(login, "button2").Text);
            Assert.True(int.Parse(Settings.Default.OL_RollNumber) > 4);
            // CheckFolder must count one account folder, the one this test made under the temp
            // AppData.
            Assert.Equal(1, new AllExams(0, 0, "HC LDC").CheckFolder());
        }

        [Fact]
        public void AllExamsListsTheDaysExamsWithTheirActionsAndStepsBackADay()
        {
            Settings.Default.OL_RollNumber = "1";
            var exams = new AllExams(1, 0, "HC LDC");
            var grid = TestUi.Get<DataGridView>(exams, "dataGridView1");
            exams.MainLoad();
            // Student 1 sees exams 1, 2 and 11. Exam 1 already has a result, so it shows marks of
            // 43 and a rank action.
            Assert.Equal(new[] { "1", "2", "11" }, Column(grid, "id"));
            Assert.Equal(new[] { "Your Rank", "Start Test", "Start Soon" }, Column(grid, "Exam"));
            Assert.Equal("43", Column(grid, "Marks")[0]);

            // timer2_Tick moves the list back one day, and that day holds only exam 12.
            TestUi.Call(exams, "timer2_Tick", null, EventArgs.Empty);
            Assert.Equal(new[] { "12" }, Column(grid, "id"));
            Assert.Equal(new[] { "See Result" }, Column(grid, "Exam"));
        }

        // A trial copy with no account yet (an empty roll number) still sees the day's exams, and
        // a blank colour setting leaves the form its own colour.
        [Fact]
        public void AllExamsListsTheDaysExamsForATrialCopyWithoutAnAccount()
        {
            Settings.Default.OL_RollNumber = "";
            string colour = Settings.Default.colorName;
            Settings.Default.colorName = "";
            try
            {
                using (var exams = new AllExams(0, 0, "HC LDC"))
                {
                    TestUi.Call(exams, "AllExams_Load", null, EventArgs.Empty);
                    // MainLoad must show no dialog for a copy with no account.
                    Assert.Empty(TestUi.CloseDialogs(() => exams.MainLoad()));
                    var grid = TestUi.Get<DataGridView>(exams, "dataGridView1");
                    Assert.Equal(new[] { "1", "2", "11" }, Column(grid, "id"));
                    Assert.Equal(new[] { "Start Test", "Start Test", "Start Soon" }, Column(grid, "Exam"));
                }
            }
            finally { Settings.Default.colorName = colour; }
        }

        // Blank exam content can't grow by doubling to the exam's length: it comes back empty.
        [Fact]
        public void AllExamsSizersGiveBlankContentBackEmpty()
        {
            var exams = new AllExams(1, 0, "HC LDC");
            Assert.Equal("", exams.SetSizeForRPSC(" ", 400, "Hindi", "Line"));
            Assert.Equal("", exams.SetSizeForTA("\r\n", 10, "English", "Paragraph"));
            Assert.Equal("", exams.SetSizeOfContent(" \n ", 10, 300));
            Assert.Equal("", exams.SetSizeForSsc(" ", 1890));
        }

        // The server-change check runs at every Login load and button: each run gives its
        // connection back, so more runs than the pool holds leave the server reachable.
        [Fact]
        public void TheServerChangeCheckGivesItsConnectionBack()
        {
            var login = new Login(1, 0);
            // 100 runs match ADO.NET's default pool size of 100. If each run kept its connection,
            // the Sql call would time out waiting for one.
            for (int i = 0; i < 100; i++) login.ChechServerChange();
            Sql("select 1");
        }

        [Fact]
        public void RanksGoBestFirstAndEqualResultsShareARank()
        {
            Settings.Default.OL_RollNumber = "3";
            var rank = new Rank(12);
            TestUi.Call(rank, "Rank_Load", null, EventArgs.Empty);
            var grid = TestUi.Get<DataGridView>(rank, "dataGridView1");
            // Students who tie share a rank, and the next rank skips past them, so two at 2 are
            // followed by 4.
            Assert.Equal(new[] { "1", "2", "2", "4" }, Column(grid, "RankNo"));
            Assert.Equal(new[] { "1", "4" }, new[] { Column(grid, "RollNo")[0], Column(grid, "RollNo")[3] });
            Assert.Equal("Your Rank: 2 of 4", TestUi.Get<Label>(rank, "lbl_YourRank").Text);

            // SSC: a faster "Not Qualified" still comes after the qualified.
            Sql("insert into SscResult values(13, 3, 'Not Qualified', 'Not Qualified', 8, 2000, 1900, 45, 47)");
            // The inserted row is removed in finally, so exam 13's results stay as other tests
            // expect.
            try
            {
                var rank2 = new Rank2(13);
                TestUi.Call(rank2, "Rank2_Load", null, EventArgs.Empty);
                grid = TestUi.Get<DataGridView>(rank2, "dataGridView1");
                // The two qualified students share rank 1, and student 3's unqualified row, though
                // faster, ranks 3.
                Assert.Equal(new[] { "1", "1", "3", "4" }, Column(grid, "RankNo"));
                Assert.Equal(new[] { "3", "4" }, Column(grid, "RollNo").Skip(2));
                Assert.Equal("Your Rank: 3 of 4", TestUi.Get<Label>(rank2, "lbl_YourRank").Text);
            }
            finally { Sql("delete from SscResult where ExamId = 13 and StudentId = 3"); }
        }

        [Fact]
        public void ATrialCopyCannotStartATestAfterThreeAccountsOrTrialDaysTests()
        {
            Settings.Default.OL_RollNumber = "4";
            var exams = new AllExams(0, 0, "HC LDC");
            var grid = TestUi.Get<DataGridView>(exams, "dataGridView1");
            exams.MainLoad();
            // The click targets the Exam cell of row 1, which must read "Start Test".
            var click = new DataGridViewCellEventArgs(grid.Columns["Exam"].Index, 1);
            Assert.Equal("Start Test", grid.Rows[1].Cells["Exam"].Value);
            Assert.True(exams.TrialPermission());

            string dir = Environment.ExpandEnvironmentVariables("%AppData%/Ms Word");
            // Three account folders reach the limit on accounts for a trial copy.
            for (int i = 1; i <= 3; i++) Directory.CreateDirectory(dir + "/" + i);
            Assert.Contains("You have Created Max Number of Accounts.", TestUi.CloseDialogs(() => TestUi.Call(exams, "dataGridView1_CellClick", grid, click)));

            // Student 4 has two tests; the server's TrialDays is 3.
            Sql("insert into Result values(11, 4, 30, 32, 90, 15, '')");
            try
            {
                // The inserted result gives student 4 a third test, which reaches TrialDays.
                Assert.False(exams.TrialPermission());
                Assert.Contains("You have completed your trial test limit.", TestUi.CloseDialogs(() => TestUi.Call(exams, "dataGridView1_CellClick", grid, click)));
            }
            finally { Sql("delete from Result where ExamId = 11 and StudentId = 4"); }
        }
    }
}
