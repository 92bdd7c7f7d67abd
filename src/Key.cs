using System;
using System.Windows.Forms;

namespace Typing_Master
{
    /// <summary>
    /// The activation-key dialog: shows the machine id a key is issued for and stores a key only
    /// when FunnyGame accepts it on this machine.
    /// </summary>
    public class Key : Form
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
            this.txt_CompId = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_Key = new System.Windows.Forms.TextBox();
            this.btn_Activate = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Machine Id:";
            // 
            // txt_CompId
            // 
            this.txt_CompId.Location = new System.Drawing.Point(120, 12);
            this.txt_CompId.Name = "txt_CompId";
            this.txt_CompId.ReadOnly = true;
            this.txt_CompId.Size = new System.Drawing.Size(260, 20);
            this.txt_CompId.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.Name = "label2";
            this.label2.Text = "Activation Key:";
            // 
            // txt_Key
            // 
            this.txt_Key.Location = new System.Drawing.Point(120, 45);
            this.txt_Key.MaxLength = 23;
            this.txt_Key.Name = "txt_Key";
            this.txt_Key.Size = new System.Drawing.Size(260, 20);
            this.txt_Key.TabIndex = 0;
            // 
            // btn_Activate
            // 
            this.btn_Activate.Location = new System.Drawing.Point(280, 78);
            this.btn_Activate.Name = "btn_Activate";
            this.btn_Activate.Size = new System.Drawing.Size(100, 28);
            this.btn_Activate.TabIndex = 1;
            this.btn_Activate.Text = "Activate";
            this.btn_Activate.Click += new System.EventHandler(this.btn_Activate_Click);
            // 
            // Key
            // 
            this.AcceptButton = this.btn_Activate;
            this.ClientSize = new System.Drawing.Size(396, 118);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_CompId);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_Key);
            this.Controls.Add(this.btn_Activate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Key";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Activation Key (XXXXX-XXXXX-XXXXX-XXXXX)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_CompId;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_Key;
        private System.Windows.Forms.Button btn_Activate;

        /// <summary>
        /// Every caller passes 1 as From; nothing here depends on it, nor on TypeValue: in every
        /// mode the key is GameValue's method 0 (YourKey), the one Home checks and CPUID shows.
        /// </summary>
        public Key(int TypeValue, int From)
        {
            InitializeComponent();
            txt_CompId.Text = new FunnyGame().LoadGame(0);
        }

        private void btn_Activate_Click(object sender, EventArgs e)
        {
            string key = txt_Key.Text.Trim();
            if (key == string.Empty)
            {
                MessageBox.Show("Please enter the activation key.");
                return;
            }
            var s = Properties.Settings.Default;
            string oldKey = s.YourKey;
            // GameValue reads the key from the settings, so it is put there for the check and
            // taken back out if FunnyGame refuses it.
            s.YourKey = key;
            if (new FunnyGame().GameValue(0) == 1)
            {
                // ActivationDate is read with DateTime.Parse; LastDigits holds the same day as
                // (yyMMdd + 235) * 22, which ActivationSetting decodes back to the date.
                DateTime today = DateTime.Now.Date;
                s.ActivationDate = today.ToString("yyyy-MM-dd");
                s.LastDigits = ((Convert.ToInt32(today.ToString("yyMMdd")) + 235) * 22).ToString();
                s.Save();
                // Home reads the key again in ActivationSetting, which runs when it loads.
                MessageBox.Show("Activated. Please restart the software.");
                Close();
            }
            else
            {
                s.YourKey = oldKey;
                MessageBox.Show("Invalid activation key.");
            }
        }
    }
}
