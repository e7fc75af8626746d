using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QuixosNS {
    /// <summary>
    /// Holds the download workers and takes their rate samples, two a second.
    /// </summary>
    public class DownloadDaemon {
        internal List<DownloadWorker> arrayWorkers = new List<DownloadWorker>();
        private Timer timerSample;

        public DownloadDaemon() {
            this.timerSample = new Timer();
            this.timerSample.Interval = 500;
            this.timerSample.Tick += new EventHandler(this.timerSample_Tick);
            this.timerSample.Enabled = true;
        }

        private void timerSample_Tick(object sender, EventArgs e) {
            SampleRates();
        }

        internal void SampleRates() {
            foreach (DownloadWorker worker in arrayWorkers) {
                if (worker.bRunning) {
                    lock (worker.dDownloadRate) {
                        // Entry 0 holds the bytes of the half second just ended; every entry moves
                        // up one place and entry 0 starts again.
                        Array.Copy(worker.dDownloadRate, 0, worker.dDownloadRate, 1, 120);
                        worker.dDownloadRate[0] = 0.0;
                        worker.lSamplesCollected++;
                    }
                }
            }
        }
    }
}
