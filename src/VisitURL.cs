using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace QuixosNS {
    public class VisitURL : Form {
        internal bool bAlive = true;
        internal string strVisitURLText = "";
        private Label lblVisitURL;
        private TextBox txtVisitURL;

        public VisitURL(Quixos quixos, string strClipboardText, string strInitialText) {
            this.InitializeComponent();
            // Text carried over from the window Quixos just closed wins over the clipboard.
            txtVisitURL.Text = ((strInitialText.Length > 0) ? strInitialText : strClipboardText);
        }

        /// <summary>
        /// Opens the address of a shortcut from Options, or else the text itself as an address.
        /// </summary>
        public static void Go(string strText) {
            strText = strText.Trim();
            if (strText.Length == 0) {
                return;
            }
            string strAddress;
            if (!Quixos.properties.hashQuixosVisitURLs.TryGetValue(strText, out strAddress)) {
                strAddress = (strText.Contains("://") ? strText : ("http://" + strText));
            }
            OpenAddress(strAddress);
        }

        internal static void OpenAddress(string strAddress) {
            // Mono on Unix cannot start an address itself, so the desktop's opener is run.
            if (Environment.OSVersion.Platform == PlatformID.Unix) {
                ProcessStartInfo psi = new ProcessStartInfo("xdg-open", "\"" + strAddress + "\"");
                psi.UseShellExecute = false;
                Process.Start(psi);
            }
            else {
                Process.Start(strAddress);
            }
        }

        private void txtVisitURL_TextChanged(object sender, EventArgs e) {
            strVisitURLText = txtVisitURL.Text;
        }

        private void VisitURL_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                Go(txtVisitURL.Text);
                Close();
            }
            else if (e.KeyCode == Keys.Escape) {
                Close();
            }
        }

        private void VisitURL_FormClosed(object sender, FormClosedEventArgs e) {
            // Marks this window as closed.
            bAlive = false;
        }

        private void InitializeComponent() {
            this.lblVisitURL = new System.Windows.Forms.Label();
            this.txtVisitURL = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblVisitURL
            // 
            this.lblVisitURL.AutoSize = true;
            this.lblVisitURL.Location = new System.Drawing.Point(9, 12);
            this.lblVisitURL.Name = "lblVisitURL";
            this.lblVisitURL.Size = new System.Drawing.Size(110, 13);
            this.lblVisitURL.TabIndex = 1;
            this.lblVisitURL.Text = "Address or shortcut:";
            // 
            // txtVisitURL
            // 
            this.txtVisitURL.Location = new System.Drawing.Point(12, 30);
            this.txtVisitURL.Name = "txtVisitURL";
            this.txtVisitURL.Size = new System.Drawing.Size(376, 20);
            this.txtVisitURL.TabIndex = 0;
            this.txtVisitURL.TextChanged += new System.EventHandler(this.txtVisitURL_TextChanged);
            // 
            // VisitURL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 62);
            this.Controls.Add(this.txtVisitURL);
            this.Controls.Add(this.lblVisitURL);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VisitURL";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Visit URL";
            this.TopMost = true;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitURL_KeyDown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.VisitURL_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
