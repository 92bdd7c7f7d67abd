/*
 * Loads the student's name, roll number and picture path from the application settings when the
 * form is built, and lets the user pick a new picture. Nothing is written until Save, which stores
 * all three values, saves the settings and closes the form. Closing the form any other way drops
 * the edits.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Typing_Master
{
    /// <summary>
    /// Edits the student's name, roll number and picture that Home shows; the picture is kept as
    /// the chosen file's path, as Home loads it with Image.FromFile.
    /// </summary>
    public class Profile : Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_RollNo = new System.Windows.Forms.TextBox();
            this.pic_student = new System.Windows.Forms.PictureBox();
            this.btn_Browse = new System.Windows.Forms.Button();
            this.btn_Save = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pic_student)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Name:";
            // 
            // txt_Name
            // 
            this.txt_Name.Location = new System.Drawing.Point(100, 12);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(200, 20);
            this.txt_Name.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.Name = "label2";
            this.label2.Text = "Roll Number:";
            // 
            // txt_RollNo
            // 
            this.txt_RollNo.Location = new System.Drawing.Point(100, 45);
            this.txt_RollNo.Name = "txt_RollNo";
            this.txt_RollNo.Size = new System.Drawing.Size(200, 20);
            this.txt_RollNo.TabIndex = 1;
            // 
            // pic_student
            // 
            this.pic_student.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_student.Location = new System.Drawing.Point(100, 78);
            this.pic_student.Name = "pic_student";
            this.pic_student.Size = new System.Drawing.Size(106, 82);
            this.pic_student.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_student.TabStop = false;
            // 
            // btn_Browse
            // 
            this.btn_Browse.Location = new System.Drawing.Point(212, 78);
            this.btn_Browse.Name = "btn_Browse";
            this.btn_Browse.Size = new System.Drawing.Size(88, 28);
            this.btn_Browse.TabIndex = 2;
            this.btn_Browse.Text = "Picture...";
            this.btn_Browse.Click += new System.EventHandler(this.btn_Browse_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(212, 170);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(88, 28);
            this.btn_Save.TabIndex = 3;
            this.btn_Save.Text = "Save";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif|All files|*.*";
            // 
            // Profile
            // 
            this.ClientSize = new System.Drawing.Size(316, 210);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_Name);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_RollNo);
            this.Controls.Add(this.pic_student);
            this.Controls.Add(this.btn_Browse);
            this.Controls.Add(this.btn_Save);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Profile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Profile";
            ((System.ComponentModel.ISupportInitialize)(this.pic_student)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_Name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_RollNo;
        private System.Windows.Forms.PictureBox pic_student;
        private System.Windows.Forms.Button btn_Browse;
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;

        /// <summary>
        /// The picture's path; empty until one is chosen or saved before.
        /// </summary>
        private string StudentImage;

        public Profile()
        {
            InitializeComponent();
            txt_Name.Text = Properties.Settings.Default.StudentName;
            txt_RollNo.Text = Properties.Settings.Default.RollNumber;
            StudentImage = Properties.Settings.Default.StudentImage;
            // A missing, empty or unreadable path makes Image.FromFile throw; the empty catch
            // leaves the picture box blank so the form still opens.
            try
            {
                pic_student.Image = Image.FromFile(StudentImage);
            }
            catch { }
        }

        private void btn_Browse_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    pic_student.Image = Image.FromFile(openFileDialog1.FileName);
                    // The path is set only after the image has loaded, so a file that fails keeps
                    // the earlier path.
                    StudentImage = openFileDialog1.FileName;
                }
                catch
                {
                    MessageBox.Show("This file is not a picture.");
                }
            }
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.StudentName = txt_Name.Text.Trim();
            Properties.Settings.Default.RollNumber = txt_RollNo.Text.Trim();
            // If no new picture was picked, this writes back the path read in the constructor,
            // which may be empty.
            Properties.Settings.Default.StudentImage = StudentImage;
            Properties.Settings.Default.Save();
            Close();
        }
    }
}
