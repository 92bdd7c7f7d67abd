using System.Windows.Forms;

namespace Typing_Master
{
    /// <summary>
    /// Shows the machine id (Alt+F10 on Home) in a read-only box, so it can be copied and sent
    /// when asking for an activation key.
    /// </summary>
    public class CPUID : Form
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
            this.txt_CompId.Location = new System.Drawing.Point(90, 12);
            this.txt_CompId.Name = "txt_CompId";
            this.txt_CompId.ReadOnly = true;
            this.txt_CompId.Size = new System.Drawing.Size(260, 20);
            this.txt_CompId.TabIndex = 0;
            // 
            // CPUID
            // 
            this.ClientSize = new System.Drawing.Size(366, 46);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_CompId);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "CPUID";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Machine Id";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_CompId;

        public CPUID()
        {
            // InitializeComponent creates txt_CompId, so it must run before the id is written. The
            // box is read-only, so the id can be selected and copied but not edited.
            InitializeComponent();
            // Method 0, as Home's ActivationSetting checks the key with GameValue(0).
            txt_CompId.Text = new FunnyGame().LoadGame(0);
        }
    }
}
