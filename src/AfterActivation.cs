using System;
using System.Windows.Forms;

namespace Typing_Master
{
    /// <summary>
    /// Shows an activated copy's key, activation date, expiry date and days left. Home opens it
    /// only when Activate is 1.
    /// </summary>
    public class AfterActivation : Form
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
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(10);
            // 
            // AfterActivation
            // 
            this.ClientSize = new System.Drawing.Size(420, 150);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "AfterActivation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Activation";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label1;

        /// <summary>
        /// In every mode the key is YourKey, GameValue's method 0, as Home checks it. Nothing here
        /// depends on the three values the callers pass.
        /// </summary>
        public AfterActivation(int TypeValue, int a, int b)
        {
            InitializeComponent();
            FunnyGame f = new FunnyGame();
            if (f.GameValue(0) == 1)
            {
                ShowActivation(f, Properties.Settings.Default.YourKey);
            }
            else
            {
                label1.Text = "Not activated.";
            }
        }

        /// <summary>
        /// ExpDate and GetReminDay read the key's days, which GameValue sets on the same instance,
        /// so f must be the one GameValue ran on.
        /// </summary>
        private void ShowActivation(FunnyGame f, string key)
        {
            label1.Text = "Key: " + key
                + "\nActivation Date: " + DateTime.Parse(Properties.Settings.Default.ActivationDate).ToString("dd-MMM-yyyy")
                + "\nExpiry Date: " + f.ExpDate().ToString("dd-MMM-yyyy")
                + "\nDays Left: " + f.GetReminDay();
        }
    }
}
