using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Typing_Master.Velvifen_Live;

namespace Typing_Master
{
    /// <summary>
    /// Lists the dictations of one language on the server (Exercises.ExName) and downloads the
    /// chosen ones' .txt and .mp3 from Settings.url into the language's Online folder, which Home
    /// lists as its downloaded steno exercises.
    /// </summary>
    public class DownloadDictations : Form
    {
        /// <summary>
        /// Always ends in "/", so a file name is simply appended to it.
        /// </summary>
        private string _folder;
        /// <summary>
        /// The files still to fetch for one click, in download order. Each dictation gives a .txt
        /// then an .mp3.
        /// </summary>
        private List<string> _files = new List<string>();
        /// <summary>
        /// Index in _files of the file now downloading; it reaches _files.Count when all are done.
        /// </summary>
        private int _done;
        private System.Net.WebClient client;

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
            this.clb_dictations = new System.Windows.Forms.CheckedListBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label19 = new System.Windows.Forms.Label();
            this.btn_download = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Select the dictations to download";
            // 
            // clb_dictations
            // 
            this.clb_dictations.CheckOnClick = true;
            this.clb_dictations.Location = new System.Drawing.Point(15, 36);
            this.clb_dictations.Name = "clb_dictations";
            this.clb_dictations.Size = new System.Drawing.Size(380, 220);
            this.clb_dictations.TabIndex = 1;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(15, 266);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(380, 23);
            this.progressBar1.TabIndex = 2;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(12, 296);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(0, 17);
            this.label19.TabIndex = 3;
            // 
            // btn_download
            // 
            this.btn_download.Location = new System.Drawing.Point(295, 320);
            this.btn_download.Name = "btn_download";
            this.btn_download.Size = new System.Drawing.Size(100, 30);
            this.btn_download.TabIndex = 4;
            this.btn_download.Text = "Download";
            this.btn_download.UseVisualStyleBackColor = true;
            this.btn_download.Click += new System.EventHandler(this.btn_download_Click);
            // 
            // DownloadDictations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 362);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.clb_dictations);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.btn_download);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DownloadDictations";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Download Dictations";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DownloadDictations_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckedListBox clb_dictations;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button btn_download;

        /// <summary>
        /// Reads the list from the server here, so a server failure reaches the caller's catch
        /// (Home's "Server down" message).
        /// </summary>
        public DownloadDictations(string language, int a, int activate)
        {
            InitializeComponent();
            this.Text = "Download Dictations - " + language;
            _folder = "C:/Velvifen Typing Software/Audio/Steno " + language + "/Online/";

            SqlConnection m_dbConnection = new SqlConnection(VelvifenContext.CS());
            string query = "select ExName from Exercises where ExName != '' and ContentLanguage = @lang";
            SqlCommand command1 = new SqlCommand(query, m_dbConnection);
            command1.Parameters.AddWithValue("@lang", language);
            m_dbConnection.Open();
            SqlDataReader reader = command1.ExecuteReader();
            while (reader.Read())
            {
                clb_dictations.Items.Add(reader["ExName"].ToString());
            }
            m_dbConnection.Close();
            // With nothing listed the button is disabled, so the click handler never runs on an
            // empty list.
            if (clb_dictations.Items.Count == 0)
            {
                label19.Text = "No Files Found.";
                btn_download.Enabled = false;
            }
        }

        private void btn_download_Click(object sender, EventArgs e)
        {
            if (clb_dictations.CheckedItems.Count == 0)
            {
                MessageBox.Show("Please select a dictation.");
                return;
            }
            if (!Directory.Exists(_folder))
            {
                // CreateDirectory also creates any missing parent folders.
                Directory.CreateDirectory(_folder);
            }
            // A file already there (more than 10 bytes, Home's test) is kept unless "replace" is
            // checked on Home's download panel.
            Home home = Application.OpenForms.OfType<Home>().First();
            bool replace = ((CheckBox)home.Controls.Find("cb_replace", true)[0]).Checked;
            _files.Clear();
            foreach (string ExName in clb_dictations.CheckedItems)
            {
                // The two files of a dictation are checked separately, so only the missing one of
                // a pair may be fetched.
                foreach (string Ex in new[] { ExName + ".txt", ExName + ".mp3" })
                {
                    if (replace || home.DownloadOrNot(_folder, Ex) == 1)
                        _files.Add(Ex);
                }
            }
            if (_files.Count == 0)
            {
                MessageBox.Show("There is not any file for update.");
                this.Close();
            }
            else
            {
                // Locked while downloading: a second click would start another async call on a
                // busy WebClient, which it does not allow.
                btn_download.Enabled = false;
                clb_dictations.Enabled = false;
                _done = 0;
                // One client serves every file in turn; each next download is started from the
                // completed handler.
                client = new System.Net.WebClient();
                client.Headers.Add("user-agent", "Only a test!");
                client.DownloadProgressChanged += new System.Net.DownloadProgressChangedEventHandler(client_DownloadProgressChanged);
                client.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(client_DownloadFileCompleted);
                startDownload();
            }
        }

        /// <summary>
        /// Downloads the next file from Settings.url; the WebClient raises its events on this
        /// form's thread.
        /// </summary>
        private void startDownload()
        {
            // Precondition: _done < _files.Count.
            string Ex = _files[_done];
            label19.Text = "Downloading " + Ex + " (" + (_done + 1) + " of " + _files.Count + ")";
            progressBar1.Value = 0;
            // Settings.url must end with a separator, since the file name is appended directly.
            client.DownloadFileAsync(new Uri(Typing_Master.Properties.Settings.Default.url + Ex), _folder + Ex);
        }

        private void client_DownloadProgressChanged(object sender, System.Net.DownloadProgressChangedEventArgs e)
        {
            double bytesIn = e.BytesReceived;
            double totalBytes = e.TotalBytesToReceive;
            // TotalBytesToReceive is -1 when the server sends no length; the guard avoids a
            // negative or undefined percentage. E.g. 2,500,000 of 5,000,000 bytes gives 50 and
            // "2.500Mb of 5.000 Mb".
            if (totalBytes > 0)
            {
                progressBar1.Value = (int)Math.Truncate(bytesIn / totalBytes * 100);
                label19.Text = "Downloaded " + (bytesIn / 1000000).ToString("0.000") + "Mb of " + (totalBytes / 1000000).ToString("0.000") + " Mb (" + (_done + 1) + " of " + _files.Count + ")";
            }
        }

        private void client_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Only FormClosing cancels, and the form is already going away, so no message and no
            // next file.
            if (e.Cancelled)
                return;
            if (e.Error != null)
            {
                // WebClient has already made the file: an empty one would be listed as downloaded.
                File.Delete(_folder + _files[_done]);
                MessageBox.Show("Download Faild. Please Try Again." + Environment.NewLine + _files[_done]);
                this.Close();
                return;
            }
            // Advances only after a successful file, so on error _done still names the failed
            // file.
            _done++;
            if (_done < _files.Count)
            {
                startDownload();
            }
            else
            {
                MessageBox.Show("Download Completed");
                this.Close();
            }
        }

        private void DownloadDictations_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling keeps the completed handler from starting another file on a closing form;
            // it then arrives with Cancelled set.
            if (client != null && client.IsBusy)
                client.CancelAsync();
        }
    }
}
