/*
 * On load, runs one aggregate query against SQL Server, using VelvifenContext.CS for the
 * connection, for the exam type passed in. It fills the grid with at most 100 students and gives
 * tied rows the same rank. Exam names containing "SSC" read SscResult and relabel the Marks column
 * as Qualified. Other names read Result, with the averages formatted by Rank.ShowMarks. Any
 * exception in the query or the fill shows the server message and leaves the grid as filled so
 * far.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Typing_Master.Velvifen_Live
{
    // The best students across all exams of one type (Exams.ExamFor): average Result Marks, then Net;
    // for SSC, qualified SscResult tests, then average NetSpeed, then average Error.
    public class Leaderboard : Form
    {
        private string _examName;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label3 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.RankNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RollNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tests = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.label3.Text = "Leaderboard";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RankNo,
            this.RollNo,
            this.UserName,
            this.Tests,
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
            // RankNo
            // 
            this.RankNo.HeaderText = "Rank";
            this.RankNo.Name = "RankNo";
            // 
            // RollNo
            // 
            this.RollNo.HeaderText = "Roll No.";
            this.RollNo.Name = "RollNo";
            // 
            // UserName
            // 
            this.UserName.HeaderText = "Name";
            this.UserName.Name = "UserName";
            // 
            // Tests
            // 
            this.Tests.HeaderText = "Tests";
            this.Tests.Name = "Tests";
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
            // Leaderboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label3);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Leaderboard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Leaderboard";
            this.Load += new System.EventHandler(this.Leaderboard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn RankNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn RollNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tests;
        private System.Windows.Forms.DataGridViewTextBoxColumn Marks;
        private System.Windows.Forms.DataGridViewTextBoxColumn Net;

        public Leaderboard(int method, string examName)
        {
            InitializeComponent();
            _examName = examName;
        }

        private void Leaderboard_Load(object sender, EventArgs e)
        {
            try
            {
                SqlConnection con = new SqlConnection(VelvifenContext.CS());
                // Error is fixed at 0 so both queries return the same columns for the tie check
                // below. The LEFT OUTER JOIN keeps students who have no Registration row; their
                // UserName comes back as DBNull and shows empty.
                string qury = "select Result.StudentId, Registration.UserName, count(*) as Tests, avg(Result.Marks) as Marks, avg(Result.Net) as Net, 0 as Error from Result INNER JOIN Exams on Exams.id = Result.ExamId LEFT OUTER JOIN Registration on Registration.id = Result.StudentId where Exams.ExamFor = @ExamFor group by Result.StudentId, Registration.UserName order by avg(Result.Marks) desc, avg(Result.Net) desc";
                if (_examName.Contains("SSC"))
                {
                    // A name containing both SSC and CGL reads SscResult.CGL; any other SSC name
                    // reads SscResult.CHSL.
                    string col = _examName.Contains("CGL") ? "SscResult.CGL" : "SscResult.CHSL";
                    // A test counts as qualified when its column value does not contain "Not".
                    // Only col is built into the text; the exam name goes in as @ExamFor.
                    qury = "select SscResult.StudentId, Registration.UserName, count(*) as Tests, sum(case when " + col + " like '%Not%' then 0 else 1 end) as Marks, avg(SscResult.NetSpeed) as Net, avg(SscResult.Error) as Error from SscResult INNER JOIN Exams on Exams.id = SscResult.ExamId LEFT OUTER JOIN Registration on Registration.id = SscResult.StudentId where Exams.ExamFor = @ExamFor group by SscResult.StudentId, Registration.UserName order by sum(case when " + col + " like '%Not%' then 0 else 1 end) desc, avg(SscResult.NetSpeed) desc, avg(SscResult.Error) asc";
                    Marks.HeaderText = "Qualified";
                }
                SqlCommand cmmd = new SqlCommand(qury, con);
                cmmd.Parameters.AddWithValue("@ExamFor", _examName);
                SqlDataAdapter adp = new SqlDataAdapter(cmmd);
                DataTable dt = new DataTable();
                adp.Fill(dt);

                label3.Text = "Leaderboard: " + _examName;
                int rank = 0;
                // Rank is the 1-based position of the first row in a run of equal Marks, Net and
                // Error. For example, marks 90, 85, 85, 80 give ranks 1, 2, 2, 4.
                for (int i = 0; i < dt.Rows.Count && i < 100; ++i)
                {
                    DataRow r = dt.Rows[i];
                    if (i == 0 || !r["Marks"].Equals(dt.Rows[i - 1]["Marks"]) || !r["Net"].Equals(dt.Rows[i - 1]["Net"]) || !r["Error"].Equals(dt.Rows[i - 1]["Error"]))
                    {
                        rank = i + 1;
                    }
                    string marks = _examName.Contains("SSC") ? r["Marks"].ToString() : Rank.ShowMarks(_examName, r["Marks"]);
                    // Net is shown to two decimals in the current culture; for example, 42.456
                    // shows as 42.46.
                    dataGridView1.Rows.Add(rank, r["StudentId"], r["UserName"], r["Tests"], marks, Convert.ToDouble(r["Net"]).ToString("N2"));
                }
            }
            catch
            {
                MessageBox.Show("Your internet speed is slow or Server Down, Check your internet connection and Try again.", "Server Down");
            }
        }
    }
}
