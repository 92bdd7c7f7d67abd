/*
 * Start window that turns one of three choices into a Home window. Each button calls OpenHome with
 * a type (1 for typing and for the online test, 2 for steno) and an online flag (1 only for the
 * online test), shows the new Home and hides this page. Every Home it opens gets the _Adv value
 * fixed at construction, which is 0 from the public constructor.
 */
using System;
using System.Windows.Forms;

namespace Typing_Master
{
    /// <summary>
    /// The start page: typing, steno or the online test, each opening Home. Home's "Home" menu
    /// comes back here; Adv is the same page for a Home opened with Adv = 1.
    /// </summary>
    public class FrontPage : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private Button btn_typing;
        private Button btn_steno;
        private Button btn_online;
        private int _Adv;

        public FrontPage() : this(0)
        {
        }

        protected FrontPage(int Adv)
        {
            InitializeComponent();
            _Adv = Adv;
        }

        private void OpenHome(int Type, int online)
        {
            Home h = new Home(Type, _Adv, online);
            h.Show();
            // Hiding keeps this form alive, because closing it would run FrontPage_FormClosing and
            // end the application.
            this.Hide();
        }

        private void btn_typing_Click(object sender, EventArgs e)
        {
            OpenHome(1, 0);
        }

        private void btn_steno_Click(object sender, EventArgs e)
        {
            OpenHome(2, 0);
        }

        private void btn_online_Click(object sender, EventArgs e)
        {
            OpenHome(1, 1);
        }

        /// <summary>
        /// The reason check stops a loop: Application.Exit closes this form again with reason
        /// ApplicationExitCall, and that close must not call Exit once more.
        /// </summary>
        private void FrontPage_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Home hides this page rather than closing it, so closing it here means leaving.
            if (e.CloseReason != CloseReason.ApplicationExitCall)
                Application.Exit();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.btn_typing = new System.Windows.Forms.Button();
            this.btn_steno = new System.Windows.Forms.Button();
            this.btn_online = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(434, 60);
            this.label1.TabIndex = 3;
            this.label1.Text = "What would you like to practise?";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_typing
            // 
            this.btn_typing.BackColor = System.Drawing.Color.White;
            this.btn_typing.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_typing.Location = new System.Drawing.Point(92, 75);
            this.btn_typing.Name = "btn_typing";
            this.btn_typing.Size = new System.Drawing.Size(250, 40);
            this.btn_typing.TabIndex = 0;
            this.btn_typing.Text = "Typing";
            this.btn_typing.UseVisualStyleBackColor = false;
            this.btn_typing.Click += new System.EventHandler(this.btn_typing_Click);
            // 
            // btn_steno
            // 
            this.btn_steno.BackColor = System.Drawing.Color.White;
            this.btn_steno.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_steno.Location = new System.Drawing.Point(92, 130);
            this.btn_steno.Name = "btn_steno";
            this.btn_steno.Size = new System.Drawing.Size(250, 40);
            this.btn_steno.TabIndex = 1;
            this.btn_steno.Text = "Steno";
            this.btn_steno.UseVisualStyleBackColor = false;
            this.btn_steno.Click += new System.EventHandler(this.btn_steno_Click);
            // 
            // btn_online
            // 
            this.btn_online.BackColor = System.Drawing.Color.White;
            this.btn_online.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_online.Location = new System.Drawing.Point(92, 185);
            this.btn_online.Name = "btn_online";
            this.btn_online.Size = new System.Drawing.Size(250, 40);
            this.btn_online.TabIndex = 2;
            this.btn_online.Text = "Online Test";
            this.btn_online.UseVisualStyleBackColor = false;
            this.btn_online.Click += new System.EventHandler(this.btn_online_Click);
            // 
            // FrontPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.ClientSize = new System.Drawing.Size(434, 251);
            this.Controls.Add(this.btn_online);
            this.Controls.Add(this.btn_steno);
            this.Controls.Add(this.btn_typing);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrontPage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Start";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrontPage_FormClosing);
            this.ResumeLayout(false);

        }
    }
}
