/*
 * Checks Quixos startup and the cfg round trip: the defaults when no cfg exists, Save followed by
 * Load, the fallback to defaults when the cfg cannot be parsed, and how SelectDisplaySettings
 * picks or adds a screen layout. It makes that choice by comparing layout strings with
 * ComputeLayoutString of the current screens. Tests that touch the cfg delete it, because every
 * test shares its path beside the assembly.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;

namespace QuixosNS.Tests {
    public class StartTests {
        [Fact]
        public void StartWithoutCfgGivesTheDefaultsAndChoosesTheScreenLayout() {
            Quixos quixos = Support.Start();
            try {
                QuixosProperties properties = Quixos.properties;
                Assert.Equal(7, properties.iWindows);
                Assert.Equal(21, properties.hashHotkeyToWindowAction.Count);
                Assert.Equal("F2", properties.hotKeyVisitURL.strKey);
                Assert.Equal("Google", properties.lstQuixosSearchEngines[0][0]);
                Assert.Equal("http://www.google.com", properties.hashQuixosVisitURLs["g"]);
                Assert.Single(properties.lstScreenLayouts);
                Assert.Equal(Quixos.ComputeLayoutString(Quixos.GetLayoutScreenRects()), properties.lstScreenLayouts[0].strScreenLayout);
                Assert.Equal(0, properties.iCurrentScreenLayout);
            }
            finally {
                Support.Exit(quixos);
            }
        }

        [Fact]
        public void CfgWrittenBySaveIsReadBackByLoad() {
            // Starts from the defaults and changes a shortcut, the engine list, a hotkey and the
            // layouts, so each kind of data passes through both Save and Load.
            File.Delete(Support.strCfg);
            QuixosProperties properties = QuixosProperties.Load();
            properties.hashQuixosVisitURLs.Add("ex", "http://example.com");
            properties.lstQuixosSearchEngines.Insert(0, new string[] { "Local", "http://127.0.0.1/?q=SEARCHTEXT", "L" });
            properties.hotKeyDownloadManager = new HotKey("F5", false, false, true, true);
            properties.lstScreenLayouts.Add(new ScreenLayout { strScreenLayout = "2 Screens: x", aWorkingAreaRects = new Rectangle[] { new Rectangle(0, 0, 800, 600), new Rectangle(800, 0, 640, 480) } });
            properties.Save();

            // Load reads alone, so a cfg that another reader holds, or that cannot be written, loads.
            QuixosProperties loaded;
            using (new FileStream(Support.strCfg, FileMode.Open, FileAccess.Read, FileShare.Read)) {
                loaded = QuixosProperties.Load();
            }
            Assert.Equal("http://example.com", loaded.hashQuixosVisitURLs["ex"]);
            Assert.Equal(new string[] { "Local", "http://127.0.0.1/?q=SEARCHTEXT", "L" }, loaded.lstQuixosSearchEngines[0]);
            // Eleven default engines plus the inserted one make twelve, and the inserted one must
            // still be first, so order survives the round trip.
            Assert.Equal(12, loaded.lstQuixosSearchEngines.Count);
            Assert.Equal("F5", loaded.hotKeyDownloadManager.strKey);
            Assert.True(loaded.hotKeyDownloadManager.bAlt);
            Assert.Equal(21, loaded.hashHotkeyToWindowAction.Count);
            // Seven PlaceAndAssign entries, one per window, show that the hotkey map kept its
            // actions and not just its size.
            Assert.Equal(7, loaded.hashHotkeyToWindowAction.Values.Count(wa => wa.windowAction == WindowActionEnum.PlaceAndAssign));
            Assert.Equal(new Rectangle(800, 0, 640, 480), loaded.lstScreenLayouts[1].aWorkingAreaRects[1]);
            // Layout 0 is the default one built by Load, and its slot 6 keeps the specific-screen
            // type.
            Assert.Equal(WindowPositionTypeEnum.QualitativeSpecificScreen, loaded.lstScreenLayouts[0].lstWindowPositions[6].enumWindowPositionType);
            File.Delete(Support.strCfg);
        }

        [Fact]
        public void UnreadableCfgLeavesTheDefaults() {
            // Text that is not a Quixos cfg does not stop Load, which returns the defaults with
            // eight shortcuts and seven windows. The file is deleted before the asserts so that a
            // failure does not leave it behind for other tests.
            File.WriteAllText(Support.strCfg, "<not a Quixos.cfg/>");
            QuixosProperties loaded = QuixosProperties.Load();
            File.Delete(Support.strCfg);
            Assert.Equal(8, loaded.hashQuixosVisitURLs.Count);
            Assert.Equal(7, loaded.iWindows);
        }

        [Fact]
        public void SelectDisplaySettingsReusesAKnownLayoutAndAddsAnUnseenOne() {
            Quixos quixos = Support.Start();
            try {
                List<ScreenLayout> lstLayouts = Quixos.properties.lstScreenLayouts;
                // Inserting a layout with another name at index 0 moves the current one to index
                // 1. SelectDisplaySettings must find it by its string, add nothing and select
                // index 1.
                ScreenLayout current = lstLayouts[0];
                lstLayouts.Insert(0, new ScreenLayout { strScreenLayout = "2 Screens: elsewhere" });
                Support.Call(quixos, "SelectDisplaySettings");
                Assert.Equal(2, lstLayouts.Count);
                Assert.Equal(1, Quixos.properties.iCurrentScreenLayout);

                // After the rename no layout matches, so a new one is appended at index 2 and
                // selected. It is named from the current screens and holds seven positions of the
                // qualitative specific-screen type on screen 0, carrying codes 1, 2, 3, 6, 7, 8
                // and 9.
                current.strScreenLayout = "unseen";
                Support.Call(quixos, "SelectDisplaySettings");
                Assert.Equal(3, lstLayouts.Count);
                Assert.Equal(2, Quixos.properties.iCurrentScreenLayout);
                ScreenLayout added = lstLayouts[2];
                Assert.Equal(Quixos.ComputeLayoutString(Quixos.GetLayoutScreenRects()), added.strScreenLayout);
                Assert.Equal(new int[] { 1, 2, 3, 6, 7, 8, 9 }, added.lstWindowPositions.Select(wp => wp.lstParameters[1]));
                Assert.All(added.lstWindowPositions, wp => Assert.Equal(WindowPositionTypeEnum.QualitativeSpecificScreen, wp.enumWindowPositionType));
                Assert.All(added.lstWindowPositions, wp => Assert.Equal(0, wp.lstParameters[0]));
            }
            finally {
                Support.Exit(quixos);
            }
        }
    }
}
