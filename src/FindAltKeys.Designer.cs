namespace Typing_Master
{
    partial class FindAltKeys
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
            this.txt_input = new System.Windows.Forms.RichTextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.txt_find = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.txt_Replace = new System.Windows.Forms.TextBox();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.rb_typing = new System.Windows.Forms.RadioButton();
            this.rb_steno = new System.Windows.Forms.RadioButton();
            this.rb_english = new System.Windows.Forms.RadioButton();
            this.rb_hindi = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.lbl_ExName = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.button10 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.lbl_count = new System.Windows.Forms.Label();
            this.button13 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_alt = new System.Windows.Forms.CheckBox();
            this.button15 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.txt_time = new System.Windows.Forms.TextBox();
            this.button17 = new System.Windows.Forms.Button();
            this.lbl_speed = new System.Windows.Forms.Label();
            this.button18 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.button20 = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_input
            // 
            this.txt_input.AcceptsTab = true;
            this.txt_input.BackColor = System.Drawing.SystemColors.Control;
            this.txt_input.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_input.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_input.Font = new System.Drawing.Font("Kruti Dev 010", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_input.Location = new System.Drawing.Point(0, 0);
            this.txt_input.Name = "txt_input";
            this.txt_input.Size = new System.Drawing.Size(1362, 414);
            this.txt_input.TabIndex = 1;
            this.txt_input.Text = "";
            this.txt_input.TextChanged += new System.EventHandler(this.txt_input_TextChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 430);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(125, 36);
            this.button1.TabIndex = 2;
            this.button1.Text = "Find Alt Keys";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.richTextBox1.Font = new System.Drawing.Font("Kruti Dev 010", 15.75F);
            this.richTextBox1.Location = new System.Drawing.Point(0, 671);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(1362, 71);
            this.richTextBox1.TabIndex = 3;
            this.richTextBox1.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(289, 437);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 24);
            this.label1.TabIndex = 4;
            this.label1.Text = "label1";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(1223, 452);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(127, 36);
            this.button2.TabIndex = 5;
            this.button2.Text = "Get char on words";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(1237, 420);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(113, 26);
            this.textBox1.TabIndex = 6;
            this.textBox1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(1290, 491);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 24);
            this.label2.TabIndex = 7;
            this.label2.Text = "label2";
            this.label2.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(1290, 524);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 24);
            this.label3.TabIndex = 8;
            this.label3.Text = "label3";
            this.label3.Visible = false;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(143, 430);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(110, 36);
            this.button3.TabIndex = 9;
            this.button3.Text = "Remove Errors";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // txt_find
            // 
            this.txt_find.Font = new System.Drawing.Font("Kruti Dev 010", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_find.Location = new System.Drawing.Point(501, 430);
            this.txt_find.Name = "txt_find";
            this.txt_find.Size = new System.Drawing.Size(131, 24);
            this.txt_find.TabIndex = 11;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(649, 427);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(83, 34);
            this.button4.TabIndex = 10;
            this.button4.Text = "Find";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(756, 481);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(83, 34);
            this.button5.TabIndex = 12;
            this.button5.Text = "Clear";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // txt_Replace
            // 
            this.txt_Replace.Font = new System.Drawing.Font("Kruti Dev 010", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Replace.Location = new System.Drawing.Point(501, 484);
            this.txt_Replace.Name = "txt_Replace";
            this.txt_Replace.Size = new System.Drawing.Size(131, 24);
            this.txt_Replace.TabIndex = 13;
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(649, 481);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(83, 34);
            this.button6.TabIndex = 14;
            this.button6.Text = "Replace";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(381, 510);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(101, 34);
            this.button7.TabIndex = 15;
            this.button7.Text = "Find Exercise";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // rb_typing
            // 
            this.rb_typing.AutoSize = true;
            this.rb_typing.Checked = true;
            this.rb_typing.Location = new System.Drawing.Point(243, 481);
            this.rb_typing.Name = "rb_typing";
            this.rb_typing.Size = new System.Drawing.Size(57, 17);
            this.rb_typing.TabIndex = 16;
            this.rb_typing.TabStop = true;
            this.rb_typing.Text = "Typing";
            this.rb_typing.UseVisualStyleBackColor = true;
            // 
            // rb_steno
            // 
            this.rb_steno.AutoSize = true;
            this.rb_steno.Location = new System.Drawing.Point(306, 481);
            this.rb_steno.Name = "rb_steno";
            this.rb_steno.Size = new System.Drawing.Size(53, 17);
            this.rb_steno.TabIndex = 17;
            this.rb_steno.Text = "Steno";
            this.rb_steno.UseVisualStyleBackColor = true;
            // 
            // rb_english
            // 
            this.rb_english.AutoSize = true;
            this.rb_english.Location = new System.Drawing.Point(85, 10);
            this.rb_english.Name = "rb_english";
            this.rb_english.Size = new System.Drawing.Size(59, 17);
            this.rb_english.TabIndex = 19;
            this.rb_english.Text = "English";
            this.rb_english.UseVisualStyleBackColor = true;
            this.rb_english.CheckedChanged += new System.EventHandler(this.rb_english_CheckedChanged);
            // 
            // rb_hindi
            // 
            this.rb_hindi.AutoSize = true;
            this.rb_hindi.Checked = true;
            this.rb_hindi.Location = new System.Drawing.Point(22, 10);
            this.rb_hindi.Name = "rb_hindi";
            this.rb_hindi.Size = new System.Drawing.Size(49, 17);
            this.rb_hindi.TabIndex = 18;
            this.rb_hindi.TabStop = true;
            this.rb_hindi.Text = "Hindi";
            this.rb_hindi.UseVisualStyleBackColor = true;
            this.rb_hindi.CheckedChanged += new System.EventHandler(this.rb_hindi_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rb_hindi);
            this.panel1.Controls.Add(this.rb_english);
            this.panel1.Location = new System.Drawing.Point(221, 509);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(154, 34);
            this.panel1.TabIndex = 20;
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(954, 468);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(52, 34);
            this.button8.TabIndex = 21;
            this.button8.Text = "-";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(1147, 468);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(52, 34);
            this.button9.TabIndex = 22;
            this.button9.Text = "+";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // lbl_ExName
            // 
            this.lbl_ExName.AutoSize = true;
            this.lbl_ExName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ExName.Location = new System.Drawing.Point(1024, 476);
            this.lbl_ExName.Name = "lbl_ExName";
            this.lbl_ExName.Size = new System.Drawing.Size(84, 24);
            this.lbl_ExName.TabIndex = 23;
            this.lbl_ExName.Text = "ExName";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButton1);
            this.panel2.Controls.Add(this.radioButton2);
            this.panel2.Location = new System.Drawing.Point(954, 422);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(154, 34);
            this.panel2.TabIndex = 26;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(22, 10);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(57, 17);
            this.radioButton1.TabIndex = 18;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Typing";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(85, 10);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(53, 17);
            this.radioButton2.TabIndex = 19;
            this.radioButton2.Text = "Steno";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(1114, 420);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(96, 34);
            this.button10.TabIndex = 27;
            this.button10.Text = "Load";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(954, 514);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(138, 29);
            this.button11.TabIndex = 28;
            this.button11.Text = "Save Changes";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(756, 427);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(73, 34);
            this.button12.TabIndex = 29;
            this.button12.Text = "Find Loop";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // lbl_count
            // 
            this.lbl_count.AutoSize = true;
            this.lbl_count.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_count.Location = new System.Drawing.Point(648, 524);
            this.lbl_count.Name = "lbl_count";
            this.lbl_count.Size = new System.Drawing.Size(20, 24);
            this.lbl_count.TabIndex = 30;
            this.lbl_count.Text = "0";
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(14, 486);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(117, 34);
            this.button13.TabIndex = 31;
            this.button13.Text = "Remove Para";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(14, 526);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(117, 34);
            this.button14.TabIndex = 32;
            this.button14.Text = "Remove Extra Para";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(388, 437);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 24);
            this.label4.TabIndex = 33;
            this.label4.Text = "label4";
            // 
            // cb_alt
            // 
            this.cb_alt.AutoSize = true;
            this.cb_alt.Location = new System.Drawing.Point(910, 430);
            this.cb_alt.Name = "cb_alt";
            this.cb_alt.Size = new System.Drawing.Size(38, 17);
            this.cb_alt.TabIndex = 34;
            this.cb_alt.Text = "Alt";
            this.cb_alt.UseVisualStyleBackColor = true;
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(143, 491);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(69, 36);
            this.button15.TabIndex = 35;
            this.button15.Text = "Add Alt";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(143, 533);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(69, 40);
            this.button16.TabIndex = 36;
            this.button16.Text = "Remove Alt";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // txt_time
            // 
            this.txt_time.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_time.Location = new System.Drawing.Point(221, 556);
            this.txt_time.Name = "txt_time";
            this.txt_time.Size = new System.Drawing.Size(131, 27);
            this.txt_time.TabIndex = 37;
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(381, 550);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(67, 34);
            this.button17.TabIndex = 38;
            this.button17.Text = "Speed";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // lbl_speed
            // 
            this.lbl_speed.AutoSize = true;
            this.lbl_speed.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_speed.Location = new System.Drawing.Point(466, 560);
            this.lbl_speed.Name = "lbl_speed";
            this.lbl_speed.Size = new System.Drawing.Size(92, 24);
            this.lbl_speed.TabIndex = 39;
            this.lbl_speed.Text = "lbl_speed";
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(14, 566);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(117, 27);
            this.button18.TabIndex = 40;
            this.button18.Text = "Remove Number";
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(835, 427);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(50, 34);
            this.button19.TabIndex = 41;
            this.button19.Text = "Next";
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(951, 556);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 20);
            this.label5.TabIndex = 42;
            this.label5.Text = "label5";
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(14, 599);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(117, 25);
            this.button20.TabIndex = 43;
            this.button20.Text = "Show Para";
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // FindAltKeys
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(1362, 742);
            this.Controls.Add(this.button20);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.button19);
            this.Controls.Add(this.button18);
            this.Controls.Add(this.lbl_speed);
            this.Controls.Add(this.button17);
            this.Controls.Add(this.txt_time);
            this.Controls.Add(this.button16);
            this.Controls.Add(this.button15);
            this.Controls.Add(this.cb_alt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.button14);
            this.Controls.Add(this.button13);
            this.Controls.Add(this.lbl_count);
            this.Controls.Add(this.button12);
            this.Controls.Add(this.button11);
            this.Controls.Add(this.button10);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lbl_ExName);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.rb_steno);
            this.Controls.Add(this.rb_typing);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.txt_Replace);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.txt_find);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.txt_input);
            this.Name = "FindAltKeys";
            this.Text = "FindAltKeys";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FindAltKeys_FormClosing);
            this.Load += new System.EventHandler(this.FindAltKeys_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RichTextBox txt_input;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox txt_find;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.TextBox txt_Replace;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.RadioButton rb_typing;
        private System.Windows.Forms.RadioButton rb_steno;
        private System.Windows.Forms.RadioButton rb_english;
        private System.Windows.Forms.RadioButton rb_hindi;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Label lbl_ExName;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Label lbl_count;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox cb_alt;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.TextBox txt_time;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Label lbl_speed;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button20;
    }
}
