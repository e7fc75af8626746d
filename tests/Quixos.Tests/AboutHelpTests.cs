using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace QuixosNS.Tests {
    public class AboutHelpTests {
        [Fact]
        public void AboutShowsTheVersionAndClosesWithOK() {
            FormQuixosAbout about = new FormQuixosAbout();
            about.Show();
            Assert.Equal("Quixos v1.0", Support.Find<Label>(about, "lblVersion").Text);
            Support.Find<Button>(about, "btnOK").PerformClick();
            Assert.True(about.IsDisposed || !about.Visible);
        }

        [Fact]
        public void HelpOpensTheChmBesideTheExe() {
            string strHelp = Path.Combine(Support.strExeFolder, "Quixos Help.chm");
            byte[] abHead = new byte[4];
            using (FileStream fs = File.OpenRead(strHelp)) {
                fs.Read(abHead, 0, 4);
            }
            Assert.Equal("ITSF", Encoding.ASCII.GetString(abHead));

            string strLog = Support.NewBrowserLog();
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", "xdg-open");
            Quixos quixos = Support.Start();
            try {
                Support.Call(quixos, "menuHelp_Click", quixos, EventArgs.Empty);
                Assert.Equal(new string[] { strHelp }, Support.Opened(strLog, 1));
            }
            finally {
                Support.Exit(quixos);
            }
        }
    }
}
