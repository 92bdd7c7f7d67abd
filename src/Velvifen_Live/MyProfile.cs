/*
 * Shows the roll number stored in application settings, then opens one SQL connection to look up
 * the registered name for that roll number and count its rows in both Result and SscResult. The
 * "Tests Taken" figure is the sum of the two counts. Any failure in connecting, querying or
 * casting shows a single "Server Down" message, and labels already filled keep their values.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Typing_Master.Velvifen_Live
{
    // The logged-in online account: roll number, name and the number of tests taken.
    public class MyProfile : Form
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_RollNo = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_Name = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbl_Tests = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(201)))), ((int)(((byte)(14)))));
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(430, 35);
            this.label3.TabIndex = 0;
            this.label3.Text = "My Profile";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(62, 60);
            this.label1.Name = "label1";
            this.label1.Text = "Roll No.";
            // 
            // lbl_RollNo
            // 
            this.lbl_RollNo.AutoSize = true;
            this.lbl_RollNo.Location = new System.Drawing.Point(200, 60);
            this.lbl_RollNo.Name = "lbl_RollNo";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(62, 100);
            this.label2.Name = "label2";
            this.label2.Text = "Your Name";
            // 
            // lbl_Name
            // 
            this.lbl_Name.AutoSize = true;
            this.lbl_Name.Location = new System.Drawing.Point(200, 100);
            this.lbl_Name.Name = "lbl_Name";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(62, 140);
            this.label4.Name = "label4";
            this.label4.Text = "Tests Taken";
            // 
            // lbl_Tests
            // 
            this.lbl_Tests.AutoSize = true;
            this.lbl_Tests.Location = new System.Drawing.Point(200, 140);
            this.lbl_Tests.Name = "lbl_Tests";
            // 
            // MyProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(430, 190);
            this.Controls.Add(this.lbl_Tests);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lbl_Name);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbl_RollNo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "MyProfile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "My Profile";
            this.Load += new System.EventHandler(this.MyProfile_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_RollNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_Name;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbl_Tests;

        public MyProfile()
        {
            InitializeComponent();
        }

        private void MyProfile_Load(object sender, EventArgs e)
        {
            try
            {
                string Rno = Typing_Master.Properties.Settings.Default.OL_RollNumber;
                // The roll number is shown before any database access, so it appears even when the
                // server cannot be reached.
                lbl_RollNo.Text = Rno;

                SqlConnection cn = new SqlConnection(VelvifenContext.CS());
                // All three commands share cn and run one after another after the single Open
                // call.
                SqlCommand cmd = new SqlCommand("select UserName from Registration where id = @id", cn);
                cmd.Parameters.AddWithValue("@id", Rno);
                SqlCommand cmd1 = new SqlCommand("select count(*) from Result where StudentId = @RollNo", cn);
                cmd1.Parameters.AddWithValue("@RollNo", Rno);
                SqlCommand cmd2 = new SqlCommand("select count(*) from SscResult where StudentId = @RollNo", cn);
                cmd2.Parameters.AddWithValue("@RollNo", Rno);
                cn.Open();
                // Convert.ToString turns the null that ExecuteScalar returns for a missing row
                // into an empty string, so an unregistered roll number leaves the name blank
                // instead of failing.
                lbl_Name.Text = Convert.ToString(cmd.ExecuteScalar());
                // Both counts come back boxed as int, so the direct casts hold; for example, 3
                // Result rows and 2 SscResult rows show "5".
                lbl_Tests.Text = ((int)cmd1.ExecuteScalar() + (int)cmd2.ExecuteScalar()).ToString();
                cn.Close();
            }
            catch
            {
                MessageBox.Show("Your internet speed is slow or Server Down, Check your internet connection and Try again.", "Server Down");
            }
        }
    }
}
