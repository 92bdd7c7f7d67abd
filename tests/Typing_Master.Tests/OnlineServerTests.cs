/*
 * Runs Home's update check and Login's account creation against the sql collection's database. The
 * update check must report up to date for the shipped Version setting and offer an update once
 * Version is 5.1. The account test creates a registration through Login's timer, then reads the
 * row back by the roll number that Settings now holds.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Typing_Master.Properties;
using Typing_Master.Velvifen_Live;
using Xunit;

namespace Typing_Master.Tests
{
    [Collection("sql")]
    public class OnlineServerTests
    {
        public OnlineServerTests(SqlStandIn sql) { }

        [Fact]
        public void CheckUpdateAnswersUpToDateForTheShippedVersionAndOffersTheUpdateOtherwise()
        {
            var home = new Home(0, 0, 0);
            Assert.Contains("Your software is up-to-date.", TestUi.CloseDialogs(() => home.CheckUpdate()));
            string version = Settings.Default.Version;
            Settings.Default.Version = "5.1";
            try { Assert.Contains("New Update Available. Do you want to update it?", TestUi.CloseDialogs(() => home.CheckUpdate())); }
            finally { Settings.Default.Version = version; }
        }

        [Fact]
        public void CreatingAnAccountInsertsARegistrationAndKeepsItsNewId()
        {
            // Creating an account replaces the roll number and user name, so both are kept here,
            // then written back and persisted with Save.
            string roll = Settings.Default.OL_RollNumber, name = Settings.Default.OL_UserName;
            try
            {
                var login = new Login(1, 0);
                TestUi.Get<TextBox>(login, "txt_userName").Text = "Meera Joshi";
                TestUi.Call(login, "timer2_Tick", null, EventArgs.Empty);

                int id = int.Parse(Settings.Default.OL_RollNumber);
                Assert.True(id > 4, "a new id after the sample accounts");
                // button2 reading "Login" shows the form has moved on from creating an account to
                // signing in.
                Assert.Equal("Login", TestUi.Get<Button>(login, "button2").Text);
                using (var cn = new SqlConnection(VelvifenContext.CS()))
                {
                    var cmd = new SqlCommand("select UserName from Registration where id = @id", cn);
                    cmd.Parameters.AddWithValue("@id", id);
                    cn.Open();
                    Assert.Equal("Meera Joshi", cmd.ExecuteScalar());
                }
            }
            finally
            {
                Settings.Default.OL_RollNumber = roll;
                Settings.Default.OL_UserName = name;
                Settings.Default.Save();
            }
        }
    }
}
