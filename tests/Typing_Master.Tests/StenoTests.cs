using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Typing_Master.Properties;
using Typing_Master.Velvifen_Live;
using Xunit;

namespace Typing_Master.Tests
{
    [Collection("sql")]
    public class StenoTests
    {
        /// <summary>
        /// xUnit makes a new instance per test, so RunFromProgramFolder runs before every test. The
        /// SqlStandIn parameter ties the tests to the running server.
        /// </summary>
        public StenoTests(SqlStandIn sql) { TestUi.RunFromProgramFolder(); }

        // The winmm stand-in the program plays through: the test asks it where the dictation is.
        [DllImport("winmm.dll")]
        static extern int mciSendString(string command, StringBuilder buffer, int bufferSize, IntPtr hwndCallback);

        static int Position()
        {
            var b = new StringBuilder(32);
            Assert.Equal(0, mciSendString("status steno position", b, b.Capacity, IntPtr.Zero));
            return int.Parse(b.ToString());
        }

        /// <summary>
        /// Pumps messages so forms and timers on this thread keep running. It gives up after 30 s,
        /// and the final assert rechecks the condition so a timeout fails the test.
        /// </summary>
        static void WaitFor(Func<bool> done)
        {
            var clock = Stopwatch.StartNew();
            while (!done() && clock.Elapsed.TotalSeconds < 30)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done(), "timed out");
        }

        [Fact]
        public void TheStartButtonPlays90wOnAn80wDictationAtRate1125()
        {
            var home = new Home(2, 0, 0);
            home.Show();
            // Waits until Home's AfterLoad field reaches 1, closing any dialogs shown during
            // loading.
            TestUi.CloseDialogs(() => WaitFor(() => TestUi.Get<int>(home, "AfterLoad") == 1));
            string count = Settings.Default.StenoTestCount;
            double rate = 0;
            try
            {
                TestUi.Get<RadioButton>(home, "rb_English").PerformClick();
                TestUi.Get<ListBox>(home, "listBox1").SelectedItem = "Ex-2_80w.txt";
                TestUi.Get<RadioButton>(home, "rb_right").Checked = true;
                // The handler only runs while messages are pumped during button2_Click, on this
                // thread. It does nothing until a MostExams form is open, then stops itself so it
                // samples only once.
                var timer = new System.Windows.Forms.Timer { Interval = 500 };
                timer.Tick += (s, e) =>
                {
                    Form exam = Application.OpenForms.OfType<MostExams>().FirstOrDefault();
                    if (exam == null) return;
                    timer.Stop();
                    var clock = Stopwatch.StartNew();
                    int from = Position();
                    Thread.Sleep(400);
                    rate = (Position() - from) / clock.Elapsed.TotalMilliseconds;
                    exam.Close();
                };
                timer.Start();
                TestUi.Call(home, "button2_Click", null, EventArgs.Empty);
                timer.Dispose();
            }
            finally
            {
                Settings.Default.StenoTestCount = count;
                Settings.Default.Save();
                home.Dispose();
            }
            Assert.InRange(rate, 1.1, 1.15);
        }

        [Fact]
        public void TheTranscriptionTypedAfterTheDictationGetsMarksPerRightWord()
        {
            // A dictation of half a second (a wav, as the browse path allows), so typing opens soon.
            string wav = Path.Combine(Path.GetTempPath(), "steno-test.wav");
            // At 8000 one-byte samples per second, 4000 bytes of silence last half a second.
            byte[] data = new byte[4000];
            using (var w = new BinaryWriter(File.Create(wav)))
            {
                // The RIFF size counts everything after its own 8 bytes: 36 header bytes plus the
                // data.
                w.Write(Encoding.ASCII.GetBytes("RIFF")); w.Write(36 + data.Length); w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
                // fmt chunk: size 16, PCM (1), mono (1), 8000 Hz, 8000 bytes/s (8000 × 1 channel ×
                // 1 byte), block align 1, 8 bits.
                w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(8000); w.Write((short)1); w.Write((short)8);
                w.Write(Encoding.ASCII.GetBytes("data")); w.Write(data.Length); w.Write(data);
            }
            var exam = new MostExams("The court has heard both parties and will give its order on Monday.", "English", "1", "English", 1, "Steno", 0, 0, 2, wav, "Ex-1_70w", 1, "False");
            var typing = TestUi.Get<TextBox>(exam, "txt_output");
            exam.Show();
            Assert.True(typing.ReadOnly, "no typing while the dictation plays");
            WaitFor(() => !typing.ReadOnly);
            typing.Text = "The court heard both parties and will give an order";
            // Closes any dialog Submit shows, so the modal call returns.
            TestUi.CloseDialogs(() => TestUi.Call(exam, "Submit"));
            exam.Close();
            File.Delete(wav);
            // 9 of the passage's 13 words are right: 25 / 13 x 9.
            Assert.Contains("Marks : 17.31 / 25", TestUi.Get<Label>(exam, "lbl_FinalResult").Text);
        }

