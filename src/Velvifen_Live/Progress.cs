/*
 * Lists the logged-in student's results for one exam type, one grid row per exam, ordered by exam
 * date. If the type name contains "SSC", the query reads SscResult and the result column shows
 * Rank2.Verdict. Otherwise it reads Result and the marks pass through Rank.ShowMarks. The roll
 * number comes from application settings, and any failure ends in the "Server Down" message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Typing_Master.Velvifen_Live
{
    // The logged-in student's results in one exam type (Exams.ExamFor), by exam date.
    public class Progress : Form
    {
        /// <summary>
        /// Serves as the Exams.ExamFor filter, as the switch between the SSC and regular queries,
        /// and as the title suffix.
        /// </summary>
        private string _examName;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label3 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.SNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExamNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExamDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Marks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Net = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(201)))), ((int)(((byte)(14)))));
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(640, 35);
            this.label3.TabIndex = 0;
            this.label3.Text = "Progress";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SNo,
            this.ExamNo,
            this.ExamDate,
            this.Marks,
            this.Net});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 35);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(640, 445);
            this.dataGridView1.TabIndex = 2;
            // 
            // SNo
            // 
            this.SNo.HeaderText = "S. No.";
            this.SNo.Name = "SNo";
            // 
            // ExamNo
            // 
            this.ExamNo.HeaderText = "Exam No.";
            this.ExamNo.Name = "ExamNo";
            // 
            // ExamDate
            // 
            this.ExamDate.HeaderText = "Date";
            this.ExamDate.Name = "ExamDate";
            // 
            // Marks
            // 
            this.Marks.HeaderText = "Marks";
            this.Marks.Name = "Marks";
            // 
            // Net
            // 
            this.Net.HeaderText = "Net Speed";
            this.Net.Name = "Net";
            // 
            // Progress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label3);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Progress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Progress";
            this.Load += new System.EventHandler(this.Progress_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExamNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExamDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Marks;
        private System.Windows.Forms.DataGridViewTextBoxColumn Net;

        public Progress(string examName, string x)
        {
            InitializeComponent();
            _examName = examName;
        }

        private void Progress_Load(object sender, EventArgs e)
        {
            try
            {
                SqlConnection con = new SqlConnection(VelvifenContext.CS());
                string qury = "select Exams.id, Exams.ExamDate, Exams.ExamFor, Result.Marks, Result.Net from Result INNER JOIN Exams on Exams.id = Result.ExamId where Result.StudentId = @RollNo and Exams.ExamFor = @ExamFor order by Exams.id";
                if (_examName.Contains("SSC"))
                {
                    // Aliasing NetSpeed as Net lets the loop below read r["Net"] whichever query
                    // ran; CHSL and CGL replace Marks for Rank2.Verdict.
                    qury = "select Exams.id, Exams.ExamDate, Exams.ExamFor, SscResult.CHSL, SscResult.CGL, SscResult.NetSpeed as Net from SscResult INNER JOIN Exams on Exams.id = SscResult.ExamId where SscResult.StudentId = @RollNo and Exams.ExamFor = @ExamFor order by Exams.id";
                    // The column now holds verdict text from Rank2.Verdict rather than scaled
                    // marks.
                    Marks.HeaderText = "Result";
                }
                SqlCommand cmmd = new SqlCommand(qury, con);
                cmmd.Parameters.AddWithValue("@RollNo", Typing_Master.Properties.Settings.Default.OL_RollNumber);
                cmmd.Parameters.AddWithValue("@ExamFor", _examName);
                SqlDataAdapter adp = new SqlDataAdapter(cmmd);
                DataTable dt = new DataTable();
                adp.Fill(dt);

                label3.Text = "Progress: " + _examName;
                // Rows are re-sorted by ExamDate in memory; OrderBy is stable, so exams on the
                // same date keep the query's id order.
                DataRow[] rows = dt.Rows.Cast<DataRow>().OrderBy(r => Convert.ToDateTime(r["ExamDate"])).ToArray();
                for (int i = 0; i < rows.Length; ++i)
                {
                    DataRow r = rows[i];
                    // Both queries select Exams.ExamFor, which Rank2.Verdict needs to pick its
                    // column.
                    string marks = _examName.Contains("SSC") ? Rank2.Verdict(r) : Rank.ShowMarks(_examName, r["Marks"]);
                    // The serial number is the sorted position plus one; the date shows as
                    // two-digit day, abbreviated month name and four-digit year.
                    dataGridView1.Rows.Add(i + 1, r["id"], Convert.ToDateTime(r["ExamDate"]).ToString("dd-MMM-yyyy"), marks, r["Net"]);
                }
            }
            catch
            {
                MessageBox.Show("Your internet speed is slow or Server Down, Check your internet connection and Try again.", "Server Down");
            }
        }
    }
}
