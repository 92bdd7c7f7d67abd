namespace Typing_Master.Velvifen_Live
{
    partial class GenrateNumbers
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
            this.button1 = new System.Windows.Forms.Button();
            this.txt_ExamId = new System.Windows.Forms.TextBox();
            this.txt_typedWords = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_Accuracy = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_RightWords = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_Marks = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_RollNo = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_totalWords = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_grossSpeed = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_NetSpeed = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_Time = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_Date = new System.Windows.Forms.TextBox();
            this.button5 = new System.Windows.Forms.Button();
            this.lbl_Name = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lbl_ExamType = new System.Windows.Forms.Label();
            this.button6 = new System.Windows.Forms.Button();
            this.lbl_language = new System.Windows.Forms.Label();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.txt_start = new System.Windows.Forms.TextBox();
            this.txt_end = new System.Windows.Forms.TextBox();
            this.button10 = new System.Windows.Forms.Button();
            this.txt_dltExamId = new System.Windows.Forms.TextBox();
            this.txt_dltRollNo = new System.Windows.Forms.TextBox();
            this.button11 = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.button12 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button13 = new System.Windows.Forms.Button();
            this.lbl_char = new System.Windows.Forms.Label();
            this.button14 = new System.Windows.Forms.Button();
            this.rb_Chsl = new System.Windows.Forms.RadioButton();
            this.rb_cgl = new System.Windows.Forms.RadioButton();
            this.button15 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rb_english = new System.Windows.Forms.RadioButton();
            this.rb_hindi = new System.Windows.Forms.RadioButton();
            this.button16 = new System.Windows.Forms.Button();
            this.txt_testEnd = new System.Windows.Forms.TextBox();
            this.txt_testStart = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(226, 12);
            this.button1.Margin = new System.Windows.Forms.Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(151, 29);
            this.button1.TabIndex = 0;
            this.button1.Text = "Get Details";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txt_ExamId
            // 
            this.txt_ExamId.Location = new System.Drawing.Point(16, 15);
            this.txt_ExamId.Margin = new System.Windows.Forms.Padding(4);
            this.txt_ExamId.Name = "txt_ExamId";
            this.txt_ExamId.Size = new System.Drawing.Size(188, 23);
            this.txt_ExamId.TabIndex = 1;
            // 
            // txt_typedWords
            // 
            this.txt_typedWords.Location = new System.Drawing.Point(117, 124);
            this.txt_typedWords.Margin = new System.Windows.Forms.Padding(4);
            this.txt_typedWords.Name = "txt_typedWords";
            this.txt_typedWords.Size = new System.Drawing.Size(151, 23);
            this.txt_typedWords.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 129);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 17);
            this.label1.TabIndex = 4;
            this.label1.Text = "Typed Words";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 180);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 17);
            this.label2.TabIndex = 6;
            this.label2.Text = "Accuracy";
            // 
            // txt_Accuracy
            // 
            this.txt_Accuracy.Location = new System.Drawing.Point(117, 174);
            this.txt_Accuracy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Accuracy.Name = "txt_Accuracy";
            this.txt_Accuracy.Size = new System.Drawing.Size(151, 23);
            this.txt_Accuracy.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 236);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 17);
            this.label3.TabIndex = 8;
            this.label3.Text = "Right Words";
            // 
            // txt_RightWords
            // 
            this.txt_RightWords.Location = new System.Drawing.Point(117, 232);
            this.txt_RightWords.Margin = new System.Windows.Forms.Padding(4);
            this.txt_RightWords.Name = "txt_RightWords";
            this.txt_RightWords.Size = new System.Drawing.Size(151, 23);
            this.txt_RightWords.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 284);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 17);
            this.label4.TabIndex = 10;
            this.label4.Text = "Marks";
            // 
            // txt_Marks
            // 
            this.txt_Marks.Location = new System.Drawing.Point(117, 280);
            this.txt_Marks.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Marks.Name = "txt_Marks";
            this.txt_Marks.Size = new System.Drawing.Size(151, 23);
            this.txt_Marks.TabIndex = 9;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(290, 168);
            this.button2.Margin = new System.Windows.Forms.Padding(4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(151, 29);
            this.button2.TabIndex = 11;
            this.button2.Text = "Calculate";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(516, 211);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(86, 17);
            this.label5.TabIndex = 13;
            this.label5.Text = "Roll Number";
            // 
            // txt_RollNo
            // 
            this.txt_RollNo.Location = new System.Drawing.Point(610, 206);
            this.txt_RollNo.Margin = new System.Windows.Forms.Padding(4);
            this.txt_RollNo.Name = "txt_RollNo";
            this.txt_RollNo.Size = new System.Drawing.Size(151, 23);
            this.txt_RollNo.TabIndex = 12;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(15, 445);
            this.button3.Margin = new System.Windows.Forms.Padding(4);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(111, 29);
            this.button3.TabIndex = 14;
            this.button3.Text = "Save";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 79);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 17);
            this.label6.TabIndex = 16;
            this.label6.Text = "Total Words";
            // 
            // txt_totalWords
            // 
            this.txt_totalWords.Location = new System.Drawing.Point(117, 75);
            this.txt_totalWords.Margin = new System.Windows.Forms.Padding(4);
            this.txt_totalWords.Name = "txt_totalWords";
            this.txt_totalWords.ReadOnly = true;
            this.txt_totalWords.Size = new System.Drawing.Size(151, 23);
            this.txt_totalWords.TabIndex = 15;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(290, 230);
            this.button4.Margin = new System.Windows.Forms.Padding(4);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(151, 29);
            this.button4.TabIndex = 17;
            this.button4.Text = "Calculate";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 328);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(91, 17);
            this.label7.TabIndex = 19;
            this.label7.Text = "Gross Speed";
            // 
            // txt_grossSpeed
            // 
            this.txt_grossSpeed.Location = new System.Drawing.Point(117, 324);
            this.txt_grossSpeed.Margin = new System.Windows.Forms.Padding(4);
            this.txt_grossSpeed.Name = "txt_grossSpeed";
            this.txt_grossSpeed.Size = new System.Drawing.Size(151, 23);
            this.txt_grossSpeed.TabIndex = 18;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 375);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(75, 17);
            this.label8.TabIndex = 21;
            this.label8.Text = "Net Speed";
            // 
            // txt_NetSpeed
            // 
            this.txt_NetSpeed.Location = new System.Drawing.Point(117, 371);
            this.txt_NetSpeed.Margin = new System.Windows.Forms.Padding(4);
            this.txt_NetSpeed.Name = "txt_NetSpeed";
            this.txt_NetSpeed.Size = new System.Drawing.Size(151, 23);
            this.txt_NetSpeed.TabIndex = 20;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(287, 79);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 17);
            this.label9.TabIndex = 23;
            this.label9.Text = "Exam Duration";
            // 
            // txt_Time
            // 
            this.txt_Time.Location = new System.Drawing.Point(392, 75);
            this.txt_Time.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Time.Name = "txt_Time";
            this.txt_Time.ReadOnly = true;
            this.txt_Time.Size = new System.Drawing.Size(151, 23);
            this.txt_Time.TabIndex = 22;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(585, 78);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(76, 17);
            this.label10.TabIndex = 25;
            this.label10.Text = "Exam Date";
            // 
            // txt_Date
            // 
            this.txt_Date.Location = new System.Drawing.Point(668, 75);
            this.txt_Date.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Date.Name = "txt_Date";
            this.txt_Date.ReadOnly = true;
            this.txt_Date.Size = new System.Drawing.Size(151, 23);
            this.txt_Date.TabIndex = 24;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(780, 203);
            this.button5.Margin = new System.Windows.Forms.Padding(4);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(104, 29);
            this.button5.TabIndex = 26;
            this.button5.Text = "Get Data";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // lbl_Name
            // 
            this.lbl_Name.AutoSize = true;
            this.lbl_Name.Location = new System.Drawing.Point(607, 258);
            this.lbl_Name.Name = "lbl_Name";
            this.lbl_Name.Size = new System.Drawing.Size(66, 17);
            this.lbl_Name.TabIndex = 33;
            this.lbl_Name.Text = "Accuracy";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(516, 258);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(45, 17);
            this.label14.TabIndex = 32;
            this.label14.Text = "Name";
            // 
            // lbl_ExamType
            // 
            this.lbl_ExamType.AutoSize = true;
            this.lbl_ExamType.Location = new System.Drawing.Point(428, 18);
            this.lbl_ExamType.Name = "lbl_ExamType";
            this.lbl_ExamType.Size = new System.Drawing.Size(78, 17);
            this.lbl_ExamType.TabIndex = 34;
            this.lbl_ExamType.Text = "Exam Type";
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(519, 140);
            this.button6.Margin = new System.Windows.Forms.Padding(4);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(104, 29);
            this.button6.TabIndex = 35;
            this.button6.Text = "Load Data";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // lbl_language
            // 
            this.lbl_language.AutoSize = true;
            this.lbl_language.Location = new System.Drawing.Point(545, 18);
            this.lbl_language.Name = "lbl_language";
            this.lbl_language.Size = new System.Drawing.Size(72, 17);
            this.lbl_language.TabIndex = 36;
            this.lbl_language.Text = "Language";
            this.lbl_language.Click += new System.EventHandler(this.lbl_language_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(780, 140);
            this.button7.Margin = new System.Windows.Forms.Padding(4);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(104, 29);
            this.button7.TabIndex = 37;
            this.button7.Text = "Next";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(657, 140);
            this.button8.Margin = new System.Windows.Forms.Padding(4);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(104, 29);
            this.button8.TabIndex = 38;
            this.button8.Text = "Prev";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(773, 295);
            this.button9.Margin = new System.Windows.Forms.Padding(4);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(104, 29);
            this.button9.TabIndex = 39;
            this.button9.Text = "Loop";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Enabled = false;
            this.checkBox1.Location = new System.Drawing.Point(519, 105);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(114, 21);
            this.checkBox1.TabIndex = 40;
            this.checkBox1.Text = "Special Users";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // txt_start
            // 
            this.txt_start.Location = new System.Drawing.Point(431, 321);
            this.txt_start.Margin = new System.Windows.Forms.Padding(4);
            this.txt_start.Name = "txt_start";
            this.txt_start.Size = new System.Drawing.Size(151, 23);
            this.txt_start.TabIndex = 41;
            // 
            // txt_end
            // 
            this.txt_end.Location = new System.Drawing.Point(431, 352);
            this.txt_end.Margin = new System.Windows.Forms.Padding(4);
            this.txt_end.Name = "txt_end";
            this.txt_end.Size = new System.Drawing.Size(151, 23);
            this.txt_end.TabIndex = 42;
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(431, 383);
            this.button10.Margin = new System.Windows.Forms.Padding(4);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(104, 29);
            this.button10.TabIndex = 43;
            this.button10.Text = "Loop";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // txt_dltExamId
            // 
            this.txt_dltExamId.Location = new System.Drawing.Point(431, 451);
            this.txt_dltExamId.Margin = new System.Windows.Forms.Padding(4);
            this.txt_dltExamId.Name = "txt_dltExamId";
            this.txt_dltExamId.Size = new System.Drawing.Size(151, 23);
            this.txt_dltExamId.TabIndex = 44;
            // 
            // txt_dltRollNo
            // 
            this.txt_dltRollNo.Location = new System.Drawing.Point(610, 448);
            this.txt_dltRollNo.Margin = new System.Windows.Forms.Padding(4);
            this.txt_dltRollNo.Name = "txt_dltRollNo";
            this.txt_dltRollNo.Size = new System.Drawing.Size(151, 23);
            this.txt_dltRollNo.TabIndex = 45;
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(780, 445);
            this.button11.Margin = new System.Windows.Forms.Padding(4);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(104, 29);
            this.button11.TabIndex = 46;
            this.button11.Text = "Delete";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(428, 430);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(57, 17);
            this.label11.TabIndex = 47;
            this.label11.Text = "Exam Id";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(607, 427);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(58, 17);
            this.label12.TabIndex = 48;
            this.label12.Text = "Roll No.";
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(822, 6);
            this.button12.Margin = new System.Windows.Forms.Padding(4);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(151, 29);
            this.button12.TabIndex = 49;
            this.button12.Text = "Set Error  %";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(1018, 9);
            this.textBox1.Margin = new System.Windows.Forms.Padding(4);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(188, 23);
            this.textBox1.TabIndex = 51;
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(1055, 54);
            this.button13.Margin = new System.Windows.Forms.Padding(4);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(151, 29);
            this.button13.TabIndex = 52;
            this.button13.Text = "Get Details";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // lbl_char
            // 
            this.lbl_char.AutoSize = true;
            this.lbl_char.Location = new System.Drawing.Point(1134, 124);
            this.lbl_char.Name = "lbl_char";
            this.lbl_char.Size = new System.Drawing.Size(72, 17);
            this.lbl_char.TabIndex = 53;
            this.lbl_char.Text = "Language";
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(1102, 199);
            this.button14.Margin = new System.Windows.Forms.Padding(4);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(104, 29);
            this.button14.TabIndex = 54;
            this.button14.Text = "Loop";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // rb_Chsl
            // 
            this.rb_Chsl.AutoSize = true;
            this.rb_Chsl.Location = new System.Drawing.Point(973, 140);
            this.rb_Chsl.Name = "rb_Chsl";
            this.rb_Chsl.Size = new System.Drawing.Size(62, 21);
            this.rb_Chsl.TabIndex = 55;
            this.rb_Chsl.TabStop = true;
            this.rb_Chsl.Text = "CHSL";
            this.rb_Chsl.UseVisualStyleBackColor = true;
            // 
            // rb_cgl
            // 
            this.rb_cgl.AutoSize = true;
            this.rb_cgl.Location = new System.Drawing.Point(973, 178);
            this.rb_cgl.Name = "rb_cgl";
            this.rb_cgl.Size = new System.Drawing.Size(54, 21);
            this.rb_cgl.TabIndex = 56;
            this.rb_cgl.TabStop = true;
            this.rb_cgl.Text = "CGL";
            this.rb_cgl.UseVisualStyleBackColor = true;
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(305, 445);
            this.button15.Margin = new System.Windows.Forms.Padding(4);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(104, 29);
            this.button15.TabIndex = 57;
            this.button15.Text = "Loop Delete";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rb_english);
            this.panel1.Controls.Add(this.rb_hindi);
            this.panel1.Location = new System.Drawing.Point(290, 328);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(119, 100);
            this.panel1.TabIndex = 58;
            // 
            // rb_english
            // 
            this.rb_english.AutoSize = true;
            this.rb_english.Location = new System.Drawing.Point(25, 58);
            this.rb_english.Name = "rb_english";
            this.rb_english.Size = new System.Drawing.Size(72, 21);
            this.rb_english.TabIndex = 57;
            this.rb_english.TabStop = true;
            this.rb_english.Text = "English";
            this.rb_english.UseVisualStyleBackColor = true;
            // 
            // rb_hindi
            // 
            this.rb_hindi.AutoSize = true;
            this.rb_hindi.Location = new System.Drawing.Point(25, 25);
            this.rb_hindi.Name = "rb_hindi";
            this.rb_hindi.Size = new System.Drawing.Size(58, 21);
            this.rb_hindi.TabIndex = 56;
            this.rb_hindi.TabStop = true;
            this.rb_hindi.Text = "Hindi";
            this.rb_hindi.UseVisualStyleBackColor = true;
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(614, 383);
            this.button16.Margin = new System.Windows.Forms.Padding(4);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(114, 29);
            this.button16.TabIndex = 61;
            this.button16.Text = "Start Saving";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // txt_testEnd
            // 
            this.txt_testEnd.Location = new System.Drawing.Point(614, 352);
            this.txt_testEnd.Margin = new System.Windows.Forms.Padding(4);
            this.txt_testEnd.Name = "txt_testEnd";
            this.txt_testEnd.Size = new System.Drawing.Size(151, 23);
            this.txt_testEnd.TabIndex = 60;
            // 
            // txt_testStart
            // 
            this.txt_testStart.Location = new System.Drawing.Point(614, 321);
            this.txt_testStart.Margin = new System.Windows.Forms.Padding(4);
            this.txt_testStart.Name = "txt_testStart";
            this.txt_testStart.Size = new System.Drawing.Size(151, 23);
            this.txt_testStart.TabIndex = 59;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // GenrateNumbers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1219, 517);
            this.Controls.Add(this.button16);
            this.Controls.Add(this.txt_testEnd);
            this.Controls.Add(this.txt_testStart);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.button15);
            this.Controls.Add(this.rb_cgl);
            this.Controls.Add(this.rb_Chsl);
            this.Controls.Add(this.button14);
            this.Controls.Add(this.lbl_char);
            this.Controls.Add(this.button13);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button12);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.button11);
            this.Controls.Add(this.txt_dltRollNo);
            this.Controls.Add(this.txt_dltExamId);
            this.Controls.Add(this.button10);
            this.Controls.Add(this.txt_end);
            this.Controls.Add(this.txt_start);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.lbl_language);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.lbl_ExamType);
            this.Controls.Add(this.lbl_Name);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txt_Date);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_Time);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_NetSpeed);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_grossSpeed);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_totalWords);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_RollNo);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_Marks);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_RightWords);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_Accuracy);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_typedWords);
            this.Controls.Add(this.txt_ExamId);
            this.Controls.Add(this.button1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "GenrateNumbers";
            this.Text = "GenrateNumbers";
            this.Load += new System.EventHandler(this.GenrateNumbers_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox txt_ExamId;
        private System.Windows.Forms.TextBox txt_typedWords;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_Accuracy;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_RightWords;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_Marks;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_RollNo;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_totalWords;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_grossSpeed;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_NetSpeed;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txt_Time;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt_Date;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label lbl_Name;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lbl_ExamType;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Label lbl_language;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TextBox txt_start;
        private System.Windows.Forms.TextBox txt_end;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.TextBox txt_dltExamId;
        private System.Windows.Forms.TextBox txt_dltRollNo;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Label lbl_char;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.RadioButton rb_Chsl;
        private System.Windows.Forms.RadioButton rb_cgl;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rb_english;
        private System.Windows.Forms.RadioButton rb_hindi;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.TextBox txt_testEnd;
        private System.Windows.Forms.TextBox txt_testStart;
        private System.Windows.Forms.Timer timer1;
    }
}
