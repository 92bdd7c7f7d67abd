namespace Typing_Master
{
    partial class Home
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lbl_Version = new System.Windows.Forms.Label();
            this.txt_Content = new System.Windows.Forms.RichTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cb_time = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rb_English = new System.Windows.Forms.RadioButton();
            this.rb_Hindi = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rb_most = new System.Windows.Forms.RadioButton();
            this.rb_ia = new System.Windows.Forms.RadioButton();
            this.rb_HcLdc = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.directoryEntry1 = new System.DirectoryServices.DirectoryEntry();
            this.rb_RpscLdc = new System.Windows.Forms.RadioButton();
            this.rb_Crpf = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lbl_clickBtn = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.cb_color = new System.Windows.Forms.ComboBox();
            this.lbl_color = new System.Windows.Forms.Label();
            this.rb_hcSteno = new System.Windows.Forms.RadioButton();
            this.button3 = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btn_excel = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label36 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbl_Student_Name = new System.Windows.Forms.Label();
            this.lbl_Roll_Number = new System.Windows.Forms.Label();
            this.pic_student = new System.Windows.Forms.PictureBox();
            this.button4 = new System.Windows.Forms.Button();
            this.pnl_English = new System.Windows.Forms.Panel();
            this.rb_E_para = new System.Windows.Forms.RadioButton();
            this.rb_E_ler = new System.Windows.Forms.RadioButton();
            this.button1 = new System.Windows.Forms.Button();
            this.lbl_quote = new System.Windows.Forms.Label();
            this.rb_oldE = new System.Windows.Forms.RadioButton();
            this.rb_sscLdc = new System.Windows.Forms.RadioButton();
            this.rb_DdcPa = new System.Windows.Forms.RadioButton();
            this.lbl_wl = new System.Windows.Forms.Label();
            this.lbl_wlLabel = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.pnl_Steno = new System.Windows.Forms.Panel();
            this.rb_G80 = new System.Windows.Forms.RadioButton();
            this.rb_80w = new System.Windows.Forms.RadioButton();
            this.rb_70w = new System.Windows.Forms.RadioButton();
            this.rb_L70 = new System.Windows.Forms.RadioButton();
            this.lbl_AudioLoc = new System.Windows.Forms.Label();
            this.pnl_browse = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.button7 = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.button8 = new System.Windows.Forms.Button();
            this.rb_rssbLDC = new System.Windows.Forms.RadioButton();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.Home_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.Active_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.profile_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.velvifenLiveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.rb_right = new System.Windows.Forms.RadioButton();
            this.rb_left = new System.Windows.Forms.RadioButton();
            this.rb_center = new System.Windows.Forms.RadioButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.panel19 = new System.Windows.Forms.Panel();
            this.label31 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.rb_downloaded = new System.Windows.Forms.RadioButton();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.pnl_download = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.button10 = new System.Windows.Forms.Button();
            this.btn_download = new System.Windows.Forms.Button();
            this.pnlDownload = new System.Windows.Forms.Panel();
            this.button12 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.panel21 = new System.Windows.Forms.Panel();
            this.panel25 = new System.Windows.Forms.Panel();
            this.button11 = new System.Windows.Forms.Button();
            this.panel26 = new System.Windows.Forms.Panel();
            this.panel27 = new System.Windows.Forms.Panel();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.cb_replace = new System.Windows.Forms.CheckBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.panel15 = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label28 = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label40 = new System.Windows.Forms.Label();
            this.button13 = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.pnl_txt = new System.Windows.Forms.Panel();
            this.button16 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.button14 = new System.Windows.Forms.Button();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.txt_Browse = new System.Windows.Forms.TextBox();
            this.panel_loading = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.rb_NTPC = new System.Windows.Forms.RadioButton();
            this.rb_bis = new System.Windows.Forms.RadioButton();
            this.webBrowser2 = new System.Windows.Forms.WebBrowser();
            this.rb_mangal = new System.Windows.Forms.RadioButton();
            this.grp_note = new System.Windows.Forms.GroupBox();
            this.panel22 = new System.Windows.Forms.Panel();
            this.label49 = new System.Windows.Forms.Label();
            this.lbl_totalWords = new System.Windows.Forms.Label();
            this.lbl_totalWordsName = new System.Windows.Forms.Label();
            this.txt_words = new System.Windows.Forms.TextBox();
            this.lbl_Words = new System.Windows.Forms.Label();
            this.pnl_hindi = new System.Windows.Forms.Panel();
            this.rb_old = new System.Windows.Forms.RadioButton();
            this.rb_withoutAlt = new System.Windows.Forms.RadioButton();
            this.rb_Learning = new System.Windows.Forms.RadioButton();
            this.rb_withAlt = new System.Windows.Forms.RadioButton();
            this.pnl_alt = new System.Windows.Forms.Panel();
            this.rb_fullAlt = new System.Windows.Forms.RadioButton();
            this.rb_moderateAlt = new System.Windows.Forms.RadioButton();
            this.rb_noAlt = new System.Windows.Forms.RadioButton();
            this.rb_cgl = new System.Windows.Forms.RadioButton();
            this.rb_NTPC_New = new System.Windows.Forms.RadioButton();
            this.rb_NTPC_Word = new System.Windows.Forms.RadioButton();
            this.rb_crpfHcm = new System.Windows.Forms.RadioButton();
            this.rb_kvs = new System.Windows.Forms.RadioButton();
            this.rb_rssbIA = new System.Windows.Forms.RadioButton();
            this.rb_vssR = new System.Windows.Forms.RadioButton();
            this.rb_drdo = new System.Windows.Forms.RadioButton();
            this.pnl_browse.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel13.SuspendLayout();
            this.pnl_txt.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel20.SuspendLayout();
            this.pnlDownload.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel_loading.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnl_download.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.grp_note.SuspendLayout();
            this.panel22.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel18.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnl_alt.SuspendLayout();
            this.pnl_Steno.SuspendLayout();
            this.pnl_hindi.SuspendLayout();
            this.pnl_English.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_student)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_browse
            // 
            this.pnl_browse.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pnl_browse.Controls.Add(this.panel12);
            this.pnl_browse.Controls.Add(this.label40);
            this.pnl_browse.Controls.Add(this.label11);
            this.pnl_browse.Controls.Add(this.label12);
            this.pnl_browse.Controls.Add(this.label13);
            this.pnl_browse.Controls.Add(this.label14);
            this.pnl_browse.Location = new System.Drawing.Point(233, 240);
            this.pnl_browse.Name = "pnl_browse";
            this.pnl_browse.Size = new System.Drawing.Size(500, 262);
            this.pnl_browse.TabIndex = 6;
            this.pnl_browse.Visible = false;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.panel6);
            this.panel12.Controls.Add(this.panel14);
            this.panel12.Controls.Add(this.panel10);
            this.panel12.Controls.Add(this.panel15);
            this.panel12.Controls.Add(this.panel13);
            this.panel12.Controls.Add(this.label10);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(5, 40);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(490, 217);
            this.panel12.TabIndex = 5;
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 186);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(490, 31);
            this.panel6.TabIndex = 5;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.button7);
            this.panel14.Controls.Add(this.button5);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Location = new System.Drawing.Point(0, 140);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(490, 46);
            this.panel14.TabIndex = 4;
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.Color.SteelBlue;
            this.button7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button7.ForeColor = System.Drawing.Color.White;
            this.button7.Location = new System.Drawing.Point(250, 8);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(130, 32);
            this.button7.TabIndex = 1;
            this.button7.Text = "Close";
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.SteelBlue;
            this.button5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button5.ForeColor = System.Drawing.Color.White;
            this.button5.Location = new System.Drawing.Point(110, 8);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(130, 32);
            this.button5.TabIndex = 0;
            this.button5.Text = "Start Test";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click_3);
            // 
            // panel10
            // 
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 132);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(490, 8);
            this.panel10.TabIndex = 3;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.label27);
            this.panel15.Controls.Add(this.pictureBox3);
            this.panel15.Controls.Add(this.label28);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel15.Location = new System.Drawing.Point(0, 74);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(490, 58);
            this.panel15.TabIndex = 2;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(290, 22);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(60, 13);
            this.label27.TabIndex = 2;
            this.label27.Text = "File: No File Select";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.White;
            this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.Location = new System.Drawing.Point(175, 6);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(46, 46);
            this.pictureBox3.TabIndex = 1;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(10, 22);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(60, 13);
            this.label28.TabIndex = 0;
            this.label28.Text = "Audio (click the box):";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.label25);
            this.panel13.Controls.Add(this.button13);
            this.panel13.Controls.Add(this.label30);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(0, 24);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(490, 50);
            this.panel13.TabIndex = 1;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(290, 18);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(60, 13);
            this.label25.TabIndex = 2;
            this.label25.Text = "File: No File Select";
            // 
            // button13
            // 
            this.button13.BackColor = System.Drawing.Color.SteelBlue;
            this.button13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button13.ForeColor = System.Drawing.Color.White;
            this.button13.Location = new System.Drawing.Point(150, 10);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(130, 30);
            this.button13.TabIndex = 1;
            this.button13.Text = "Select Text";
            this.button13.UseVisualStyleBackColor = false;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(10, 18);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(60, 13);
            this.label30.TabIndex = 0;
            this.label30.Text = "Passage:";
            // 
            // label10
            // 
            this.label10.Dock = System.Windows.Forms.DockStyle.Top;
            this.label10.Location = new System.Drawing.Point(0, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(490, 24);
            this.label10.TabIndex = 0;
            this.label10.Text = "Choose the passage and its audio, then start the test.";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label40
            // 
            this.label40.Dock = System.Windows.Forms.DockStyle.Top;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(5, 5);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(490, 35);
            this.label40.TabIndex = 4;
            this.label40.Text = "Browse Your Exercise";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.SlateGray;
            this.label11.Dock = System.Windows.Forms.DockStyle.Top;
            this.label11.Location = new System.Drawing.Point(5, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(490, 5);
            this.label11.TabIndex = 3;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.SlateGray;
            this.label12.Dock = System.Windows.Forms.DockStyle.Left;
            this.label12.Location = new System.Drawing.Point(0, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(5, 257);
            this.label12.TabIndex = 2;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.SlateGray;
            this.label13.Dock = System.Windows.Forms.DockStyle.Right;
            this.label13.Location = new System.Drawing.Point(495, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(5, 257);
            this.label13.TabIndex = 1;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.SlateGray;
            this.label14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label14.Location = new System.Drawing.Point(0, 257);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(500, 5);
            this.label14.TabIndex = 0;
            // 
            // pnl_txt
            // 
            this.pnl_txt.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pnl_txt.Controls.Add(this.panel11);
            this.pnl_txt.Controls.Add(this.panel20);
            this.pnl_txt.Controls.Add(this.label26);
            this.pnl_txt.Controls.Add(this.label41);
            this.pnl_txt.Controls.Add(this.label42);
            this.pnl_txt.Controls.Add(this.label43);
            this.pnl_txt.Controls.Add(this.label48);
            this.pnl_txt.Location = new System.Drawing.Point(183, 160);
            this.pnl_txt.Name = "pnl_txt";
            this.pnl_txt.Size = new System.Drawing.Size(600, 420);
            this.pnl_txt.TabIndex = 5;
            this.pnl_txt.Visible = false;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.txt_Browse);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(5, 40);
            this.panel11.Name = "panel11";
            this.panel11.Padding = new System.Windows.Forms.Padding(10);
            this.panel11.Size = new System.Drawing.Size(590, 334);
            this.panel11.TabIndex = 6;
            // 
            // txt_Browse
            // 
            this.txt_Browse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Browse.Location = new System.Drawing.Point(10, 10);
            this.txt_Browse.Multiline = true;
            this.txt_Browse.Name = "txt_Browse";
            this.txt_Browse.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_Browse.Size = new System.Drawing.Size(570, 314);
            this.txt_Browse.TabIndex = 0;
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.button16);
            this.panel20.Controls.Add(this.button15);
            this.panel20.Controls.Add(this.button14);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel20.Location = new System.Drawing.Point(5, 369);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(590, 46);
            this.panel20.TabIndex = 5;
            // 
            // button16
            // 
            this.button16.BackColor = System.Drawing.Color.SteelBlue;
            this.button16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button16.ForeColor = System.Drawing.Color.White;
            this.button16.Location = new System.Drawing.Point(460, 8);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(120, 30);
            this.button16.TabIndex = 2;
            this.button16.Text = "Cancel";
            this.button16.UseVisualStyleBackColor = false;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // button15
            // 
            this.button15.BackColor = System.Drawing.Color.SteelBlue;
            this.button15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button15.ForeColor = System.Drawing.Color.White;
            this.button15.Location = new System.Drawing.Point(330, 8);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(120, 30);
            this.button15.TabIndex = 1;
            this.button15.Text = "OK";
            this.button15.UseVisualStyleBackColor = false;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // button14
            // 
            this.button14.BackColor = System.Drawing.Color.SteelBlue;
            this.button14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button14.ForeColor = System.Drawing.Color.White;
            this.button14.Location = new System.Drawing.Point(10, 8);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(170, 30);
            this.button14.TabIndex = 0;
            this.button14.Text = "Browse .txt File";
            this.button14.UseVisualStyleBackColor = false;
            this.button14.Click += new System.EventHandler(this.button14_Click_1);
            // 
            // label26
            // 
            this.label26.Dock = System.Windows.Forms.DockStyle.Top;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(5, 5);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(590, 35);
            this.label26.TabIndex = 4;
            this.label26.Text = "Paste your text(English)";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label41
            // 
            this.label41.BackColor = System.Drawing.Color.SlateGray;
            this.label41.Dock = System.Windows.Forms.DockStyle.Top;
            this.label41.Location = new System.Drawing.Point(5, 0);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(590, 5);
            this.label41.TabIndex = 3;
            // 
            // label42
            // 
            this.label42.BackColor = System.Drawing.Color.SlateGray;
            this.label42.Dock = System.Windows.Forms.DockStyle.Left;
            this.label42.Location = new System.Drawing.Point(0, 0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(5, 415);
            this.label42.TabIndex = 2;
            // 
            // label43
            // 
            this.label43.BackColor = System.Drawing.Color.SlateGray;
            this.label43.Dock = System.Windows.Forms.DockStyle.Right;
            this.label43.Location = new System.Drawing.Point(595, 0);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(5, 415);
            this.label43.TabIndex = 1;
            // 
            // label48
            // 
            this.label48.BackColor = System.Drawing.Color.SlateGray;
            this.label48.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label48.Location = new System.Drawing.Point(0, 415);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(600, 5);
            this.label48.TabIndex = 0;
            // 
            // pnlDownload
            // 
            this.pnlDownload.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pnlDownload.Controls.Add(this.panel25);
            this.pnlDownload.Controls.Add(this.panel27);
            this.pnlDownload.Controls.Add(this.panel21);
            this.pnlDownload.Controls.Add(this.panel26);
            this.pnlDownload.Controls.Add(this.label39);
            this.pnlDownload.Controls.Add(this.label44);
            this.pnlDownload.Controls.Add(this.label45);
            this.pnlDownload.Controls.Add(this.label46);
            this.pnlDownload.Controls.Add(this.label47);
            this.pnlDownload.Location = new System.Drawing.Point(264, 305);
            this.pnlDownload.Name = "pnlDownload";
            this.pnlDownload.Size = new System.Drawing.Size(438, 131);
            this.pnlDownload.TabIndex = 4;
            this.pnlDownload.Visible = false;
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.cb_replace);
            this.panel25.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel25.Location = new System.Drawing.Point(5, 91);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(428, 30);
            this.panel25.TabIndex = 8;
            // 
            // cb_replace
            // 
            this.cb_replace.AutoSize = true;
            this.cb_replace.Location = new System.Drawing.Point(15, 5);
            this.cb_replace.Name = "cb_replace";
            this.cb_replace.Size = new System.Drawing.Size(200, 17);
            this.cb_replace.TabIndex = 0;
            this.cb_replace.Text = "Replace files already downloaded";
            this.cb_replace.UseVisualStyleBackColor = true;
            // 
            // panel27
            // 
            this.panel27.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel27.Location = new System.Drawing.Point(5, 85);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(428, 6);
            this.panel27.TabIndex = 7;
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.button11);
            this.panel21.Controls.Add(this.button12);
            this.panel21.Controls.Add(this.button9);
            this.panel21.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel21.Location = new System.Drawing.Point(5, 41);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(428, 44);
            this.panel21.TabIndex = 6;
            // 
            // button11
            // 
            this.button11.BackColor = System.Drawing.Color.SteelBlue;
            this.button11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button11.ForeColor = System.Drawing.Color.White;
            this.button11.Location = new System.Drawing.Point(285, 7);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(125, 30);
            this.button11.TabIndex = 2;
            this.button11.Text = "Close";
            this.button11.UseVisualStyleBackColor = false;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // button12
            // 
            this.button12.BackColor = System.Drawing.Color.SteelBlue;
            this.button12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button12.ForeColor = System.Drawing.Color.White;
            this.button12.Location = new System.Drawing.Point(150, 7);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(125, 30);
            this.button12.TabIndex = 1;
            this.button12.Text = "Hindi";
            this.button12.UseVisualStyleBackColor = false;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // button9
            // 
            this.button9.BackColor = System.Drawing.Color.SteelBlue;
            this.button9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button9.ForeColor = System.Drawing.Color.White;
            this.button9.Location = new System.Drawing.Point(15, 7);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(125, 30);
            this.button9.TabIndex = 0;
            this.button9.Text = "English";
            this.button9.UseVisualStyleBackColor = false;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // panel26
            // 
            this.panel26.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel26.Location = new System.Drawing.Point(5, 35);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(428, 6);
            this.panel26.TabIndex = 5;
            // 
            // label39
            // 
            this.label39.Dock = System.Windows.Forms.DockStyle.Top;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(5, 5);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(428, 30);
            this.label39.TabIndex = 4;
            this.label39.Text = "Download Dictations";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label44
            // 
            this.label44.BackColor = System.Drawing.Color.SlateGray;
            this.label44.Dock = System.Windows.Forms.DockStyle.Top;
            this.label44.Location = new System.Drawing.Point(5, 0);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(428, 5);
            this.label44.TabIndex = 3;
            // 
            // label45
            // 
            this.label45.BackColor = System.Drawing.Color.SlateGray;
            this.label45.Dock = System.Windows.Forms.DockStyle.Left;
            this.label45.Location = new System.Drawing.Point(0, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(5, 126);
            this.label45.TabIndex = 2;
            // 
            // label46
            // 
            this.label46.BackColor = System.Drawing.Color.SlateGray;
            this.label46.Dock = System.Windows.Forms.DockStyle.Right;
            this.label46.Location = new System.Drawing.Point(433, 0);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(5, 126);
            this.label46.TabIndex = 1;
            // 
            // label47
            // 
            this.label47.BackColor = System.Drawing.Color.SlateGray;
            this.label47.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label47.Location = new System.Drawing.Point(0, 126);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(438, 5);
            this.label47.TabIndex = 0;
            // 
            // panel_loading
            // 
            this.panel_loading.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.panel_loading.Controls.Add(this.pictureBox4);
            this.panel_loading.Controls.Add(this.label20);
            this.panel_loading.Controls.Add(this.label21);
            this.panel_loading.Controls.Add(this.label22);
            this.panel_loading.Controls.Add(this.label23);
            this.panel_loading.Controls.Add(this.label24);
            this.panel_loading.Location = new System.Drawing.Point(330, 322);
            this.panel_loading.Name = "panel_loading";
            this.panel_loading.Size = new System.Drawing.Size(317, 97);
            this.panel_loading.TabIndex = 3;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(20, 28);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(45, 45);
            this.pictureBox4.TabIndex = 5;
            this.pictureBox4.TabStop = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label20.Location = new System.Drawing.Point(73, 31);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(60, 13);
            this.label20.TabIndex = 4;
            this.label20.Text = "Loading...";
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.SlateGray;
            this.label21.Dock = System.Windows.Forms.DockStyle.Top;
            this.label21.Location = new System.Drawing.Point(5, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(307, 5);
            this.label21.TabIndex = 3;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.SlateGray;
            this.label22.Dock = System.Windows.Forms.DockStyle.Left;
            this.label22.Location = new System.Drawing.Point(0, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(5, 92);
            this.label22.TabIndex = 2;
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.SlateGray;
            this.label23.Dock = System.Windows.Forms.DockStyle.Right;
            this.label23.Location = new System.Drawing.Point(312, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(5, 92);
            this.label23.TabIndex = 1;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.SlateGray;
            this.label24.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label24.Location = new System.Drawing.Point(0, 92);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(317, 5);
            this.label24.TabIndex = 0;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.White;
            this.panel7.Controls.Add(this.label1);
            this.panel7.Controls.Add(this.panel3);
            this.panel7.Location = new System.Drawing.Point(0, 28);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(977, 709);
            this.panel7.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(158, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Choose the language, exam, time and passage, then start.";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pnl_download);
            this.panel3.Controls.Add(this.groupBox7);
            this.panel3.Controls.Add(this.groupBox6);
            this.panel3.Controls.Add(this.grp_note);
            this.panel3.Controls.Add(this.groupBox8);
            this.panel3.Controls.Add(this.groupBox5);
            this.panel3.Controls.Add(this.groupBox4);
            this.panel3.Controls.Add(this.groupBox3);
            this.panel3.Controls.Add(this.groupBox2);
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Location = new System.Drawing.Point(158, 36);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(800, 640);
            this.panel3.TabIndex = 0;
            // 
            // pnl_download
            // 
            this.pnl_download.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pnl_download.Controls.Add(this.button10);
            this.pnl_download.Controls.Add(this.label19);
            this.pnl_download.Controls.Add(this.progressBar1);
            this.pnl_download.Controls.Add(this.label37);
            this.pnl_download.Controls.Add(this.label32);
            this.pnl_download.Controls.Add(this.label33);
            this.pnl_download.Controls.Add(this.label34);
            this.pnl_download.Controls.Add(this.label35);
            this.pnl_download.Location = new System.Drawing.Point(143, 250);
            this.pnl_download.Name = "pnl_download";
            this.pnl_download.Size = new System.Drawing.Size(513, 127);
            this.pnl_download.TabIndex = 9;
            this.pnl_download.Visible = false;
            // 
            // button10
            // 
            this.button10.BackColor = System.Drawing.Color.SteelBlue;
            this.button10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button10.ForeColor = System.Drawing.Color.White;
            this.button10.Location = new System.Drawing.Point(390, 92);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(110, 28);
            this.button10.TabIndex = 7;
            this.button10.Text = "Cancel";
            this.button10.UseVisualStyleBackColor = false;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // label19
            // 
            this.label19.Dock = System.Windows.Forms.DockStyle.Top;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(5, 61);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(503, 28);
            this.label19.TabIndex = 6;
            this.label19.Text = "Downloaded 0 Mb of 0 Mb";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBar1.Location = new System.Drawing.Point(5, 38);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(503, 23);
            this.progressBar1.TabIndex = 5;
            // 
            // label37
            // 
            this.label37.Dock = System.Windows.Forms.DockStyle.Top;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(5, 5);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(503, 33);
            this.label37.TabIndex = 4;
            this.label37.Text = "Downloading Dictations";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.SlateGray;
            this.label32.Dock = System.Windows.Forms.DockStyle.Top;
            this.label32.Location = new System.Drawing.Point(5, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(503, 5);
            this.label32.TabIndex = 3;
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.SlateGray;
            this.label33.Dock = System.Windows.Forms.DockStyle.Left;
            this.label33.Location = new System.Drawing.Point(0, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(5, 122);
            this.label33.TabIndex = 2;
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.SlateGray;
            this.label34.Dock = System.Windows.Forms.DockStyle.Right;
            this.label34.Location = new System.Drawing.Point(508, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(5, 122);
            this.label34.TabIndex = 1;
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.SlateGray;
            this.label35.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label35.Location = new System.Drawing.Point(0, 122);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(513, 5);
            this.label35.TabIndex = 0;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.button8);
            this.groupBox7.Location = new System.Drawing.Point(0, 506);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(230, 65);
            this.groupBox7.TabIndex = 8;
            this.groupBox7.Text = "Your Exercise";
            this.groupBox7.Visible = false;
            // 
            // button8
            // 
            this.button8.BackColor = System.Drawing.Color.SteelBlue;
            this.button8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button8.ForeColor = System.Drawing.Color.White;
            this.button8.Location = new System.Drawing.Point(15, 22);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(200, 30);
            this.button8.TabIndex = 0;
            this.button8.Text = "Browse";
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.button6);
            this.groupBox6.Controls.Add(this.btn_excel);
            this.groupBox6.Location = new System.Drawing.Point(535, 500);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(265, 100);
            this.groupBox6.TabIndex = 7;
            this.groupBox6.Text = "More Practice";
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.Color.SteelBlue;
            this.button6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button6.ForeColor = System.Drawing.Color.White;
            this.button6.Location = new System.Drawing.Point(15, 58);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(235, 30);
            this.button6.TabIndex = 1;
            this.button6.Text = "MS Word Practice";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // btn_excel
            // 
            this.btn_excel.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_excel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_excel.ForeColor = System.Drawing.Color.White;
            this.btn_excel.Location = new System.Drawing.Point(15, 22);
            this.btn_excel.Name = "btn_excel";
            this.btn_excel.Size = new System.Drawing.Size(235, 30);
            this.btn_excel.TabIndex = 0;
            this.btn_excel.Text = "Excel Practice";
            this.btn_excel.UseVisualStyleBackColor = false;
            this.btn_excel.Click += new System.EventHandler(this.btn_excel_Click);
            // 
            // grp_note
            // 
            this.grp_note.Controls.Add(this.panel22);
            this.grp_note.Location = new System.Drawing.Point(543, 394);
            this.grp_note.Name = "grp_note";
            this.grp_note.Size = new System.Drawing.Size(257, 100);
            this.grp_note.TabIndex = 6;
            this.grp_note.Text = "Note";
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.label38);
            this.panel22.Controls.Add(this.label49);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel22.Location = new System.Drawing.Point(3, 16);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(251, 81);
            this.panel22.TabIndex = 0;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.Blue;
            this.label38.Location = new System.Drawing.Point(5, 40);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(60, 13);
            this.label38.TabIndex = 1;
            this.label38.Text = "Click here to install the Hindi fonts.";
            this.label38.Click += new System.EventHandler(this.label38_Click);
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(5, 5);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(245, 32);
            this.label49.TabIndex = 0;
            this.label49.Text = "Hindi passages are shown in the Kruti Dev 010 font.";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.panel19);
            this.groupBox8.Controls.Add(this.panel18);
            this.groupBox8.Controls.Add(this.label31);
            this.groupBox8.Controls.Add(this.label17);
            this.groupBox8.Location = new System.Drawing.Point(535, 78);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(265, 180);
            this.groupBox8.TabIndex = 5;
            this.groupBox8.Text = "Speed";
            this.groupBox8.Visible = false;
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.checkBox1);
            this.panel19.Controls.Add(this.label29);
            this.panel19.Location = new System.Drawing.Point(20, 86);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(240, 88);
            this.panel19.TabIndex = 3;
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(15, 23);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(197, 51);
            this.checkBox1.TabIndex = 1;
            this.checkBox1.Text = "Play at the recorded speed only";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(15, 3);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(60, 13);
            this.label29.TabIndex = 0;
            this.label29.Text = "Exam mode";
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.rb_right);
            this.panel18.Controls.Add(this.rb_center);
            this.panel18.Controls.Add(this.rb_left);
            this.panel18.Location = new System.Drawing.Point(35, 54);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(222, 28);
            this.panel18.TabIndex = 2;
            // 
            // rb_right
            // 
            this.rb_right.AutoSize = true;
            this.rb_right.Location = new System.Drawing.Point(150, 4);
            this.rb_right.Name = "rb_right";
            this.rb_right.Size = new System.Drawing.Size(90, 17);
            this.rb_right.TabIndex = 2;
            this.rb_right.Text = "90w";
            this.rb_right.UseVisualStyleBackColor = true;
            // 
            // rb_center
            // 
            this.rb_center.AutoSize = true;
            this.rb_center.Checked = true;
            this.rb_center.Location = new System.Drawing.Point(75, 4);
            this.rb_center.Name = "rb_center";
            this.rb_center.Size = new System.Drawing.Size(90, 17);
            this.rb_center.TabIndex = 1;
            this.rb_center.TabStop = true;
            this.rb_center.Text = "80w";
            this.rb_center.UseVisualStyleBackColor = true;
            // 
            // rb_left
            // 
            this.rb_left.AutoSize = true;
            this.rb_left.Location = new System.Drawing.Point(0, 4);
            this.rb_left.Name = "rb_left";
            this.rb_left.Size = new System.Drawing.Size(90, 17);
            this.rb_left.TabIndex = 0;
            this.rb_left.Text = "70w";
            this.rb_left.UseVisualStyleBackColor = true;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(35, 17);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(222, 36);
            this.label31.TabIndex = 1;
            this.label31.Text = "Choose the speed of the dictation.";
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.SteelBlue;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(6, 17);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(25, 25);
            this.label17.TabIndex = 0;
            this.label17.Text = "5";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.button3);
            this.groupBox5.Controls.Add(this.button2);
            this.groupBox5.Controls.Add(this.lbl_clickBtn);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Location = new System.Drawing.Point(535, 256);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(265, 128);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.Text = "Start";
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.SteelBlue;
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(65, 76);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(180, 30);
            this.button3.TabIndex = 3;
            this.button3.Text = "Practice";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click_1);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.SteelBlue;
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(65, 40);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(180, 30);
            this.button2.TabIndex = 2;
            this.button2.Text = "Start Test";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // lbl_clickBtn
            // 
            this.lbl_clickBtn.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_clickBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_clickBtn.ForeColor = System.Drawing.Color.White;
            this.lbl_clickBtn.Location = new System.Drawing.Point(6, 30);
            this.lbl_clickBtn.Name = "lbl_clickBtn";
            this.lbl_clickBtn.Size = new System.Drawing.Size(25, 25);
            this.lbl_clickBtn.TabIndex = 1;
            this.lbl_clickBtn.Text = "5";
            this.lbl_clickBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Click to begin:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lbl_AudioLoc);
            this.groupBox4.Controls.Add(this.lbl_totalWords);
            this.groupBox4.Controls.Add(this.lbl_totalWordsName);
            this.groupBox4.Controls.Add(this.lbl_wl);
            this.groupBox4.Controls.Add(this.lbl_wlLabel);
            this.groupBox4.Controls.Add(this.txt_Content);
            this.groupBox4.Controls.Add(this.panel2);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.btn_download);
            this.groupBox4.Controls.Add(this.button1);
            this.groupBox4.Controls.Add(this.pnl_alt);
            this.groupBox4.Controls.Add(this.pnl_Steno);
            this.groupBox4.Controls.Add(this.pnl_hindi);
            this.groupBox4.Controls.Add(this.pnl_English);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Location = new System.Drawing.Point(0, 78);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(490, 422);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.Text = "Passage";
            // 
            // lbl_AudioLoc
            // 
            this.lbl_AudioLoc.AutoSize = true;
            this.lbl_AudioLoc.Location = new System.Drawing.Point(15, 373);
            this.lbl_AudioLoc.Name = "lbl_AudioLoc";
            this.lbl_AudioLoc.Size = new System.Drawing.Size(60, 13);
            this.lbl_AudioLoc.TabIndex = 14;
            this.lbl_AudioLoc.Text = "";
            this.lbl_AudioLoc.Visible = false;
            // 
            // lbl_totalWords
            // 
            this.lbl_totalWords.AutoSize = true;
            this.lbl_totalWords.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_totalWords.Location = new System.Drawing.Point(352, 395);
            this.lbl_totalWords.Name = "lbl_totalWords";
            this.lbl_totalWords.Size = new System.Drawing.Size(60, 13);
            this.lbl_totalWords.TabIndex = 13;
            this.lbl_totalWords.Text = "0";
            // 
            // lbl_totalWordsName
            // 
            this.lbl_totalWordsName.AutoSize = true;
            this.lbl_totalWordsName.Location = new System.Drawing.Point(247, 395);
            this.lbl_totalWordsName.Name = "lbl_totalWordsName";
            this.lbl_totalWordsName.Size = new System.Drawing.Size(60, 13);
            this.lbl_totalWordsName.TabIndex = 12;
            this.lbl_totalWordsName.Text = "Total words:";
            // 
            // lbl_wl
            // 
            this.lbl_wl.AutoSize = true;
            this.lbl_wl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_wl.Location = new System.Drawing.Point(352, 373);
            this.lbl_wl.Name = "lbl_wl";
            this.lbl_wl.Size = new System.Drawing.Size(60, 13);
            this.lbl_wl.TabIndex = 11;
            this.lbl_wl.Text = "0";
            // 
            // lbl_wlLabel
            // 
            this.lbl_wlLabel.AutoSize = true;
            this.lbl_wlLabel.Location = new System.Drawing.Point(247, 373);
            this.lbl_wlLabel.Name = "lbl_wlLabel";
            this.lbl_wlLabel.Size = new System.Drawing.Size(60, 13);
            this.lbl_wlLabel.TabIndex = 10;
            this.lbl_wlLabel.Text = "Avg. word length:";
            // 
            // txt_Content
            // 
            this.txt_Content.BackColor = System.Drawing.Color.White;
            this.txt_Content.Location = new System.Drawing.Point(250, 121);
            this.txt_Content.Name = "txt_Content";
            this.txt_Content.ReadOnly = true;
            this.txt_Content.Size = new System.Drawing.Size(226, 230);
            this.txt_Content.TabIndex = 9;
            this.txt_Content.Text = "";
            this.txt_Content.TextChanged += new System.EventHandler(this.txt_Content_TextChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.listBox1);
            this.panel2.Location = new System.Drawing.Point(15, 121);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(226, 230);
            this.panel2.TabIndex = 8;
            // 
            // listBox1
            // 
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 20;
            this.listBox1.Location = new System.Drawing.Point(0, 0);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(226, 230);
            this.listBox1.TabIndex = 0;
            this.listBox1.Click += new System.EventHandler(this.listBox1_Click);
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(15, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(226, 20);
            this.label3.TabIndex = 7;
            this.label3.Text = "Paragraphs";
            // 
            // btn_download
            // 
            this.btn_download.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_download.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_download.ForeColor = System.Drawing.Color.White;
            this.btn_download.Location = new System.Drawing.Point(250, 78);
            this.btn_download.Name = "btn_download";
            this.btn_download.Size = new System.Drawing.Size(226, 26);
            this.btn_download.TabIndex = 6;
            this.btn_download.Text = "Download Dictations";
            this.btn_download.UseVisualStyleBackColor = false;
            this.btn_download.Visible = false;
            this.btn_download.Click += new System.EventHandler(this.btn_download_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.SteelBlue;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(15, 74);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(226, 26);
            this.button1.TabIndex = 5;
            this.button1.Text = "Paste Your Text";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pnl_alt
            // 
            this.pnl_alt.Controls.Add(this.rb_fullAlt);
            this.pnl_alt.Controls.Add(this.rb_moderateAlt);
            this.pnl_alt.Controls.Add(this.rb_noAlt);
            this.pnl_alt.Location = new System.Drawing.Point(35, 42);
            this.pnl_alt.Name = "pnl_alt";
            this.pnl_alt.Size = new System.Drawing.Size(450, 26);
            this.pnl_alt.TabIndex = 4;
            this.pnl_alt.Visible = false;
            // 
            // rb_fullAlt
            // 
            this.rb_fullAlt.AutoSize = true;
            this.rb_fullAlt.Location = new System.Drawing.Point(200, 4);
            this.rb_fullAlt.Name = "rb_fullAlt";
            this.rb_fullAlt.Size = new System.Drawing.Size(90, 17);
            this.rb_fullAlt.TabIndex = 2;
            this.rb_fullAlt.Text = "Full Alt";
            this.rb_fullAlt.UseVisualStyleBackColor = true;
            this.rb_fullAlt.Click += new System.EventHandler(this.rb_fullAlt_Click);
            // 
            // rb_moderateAlt
            // 
            this.rb_moderateAlt.AutoSize = true;
            this.rb_moderateAlt.Location = new System.Drawing.Point(90, 4);
            this.rb_moderateAlt.Name = "rb_moderateAlt";
            this.rb_moderateAlt.Size = new System.Drawing.Size(90, 17);
            this.rb_moderateAlt.TabIndex = 1;
            this.rb_moderateAlt.Text = "Moderate Alt";
            this.rb_moderateAlt.UseVisualStyleBackColor = true;
            this.rb_moderateAlt.Click += new System.EventHandler(this.rb_moderateAlt_Click);
            // 
            // rb_noAlt
            // 
            this.rb_noAlt.AutoSize = true;
            this.rb_noAlt.Location = new System.Drawing.Point(0, 4);
            this.rb_noAlt.Name = "rb_noAlt";
            this.rb_noAlt.Size = new System.Drawing.Size(90, 17);
            this.rb_noAlt.TabIndex = 0;
            this.rb_noAlt.Text = "No Alt";
            this.rb_noAlt.UseVisualStyleBackColor = true;
            this.rb_noAlt.Click += new System.EventHandler(this.rb_noAlt_Click);
            // 
            // pnl_Steno
            // 
            this.pnl_Steno.Controls.Add(this.rb_L70);
            this.pnl_Steno.Controls.Add(this.rb_G80);
            this.pnl_Steno.Controls.Add(this.rb_80w);
            this.pnl_Steno.Controls.Add(this.rb_downloaded);
            this.pnl_Steno.Controls.Add(this.rb_70w);
            this.pnl_Steno.Location = new System.Drawing.Point(35, 14);
            this.pnl_Steno.Name = "pnl_Steno";
            this.pnl_Steno.Size = new System.Drawing.Size(450, 26);
            this.pnl_Steno.TabIndex = 3;
            this.pnl_Steno.Visible = false;
            // 
            // rb_L70
            // 
            this.rb_L70.AutoSize = true;
            this.rb_L70.Location = new System.Drawing.Point(380, 4);
            this.rb_L70.Name = "rb_L70";
            this.rb_L70.Size = new System.Drawing.Size(90, 17);
            this.rb_L70.TabIndex = 4;
            this.rb_L70.Text = "Below 70 Word";
            this.rb_L70.UseVisualStyleBackColor = true;
            this.rb_L70.Visible = false;
            // 
            // rb_G80
            // 
            this.rb_G80.AutoSize = true;
            this.rb_G80.Location = new System.Drawing.Point(290, 4);
            this.rb_G80.Name = "rb_G80";
            this.rb_G80.Size = new System.Drawing.Size(90, 17);
            this.rb_G80.TabIndex = 3;
            this.rb_G80.Text = "Above 80 Word";
            this.rb_G80.UseVisualStyleBackColor = true;
            this.rb_G80.Visible = false;
            // 
            // rb_80w
            // 
            this.rb_80w.AutoSize = true;
            this.rb_80w.Location = new System.Drawing.Point(200, 4);
            this.rb_80w.Name = "rb_80w";
            this.rb_80w.Size = new System.Drawing.Size(90, 17);
            this.rb_80w.TabIndex = 2;
            this.rb_80w.Text = "80 Word";
            this.rb_80w.UseVisualStyleBackColor = true;
            this.rb_80w.Visible = false;
            // 
            // rb_downloaded
            // 
            this.rb_downloaded.AutoSize = true;
            this.rb_downloaded.Location = new System.Drawing.Point(90, 4);
            this.rb_downloaded.Name = "rb_downloaded";
            this.rb_downloaded.Size = new System.Drawing.Size(90, 17);
            this.rb_downloaded.TabIndex = 1;
            this.rb_downloaded.Text = "Downloaded";
            this.rb_downloaded.UseVisualStyleBackColor = true;
            this.rb_downloaded.Click += new System.EventHandler(this.rb_downloaded_Click);
            // 
            // rb_70w
            // 
            this.rb_70w.AutoSize = true;
            this.rb_70w.Checked = true;
            this.rb_70w.Location = new System.Drawing.Point(0, 4);
            this.rb_70w.Name = "rb_70w";
            this.rb_70w.Size = new System.Drawing.Size(90, 17);
            this.rb_70w.TabIndex = 0;
            this.rb_70w.TabStop = true;
            this.rb_70w.Text = "70 Word";
            this.rb_70w.UseVisualStyleBackColor = true;
            this.rb_70w.Click += new System.EventHandler(this.rb_70w_Click);
            // 
            // pnl_hindi
            // 
            this.pnl_hindi.Controls.Add(this.rb_old);
            this.pnl_hindi.Controls.Add(this.rb_withAlt);
            this.pnl_hindi.Controls.Add(this.rb_withoutAlt);
            this.pnl_hindi.Controls.Add(this.rb_Learning);
            this.pnl_hindi.Location = new System.Drawing.Point(35, 14);
            this.pnl_hindi.Name = "pnl_hindi";
            this.pnl_hindi.Size = new System.Drawing.Size(450, 26);
            this.pnl_hindi.TabIndex = 2;
            this.pnl_hindi.Visible = false;
            // 
            // rb_old
            // 
            this.rb_old.AutoSize = true;
            this.rb_old.Location = new System.Drawing.Point(290, 4);
            this.rb_old.Name = "rb_old";
            this.rb_old.Size = new System.Drawing.Size(90, 17);
            this.rb_old.TabIndex = 3;
            this.rb_old.Text = "Pre. Years Papers";
            this.rb_old.UseVisualStyleBackColor = true;
            this.rb_old.CheckedChanged += new System.EventHandler(this.rb_old_CheckedChanged);
            this.rb_old.Click += new System.EventHandler(this.radioButton1_Click);
            // 
            // rb_withAlt
            // 
            this.rb_withAlt.AutoSize = true;
            this.rb_withAlt.Location = new System.Drawing.Point(200, 4);
            this.rb_withAlt.Name = "rb_withAlt";
            this.rb_withAlt.Size = new System.Drawing.Size(90, 17);
            this.rb_withAlt.TabIndex = 2;
            this.rb_withAlt.Text = "With Alt";
            this.rb_withAlt.UseVisualStyleBackColor = true;
            this.rb_withAlt.Click += new System.EventHandler(this.rb_withAlt_Click);
            // 
            // rb_withoutAlt
            // 
            this.rb_withoutAlt.AutoSize = true;
            this.rb_withoutAlt.Checked = true;
            this.rb_withoutAlt.Location = new System.Drawing.Point(90, 4);
            this.rb_withoutAlt.Name = "rb_withoutAlt";
            this.rb_withoutAlt.Size = new System.Drawing.Size(90, 17);
            this.rb_withoutAlt.TabIndex = 1;
            this.rb_withoutAlt.TabStop = true;
            this.rb_withoutAlt.Text = "Without Alt";
            this.rb_withoutAlt.UseVisualStyleBackColor = true;
            this.rb_withoutAlt.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            this.rb_withoutAlt.Click += new System.EventHandler(this.rb_withoutAlt_Click);
            // 
            // rb_Learning
            // 
            this.rb_Learning.AutoSize = true;
            this.rb_Learning.Location = new System.Drawing.Point(0, 4);
            this.rb_Learning.Name = "rb_Learning";
            this.rb_Learning.Size = new System.Drawing.Size(90, 17);
            this.rb_Learning.TabIndex = 0;
            this.rb_Learning.Text = "Learning";
            this.rb_Learning.UseVisualStyleBackColor = true;
            this.rb_Learning.CheckedChanged += new System.EventHandler(this.rb_Learning_CheckedChanged);
            this.rb_Learning.Click += new System.EventHandler(this.rb_Learning_Click);
            // 
            // pnl_English
            // 
            this.pnl_English.Controls.Add(this.rb_oldE);
            this.pnl_English.Controls.Add(this.rb_E_para);
            this.pnl_English.Controls.Add(this.rb_E_ler);
            this.pnl_English.Location = new System.Drawing.Point(35, 14);
            this.pnl_English.Name = "pnl_English";
            this.pnl_English.Size = new System.Drawing.Size(450, 26);
            this.pnl_English.TabIndex = 1;
            // 
            // rb_oldE
            // 
            this.rb_oldE.AutoSize = true;
            this.rb_oldE.Location = new System.Drawing.Point(200, 4);
            this.rb_oldE.Name = "rb_oldE";
            this.rb_oldE.Size = new System.Drawing.Size(90, 17);
            this.rb_oldE.TabIndex = 2;
            this.rb_oldE.Text = "Pre. Years Papers";
            this.rb_oldE.UseVisualStyleBackColor = true;
            this.rb_oldE.Click += new System.EventHandler(this.rb_oldE_Click);
            // 
            // rb_E_para
            // 
            this.rb_E_para.AutoSize = true;
            this.rb_E_para.Checked = true;
            this.rb_E_para.Location = new System.Drawing.Point(90, 4);
            this.rb_E_para.Name = "rb_E_para";
            this.rb_E_para.Size = new System.Drawing.Size(90, 17);
            this.rb_E_para.TabIndex = 1;
            this.rb_E_para.TabStop = true;
            this.rb_E_para.Text = "Paragraphs";
            this.rb_E_para.UseVisualStyleBackColor = true;
            this.rb_E_para.Click += new System.EventHandler(this.rb_E_para_Click);
            // 
            // rb_E_ler
            // 
            this.rb_E_ler.AutoSize = true;
            this.rb_E_ler.Location = new System.Drawing.Point(0, 4);
            this.rb_E_ler.Name = "rb_E_ler";
            this.rb_E_ler.Size = new System.Drawing.Size(90, 17);
            this.rb_E_ler.TabIndex = 0;
            this.rb_E_ler.Text = "Learning";
            this.rb_E_ler.UseVisualStyleBackColor = true;
            this.rb_E_ler.Click += new System.EventHandler(this.radioButton3_Click);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.SteelBlue;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(6, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(25, 25);
            this.label8.TabIndex = 0;
            this.label8.Text = "4";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rb_hcSteno);
            this.groupBox3.Controls.Add(this.rb_most);
            this.groupBox3.Controls.Add(this.rb_vssR);
            this.groupBox3.Controls.Add(this.rb_DdcPa);
            this.groupBox3.Controls.Add(this.rb_rssbIA);
            this.groupBox3.Controls.Add(this.rb_rssbLDC);
            this.groupBox3.Controls.Add(this.rb_ia);
            this.groupBox3.Controls.Add(this.rb_RpscLdc);
            this.groupBox3.Controls.Add(this.rb_bis);
            this.groupBox3.Controls.Add(this.rb_drdo);
            this.groupBox3.Controls.Add(this.rb_NTPC_Word);
            this.groupBox3.Controls.Add(this.rb_NTPC_New);
            this.groupBox3.Controls.Add(this.rb_NTPC);
            this.groupBox3.Controls.Add(this.rb_Crpf);
            this.groupBox3.Controls.Add(this.rb_crpfHcm);
            this.groupBox3.Controls.Add(this.rb_kvs);
            this.groupBox3.Controls.Add(this.rb_cgl);
            this.groupBox3.Controls.Add(this.rb_sscLdc);
            this.groupBox3.Controls.Add(this.rb_HcLdc);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Location = new System.Drawing.Point(535, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(265, 250);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.Text = "Exam";
            // 
            // rb_hcSteno
            // 
            this.rb_hcSteno.AutoSize = true;
            this.rb_hcSteno.Location = new System.Drawing.Point(35, 236);
            this.rb_hcSteno.Name = "rb_hcSteno";
            this.rb_hcSteno.Size = new System.Drawing.Size(90, 17);
            this.rb_hcSteno.TabIndex = 19;
            this.rb_hcSteno.Text = "High Court Steno";
            this.rb_hcSteno.UseVisualStyleBackColor = true;
            this.rb_hcSteno.Visible = false;
            // 
            // rb_most
            // 
            this.rb_most.AutoSize = true;
            this.rb_most.Location = new System.Drawing.Point(150, 212);
            this.rb_most.Name = "rb_most";
            this.rb_most.Size = new System.Drawing.Size(90, 17);
            this.rb_most.TabIndex = 18;
            this.rb_most.Text = "Most Exams";
            this.rb_most.UseVisualStyleBackColor = true;
            this.rb_most.Click += new System.EventHandler(this.rb_most_Click);
            // 
            // rb_vssR
            // 
            this.rb_vssR.AutoSize = true;
            this.rb_vssR.Location = new System.Drawing.Point(150, 188);
            this.rb_vssR.Name = "rb_vssR";
            this.rb_vssR.Size = new System.Drawing.Size(90, 17);
            this.rb_vssR.TabIndex = 17;
            this.rb_vssR.Text = "VSSR";
            this.rb_vssR.UseVisualStyleBackColor = true;
            this.rb_vssR.Click += new System.EventHandler(this.radioButton1_Click_4);
            // 
            // rb_DdcPa
            // 
            this.rb_DdcPa.AutoSize = true;
            this.rb_DdcPa.Location = new System.Drawing.Point(150, 164);
            this.rb_DdcPa.Name = "rb_DdcPa";
            this.rb_DdcPa.Size = new System.Drawing.Size(90, 17);
            this.rb_DdcPa.TabIndex = 16;
            this.rb_DdcPa.Text = "DDC / PA";
            this.rb_DdcPa.UseVisualStyleBackColor = true;
            // 
            // rb_rssbIA
            // 
            this.rb_rssbIA.AutoSize = true;
            this.rb_rssbIA.Location = new System.Drawing.Point(150, 140);
            this.rb_rssbIA.Name = "rb_rssbIA";
            this.rb_rssbIA.Size = new System.Drawing.Size(90, 17);
            this.rb_rssbIA.TabIndex = 15;
            this.rb_rssbIA.Text = "RSSB IA";
            this.rb_rssbIA.UseVisualStyleBackColor = true;
            this.rb_rssbIA.Click += new System.EventHandler(this.rb_rssbIA_Click);
            // 
            // rb_rssbLDC
            // 
            this.rb_rssbLDC.AutoSize = true;
            this.rb_rssbLDC.Location = new System.Drawing.Point(150, 116);
            this.rb_rssbLDC.Name = "rb_rssbLDC";
            this.rb_rssbLDC.Size = new System.Drawing.Size(90, 17);
            this.rb_rssbLDC.TabIndex = 14;
            this.rb_rssbLDC.Text = "RSSB LDC";
            this.rb_rssbLDC.UseVisualStyleBackColor = true;
            this.rb_rssbLDC.Click += new System.EventHandler(this.rb_rssbLDC_Click);
            // 
            // rb_ia
            // 
            this.rb_ia.AutoSize = true;
            this.rb_ia.Location = new System.Drawing.Point(150, 92);
            this.rb_ia.Name = "rb_ia";
            this.rb_ia.Size = new System.Drawing.Size(90, 17);
            this.rb_ia.TabIndex = 13;
            this.rb_ia.Text = "IA";
            this.rb_ia.UseVisualStyleBackColor = true;
            // 
            // rb_RpscLdc
            // 
            this.rb_RpscLdc.AutoSize = true;
            this.rb_RpscLdc.Location = new System.Drawing.Point(150, 68);
            this.rb_RpscLdc.Name = "rb_RpscLdc";
            this.rb_RpscLdc.Size = new System.Drawing.Size(90, 17);
            this.rb_RpscLdc.TabIndex = 12;
            this.rb_RpscLdc.Text = "RPSC LDC";
            this.rb_RpscLdc.UseVisualStyleBackColor = true;
            this.rb_RpscLdc.Click += new System.EventHandler(this.rb_RpscLdc_Click);
            // 
            // rb_bis
            // 
            this.rb_bis.AutoSize = true;
            this.rb_bis.Location = new System.Drawing.Point(150, 44);
            this.rb_bis.Name = "rb_bis";
            this.rb_bis.Size = new System.Drawing.Size(90, 17);
            this.rb_bis.TabIndex = 11;
            this.rb_bis.Text = "BIS";
            this.rb_bis.UseVisualStyleBackColor = true;
            this.rb_bis.Click += new System.EventHandler(this.rb_bis_Click);
            // 
            // rb_drdo
            // 
            this.rb_drdo.AutoSize = true;
            this.rb_drdo.Location = new System.Drawing.Point(150, 20);
            this.rb_drdo.Name = "rb_drdo";
            this.rb_drdo.Size = new System.Drawing.Size(90, 17);
            this.rb_drdo.TabIndex = 10;
            this.rb_drdo.Text = "DRDO";
            this.rb_drdo.UseVisualStyleBackColor = true;
            this.rb_drdo.Click += new System.EventHandler(this.rb_drdo_Click);
            // 
            // rb_NTPC_Word
            // 
            this.rb_NTPC_Word.AutoSize = true;
            this.rb_NTPC_Word.Location = new System.Drawing.Point(35, 212);
            this.rb_NTPC_Word.Name = "rb_NTPC_Word";
            this.rb_NTPC_Word.Size = new System.Drawing.Size(90, 17);
            this.rb_NTPC_Word.TabIndex = 9;
            this.rb_NTPC_Word.Text = "NTPC (Words)";
            this.rb_NTPC_Word.UseVisualStyleBackColor = true;
            this.rb_NTPC_Word.Click += new System.EventHandler(this.radioButton1_Click_3);
            // 
            // rb_NTPC_New
            // 
            this.rb_NTPC_New.AutoSize = true;
            this.rb_NTPC_New.Location = new System.Drawing.Point(35, 188);
            this.rb_NTPC_New.Name = "rb_NTPC_New";
            this.rb_NTPC_New.Size = new System.Drawing.Size(90, 17);
            this.rb_NTPC_New.TabIndex = 8;
            this.rb_NTPC_New.Text = "NTPC (New)";
            this.rb_NTPC_New.UseVisualStyleBackColor = true;
            this.rb_NTPC_New.Click += new System.EventHandler(this.rb_NTPC_New_Click);
            // 
            // rb_NTPC
            // 
            this.rb_NTPC.AutoSize = true;
            this.rb_NTPC.Location = new System.Drawing.Point(35, 164);
            this.rb_NTPC.Name = "rb_NTPC";
            this.rb_NTPC.Size = new System.Drawing.Size(90, 17);
            this.rb_NTPC.TabIndex = 7;
            this.rb_NTPC.Text = "RRB NTPC";
            this.rb_NTPC.UseVisualStyleBackColor = true;
            this.rb_NTPC.Click += new System.EventHandler(this.rb_NTPC_Click);
            // 
            // rb_Crpf
            // 
            this.rb_Crpf.AutoSize = true;
            this.rb_Crpf.Location = new System.Drawing.Point(35, 140);
            this.rb_Crpf.Name = "rb_Crpf";
            this.rb_Crpf.Size = new System.Drawing.Size(90, 17);
            this.rb_Crpf.TabIndex = 6;
            this.rb_Crpf.Text = "CRPF";
            this.rb_Crpf.UseVisualStyleBackColor = true;
            // 
            // rb_crpfHcm
            // 
            this.rb_crpfHcm.AutoSize = true;
            this.rb_crpfHcm.Location = new System.Drawing.Point(35, 116);
            this.rb_crpfHcm.Name = "rb_crpfHcm";
            this.rb_crpfHcm.Size = new System.Drawing.Size(90, 17);
            this.rb_crpfHcm.TabIndex = 5;
            this.rb_crpfHcm.Text = "CRPF HCM";
            this.rb_crpfHcm.UseVisualStyleBackColor = true;
            this.rb_crpfHcm.Click += new System.EventHandler(this.rb_crpfHcm_Click);
            // 
            // rb_kvs
            // 
            this.rb_kvs.AutoSize = true;
            this.rb_kvs.Location = new System.Drawing.Point(35, 92);
            this.rb_kvs.Name = "rb_kvs";
            this.rb_kvs.Size = new System.Drawing.Size(90, 17);
            this.rb_kvs.TabIndex = 4;
            this.rb_kvs.Text = "KVS";
            this.rb_kvs.UseVisualStyleBackColor = true;
            this.rb_kvs.Click += new System.EventHandler(this.rb_kvs_Click);
            // 
            // rb_cgl
            // 
            this.rb_cgl.AutoSize = true;
            this.rb_cgl.Location = new System.Drawing.Point(35, 68);
            this.rb_cgl.Name = "rb_cgl";
            this.rb_cgl.Size = new System.Drawing.Size(90, 17);
            this.rb_cgl.TabIndex = 3;
            this.rb_cgl.Text = "SSC CGL";
            this.rb_cgl.UseVisualStyleBackColor = true;
            this.rb_cgl.Click += new System.EventHandler(this.radioButton1_Click_2);
            // 
            // rb_sscLdc
            // 
            this.rb_sscLdc.AutoSize = true;
            this.rb_sscLdc.Location = new System.Drawing.Point(35, 44);
            this.rb_sscLdc.Name = "rb_sscLdc";
            this.rb_sscLdc.Size = new System.Drawing.Size(90, 17);
            this.rb_sscLdc.TabIndex = 2;
            this.rb_sscLdc.Text = "SSC CHSL";
            this.rb_sscLdc.UseVisualStyleBackColor = true;
            this.rb_sscLdc.Click += new System.EventHandler(this.rb_sscLdc_Click);
            // 
            // rb_HcLdc
            // 
            this.rb_HcLdc.AutoSize = true;
            this.rb_HcLdc.Location = new System.Drawing.Point(35, 20);
            this.rb_HcLdc.Name = "rb_HcLdc";
            this.rb_HcLdc.Size = new System.Drawing.Size(90, 17);
            this.rb_HcLdc.TabIndex = 1;
            this.rb_HcLdc.Text = "HC LDC";
            this.rb_HcLdc.UseVisualStyleBackColor = true;
            this.rb_HcLdc.Click += new System.EventHandler(this.rb_ldc_Click);
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.SteelBlue;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(6, 17);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(25, 25);
            this.label16.TabIndex = 0;
            this.label16.Text = "2";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txt_words);
            this.groupBox2.Controls.Add(this.lbl_Words);
            this.groupBox2.Controls.Add(this.cb_time);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Location = new System.Drawing.Point(260, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(265, 72);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.Text = "Time";
            // 
            // txt_words
            // 
            this.txt_words.Location = new System.Drawing.Point(195, 20);
            this.txt_words.Name = "txt_words";
            this.txt_words.Size = new System.Drawing.Size(55, 20);
            this.txt_words.TabIndex = 3;
            this.txt_words.Text = "500";
            this.txt_words.Visible = false;
            this.txt_words.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_words_KeyPress);
            this.txt_words.Leave += new System.EventHandler(this.txt_words_Leave);
            // 
            // lbl_Words
            // 
            this.lbl_Words.AutoSize = true;
            this.lbl_Words.Location = new System.Drawing.Point(145, 23);
            this.lbl_Words.Name = "lbl_Words";
            this.lbl_Words.Size = new System.Drawing.Size(60, 13);
            this.lbl_Words.TabIndex = 2;
            this.lbl_Words.Text = "Words:";
            this.lbl_Words.Visible = false;
            // 
            // cb_time
            // 
            this.cb_time.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_time.FormattingEnabled = true;
            this.cb_time.Items.AddRange(new object[] {
            "10 min.",
            "5 min.",
            "15 min.",
            "20 min.",
            "30 min."});
            this.cb_time.Location = new System.Drawing.Point(35, 20);
            this.cb_time.Name = "cb_time";
            this.cb_time.Size = new System.Drawing.Size(100, 21);
            this.cb_time.TabIndex = 1;
            this.cb_time.SelectedIndexChanged += new System.EventHandler(this.cb_time_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.SteelBlue;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(6, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(25, 25);
            this.label7.TabIndex = 0;
            this.label7.Text = "3";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rb_mangal);
            this.groupBox1.Controls.Add(this.rb_Hindi);
            this.groupBox1.Controls.Add(this.rb_English);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(250, 72);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "Language";
            // 
            // rb_mangal
            // 
            this.rb_mangal.AutoSize = true;
            this.rb_mangal.Location = new System.Drawing.Point(35, 44);
            this.rb_mangal.Name = "rb_mangal";
            this.rb_mangal.Size = new System.Drawing.Size(90, 17);
            this.rb_mangal.TabIndex = 3;
            this.rb_mangal.Text = "Mangal (Unicode Hindi)";
            this.rb_mangal.UseVisualStyleBackColor = true;
            this.rb_mangal.Click += new System.EventHandler(this.rb_mangal_Click);
            // 
            // rb_Hindi
            // 
            this.rb_Hindi.AutoSize = true;
            this.rb_Hindi.Location = new System.Drawing.Point(120, 20);
            this.rb_Hindi.Name = "rb_Hindi";
            this.rb_Hindi.Size = new System.Drawing.Size(90, 17);
            this.rb_Hindi.TabIndex = 2;
            this.rb_Hindi.Text = "Hindi";
            this.rb_Hindi.UseVisualStyleBackColor = true;
            this.rb_Hindi.Click += new System.EventHandler(this.rb_Hindi_Click);
            // 
            // rb_English
            // 
            this.rb_English.AutoSize = true;
            this.rb_English.Checked = true;
            this.rb_English.Location = new System.Drawing.Point(35, 20);
            this.rb_English.Name = "rb_English";
            this.rb_English.Size = new System.Drawing.Size(90, 17);
            this.rb_English.TabIndex = 1;
            this.rb_English.TabStop = true;
            this.rb_English.Text = "English";
            this.rb_English.UseVisualStyleBackColor = true;
            this.rb_English.Click += new System.EventHandler(this.rb_English_Click);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.SteelBlue;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(6, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(25, 25);
            this.label6.TabIndex = 0;
            this.label6.Text = "1";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.webBrowser2);
            this.panel1.Controls.Add(this.webBrowser1);
            this.panel1.Controls.Add(this.lbl_Version);
            this.panel1.Controls.Add(this.panel17);
            this.panel1.Controls.Add(this.panel16);
            this.panel1.Controls.Add(this.panel9);
            this.panel1.Controls.Add(this.lbl_quote);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.panel8);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(977, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(389, 713);
            this.panel1.TabIndex = 1;
            // 
            // webBrowser2
            // 
            this.webBrowser2.Location = new System.Drawing.Point(10, 510);
            this.webBrowser2.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser2.Name = "webBrowser2";
            this.webBrowser2.Size = new System.Drawing.Size(250, 23);
            this.webBrowser2.TabIndex = 11;
            this.webBrowser2.Visible = false;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(10, 480);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(250, 23);
            this.webBrowser1.TabIndex = 10;
            this.webBrowser1.Visible = false;
            // 
            // lbl_Version
            // 
            this.lbl_Version.BackColor = System.Drawing.Color.White;
            this.lbl_Version.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbl_Version.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Version.Location = new System.Drawing.Point(0, 683);
            this.lbl_Version.Name = "lbl_Version";
            this.lbl_Version.Size = new System.Drawing.Size(389, 30);
            this.lbl_Version.TabIndex = 9;
            this.lbl_Version.Text = "Version";
            this.lbl_Version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.cb_color);
            this.panel17.Controls.Add(this.lbl_color);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel17.Location = new System.Drawing.Point(0, 430);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(389, 40);
            this.panel17.TabIndex = 8;
            // 
            // cb_color
            // 
            this.cb_color.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_color.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_color.FormattingEnabled = true;
            this.cb_color.Items.AddRange(new object[] {
            "SteelBlue",
            "White",
            "Teal",
            "DarkSlateGray",
            "Maroon",
            "Navy",
            "Black"});
            this.cb_color.Location = new System.Drawing.Point(80, 8);
            this.cb_color.Name = "cb_color";
            this.cb_color.Size = new System.Drawing.Size(150, 24);
            this.cb_color.TabIndex = 1;
            this.cb_color.SelectedIndexChanged += new System.EventHandler(this.cb_color_SelectedIndexChanged);
            // 
            // lbl_color
            // 
            this.lbl_color.AutoSize = true;
            this.lbl_color.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_color.ForeColor = System.Drawing.Color.White;
            this.lbl_color.Location = new System.Drawing.Point(10, 11);
            this.lbl_color.Name = "lbl_color";
            this.lbl_color.Size = new System.Drawing.Size(60, 13);
            this.lbl_color.TabIndex = 0;
            this.lbl_color.Text = "Colour:";
            // 
            // panel16
            // 
            this.panel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel16.Location = new System.Drawing.Point(0, 420);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(389, 10);
            this.panel16.TabIndex = 7;
            // 
            // panel9
            // 
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 410);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(389, 10);
            this.panel9.TabIndex = 6;
            // 
            // lbl_quote
            // 
            this.lbl_quote.BackColor = System.Drawing.Color.White;
            this.lbl_quote.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_quote.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_quote.Location = new System.Drawing.Point(0, 300);
            this.lbl_quote.Name = "lbl_quote";
            this.lbl_quote.Padding = new System.Windows.Forms.Padding(10);
            this.lbl_quote.Size = new System.Drawing.Size(389, 110);
            this.lbl_quote.TabIndex = 5;
            this.lbl_quote.Text = "Practice every day.";
            this.lbl_quote.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.LightSlateGray;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(0, 274);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(389, 26);
            this.label2.TabIndex = 4;
            this.label2.Text = "Thought of the Day";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel8
            // 
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 264);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(389, 10);
            this.panel8.TabIndex = 3;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.button4);
            this.panel4.Controls.Add(this.lbl_Roll_Number);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.lbl_Student_Name);
            this.panel4.Controls.Add(this.label36);
            this.panel4.Controls.Add(this.pic_student);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 94);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(389, 170);
            this.panel4.TabIndex = 2;
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.SteelBlue;
            this.button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.ForeColor = System.Drawing.Color.White;
            this.button4.Location = new System.Drawing.Point(140, 130);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(150, 28);
            this.button4.TabIndex = 5;
            this.button4.Text = "Refresh Profile";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Visible = false;
            this.button4.Click += new System.EventHandler(this.button4_Click_1);
            // 
            // lbl_Roll_Number
            // 
            this.lbl_Roll_Number.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Roll_Number.Location = new System.Drawing.Point(140, 105);
            this.lbl_Roll_Number.Name = "lbl_Roll_Number";
            this.lbl_Roll_Number.Size = new System.Drawing.Size(240, 22);
            this.lbl_Roll_Number.TabIndex = 4;
            this.lbl_Roll_Number.Text = "Roll Number";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(140, 85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Roll No.:";
            // 
            // lbl_Student_Name
            // 
            this.lbl_Student_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Student_Name.Location = new System.Drawing.Point(140, 35);
            this.lbl_Student_Name.Name = "lbl_Student_Name";
            this.lbl_Student_Name.Size = new System.Drawing.Size(240, 40);
            this.lbl_Student_Name.TabIndex = 2;
            this.lbl_Student_Name.Text = "Student Name";
            this.lbl_Student_Name.Click += new System.EventHandler(this.lbl_Student_Name_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(140, 15);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(60, 13);
            this.label36.TabIndex = 1;
            this.label36.Text = "Name:";
            // 
            // pic_student
            // 
            this.pic_student.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_student.Location = new System.Drawing.Point(10, 10);
            this.pic_student.Name = "pic_student";
            this.pic_student.Size = new System.Drawing.Size(120, 150);
            this.pic_student.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_student.TabIndex = 0;
            this.pic_student.TabStop = false;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.LightSlateGray;
            this.panel5.Controls.Add(this.label15);
            this.panel5.Controls.Add(this.label18);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 60);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(389, 34);
            this.panel5.TabIndex = 1;
            // 
            // label15
            // 
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(0, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(389, 32);
            this.label15.TabIndex = 1;
            this.label15.Text = "Student Details";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.SlateGray;
            this.label18.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label18.Location = new System.Drawing.Point(0, 32);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(389, 2);
            this.label18.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(389, 60);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Home_menu,
            this.Active_menu,
            this.profile_menu,
            this.updateToolStripMenuItem,
            this.velvifenLiveToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1366, 28);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // Home_menu
            // 
            this.Home_menu.ForeColor = System.Drawing.Color.White;
            this.Home_menu.Name = "Home_menu";
            this.Home_menu.Size = new System.Drawing.Size(100, 24);
            this.Home_menu.Text = "Home";
            this.Home_menu.Click += new System.EventHandler(this.homeToolStripMenuItem_Click);
            // 
            // Active_menu
            // 
            this.Active_menu.ForeColor = System.Drawing.Color.White;
            this.Active_menu.Name = "Active_menu";
            this.Active_menu.Size = new System.Drawing.Size(100, 24);
            this.Active_menu.Text = "Activation";
            this.Active_menu.Click += new System.EventHandler(this.Active_menu_Click);
            // 
            // profile_menu
            // 
            this.profile_menu.ForeColor = System.Drawing.Color.White;
            this.profile_menu.Name = "profile_menu";
            this.profile_menu.Size = new System.Drawing.Size(100, 24);
            this.profile_menu.Text = "Profile";
            this.profile_menu.Click += new System.EventHandler(this.profile_menu_Click);
            // 
            // updateToolStripMenuItem
            // 
            this.updateToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            this.updateToolStripMenuItem.Size = new System.Drawing.Size(100, 24);
            this.updateToolStripMenuItem.Text = "Update";
            this.updateToolStripMenuItem.Click += new System.EventHandler(this.updateToolStripMenuItem_Click);
            // 
            // velvifenLiveToolStripMenuItem
            // 
            this.velvifenLiveToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.velvifenLiveToolStripMenuItem.Name = "velvifenLiveToolStripMenuItem";
            this.velvifenLiveToolStripMenuItem.Size = new System.Drawing.Size(100, 24);
            this.velvifenLiveToolStripMenuItem.Text = "Online Test";
            this.velvifenLiveToolStripMenuItem.Click += new System.EventHandler(this.velvifenLiveToolStripMenuItem_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // Home
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.ClientSize = new System.Drawing.Size(1366, 741);
            this.Controls.Add(this.pnl_browse);
            this.Controls.Add(this.pnl_txt);
            this.Controls.Add(this.pnlDownload);
            this.Controls.Add(this.panel_loading);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Home";
            this.Text = "Home";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Home_FormClosing);
            this.Load += new System.EventHandler(this.Home_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Home_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.pnl_English.ResumeLayout(false);
            this.pnl_English.PerformLayout();
            this.pnl_hindi.ResumeLayout(false);
            this.pnl_hindi.PerformLayout();
            this.pnl_Steno.ResumeLayout(false);
            this.pnl_Steno.PerformLayout();
            this.pnl_alt.ResumeLayout(false);
            this.pnl_alt.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.grp_note.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.pnl_download.ResumeLayout(false);
            this.pnl_download.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel_loading.ResumeLayout(false);
            this.panel_loading.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.pnlDownload.ResumeLayout(false);
            this.pnlDownload.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.pnl_txt.ResumeLayout(false);
            this.pnl_txt.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.pnl_browse.ResumeLayout(false);
            this.pnl_browse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_student)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