        [Fact]
        public void DownloadedDictationsAreKeptAndFoundByTheOnlineTestAndAFailedOneLeavesNoFile()
        {
            string root = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).Parent.Parent.Parent.Parent.Parent.FullName;
            string served = Path.Combine(root, "tests", "data", "dictations");
            int port = TestUi.FreePort();
            // Serves tests/data/dictations on loopback only. stderr is redirected to keep the
            // server's request log out of test output.
            var server = Process.Start(new ProcessStartInfo("python3", "-m http.server " + port + " --bind 127.0.0.1 --directory \"" + served + "\"") { UseShellExecute = false, RedirectStandardError = true });
            WaitFor(() => { try { using (new TcpClient("127.0.0.1", port)) return true; } catch (SocketException) { return false; } });
            // The dialog's and AllExams' English Online folder, below the working folder on Mono.
            string url = Settings.Default.url, roll = Settings.Default.OL_RollNumber, folder = "C:/Velvifen Typing Software/Audio/Steno English/Online/";
            var home = new Home(2, 0, 0);
            try
            {
                Settings.Default.url = "http://127.0.0.1:" + port + "/";
                home.Show();
                Directory.CreateDirectory(folder);
                File.WriteAllText(folder + "Ex-2_100w.txt", "the dictation as downloaded before");

                var dd = new DownloadDictations("English", 1, 1);
                var list = TestUi.Get<CheckedListBox>(dd, "clb_dictations");
                Assert.Contains("Ex-2_100w", list.Items.Cast<string>());
                list.SetItemChecked(list.Items.IndexOf("Ex-2_100w"), true);
                dd.Show();
                var shown = TestUi.CloseDialogs(() => { TestUi.Call(dd, "btn_download_Click", null, EventArgs.Empty); WaitFor(() => dd.IsDisposed); });

                Assert.Equal(new[] { "Download Completed" }, shown);
                Assert.Equal("the dictation as downloaded before", File.ReadAllText(folder + "Ex-2_100w.txt"));
                Assert.Equal(File.ReadAllBytes(Path.Combine(served, "Ex-2_100w.mp3")), File.ReadAllBytes(folder + "Ex-2_100w.mp3"));

                // Online Test > Steno > Start Test on exam 7 (Ex-2_100w) by a trial copy's new student:
                // the dictation is found, and the steno screen opens unless it is downloaded again.
                Settings.Default.OL_RollNumber = "5";
                using (var exams = new AllExams(0, 0, "Steno"))
                {
                    exams.MainLoad();
                    var grid = TestUi.Get<DataGridView>(exams, "dataGridView1");
                    // Row 1 of the grid's Exam column.
                    var click = new DataGridViewCellEventArgs(grid.Columns["Exam"].Index, 1);
                    // timer4_Tick is called directly, not left to its timer. The list holds the
                    // message box's text and then the opened form's title.
                    shown = TestUi.CloseDialogs(() => { TestUi.Call(exams, "dataGridView1_CellClick", grid, click); TestUi.Call(exams, "timer4_Tick", null, EventArgs.Empty); });
                }
                Assert.Equal(new[] { "This dictation already download in your system, Do you want to Re-Download it?", "Steno: Online Test-Ex-2_100w" }, shown);

                // A download that fails leaves no empty file for Home to list.
                Settings.Default.url = "http://127.0.0.1:" + TestUi.FreePort() + "/";
                dd = new DownloadDictations("English", 1, 1);
                list = TestUi.Get<CheckedListBox>(dd, "clb_dictations");
                list.SetItemChecked(list.Items.IndexOf("Ex-3_90w"), true);
                dd.Show();
                shown = TestUi.CloseDialogs(() => { TestUi.Call(dd, "btn_download_Click", null, EventArgs.Empty); WaitFor(() => dd.IsDisposed); });
                Assert.Equal(new[] { "Download Faild. Please Try Again." + Environment.NewLine + "Ex-3_90w.txt" }, shown);
                Assert.False(File.Exists(folder + "Ex-3_90w.txt"));
            }
            finally
            {
                // Kills the HTTP server, saves the restored settings and removes the Online folder
                // with its files, even when an assert fails.
                server.Kill();
                Settings.Default.url = url;
                Settings.Default.OL_RollNumber = roll;
                Settings.Default.Save();
                home.Dispose();
                Directory.Delete(folder, true);
            }
        }
    }
}
