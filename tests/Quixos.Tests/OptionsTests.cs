/*
 * Drives the QuixosOptions dialog through its named controls and checks the effect on its
 * properties. xUnit builds a new instance for each test, so the field initializer starts a Quixos
 * with default settings and the constructor opens a dialog on it. Dispose closes that dialog if it
 * is still open, exits Quixos and deletes the cfg that Save and Exit writes. Edits land on
 * options.properties, which stays apart from the static Quixos.properties until saved: Cancel
 * leaves the static copy as it was, while Save and Exit updates it, writes the cfg and registers
 * the hotkeys again.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuixosNS.Tests {
    public class OptionsTests : IDisposable {
        /// <summary>
        /// Field initializers run before the constructor body, so Quixos exists, with its defaults
        /// loaded, by the time the dialog is built from it.
        /// </summary>
        readonly Quixos quixos = Support.Start();
        readonly QuixosOptions options;

        public OptionsTests() {
            options = new QuixosOptions(quixos);
            options.Show();
        }

        public void Dispose() {
            // bAlive is false once Save and Exit or Cancel has closed the dialog, and the close is
            // skipped in that case.
            if (options.bAlive) {
                options.Close();
            }
            Support.Exit(quixos);
            File.Delete(Support.strCfg);
        }

        void Click(string strButton) {
            // Controls.Find searches nested containers and the first match is used; a wrong name
            // throws IndexOutOfRangeException.
            Support.Find<Button>(options, strButton).PerformClick();
        }

        // A click on a row: only that row is selected.
        static void Select(ListView listView, Func<ListViewItem, bool> match) {
            // Clearing first mimics a mouse click, so the dialog's selection handlers see exactly
            // one selected row; First throws when no row matches.
            listView.SelectedItems.Clear();
            listView.Items.Cast<ListViewItem>().First(match).Selected = true;
        }

        /// <summary>
        /// The engine names come from the first element of each entry in the properties list, and
        /// they are compared with EngineRows to check that both keep the same order.
        /// </summary>
        string[] EngineNames() {
            return options.properties.lstQuixosSearchEngines.Select(sa => sa[0]).ToArray();
        }

        string[] EngineRows() {
            return Support.Find<ListView>(options, "lvSearchEngines").Items.Cast<ListViewItem>().Select(item => item.Text).ToArray();
        }

        [Fact]
        public void SaveShortcutAddsAndRenamesAndIgnoresAnEmptyOrDuplicateShortcut() {
            TextBox txtShortcut = Support.Find<TextBox>(options, "txtShortcut");
            TextBox txtShortcutURL = Support.Find<TextBox>(options, "txtShortcutURL");
            ListView lvInternetShortcuts = Support.Find<ListView>(options, "lvInternetShortcuts");
            txtShortcut.Text = "ex";
            txtShortcutURL.Text = "http://example.com";
            Click("btnSaveShortcut");
            Assert.Equal("http://example.com", options.properties.hashQuixosVisitURLs["ex"]);
            Assert.Equal(9, lvInternetShortcuts.Items.Count);

            // " g " is trimmed and collides with the default "g", and a blank name is refused, so
            // neither save changes the count or the existing URL.
            txtShortcut.Text = " g ";
            txtShortcutURL.Text = "http://duplicate";
            Click("btnSaveShortcut");
            txtShortcut.Text = "  ";
            Click("btnSaveShortcut");
            Assert.Equal(9, options.properties.hashQuixosVisitURLs.Count);
            Assert.Equal("http://www.google.com", options.properties.hashQuixosVisitURLs["g"]);

            // Selecting the "ex" row loads its URL into the text box. Saving under a new name then
            // renames the entry in place instead of adding one, which leaves the count at nine.
            Select(lvInternetShortcuts, item => item.Text == "ex");
            Assert.Equal("http://example.com", txtShortcutURL.Text);
            txtShortcut.Text = "exa";
            Click("btnSaveShortcut");
            Assert.False(options.properties.hashQuixosVisitURLs.ContainsKey("ex"));
            Assert.Equal("http://example.com", options.properties.hashQuixosVisitURLs["exa"]);
            Assert.Equal(9, lvInternetShortcuts.Items.Count);

            Select(lvInternetShortcuts, item => item.Text == "exa");
            Click("btnDeleteShortcut");
            Assert.Equal(8, options.properties.hashQuixosVisitURLs.Count);
            Assert.Equal(8, lvInternetShortcuts.Items.Count);
        }

        [Fact]
        public void EngineButtonsKeepTheListAndItsViewInTheSameOrder() {
            ListView lvSearchEngines = Support.Find<ListView>(options, "lvSearchEngines");
            Support.Find<TextBox>(options, "txtEngineName").Text = "Local";
            Support.Find<TextBox>(options, "txtEngineURL").Text = "http://127.0.0.1/?q=SEARCHTEXT";
            Support.Find<ComboBox>(options, "cmbEngineHotkey").Text = "L";
            Click("btnSaveEngine");
            Assert.Equal(new string[] { "Local", "http://127.0.0.1/?q=SEARCHTEXT", "L" }, options.properties.lstQuixosSearchEngines[11]);

            Select(lvSearchEngines, item => item.Index == 11);
            Click("btnMoveEngineUp");
            Click("btnMoveEngineUp");
            Assert.Equal("Local", EngineNames()[9]);
            Assert.Equal(EngineNames(), EngineRows());
            Click("btnMoveEngineDown");
            Assert.Equal("Local", EngineNames()[10]);
            Assert.Equal(EngineNames(), EngineRows());

            // Moving the first row up leaves it in place. Saving with a row selected then renames
            // that entry rather than adding one.
            Select(lvSearchEngines, item => item.Index == 0);
            Click("btnMoveEngineUp");
            Assert.Equal("Google", EngineNames()[0]);
            Support.Find<TextBox>(options, "txtEngineName").Text = "Google Web";
            Click("btnSaveEngine");
            Assert.Equal("Google Web", EngineNames()[0]);
            Assert.Equal(EngineNames(), EngineRows());

            // Deleting row 1 removes the default second engine from both the list and the view.
            Select(lvSearchEngines, item => item.Index == 1);
            Click("btnDeleteEngine");
            Assert.DoesNotContain("Froogle", EngineNames());
            Assert.Equal(EngineNames(), EngineRows());
        }

        [Fact]
        public void ChangedHotkeyRowsReachTheProperties() {
            Support.Find<ComboBox>(options, "cmbDownloadManager").SelectedItem = "F5";
            Support.Find<CheckBox>(options, "checkDownloadManagerAlt").Checked = true;
            Assert.Equal("F5", options.properties.hotKeyDownloadManager.strKey);
            Assert.True(options.properties.hotKeyDownloadManager.bAlt && options.properties.hotKeyDownloadManager.bCtrl);
            Support.Find<ComboBox>(options, "cmbGoToURL").SelectedItem = "F6";
            Assert.Equal("F6", options.properties.hotKeyVisitURL.strKey);

            Support.Find<ComboBox>(options, "cmbHotkeyWindow").SelectedIndex = 2;
            Support.Find<ComboBox>(options, "cmbWindowPlaceAssign").SelectedItem = "A";
            Support.Find<CheckBox>(options, "checkWindowSwitchToAlt").Checked = true;
            HotKey hotkeyPlace = options.properties.hashHotkeyToWindowAction.First(kv => kv.Value.iWindow == 2 && kv.Value.windowAction == WindowActionEnum.PlaceAndAssign).Key;
            HotKey hotkeySwitch = options.properties.hashHotkeyToWindowAction.First(kv => kv.Value.iWindow == 2 && kv.Value.windowAction == WindowActionEnum.SwitchTo).Key;
            Assert.Equal("A", hotkeyPlace.strKey);
            Assert.True(hotkeyPlace.bShift && hotkeyPlace.bWin);
            Assert.True(hotkeySwitch.bAlt && hotkeySwitch.bCtrl);
            Assert.Equal(21, options.properties.hashHotkeyToWindowAction.Count);
        }

        [Fact]
        public void AddAndDeleteWindowKeepHotkeysAndEveryLayoutAligned() {
            options.properties.lstScreenLayouts.Add(new ScreenLayout { strScreenLayout = "other" });
            for (int i = 0; i < 7; i++) {
                options.properties.lstScreenLayouts[1].lstWindowPositions.Add(new WindowPosition(WindowPositionTypeEnum.QualitativeCurrentScreen, new System.Collections.Generic.List<int> { i }));
            }
            Click("btnAddWindow");
            Assert.Equal(8, options.properties.iWindows);
            Assert.Equal(24, options.properties.hashHotkeyToWindowAction.Count);
            Assert.Equal(3, options.properties.hashHotkeyToWindowAction.Count(kv => kv.Value.iWindow == 7 && kv.Key.strKey == "7"));
            Assert.All(options.properties.lstScreenLayouts, sl => Assert.Equal(8, sl.lstWindowPositions.Count));

            // The confirmation is answered OK.
            Timer timerConfirm = new Timer();
            timerConfirm.Interval = 200;
            timerConfirm.Tick += delegate {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray()) {
                    if (form.Modal) {
                        form.DialogResult = DialogResult.OK;
                    }
                }
            };
            timerConfirm.Start();
            Support.Find<ComboBox>(options, "cmbHotkeyWindow").SelectedIndex = 2;
            Click("btnDeleteWindow");
            timerConfirm.Stop();
            // Deleting window 2 drops its three hotkeys and its positions, and later windows move
            // down by one. Each index from 0 to 6 therefore still has three entries, and layout
            // "other" reads 0, 1, 3, 4, 5, 6, followed by the position added above for the eighth
            // window, whose first parameter is 0.
            Assert.Equal(7, options.properties.iWindows);
            Assert.Equal(21, options.properties.hashHotkeyToWindowAction.Count);
            Assert.DoesNotContain(options.properties.hashHotkeyToWindowAction.Keys, hotkey => hotkey.strKey == "2");
            for (int i = 0; i < 7; i++) {
                Assert.Equal(3, options.properties.hashHotkeyToWindowAction.Values.Count(wa => wa.iWindow == i));
            }
            Assert.Equal(new int[] { 0, 1, 3, 4, 5, 6, 0 }, options.properties.lstScreenLayouts[1].lstWindowPositions.Select(wp => wp.lstParameters[0]));
            Assert.All(options.properties.lstScreenLayouts, sl => Assert.Equal(7, sl.lstWindowPositions.Count));

            // The window renumbered from 7 to 6 keeps "7", so the window added now gets "8".
            Click("btnAddWindow");
            Assert.Equal(3, options.properties.hashHotkeyToWindowAction.Count(kv => kv.Value.iWindow == 7 && kv.Key.strKey == "8"));
            // The keys are now "0", "1" and "3" to "8", which makes eight distinct names for eight
            // windows.
            Assert.Equal(8, options.properties.hashHotkeyToWindowAction.Keys.Select(hotkey => hotkey.strKey).Distinct().Count());
        }

        [Fact]
        public void SavePlacementStoresTheChosenType() {
            ScreenLayout layout = options.properties.lstScreenLayouts[0];
            Support.Find<ComboBox>(options, "cmbLayouts").SelectedIndex = 0;
            Support.Find<ComboBox>(options, "cmbWindowPlacementNumber").SelectedIndex = 1;
            Assert.Equal("Relative, Specific Screen", Support.Find<ComboBox>(options, "cmbWindowPlacementPositionType").Text);
            Support.Find<ComboBox>(options, "cmbWindowPlacementPositionType").SelectedItem = "Relative, Current Screen";
            Support.Find<ComboBox>(options, "cmbWindowPlacementPosition").Text = "Right-Bottom";
            Click("btnSavePlacement");
            Assert.Equal(WindowPositionTypeEnum.QualitativeCurrentScreen, layout.lstWindowPositions[1].enumWindowPositionType);
            Assert.Equal(new int[] { 9 }, layout.lstWindowPositions[1].lstParameters);

            // For "Absolute, Specific Screen" the parameters are screen index, left, top, width
            // and height, so indexes 0, 1 and 3 hold screen 0, left 10 and width 300. The count
            // staying at seven shows the save replaced window 3's position instead of adding one.
            Support.Find<ComboBox>(options, "cmbWindowPlacementNumber").SelectedIndex = 3;
            Support.Find<ComboBox>(options, "cmbWindowPlacementPositionType").SelectedItem = "Absolute, Specific Screen";
            Support.Find<NumericUpDown>(options, "nudWindowPlacementLeft").Value = 10;
            Support.Find<NumericUpDown>(options, "nudWindowPlacementWidth").Value = 300;
            Click("btnSavePlacement");
            Assert.Equal(WindowPositionTypeEnum.AbsoluteSpecificScreen, layout.lstWindowPositions[3].enumWindowPositionType);
            Assert.Equal(new int[] { 0, 10, 300 }, new int[] { layout.lstWindowPositions[3].lstParameters[0], layout.lstWindowPositions[3].lstParameters[1], layout.lstWindowPositions[3].lstParameters[3] });
            Assert.Equal(7, layout.lstWindowPositions.Count);
        }

        [Fact]
        public void PlacementOnAScreenLeftOfAndAboveThePrimaryOneKeepsItsNegativeCorner() {
            // The layout is added to the static properties before a second dialog is built from
            // them, and its single working area lies left of and above the origin. Saving an
            // "Absolute, Specific Position" placement with no field edited must store that whole
            // area, negative left and top included. optionsLeft is closed here because Dispose
            // only closes options, and its properties stay readable after Close.
            Quixos.properties.lstScreenLayouts.Add(new ScreenLayout { strScreenLayout = "left", aWorkingAreaRects = new Rectangle[] { new Rectangle(-1280, -200, 1280, 1024) } });
            Quixos.properties.lstScreenLayouts[1].lstWindowPositions.Add(new WindowPosition(WindowPositionTypeEnum.QualitativeCurrentScreen, new System.Collections.Generic.List<int> { 1 }));
            QuixosOptions optionsLeft = new QuixosOptions(quixos);
            optionsLeft.Show();
            Support.Find<ComboBox>(optionsLeft, "cmbLayouts").SelectedItem = "left";
            Support.Find<ComboBox>(optionsLeft, "cmbWindowPlacementNumber").SelectedIndex = 0;
            Support.Find<ComboBox>(optionsLeft, "cmbWindowPlacementPositionType").SelectedItem = "Absolute, Specific Position";
            Support.Find<Button>(optionsLeft, "btnSavePlacement").PerformClick();
            optionsLeft.Close();
            Assert.Equal(new int[] { -1280, -200, 1280, 1024 }, optionsLeft.properties.lstScreenLayouts[1].lstWindowPositions[0].lstParameters);
        }

        [Fact]
        public void SaveAndExitWritesTheCfgAndRegistersTheChangedHotkeys() {
            // Save and Exit closes the dialog, writes the cfg that Load reads back, and registers
            // the hotkeys again on the Quixos handle, so unregistering command id 400 and window
            // id 200 succeeds. The static properties take the new key too.
            Support.Find<ComboBox>(options, "cmbGoToURL").SelectedItem = "F6";
            Support.Find<TextBox>(options, "txtDefaultDownloadFolder").Text = "/tmp";
            Click("btnSaveAndExit");
            Assert.False(options.bAlive);
            QuixosProperties loaded = QuixosProperties.Load();
            Assert.Equal("F6", loaded.hotKeyVisitURL.strKey);
            Assert.Equal("/tmp", loaded.strDefaultFolder);
            Assert.True(NativeWIN32.UnregisterHotKey(quixos.Handle, 400));
            Assert.True(NativeWIN32.UnregisterHotKey(quixos.Handle, 200));
            Assert.Equal("F6", Quixos.properties.hotKeyVisitURL.strKey);
        }

        [Fact]
        public void CancelLeavesTheSettingsAsTheyWere() {
            Select(Support.Find<ListView>(options, "lvSearchEngines"), item => item.Index == 0);
            Click("btnDeleteEngine");
            Support.Find<ComboBox>(options, "cmbGoToURL").SelectedItem = "F6";
            Click("btnAddWindow");
            Click("btnCancel");
            Assert.False(options.bAlive);
            Assert.Equal("Google", Quixos.properties.lstQuixosSearchEngines[0][0]);
            Assert.Equal("F2", Quixos.properties.hotKeyVisitURL.strKey);
            Assert.Equal(7, Quixos.properties.iWindows);
        }
    }
}
