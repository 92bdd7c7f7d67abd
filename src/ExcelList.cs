using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Typing_Master
{
    /// <summary>
    /// Excel formula practice: lists AddData2's exercises; the chosen one shows a sheet (A to H,
    /// rows 1 to 20) with values in D1:D20 and asks for its two formulas in its target cell.
    /// </summary>
    public class ExcelList : Form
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
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.lbl_Task = new System.Windows.Forms.Label();
            this.lbl_f1 = new System.Windows.Forms.Label();
            this.txt_f1 = new System.Windows.Forms.TextBox();
            this.lbl_r1 = new System.Windows.Forms.Label();
            this.lbl_f2 = new System.Windows.Forms.Label();
            this.txt_f2 = new System.Windows.Forms.TextBox();
            this.lbl_r2 = new System.Windows.Forms.Label();
            this.btn_Check = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.Location = new System.Drawing.Point(12, 12);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(200, 532);
            this.listBox1.TabIndex = 0;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.dataGridView1.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView1.Enabled = false;
            this.dataGridView1.Location = new System.Drawing.Point(224, 12);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 50;
            this.dataGridView1.RowTemplate.Height = 20;
            this.dataGridView1.Size = new System.Drawing.Size(634, 426);
            this.dataGridView1.TabIndex = 1;
            // 
            // lbl_Task
            // 
            this.lbl_Task.AutoSize = true;
            this.lbl_Task.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lbl_Task.Location = new System.Drawing.Point(224, 448);
            this.lbl_Task.Name = "lbl_Task";
            // 
            // lbl_f1
            // 
            this.lbl_f1.AutoSize = true;
            this.lbl_f1.Location = new System.Drawing.Point(224, 479);
            this.lbl_f1.Name = "lbl_f1";
            // 
            // txt_f1
            // 
            this.txt_f1.Location = new System.Drawing.Point(340, 476);
            this.txt_f1.Name = "txt_f1";
            this.txt_f1.Size = new System.Drawing.Size(250, 20);
            this.txt_f1.TabIndex = 2;
            // 
            // lbl_r1
            // 
            this.lbl_r1.AutoSize = true;
            this.lbl_r1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lbl_r1.Location = new System.Drawing.Point(600, 478);
            this.lbl_r1.Name = "lbl_r1";
            // 
            // lbl_f2
            // 
            this.lbl_f2.AutoSize = true;
            this.lbl_f2.Location = new System.Drawing.Point(224, 511);
            this.lbl_f2.Name = "lbl_f2";
            // 
            // txt_f2
            // 
            this.txt_f2.Location = new System.Drawing.Point(340, 508);
            this.txt_f2.Name = "txt_f2";
            this.txt_f2.Size = new System.Drawing.Size(250, 20);
            this.txt_f2.TabIndex = 3;
            // 
            // lbl_r2
            // 
            this.lbl_r2.AutoSize = true;
            this.lbl_r2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lbl_r2.Location = new System.Drawing.Point(600, 510);
            this.lbl_r2.Name = "lbl_r2";
            // 
            // btn_Check
            // 
            this.btn_Check.Location = new System.Drawing.Point(758, 492);
            this.btn_Check.Name = "btn_Check";
            this.btn_Check.Size = new System.Drawing.Size(100, 30);
            this.btn_Check.TabIndex = 4;
            this.btn_Check.Text = "Check";
            this.btn_Check.Click += new System.EventHandler(this.btn_Check_Click);
            // 
            // ExcelList
            // 
            this.AcceptButton = this.btn_Check;
            this.ClientSize = new System.Drawing.Size(870, 556);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.lbl_Task);
            this.Controls.Add(this.lbl_f1);
            this.Controls.Add(this.txt_f1);
            this.Controls.Add(this.lbl_r1);
            this.Controls.Add(this.lbl_f2);
            this.Controls.Add(this.txt_f2);
            this.Controls.Add(this.lbl_r2);
            this.Controls.Add(this.btn_Check);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ExcelList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Excel Practice";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label lbl_Task;
        private System.Windows.Forms.Label lbl_f1;
        private System.Windows.Forms.TextBox txt_f1;
        private System.Windows.Forms.Label lbl_r1;
        private System.Windows.Forms.Label lbl_f2;
        private System.Windows.Forms.TextBox txt_f2;
        private System.Windows.Forms.Label lbl_r2;
        private System.Windows.Forms.Button btn_Check;

        /// <summary>
        /// Loaded before the constructor runs. It must hold at least one exercise, because the
        /// constructor selects index 0.
        /// </summary>
        List<ExcelData2> Data = new AddData2().GetData();
        /// <summary>
        /// The sheet's column D: id is the row number, A the cell, B its value.
        /// </summary>
        List<ExcelData> Rows = new List<ExcelData>();
        /// <summary>
        /// One generator for the form's life, so each selection draws fresh values.
        /// </summary>
        Random rnd = new Random();

        /// <summary>
        /// Home passes Activate for the trial; no exercise is limited by it.
        /// </summary>
        public ExcelList(int Activate)
        {
            InitializeComponent();
            // Columns are named by their letter so cells can be found by name, as Cells["D"] or
            // the target's letter.
            for (char c = 'A'; c <= 'H'; c++)
            {
                dataGridView1.Columns.Add(c.ToString(), c.ToString());
                dataGridView1.Columns[c.ToString()].Width = 70;
                dataGridView1.Columns[c.ToString()].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // Row r sits at index r - 1.
            for (int r = 1; r <= 20; r++)
            {
                dataGridView1.Rows.Add();
                dataGridView1.Rows[r - 1].HeaderCell.Value = r.ToString();
            }
            for (int i = 0; i < Data.Count; i++)
            {
                listBox1.Items.Add((i + 1) + ". " + Data[i].id + ": " + Data[i].f1Str + ", " + Data[i].f2Str);
            }
            // Setting the index raises SelectedIndexChanged, which fills the sheet for the first
            // exercise.
            listBox1.SelectedIndex = 0;
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ExcelData2 d = Data[listBox1.SelectedIndex];
            Rows.Clear();
            for (int r = 1; r <= 20; r++)
            {
                // Next(1, 100) excludes 100, so values run from 1 to 99.
                Rows.Add(new ExcelData(r.ToString(), "D" + r, rnd.Next(1, 100).ToString()));
            }
            // Every cell is cleared, value and colour, so the last exercise's numbers and yellow
            // mark do not remain.
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    cell.Value = null;
                    cell.Style.BackColor = Color.Empty;
                }
            }
            foreach (ExcelData x in Rows)
            {
                dataGridView1.Rows[Convert.ToInt32(x.id) - 1].Cells["D"].Value = x.B;
            }
            // The target cell, e.g. "H1" or "E12", is marked on the sheet, which only shows
            // values (it is disabled, so nothing there can be selected or typed).
            DataGridViewCell target = dataGridView1.Rows[Convert.ToInt32(d.id.Substring(1)) - 1].Cells[d.id.Substring(0, 1)];
            target.Style.BackColor = Color.Yellow;
            dataGridView1.Invalidate();

            lbl_Task.Text = "Type the formulas for cell " + d.id + ", over D1 to D20:";
            lbl_f1.Text = d.f1Str + ":";
            lbl_f2.Text = d.f2Str + ":";
            txt_f1.Text = string.Empty;
            txt_f2.Text = string.Empty;
            lbl_r1.Text = string.Empty;
            lbl_r2.Text = string.Empty;
        }

        private void btn_Check_Click(object sender, EventArgs e)
        {
            // Both boxes are required before either is marked.
            if (txt_f1.Text.Trim() == string.Empty || txt_f2.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Please type both formulas.");
                return;
            }
            ExcelData2 d = Data[listBox1.SelectedIndex];
            Mark(lbl_r1, txt_f1.Text, d.Formula1);
            Mark(lbl_r2, txt_f2.Text, d.Formula2);
        }

        /// <summary>
        /// Right when the typed formula equals the exercise's, case and spaces aside.
        /// </summary>
        private void Mark(Label result, string typed, string formula)
        {
            // The comparison is textual only, so "=sum(d1:d20)" matches "=SUM( D1:D20 )", but an
            // equivalent formula written differently is Wrong.
            if (typed.Replace(" ", string.Empty).ToUpper() == formula.Replace(" ", string.Empty).ToUpper())
            {
                result.Text = "Right";
                result.ForeColor = Color.Green;
            }
            else
            {
                result.Text = "Wrong";
                result.ForeColor = Color.Red;
            }
        }
    }
}
