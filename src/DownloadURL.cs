using System;
using System.IO;
using System.Windows.Forms;

namespace QuixosNS {
    public class DownloadURL : Form {
        internal bool bAlive = true;
        internal string strDownloadURLText = "";
        private Label lblURL;
        private TextBox txtURL;
        private Label lblFolder;
        private TextBox txtFolder;
        private Label lblFileName;
        private TextBox txtFileName;
        private Button btnDownload;
        private Button btnCancel;
        private Quixos quixos;

        public DownloadURL(Quixos quixos, string strClipboardText, string strInitialText) {
            this.quixos = quixos;
            this.InitializeComponent();
            // Text carried over from the window Quixos just closed wins over the clipboard.
            txtURL.Text = ((strInitialText.Length > 0) ? strInitialText : strClipboardText);
            txtFolder.Text = Quixos.properties.strDefaultFolder;
        }

        /// <summary>
        /// Starts a download of strURL; an empty folder means the default folder and an empty
        /// file name the last segment of the address.
        /// </summary>
        public static void Go(Quixos quixos, string strURL, string strFolder, string strFileName) {
            strURL = strURL.Trim();
            if (strURL.Length == 0) {
                return;
            }
            if (strFolder.Length == 0) {
                strFolder = Quixos.properties.strDefaultFolder;
            }
            if (strFileName.Length == 0) {
                strFileName = strURL.Substring(strURL.LastIndexOf('/') + 1);
            }
            DownloadWorker worker = new DownloadWorker(quixos, strURL, Path.Combine(strFolder, strFileName));
            quixos.daemon.arrayWorkers.Add(worker);
            worker.Start();
        }

        private void btnDownload_Click(object sender, EventArgs e) {
            Go(quixos, txtURL.Text, txtFolder.Text.Trim(), txtFileName.Text.Trim());
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            Close();
        }

        private void txtURL_TextChanged(object sender, EventArgs e) {
            strDownloadURLText = txtURL.Text;
        }

        private void DownloadURL_FormClosed(object sender, FormClosedEventArgs e) {
            // Marks this window as closed.
            bAlive = false;
        }

        private void InitializeComponent() {
            this.lblURL = new System.Windows.Forms.Label();
            this.txtURL = new System.Windows.Forms.TextBox();
            this.lblFolder = new System.Windows.Forms.Label();
            this.txtFolder = new System.Windows.Forms.TextBox();
            this.lblFileName = new System.Windows.Forms.Label();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.btnDownload = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblURL
            // 
            this.lblURL.AutoSize = true;
            this.lblURL.Location = new System.Drawing.Point(9, 15);
            this.lblURL.Name = "lblURL";
            this.lblURL.Size = new System.Drawing.Size(32, 13);
            this.lblURL.TabIndex = 5;
            this.lblURL.Text = "URL:";
            // 
            // txtURL
            // 
            this.txtURL.Location = new System.Drawing.Point(80, 12);
            this.txtURL.Name = "txtURL";
            this.txtURL.Size = new System.Drawing.Size(308, 20);
            this.txtURL.TabIndex = 0;
            this.txtURL.TextChanged += new System.EventHandler(this.txtURL_TextChanged);
            // 
            // lblFolder
            // 
            this.lblFolder.AutoSize = true;
            this.lblFolder.Location = new System.Drawing.Point(9, 41);
            this.lblFolder.Name = "lblFolder";
            this.lblFolder.Size = new System.Drawing.Size(39, 13);
            this.lblFolder.TabIndex = 6;
            this.lblFolder.Text = "Folder:";
            // 
            // txtFolder
            // 
            this.txtFolder.Location = new System.Drawing.Point(80, 38);
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.Size = new System.Drawing.Size(308, 20);
            this.txtFolder.TabIndex = 1;
            // 
            // lblFileName
            // 
            this.lblFileName.AutoSize = true;
            this.lblFileName.Location = new System.Drawing.Point(9, 67);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(57, 13);
            this.lblFileName.TabIndex = 7;
            this.lblFileName.Text = "File Name:";
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(80, 64);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(308, 20);
            this.txtFileName.TabIndex = 2;
            // 
            // btnDownload
            // 
            this.btnDownload.Location = new System.Drawing.Point(232, 92);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(75, 23);
            this.btnDownload.TabIndex = 3;
            this.btnDownload.Text = "Download";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(313, 92);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // DownloadURL
            // 
            this.AcceptButton = this.btnDownload;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 124);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.txtFolder);
            this.Controls.Add(this.lblFolder);
            this.Controls.Add(this.txtURL);
            this.Controls.Add(this.lblURL);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DownloadURL";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Download File At URL";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DownloadURL_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
