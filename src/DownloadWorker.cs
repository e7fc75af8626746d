using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace QuixosNS {
    /// <summary>
    /// Downloads one address into one file on a thread of its own.
    /// </summary>
    public class DownloadWorker {
        internal bool bRunning = false;
        internal string strURL;
        internal string strStatus = "Requesting";
        internal long lTotalLength = 0;
        internal long lTotalDownloaded = 0;
        internal double dPercentComplete = -1.0;
        // Bytes per half second, newest first; DownloadDaemon moves them up.
        internal double[] dDownloadRate = new double[121];
        internal long lSamplesCollected = 0;
        private string strPath;
        private Quixos quixos;
        private WebRequest request;
        private bool bAbort = false;

        public DownloadWorker(Quixos quixos, string strURL, string strPath) {
            this.quixos = quixos;
            this.strURL = strURL;
            this.strPath = strPath;
        }

        internal void Start() {
            bRunning = true;
            Thread thread = new Thread(new ThreadStart(Run));
            thread.IsBackground = true;
            thread.Start();
        }

        internal void Abort() {
            if (bRunning) {
                bAbort = true;
                WebRequest requestRunning = request;
                if (requestRunning != null) {
                    requestRunning.Abort();
                }
            }
        }

        private void Run() {
            try {
                request = WebRequest.Create(strURL);
                using (WebResponse response = request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                using (FileStream fs = new FileStream(strPath, FileMode.Create)) {
                    lTotalLength = response.ContentLength;
                    strStatus = "Downloading";
                    byte[] buffer = new byte[65536];
                    int iRead;
                    while (!bAbort && ((iRead = stream.Read(buffer, 0, buffer.Length)) > 0)) {
                        fs.Write(buffer, 0, iRead);
                        lock (dDownloadRate) {
                            dDownloadRate[0] += iRead;
                        }
                        lTotalDownloaded += iRead;
                        if (lTotalLength > 0) {
                            dPercentComplete = 100.0 * lTotalDownloaded / lTotalLength;
                        }
                    }
                }
                strStatus = (bAbort ? "Aborted" : "Complete");
            }
            catch (Exception e) {
                strStatus = (bAbort ? "Aborted" : ("Error: " + e.Message));
            }
            if (strStatus == "Complete") {
                quixos.BeginInvoke(new MethodInvoker(ShowCompleteBalloon));
            }
            bRunning = false;
        }

        private void ShowCompleteBalloon() {
            quixos.appIcon.ShowBalloonTip(Quixos.properties.iDownloadCompleteNotificationTime, "Download Complete", Path.GetFileName(strPath), ToolTipIcon.Info);
        }
    }
}
