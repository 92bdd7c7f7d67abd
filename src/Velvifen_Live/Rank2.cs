/*
 * Ranks every SscResult row for one exam id. SQL orders rows by NetSpeed descending and Error
 * ascending. In memory, rows whose verdict lacks "Not" are then moved ahead while that order is
 * kept. Rows share a rank when verdict group, NetSpeed and Error all match. The logged-in
 * student's row is highlighted and counted. Verdict picks the CGL or CHSL column for a row and is
 * also used by Progress.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Typing_Master.Velvifen_Live
{
    // Everyone's SscResult in one SSC exam, best first (the CHSL or CGL verdict, qualified before "Not",
    // then NetSpeed, then Error); equal results share a rank.
    public class Rank2 : Form
    {
        /// <summary>
        /// Set once by the constructor; used as the query parameter and in the title.
        /// </summary>
        private int _examId;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label3 = new System.Windows.Forms.Label();
            this.lbl_YourRank = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.RankNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RollNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Marks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NetSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Error = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.label3.Text = "Rank";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_YourRank
            // 
            this.lbl_YourRank.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_YourRank.Location = new System.Drawing.Point(0, 35);
            this.lbl_YourRank.Name = "lbl_YourRank";
            this.lbl_YourRank.Size = new System.Drawing.Size(640, 30);
            this.lbl_YourRank.TabIndex = 1;
            this.lbl_YourRank.Text = "Your Rank: -";
            this.lbl_YourRank.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.Marks,
            this.NetSpeed,
            this.Error});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 65);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(640, 415);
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
            // Marks
            // 
            this.Marks.HeaderText = "Result";
            this.Marks.Name = "Marks";
            // 
            // NetSpeed
            // 
            this.NetSpeed.HeaderText = "Net Speed";
            this.NetSpeed.Name = "NetSpeed";
            // 
            // Error
            // 
            this.Error.HeaderText = "Error %";
            this.Error.Name = "Error";
            // 
            // Rank2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.lbl_YourRank);
            this.Controls.Add(this.label3);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Rank2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rank";
            this.Load += new System.EventHandler(this.Rank2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbl_YourRank;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn RankNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn RollNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Marks;
        private System.Windows.Forms.DataGridViewTextBoxColumn NetSpeed;
        private System.Windows.Forms.DataGridViewTextBoxColumn Error;

        public Rank2(int examId)
        {
            InitializeComponent();
            _examId = examId;
        }

        private void Rank2_Load(object sender, EventArgs e)
        {
            try
            {
                SqlConnection con = new SqlConnection(VelvifenContext.CS());
                string qury = "select SscResult.StudentId, Registration.UserName, SscResult.CHSL, SscResult.CGL, SscResult.NetSpeed, SscResult.Error, Exams.ExamFor from SscResult INNER JOIN Exams on Exams.id = SscResult.ExamId LEFT OUTER JOIN Registration on Registration.id = SscResult.StudentId where SscResult.ExamId = @ExamId order by SscResult.NetSpeed desc, SscResult.Error asc";
                SqlCommand cmmd = new SqlCommand(qury, con);
                cmmd.Parameters.AddWithValue("@ExamId", _examId);
                SqlDataAdapter adp = new SqlDataAdapter(cmmd);
                DataTable dt = new DataTable();
                adp.Fill(dt);

                label3.Text = "Rank: Exam No. " + _examId;
                // OrderBy on a bool puts false before true and is stable. For example, speeds 45
                // ("Not…"), 40 and 38 end up ordered 40, 38, 45.
                DataRow[] rows = dt.Rows.Cast<DataRow>().OrderBy(r => Verdict(r).Contains("Not")).ToArray();
                int rank = 0;
                for (int i = 0; i < rows.Length; ++i)
                {
                    DataRow r = rows[i];
                    // A new rank starts when the verdict group, NetSpeed or Error differs from the
                    // previous row. Two qualified rows at 40 net and 2.5 error both rank 1, and
                    // the next row ranks 3.
                    if (i == 0 || Verdict(r).Contains("Not") != Verdict(rows[i - 1]).Contains("Not")
                        || !r["NetSpeed"].Equals(rows[i - 1]["NetSpeed"]) || !r["Error"].Equals(rows[i - 1]["Error"]))
                    {
                        rank = i + 1;
                    }
                    int n = dataGridView1.Rows.Add(rank, r["StudentId"], r["UserName"], Verdict(r), r["NetSpeed"], r["Error"]);
                    if (r["StudentId"].ToString() == Typing_Master.Properties.Settings.Default.OL_RollNumber)
                    {
                        dataGridView1.Rows[n].DefaultCellStyle.BackColor = Color.Yellow;
                        // The "of" figure counts every row. If no StudentId matches, the label
                        // keeps "Your Rank: -".
                        lbl_YourRank.Text = "Your Rank: " + rank + " of " + rows.Length;
                    }
                }
            }
            catch
            {
                MessageBox.Show("Your internet speed is slow or Server Down, Check your internet connection and Try again.", "Server Down");
            }
        }

        // The verdict of the exam's own kind: CGL for an SSC CGL exam, CHSL otherwise.
        internal static string Verdict(DataRow r)
        {
            // The column is chosen per row from that row's ExamFor, so every caller's row must
            // include ExamFor, CGL and CHSL.
            return r[r["ExamFor"].ToString().Contains("CGL") ? "CGL" : "CHSL"].ToString();
        }
    }
}
