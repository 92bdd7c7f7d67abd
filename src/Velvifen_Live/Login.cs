/*
 * Runs a login window for an online test account that is stored in a SQL Server database, with the
 * roll number and user name cached in application settings. On load it checks connectivity, and a
 * timer tick then runs MainLoad, which either fills the form from the stored roll number or
 * switches it into account-creation mode. The Login button does not query directly: it disables
 * the buttons and starts a timer whose tick calls BtnClick. BtnClick branches on the button's
 * current caption to log in, rename, verify an OTP, or start account creation on a further timer.
 * Button captions and control visibility are the shared state that picks each branch, and settings
 * saved by one step are read back by the next.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using System.Data.SqlClient;
using System.IO;
using System.Globalization;

namespace Typing_Master.Velvifen_Live
{
    public class Login : Form
    {
        /// <summary>
        /// Mode flag from the caller. A value of 1 reveals the Old User option in registration
        /// mode, any other value makes account creation also create a numbered folder, and the
        /// value is passed on to SelectExam.
        /// </summary>
        private int _Activate;
        /// <summary>
        /// Stored only to be passed to SelectExam after a successful login.
        /// </summary>
        private int _method;
        /// <summary>
        /// When 1, the form closes after a new account is created, following a one-time
        /// confirmation message.
        /// </summary>
        private int _FromDownloadDictation;
        /// <summary>
        /// Limits the ping-failure message in CheckNet to the first exception per form instance.
        /// </summary>
        private int _netMsgCount;
        /// <summary>
        /// Limits MainLoad's server-error message to once. button2_Click resets it to 0 on each
        /// press.
        /// </summary>
        private int _serverMsgCount;
        /// <summary>
        /// Limits the unknown-roll-number message in MainLoad to once per form instance.
        /// </summary>
        private int count;
        private int errc;
        /// <summary>
        /// Ensures the account-created message in timer2_Tick is shown at most once.
        /// </summary>
        private int _msgCount;

        /// <summary>
        /// Windows Internet API call that reports whether the machine has a network connection. The
        /// out value receives connection flags, which this class ignores.
        /// </summary>
        [DllImport("wininet.dll")]
        private static extern bool InternetGetConnectedState(out int Description, int ReservedValue);

        /// <summary>
        /// Standard designer disposal. Disposing the container also disposes the three timers
        /// created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_userName = new System.Windows.Forms.TextBox();
            this.txt_rollno = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btn_OldUser = new System.Windows.Forms.Button();
            this.txt_OTP = new System.Windows.Forms.TextBox();
            this.lbl_OTP = new System.Windows.Forms.Label();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbl_loading = new System.Windows.Forms.Label();
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(62, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Your Name";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // txt_userName
            // 
            this.txt_userName.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_userName.Location = new System.Drawing.Point(161, 48);
            this.txt_userName.MaxLength = 25;
            this.txt_userName.Name = "txt_userName";
            this.txt_userName.ReadOnly = true;
            this.txt_userName.Size = new System.Drawing.Size(207, 30);
            this.txt_userName.TabIndex = 1;
            // 
            // txt_rollno
            // 
            this.txt_rollno.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_rollno.Location = new System.Drawing.Point(161, 108);
            this.txt_rollno.Name = "txt_rollno";
            this.txt_rollno.ReadOnly = true;
            this.txt_rollno.Size = new System.Drawing.Size(207, 30);
            this.txt_rollno.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(62, 110);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 18);
            this.label2.TabIndex = 2;
            this.label2.Text = "Roll No.";
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.LightSlateGray;
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(161, 158);
            this.button2.Margin = new System.Windows.Forms.Padding(4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(147, 37);
            this.button2.TabIndex = 1;
            this.button2.Text = "Login";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(226, 15);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(142, 27);
            this.button1.TabIndex = 12;
            this.button1.Text = "Edit Your Name";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btn_OldUser
            // 
            this.btn_OldUser.Location = new System.Drawing.Point(0, 38);
            this.btn_OldUser.Name = "btn_OldUser";
            this.btn_OldUser.Size = new System.Drawing.Size(81, 27);
            this.btn_OldUser.TabIndex = 30;
            this.btn_OldUser.Text = "Old User";
            this.btn_OldUser.UseVisualStyleBackColor = true;
            this.btn_OldUser.Visible = false;
            this.btn_OldUser.Click += new System.EventHandler(this.btn_OldUser_Click);
            // 
            // txt_OTP
            // 
            this.txt_OTP.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_OTP.Location = new System.Drawing.Point(161, 79);
            this.txt_OTP.MaxLength = 15;
            this.txt_OTP.Name = "txt_OTP";
            this.txt_OTP.Size = new System.Drawing.Size(207, 30);
            this.txt_OTP.TabIndex = 32;
            this.txt_OTP.Visible = false;
            // 
            // lbl_OTP
            // 
            this.lbl_OTP.AutoSize = true;
            this.lbl_OTP.Location = new System.Drawing.Point(62, 81);
            this.lbl_OTP.Name = "lbl_OTP";
            this.lbl_OTP.Size = new System.Drawing.Size(39, 18);
            this.lbl_OTP.TabIndex = 31;
            this.lbl_OTP.Text = "OTP";
            this.lbl_OTP.Visible = false;
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txt_OTP);
            this.panel1.Controls.Add(this.txt_userName);
            this.panel1.Controls.Add(this.lbl_OTP);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txt_rollno);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 71);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(430, 241);
            this.panel1.TabIndex = 33;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(201)))), ((int)(((byte)(14)))));
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(430, 35);
            this.label3.TabIndex = 35;
            this.label3.Text = "Online Test Login";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(201)))), ((int)(((byte)(14)))));
            this.label5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label5.Location = new System.Drawing.Point(0, 312);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(430, 35);
            this.label5.TabIndex = 29;
            this.label5.Text = "Velvifen Typing Software. Call 5550100001, 5550100002";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_loading
            // 
            this.lbl_loading.AutoSize = true;
            this.lbl_loading.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_loading.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lbl_loading.Location = new System.Drawing.Point(117, 41);
            this.lbl_loading.Name = "lbl_loading";
            this.lbl_loading.Size = new System.Drawing.Size(169, 37);
            this.lbl_loading.TabIndex = 34;
            this.lbl_loading.Text = "Loading...";
            // 
            // timer3
            // 
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // Login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(430, 347);
            this.Controls.Add(this.lbl_loading);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btn_OldUser);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label5);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.Load += new System.EventHandler(this.Login_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_userName;
        private System.Windows.Forms.TextBox txt_rollno;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// timer1 runs MainLoad once after load, timer2 inserts a new account, and timer3 runs
        /// BtnClick. None sets Interval, so each first tick comes after the default 100 ms.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button btn_OldUser;
        private System.Windows.Forms.TextBox txt_OTP;
        private System.Windows.Forms.Label lbl_OTP;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbl_loading;
        private System.Windows.Forms.Timer timer3;

        /// <summary>
        /// Only stores the caller's flags. The form does no network work until Load fires.
        /// </summary>
        public Login(int Activ, int method, int FromDownloadDictation = 0)
        {
            InitializeComponent();
            _Activate = Activ;
            _method = method;
            _FromDownloadDictation = FromDownloadDictation;
        }

        /// <summary>
        /// Returns whether the network is usable, using the strategy chosen by the
        /// CheckInternetMethod setting: 1 uses the Windows API, 2 pings a fixed host, and any other
        /// number skips the check and returns true.
        /// </summary>
        public Boolean CheckNet()
        {
            int checkMethod = Convert.ToInt32(Typing_Master.Properties.Settings.Default.CheckInternetMethod);
            if (checkMethod == 1)
            {
                int Desc;
                // On failure this branch stops every timer, warns the user and closes the form
                // before returning. Callers that see false must not keep using the form.
                if (InternetGetConnectedState(out Desc, 0) == false)
                {
                    timer1.Stop();
                    timer2.Stop(); timer3.Stop();
                    MessageBox.Show("Check You Internet Connection.");
                    this.Close();
                }
                // Queries the state a second time rather than reusing the first result, so the
                // value returned is whatever the API reports now.
                return InternetGetConnectedState(out Desc, 0);
            }
            else if (checkMethod == 2)
            {
                try
                {
                    Ping myPing = new Ping();
                    String host = "google.com";
                    byte[] buffer = new byte[32];
                    int timeout = 1000;
                    PingOptions pingOptions = new PingOptions();
                    // Sends one 32-byte echo with a 1000 ms timeout. A reply that is not Success
                    // returns false silently; only an exception, such as an unresolvable host,
                    // produces the message.
                    PingReply reply = myPing.Send(host, timeout, buffer, pingOptions);
                    return (reply.Status == IPStatus.Success);
                }
                catch (Exception)
                {
                    if (_netMsgCount == 0)
                    {
                        _netMsgCount++;
                        MessageBox.Show("Check You Internet Connection.");
                        return false;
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
        /// Shows the version from settings in the caption and hides the input panel until MainLoad
        /// has run.
        /// </summary>
        private void Login_Load(object sender, EventArgs e)
        {
            this.Text = "Velvifen Typing Software: V:" + Typing_Master.Properties.Settings.Default.Version;

            panel1.Visible = false;

            // Drops cached culture data so that later formatting uses the current system regional
            // settings.
            CultureInfo.CurrentCulture.ClearCachedData();

            if (CheckNet() == true)
            {
                lbl_loading.Visible = true;
                // Deferring MainLoad to a timer tick lets Load return, so the loading label can
                // paint before the blocking database work starts.
                timer1.Start();
            }
        }

        /// <summary>
        /// Fills the form after load. An empty stored roll number switches to registration mode;
        /// otherwise the user name is fetched for that roll number. Any exception is swallowed
        /// after an optional one-time message.
        /// </summary>
        public void MainLoad()
        {
            try
            {
                if (CheckNet() == true)
                {
                    // Checks for a server change before building the connection string for this
                    // method's own query.
                    ChechServerChange();
                    string CS = VelvifenContext.CS();
                    string YourKey = Typing_Master.Properties.Settings.Default.YourKey;

                    string Rno = Typing_Master.Properties.Settings.Default.OL_RollNumber;

                    // Registration mode: the name becomes editable, the roll number and rename
                    // button are hidden, and button2's caption no longer equals "Login", "Change"
                    // or contains "OTP", so BtnClick takes its create-account branch.
                    if (Rno == null || Rno == string.Empty)
                    {
                        if (_Activate == 1)
                        {
                            btn_OldUser.Visible = true;
                        }
                        txt_userName.ReadOnly = false;
                        label2.Visible = false;
                        txt_rollno.Visible = false;
                        button2.Text = "Creatr Ac.";
                        button1.Visible = false;
                    }
                    else
                    {
                        btn_OldUser.Visible = false;
                        txt_userName.ReadOnly = true;
                        txt_rollno.Text = Rno;
                        txt_rollno.Visible = true;
                        button1.Visible = true;

                        // Loads the name for the stored roll number. If no row matches, the name
                        // box keeps its previous text and a contact message appears once.
                        SqlConnection cn = new SqlConnection(CS);
                        String qry = "select * from Registration where id = @id";
                        SqlCommand Exec_Cmd = new SqlCommand(qry, cn);
                        Exec_Cmd.Parameters.AddWithValue("@id", Rno);
                        cn.Open();
                        SqlDataReader Rd = Exec_Cmd.ExecuteReader();
                        if (Rd.Read())
                        {
                            txt_userName.Text = Rd["UserName"].ToString();
                        }
                        else
                        {
                            if (count == 0)
                            {
                                count++;
                                MessageBox.Show("Please contact to 5550100001");
                            }
                        }
                        cn.Close();
                    }
                    button2.Focus();
                }
                else
                {
                    timer1.Stop();
                    timer2.Stop(); timer3.Stop();
                    this.Close();
                }
            }
            catch (Exception)
            {
                // The message is shown only while the network still checks as up, so a
                // connectivity failure is reported by CheckNet instead of this server-error text.
                if (CheckNet() == true && _serverMsgCount == 0)
                {
                    timer1.Stop();
                    timer2.Stop(); timer3.Stop();
                    MessageBox.Show("Your Internet Speed is Slow or Server Down or Antivirus of your PC not allow this, Check these things or Disable your Antivirus and Try again.", "Login");
                    _serverMsgCount++;
                }
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Runs the action chosen by button2's caption. "Login" checks activation, "Change"
        /// renames, a caption containing "OTP" links an existing account, and anything else starts
        /// account creation. Every exception is swallowed, and the buttons are re-enabled in the
        /// outer catch.
        /// </summary>
        public void BtnClick()
        {
            try
            {
                if (CheckNet() == true)
                {

                    string CS = VelvifenContext.CS();
                    string YourKey = Typing_Master.Properties.Settings.Default.YourKey;
                    string Rno = Typing_Master.Properties.Settings.Default.OL_RollNumber;



                    timer3.Stop();
                    if (button2.Text == "Login")
                    {
                        // Column 0 is Activate and column 1 is MachineKey. If no row matches the
                        // roll number, nothing happens and no message is shown.
                        SqlConnection cn = new SqlConnection(CS);
                        String qry = "select Activate,MachineKey from Registration where id = @id";
                        SqlCommand Exec_Cmd = new SqlCommand(qry, cn);
                        Exec_Cmd.Parameters.AddWithValue("@id", Rno);
                        cn.Open();
                        SqlDataReader Rd = Exec_Cmd.ExecuteReader();
                        if (Rd.Read())
                        {
                            string s = Rd[0].ToString();
                            if (s == "1")
                            {
                                // AcActivate is set before CheckMachineKeySave because that method
                                // builds the stored key from this setting. For example, key K and
                                // version V store "K __ 1 __ V".
                                Typing_Master.Properties.Settings.Default.AcActivate = "1";
                                Typing_Master.Properties.Settings.Default.Save();
                                string MK = Rd[1].ToString();
                                CheckMachineKeySave();
                                SelectExam SE = new SelectExam(_Activate, _method);
                                timer3.Stop();
                                // Shown modally, so this tick blocks until the exam window closes.
                                SE.ShowDialog();
                            }
                            else
                            {
                                Typing_Master.Properties.Settings.Default.AcActivate = "0";
                                // Here CheckMachineKeySave runs before Save, but it reads the
                                // in-memory setting, so "0" is still written to the database.
                                CheckMachineKeySave();
                                Typing_Master.Properties.Settings.Default.Save();
                                MessageBox.Show("Your account is not activated.");
                            }
                        }
                        cn.Close();
                        timer3.Stop();
                    }
                    else if (button2.Text == "Change")
                    {
                        timer3.Stop();
                        // A blank name is rejected. The name is stored untrimmed, both in the
                        // database and in OL_UserName.
                        if (txt_userName.Text.Trim().Length > 0)
                        {
                            SqlConnection cn = new SqlConnection(CS);
                            String qry = "update Registration SET UserName = @name where id = @id";
                            SqlCommand Exec_Cmd = new SqlCommand(qry, cn);
                            Exec_Cmd.Parameters.AddWithValue("@name", txt_userName.Text);
                            Exec_Cmd.Parameters.AddWithValue("@id", Rno);
                            cn.Open();
                            Exec_Cmd.ExecuteNonQuery();
                            Typing_Master.Properties.Settings.Default.OL_UserName = txt_userName.Text;
                            Typing_Master.Properties.Settings.Default.Save();
                            MessageBox.Show("User Name Updated.");
                            cn.Close();
                            button1.Text = "Edit User Name";
                            txt_userName.ReadOnly = true;
                            button2.Text = "Login";

                        }
                        else
                        {
                            MessageBox.Show("Enter User Name.");
                        }
                    }
                    else if (button2.Text.Contains("OTP"))
                    {

                        try
                        {
                            if (txt_OTP.Text.Trim().Length > 0)
                            {
                                SqlConnection cn = new SqlConnection(CS);
                                // Links this machine to an existing account by OTP. If several
                                // rows share the code, only the first one read is used.
                                String qry = "select id, UserName from Registration where OTP = @otp";
                                SqlCommand Exec_Cmd = new SqlCommand(qry, cn);
                                Exec_Cmd.Parameters.AddWithValue("@otp", txt_OTP.Text.Trim());
                                cn.Open();
                                SqlDataReader Rd = Exec_Cmd.ExecuteReader();
                                if (Rd.Read())
                                {
                                    txt_userName.Text = Rd[1].ToString();
                                    txt_rollno.Text = Rd[0].ToString();

                                    // The roll number is saved to settings before DeleteOtp, which
                                    // reads OL_RollNumber to choose the row whose OTP it clears.
                                    Typing_Master.Properties.Settings.Default.OL_RollNumber = txt_rollno.Text;
                                    Typing_Master.Properties.Settings.Default.OL_UserName = txt_userName.Text;
                                    Typing_Master.Properties.Settings.Default.Save();

                                    DeleteOtp();
                                    lbl_OTP.Visible = false;
                                    txt_OTP.Visible = false;
                                    label1.Visible = true;
                                    txt_userName.Visible = true;
                                    txt_userName.ReadOnly = true;
                                    label2.Visible = true;
                                    txt_rollno.Visible = true;
                                    button2.Text = "Login";
                                    btn_OldUser.Visible = false;
                                    button1.Visible = true;
                                    timer3.Stop();
                                }
                                else
                                {
                                    MessageBox.Show("Enter Correct OTP. For OTP call 5550100002.");
                                    timer1.Stop();
                                    timer2.Stop(); timer3.Stop();
                                }
                                cn.Close();
                            }
                            else
                            {
                                MessageBox.Show("Enter Correct OTP. For OTP call 5550100002.");
                                timer1.Stop();
                                timer2.Stop(); timer3.Stop();
                            }
                            timer3.Stop();
                        }
                        catch (Exception ee)
                        {
                            // The message includes the full exception text.
                            MessageBox.Show(ee + "call 5550100002.");
                            timer1.Stop();
                            timer2.Stop(); timer3.Stop();
                        }
                    }
                    else
                    {
                        // Create-account path. The insert itself runs in timer2_Tick so that the
                        // loading label shows first.
                        timer3.Stop();
                        button1.Visible = false;

                        if (txt_userName.Text.Trim().Length > 0)
                        {
                            btn_OldUser.Visible = false;
                            lbl_loading.Visible = true;
                            timer2.Start();
                        }
                        else
                        {
                            MessageBox.Show("Enter Correct User Name.");
                            timer3.Stop();
                            timer1.Stop();
                            timer2.Stop();
                        }
                    }
                }
                else
                {
                    lbl_loading.Visible = false;
                    this.button1.Enabled = true;
                    this.button2.Enabled = true;
                    timer1.Stop();
                    timer2.Stop(); timer3.Stop();
                }
            }
            catch
            {
                button1.Visible = false;
                lbl_loading.Visible = false;
                this.button1.Enabled = true;
                this.button2.Enabled = true;
                timer1.Stop();
                timer2.Stop(); timer3.Stop();
            }
        }
        /// <summary>
        /// Clears the OTP column for the roll number currently in settings, so a code links a
        /// machine only once. Failures are swallowed apart from stopping the timers.
        /// </summary>
        public void DeleteOtp()
        {
            try
            {

                if (CheckNet() == true)
                {
                    string CS = VelvifenContext.CS();
                    string Rno = Typing_Master.Properties.Settings.Default.OL_RollNumber;

                    SqlConnection cn = new SqlConnection(CS);
                    String qry = "Update Registration SET OTP = '' where id = @id";
                    SqlCommand Exec_Cmd = new SqlCommand(qry, cn);
                    Exec_Cmd.Parameters.AddWithValue("@id", Rno);
                    cn.Open();
                    Exec_Cmd.ExecuteNonQuery();
                    cn.Close();
                }
            }
            catch
            {
                timer1.Stop();
                timer2.Stop(); timer3.Stop();
            }
        }
        /// <summary>
        /// Writes "YourKey __ AcActivate __ Version" from current settings into MachineKey for the
        /// stored roll number. It does nothing when CheckNet is false, and errors only stop the
        /// timers.
        /// </summary>
        public void CheckMachineKeySave()
        {
            try
            {
                if (CheckNet() == true)
                {
                    string CS = VelvifenContext.CS();
                    string MK = Typing_Master.Properties.Settings.Default.YourKey +
                        " __ " + Typing_Master.Properties.Settings.Default.AcActivate + " __ " + Typing_Master.Properties.Settings.Default.Version;
                    String Rno = Typing_Master.Properties.Settings.Default.OL_RollNumber;

                    SqlConnection cn = new SqlConnection(CS);
                    String qry = "update Registration SET MachineKey = @key where id = @id";
                    SqlCommand Exec_Cmd = new SqlCommand(qry, cn);
                    Exec_Cmd.Parameters.AddWithValue("@key", MK);
                    Exec_Cmd.Parameters.AddWithValue("@id", Rno);
                    cn.Open();
                    Exec_Cmd.ExecuteNonQuery();
                    cn.Close();
                }
            }
            catch (Exception)
            {
                timer1.Stop();
                timer2.Stop(); timer3.Stop();
            }
        }
        /// <summary>
        /// Starts the deferred BtnClick. The buttons are disabled until timer3_Tick re-enables
        /// them, which blocks a second press while the first is pending.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckNet() == true)
                {
                    ChechServerChange();
                    // Re-arms MainLoad's one-time server-error message for this attempt.
                    _serverMsgCount = 0;
                    this.button1.Enabled = false;
                    this.button2.Enabled = false;
                    this.lbl_loading.Visible = true;
                    timer3.Start();
                }
            }
            catch
            {
                timer1.Stop();
                timer2.Stop(); timer3.Stop();
            }
        }

        /// <summary>
        /// Toggles rename mode. Entering it sets button2 to "Change", which BtnClick treats as a
        /// rename, and Cancel restores "Login" without saving.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (button1.Text == "Cancel")
            {
                button1.Text = "Edit Your Name";
                txt_userName.ReadOnly = true;
                button2.Text = "Login";
            }
            else
            {
                txt_userName.ReadOnly = false;
                button2.Text = "Change";
                button1.Text = "Cancel";
            }
        }

        /// <summary>
        /// Runs MainLoad once, then reveals the panel. MainLoad catches its own exceptions, so the
        /// panel is shown even when loading failed.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                MainLoad();
                lbl_loading.Visible = false;
                timer1.Stop();
                panel1.Visible = true;
            }
            catch
            {
                timer1.Stop();
                timer2.Stop(); timer3.Stop();
            }
        }

        /// <summary>
        /// Switches between the OTP entry view and the new-account name view. The "Verify OTP"
        /// caption is what sends BtnClick into its OTP branch.
        /// </summary>
        private void btn_OldUser_Click(object sender, EventArgs e)
        {
            if (btn_OldUser.Text == "Back")
            {
                lbl_OTP.Visible = false;
                txt_OTP.Visible = false;
                label1.Visible = true;
                txt_userName.Visible = true;
                button2.Text = "Create Ac.";
                btn_OldUser.Text = "Old User";
            }
            else
            {
                lbl_OTP.Visible = true;
                txt_OTP.Visible = true;
                label1.Visible = false;
                txt_userName.Visible = false;
                button2.Text = "Verify OTP";
                btn_OldUser.Text = "Back";
            }
        }

        /// <summary>
        /// Inserts a new Registration row, then shows the new id as the roll number and stores it
        /// with the name in settings. The insert uses positional values, so its order must match
        /// the table's column order.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            try
            {
                string CS = VelvifenContext.CS();
                // The stored key gets a " __ DD" suffix, which distinguishes keys written at
                // account creation from those written by CheckMachineKeySave.
                string MK = Typing_Master.Properties.Settings.Default.YourKey +
                        " __ " + Typing_Master.Properties.Settings.Default.AcActivate +
                        " __ " + Typing_Master.Properties.Settings.Default.Version + " __ DD";
                if (MK == "" || MK == string.Empty || MK.Length == 0 || MK == null)
                {
                    MK = " ";
                }
                SqlConnection cn = new SqlConnection(CS);
                String qry = "insert into Registration output INSERTED.ID values(@name, @key, '1', '')";
                SqlCommand Exec_Cmd = new SqlCommand(qry, cn);
                Exec_Cmd.Parameters.AddWithValue("@name", txt_userName.Text);
                Exec_Cmd.Parameters.AddWithValue("@key", MK);
                cn.Open();
                // OUTPUT INSERTED.ID returns the new row's identity value as the scalar, which is
                // cast directly to int.
                int Id = (int)Exec_Cmd.ExecuteScalar();
                cn.Close();

                txt_rollno.Text = Id.ToString();
                Typing_Master.Properties.Settings.Default.OL_RollNumber = Id.ToString();
                Typing_Master.Properties.Settings.Default.OL_UserName = txt_userName.Text;
                Typing_Master.Properties.Settings.Default.Save();

                txt_rollno.ReadOnly = true;
                label2.Visible = true;
                txt_rollno.Visible = true;
                button2.Text = "Login";
                txt_userName.ReadOnly = true;
                btn_OldUser.Visible = false;
                button1.Visible = false;
                lbl_loading.Visible = false;

                // Non-1 activation modes also allocate a numbered local folder for the new
                // account.
                if (_Activate != 1)
                {
                    CreateFolder();
                }
                if (_FromDownloadDictation == 1)
                {
                    if (_msgCount == 0)
                    {
                        this._msgCount = 1;
                        timer2.Stop();
                        MessageBox.Show("Account Created successfully, now you can see or download the dictations.");
                    }
                    this.Close();
                }
            }
            catch
            {
                button1.Visible = false;
                timer1.Stop();
                timer2.Stop(); timer3.Stop();
                CheckNet();
            }
            // Stopping here on every path makes each start of timer2 perform at most one insert.
            timer2.Stop();
        }

        /// <summary>
        /// Runs the deferred button action, then re-enables the buttons that button2_Click
        /// disabled.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            try
            {
                BtnClick();
                lbl_loading.Visible = false;
                this.button1.Enabled = true;
                this.button2.Enabled = true;
                timer3.Stop();
            }
            catch
            {
                lbl_loading.Visible = false;
                this.button1.Enabled = true;
                this.button2.Enabled = true;
                timer1.Stop();
                timer2.Stop(); timer3.Stop();
            }
        }

        /// <summary>
        /// Returns whether another trial test is allowed. A blank roll number is allowed, and
        /// otherwise the user's Result count must be below TrialDays. For example, with 5 trial
        /// days, 3 results allows a test and 5 does not. When TrialDays fails it returns 0, so any
        /// registered user is refused.
        /// </summary>
        public Boolean TrialPermission()
        {
            try
            {
                if (CheckNet() == true)
                {
                    Boolean x = false;
                    int TrialDaysCount = TrialDays();
                    string Rno = Typing_Master.Properties.Settings.Default.OL_RollNumber;

                    if (Rno == " " || Rno == "" || Rno == string.Empty || Rno.Length == 0 || Rno == null)
                    {
                        x = true;
                    }
                    else
                    {
                        SqlConnection cn = new SqlConnection(VelvifenContext.CS());
                        string qry = "select count(*) from Result where StudentId = @id";
                        SqlCommand cmd = new SqlCommand(qry, cn);
                        cmd.Parameters.AddWithValue("@id", Rno);
                        cn.Open();
                        int a = ((int)cmd.ExecuteScalar());
                        cn.Close();
                        if (a < TrialDaysCount)
                        {
                            x = true;
                        }
                        else
                        {
                            x = false;
                        }

                    }
                    return x;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                timer1.Stop();
                timer2.Stop(); timer3.Stop();
                return false;
            }
        }

        /// <summary>
        /// Reads the first row's TrialDays value. An empty table makes ExecuteScalar return null,
        /// the cast throws, and the method returns 0.
        /// </summary>
        public int TrialDays()
        {
            try
            {
                int x = 0;
                SqlConnection cn = new SqlConnection(VelvifenContext.CS());
                string qry = "select TrialDays from TrialDays";
                SqlCommand cmd = new SqlCommand(qry, cn);
                cn.Open();
                x = ((int)cmd.ExecuteScalar());
                cn.Close();
                return x;
            }
            catch
            {
                timer1.Stop();
                timer2.Stop(); timer3.Stop();
                return 0;
            }
        }

        /// <summary>
        /// When the first ServerChange row has the flag "1", this copies ServerAddress into setting
        /// CS2 and DbDetails into setting A1. Every error, including an unreachable server, is
        /// silently ignored.
        /// </summary>
        public void ChechServerChange()
        {
            try
            {
                String conStr = VelvifenContext.CS();
                SqlConnection cn = new SqlConnection(conStr);
                string qry = "select * from ServerChange";
                SqlCommand Exec_Cmd = new SqlCommand(qry, cn);
                cn.Open();
                SqlDataReader Rd = Exec_Cmd.ExecuteReader();
                if (Rd.Read())
                {
                    if (Rd["ServerChange"].ToString() == "1")
                    {
                        Typing_Master.Properties.Settings.Default.CS2 = Rd["ServerAddress"].ToString();
                        Typing_Master.Properties.Settings.Default.A1 = Rd["DbDetails"].ToString();
                        Typing_Master.Properties.Settings.Default.Save();
                    }
                }
                cn.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Creates the next numbered subfolder under AppData "Ms Word", chosen by how many
        /// subfolders exist, whatever their names. For example, with folders 1 and 2 present the
        /// count is 2 and folder 3 is created; with five or more, nothing is created.
        /// </summary>
        public void CreateFolder()
        {
            try
            {
                if (_Activate != 1)
                {
                    string LocationPATH = Environment.ExpandEnvironmentVariables("%AppData%/Ms Word");

                    if (!Directory.Exists(LocationPATH))
                    {
                        Directory.CreateDirectory(LocationPATH);
                    }

                    // CreateDirectory does nothing when the target already exists, so a name clash
                    // here leaves the count unchanged.
                    int cnt = Directory.GetDirectories(LocationPATH).Length;
                    if (cnt == 0)
                    {
                        Directory.CreateDirectory(LocationPATH + "/1");
                    }
                    else if (cnt == 1)
                    {
                        Directory.CreateDirectory(LocationPATH + "/2");
                    }
                    else if (cnt == 2)
                    {
                        Directory.CreateDirectory(LocationPATH + "/3");
                    }
                    else if (cnt == 3)
                    {
                        Directory.CreateDirectory(LocationPATH + "/4");
                    }
                    else if (cnt == 4)
                    {
                        Directory.CreateDirectory(LocationPATH + "/5");
                    }
                }
            }
            catch
            {

            }
        }
    }
}
