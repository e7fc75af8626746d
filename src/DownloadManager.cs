/*
 * Shows the download workers held in quixos.daemon.arrayWorkers in a list view and lets the user
 * add new downloads, abort selected ones or clear finished ones. A 250 ms timer and each button
 * handler call UpdateList, which rebuilds every row from the worker list rather than editing
 * existing rows. Rows are tied back to workers only by the URL text in the last column. bAlive
 * starts true and is cleared when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuixosNS {
    public class DownloadManager : Form {
        internal bool bAlive = true;
        private IContainer components;
        private ListView lvDownloadItems;
        private ColumnHeader columnStatus;
        private ColumnHeader columnPercentComplete;
        private ColumnHeader columnURL;
        private Button btnAddItem;
        private Button btnDeleteItem;
        private Button btnClearCompletedItems;
        private Button btnOK;
        private ColumnHeader columnRate;
        private ColumnHeader columnTimeLeft;
        private ColumnHeader columnLength;
        private Timer timerUpdate;
        private Quixos quixos;

        public DownloadManager(Quixos quixos) {
            this.quixos = quixos;
            this.InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e) {
            Close();
        }

        private void btnDeleteItem_Click(object sender, EventArgs e) {
            foreach (ListViewItem item in lvDownloadItems.SelectedItems) {
                foreach (DownloadWorker worker in quixos.daemon.arrayWorkers) {
                    // SubItems[5] is the URL, the sixth entry UpdateList puts in each row; every
                    // worker with that URL is aborted, not just the first match.
                    if (worker.strURL == item.SubItems[5].Text) {
                        worker.Abort();
                    }
                }
            }
            UpdateList();
        }

        private void btnClearCompletedItems_Click(object sender, EventArgs e) {
            int i = 0;
            // The index advances only when a worker is kept, because Remove shifts later workers
            // down one place; advancing after a removal would skip the next worker. Workers in any
            // status other than "Requesting" or "Downloading" are aborted before removal.
            while (i < quixos.daemon.arrayWorkers.Count) {
                DownloadWorker worker = quixos.daemon.arrayWorkers[i];
                if ((worker.strStatus != "Requesting") && (worker.strStatus != "Downloading")) {
                    worker.Abort();
                    quixos.daemon.arrayWorkers.Remove(worker);
                }
                else {
                    i++;
                }
            }
            UpdateList();
        }

        private void btnAddItem_Click(object sender, EventArgs e) {
            // Clipboard text, if there is any, prefills the URL dialog; ShowDialog blocks, so the
            // list refreshes only after the dialog closes.
            new DownloadURL(quixos, Clipboard.ContainsText() ? Clipboard.GetText() : "", "").ShowDialog();
            UpdateList();
        }

        private void DownloadManager_FormClosed(object sender, FormClosedEventArgs e) {
            bAlive = false;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DownloadManager));
            this.lvDownloadItems = new System.Windows.Forms.ListView();
            this.columnStatus = new System.Windows.Forms.ColumnHeader();
            this.columnLength = new System.Windows.Forms.ColumnHeader();
            this.columnRate = new System.Windows.Forms.ColumnHeader();
            this.columnTimeLeft = new System.Windows.Forms.ColumnHeader();
            this.columnPercentComplete = new System.Windows.Forms.ColumnHeader();
            this.columnURL = new System.Windows.Forms.ColumnHeader();
            this.btnAddItem = new System.Windows.Forms.Button();
            this.btnDeleteItem = new System.Windows.Forms.Button();
            this.btnClearCompletedItems = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lvDownloadItems
            // 
            this.lvDownloadItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvDownloadItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnStatus,
            this.columnLength,
            this.columnRate,
            this.columnTimeLeft,
            this.columnPercentComplete,
            this.columnURL});
            this.lvDownloadItems.FullRowSelect = true;
            this.lvDownloadItems.HideSelection = false;
            this.lvDownloadItems.Location = new System.Drawing.Point(2, 2);
            this.lvDownloadItems.Name = "lvDownloadItems";
            this.lvDownloadItems.Size = new System.Drawing.Size(536, 190);
            this.lvDownloadItems.TabIndex = 0;
            this.lvDownloadItems.UseCompatibleStateImageBehavior = false;
            this.lvDownloadItems.View = System.Windows.Forms.View.Details;
            // 
            // columnStatus
            // 
            this.columnStatus.Text = "Status";
            this.columnStatus.Width = 75;
            // 
            // columnLength
            // 
            this.columnLength.Text = "Length";
            this.columnLength.Width = 85;
            // 
            // columnRate
            // 
            this.columnRate.Text = "Rate";
            this.columnRate.Width = 80;
            // 
            // columnTimeLeft
            // 
            this.columnTimeLeft.Text = "Time Left";
            this.columnTimeLeft.Width = 80;
            // 
            // columnPercentComplete
            // 
            this.columnPercentComplete.Text = "% Complete";
            this.columnPercentComplete.Width = 75;
            // 
            // columnURL
            // 
            this.columnURL.Text = "URL";
            this.columnURL.Width = 125;
            // 
            // btnAddItem
            // 
            this.btnAddItem.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnAddItem.Location = new System.Drawing.Point(78, 198);
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new System.Drawing.Size(84, 23);
            this.btnAddItem.TabIndex = 1;
            this.btnAddItem.Text = "Add Item";
            this.btnAddItem.UseVisualStyleBackColor = true;
            this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnDeleteItem
            // 
            this.btnDeleteItem.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnDeleteItem.Location = new System.Drawing.Point(164, 198);
            this.btnDeleteItem.Name = "btnDeleteItem";
            this.btnDeleteItem.Size = new System.Drawing.Size(91, 23);
            this.btnDeleteItem.TabIndex = 2;
            this.btnDeleteItem.Text = "Delete Item";
            this.btnDeleteItem.UseVisualStyleBackColor = true;
            this.btnDeleteItem.Click += new System.EventHandler(this.btnDeleteItem_Click);
            // 
            // btnClearCompletedItems
            // 
            this.btnClearCompletedItems.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnClearCompletedItems.Location = new System.Drawing.Point(256, 198);
            this.btnClearCompletedItems.Name = "btnClearCompletedItems";
            this.btnClearCompletedItems.Size = new System.Drawing.Size(128, 23);
            this.btnClearCompletedItems.TabIndex = 3;
            this.btnClearCompletedItems.Text = "Clear Completed Items";
            this.btnClearCompletedItems.UseVisualStyleBackColor = true;
            this.btnClearCompletedItems.Click += new System.EventHandler(this.btnClearCompletedItems_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOK.Location = new System.Drawing.Point(385, 198);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // timerUpdate
            // 
            this.timerUpdate.Enabled = true;
            this.timerUpdate.Interval = 250;
            this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
            // 
            // DownloadManager
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(539, 225);
            this.ControlBox = false;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnClearCompletedItems);
            this.Controls.Add(this.btnDeleteItem);
            this.Controls.Add(this.btnAddItem);
            this.Controls.Add(this.lvDownloadItems);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DownloadManager";
            this.ShowInTaskbar = false;
            this.Text = "Download Manager";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DownloadManager_FormClosed);
            this.ResumeLayout(false);

        }

        private void timerUpdate_Tick(object sender, EventArgs e) {
            UpdateList();
        }

        private void UpdateList() {
            // Only the first selected index is remembered; it is reselected after the rebuild if
            // that row still exists.
            int iSelected = ((lvDownloadItems.SelectedIndices.Count > 0) ? lvDownloadItems.SelectedIndices[0] : -1);
            // BeginUpdate and EndUpdate stop the view redrawing between the clear and the refill.
            lvDownloadItems.BeginUpdate();
            lvDownloadItems.Items.Clear();
            foreach (DownloadWorker worker in quixos.daemon.arrayWorkers) {
                double dLength = worker.lTotalLength;
                string strLengthSuffix = "B";
                // Example: 1,500,000 bytes becomes 1464.84 K, which is still above 1000, so it
                // becomes 1.43 M.
                if (dLength > 1000.0) {
                    dLength /= 1024.0;
                    strLengthSuffix = "K";
                    if (dLength > 1000.0) {
                        dLength /= 1024.0;
                        strLengthSuffix = "M";
                    }
                }
                double dRate = 0.0;
                double dBytesPerSecond = 0.0;
                string strRateSuffix = "";
                // A rate appears only after more than 10 samples. Entries 1 through min(n,120) are
                // summed, skipping index 0, and the sum is divided by min(n/2, 60). For example,
                // 40 samples summing 80,000 give 80,000 / 20 = 4000, shown as 3.91 Kps.
                if (worker.lSamplesCollected > 10L) {
                    lock (worker.dDownloadRate) {
                        for (int iSample = 1; iSample <= Math.Min(worker.lSamplesCollected, 120L); iSample++) {
                            dBytesPerSecond += worker.dDownloadRate[iSample];
                        }
                    }
                    dBytesPerSecond = dRate = dBytesPerSecond / Math.Min(worker.lSamplesCollected / 2L, 60L);
                    strRateSuffix = "Bps";
                    if (dRate > 1000.0) {
                        dRate /= 1024.0;
                        strRateSuffix = "Kps";
                        if (dRate > 1000.0) {
                            dRate /= 1024.0;
                            strRateSuffix = "Mps";
                        }
                    }
                }
                string strTimeLeft = "???";
                // A worker that is not running shows "0s". A running worker whose rate truncates
                // to zero keeps "???", which also avoids dividing by zero below.
                if (!worker.bRunning) {
                    strTimeLeft = "0s";
                }
                else if (((long)dBytesPerSecond) > 0L) {
                    // Example: 5,000,000 bytes remaining at 2000 B/s gives 2500 s, which is shown
                    // as 41m 40s.
                    long lSecondsLeft = (worker.lTotalLength - worker.lTotalDownloaded) / ((long)dBytesPerSecond);
                    if (lSecondsLeft < 60L) {
                        strTimeLeft = lSecondsLeft + " s";
                    }
                    else {
                        long lMinutes = lSecondsLeft / 60L;
                        lSecondsLeft %= 60L;
                        if (lMinutes < 60L) {
                            strTimeLeft = lMinutes + "m " + lSecondsLeft + "s";
                        }
                        else {
                            long lHours = lMinutes / 60L;
                            lMinutes %= 60L;
                            strTimeLeft = lHours + "h " + lMinutes + "m " + lSecondsLeft + "s";
                        }
                    }
                }
                // Cells follow the column order Status, Length, Rate, Time Left, % Complete, URL;
                // a percentage of -1.0 is shown as "???%".
                lvDownloadItems.Items.Add(new ListViewItem(new string[] { worker.strStatus, dLength.ToString("f2") + " " + strLengthSuffix, dRate.ToString("f2") + " " + strRateSuffix, strTimeLeft, ((worker.dPercentComplete == -1.0) ? "???%" : (worker.dPercentComplete.ToString("f1") + "%")), worker.strURL }));
            }
            if ((iSelected > -1) && (iSelected < lvDownloadItems.Items.Count)) {
                lvDownloadItems.SelectedIndices.Add(iSelected);
            }
            lvDownloadItems.EndUpdate();
        }
    }
}
