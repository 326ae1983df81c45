/*
 * Shows a new version's release notes in an embedded web view and lets the user download and
 * launch its installer. The download button hides itself, shows the progress bar and passes
 * FileName, DownloadPath and two callbacks to Utilities.DownloadFile. Progress events move the
 * bar. On completion the button comes back if the download was cancelled or failed; otherwise the
 * install step starts the file and exits the application.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace CyraRia
{
    public class FormDownload : FormBase
    {
        public string DownloadPath;

        public string FileName;
        public string ReleaseNoteLink;

        private IContainer components;
        private ProgressBar progressBar1;
        private Button btnInstall;
        private Microsoft.Web.WebView2.WinForms.WebView2 webView21;
        private Button btnDownload;

        public FormDownload(string fileName, string downloadPath, string NewVerNo, string releaseNoteLink)
        {
            InitializeComponent();
            this.Text = this.Text + " " + NewVerNo;
            DownloadPath = downloadPath;
            // Adds a trailing '/' only when Right(1) is not already '/', so a path that ends in
            // one gets no double slash.
            if (DownloadPath.Right(1) != "/")
            {
                DownloadPath += "/";
            }
            FileName = fileName;
            ReleaseNoteLink = releaseNoteLink;
            // releaseNoteLink goes in unchanged and is followed by "&noheader=true", so it is
            // expected to carry a query string already.
            webView21.Source = new Uri("https://www.calcreleases.example/" + releaseNoteLink + "&noheader=true");
            this.CenterToScreen();
        }

        public void wc_DownloadProgressChanged(object sender,
           System.Net.DownloadProgressChangedEventArgs e)
        {
            // ProgressPercentage runs from 0 to 100, which matches the bar's default range because
            // InitializeComponent sets neither Minimum nor Maximum.
            this.progressBar1.Value = e.ProgressPercentage;
        }

        void wc_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Cancelled || e.Error != null)
            {
                progressBar1.Visible = false;
                btnDownload.Visible = true;
                if (e.Error != null)
                {
                    MessageBox2.Show(e.Error.Message, "Error", MessageBoxButtons.OK, 400);
                }
                return;
            }
            // Passing nulls works because btnInstall_Click reads neither argument.
            this.btnInstall_Click(null, null);
        }

        private void FormDownload_Load(object sender, EventArgs e)
        {
            this.StartPosition = FormStartPosition.CenterParent;
            this.Icon = Properties.Resources.favicon;
        }

        private void btnInstall_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Launches FileName from the user's Downloads known folder. Application.Exit runs
                // only if that start did not throw; otherwise the error is shown and the form
                // stays open.
                Process.Start(KnownFolders.GetPath(KnownFolder.Downloads) + "\\" + FileName);
                Application.Exit();
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            try
            {
                btnDownload.Visible = false;
                progressBar1.Visible = true;

                Utilities.DownloadFile(FileName, DownloadPath, wc_DownloadProgressChanged, wc_DownloadFileCompleted);
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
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
            this.progressBar1 = new ProgressBar();
            this.btnInstall = new Button();
            this.webView21 = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.btnDownload = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.webView21)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.progressBar1.Location = new Point(12, 518);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(868, 36);
            this.progressBar1.TabIndex = 12;
            this.progressBar1.Visible = false;
            // 
            // btnInstall
            // 
            this.btnInstall.Location = new Point(823, 531);
            this.btnInstall.Name = "btnInstall";
            this.btnInstall.Size = new Size(57, 23);
            this.btnInstall.TabIndex = 25;
            this.btnInstall.Text = "Install";
            this.btnInstall.UseVisualStyleBackColor = true;
            this.btnInstall.Visible = false;
            this.btnInstall.Click += new EventHandler(this.btnInstall_Click);
            // 
            // webView21
            // 
            this.webView21.AllowExternalDrop = true;
            this.webView21.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.webView21.CreationProperties = null;
            this.webView21.DefaultBackgroundColor = Color.White;
            this.webView21.Location = new Point(12, -23);
            this.webView21.Name = "webView21";
            this.webView21.Size = new Size(868, 480);
            this.webView21.TabIndex = 26;
            this.webView21.ZoomFactor = 1D;
            // 
            // btnDownload
            // 
            this.btnDownload.Anchor = (AnchorStyles)(AnchorStyles.Bottom);
            this.btnDownload.Font = new Font("Tahoma", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnDownload.Location = new Point(302, 505);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new Size(266, 65);
            this.btnDownload.TabIndex = 27;
            this.btnDownload.Text = "DOWNLOAD && INSTALL";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new EventHandler(this.btnDownload_Click);
            // 
            // FormDownload
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ControlLightLight;
            this.ClientSize = new Size(892, 597);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.webView21);
            this.Controls.Add(this.btnInstall);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDownload";
            this.Text = "Download SCR Calculator Latest Version";
            this.Load += new EventHandler(this.FormDownload_Load);
            ((System.ComponentModel.ISupportInitialize)(this.webView21)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
