/*
 * Shows a small fixed window with two buttons, and each one asks the operating system to open one
 * font file that sits beside the program. Both click handlers go through OpenFont, which builds
 * the full path and starts it as a document. If that start throws Win32Exception, OpenFont passes
 * the same path, in quotes, to xdg-open instead.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Typing_Master
{
    /// <summary>
    /// Opens each Hindi font the program ships next to the exe with the system's font installer,
    /// as Home.FontInstall(string) does for KrutiDev010.ttf.
    /// </summary>
    public class FontInstall : Form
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
            this.btn_Kruti = new System.Windows.Forms.Button();
            this.btn_DevLys = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(330, 36);
            this.label1.Text = "Open a Hindi font and press Install in the window that opens.";
            // 
            // btn_Kruti
            // 
            this.btn_Kruti.Location = new System.Drawing.Point(12, 56);
            this.btn_Kruti.Name = "btn_Kruti";
            this.btn_Kruti.Size = new System.Drawing.Size(160, 30);
            this.btn_Kruti.TabIndex = 0;
            this.btn_Kruti.Text = "Kruti Dev 010";
            this.btn_Kruti.Click += new System.EventHandler(this.btn_Kruti_Click);
            // 
            // btn_DevLys
            // 
            this.btn_DevLys.Location = new System.Drawing.Point(182, 56);
            this.btn_DevLys.Name = "btn_DevLys";
            this.btn_DevLys.Size = new System.Drawing.Size(160, 30);
            this.btn_DevLys.TabIndex = 1;
            this.btn_DevLys.Text = "DevLys 010";
            this.btn_DevLys.Click += new System.EventHandler(this.btn_DevLys_Click);
            // 
            // FontInstall
            // 
            this.ClientSize = new System.Drawing.Size(354, 98);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_Kruti);
            this.Controls.Add(this.btn_DevLys);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FontInstall";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Install Hindi Fonts";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_Kruti;
        private System.Windows.Forms.Button btn_DevLys;

        public FontInstall()
        {
            InitializeComponent();
        }

        private void btn_Kruti_Click(object sender, EventArgs e)
        {
            OpenFont("KrutiDev010.ttf");
        }

        private void btn_DevLys_Click(object sender, EventArgs e)
        {
            OpenFont("DevLys 010.ttf");
        }

        private void OpenFont(string name)
        {
            // The file is looked up in the folder the program was loaded from, not the working
            // directory. In the fallback the quotes keep a name with a space, such as "DevLys
            // 010.ttf", as one argument.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
            try
            {
                Process.Start(file);
            }
            catch (Win32Exception)
            {
                // Mono 6.8 fails a document here instead of passing it to xdg-open (Mono bug
                // 17204, fixed in 6.12), so it is passed on here.
                Process.Start("xdg-open", "\"" + file + "\"");
            }
        }
    }
}
