/*
 * Tests the commands that open web addresses: shortcut and typed visits, engine searches, the key
 * handling of the Visit and Search windows, and the hand-off of typed text when one command window
 * replaces another. Each test starts a fresh browser log through Support and reads back the
 * addresses opened so far with Support.Opened, passing the count it expects. The constructor loads
 * Quixos.properties before each test, because xUnit builds a new instance of this class for every
 * test.
 */
using System.Windows.Forms;
using Xunit;

namespace QuixosNS.Tests {
    public class VisitSearchTests {
        public VisitSearchTests() {
            Quixos.properties = QuixosProperties.Load();
        }

        [Fact]
        public void VisitGoOpensAShortcutsAddressOrTheTextAsAnAddress() {
            string strLog = Support.NewBrowserLog();
            // Blank text opens nothing, and " g\n" still matches the shortcut despite its
            // surrounding whitespace, so two calls leave exactly one address.
            VisitURL.Go("   ");
            VisitURL.Go(" g\n");
            Assert.Equal(new string[] { "http://www.google.com" }, Support.Opened(strLog, 1));
            VisitURL.Go("example.org/a b");
            Assert.Equal("http://example.org/a b", Support.Opened(strLog, 2)[1]);
            // Text that already has a scheme is opened unchanged; index 2 is the third address.
            VisitURL.Go("https://example.org/");
            Assert.Equal("https://example.org/", Support.Opened(strLog, 3)[2]);
        }

        [Fact]
        public void SearchGoPutsTheEscapedTextIntoTheEnginesAddress() {
            string strLog = Support.NewBrowserLog();
            // Empty text and an unknown engine both open nothing, so the Wikipedia search is the
            // only entry, with its space escaped as %20.
            Search.Go("", "Google");
            Search.Go("two words", "No Such Engine");
            Search.Go("two words", "Wikipedia");
            Assert.Equal(new string[] { "http://en.wikipedia.org/wiki/Special:Search?search=two%20words&go=Go" }, Support.Opened(strLog, 1));
            // The ampersand becomes %26 so it is not read as a query separator.
            Search.Go("a&b", "Google");
            Assert.Equal("http://www.google.com/search?q=a%26b", Support.Opened(strLog, 2)[1]);
        }

        [Fact]
        public void SearchWindowSearchesWithTheSelectedEngineOrTheEngineOfAnAltKey() {
            string strLog = Support.NewBrowserLog();
            Search search = new Search("clipboard", "two words");
            search.Show();
            // Alt+W picks Wikipedia, searches the given text and closes the window at once.
            Support.Call(search, "Search_KeyDown", search, new KeyEventArgs(Keys.Alt | Keys.W));
            Assert.False(search.bAlive);
            Assert.Equal("http://en.wikipedia.org/wiki/Special:Search?search=two%20words&go=Go", Support.Opened(strLog, 1)[0]);

            search = new Search("clipboard", "");
            search.Show();
            // Alt+Z matches no engine, so the window stays open; Enter then uses the selected
            // engine with the clipboard text, because the given text was empty.
            Support.Call(search, "Search_KeyDown", search, new KeyEventArgs(Keys.Alt | Keys.Z));
            Assert.True(search.bAlive);
            Support.Call(search, "Search_KeyDown", search, new KeyEventArgs(Keys.Enter));
            Assert.False(search.bAlive);
            Assert.Equal("http://www.google.com/search?q=clipboard", Support.Opened(strLog, 2)[1]);
        }

        [Fact]
        public void VisitWindowOpensItsTextOnEnterAndClosesOnEscape() {
            string strLog = Support.NewBrowserLog();
            VisitURL visitURL = new VisitURL(null, "clipboard", "");
            visitURL.Show();
            // With empty text, the window shows the clipboard argument.
            Assert.Equal("clipboard", visitURL.strVisitURLText);
            Support.Find<TextBox>(visitURL, "txtVisitURL").Text = "w";
            Assert.Equal("w", visitURL.strVisitURLText);
            // The text "w" is a shortcut, resolved to the Wikipedia address on Enter.
            Support.Call(visitURL, "VisitURL_KeyDown", visitURL, new KeyEventArgs(Keys.Enter));
            Assert.False(visitURL.bAlive);
            Assert.Equal("http://www.wikipedia.org", Support.Opened(strLog, 1)[0]);

            visitURL = new VisitURL(null, "clipboard", "");
            visitURL.Show();
            // Escape closes the window; nothing is checked in the log.
            Support.Call(visitURL, "VisitURL_KeyDown", visitURL, new KeyEventArgs(Keys.Escape));
            Assert.False(visitURL.bAlive);
        }

        [Fact]
        public void OpeningOneCommandWindowClosesTheOtherAndCarriesItsText() {
            Quixos quixos = Support.Start();
            try {
                // Each Perform call closes the open command window and starts the next with that
                // window's text, ending back at Visit.
                Support.Call(quixos, "PerformVisitURL");
                VisitURL visitURL = Support.Get<VisitURL>(quixos, "visitURL");
                Support.Find<TextBox>(visitURL, "txtVisitURL").Text = "carried text";
                Support.Call(quixos, "PerformSearch");
                Assert.False(visitURL.bAlive);
                Search search = Support.Get<Search>(quixos, "search");
                Assert.Equal("carried text", search.strSearchText);
                Support.Call(quixos, "PerformDownload");
                Assert.False(search.bAlive);
                DownloadURL downloadURL = Support.Get<DownloadURL>(quixos, "downloadURL");
                Assert.Equal("carried text", downloadURL.strDownloadURLText);
                Support.Call(quixos, "PerformVisitURL");
                Assert.False(downloadURL.bAlive);
                Assert.Equal("carried text", Support.Get<VisitURL>(quixos, "visitURL").strVisitURLText);
                Support.Get<VisitURL>(quixos, "visitURL").Close();
            }
            finally {
                // Runs even when an assertion fails, so the started instance is always shut down.
                Support.Exit(quixos);
            }
        }
    }
}
