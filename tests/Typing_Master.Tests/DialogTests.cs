using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Typing_Master.Properties;
using Xunit;

namespace Typing_Master.Tests
{
    public class DialogTests
    {
        [Fact]
        public void KeyRefusesEmptyAndMadeUpKeysAndKeepsTheSettings()
        {
            var s = Settings.Default;
            string key = s.YourKey, date = s.ActivationDate, digits = s.LastDigits, steno = s.StenoKey;
            s.YourKey = "11111-22222-33333-44444";
            try
            {
                // Typing and steno mode: the machine id Alt+F10 (CPUID) shows.
                foreach (int mode in new[] { 1, 2 })
                {
                    var k = new Key(mode, 1);
                    Assert.Equal(new FunnyGame().LoadGame(0), TestUi.Get<TextBox>(k, "txt_CompId").Text);
                    var box = TestUi.Get<TextBox>(k, "txt_Key");

                    box.Text = "";
                    Assert.Contains("Please enter the activation key.", TestUi.CloseDialogs(() => TestUi.Call(k, "btn_Activate_Click", null, EventArgs.Empty)));
                    box.Text = "12345-67890-12345-67890";
                    Assert.Contains("Invalid activation key.", TestUi.CloseDialogs(() => TestUi.Call(k, "btn_Activate_Click", null, EventArgs.Empty)));

                    Assert.Equal("11111-22222-33333-44444", s.YourKey);
                    Assert.Equal(steno, s.StenoKey);
                    Assert.Equal(date, s.ActivationDate);
                    Assert.Equal(digits, s.LastDigits);
                }
            }
            finally
            {
                s.YourKey = key;
            }
        }

        /// <summary>No valid key can be had: a trial copy with a made-up key sees it refused.</summary>
        [Fact]
        public void AfterActivationShowsATrialCopyAsNotActivated()
        {
            var s = Settings.Default;
            string key = s.YourKey;
            try
            {
                s.YourKey = "12345-67890-12345-67890";
                var aa = new AfterActivation(2, 0, 1);
                Assert.Equal("Not activated.", TestUi.Get<Label>(aa, "label1").Text);
            }
            finally
            {
                s.YourKey = key;
            }
        }

        [Fact]
        public void ProfileSavesWhatHomeShows()
        {
            var s = Settings.Default;
            string name = s.StudentName, roll = s.RollNumber, img = s.StudentImage;
            string file = Path.Combine(Path.GetTempPath(), "dialogs-student.png");
            using (var b = new Bitmap(20, 20)) b.Save(file);
            try
            {
                var p = new Profile();
                TestUi.Get<TextBox>(p, "txt_Name").Text = "Asha Verma";
                TestUi.Get<TextBox>(p, "txt_RollNo").Text = "4521";
                TestUi.Set(p, "StudentImage", file);
                TestUi.Call(p, "btn_Save_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "Asha Verma", "4521", file }, new[] { s.StudentName, s.RollNumber, s.StudentImage });

                var home = new Home(1, 0, 0);
                TestUi.Call(home, "button4_Click_1", null, EventArgs.Empty);
                Assert.Equal("Asha Verma", TestUi.Get<Label>(home, "lbl_Student_Name").Text);
                Assert.Equal("4521", TestUi.Get<Label>(home, "lbl_Roll_Number").Text);
                Assert.NotNull(TestUi.Get<PictureBox>(home, "pic_student").Image);
            }
            finally
            {
                s.StudentName = name;
                s.RollNumber = roll;
                s.StudentImage = img;
                s.Save();
            }
        }

        [Fact]
        public void ExcelListMarksFormulasAndAsksForEmptyOnes()
        {
            var ex = new ExcelList(0);
            TestUi.Get<ListBox>(ex, "listBox1").SelectedIndex = 2; // H3: PRODUCT and COUNT
            var f1 = TestUi.Get<TextBox>(ex, "txt_f1");
            var f2 = TestUi.Get<TextBox>(ex, "txt_f2");
            Assert.Equal("Multipication:", TestUi.Get<Label>(ex, "lbl_f1").Text);

            f1.Text = "= product( d1:d20 )";
            f2.Text = "";
            Assert.Contains("Please type both formulas.", TestUi.CloseDialogs(() => TestUi.Call(ex, "btn_Check_Click", null, EventArgs.Empty)));

            f2.Text = "=SUM(D1:D20)";
            TestUi.Call(ex, "btn_Check_Click", null, EventArgs.Empty);
            Assert.Equal("Right", TestUi.Get<Label>(ex, "lbl_r1").Text);
            Assert.Equal("Wrong", TestUi.Get<Label>(ex, "lbl_r2").Text);

            var grid = TestUi.Get<DataGridView>(ex, "dataGridView1");
            Assert.Equal(Color.Yellow, grid.Rows[2].Cells["H"].Style.BackColor);
            Assert.NotNull(grid.Rows[19].Cells["D"].Value);
        }
    }
}
