namespace Typing_Master.Velvifen_Live
{
    partial class AllExams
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AllExams));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnl_download = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel_loading = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.lbl_ExamName = new System.Windows.Forms.Label();
            this.btn_right = new System.Windows.Forms.Button();
            this.btn_left = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button4 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.profile_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.leaderboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.progressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel11 = new System.Windows.Forms.Panel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbl_msg = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            this.panel6 = new System.Windows.Forms.Panel();
            this.SNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StartTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EndTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExamMethod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExamFor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalWords = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExamLanguage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExamDuration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Speed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Result = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Marks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Exam = new System.Windows.Forms.DataGridViewButtonColumn();
            this.panel1.SuspendLayout();
            this.pnl_download.SuspendLayout();
            this.panel_loading.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel3.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.pnl_download);
            this.panel1.Controls.Add(this.panel_loading);
            this.panel1.Controls.Add(this.dataGridView1);
            this.panel1.Controls.Add(this.lbl_ExamName);
            this.panel1.Controls.Add(this.btn_right);
            this.panel1.Controls.Add(this.btn_left);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(162, 126);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 568);
            this.panel1.TabIndex = 0;
            // 
            // pnl_download
            // 
            this.pnl_download.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnl_download.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pnl_download.Controls.Add(this.label7);
            this.pnl_download.Controls.Add(this.progressBar1);
            this.pnl_download.Controls.Add(this.label2);
            this.pnl_download.Controls.Add(this.label3);
            this.pnl_download.Controls.Add(this.label4);
            this.pnl_download.Controls.Add(this.label5);
            this.pnl_download.Controls.Add(this.label6);
            this.pnl_download.Location = new System.Drawing.Point(153, 302);
            this.pnl_download.Name = "pnl_download";
            this.pnl_download.Size = new System.Drawing.Size(531, 97);
            this.pnl_download.TabIndex = 31;
            this.pnl_download.Visible = false;
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Top;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(5, 59);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(521, 31);
            this.label7.TabIndex = 23;
            this.label7.Text = "Downloaded 0 Mb of 0 Mb";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBar1.Location = new System.Drawing.Point(5, 36);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(521, 23);
            this.progressBar1.TabIndex = 22;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(5, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(521, 31);
            this.label2.TabIndex = 21;
            this.label2.Text = "Download Audio";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.SlateGray;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Location = new System.Drawing.Point(5, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(521, 5);
            this.label3.TabIndex = 20;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.SlateGray;
            this.label4.Dock = System.Windows.Forms.DockStyle.Left;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(5, 92);
            this.label4.TabIndex = 19;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.SlateGray;
            this.label5.Dock = System.Windows.Forms.DockStyle.Right;
            this.label5.Location = new System.Drawing.Point(526, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(5, 92);
            this.label5.TabIndex = 18;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.SlateGray;
            this.label6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label6.Location = new System.Drawing.Point(0, 92);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(531, 5);
            this.label6.TabIndex = 17;
            // 
            // panel_loading
            // 
            this.panel_loading.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel_loading.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.panel_loading.Controls.Add(this.label20);
            this.panel_loading.Controls.Add(this.label21);
            this.panel_loading.Controls.Add(this.label22);
            this.panel_loading.Controls.Add(this.label23);
            this.panel_loading.Controls.Add(this.label24);
            this.panel_loading.Location = new System.Drawing.Point(263, 182);
            this.panel_loading.Name = "panel_loading";
            this.panel_loading.Size = new System.Drawing.Size(317, 97);
            this.panel_loading.TabIndex = 28;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label20.Location = new System.Drawing.Point(73, 31);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(169, 37);
            this.label20.TabIndex = 21;
            this.label20.Text = "Loading...";
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.SlateGray;
            this.label21.Dock = System.Windows.Forms.DockStyle.Top;
            this.label21.Location = new System.Drawing.Point(5, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(307, 5);
            this.label21.TabIndex = 20;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.SlateGray;
            this.label22.Dock = System.Windows.Forms.DockStyle.Left;
            this.label22.Location = new System.Drawing.Point(0, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(5, 92);
            this.label22.TabIndex = 19;
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.SlateGray;
            this.label23.Dock = System.Windows.Forms.DockStyle.Right;
            this.label23.Location = new System.Drawing.Point(312, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(5, 92);
            this.label23.TabIndex = 18;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.SlateGray;
            this.label24.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label24.Location = new System.Drawing.Point(0, 92);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(317, 5);
            this.label24.TabIndex = 17;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Modern No. 20", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeight = 30;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SNo,
            this.Id,
            this.StartTime,
            this.EndTime,
            this.ExamMethod,
            this.ExamFor,
            this.TotalWords,
            this.ExamLanguage,
            this.ExamDuration,
            this.Speed,
            this.Result,
            this.Marks,
            this.Exam});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.GridColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView1.Location = new System.Drawing.Point(0, 120);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidth = 50;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridView1.RowTemplate.Height = 35;
            this.dataGridView1.Size = new System.Drawing.Size(1000, 448);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // lbl_ExamName
            // 
            this.lbl_ExamName.BackColor = System.Drawing.Color.White;
            this.lbl_ExamName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_ExamName.Font = new System.Drawing.Font("Bell MT", 15F, System.Drawing.FontStyle.Bold);
            this.lbl_ExamName.ForeColor = System.Drawing.Color.Black;
            this.lbl_ExamName.Location = new System.Drawing.Point(0, 85);
            this.lbl_ExamName.Name = "lbl_ExamName";
            this.lbl_ExamName.Size = new System.Drawing.Size(1000, 35);
            this.lbl_ExamName.TabIndex = 32;
            this.lbl_ExamName.Text = "Today's Exam";
            this.lbl_ExamName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_right
            // 
            this.btn_right.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_right.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_right.Enabled = false;
            this.btn_right.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_right.ForeColor = System.Drawing.Color.White;
            this.btn_right.Location = new System.Drawing.Point(941, 45);
            this.btn_right.Margin = new System.Windows.Forms.Padding(4);
            this.btn_right.Name = "btn_right";
            this.btn_right.Size = new System.Drawing.Size(52, 31);
            this.btn_right.TabIndex = 30;
            this.btn_right.Text = ">";
            this.btn_right.UseVisualStyleBackColor = false;
            this.btn_right.Click += new System.EventHandler(this.btn_right_Click);
            // 
            // btn_left
            // 
            this.btn_left.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_left.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_left.ForeColor = System.Drawing.Color.White;
            this.btn_left.Location = new System.Drawing.Point(7, 45);
            this.btn_left.Margin = new System.Windows.Forms.Padding(4);
            this.btn_left.Name = "btn_left";
            this.btn_left.Size = new System.Drawing.Size(52, 31);
            this.btn_left.TabIndex = 29;
            this.btn_left.Text = "<";
            this.btn_left.UseVisualStyleBackColor = false;
            this.btn_left.Click += new System.EventHandler(this.btn_left_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(201)))), ((int)(((byte)(14)))));
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Modern No. 20", 20F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(0, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1000, 47);
            this.label1.TabIndex = 0;
            this.label1.Text = "Today's Exam";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.button4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1000, 38);
            this.panel3.TabIndex = 27;
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.LightSlateGray;
            this.button4.Dock = System.Windows.Forms.DockStyle.Left;
            this.button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.ForeColor = System.Drawing.Color.White;
            this.button4.Location = new System.Drawing.Point(0, 0);
            this.button4.Margin = new System.Windows.Forms.Padding(4);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(129, 38);
            this.button4.TabIndex = 22;
            this.button4.Text = "Refresh ";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.profile_menu,
            this.leaderboardToolStripMenuItem,
            this.progressToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 35);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1370, 36);
            this.menuStrip1.TabIndex = 23;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // profile_menu
            // 
            this.profile_menu.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.profile_menu.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.profile_menu.Image = ((System.Drawing.Image)(resources.GetObject("profile_menu.Image")));
            this.profile_menu.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.profile_menu.Name = "profile_menu";
            this.profile_menu.Size = new System.Drawing.Size(129, 32);
            this.profile_menu.Text = "My Profile";
            this.profile_menu.Click += new System.EventHandler(this.profile_menu_Click);
            // 
            // leaderboardToolStripMenuItem
            // 
            this.leaderboardToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.leaderboardToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.leaderboardToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("leaderboardToolStripMenuItem.Image")));
            this.leaderboardToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.leaderboardToolStripMenuItem.Name = "leaderboardToolStripMenuItem";
            this.leaderboardToolStripMenuItem.Size = new System.Drawing.Size(151, 32);
            this.leaderboardToolStripMenuItem.Text = "Leaderboard";
            this.leaderboardToolStripMenuItem.Click += new System.EventHandler(this.leaderboardToolStripMenuItem_Click);
            // 
            // progressToolStripMenuItem
            // 
            this.progressToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.progressToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.progressToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("progressToolStripMenuItem.Image")));
            this.progressToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.progressToolStripMenuItem.Name = "progressToolStripMenuItem";
            this.progressToolStripMenuItem.Size = new System.Drawing.Size(115, 32);
            this.progressToolStripMenuItem.Text = "Progress";
            this.progressToolStripMenuItem.Click += new System.EventHandler(this.progressToolStripMenuItem_Click);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.webBrowser1);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel11.Location = new System.Drawing.Point(162, 694);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(1000, 56);
            this.panel11.TabIndex = 24;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(375, 17);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(250, 23);
            this.webBrowser1.TabIndex = 31;
            this.webBrowser1.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lbl_msg);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 81);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1370, 45);
            this.panel2.TabIndex = 25;
            this.panel2.Visible = false;
            // 
            // lbl_msg
            // 
            this.lbl_msg.BackColor = System.Drawing.Color.Gainsboro;
            this.lbl_msg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_msg.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_msg.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.lbl_msg.Location = new System.Drawing.Point(0, 0);
            this.lbl_msg.Name = "lbl_msg";
            this.lbl_msg.Size = new System.Drawing.Size(1370, 33);
            this.lbl_msg.TabIndex = 34;
            this.lbl_msg.Text = ".......";
            this.lbl_msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_msg.Visible = false;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 33);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1370, 12);
            this.panel4.TabIndex = 35;
            // 
            // panel8
            // 
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(0, 126);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(162, 624);
            this.panel8.TabIndex = 26;
            this.panel8.Paint += new System.Windows.Forms.PaintEventHandler(this.panel8_Paint);
            // 
            // panel9
            // 
            this.panel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel9.Location = new System.Drawing.Point(1162, 126);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(208, 624);
            this.panel9.TabIndex = 27;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(201)))), ((int)(((byte)(14)))));
            this.label9.Dock = System.Windows.Forms.DockStyle.Top;
            this.label9.Font = new System.Drawing.Font("Modern No. 20", 20F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(0, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(1370, 35);
            this.label9.TabIndex = 33;
            this.label9.Text = "Velvifen Typing Software";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // timer4
            // 
            this.timer4.Interval = 1000;
            this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 71);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1370, 10);
            this.panel6.TabIndex = 37;
            // 
            // SNo
            // 
            this.SNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SNo.DataPropertyName = "sno";
            this.SNo.HeaderText = "S. No.";
            this.SNo.Name = "SNo";
            this.SNo.ReadOnly = true;
            this.SNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Id
            // 
            this.Id.DataPropertyName = "id";
            this.Id.HeaderText = "Exam No.";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // StartTime
            // 
            this.StartTime.DataPropertyName = "StartTime";
            dataGridViewCellStyle3.NullValue = null;
            this.StartTime.DefaultCellStyle = dataGridViewCellStyle3;
            this.StartTime.HeaderText = "Exam Start";
            this.StartTime.Name = "StartTime";
            this.StartTime.ReadOnly = true;
            this.StartTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // EndTime
            // 
            this.EndTime.DataPropertyName = "EndTime";
            this.EndTime.HeaderText = "Exam End";
            this.EndTime.Name = "EndTime";
            this.EndTime.ReadOnly = true;
            this.EndTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ExamMethod
            // 
            this.ExamMethod.DataPropertyName = "ExamMethod";
            this.ExamMethod.HeaderText = "Method";
            this.ExamMethod.Name = "ExamMethod";
            this.ExamMethod.ReadOnly = true;
            this.ExamMethod.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ExamMethod.Visible = false;
            // 
            // ExamFor
            // 
            this.ExamFor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.ExamFor.DataPropertyName = "ExamFor";
            this.ExamFor.HeaderText = "For Exam";
            this.ExamFor.Name = "ExamFor";
            this.ExamFor.ReadOnly = true;
            this.ExamFor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ExamFor.Width = 5;
            // 
            // TotalWords
            // 
            this.TotalWords.DataPropertyName = "TotalWords";
            this.TotalWords.HeaderText = "TotalWords";
            this.TotalWords.Name = "TotalWords";
            this.TotalWords.ReadOnly = true;
            this.TotalWords.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TotalWords.Visible = false;
            // 
            // ExamLanguage
            // 
            this.ExamLanguage.DataPropertyName = "ExamLanguage";
            this.ExamLanguage.HeaderText = "Language";
            this.ExamLanguage.Name = "ExamLanguage";
            this.ExamLanguage.ReadOnly = true;
            this.ExamLanguage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ExamDuration
            // 
            this.ExamDuration.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ExamDuration.DataPropertyName = "ExamDuration";
            this.ExamDuration.HeaderText = "Duration";
            this.ExamDuration.Name = "ExamDuration";
            this.ExamDuration.ReadOnly = true;
            this.ExamDuration.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Speed
            // 
            this.Speed.DataPropertyName = "Speed";
            this.Speed.HeaderText = "Speed";
            this.Speed.Name = "Speed";
            this.Speed.ReadOnly = true;
            this.Speed.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // Result
            // 
            this.Result.DataPropertyName = "Result";
            this.Result.HeaderText = "Result";
            this.Result.Name = "Result";
            this.Result.ReadOnly = true;
            this.Result.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // Marks
            // 
            this.Marks.DataPropertyName = "Marks";
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.Marks.DefaultCellStyle = dataGridViewCellStyle4;
            this.Marks.HeaderText = "Marks";
            this.Marks.Name = "Marks";
            this.Marks.ReadOnly = true;
            this.Marks.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Exam
            // 
            this.Exam.DataPropertyName = "btn";
            this.Exam.HeaderText = "Action";
            this.Exam.Name = "Exam";
            this.Exam.ReadOnly = true;
            this.Exam.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Exam.Text = "Start test";
            // 
            // AllExams
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1370, 750);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.label9);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "AllExams";
            this.Text = "AllExams";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AllExams_FormClosing);
            this.Load += new System.EventHandler(this.AllExams_Load);
            this.panel1.ResumeLayout(false);
            this.pnl_download.ResumeLayout(false);
            this.panel_loading.ResumeLayout(false);
            this.panel_loading.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem profile_menu;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btn_right;
        private System.Windows.Forms.Button btn_left;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Timer timer4;
        private System.Windows.Forms.ToolStripMenuItem leaderboardToolStripMenuItem;
        private System.Windows.Forms.Label lbl_msg;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel_loading;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel pnl_download;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lbl_ExamName;
        private System.Windows.Forms.ToolStripMenuItem progressToolStripMenuItem;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn StartTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn EndTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExamMethod;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExamFor;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalWords;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExamLanguage;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExamDuration;
        private System.Windows.Forms.DataGridViewTextBoxColumn Speed;
        private System.Windows.Forms.DataGridViewTextBoxColumn Result;
        private System.Windows.Forms.DataGridViewTextBoxColumn Marks;
        private System.Windows.Forms.DataGridViewButtonColumn Exam;
    }
}
