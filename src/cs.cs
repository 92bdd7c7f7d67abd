using System;
using System.Windows.Forms;

namespace Typing_Master
{
    /// <summary>
    /// The connection-string dialog (Alt+F5 on Home): edits the two settings VelvifenContext.CS()
    /// builds the connection string from, CS2 (server address) and A1 ("catalog" + "Typing" +
    /// "user").
    /// </summary>
    public class cs : Form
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
            this.txt_CS2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_A1 = new System.Windows.Forms.TextBox();
            this.btn_Save = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Server:";
            // 
            // txt_CS2
            // 
            this.txt_CS2.Location = new System.Drawing.Point(90, 12);
            this.txt_CS2.Name = "txt_CS2";
            this.txt_CS2.Size = new System.Drawing.Size(260, 20);
            this.txt_CS2.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.Name = "label2";
            this.label2.Text = "Database:";
            // 
            // txt_A1
            // 
            this.txt_A1.Location = new System.Drawing.Point(90, 45);
            this.txt_A1.Name = "txt_A1";
            this.txt_A1.Size = new System.Drawing.Size(260, 20);
            this.txt_A1.TabIndex = 1;
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(250, 78);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(100, 28);
            this.btn_Save.TabIndex = 2;
            this.btn_Save.Text = "Save";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // cs
            // 
            this.AcceptButton = this.btn_Save;
            this.ClientSize = new System.Drawing.Size(366, 118);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_CS2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_A1);
            this.Controls.Add(this.btn_Save);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "cs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Server Settings";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_CS2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_A1;
        private System.Windows.Forms.Button btn_Save;

        public cs()
        {
            InitializeComponent();
            txt_CS2.Text = Properties.Settings.Default.CS2;
            txt_A1.Text = Properties.Settings.Default.A1;
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.CS2 = txt_CS2.Text.Trim();
            Properties.Settings.Default.A1 = txt_A1.Text.Trim();
            Properties.Settings.Default.Save();
            MessageBox.Show("Saved.");
            Close();
        }
    }
}
