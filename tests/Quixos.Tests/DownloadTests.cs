using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace QuixosNS.Tests {
    public class DownloadTests : IDisposable {
        readonly byte[] abFile = Enumerable.Range(0, 300000).Select(i => (byte)(i * 7)).ToArray();
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        readonly string strFolder = Path.Combine(Path.GetTempPath(), "quixos-test-" + Guid.NewGuid());
        readonly Quixos quixos = Support.Start();
        string strAddress;

        public DownloadTests() {
            Directory.CreateDirectory(strFolder);
            Quixos.properties.strDefaultFolder = strFolder;
            listener.Start();
            strAddress = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose() {
            Support.Exit(quixos);
            listener.Stop();
            Directory.Delete(strFolder, true);
        }

        // /file.bin with its length, /sizeless.bin without, /slow.bin a little at a time, else 404.
        void Serve() {
            try {
                while (true) {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => Answer(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) {
            }
        }

        void Answer(TcpClient client) {
            try {
                using (client)
                using (NetworkStream stream = client.GetStream()) {
                    StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                    string strPath = reader.ReadLine().Split(' ')[1];
                    while (reader.ReadLine().Length > 0) {
                    }
                    Action<string> head = s => { byte[] ab = Encoding.ASCII.GetBytes(s + "\r\n\r\n"); stream.Write(ab, 0, ab.Length); };
                    if (strPath == "/file.bin") {
                        head("HTTP/1.1 200 OK\r\nContent-Length: " + abFile.Length + "\r\nConnection: close");
                        stream.Write(abFile, 0, abFile.Length);
                    }
                    else if (strPath == "/sizeless.bin") {
                        head("HTTP/1.0 200 OK\r\nConnection: close");
                        stream.Write(abFile, 0, abFile.Length);
                    }
                    else if (strPath == "/slow.bin") {
                        head("HTTP/1.1 200 OK\r\nContent-Length: 100000000\r\nConnection: close");
                        for (int i = 0; i < 600; i++) {
                            stream.Write(abFile, 0, 1000);
                            Thread.Sleep(50);
                        }
                    }
                    else {
                        head("HTTP/1.1 404 Not Found\r\nContent-Length: 0\r\nConnection: close");
                    }
                }
            }
            catch (Exception) {
                // A request aborted before it was sent closes without a request line.
            }
        }

        DownloadWorker GoAndWait(string strURL, string strDownloadFolder, string strFileName) {
            DownloadURL.Go(quixos, strURL, strDownloadFolder, strFileName);
            DownloadWorker worker = quixos.daemon.arrayWorkers.Last();
            Support.Pump(() => !worker.bRunning);
            return worker;
        }

        [Fact]
        public void GoDownloadsTheBytesIntoTheFolderAndFile() {
            string strOther = Path.Combine(strFolder, "other");
            Directory.CreateDirectory(strOther);
            DownloadWorker worker = GoAndWait(strAddress + "/file.bin", strOther, "named.bin");
            Assert.Equal("Complete", worker.strStatus);
            Assert.Equal(abFile, File.ReadAllBytes(Path.Combine(strOther, "named.bin")));
            Assert.Equal(abFile.Length, worker.lTotalLength);
            Assert.Equal(abFile.Length, worker.lTotalDownloaded);
            Assert.Equal(100.0, worker.dPercentComplete);

            worker = GoAndWait(" " + strAddress + "/file.bin ", "", "");
            Assert.Equal("Complete", worker.strStatus);
            Assert.Equal(abFile, File.ReadAllBytes(Path.Combine(strFolder, "file.bin")));

            DownloadURL.Go(quixos, "  ", "", "");
            Assert.Equal(2, quixos.daemon.arrayWorkers.Count);
        }

        [Fact]
        public void ASizelessResponseKeepsThePercentUnknown() {
            DownloadWorker worker = GoAndWait(strAddress + "/sizeless.bin", "", "");
            Assert.Equal("Complete", worker.strStatus);
            Assert.Equal(-1.0, worker.dPercentComplete);
            Assert.Equal(abFile.Length, worker.lTotalDownloaded);
            Assert.Equal(abFile, File.ReadAllBytes(Path.Combine(strFolder, "sizeless.bin")));
        }

        [Fact]
        public void MissingAndUnreachableAddressesEndInAnError() {
            DownloadWorker worker = GoAndWait(strAddress + "/missing.bin", "", "");
            Assert.StartsWith("Error: ", worker.strStatus);
            Assert.Contains("404", worker.strStatus);
            Assert.False(File.Exists(Path.Combine(strFolder, "missing.bin")));
            worker = GoAndWait("http://127.0.0.1:1/x.bin", "", "");
            Assert.StartsWith("Error: ", worker.strStatus);
        }

        [Fact]
        public void TheManagerListsDownloadsAbortsTheDeletedAndClearsTheFinished() {
            GoAndWait(strAddress + "/file.bin", "", "");
            DownloadURL.Go(quixos, strAddress + "/slow.bin", "", "");
            DownloadWorker workerSlow = quixos.daemon.arrayWorkers[1];
            Support.Pump(() => workerSlow.lTotalDownloaded > 0);
            Assert.Equal("Downloading", workerSlow.strStatus);
            Assert.True(workerSlow.bRunning);

            DownloadManager manager = new DownloadManager(quixos);
            manager.Show();
            ListView lvDownloadItems = Support.Find<ListView>(manager, "lvDownloadItems");
            Support.Call(manager, "UpdateList");
            Assert.Equal(new string[] { "Complete", "292.97 K", "0.00 ", "0s", "100.0%", strAddress + "/file.bin" }, lvDownloadItems.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(si => si.Text));
            Assert.Equal("Downloading", lvDownloadItems.Items[1].Text);
            Assert.Equal("95.37 M", lvDownloadItems.Items[1].SubItems[1].Text);

            lvDownloadItems.Items[1].Selected = true;
            Support.Find<Button>(manager, "btnDeleteItem").PerformClick();
            Support.Pump(() => !workerSlow.bRunning, 5000);
            Assert.Equal("Aborted", workerSlow.strStatus);
            Assert.Equal(2, lvDownloadItems.Items.Count);

            DownloadURL.Go(quixos, strAddress + "/slow.bin", "", "");
            Support.Find<Button>(manager, "btnClearCompletedItems").PerformClick();
            Assert.Single(quixos.daemon.arrayWorkers);
            Assert.True(quixos.daemon.arrayWorkers[0].bRunning);
            Assert.Single(lvDownloadItems.Items);
            quixos.daemon.arrayWorkers[0].Abort();
            manager.Close();
        }

        [Fact]
        public void RateSamplesGiveTheBytesPerSecondAndTheTrayIconAlternates() {
            DownloadWorker worker = new DownloadWorker(quixos, strAddress + "/none", Path.Combine(strFolder, "none"));
            worker.bRunning = true;
            worker.lTotalLength = 1000000;
            quixos.daemon.arrayWorkers.Add(worker);
            // 3000 bytes in every half second for 15 seconds: 6000 bytes a second.
            for (int i = 0; i < 30; i++) {
                lock (worker.dDownloadRate) {
                    worker.dDownloadRate[0] += 3000;
                }
                quixos.daemon.SampleRates();
            }
            Assert.Equal(30, worker.lSamplesCollected);
            Assert.Equal(0.0, worker.dDownloadRate[0]);
            DownloadManager manager = new DownloadManager(quixos);
            manager.Show();
            Support.Call(manager, "UpdateList");
            ListViewItem item = Support.Find<ListView>(manager, "lvDownloadItems").Items[0];
            Assert.Equal("5.86 Kps", item.SubItems[2].Text);
            Assert.Equal("2m 46s", item.SubItems[3].Text);
            manager.Close();

            Support.Call(quixos, "timerNotificationIcon_Tick", quixos, EventArgs.Empty);
            Assert.Equal(0, Support.Get<int>(quixos, "iAppIcon"));
            Support.Call(quixos, "timerNotificationIcon_Tick", quixos, EventArgs.Empty);
            Assert.Equal(1, Support.Get<int>(quixos, "iAppIcon"));
            worker.bRunning = false;
            quixos.daemon.SampleRates();
            Assert.Equal(30, worker.lSamplesCollected);
            Support.Call(quixos, "timerNotificationIcon_Tick", quixos, EventArgs.Empty);
            Assert.Equal(-1, Support.Get<int>(quixos, "iAppIcon"));
        }
    }
}
