/*
 * Edits the program's settings in a WinForms dialog. The constructor clones the shared
 * Quixos.properties by serializing it through a memory stream, and the handlers then change only
 * that clone. On Load, LoadLists copies the clone into the controls while bSettingWindowVariables
 * is raised, so the change handlers ignore those loads; after that, each hotkey, shortcut, search
 * engine, window and layout control writes straight back into the clone. A window is identified by
 * a zero-based index that appears both in the hotkey-to-WindowAction map and as a position in
 * every layout's lstWindowPositions, so adding or deleting a window updates both as well as the
 * two window combo boxes. Save and Exit passes the clone to the parent and saves it; Cancel closes
 * without doing either.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace QuixosNS
{
    /// <summary>
    /// Options dialog that edits a copy of Quixos.properties; Save and Exit puts the copy in
    /// force and writes it, and Cancel drops it.
    /// </summary>
    public class QuixosOptions : Form
	{
		// Objects
		public QuixosProperties properties;
		/// <summary>
		/// Starts true and is set false in QuixosOptions_FormClosed once the dialog has closed.
		/// </summary>
		internal bool bAlive = true;
		/// <summary>
		/// Raised by LoadLists while it fills the hotkey controls; the key combo and checkbox
		/// handlers test it and skip writing, so loading values does not rebuild HotKey objects or
		/// rekey the window map once for every control that gets set.
		/// </summary>
		bool bSettingWindowVariables = false;
		/// <summary>
		/// Owner that receives the edited properties through SetOptions when Save and Exit is
		/// pressed.
		/// </summary>
		public Quixos parent;

		// Windows Form Designer generated code
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// Each hotkey group (Window Place and Assign, Assign, Switch To, GoToURL, Search, Download
        /// and their Instant and Manager variants) pairs one key combo with Shift, Ctrl, Alt and
        /// Win checkboxes that together describe one HotKey.
        /// </summary>
        private Label label1;
        private Label lblWindowPlacementLeft;
        private Label lblWindowPlacementTop;
        private Label lblWindowPlacementWidth;
        private Label lblWindowPlacementHeight;
        private Label label8;
        private Label label9;
        private Label label10;
        private CheckBox checkWindowPlaceAssignAlt;
        private CheckBox checkWindowPlaceAssignCtrl;
        private CheckBox checkWindowPlaceAssignShift;
        private ComboBox cmbWindowPlaceAssign;
        private CheckBox checkWindowAssignAlt;
        private CheckBox checkWindowAssignCtrl;
        private CheckBox checkWindowAssignShift;
        private ComboBox cmbWindowAssign;
        private CheckBox checkWindowSwitchToAlt;
        private CheckBox checkWindowSwitchToCtrl;
        private CheckBox checkWindowSwitchToShift;
        private ComboBox cmbWindowSwitchTo;
		private CheckBox checkGoToURLAlt;
		private CheckBox checkGoToURLCtrl;
		private CheckBox checkGoToURLShift;
		private ComboBox cmbGoToURL;
        private Label label7;
		private CheckBox checkDownloadAlt;
		private CheckBox checkDownloadCtrl;
		private CheckBox checkDownloadShift;
		private ComboBox cmbDownload;
        private Label label12;
        private CheckBox checkSearchAlt;
		private CheckBox checkSearchCtrl;
		private CheckBox checkSearchShift;
		private ComboBox cmbSearch;
		private Label label11;
        private Button btnSaveAndExit;
        private Button btnCancel;
        private CheckBox checkWindowSwitchToWin;
        private CheckBox checkWindowAssignWin;
        private CheckBox checkWindowPlaceAssignWin;
        private CheckBox checkDownloadWin;
        private CheckBox checkSearchWin;
		private CheckBox checkGoToURLWin;
		/// <summary>
		/// Left, Top, Width and Height inputs that SetLayoutControlProperties fills from a
		/// WindowPosition's parameter list and that SaveWindowPlacement reads back.
		/// </summary>
		private NumericUpDown nudWindowPlacementWidth;
		private NumericUpDown nudWindowPlacementTop;
		private NumericUpDown nudWindowPlacementLeft;
		private NumericUpDown nudWindowPlacementHeight;
		private TextBox txtShortcut;
		private Label label13;
		private TextBox txtShortcutURL;
		private Label label14;
		private Button btnDeleteShortcut;
		private Button btnSaveShortcut;
		private Button btnNewShortcut;
		/// <summary>
		/// Rows are shortcut and URL pairs mirroring the keys and values of
		/// properties.hashQuixosVisitURLs; the list sorts ascending, so row order need not match
		/// dictionary order.
		/// </summary>
		private ListView lvInternetShortcuts;
		private ColumnHeader columnShortcut;
		private ColumnHeader columnShortcutURL;
		private Button btnMoveEngineUp;
		private Button btnMoveEngineDown;
		private TextBox txtEngineURL;
		private TextBox txtEngineName;
		private Label label15;
		private Label label16;
		private Button btnDeleteEngine;
		private Button btnSaveEngine;
		private Button btnNewEngine;
		/// <summary>
		/// Rows mirror properties.lstQuixosSearchEngines one to one and in the same order, because
		/// the engine handlers use the selected row index as the list index; the third subitem
		/// holds the hotkey text even though there is no column for it.
		/// </summary>
		private ListView lvSearchEngines;
		private ColumnHeader columnName;
		private ColumnHeader columnURL;
		private NumericUpDown nudDownloadNotificationTime;
		private Label label18;
		private TextBox txtDefaultDownloadFolder;
		private Label label17;
		private Button btnBrowseDefaultFolder;
		private Label label20;
		private CheckBox checkInstantSearchWin;
		private ComboBox cmbInstantSearch;
		private CheckBox checkInstantSearchShift;
		private CheckBox checkInstantSearchAlt;
		private CheckBox checkInstantSearchCtrl;
		private CheckBox checkInstantDownloadWin;
		private CheckBox checkInstantDownloadAlt;
		private CheckBox checkInstantDownloadCtrl;
		private CheckBox checkInstantDownloadShift;
		private ComboBox cmbInstantDownload;
		private Label label22;
		private Label label21;
		private CheckBox checkInstantGoToURLWin;
		private ComboBox cmbInstantGoToURL;
		private CheckBox checkInstantGoToURLShift;
		private CheckBox checkInstantGoToURLCtrl;
		private CheckBox checkInstantGoToURLAlt;
		private Label label19;
		private CheckBox checkDownloadManagerWin;
		private CheckBox checkDownloadManagerAlt;
		private CheckBox checkDownloadManagerCtrl;
		private CheckBox checkDownloadManagerShift;
		private ComboBox cmbDownloadManager;
		private Label label23;
		/// <summary>
		/// Its first item is an empty string, so an engine can be saved with no hotkey.
		/// </summary>
		private ComboBox cmbEngineHotkey;
		private ComboBox cmbLayouts;
		private Label label24;
		/// <summary>
		/// Its five item texts are the case labels that SetWindowPlacementControls and
		/// SaveWindowPlacement switch on, and SetLayoutControlProperties writes them back, so
		/// renaming one means changing all three places.
		/// </summary>
		private ComboBox cmbWindowPlacementPositionType;
		private Label lblWindowPlacementPositionType;
		/// <summary>
		/// Lists windows as one-based numbers "1" to n; some handlers parse the text and subtract
		/// one, others use SelectedIndex directly, and both give the same index while the items
		/// stay in order.
		/// </summary>
		private ComboBox cmbHotkeyWindow;
		private Label lblWindowPlacementScreen;
		private ComboBox cmbWindowPlacementScreen;
		/// <summary>
		/// Names here map to QualitativePositionEnum values through GetQualitativePositionName and
		/// GetQualitativePositionNumber.
		/// </summary>
		private ComboBox cmbWindowPlacementPosition;
		private Label lblWindowPlacementPosition;
		private Button btnDeleteWindow;
		private Button btnAddWindow;
		private GroupBox groupBox1;
		private GroupBox groupBox2;
		private GroupBox groupBox3;
		private GroupBox groupBox4;
		/// <summary>
		/// One-based window numbers for the layout editor, kept in step with cmbHotkeyWindow by the
		/// add and delete handlers.
		/// </summary>
		private ComboBox cmbWindowPlacementNumber;
		private Label label2;
		private GroupBox groupBox5;
		private GroupBox groupBox6;
		private Button btnSavePlacement;

		// Constructors and cleaners
        public QuixosOptions(Quixos parent)
        {
			// Initialize GUI components
			InitializeComponent();

			// Locals
			this.parent = parent;
			// The handlers below edit a copy, so Cancel leaves the settings as they were; Save and
			// Exit hands the copy to the owner.
			DataContractSerializer serializer = new DataContractSerializer(typeof(QuixosProperties));
			// A full serialize-then-read round trip, so the lists and dictionaries inside the
			// clone are newly built objects and editing them does not touch Quixos.properties.
			MemoryStream ms = new MemoryStream();
			serializer.WriteObject(ms, Quixos.properties);
			// Rewind before reading, because the write leaves the stream positioned at its end.
			ms.Position = 0;
			this.properties = (QuixosProperties)serializer.ReadObject(ms);
        }

		// Event Functions
		private void btnNewShortcut_Click(object sender, EventArgs e)
		{
			// Clearing the selection fires lvInternetShortcuts_SelectedIndexChanged, which blanks
			// the text boxes, and makes the next Save add a row instead of overwriting one.
			lvInternetShortcuts.SelectedItems.Clear();
		}

		/// <summary>
		/// Adds a shortcut, or overwrites the one selected row, keeping the list row and the
		/// dictionary entry in step; a blank or whitespace-only name is ignored, while the URL may
		/// be empty.
		/// </summary>
		private void btnSaveShortcut_Click(object sender, EventArgs e)
		{
			// Check to be sure that the text fields are filled
			if (txtShortcut.Text.Trim().Length > 0)
			{
				// See if this shortcut already exists
				bool bWeCanAdd = true;
				// Looks for a row with the same trimmed name. A match blocks the save unless it is
				// the row being edited: editing "g" and saving it again as "g" with a new URL is
				// allowed, but adding a second "g" is refused without a message.
				for (int i = 0; i < lvInternetShortcuts.Items.Count; i++)
				{
					if (lvInternetShortcuts.Items[i].SubItems[0].Text.Trim() == txtShortcut.Text.Trim())
					{
						if (lvInternetShortcuts.SelectedIndices.Count == 0 || lvInternetShortcuts.SelectedIndices[0] != i)
						{
							bWeCanAdd = false;
						}
					}
				}
				if (bWeCanAdd)
				{
					// If urls are selected, then remove to re-write, else add item
					if (lvInternetShortcuts.SelectedItems.Count == 1)
					{
						// The old key is removed before the Add below, which makes room for the
						// entry even when the name has not changed.
						properties.hashQuixosVisitURLs.Remove(lvInternetShortcuts.SelectedItems[0].SubItems[0].Text);
						lvInternetShortcuts.SelectedItems[0].SubItems[0].Text = txtShortcut.Text;
						lvInternetShortcuts.SelectedItems[0].SubItems[1].Text = txtShortcutURL.Text;
					}
					else
					{
						lvInternetShortcuts.Items.Add(new ListViewItem(new string[] { txtShortcut.Text, txtShortcutURL.Text }));
					}
					// Runs for both the edit and the add branch, so the dictionary always ends up
					// with the texts exactly as typed.
					properties.hashQuixosVisitURLs.Add(txtShortcut.Text, txtShortcutURL.Text);

					// Urls no longer selected, fields are clear
					lvInternetShortcuts.SelectedItems.Clear();
					txtShortcut.Text = "";
					txtShortcutURL.Text = "";
				}
			}
		}

		/// <summary>
		/// Removes the selected shortcut from both the dictionary and the list; unless exactly one
		/// row is selected, nothing happens.
		/// </summary>
		private void btnDeleteShortcut_Click(object sender, EventArgs e)
		{
			if (lvInternetShortcuts.SelectedItems.Count == 1)
			{
				properties.hashQuixosVisitURLs.Remove(lvInternetShortcuts.SelectedItems[0].SubItems[0].Text);
				lvInternetShortcuts.Items.Remove(lvInternetShortcuts.SelectedItems[0]);
			}
		}

		private void btnNewEngine_Click(object sender, EventArgs e)
		{
			// Deselecting makes the next Save Engine append instead of overwrite, and the
			// SelectedIndexChanged handler clears the fields.
			lvSearchEngines.SelectedItems.Clear();
		}

		/// <summary>
		/// Works by index: the selected row's position is also the engine's position in
		/// lstQuixosSearchEngines, so an edit replaces the entry in place and an add appends to
		/// both the list and the ListView, keeping them aligned. A blank name does nothing.
		/// </summary>
		private void btnSaveEngine_Click(object sender, EventArgs e)
		{
			// Check to be sure that the text fields are filled
			if (txtEngineName.Text.Trim().Length > 0)
			{
				// If old engine is selected (it is being edited), then re-write it, else add item
				if (lvSearchEngines.SelectedItems.Count == 1)
				{
					// RemoveAt followed by Insert at the same index replaces the three-string
					// entry (name, URL, hotkey) without changing the engine order.
					properties.lstQuixosSearchEngines.RemoveAt(lvSearchEngines.SelectedIndices[0]);
					properties.lstQuixosSearchEngines.Insert(lvSearchEngines.SelectedIndices[0], new string[] { txtEngineName.Text, txtEngineURL.Text, cmbEngineHotkey.Text });
					lvSearchEngines.SelectedItems[0].SubItems[0].Text = txtEngineName.Text;
					lvSearchEngines.SelectedItems[0].SubItems[1].Text = txtEngineURL.Text;
					lvSearchEngines.SelectedItems[0].SubItems[2].Text = cmbEngineHotkey.Text;
				}
				else
				{
					properties.lstQuixosSearchEngines.Add(new string[] { txtEngineName.Text, txtEngineURL.Text, cmbEngineHotkey.Text });
					lvSearchEngines.Items.Add(new ListViewItem(new string[] { txtEngineName.Text, txtEngineURL.Text, cmbEngineHotkey.Text }));
				}

				// Fields are clear
				txtEngineName.Text = "";
				txtEngineURL.Text = "";
				cmbEngineHotkey.Text = "";
			}
		}

		private void btnDeleteEngine_Click(object sender, EventArgs e)
		{
			if (lvSearchEngines.SelectedItems.Count == 1)
			{
				// The list entry is removed by the selected index before the row goes; removing
				// the row first would clear the selection that the index comes from.
				properties.lstQuixosSearchEngines.RemoveAt(lvSearchEngines.SelectedIndices[0]);
				lvSearchEngines.Items.Remove(lvSearchEngines.SelectedItems[0]);
			}
		}

		/// <summary>
		/// Moves the selected engine up one place in both the list and the ListView, then reselects
		/// it so repeated clicks keep moving it; index 0 cannot move. For example, with A, B, C and
		/// B selected (index 1), B is removed and reinserted at 0, giving B, A, C with row 0
		/// selected.
		/// </summary>
		private void btnMoveEngineUp_Click(object sender, EventArgs e)
		{
			if ((lvSearchEngines.SelectedItems.Count == 1) && (lvSearchEngines.SelectedIndices[0] != 0))
			{
				int iOriginalIndex = lvSearchEngines.SelectedIndices[0];
				string[] strSearchEngine = properties.lstQuixosSearchEngines[iOriginalIndex];
				properties.lstQuixosSearchEngines.RemoveAt(iOriginalIndex);
				properties.lstQuixosSearchEngines.Insert(iOriginalIndex - 1, strSearchEngine);
				lvSearchEngines.Items.RemoveAt(iOriginalIndex);
				// A new ListViewItem is built from the stored array because the old row was
				// dropped; its three subitems are name, URL and hotkey.
				lvSearchEngines.Items.Insert(iOriginalIndex - 1, new ListViewItem(new string[] { strSearchEngine[0], strSearchEngine[1], strSearchEngine[2] }));
				lvSearchEngines.Items[iOriginalIndex - 1].Selected = true;
			}
		}

		/// <summary>
		/// Mirror of moving up, except that the last row (index Count-1) cannot move down. For
		/// example, A, B, C with B selected becomes A, C, B with row 2 selected.
		/// </summary>
		private void btnMoveEngineDown_Click(object sender, EventArgs e)
		{
			if ((lvSearchEngines.SelectedItems.Count == 1) && (lvSearchEngines.SelectedIndices[0] < lvSearchEngines.Items.Count -1))
			{
				int iOriginalIndex = lvSearchEngines.SelectedIndices[0];
				string[] strSearchEngine = properties.lstQuixosSearchEngines[iOriginalIndex];
				properties.lstQuixosSearchEngines.RemoveAt(iOriginalIndex);
				properties.lstQuixosSearchEngines.Insert(iOriginalIndex + 1, strSearchEngine);
				lvSearchEngines.Items.RemoveAt(iOriginalIndex);
				lvSearchEngines.Items.Insert(iOriginalIndex + 1, new ListViewItem(new string[] { strSearchEngine[0], strSearchEngine[1], strSearchEngine[2] }));
				lvSearchEngines.Items[iOriginalIndex + 1].Selected = true;
			}
		}

		private void btnBrowseDefaultFolder_Click(object sender, EventArgs e)
		{
			// Ask for folder
			FolderBrowserDialog dlgFolderBrowser = new FolderBrowserDialog();
			// The dialog starts at the typed folder only if that folder exists, so a mistyped path
			// just opens the dialog at its default.
			if (Directory.Exists(txtDefaultDownloadFolder.Text))
			{
				dlgFolderBrowser.SelectedPath = txtDefaultDownloadFolder.Text;
			}
			DialogResult drFolderBrowser = dlgFolderBrowser.ShowDialog();
			if (drFolderBrowser == DialogResult.OK)
			{
				// Setting the text box also fires txtDefaultDownloadFolder_TextChanged, which
				// writes the same value; a cancelled dialog leaves both unchanged.
				this.properties.strDefaultFolder = txtDefaultDownloadFolder.Text = dlgFolderBrowser.SelectedPath;
			}
		}

		/// <summary>
		/// Adds one window: three hotkeys in the map, one entry in each window combo and a default
		/// 800 by 600 absolute placement at 0,0 in every layout, then increments iWindows, so the
		/// new window's index equals the old count.
		/// </summary>
		private void btnAddWindow_Click(object sender, EventArgs e)
		{
			// Add window stuff
			// Window 0 uses "~" as its key; later windows use their zero-based index as the key
			// text, e.g. the fourth window (iWindows 3) gets "3". A window renumbered by Delete
			// keeps its key, so a key that a window holds is passed over for the next number.
			string strKey = (properties.iWindows == 0 ? "~" : properties.iWindows.ToString());
			// For example, with iWindows 3 and key "3" still held after a delete, the loop tries
			// "4", then "5", and so on until no key in the map has that text, whatever its
			// modifiers.
			for (int i = properties.iWindows + 1; properties.hashHotkeyToWindowAction.Keys.Any(hotkey => hotkey.strKey == strKey); i++)
			{
				strKey = i.ToString();
			}
			// The three entries differ only in modifier flags.
			properties.hashHotkeyToWindowAction.Add(new HotKey(strKey, true, false, false, true), new WindowAction(properties.iWindows, WindowActionEnum.PlaceAndAssign));
			properties.hashHotkeyToWindowAction.Add(new HotKey(strKey, false, false, true, true), new WindowAction(properties.iWindows, WindowActionEnum.Assign));
			properties.hashHotkeyToWindowAction.Add(new HotKey(strKey, false, true, false, true), new WindowAction(properties.iWindows, WindowActionEnum.SwitchTo));
			// The combo shows one-based numbers, so the new index iWindows appears as iWindows +
			// 1.
			cmbHotkeyWindow.Items.Add((properties.iWindows + 1).ToString());
			// Left 0, top 0, width 800, height 600, in the AbsoluteAll order that
			// SetLayoutControlProperties reads; the same values go to every layout.
			List<int> lstPlacement = new List<int>();
			lstPlacement.Add(0);
			lstPlacement.Add(0);
			lstPlacement.Add(800);
			lstPlacement.Add(600);

			// Add layout positioning stuff
			foreach (ScreenLayout screen in properties.lstScreenLayouts)
			{
				// Appending keeps each layout's position list indexed by window, so the new entry
				// sits at the new window's index.
				screen.lstWindowPositions.Add(new WindowPosition(WindowPositionTypeEnum.AbsoluteAll, lstPlacement));
			}
			cmbWindowPlacementNumber.Items.Add((properties.iWindows + 1).ToString());

			// Update actual window number
			properties.iWindows++;
		}

		/// <summary>
		/// Deletes the window chosen in cmbHotkeyWindow after confirmation, and only while at least
		/// two windows exist, so one always remains. That window's hotkeys are removed and those of
		/// higher windows shift down by one; each layout drops that window's position, so list
		/// index and window index stay equal.
		/// </summary>
		private void btnDeleteWindow_Click(object sender, EventArgs e)
		{
			// Only if we have a window to delete
			if ((properties.iWindows >= 2) && (cmbHotkeyWindow.Text.Trim().Length > 0))
			{
				// Get window that we're deleting
				int iWindow = int.Parse(cmbHotkeyWindow.Text) - 1;

				// Confirm!
				DialogResult drConfirm = MessageBox.Show("Are you sure you want to delete window #" + (iWindow + 1) + "?", "Confirm Window Delete",
					MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				if (drConfirm == DialogResult.OK)
				{
					// Remove stuff
					List<HotKey> lstKeysToChange = new List<HotKey>();
					// Keys to delete are collected and removed after the loop, since removing from
					// the map while enumerating its Keys would break the enumeration; decrementing
					// iWindow changes only the WindowAction value, not the map itself.
					foreach (HotKey hotkey in properties.hashHotkeyToWindowAction.Keys)
					{
						if (properties.hashHotkeyToWindowAction[hotkey].iWindow == iWindow)
						{
							lstKeysToChange.Add(hotkey);
						}
						else if (properties.hashHotkeyToWindowAction[hotkey].iWindow > iWindow)
						{
							// For example, deleting index 1 of 4 turns indices 2 and 3 into 1 and
							// 2 while their key texts stay the same, which is why
							// btnAddWindow_Click skips key texts that are already held.
							properties.hashHotkeyToWindowAction[hotkey].iWindow--;
						}
					}
					foreach (HotKey hotkey in lstKeysToChange)
					{
						properties.hashHotkeyToWindowAction.Remove(hotkey);
					}
					// The highest number is removed rather than the chosen one: after renumbering
					// the windows are 1 to n-1, so going from 4 windows to 3 removes "4" and the
					// list stays contiguous.
					cmbHotkeyWindow.Items.Remove(cmbHotkeyWindow.Items.Count.ToString());

					// Remove screen layout stuff
					foreach (ScreenLayout screen in properties.lstScreenLayouts)
					{
						// RemoveAt shifts later positions down, matching the hotkey renumbering
						// above.
						screen.lstWindowPositions.RemoveAt(iWindow);
					}
					cmbWindowPlacementNumber.Items.Remove(cmbWindowPlacementNumber.Items.Count.ToString());

					// Update actual window number
					properties.iWindows--;
					// Reloads the hotkey controls from the map for whatever text cmbHotkeyWindow
					// now holds.
					UpdateWindowControls();
				}
			}
		}

		private void btnSavePlacement_Click(object sender, EventArgs e)
		{
			// Writes the placement editor's values into the chosen layout's slot for the chosen
			// window.
			SaveWindowPlacement();
		}

		/// <summary>
		/// DialogResult is set before Close, so a caller using ShowDialog sees OK.
		/// </summary>
		private void btnSaveAndExit_Click(object sender, EventArgs e)
		{
			// Set state and close
			this.DialogResult = DialogResult.OK;

			// Save and close
			parent.SetOptions(properties);
			properties.Save();
			this.Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Set state and close
			this.DialogResult = DialogResult.Cancel;
			// Closing without SetOptions discards every edit, since the edits exist only in this
			// form's copy.
			this.Close();
		}

		private void QuixosOptions_Load(object sender, EventArgs e)
		{
			// Load the lists
			LoadLists();
		}

		/// <summary>
		/// Copies the selected row into the edit boxes, or blanks them when nothing is selected,
		/// for example after New Shortcut.
		/// </summary>
		private void lvInternetShortcuts_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Load stuff
			if (lvInternetShortcuts.SelectedItems.Count == 0)
			{
				txtShortcut.Text = "";
				txtShortcutURL.Text = "";
			}
			else
			{
				txtShortcut.Text = lvInternetShortcuts.SelectedItems[0].SubItems[0].Text;
				txtShortcutURL.Text = lvInternetShortcuts.SelectedItems[0].SubItems[1].Text;
			}
		}

		// GUI Event Functions
		private void WindowPlaceAssign_Changed(object sender, EventArgs e)
		{
			// Shared by the Place and Assign key combo and its four checkboxes. It finds the map
			// key holding the PlaceAndAssign action of window SelectedIndex and replaces it with a
			// key built from the current control values; because the HotKey is the dictionary key,
			// changing it means removing the old entry and adding a new one.
			if (!bSettingWindowVariables)
			{
				HotKey hotkeyCurrent = null;
				foreach (HotKey hotkey in properties.hashHotkeyToWindowAction.Keys)
				{
					WindowAction wa = properties.hashHotkeyToWindowAction[hotkey];
					if ((wa.iWindow == cmbHotkeyWindow.SelectedIndex) && (wa.windowAction == WindowActionEnum.PlaceAndAssign))
					{
						hotkeyCurrent = hotkey;
						break;
					}
				}
				if (hotkeyCurrent != null)
				{
					// All five controls are read each time, so whichever control fired, the new
					// key holds the full current state; the WindowAction is rebuilt with the same
					// window and action.
					HotKey hotkeyNew = new HotKey(cmbWindowPlaceAssign.Text, checkWindowPlaceAssignShift.Checked, checkWindowPlaceAssignCtrl.Checked, checkWindowPlaceAssignAlt.Checked, checkWindowPlaceAssignWin.Checked);
					WindowAction windowActionNew = new WindowAction(cmbHotkeyWindow.SelectedIndex, WindowActionEnum.PlaceAndAssign);
					properties.hashHotkeyToWindowAction.Remove(hotkeyCurrent);
					properties.hashHotkeyToWindowAction.Add(hotkeyNew, windowActionNew);
				}
			}
		}

		private void WindowAssign_Changed(object sender, EventArgs e)
		{
			// Same replace-the-key pattern as WindowPlaceAssign_Changed, for the Assign action; a
			// SelectedIndex of -1 (no window chosen) is skipped.
			if ((cmbHotkeyWindow.SelectedIndex >= 0) && !bSettingWindowVariables)
			{
				HotKey hotkeyCurrent = null;
				foreach (HotKey hotkey in properties.hashHotkeyToWindowAction.Keys)
				{
					WindowAction wa = properties.hashHotkeyToWindowAction[hotkey];
					if ((wa.iWindow == cmbHotkeyWindow.SelectedIndex) && (wa.windowAction == WindowActionEnum.Assign))
					{
						hotkeyCurrent = hotkey;
						break;
					}
				}
				if (hotkeyCurrent != null)
				{
					HotKey hotkeyNew = new HotKey(cmbWindowAssign.Text, checkWindowAssignShift.Checked, checkWindowAssignCtrl.Checked, checkWindowAssignAlt.Checked, checkWindowAssignWin.Checked);
					WindowAction windowActionNew = new WindowAction(cmbHotkeyWindow.SelectedIndex, WindowActionEnum.Assign);
					properties.hashHotkeyToWindowAction.Remove(hotkeyCurrent);
					properties.hashHotkeyToWindowAction.Add(hotkeyNew, windowActionNew);
				}
			}
		}

		private void WindowSwitchTo_Changed(object sender, EventArgs e)
		{
			// Same pattern for the SwitchTo action, with the same guard for no chosen window.
			if ((cmbHotkeyWindow.SelectedIndex >= 0) && !bSettingWindowVariables)
			{
				HotKey hotkeyCurrent = null;
				foreach (HotKey hotkey in properties.hashHotkeyToWindowAction.Keys)
				{
					WindowAction wa = properties.hashHotkeyToWindowAction[hotkey];
					if ((wa.iWindow == cmbHotkeyWindow.SelectedIndex) && (wa.windowAction == WindowActionEnum.SwitchTo))
					{
						hotkeyCurrent = hotkey;
						break;
					}
				}
				if (hotkeyCurrent != null)
				{
					HotKey hotkeyNew = new HotKey(cmbWindowSwitchTo.Text, checkWindowSwitchToShift.Checked, checkWindowSwitchToCtrl.Checked, checkWindowSwitchToAlt.Checked, checkWindowSwitchToWin.Checked);
					WindowAction windowActionNew = new WindowAction(cmbHotkeyWindow.SelectedIndex, WindowActionEnum.SwitchTo);
					properties.hashHotkeyToWindowAction.Remove(hotkeyCurrent);
					properties.hashHotkeyToWindowAction.Add(hotkeyNew, windowActionNew);
				}
			}
		}

		private void GoToURL_Changed(object sender, EventArgs e)
		{
			// The key combo and each checkbox rebuild the whole HotKey from all five controls, so
			// after any single change the property reflects every control.
			if (!bSettingWindowVariables)
			{
				properties.hotKeyVisitURL = new HotKey(cmbGoToURL.Text, checkGoToURLShift.Checked, checkGoToURLCtrl.Checked, checkGoToURLAlt.Checked, checkGoToURLWin.Checked);
			}
		}

		private void InstantGoToURL_Changed(object sender, EventArgs e)
		{
			// Same as GoToURL_Changed, for hotKeyInstantVisitURL.
			if (!bSettingWindowVariables)
			{
				properties.hotKeyInstantVisitURL = new HotKey(cmbInstantGoToURL.Text, checkInstantGoToURLShift.Checked, checkInstantGoToURLCtrl.Checked, checkInstantGoToURLAlt.Checked, checkInstantGoToURLWin.Checked);
			}
		}

		private void Search_Changed(object sender, EventArgs e)
		{
			// Same rebuild-from-all-controls step, for hotKeySearch.
			if (!bSettingWindowVariables)
			{
				properties.hotKeySearch = new HotKey(cmbSearch.Text, checkSearchShift.Checked, checkSearchCtrl.Checked, checkSearchAlt.Checked, checkSearchWin.Checked);
			}
		}

		private void InstantSearch_Changed(object sender, EventArgs e)
		{
			// Same rebuild, for hotKeyInstantSearch.
			if (!bSettingWindowVariables)
			{
				properties.hotKeyInstantSearch = new HotKey(cmbInstantSearch.Text, checkInstantSearchShift.Checked, checkInstantSearchCtrl.Checked, checkInstantSearchAlt.Checked, checkInstantSearchWin.Checked);
			}
		}

		private void Download_Changed(object sender, EventArgs e)
		{
			// Same rebuild, for hotKeyDownload.
			if (!bSettingWindowVariables)
			{
				properties.hotKeyDownload = new HotKey(cmbDownload.Text, checkDownloadShift.Checked, checkDownloadCtrl.Checked, checkDownloadAlt.Checked, checkDownloadWin.Checked);
			}
		}

		private void InstantDownload_Changed(object sender, EventArgs e)
		{
			// Same rebuild, for hotKeyInstantDownload.
			if (!bSettingWindowVariables)
			{
				properties.hotKeyInstantDownload = new HotKey(cmbInstantDownload.Text, checkInstantDownloadShift.Checked, checkInstantDownloadCtrl.Checked, checkInstantDownloadAlt.Checked, checkInstantDownloadWin.Checked);
			}
		}

		private void DownloadManager_Changed(object sender, EventArgs e)
		{
			// Same rebuild, for hotKeyDownloadManager.
			if (!bSettingWindowVariables)
			{
				properties.hotKeyDownloadManager = new HotKey(cmbDownloadManager.Text, checkDownloadManagerShift.Checked, checkDownloadManagerCtrl.Checked, checkDownloadManagerAlt.Checked, checkDownloadManagerWin.Checked);
			}
		}

		private void lvSearchEngines_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Load stuff
			if (lvSearchEngines.SelectedItems.Count == 1)
			{
				txtEngineName.Text = lvSearchEngines.SelectedItems[0].SubItems[0].Text;
				txtEngineURL.Text = lvSearchEngines.SelectedItems[0].SubItems[1].Text;
				cmbEngineHotkey.Text = lvSearchEngines.SelectedItems[0].SubItems[2].Text;
			}
			else
			{
				// cmbEngineHotkey is a drop-down list, and its empty first item is what lets its
				// text be set to "" here.
				txtEngineName.Text = txtEngineURL.Text = cmbEngineHotkey.Text = "";
			}
		}

		private void txtDefaultDownloadFolder_TextChanged(object sender, EventArgs e)
		{
			// Each keystroke updates strDefaultFolder, and Browse also ends up here through the
			// text box; the folder is not checked for existence.
			properties.strDefaultFolder = txtDefaultDownloadFolder.Text;
		}

		private void nudDownloadNotificationTime_ValueChanged(object sender, EventArgs e)
		{
			// The box allows 0 to 1,000,000 (milliseconds, going by its label), so the cast to int
			// cannot overflow.
			properties.iDownloadCompleteNotificationTime = (int)nudDownloadNotificationTime.Value;
		}

		private void cmbLayouts_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A new layout choice redraws the whole placement editor from the stored data.
			SetLayoutControlProperties();
		}

		private void cmbWindow_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Reloads the three hotkey rows for the newly chosen window.
			UpdateWindowControls();
		}

		private void cmbLayoutWindow_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A new window number shows that window's stored placement in the current layout.
			SetLayoutControlProperties();
		}

		private void cmbWindowPlacementPositionType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Choosing a position type resets the detail controls to that type's defaults.
			SetWindowPlacementControls();
		}

		private void QuixosOptions_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Marks the form as closed, whether by Save and Exit, Cancel or the window frame.
			bAlive = false;
		}

		// Misc Functions
		private void LoadLists()
		{
			// Raise the flag
			bSettingWindowVariables = true;

			// MISC HOTKEYS
			cmbGoToURL.Text = properties.hotKeyVisitURL.strKey;
			// Filling the key combos and checkboxes fires their change handlers, and the raised
			// flag stops those handlers from rebuilding the HotKey properties out of half-set
			// controls.
			checkGoToURLShift.Checked = properties.hotKeyVisitURL.bShift;
			checkGoToURLCtrl.Checked = properties.hotKeyVisitURL.bCtrl;
			checkGoToURLAlt.Checked = properties.hotKeyVisitURL.bAlt;
			checkGoToURLWin.Checked = properties.hotKeyVisitURL.bWin;
			cmbInstantGoToURL.Text = properties.hotKeyInstantVisitURL.strKey;
			checkInstantGoToURLShift.Checked = properties.hotKeyInstantVisitURL.bShift;
			checkInstantGoToURLCtrl.Checked = properties.hotKeyInstantVisitURL.bCtrl;
			checkInstantGoToURLAlt.Checked = properties.hotKeyInstantVisitURL.bAlt;
			checkInstantGoToURLWin.Checked = properties.hotKeyInstantVisitURL.bWin;
			cmbSearch.Text = properties.hotKeySearch.strKey;
			checkSearchShift.Checked = properties.hotKeySearch.bShift;
			checkSearchCtrl.Checked = properties.hotKeySearch.bCtrl;
			checkSearchAlt.Checked = properties.hotKeySearch.bAlt;
			checkSearchWin.Checked = properties.hotKeySearch.bWin;
			cmbInstantSearch.Text = properties.hotKeyInstantSearch.strKey;
			checkInstantSearchShift.Checked = properties.hotKeyInstantSearch.bShift;
			checkInstantSearchCtrl.Checked = properties.hotKeyInstantSearch.bCtrl;
			checkInstantSearchAlt.Checked = properties.hotKeyInstantSearch.bAlt;
			checkInstantSearchWin.Checked = properties.hotKeyInstantSearch.bWin;
			cmbDownload.Text = properties.hotKeyDownload.strKey;
			checkDownloadShift.Checked = properties.hotKeyDownload.bShift;
			checkDownloadCtrl.Checked = properties.hotKeyDownload.bCtrl;
			checkDownloadAlt.Checked = properties.hotKeyDownload.bAlt;
			checkDownloadWin.Checked = properties.hotKeyDownload.bWin;
			cmbInstantDownload.Text = properties.hotKeyInstantDownload.strKey;
			checkInstantDownloadShift.Checked = properties.hotKeyInstantDownload.bShift;
			checkInstantDownloadCtrl.Checked = properties.hotKeyInstantDownload.bCtrl;
			checkInstantDownloadAlt.Checked = properties.hotKeyInstantDownload.bAlt;
			checkInstantDownloadWin.Checked = properties.hotKeyInstantDownload.bWin;
			cmbDownloadManager.Text = properties.hotKeyDownloadManager.strKey;
			checkDownloadManagerShift.Checked = properties.hotKeyDownloadManager.bShift;
			checkDownloadManagerCtrl.Checked = properties.hotKeyDownloadManager.bCtrl;
			checkDownloadManagerAlt.Checked = properties.hotKeyDownloadManager.bAlt;
			checkDownloadManagerWin.Checked = properties.hotKeyDownloadManager.bWin;

			// WINDOW COMBOBOXES
			cmbHotkeyWindow.Items.Clear();
			// Both window combos are rebuilt with one-based numbers from 1 to iWindows; for
			// example, iWindows 3 gives "1", "2" and "3".
			cmbWindowPlacementNumber.Items.Clear();
			for (int i = 0; i < properties.iWindows; i++)
			{
				cmbHotkeyWindow.Items.Add((i + 1).ToString());
				cmbWindowPlacementNumber.Items.Add((i + 1).ToString());
			}

			// LAYOUTS COMBOBOX
			foreach (ScreenLayout layout in properties.lstScreenLayouts)
			{
				cmbLayouts.Items.Add(layout.strScreenLayout);
			}
			// Sets the placement controls' enabled and visible state for whatever cmbLayouts shows
			// before the form appears, while the flag is still raised.
			SetLayoutControlProperties();

			// Lower the flag
			bSettingWindowVariables = false;

			// INTERNET SHORTCUTS
			lvInternetShortcuts.BeginUpdate();
			// BeginUpdate and EndUpdate suppress repainting while the lists are refilled.
			lvInternetShortcuts.Items.Clear();
			foreach (string strShortcut in properties.hashQuixosVisitURLs.Keys)
			{
				lvInternetShortcuts.Items.Add(new ListViewItem(new string[] { strShortcut, properties.hashQuixosVisitURLs[strShortcut] }));
			}
			lvInternetShortcuts.EndUpdate();

			// SEARCH ENGINES
			lvSearchEngines.BeginUpdate();
			lvSearchEngines.Items.Clear();
			foreach (string[] saSearchEngine in properties.lstQuixosSearchEngines)
			{
				// Each stored three-string array becomes a row directly and in list order, which
				// the index-based engine handlers depend on.
				lvSearchEngines.Items.Add(new ListViewItem(saSearchEngine));
			}
			lvSearchEngines.EndUpdate();

			// MISC SETTINGS
			txtDefaultDownloadFolder.Text = properties.strDefaultFolder;
			// Setting these fires their change handlers, which write the same values back;
			// NumericUpDown throws if the stored time is outside 0 to 1,000,000.
			nudDownloadNotificationTime.Value = properties.iDownloadCompleteNotificationTime;
		}

		/// <summary>
		/// Shows the placement editor for the layout named in cmbLayouts and the window number in
		/// cmbWindowPlacementNumber. With no matching layout, the controls below the layout combo
		/// are disabled or hidden. With no stored position for that window, only the window combo
		/// stays enabled; otherwise the controls for the stored WindowPosition type are shown and
		/// filled from its parameter list.
		/// </summary>
		private void SetLayoutControlProperties()
		{
			// See if the user created a layout
			ScreenLayout layoutToUpdate = null;
			// Layouts are matched by exact name against the trimmed combo text, and the first
			// match wins; SetWindowPlacementControls and SaveWindowPlacement use the same lookup.
			foreach (ScreenLayout layout in properties.lstScreenLayouts)
			{
				if (layout.strScreenLayout == cmbLayouts.Text.Trim())
				{
					layoutToUpdate = layout;
					break;
				}
			}
			if (layoutToUpdate == null)
			{
				cmbWindowPlacementNumber.Enabled = false;
				cmbWindowPlacementPositionType.Enabled = false;
				lblWindowPlacementScreen.Visible = cmbWindowPlacementScreen.Visible = false;
				lblWindowPlacementPosition.Visible = cmbWindowPlacementPosition.Visible = false;
				lblWindowPlacementLeft.Visible = nudWindowPlacementLeft.Visible = false;
				lblWindowPlacementTop.Visible = nudWindowPlacementTop.Visible = false;
				lblWindowPlacementWidth.Visible = nudWindowPlacementWidth.Visible = false;
				lblWindowPlacementHeight.Visible = nudWindowPlacementHeight.Visible = false;
			}
			else
			{
				// Enable stuff
				cmbWindowPlacementNumber.Enabled = true;

				// Load placeholder stuff
				cmbWindowPlacementScreen.Items.Clear();
				// The screen combo gets one one-based entry for each working-area rectangle the
				// layout records; two rectangles give "1" and "2".
				for (int i = 0; i < layoutToUpdate.aWorkingAreaRects.Length; i++)
				{
					cmbWindowPlacementScreen.Items.Add((i + 1).ToString());
				}

				// See if they selected a window
				WindowPosition wpWindow = null;
				if (cmbWindowPlacementNumber.Text.Length > 0)
				{
					// One-based text becomes an index ("2" gives 1); int.Parse throws if the typed
					// text is not a number.
					int iWindow = int.Parse(cmbWindowPlacementNumber.Text) - 1;
					// A window beyond the layout's position list leaves wpWindow null, for example
					// window "5" in a layout with four positions.
					if (layoutToUpdate.lstWindowPositions.Count > iWindow)
					{
						wpWindow = layoutToUpdate.lstWindowPositions[iWindow];
					}
				}
				if (wpWindow == null)
				{
					cmbWindowPlacementPositionType.Enabled = false;
					lblWindowPlacementScreen.Visible = cmbWindowPlacementScreen.Visible = false;
					lblWindowPlacementPosition.Visible = cmbWindowPlacementPosition.Visible = false;
					lblWindowPlacementLeft.Visible = nudWindowPlacementLeft.Visible = false;
					lblWindowPlacementTop.Visible = nudWindowPlacementTop.Visible = false;
					lblWindowPlacementWidth.Visible = nudWindowPlacementWidth.Visible = false;
					lblWindowPlacementHeight.Visible = nudWindowPlacementHeight.Visible = false;
				}
				else
				{
					cmbWindowPlacementPositionType.Enabled = true;
					// The stored type is shown only when the type combo already has text; while it
					// is empty, the detail controls stay hidden.
					if (cmbWindowPlacementPositionType.Text.Trim().Length == 0)
					{
						lblWindowPlacementScreen.Visible = cmbWindowPlacementScreen.Visible = false;
						lblWindowPlacementPosition.Visible = cmbWindowPlacementPosition.Visible = false;
						lblWindowPlacementLeft.Visible = nudWindowPlacementLeft.Visible = false;
						lblWindowPlacementTop.Visible = nudWindowPlacementTop.Visible = false;
						lblWindowPlacementWidth.Visible = nudWindowPlacementWidth.Visible = false;
						lblWindowPlacementHeight.Visible = nudWindowPlacementHeight.Visible = false;
					}
					else
					{
						// Parameter layout per type, as SaveWindowPlacement writes it: AbsoluteAll
						// and AbsoluteCurrentScreen hold left, top, width, height;
						// AbsoluteSpecificScreen puts a zero-based screen index before those four;
						// QualitativeSpecificScreen holds the screen index and then a position
						// number; QualitativeCurrentScreen holds only the position number.
						switch(wpWindow.enumWindowPositionType)
						{
							case WindowPositionTypeEnum.AbsoluteAll:
								// The type text is set before the values. If it selects a
								// different item, SelectedIndexChanged runs
								// SetWindowPlacementControls, which fills in defaults, and the
								// lines below then overwrite those defaults with the stored
								// values.
								cmbWindowPlacementPositionType.Text = "Absolute, Specific Position";
								lblWindowPlacementScreen.Visible = cmbWindowPlacementScreen.Visible = false;
								lblWindowPlacementPosition.Visible = cmbWindowPlacementPosition.Visible = false;
								lblWindowPlacementLeft.Visible = nudWindowPlacementLeft.Visible = true;
								// Left and Top take -65535..65535, so screens left of or above
								// the primary one can be shown.
								nudWindowPlacementLeft.Value = wpWindow.lstParameters[0];
								lblWindowPlacementTop.Visible = nudWindowPlacementTop.Visible = true;
								nudWindowPlacementTop.Value = wpWindow.lstParameters[1];
								lblWindowPlacementWidth.Visible = nudWindowPlacementWidth.Visible = true;
								nudWindowPlacementWidth.Value = wpWindow.lstParameters[2];
								lblWindowPlacementHeight.Visible = nudWindowPlacementHeight.Visible = true;
								nudWindowPlacementHeight.Value = wpWindow.lstParameters[3];
								break;
							case WindowPositionTypeEnum.AbsoluteSpecificScreen:
								cmbWindowPlacementPositionType.Text = "Absolute, Specific Screen";
								lblWindowPlacementScreen.Visible = cmbWindowPlacementScreen.Visible = true;
								// The screen index is stored zero-based and shown one-based, so a
								// stored 0 shows as "1".
								cmbWindowPlacementScreen.Text = (wpWindow.lstParameters[0] + 1).ToString();
								lblWindowPlacementPosition.Visible = cmbWindowPlacementPosition.Visible = false;
								lblWindowPlacementLeft.Visible = nudWindowPlacementLeft.Visible = true;
								nudWindowPlacementLeft.Value = wpWindow.lstParameters[1];
								lblWindowPlacementTop.Visible = nudWindowPlacementTop.Visible = true;
								nudWindowPlacementTop.Value = wpWindow.lstParameters[2];
								lblWindowPlacementWidth.Visible = nudWindowPlacementWidth.Visible = true;
								nudWindowPlacementWidth.Value = wpWindow.lstParameters[3];
								lblWindowPlacementHeight.Visible = nudWindowPlacementHeight.Visible = true;
								nudWindowPlacementHeight.Value = wpWindow.lstParameters[4];
								break;
							case WindowPositionTypeEnum.AbsoluteCurrentScreen:
								cmbWindowPlacementPositionType.Text = "Absolute, Current Screen";
								lblWindowPlacementScreen.Visible = cmbWindowPlacementScreen.Visible = false;
								lblWindowPlacementPosition.Visible = cmbWindowPlacementPosition.Visible = false;
								lblWindowPlacementLeft.Visible = nudWindowPlacementLeft.Visible = true;
								nudWindowPlacementLeft.Value = wpWindow.lstParameters[0];
								lblWindowPlacementTop.Visible = nudWindowPlacementTop.Visible = true;
								nudWindowPlacementTop.Value = wpWindow.lstParameters[1];
								lblWindowPlacementWidth.Visible = nudWindowPlacementWidth.Visible = true;
								nudWindowPlacementWidth.Value = wpWindow.lstParameters[2];
								lblWindowPlacementHeight.Visible = nudWindowPlacementHeight.Visible = true;
								nudWindowPlacementHeight.Value = wpWindow.lstParameters[3];
								break;
							case WindowPositionTypeEnum.QualitativeSpecificScreen:
								cmbWindowPlacementPositionType.Text = "Relative, Specific Screen";
								lblWindowPlacementScreen.Visible = cmbWindowPlacementScreen.Visible = true;
								cmbWindowPlacementScreen.Text = (wpWindow.lstParameters[0] + 1).ToString();
								lblWindowPlacementPosition.Visible = cmbWindowPlacementPosition.Visible = true;
								// The stored number becomes a name through
								// GetQualitativePositionName, and an unknown number shows as empty
								// text.
								cmbWindowPlacementPosition.Text = GetQualitativePositionName(wpWindow.lstParameters[1]);
								lblWindowPlacementLeft.Visible = nudWindowPlacementLeft.Visible = false;
								lblWindowPlacementTop.Visible = nudWindowPlacementTop.Visible = false;
								lblWindowPlacementWidth.Visible = nudWindowPlacementWidth.Visible = false;
								lblWindowPlacementHeight.Visible = nudWindowPlacementHeight.Visible = false;
								break;
							case WindowPositionTypeEnum.QualitativeCurrentScreen:
								cmbWindowPlacementPositionType.Text = "Relative, Current Screen";
								lblWindowPlacementScreen.Visible = cmbWindowPlacementScreen.Visible = false;
								lblWindowPlacementPosition.Visible = cmbWindowPlacementPosition.Visible = true;
								cmbWindowPlacementPosition.Text = GetQualitativePositionName(wpWindow.lstParameters[0]);
								lblWindowPlacementLeft.Visible = nudWindowPlacementLeft.Visible = false;
								lblWindowPlacementTop.Visible = nudWindowPlacementTop.Visible = false;
								lblWindowPlacementWidth.Visible = nudWindowPlacementWidth.Visible = false;
								lblWindowPlacementHeight.Visible = nudWindowPlacementHeight.Visible = false;
								break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Runs when the user picks a position type and resets the detail controls to that type's
		/// defaults. The two specific absolute types take the first working-area rectangle of the
		/// chosen layout, or of the primary screen when no layout matches; Absolute, Current Screen
		/// gets 0, 0, 800, 600; the relative types get screen "1" and position "Full". Text that
		/// matches no case changes nothing.
		/// </summary>
		private void SetWindowPlacementControls()
		{
			// See if the user created a layout
			ScreenLayout layoutToUpdate = null;
			foreach (ScreenLayout layout in properties.lstScreenLayouts)
			{
				if (layout.strScreenLayout == cmbLayouts.Text.Trim())
				{
					layoutToUpdate = layout;
					break;
				}
			}

			// Set controls
			switch (cmbWindowPlacementPositionType.Text)
			{
				case "Absolute, Specific Position":
					lblWindowPlacementScreen.Visible = cmbWindowPlacementScreen.Visible = false;
					lblWindowPlacementPosition.Visible = cmbWindowPlacementPosition.Visible = false;
					lblWindowPlacementLeft.Visible = nudWindowPlacementLeft.Visible = true;
					// For example, a layout whose first rectangle is at 0,0 and 1920 by 1040 fills
					// Left 0, Top 0, Width 1920 and Height 1040.
					nudWindowPlacementLeft.Value = (layoutToUpdate == null ? Screen.PrimaryScreen.WorkingArea.Left : layoutToUpdate.aWorkingAreaRects[0].Left);
					lblWindowPlacementTop.Visible = nudWindowPlacementTop.Visible = true;
					nudWindowPlacementTop.Value = (layoutToUpdate == null ? Screen.PrimaryScreen.WorkingArea.Top : layoutToUpdate.aWorkingAreaRects[0].Top);
					lblWindowPlacementWidth.Visible = nudWindowPlacementWidth.Visible = true;
					nudWindowPlacementWidth.Value = (layoutToUpdate == null ? Screen.PrimaryScreen.WorkingArea.Width : layoutToUpdate.aWorkingAreaRects[0].Width);
					lblWindowPlacementHeight.Visible = nudWindowPlacementHeight.Visible = true;
					nudWindowPlacementHeight.Value = (layoutToUpdate == null ? Screen.PrimaryScreen.WorkingArea.Height : layoutToUpdate.aWorkingAreaRects[0].Height);
					break;
				case "Absolute, Specific Screen":
					lblWindowPlacementScreen.Visible = cmbWindowPlacementScreen.Visible = true;
					cmbWindowPlacementScreen.Text = "1";
					lblWindowPlacementPosition.Visible = cmbWindowPlacementPosition.Visible = false;
					lblWindowPlacementLeft.Visible = nudWindowPlacementLeft.Visible = true;
					nudWindowPlacementLeft.Value = (layoutToUpdate == null ? Screen.PrimaryScreen.WorkingArea.Left : layoutToUpdate.aWorkingAreaRects[0].Left);
					lblWindowPlacementTop.Visible = nudWindowPlacementTop.Visible = true;
					nudWindowPlacementTop.Value = (layoutToUpdate == null ? Screen.PrimaryScreen.WorkingArea.Top : layoutToUpdate.aWorkingAreaRects[0].Top);
					lblWindowPlacementWidth.Visible = nudWindowPlacementWidth.Visible = true;
					nudWindowPlacementWidth.Value = (layoutToUpdate == null ? Screen.PrimaryScreen.WorkingArea.Width : layoutToUpdate.aWorkingAreaRects[0].Width);
					lblWindowPlacementHeight.Visible = nudWindowPlacementHeight.Visible = true;
					nudWindowPlacementHeight.Value = (layoutToUpdate == null ? Screen.PrimaryScreen.WorkingArea.Height : layoutToUpdate.aWorkingAreaRects[0].Height);
					break;
				case "Absolute, Current Screen":
					lblWindowPlacementScreen.Visible = cmbWindowPlacementScreen.Visible = false;
					lblWindowPlacementPosition.Visible = cmbWindowPlacementPosition.Visible = false;
					lblWindowPlacementLeft.Visible = nudWindowPlacementLeft.Visible = true;
					nudWindowPlacementLeft.Value = 0;
					lblWindowPlacementTop.Visible = nudWindowPlacementTop.Visible = true;
					nudWindowPlacementTop.Value = 0;
					lblWindowPlacementWidth.Visible = nudWindowPlacementWidth.Visible = true;
					nudWindowPlacementWidth.Value = 800;
					lblWindowPlacementHeight.Visible = nudWindowPlacementHeight.Visible = true;
					nudWindowPlacementHeight.Value = 600;
					break;
				case "Relative, Specific Screen":
					lblWindowPlacementScreen.Visible = cmbWindowPlacementScreen.Visible = true;
					cmbWindowPlacementScreen.Text = "1";
					lblWindowPlacementPosition.Visible = cmbWindowPlacementPosition.Visible = true;
					cmbWindowPlacementPosition.Text = "Full";
					lblWindowPlacementLeft.Visible = nudWindowPlacementLeft.Visible = false;
					lblWindowPlacementTop.Visible = nudWindowPlacementTop.Visible = false;
					lblWindowPlacementWidth.Visible = nudWindowPlacementWidth.Visible = false;
					lblWindowPlacementHeight.Visible = nudWindowPlacementHeight.Visible = false;
					break;
				case "Relative, Current Screen":
					lblWindowPlacementScreen.Visible = cmbWindowPlacementScreen.Visible = false;
					lblWindowPlacementPosition.Visible = cmbWindowPlacementPosition.Visible = true;
					cmbWindowPlacementPosition.Text = "Full";
					lblWindowPlacementLeft.Visible = nudWindowPlacementLeft.Visible = false;
					lblWindowPlacementTop.Visible = nudWindowPlacementTop.Visible = false;
					lblWindowPlacementWidth.Visible = nudWindowPlacementWidth.Visible = false;
					lblWindowPlacementHeight.Visible = nudWindowPlacementHeight.Visible = false;
					break;
			}
		}

		/// <summary>
		/// Replaces the chosen window's WindowPosition in the chosen layout with one built from the
		/// visible controls. It returns without a change when no layout matches, no window number
		/// is entered or the layout has no slot for that window; type text that matches no case
		/// leaves the slot as it was.
		/// </summary>
		private void SaveWindowPlacement()
		{
			// See if the user created a layout
			ScreenLayout layoutToUpdate = null;
			foreach (ScreenLayout layout in properties.lstScreenLayouts)
			{
				if (layout.strScreenLayout == cmbLayouts.Text.Trim())
				{
					layoutToUpdate = layout;
					break;
				}
			}
			if (layoutToUpdate == null)
			{
				return;
			}

			// Now, make sure they selected a window and positioning type
			if (cmbWindowPlacementNumber.Text.Length == 0)
			{
				return;
			}
			// One-based text becomes an index ("2" gives 1); int.Parse throws if the text is not a
			// number.
			int iWindow = int.Parse(cmbWindowPlacementNumber.Text) - 1;
			if (layoutToUpdate.lstWindowPositions.Count <= iWindow)
			{
				return;
			}

			// Now build the window position
			List<int> lstParameters = new List<int>();
			// Each case writes its parameters in the order SetLayoutControlProperties reads them
			// back; casting the decimals to int is in range because the boxes stop at plus or
			// minus 65535.
			switch (cmbWindowPlacementPositionType.Text)
			{
				case "Absolute, Specific Position":
					lstParameters.Add((int)nudWindowPlacementLeft.Value);
					lstParameters.Add((int)nudWindowPlacementTop.Value);
					lstParameters.Add((int)nudWindowPlacementWidth.Value);
					lstParameters.Add((int)nudWindowPlacementHeight.Value);
					// RemoveAt followed by Insert at the same index keeps the other windows'
					// positions at their indexes.
					layoutToUpdate.lstWindowPositions.RemoveAt(iWindow);
					layoutToUpdate.lstWindowPositions.Insert(iWindow, new WindowPosition(WindowPositionTypeEnum.AbsoluteAll, lstParameters));
					break;
				case "Absolute, Specific Screen":
					// The one-based screen text is stored zero-based, so "1" becomes 0.
					lstParameters.Add(int.Parse(cmbWindowPlacementScreen.Text) - 1);
					lstParameters.Add((int)nudWindowPlacementLeft.Value);
					lstParameters.Add((int)nudWindowPlacementTop.Value);
					lstParameters.Add((int)nudWindowPlacementWidth.Value);
					lstParameters.Add((int)nudWindowPlacementHeight.Value);
					layoutToUpdate.lstWindowPositions.RemoveAt(iWindow);
					layoutToUpdate.lstWindowPositions.Insert(iWindow, new WindowPosition(WindowPositionTypeEnum.AbsoluteSpecificScreen, lstParameters));
					break;
				case "Absolute, Current Screen":
					lstParameters.Add((int)nudWindowPlacementLeft.Value);
					lstParameters.Add((int)nudWindowPlacementTop.Value);
					lstParameters.Add((int)nudWindowPlacementWidth.Value);
					lstParameters.Add((int)nudWindowPlacementHeight.Value);
					layoutToUpdate.lstWindowPositions.RemoveAt(iWindow);
					layoutToUpdate.lstWindowPositions.Insert(iWindow, new WindowPosition(WindowPositionTypeEnum.AbsoluteCurrentScreen, lstParameters));
					break;
				case "Relative, Specific Screen":
					lstParameters.Add(int.Parse(cmbWindowPlacementScreen.Text) - 1);
					// Position names map through GetQualitativePositionNumber, and an unlisted
					// name gives 0.
					lstParameters.Add(GetQualitativePositionNumber(cmbWindowPlacementPosition.Text));
					layoutToUpdate.lstWindowPositions.RemoveAt(iWindow);
					layoutToUpdate.lstWindowPositions.Insert(iWindow, new WindowPosition(WindowPositionTypeEnum.QualitativeSpecificScreen, lstParameters));
					break;
				case "Relative, Current Screen":
					lstParameters.Add(GetQualitativePositionNumber(cmbWindowPlacementPosition.Text));
					layoutToUpdate.lstWindowPositions.RemoveAt(iWindow);
					layoutToUpdate.lstWindowPositions.Insert(iWindow, new WindowPosition(WindowPositionTypeEnum.QualitativeCurrentScreen, lstParameters));
					break;
			}
			// Clearing the window number ends the edit; the refresh then disables the type combo
			// and hides the detail controls until a window is picked again.
			cmbWindowPlacementNumber.Text = "";
			SetLayoutControlProperties();
		}

		/// <summary>
		/// Maps a QualitativePositionEnum value to its label in cmbWindowPlacementPosition, so the
		/// value of QualitativePositionEnum.Left gives "Left"; any other number gives an empty
		/// string.
		/// </summary>
		private string GetQualitativePositionName(int i)
		{
			if (i == (int)QualitativePositionEnum.Full)
			{
				return "Full";
			}
			else if (i == (int)QualitativePositionEnum.Left)
			{
				return "Left";
			}
			else if (i == (int)QualitativePositionEnum.Right)
			{
				return "Right";
			}
			else if (i == (int)QualitativePositionEnum.Top)
			{
				return "Top";
			}
			else if (i == (int)QualitativePositionEnum.Bottom)
			{
				return "Bottom";
			}
			else if (i == (int)QualitativePositionEnum.LeftTop)
			{
				return "Left-Top";
			}
			else if (i == (int)QualitativePositionEnum.LeftBottom)
			{
				return "Left-Bottom";
			}
			else if (i == (int)QualitativePositionEnum.RightTop)
			{
				return "Right-Top";
			}
			else if (i == (int)QualitativePositionEnum.RightBottom)
			{
				return "Right-Bottom";
			}
			return "";
		}

		/// <summary>
		/// Inverse of GetQualitativePositionName, matching the exact, case-sensitive labels; any
		/// other text gives 0.
		/// </summary>
		private int GetQualitativePositionNumber(string strName)
		{
			if (strName == "Full")
			{
				return (int)QualitativePositionEnum.Full;
			}
			else if (strName == "Left")
			{
				return (int)QualitativePositionEnum.Left;
			}
			else if (strName == "Right")
			{
				return (int)QualitativePositionEnum.Right;
			}
			else if (strName == "Top")
			{
				return (int)QualitativePositionEnum.Top;
			}
			else if (strName == "Bottom")
			{
				return (int)QualitativePositionEnum.Bottom;
			}
			else if (strName == "Left-Top")
			{
				return (int)QualitativePositionEnum.LeftTop;
			}
			else if (strName == "Left-Bottom")
			{
				return (int)QualitativePositionEnum.LeftBottom;
			}
			else if (strName == "Right-Top")
			{
				return (int)QualitativePositionEnum.RightTop;
			}
			else if (strName == "Right-Bottom")
			{
				return (int)QualitativePositionEnum.RightBottom;
			}
			return 0;
		}

		/// <summary>
		/// Loads the hotkeys of the window in cmbHotkeyWindow into the Assign, Place and Assign and
		/// Switch To controls. Unless the map holds at least three hotkeys for that window, all of
		/// these controls are cleared and disabled, and the same happens when no window is chosen.
		/// </summary>
		private void UpdateWindowControls()
		{
			// Locals
			int iFoundCount = 0;
			// Slot 0 holds the Assign key, slot 1 the PlaceAndAssign key and slot 2 the SwitchTo
			// key.
			HotKey[] hotkeyCurrent = new HotKey[3] { null, null, null };

			// Try and find window hotkeys
			if (cmbHotkeyWindow.Text.Trim().Length > 0)
			{
				// The one-based text gives the index, so "2" finds the hotkeys of window 1.
				int iWindowFind = int.Parse(cmbHotkeyWindow.Text) - 1;
				foreach (HotKey hotkey in properties.hashHotkeyToWindowAction.Keys)
				{
					WindowAction wa = properties.hashHotkeyToWindowAction[hotkey];
					if (wa.iWindow == iWindowFind)
					{
						iFoundCount++;
						if (wa.windowAction == WindowActionEnum.Assign)
						{
							hotkeyCurrent[0] = hotkey;
						}
						else if (wa.windowAction == WindowActionEnum.PlaceAndAssign)
						{
							hotkeyCurrent[1] = hotkey;
						}
						else if (wa.windowAction == WindowActionEnum.SwitchTo)
						{
							hotkeyCurrent[2] = hotkey;
						}
					}
				}
			}

			// Update window controls
			if (iFoundCount < 3)
			{
				cmbWindowAssign.Text = "";
				cmbWindowAssign.Enabled = false;
				cmbWindowPlaceAssign.Text = "";
				cmbWindowPlaceAssign.Enabled = false;
				cmbWindowSwitchTo.Text = "";
				cmbWindowSwitchTo.Enabled = false;
				// Each chained assignment sets Enabled to false and then sets Checked to that same
				// false.
				checkWindowAssignAlt.Checked = checkWindowAssignAlt.Enabled = false;
				checkWindowAssignCtrl.Checked = checkWindowAssignCtrl.Enabled = false;
				checkWindowAssignShift.Checked = checkWindowAssignShift.Enabled = false;
				checkWindowAssignWin.Checked = checkWindowAssignWin.Enabled = false;
				checkWindowPlaceAssignAlt.Checked = checkWindowPlaceAssignAlt.Enabled = false;
				checkWindowPlaceAssignCtrl.Checked = checkWindowPlaceAssignCtrl.Enabled = false;
				checkWindowPlaceAssignShift.Checked = checkWindowPlaceAssignShift.Enabled = false;
				checkWindowPlaceAssignWin.Checked = checkWindowPlaceAssignWin.Enabled = false;
				checkWindowSwitchToAlt.Checked = checkWindowSwitchToAlt.Enabled = false;
				checkWindowSwitchToCtrl.Checked = checkWindowSwitchToCtrl.Enabled = false;
				checkWindowSwitchToShift.Checked = checkWindowSwitchToShift.Enabled = false;
				checkWindowSwitchToWin.Checked = checkWindowSwitchToWin.Enabled = false;
			}
			else
			{
				cmbWindowAssign.Text = hotkeyCurrent[0].strKey;
				cmbWindowAssign.Enabled = true;
				checkWindowAssignAlt.Enabled = true;
				checkWindowAssignAlt.Checked = hotkeyCurrent[0].bAlt;
				checkWindowAssignCtrl.Enabled = true;
				checkWindowAssignCtrl.Checked = hotkeyCurrent[0].bCtrl;
				checkWindowAssignShift.Enabled = true;
				checkWindowAssignShift.Checked = hotkeyCurrent[0].bShift;
				checkWindowAssignWin.Enabled = true;
				checkWindowAssignWin.Checked = hotkeyCurrent[0].bWin;
				cmbWindowPlaceAssign.Text = hotkeyCurrent[1].strKey;
				cmbWindowPlaceAssign.Enabled = true;
				checkWindowPlaceAssignAlt.Enabled = true;
				checkWindowPlaceAssignAlt.Checked = hotkeyCurrent[1].bAlt;
				checkWindowPlaceAssignCtrl.Enabled = true;
				checkWindowPlaceAssignCtrl.Checked = hotkeyCurrent[1].bCtrl;
				checkWindowPlaceAssignShift.Enabled = true;
				checkWindowPlaceAssignShift.Checked = hotkeyCurrent[1].bShift;
				checkWindowPlaceAssignWin.Enabled = true;
				checkWindowPlaceAssignWin.Checked = hotkeyCurrent[1].bWin;
				cmbWindowSwitchTo.Text = hotkeyCurrent[2].strKey;
				cmbWindowSwitchTo.Enabled = true;
				checkWindowSwitchToAlt.Enabled = true;
				checkWindowSwitchToAlt.Checked = hotkeyCurrent[2].bAlt;
				checkWindowSwitchToCtrl.Enabled = true;
				checkWindowSwitchToCtrl.Checked = hotkeyCurrent[2].bCtrl;
				checkWindowSwitchToShift.Enabled = true;
				checkWindowSwitchToShift.Checked = hotkeyCurrent[2].bShift;
				checkWindowSwitchToWin.Enabled = true;
				checkWindowSwitchToWin.Checked = hotkeyCurrent[2].bWin;
			}
		}

		#region Windows Form Designer generated code
		/// <summary>Clean up any resources being used.</summary>
		protected override void Dispose( bool disposing )
		{
			// The designer's component container is released only on an explicit dispose;
			// base.Dispose then releases the form and its controls.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds and lays out the controls and wires up this class's event handlers; the
		/// constructor calls it before cloning the properties. Width and Height accept 0 to 65535,
		/// and the notification time accepts 0 to 1,000,000.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuixosOptions));
			this.label1 = new System.Windows.Forms.Label();
			this.lblWindowPlacementLeft = new System.Windows.Forms.Label();
			this.lblWindowPlacementTop = new System.Windows.Forms.Label();
			this.lblWindowPlacementWidth = new System.Windows.Forms.Label();
			this.lblWindowPlacementHeight = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.checkWindowPlaceAssignAlt = new System.Windows.Forms.CheckBox();
			this.checkWindowPlaceAssignCtrl = new System.Windows.Forms.CheckBox();
			this.checkWindowPlaceAssignShift = new System.Windows.Forms.CheckBox();
			this.cmbWindowPlaceAssign = new System.Windows.Forms.ComboBox();
			this.checkWindowAssignAlt = new System.Windows.Forms.CheckBox();
			this.checkWindowAssignCtrl = new System.Windows.Forms.CheckBox();
			this.checkWindowAssignShift = new System.Windows.Forms.CheckBox();
			this.cmbWindowAssign = new System.Windows.Forms.ComboBox();
			this.checkWindowSwitchToAlt = new System.Windows.Forms.CheckBox();
			this.checkWindowSwitchToCtrl = new System.Windows.Forms.CheckBox();
			this.checkWindowSwitchToShift = new System.Windows.Forms.CheckBox();
			this.cmbWindowSwitchTo = new System.Windows.Forms.ComboBox();
			this.nudWindowPlacementHeight = new System.Windows.Forms.NumericUpDown();
			this.nudWindowPlacementWidth = new System.Windows.Forms.NumericUpDown();
			this.nudWindowPlacementTop = new System.Windows.Forms.NumericUpDown();
			this.nudWindowPlacementLeft = new System.Windows.Forms.NumericUpDown();
			this.checkWindowSwitchToWin = new System.Windows.Forms.CheckBox();
			this.checkWindowAssignWin = new System.Windows.Forms.CheckBox();
			this.checkWindowPlaceAssignWin = new System.Windows.Forms.CheckBox();
			this.checkDownloadWin = new System.Windows.Forms.CheckBox();
			this.checkSearchWin = new System.Windows.Forms.CheckBox();
			this.checkGoToURLWin = new System.Windows.Forms.CheckBox();
			this.checkDownloadAlt = new System.Windows.Forms.CheckBox();
			this.checkDownloadCtrl = new System.Windows.Forms.CheckBox();
			this.checkDownloadShift = new System.Windows.Forms.CheckBox();
			this.cmbDownload = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.checkSearchAlt = new System.Windows.Forms.CheckBox();
			this.checkSearchCtrl = new System.Windows.Forms.CheckBox();
			this.checkSearchShift = new System.Windows.Forms.CheckBox();
			this.cmbSearch = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.checkGoToURLAlt = new System.Windows.Forms.CheckBox();
			this.checkGoToURLCtrl = new System.Windows.Forms.CheckBox();
			this.checkGoToURLShift = new System.Windows.Forms.CheckBox();
			this.cmbGoToURL = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.btnSaveAndExit = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.lvInternetShortcuts = new System.Windows.Forms.ListView();
			this.columnShortcut = new System.Windows.Forms.ColumnHeader();
			this.columnShortcutURL = new System.Windows.Forms.ColumnHeader();
			this.btnDeleteShortcut = new System.Windows.Forms.Button();
			this.btnSaveShortcut = new System.Windows.Forms.Button();
			this.btnNewShortcut = new System.Windows.Forms.Button();
			this.txtShortcutURL = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.txtShortcut = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.btnMoveEngineUp = new System.Windows.Forms.Button();
			this.btnMoveEngineDown = new System.Windows.Forms.Button();
			this.txtEngineURL = new System.Windows.Forms.TextBox();
			this.txtEngineName = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.btnDeleteEngine = new System.Windows.Forms.Button();
			this.btnSaveEngine = new System.Windows.Forms.Button();
			this.btnNewEngine = new System.Windows.Forms.Button();
			this.lvSearchEngines = new System.Windows.Forms.ListView();
			this.columnName = new System.Windows.Forms.ColumnHeader();
			this.columnURL = new System.Windows.Forms.ColumnHeader();
			this.nudDownloadNotificationTime = new System.Windows.Forms.NumericUpDown();
			this.label18 = new System.Windows.Forms.Label();
			this.txtDefaultDownloadFolder = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.btnDeleteWindow = new System.Windows.Forms.Button();
			this.btnAddWindow = new System.Windows.Forms.Button();
			this.cmbWindowPlacementPosition = new System.Windows.Forms.ComboBox();
			this.lblWindowPlacementPosition = new System.Windows.Forms.Label();
			this.lblWindowPlacementScreen = new System.Windows.Forms.Label();
			this.cmbWindowPlacementScreen = new System.Windows.Forms.ComboBox();
			this.lblWindowPlacementPositionType = new System.Windows.Forms.Label();
			this.cmbHotkeyWindow = new System.Windows.Forms.ComboBox();
			this.cmbWindowPlacementPositionType = new System.Windows.Forms.ComboBox();
			this.cmbLayouts = new System.Windows.Forms.ComboBox();
			this.label24 = new System.Windows.Forms.Label();
			this.checkInstantDownloadWin = new System.Windows.Forms.CheckBox();
			this.checkInstantDownloadAlt = new System.Windows.Forms.CheckBox();
			this.checkInstantDownloadCtrl = new System.Windows.Forms.CheckBox();
			this.checkInstantDownloadShift = new System.Windows.Forms.CheckBox();
			this.cmbInstantDownload = new System.Windows.Forms.ComboBox();
			this.label22 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.checkInstantGoToURLWin = new System.Windows.Forms.CheckBox();
			this.cmbInstantGoToURL = new System.Windows.Forms.ComboBox();
			this.checkInstantGoToURLShift = new System.Windows.Forms.CheckBox();
			this.checkInstantGoToURLCtrl = new System.Windows.Forms.CheckBox();
			this.checkInstantGoToURLAlt = new System.Windows.Forms.CheckBox();
			this.label20 = new System.Windows.Forms.Label();
			this.checkInstantSearchWin = new System.Windows.Forms.CheckBox();
			this.cmbInstantSearch = new System.Windows.Forms.ComboBox();
			this.checkInstantSearchShift = new System.Windows.Forms.CheckBox();
			this.checkInstantSearchAlt = new System.Windows.Forms.CheckBox();
			this.checkInstantSearchCtrl = new System.Windows.Forms.CheckBox();
			this.label23 = new System.Windows.Forms.Label();
			this.cmbEngineHotkey = new System.Windows.Forms.ComboBox();
			this.label19 = new System.Windows.Forms.Label();
			this.checkDownloadManagerWin = new System.Windows.Forms.CheckBox();
			this.checkDownloadManagerAlt = new System.Windows.Forms.CheckBox();
			this.checkDownloadManagerCtrl = new System.Windows.Forms.CheckBox();
			this.checkDownloadManagerShift = new System.Windows.Forms.CheckBox();
			this.cmbDownloadManager = new System.Windows.Forms.ComboBox();
			this.btnBrowseDefaultFolder = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.btnSavePlacement = new System.Windows.Forms.Button();
			this.cmbWindowPlacementNumber = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.nudWindowPlacementHeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudWindowPlacementWidth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudWindowPlacementTop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudWindowPlacementLeft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDownloadNotificationTime)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 17);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(49, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Window:";
			// 
			// lblWindowPlacementLeft
			// 
			this.lblWindowPlacementLeft.AutoSize = true;
			this.lblWindowPlacementLeft.Location = new System.Drawing.Point(5, 96);
			this.lblWindowPlacementLeft.Name = "lblWindowPlacementLeft";
			this.lblWindowPlacementLeft.Size = new System.Drawing.Size(28, 13);
			this.lblWindowPlacementLeft.TabIndex = 10;
			this.lblWindowPlacementLeft.Text = "Left:";
			// 
			// lblWindowPlacementTop
			// 
			this.lblWindowPlacementTop.AutoSize = true;
			this.lblWindowPlacementTop.Location = new System.Drawing.Point(5, 123);
			this.lblWindowPlacementTop.Name = "lblWindowPlacementTop";
			this.lblWindowPlacementTop.Size = new System.Drawing.Size(29, 13);
			this.lblWindowPlacementTop.TabIndex = 14;
			this.lblWindowPlacementTop.Text = "Top:";
			// 
			// lblWindowPlacementWidth
			// 
			this.lblWindowPlacementWidth.AutoSize = true;
			this.lblWindowPlacementWidth.Location = new System.Drawing.Point(164, 96);
			this.lblWindowPlacementWidth.Name = "lblWindowPlacementWidth";
			this.lblWindowPlacementWidth.Size = new System.Drawing.Size(38, 13);
			this.lblWindowPlacementWidth.TabIndex = 12;
			this.lblWindowPlacementWidth.Text = "Width:";
			// 
			// lblWindowPlacementHeight
			// 
			this.lblWindowPlacementHeight.AutoSize = true;
			this.lblWindowPlacementHeight.Location = new System.Drawing.Point(164, 123);
			this.lblWindowPlacementHeight.Name = "lblWindowPlacementHeight";
			this.lblWindowPlacementHeight.Size = new System.Drawing.Size(41, 13);
			this.lblWindowPlacementHeight.TabIndex = 16;
			this.lblWindowPlacementHeight.Text = "Height:";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(3, 38);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(80, 13);
			this.label8.TabIndex = 4;
			this.label8.Text = "Place && Assign:";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(90, 38);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(41, 13);
			this.label9.TabIndex = 5;
			this.label9.Text = "Assign:";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(151, 38);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(58, 13);
			this.label10.TabIndex = 6;
			this.label10.Text = "Switch To:";
			// 
			// checkWindowPlaceAssignAlt
			// 
			this.checkWindowPlaceAssignAlt.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkWindowPlaceAssignAlt.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkWindowPlaceAssignAlt.Location = new System.Drawing.Point(14, 113);
			this.checkWindowPlaceAssignAlt.Name = "checkWindowPlaceAssignAlt";
			this.checkWindowPlaceAssignAlt.Size = new System.Drawing.Size(56, 16);
			this.checkWindowPlaceAssignAlt.TabIndex = 10;
			this.checkWindowPlaceAssignAlt.Text = "+ Alt";
			this.checkWindowPlaceAssignAlt.CheckedChanged += new System.EventHandler(this.WindowPlaceAssign_Changed);
			// 
			// checkWindowPlaceAssignCtrl
			// 
			this.checkWindowPlaceAssignCtrl.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkWindowPlaceAssignCtrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkWindowPlaceAssignCtrl.Location = new System.Drawing.Point(14, 97);
			this.checkWindowPlaceAssignCtrl.Name = "checkWindowPlaceAssignCtrl";
			this.checkWindowPlaceAssignCtrl.Size = new System.Drawing.Size(56, 16);
			this.checkWindowPlaceAssignCtrl.TabIndex = 9;
			this.checkWindowPlaceAssignCtrl.Text = "+ Ctrl";
			this.checkWindowPlaceAssignCtrl.CheckedChanged += new System.EventHandler(this.WindowPlaceAssign_Changed);
			// 
			// checkWindowPlaceAssignShift
			// 
			this.checkWindowPlaceAssignShift.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkWindowPlaceAssignShift.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkWindowPlaceAssignShift.Location = new System.Drawing.Point(14, 81);
			this.checkWindowPlaceAssignShift.Name = "checkWindowPlaceAssignShift";
			this.checkWindowPlaceAssignShift.Size = new System.Drawing.Size(56, 16);
			this.checkWindowPlaceAssignShift.TabIndex = 8;
			this.checkWindowPlaceAssignShift.Text = "+ Shift";
			this.checkWindowPlaceAssignShift.CheckedChanged += new System.EventHandler(this.WindowPlaceAssign_Changed);
			// 
			// cmbWindowPlaceAssign
			// 
			this.cmbWindowPlaceAssign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbWindowPlaceAssign.ItemHeight = 13;
			this.cmbWindowPlaceAssign.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "0",
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z",
            "SPACE",
            "ENTER",
            "~",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12"});
			this.cmbWindowPlaceAssign.Location = new System.Drawing.Point(14, 54);
			this.cmbWindowPlaceAssign.Name = "cmbWindowPlaceAssign";
			this.cmbWindowPlaceAssign.Size = new System.Drawing.Size(56, 21);
			this.cmbWindowPlaceAssign.TabIndex = 7;
			this.cmbWindowPlaceAssign.SelectedIndexChanged += new System.EventHandler(this.WindowPlaceAssign_Changed);
			// 
			// checkWindowAssignAlt
			// 
			this.checkWindowAssignAlt.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkWindowAssignAlt.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkWindowAssignAlt.Location = new System.Drawing.Point(83, 113);
			this.checkWindowAssignAlt.Name = "checkWindowAssignAlt";
			this.checkWindowAssignAlt.Size = new System.Drawing.Size(56, 16);
			this.checkWindowAssignAlt.TabIndex = 15;
			this.checkWindowAssignAlt.Text = "+ Alt";
			this.checkWindowAssignAlt.CheckedChanged += new System.EventHandler(this.WindowAssign_Changed);
			// 
			// checkWindowAssignCtrl
			// 
			this.checkWindowAssignCtrl.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkWindowAssignCtrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkWindowAssignCtrl.Location = new System.Drawing.Point(83, 97);
			this.checkWindowAssignCtrl.Name = "checkWindowAssignCtrl";
			this.checkWindowAssignCtrl.Size = new System.Drawing.Size(56, 16);
			this.checkWindowAssignCtrl.TabIndex = 14;
			this.checkWindowAssignCtrl.Text = "+ Ctrl";
			this.checkWindowAssignCtrl.CheckedChanged += new System.EventHandler(this.WindowAssign_Changed);
			// 
			// checkWindowAssignShift
			// 
			this.checkWindowAssignShift.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkWindowAssignShift.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkWindowAssignShift.Location = new System.Drawing.Point(83, 81);
			this.checkWindowAssignShift.Name = "checkWindowAssignShift";
			this.checkWindowAssignShift.Size = new System.Drawing.Size(56, 16);
			this.checkWindowAssignShift.TabIndex = 13;
			this.checkWindowAssignShift.Text = "+ Shift";
			this.checkWindowAssignShift.CheckedChanged += new System.EventHandler(this.WindowAssign_Changed);
			// 
			// cmbWindowAssign
			// 
			this.cmbWindowAssign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbWindowAssign.ItemHeight = 13;
			this.cmbWindowAssign.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "0",
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z",
            "SPACE",
            "ENTER",
            "~",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12"});
			this.cmbWindowAssign.Location = new System.Drawing.Point(83, 54);
			this.cmbWindowAssign.Name = "cmbWindowAssign";
			this.cmbWindowAssign.Size = new System.Drawing.Size(56, 21);
			this.cmbWindowAssign.TabIndex = 12;
			this.cmbWindowAssign.SelectedIndexChanged += new System.EventHandler(this.WindowAssign_Changed);
			// 
			// checkWindowSwitchToAlt
			// 
			this.checkWindowSwitchToAlt.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkWindowSwitchToAlt.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkWindowSwitchToAlt.Location = new System.Drawing.Point(151, 113);
			this.checkWindowSwitchToAlt.Name = "checkWindowSwitchToAlt";
			this.checkWindowSwitchToAlt.Size = new System.Drawing.Size(56, 16);
			this.checkWindowSwitchToAlt.TabIndex = 20;
			this.checkWindowSwitchToAlt.Text = "+ Alt";
			this.checkWindowSwitchToAlt.CheckedChanged += new System.EventHandler(this.WindowSwitchTo_Changed);
			// 
			// checkWindowSwitchToCtrl
			// 
			this.checkWindowSwitchToCtrl.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkWindowSwitchToCtrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkWindowSwitchToCtrl.Location = new System.Drawing.Point(151, 97);
			this.checkWindowSwitchToCtrl.Name = "checkWindowSwitchToCtrl";
			this.checkWindowSwitchToCtrl.Size = new System.Drawing.Size(56, 16);
			this.checkWindowSwitchToCtrl.TabIndex = 19;
			this.checkWindowSwitchToCtrl.Text = "+ Ctrl";
			this.checkWindowSwitchToCtrl.CheckedChanged += new System.EventHandler(this.WindowSwitchTo_Changed);
			// 
			// checkWindowSwitchToShift
			// 
			this.checkWindowSwitchToShift.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkWindowSwitchToShift.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkWindowSwitchToShift.Location = new System.Drawing.Point(151, 81);
			this.checkWindowSwitchToShift.Name = "checkWindowSwitchToShift";
			this.checkWindowSwitchToShift.Size = new System.Drawing.Size(56, 16);
			this.checkWindowSwitchToShift.TabIndex = 18;
			this.checkWindowSwitchToShift.Text = "+ Shift";
			this.checkWindowSwitchToShift.CheckedChanged += new System.EventHandler(this.WindowSwitchTo_Changed);
			// 
			// cmbWindowSwitchTo
			// 
			this.cmbWindowSwitchTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbWindowSwitchTo.ItemHeight = 13;
			this.cmbWindowSwitchTo.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "0",
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z",
            "SPACE",
            "ENTER",
            "~",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12"});
			this.cmbWindowSwitchTo.Location = new System.Drawing.Point(151, 54);
			this.cmbWindowSwitchTo.Name = "cmbWindowSwitchTo";
			this.cmbWindowSwitchTo.Size = new System.Drawing.Size(56, 21);
			this.cmbWindowSwitchTo.TabIndex = 17;
			this.cmbWindowSwitchTo.SelectedIndexChanged += new System.EventHandler(this.WindowSwitchTo_Changed);
			// 
			// nudWindowPlacementHeight
			// 
			this.nudWindowPlacementHeight.Location = new System.Drawing.Point(230, 119);
			this.nudWindowPlacementHeight.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.nudWindowPlacementHeight.Name = "nudWindowPlacementHeight";
			this.nudWindowPlacementHeight.Size = new System.Drawing.Size(64, 20);
			this.nudWindowPlacementHeight.TabIndex = 17;
			// 
			// nudWindowPlacementWidth
			// 
			this.nudWindowPlacementWidth.Location = new System.Drawing.Point(230, 92);
			this.nudWindowPlacementWidth.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.nudWindowPlacementWidth.Name = "nudWindowPlacementWidth";
			this.nudWindowPlacementWidth.Size = new System.Drawing.Size(64, 20);
			this.nudWindowPlacementWidth.TabIndex = 13;
			// 
			// nudWindowPlacementTop
			// 
			this.nudWindowPlacementTop.Location = new System.Drawing.Point(75, 119);
			this.nudWindowPlacementTop.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.nudWindowPlacementTop.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
			this.nudWindowPlacementTop.Name = "nudWindowPlacementTop";
			this.nudWindowPlacementTop.Size = new System.Drawing.Size(64, 20);
			this.nudWindowPlacementTop.TabIndex = 15;
			// 
			// nudWindowPlacementLeft
			// 
			this.nudWindowPlacementLeft.Location = new System.Drawing.Point(75, 92);
			this.nudWindowPlacementLeft.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.nudWindowPlacementLeft.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
			this.nudWindowPlacementLeft.Name = "nudWindowPlacementLeft";
			this.nudWindowPlacementLeft.Size = new System.Drawing.Size(64, 20);
			this.nudWindowPlacementLeft.TabIndex = 11;
			// 
			// checkWindowSwitchToWin
			// 
			this.checkWindowSwitchToWin.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkWindowSwitchToWin.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkWindowSwitchToWin.Location = new System.Drawing.Point(151, 129);
			this.checkWindowSwitchToWin.Name = "checkWindowSwitchToWin";
			this.checkWindowSwitchToWin.Size = new System.Drawing.Size(56, 16);
			this.checkWindowSwitchToWin.TabIndex = 21;
			this.checkWindowSwitchToWin.Text = "+ Win";
			this.checkWindowSwitchToWin.CheckedChanged += new System.EventHandler(this.WindowSwitchTo_Changed);
			// 
			// checkWindowAssignWin
			// 
			this.checkWindowAssignWin.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkWindowAssignWin.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkWindowAssignWin.Location = new System.Drawing.Point(83, 129);
			this.checkWindowAssignWin.Name = "checkWindowAssignWin";
			this.checkWindowAssignWin.Size = new System.Drawing.Size(56, 16);
			this.checkWindowAssignWin.TabIndex = 16;
			this.checkWindowAssignWin.Text = "+ Win";
			this.checkWindowAssignWin.CheckedChanged += new System.EventHandler(this.WindowAssign_Changed);
			// 
			// checkWindowPlaceAssignWin
			// 
			this.checkWindowPlaceAssignWin.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkWindowPlaceAssignWin.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkWindowPlaceAssignWin.Location = new System.Drawing.Point(14, 129);
			this.checkWindowPlaceAssignWin.Name = "checkWindowPlaceAssignWin";
			this.checkWindowPlaceAssignWin.Size = new System.Drawing.Size(56, 16);
			this.checkWindowPlaceAssignWin.TabIndex = 11;
			this.checkWindowPlaceAssignWin.Text = "+ Win";
			this.checkWindowPlaceAssignWin.CheckedChanged += new System.EventHandler(this.WindowPlaceAssign_Changed);
			// 
			// checkDownloadWin
			// 
			this.checkDownloadWin.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkDownloadWin.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkDownloadWin.Location = new System.Drawing.Point(7, 112);
			this.checkDownloadWin.Name = "checkDownloadWin";
			this.checkDownloadWin.Size = new System.Drawing.Size(56, 16);
			this.checkDownloadWin.TabIndex = 5;
			this.checkDownloadWin.Text = "+ Win";
			this.checkDownloadWin.CheckedChanged += new System.EventHandler(this.Download_Changed);
			// 
			// checkSearchWin
			// 
			this.checkSearchWin.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkSearchWin.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkSearchWin.Location = new System.Drawing.Point(4, 114);
			this.checkSearchWin.Name = "checkSearchWin";
			this.checkSearchWin.Size = new System.Drawing.Size(56, 16);
			this.checkSearchWin.TabIndex = 5;
			this.checkSearchWin.Text = "+ Win";
			this.checkSearchWin.CheckedChanged += new System.EventHandler(this.Search_Changed);
			// 
			// checkGoToURLWin
			// 
			this.checkGoToURLWin.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkGoToURLWin.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkGoToURLWin.Location = new System.Drawing.Point(4, 112);
			this.checkGoToURLWin.Name = "checkGoToURLWin";
			this.checkGoToURLWin.Size = new System.Drawing.Size(56, 16);
			this.checkGoToURLWin.TabIndex = 5;
			this.checkGoToURLWin.Text = "+ Win";
			this.checkGoToURLWin.CheckedChanged += new System.EventHandler(this.GoToURL_Changed);
			// 
			// checkDownloadAlt
			// 
			this.checkDownloadAlt.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkDownloadAlt.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkDownloadAlt.Location = new System.Drawing.Point(7, 96);
			this.checkDownloadAlt.Name = "checkDownloadAlt";
			this.checkDownloadAlt.Size = new System.Drawing.Size(56, 16);
			this.checkDownloadAlt.TabIndex = 4;
			this.checkDownloadAlt.Text = "+ Alt";
			this.checkDownloadAlt.CheckedChanged += new System.EventHandler(this.Download_Changed);
			// 
			// checkDownloadCtrl
			// 
			this.checkDownloadCtrl.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkDownloadCtrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkDownloadCtrl.Location = new System.Drawing.Point(7, 80);
			this.checkDownloadCtrl.Name = "checkDownloadCtrl";
			this.checkDownloadCtrl.Size = new System.Drawing.Size(56, 16);
			this.checkDownloadCtrl.TabIndex = 3;
			this.checkDownloadCtrl.Text = "+ Ctrl";
			this.checkDownloadCtrl.CheckedChanged += new System.EventHandler(this.Download_Changed);
			// 
			// checkDownloadShift
			// 
			this.checkDownloadShift.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkDownloadShift.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkDownloadShift.Location = new System.Drawing.Point(7, 64);
			this.checkDownloadShift.Name = "checkDownloadShift";
			this.checkDownloadShift.Size = new System.Drawing.Size(56, 16);
			this.checkDownloadShift.TabIndex = 2;
			this.checkDownloadShift.Text = "+ Shift";
			this.checkDownloadShift.CheckedChanged += new System.EventHandler(this.Download_Changed);
			// 
			// cmbDownload
			// 
			this.cmbDownload.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDownload.ItemHeight = 13;
			this.cmbDownload.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "0",
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z",
            "SPACE",
            "ENTER",
            "~",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12"});
			this.cmbDownload.Location = new System.Drawing.Point(7, 37);
			this.cmbDownload.Name = "cmbDownload";
			this.cmbDownload.Size = new System.Drawing.Size(56, 21);
			this.cmbDownload.TabIndex = 1;
			this.cmbDownload.SelectedIndexChanged += new System.EventHandler(this.Download_Changed);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(6, 16);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(58, 13);
			this.label12.TabIndex = 0;
			this.label12.Text = "Download:";
			// 
			// checkSearchAlt
			// 
			this.checkSearchAlt.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkSearchAlt.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkSearchAlt.Location = new System.Drawing.Point(4, 98);
			this.checkSearchAlt.Name = "checkSearchAlt";
			this.checkSearchAlt.Size = new System.Drawing.Size(56, 16);
			this.checkSearchAlt.TabIndex = 4;
			this.checkSearchAlt.Text = "+ Alt";
			this.checkSearchAlt.CheckedChanged += new System.EventHandler(this.Search_Changed);
			// 
			// checkSearchCtrl
			// 
			this.checkSearchCtrl.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkSearchCtrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkSearchCtrl.Location = new System.Drawing.Point(4, 82);
			this.checkSearchCtrl.Name = "checkSearchCtrl";
			this.checkSearchCtrl.Size = new System.Drawing.Size(56, 16);
			this.checkSearchCtrl.TabIndex = 3;
			this.checkSearchCtrl.Text = "+ Ctrl";
			this.checkSearchCtrl.CheckedChanged += new System.EventHandler(this.Search_Changed);
			// 
			// checkSearchShift
			// 
			this.checkSearchShift.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkSearchShift.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkSearchShift.Location = new System.Drawing.Point(4, 66);
			this.checkSearchShift.Name = "checkSearchShift";
			this.checkSearchShift.Size = new System.Drawing.Size(56, 16);
			this.checkSearchShift.TabIndex = 2;
			this.checkSearchShift.Text = "+ Shift";
			this.checkSearchShift.CheckedChanged += new System.EventHandler(this.Search_Changed);
			// 
			// cmbSearch
			// 
			this.cmbSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSearch.ItemHeight = 13;
			this.cmbSearch.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "0",
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z",
            "SPACE",
            "ENTER",
            "~",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12"});
			this.cmbSearch.Location = new System.Drawing.Point(4, 39);
			this.cmbSearch.Name = "cmbSearch";
			this.cmbSearch.Size = new System.Drawing.Size(56, 21);
			this.cmbSearch.TabIndex = 1;
			this.cmbSearch.SelectedIndexChanged += new System.EventHandler(this.Search_Changed);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(6, 18);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(44, 13);
			this.label11.TabIndex = 0;
			this.label11.Text = "Search:";
			// 
			// checkGoToURLAlt
			// 
			this.checkGoToURLAlt.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkGoToURLAlt.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkGoToURLAlt.Location = new System.Drawing.Point(4, 96);
			this.checkGoToURLAlt.Name = "checkGoToURLAlt";
			this.checkGoToURLAlt.Size = new System.Drawing.Size(56, 16);
			this.checkGoToURLAlt.TabIndex = 4;
			this.checkGoToURLAlt.Text = "+ Alt";
			this.checkGoToURLAlt.CheckedChanged += new System.EventHandler(this.GoToURL_Changed);
			// 
			// checkGoToURLCtrl
			// 
			this.checkGoToURLCtrl.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkGoToURLCtrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkGoToURLCtrl.Location = new System.Drawing.Point(4, 80);
			this.checkGoToURLCtrl.Name = "checkGoToURLCtrl";
			this.checkGoToURLCtrl.Size = new System.Drawing.Size(56, 16);
			this.checkGoToURLCtrl.TabIndex = 3;
			this.checkGoToURLCtrl.Text = "+ Ctrl";
			this.checkGoToURLCtrl.CheckedChanged += new System.EventHandler(this.GoToURL_Changed);
			// 
			// checkGoToURLShift
			// 
			this.checkGoToURLShift.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkGoToURLShift.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkGoToURLShift.Location = new System.Drawing.Point(4, 64);
			this.checkGoToURLShift.Name = "checkGoToURLShift";
			this.checkGoToURLShift.Size = new System.Drawing.Size(56, 16);
			this.checkGoToURLShift.TabIndex = 2;
			this.checkGoToURLShift.Text = "+ Shift";
			this.checkGoToURLShift.CheckedChanged += new System.EventHandler(this.GoToURL_Changed);
			// 
			// cmbGoToURL
			// 
			this.cmbGoToURL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbGoToURL.ItemHeight = 13;
			this.cmbGoToURL.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "0",
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z",
            "SPACE",
            "ENTER",
            "~",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12"});
			this.cmbGoToURL.Location = new System.Drawing.Point(4, 37);
			this.cmbGoToURL.Name = "cmbGoToURL";
			this.cmbGoToURL.Size = new System.Drawing.Size(56, 21);
			this.cmbGoToURL.TabIndex = 1;
			this.cmbGoToURL.SelectedIndexChanged += new System.EventHandler(this.GoToURL_Changed);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(6, 16);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(45, 13);
			this.label7.TabIndex = 0;
			this.label7.Text = "Browse:";
			// 
			// btnSaveAndExit
			// 
			this.btnSaveAndExit.Location = new System.Drawing.Point(255, 600);
			this.btnSaveAndExit.Name = "btnSaveAndExit";
			this.btnSaveAndExit.Size = new System.Drawing.Size(87, 23);
			this.btnSaveAndExit.TabIndex = 5;
			this.btnSaveAndExit.Text = "Save and Exit";
			this.btnSaveAndExit.UseVisualStyleBackColor = true;
			this.btnSaveAndExit.Click += new System.EventHandler(this.btnSaveAndExit_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(344, 600);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(65, 23);
			this.btnCancel.TabIndex = 0;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// lvInternetShortcuts
			// 
			this.lvInternetShortcuts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnShortcut,
            this.columnShortcutURL});
			this.lvInternetShortcuts.FullRowSelect = true;
			this.lvInternetShortcuts.Location = new System.Drawing.Point(144, 16);
			this.lvInternetShortcuts.Name = "lvInternetShortcuts";
			this.lvInternetShortcuts.Size = new System.Drawing.Size(244, 112);
			this.lvInternetShortcuts.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.lvInternetShortcuts.TabIndex = 12;
			this.lvInternetShortcuts.UseCompatibleStateImageBehavior = false;
			this.lvInternetShortcuts.View = System.Windows.Forms.View.Details;
			this.lvInternetShortcuts.SelectedIndexChanged += new System.EventHandler(this.lvInternetShortcuts_SelectedIndexChanged);
			// 
			// columnShortcut
			// 
			this.columnShortcut.Text = "Shortcut";
			this.columnShortcut.Width = 80;
			// 
			// columnShortcutURL
			// 
			this.columnShortcutURL.Text = "URL";
			this.columnShortcutURL.Width = 140;
			// 
			// btnDeleteShortcut
			// 
			this.btnDeleteShortcut.Location = new System.Drawing.Point(560, 89);
			this.btnDeleteShortcut.Name = "btnDeleteShortcut";
			this.btnDeleteShortcut.Size = new System.Drawing.Size(90, 23);
			this.btnDeleteShortcut.TabIndex = 19;
			this.btnDeleteShortcut.Text = "Delete Shortcut";
			this.btnDeleteShortcut.UseVisualStyleBackColor = true;
			this.btnDeleteShortcut.Click += new System.EventHandler(this.btnDeleteShortcut_Click);
			// 
			// btnSaveShortcut
			// 
			this.btnSaveShortcut.Location = new System.Drawing.Point(478, 89);
			this.btnSaveShortcut.Name = "btnSaveShortcut";
			this.btnSaveShortcut.Size = new System.Drawing.Size(83, 23);
			this.btnSaveShortcut.TabIndex = 18;
			this.btnSaveShortcut.Text = "Save Shortcut";
			this.btnSaveShortcut.UseVisualStyleBackColor = true;
			this.btnSaveShortcut.Click += new System.EventHandler(this.btnSaveShortcut_Click);
			// 
			// btnNewShortcut
			// 
			this.btnNewShortcut.Location = new System.Drawing.Point(399, 89);
			this.btnNewShortcut.Name = "btnNewShortcut";
			this.btnNewShortcut.Size = new System.Drawing.Size(80, 23);
			this.btnNewShortcut.TabIndex = 17;
			this.btnNewShortcut.Text = "New Shortcut";
			this.btnNewShortcut.UseVisualStyleBackColor = true;
			this.btnNewShortcut.Click += new System.EventHandler(this.btnNewShortcut_Click);
			// 
			// txtShortcutURL
			// 
			this.txtShortcutURL.Location = new System.Drawing.Point(458, 61);
			this.txtShortcutURL.Name = "txtShortcutURL";
			this.txtShortcutURL.Size = new System.Drawing.Size(189, 20);
			this.txtShortcutURL.TabIndex = 16;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(400, 64);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(29, 13);
			this.label14.TabIndex = 15;
			this.label14.Text = "URL";
			// 
			// txtShortcut
			// 
			this.txtShortcut.Location = new System.Drawing.Point(458, 38);
			this.txtShortcut.Name = "txtShortcut";
			this.txtShortcut.Size = new System.Drawing.Size(189, 20);
			this.txtShortcut.TabIndex = 14;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(400, 41);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(47, 13);
			this.label13.TabIndex = 13;
			this.label13.Text = "Shortcut";
			// 
			// btnMoveEngineUp
			// 
			this.btnMoveEngineUp.Location = new System.Drawing.Point(437, 106);
			this.btnMoveEngineUp.Name = "btnMoveEngineUp";
			this.btnMoveEngineUp.Size = new System.Drawing.Size(80, 23);
			this.btnMoveEngineUp.TabIndex = 22;
			this.btnMoveEngineUp.Text = "Move Up";
			this.btnMoveEngineUp.UseVisualStyleBackColor = true;
			this.btnMoveEngineUp.Click += new System.EventHandler(this.btnMoveEngineUp_Click);
			// 
			// btnMoveEngineDown
			// 
			this.btnMoveEngineDown.Location = new System.Drawing.Point(517, 106);
			this.btnMoveEngineDown.Name = "btnMoveEngineDown";
			this.btnMoveEngineDown.Size = new System.Drawing.Size(80, 23);
			this.btnMoveEngineDown.TabIndex = 23;
			this.btnMoveEngineDown.Text = "Move Down";
			this.btnMoveEngineDown.UseVisualStyleBackColor = true;
			this.btnMoveEngineDown.Click += new System.EventHandler(this.btnMoveEngineDown_Click);
			// 
			// txtEngineURL
			// 
			this.txtEngineURL.Location = new System.Drawing.Point(439, 56);
			this.txtEngineURL.Name = "txtEngineURL";
			this.txtEngineURL.Size = new System.Drawing.Size(208, 20);
			this.txtEngineURL.TabIndex = 18;
			// 
			// txtEngineName
			// 
			this.txtEngineName.Location = new System.Drawing.Point(439, 33);
			this.txtEngineName.Name = "txtEngineName";
			this.txtEngineName.Size = new System.Drawing.Size(108, 20);
			this.txtEngineName.TabIndex = 14;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(399, 59);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(29, 13);
			this.label15.TabIndex = 17;
			this.label15.Text = "URL";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(399, 36);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(35, 13);
			this.label16.TabIndex = 13;
			this.label16.Text = "Name";
			// 
			// btnDeleteEngine
			// 
			this.btnDeleteEngine.Location = new System.Drawing.Point(557, 82);
			this.btnDeleteEngine.Name = "btnDeleteEngine";
			this.btnDeleteEngine.Size = new System.Drawing.Size(89, 23);
			this.btnDeleteEngine.TabIndex = 21;
			this.btnDeleteEngine.Text = "Delete Engine";
			this.btnDeleteEngine.UseVisualStyleBackColor = true;
			this.btnDeleteEngine.Click += new System.EventHandler(this.btnDeleteEngine_Click);
			// 
			// btnSaveEngine
			// 
			this.btnSaveEngine.Location = new System.Drawing.Point(478, 82);
			this.btnSaveEngine.Name = "btnSaveEngine";
			this.btnSaveEngine.Size = new System.Drawing.Size(80, 23);
			this.btnSaveEngine.TabIndex = 20;
			this.btnSaveEngine.Text = "Save Engine";
			this.btnSaveEngine.UseVisualStyleBackColor = true;
			this.btnSaveEngine.Click += new System.EventHandler(this.btnSaveEngine_Click);
			// 
			// btnNewEngine
			// 
			this.btnNewEngine.Location = new System.Drawing.Point(401, 82);
			this.btnNewEngine.Name = "btnNewEngine";
			this.btnNewEngine.Size = new System.Drawing.Size(78, 23);
			this.btnNewEngine.TabIndex = 19;
			this.btnNewEngine.Text = "New Engine";
			this.btnNewEngine.UseVisualStyleBackColor = true;
			this.btnNewEngine.Click += new System.EventHandler(this.btnNewEngine_Click);
			// 
			// lvSearchEngines
			// 
			this.lvSearchEngines.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnName,
            this.columnURL});
			this.lvSearchEngines.FullRowSelect = true;
			this.lvSearchEngines.HideSelection = false;
			this.lvSearchEngines.Location = new System.Drawing.Point(144, 11);
			this.lvSearchEngines.Name = "lvSearchEngines";
			this.lvSearchEngines.Size = new System.Drawing.Size(251, 119);
			this.lvSearchEngines.TabIndex = 12;
			this.lvSearchEngines.UseCompatibleStateImageBehavior = false;
			this.lvSearchEngines.View = System.Windows.Forms.View.Details;
			this.lvSearchEngines.SelectedIndexChanged += new System.EventHandler(this.lvSearchEngines_SelectedIndexChanged);
			// 
			// columnName
			// 
			this.columnName.Text = "Name";
			this.columnName.Width = 115;
			// 
			// columnURL
			// 
			this.columnURL.Text = "URL";
			this.columnURL.Width = 115;
			// 
			// nudDownloadNotificationTime
			// 
			this.nudDownloadNotificationTime.Location = new System.Drawing.Point(424, 82);
			this.nudDownloadNotificationTime.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.nudDownloadNotificationTime.Name = "nudDownloadNotificationTime";
			this.nudDownloadNotificationTime.Size = new System.Drawing.Size(51, 20);
			this.nudDownloadNotificationTime.TabIndex = 21;
			this.nudDownloadNotificationTime.ValueChanged += new System.EventHandler(this.nudDownloadNotificationTime_ValueChanged);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(259, 84);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(159, 13);
			this.label18.TabIndex = 20;
			this.label18.Text = "Download Notification Time (ms)";
			// 
			// txtDefaultDownloadFolder
			// 
			this.txtDefaultDownloadFolder.Location = new System.Drawing.Point(261, 56);
			this.txtDefaultDownloadFolder.Name = "txtDefaultDownloadFolder";
			this.txtDefaultDownloadFolder.Size = new System.Drawing.Size(336, 20);
			this.txtDefaultDownloadFolder.TabIndex = 18;
			this.txtDefaultDownloadFolder.TextChanged += new System.EventHandler(this.txtDefaultDownloadFolder_TextChanged);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(258, 39);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(127, 13);
			this.label17.TabIndex = 17;
			this.label17.Text = "Default Download Folder:";
			// 
			// btnDeleteWindow
			// 
			this.btnDeleteWindow.Location = new System.Drawing.Point(159, 12);
			this.btnDeleteWindow.Name = "btnDeleteWindow";
			this.btnDeleteWindow.Size = new System.Drawing.Size(48, 23);
			this.btnDeleteWindow.TabIndex = 3;
			this.btnDeleteWindow.Text = "Delete";
			this.btnDeleteWindow.UseVisualStyleBackColor = true;
			this.btnDeleteWindow.Click += new System.EventHandler(this.btnDeleteWindow_Click);
			// 
			// btnAddWindow
			// 
			this.btnAddWindow.Location = new System.Drawing.Point(122, 12);
			this.btnAddWindow.Name = "btnAddWindow";
			this.btnAddWindow.Size = new System.Drawing.Size(36, 23);
			this.btnAddWindow.TabIndex = 2;
			this.btnAddWindow.Text = "Add";
			this.btnAddWindow.UseVisualStyleBackColor = true;
			this.btnAddWindow.Click += new System.EventHandler(this.btnAddWindow_Click);
			// 
			// cmbWindowPlacementPosition
			// 
			this.cmbWindowPlacementPosition.FormattingEnabled = true;
			this.cmbWindowPlacementPosition.Items.AddRange(new object[] {
            "Full",
            "Left",
            "Right",
            "Top",
            "Bottom",
            "Left-Top",
            "Left-Bottom",
            "Right-Top",
            "Right-Bottom"});
			this.cmbWindowPlacementPosition.Location = new System.Drawing.Point(230, 66);
			this.cmbWindowPlacementPosition.MaxDropDownItems = 10;
			this.cmbWindowPlacementPosition.Name = "cmbWindowPlacementPosition";
			this.cmbWindowPlacementPosition.Size = new System.Drawing.Size(91, 21);
			this.cmbWindowPlacementPosition.TabIndex = 9;
			this.cmbWindowPlacementPosition.Text = "Right-Bottom";
			// 
			// lblWindowPlacementPosition
			// 
			this.lblWindowPlacementPosition.AutoSize = true;
			this.lblWindowPlacementPosition.Location = new System.Drawing.Point(164, 70);
			this.lblWindowPlacementPosition.Name = "lblWindowPlacementPosition";
			this.lblWindowPlacementPosition.Size = new System.Drawing.Size(47, 13);
			this.lblWindowPlacementPosition.TabIndex = 8;
			this.lblWindowPlacementPosition.Text = "Position:";
			// 
			// lblWindowPlacementScreen
			// 
			this.lblWindowPlacementScreen.AutoSize = true;
			this.lblWindowPlacementScreen.Location = new System.Drawing.Point(5, 70);
			this.lblWindowPlacementScreen.Name = "lblWindowPlacementScreen";
			this.lblWindowPlacementScreen.Size = new System.Drawing.Size(44, 13);
			this.lblWindowPlacementScreen.TabIndex = 6;
			this.lblWindowPlacementScreen.Text = "Screen:";
			// 
			// cmbWindowPlacementScreen
			// 
			this.cmbWindowPlacementScreen.FormattingEnabled = true;
			this.cmbWindowPlacementScreen.Location = new System.Drawing.Point(75, 66);
			this.cmbWindowPlacementScreen.Name = "cmbWindowPlacementScreen";
			this.cmbWindowPlacementScreen.Size = new System.Drawing.Size(83, 21);
			this.cmbWindowPlacementScreen.TabIndex = 7;
			// 
			// lblWindowPlacementPositionType
			// 
			this.lblWindowPlacementPositionType.AutoSize = true;
			this.lblWindowPlacementPositionType.Location = new System.Drawing.Point(164, 45);
			this.lblWindowPlacementPositionType.Name = "lblWindowPlacementPositionType";
			this.lblWindowPlacementPositionType.Size = new System.Drawing.Size(62, 13);
			this.lblWindowPlacementPositionType.TabIndex = 4;
			this.lblWindowPlacementPositionType.Text = "Position By:";
			// 
			// cmbHotkeyWindow
			// 
			this.cmbHotkeyWindow.FormattingEnabled = true;
			this.cmbHotkeyWindow.Location = new System.Drawing.Point(71, 13);
			this.cmbHotkeyWindow.Name = "cmbHotkeyWindow";
			this.cmbHotkeyWindow.Size = new System.Drawing.Size(49, 21);
			this.cmbHotkeyWindow.TabIndex = 1;
			this.cmbHotkeyWindow.SelectedIndexChanged += new System.EventHandler(this.cmbWindow_SelectedIndexChanged);
			// 
			// cmbWindowPlacementPositionType
			// 
			this.cmbWindowPlacementPositionType.FormattingEnabled = true;
			this.cmbWindowPlacementPositionType.Items.AddRange(new object[] {
            "Absolute, Specific Position",
            "Absolute, Specific Screen",
            "Absolute, Current Screen",
            "Relative, Specific Screen",
            "Relative, Current Screen"});
			this.cmbWindowPlacementPositionType.Location = new System.Drawing.Point(230, 40);
			this.cmbWindowPlacementPositionType.Name = "cmbWindowPlacementPositionType";
			this.cmbWindowPlacementPositionType.Size = new System.Drawing.Size(185, 21);
			this.cmbWindowPlacementPositionType.TabIndex = 5;
			this.cmbWindowPlacementPositionType.Text = "Absolute, Specific Position";
			this.cmbWindowPlacementPositionType.SelectedIndexChanged += new System.EventHandler(this.cmbWindowPlacementPositionType_SelectedIndexChanged);
			// 
			// cmbLayouts
			// 
			this.cmbLayouts.FormattingEnabled = true;
			this.cmbLayouts.Location = new System.Drawing.Point(75, 13);
			this.cmbLayouts.Name = "cmbLayouts";
			this.cmbLayouts.Size = new System.Drawing.Size(340, 21);
			this.cmbLayouts.TabIndex = 1;
			this.cmbLayouts.SelectedIndexChanged += new System.EventHandler(this.cmbLayouts_SelectedIndexChanged);
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(7, 18);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(42, 13);
			this.label24.TabIndex = 0;
			this.label24.Text = "Layout:";
			// 
			// checkInstantDownloadWin
			// 
			this.checkInstantDownloadWin.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkInstantDownloadWin.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkInstantDownloadWin.Location = new System.Drawing.Point(87, 112);
			this.checkInstantDownloadWin.Name = "checkInstantDownloadWin";
			this.checkInstantDownloadWin.Size = new System.Drawing.Size(56, 16);
			this.checkInstantDownloadWin.TabIndex = 11;
			this.checkInstantDownloadWin.Text = "+ Win";
			this.checkInstantDownloadWin.CheckedChanged += new System.EventHandler(this.InstantDownload_Changed);
			// 
			// checkInstantDownloadAlt
			// 
			this.checkInstantDownloadAlt.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkInstantDownloadAlt.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkInstantDownloadAlt.Location = new System.Drawing.Point(87, 96);
			this.checkInstantDownloadAlt.Name = "checkInstantDownloadAlt";
			this.checkInstantDownloadAlt.Size = new System.Drawing.Size(56, 16);
			this.checkInstantDownloadAlt.TabIndex = 10;
			this.checkInstantDownloadAlt.Text = "+ Alt";
			this.checkInstantDownloadAlt.CheckedChanged += new System.EventHandler(this.InstantDownload_Changed);
			// 
			// checkInstantDownloadCtrl
			// 
			this.checkInstantDownloadCtrl.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkInstantDownloadCtrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkInstantDownloadCtrl.Location = new System.Drawing.Point(87, 80);
			this.checkInstantDownloadCtrl.Name = "checkInstantDownloadCtrl";
			this.checkInstantDownloadCtrl.Size = new System.Drawing.Size(56, 16);
			this.checkInstantDownloadCtrl.TabIndex = 9;
			this.checkInstantDownloadCtrl.Text = "+ Ctrl";
			this.checkInstantDownloadCtrl.CheckedChanged += new System.EventHandler(this.InstantDownload_Changed);
			// 
			// checkInstantDownloadShift
			// 
			this.checkInstantDownloadShift.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkInstantDownloadShift.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkInstantDownloadShift.Location = new System.Drawing.Point(87, 64);
			this.checkInstantDownloadShift.Name = "checkInstantDownloadShift";
			this.checkInstantDownloadShift.Size = new System.Drawing.Size(56, 16);
			this.checkInstantDownloadShift.TabIndex = 8;
			this.checkInstantDownloadShift.Text = "+ Shift";
			this.checkInstantDownloadShift.CheckedChanged += new System.EventHandler(this.InstantDownload_Changed);
			// 
			// cmbInstantDownload
			// 
			this.cmbInstantDownload.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbInstantDownload.ItemHeight = 13;
			this.cmbInstantDownload.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "0",
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z",
            "SPACE",
            "ENTER",
            "~",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12"});
			this.cmbInstantDownload.Location = new System.Drawing.Point(87, 37);
			this.cmbInstantDownload.Name = "cmbInstantDownload";
			this.cmbInstantDownload.Size = new System.Drawing.Size(56, 21);
			this.cmbInstantDownload.TabIndex = 7;
			this.cmbInstantDownload.SelectedIndexChanged += new System.EventHandler(this.InstantDownload_Changed);
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(69, 16);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(93, 13);
			this.label22.TabIndex = 6;
			this.label22.Text = "Instant Download:";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(59, 16);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(80, 13);
			this.label21.TabIndex = 6;
			this.label21.Text = "Instant Browse:";
			// 
			// checkInstantGoToURLWin
			// 
			this.checkInstantGoToURLWin.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkInstantGoToURLWin.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkInstantGoToURLWin.Location = new System.Drawing.Point(71, 112);
			this.checkInstantGoToURLWin.Name = "checkInstantGoToURLWin";
			this.checkInstantGoToURLWin.Size = new System.Drawing.Size(56, 16);
			this.checkInstantGoToURLWin.TabIndex = 11;
			this.checkInstantGoToURLWin.Text = "+ Win";
			this.checkInstantGoToURLWin.CheckedChanged += new System.EventHandler(this.InstantGoToURL_Changed);
			// 
			// cmbInstantGoToURL
			// 
			this.cmbInstantGoToURL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbInstantGoToURL.ItemHeight = 13;
			this.cmbInstantGoToURL.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "0",
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z",
            "SPACE",
            "ENTER",
            "~",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12"});
			this.cmbInstantGoToURL.Location = new System.Drawing.Point(71, 37);
			this.cmbInstantGoToURL.Name = "cmbInstantGoToURL";
			this.cmbInstantGoToURL.Size = new System.Drawing.Size(56, 21);
			this.cmbInstantGoToURL.TabIndex = 7;
			this.cmbInstantGoToURL.SelectedIndexChanged += new System.EventHandler(this.InstantGoToURL_Changed);
			// 
			// checkInstantGoToURLShift
			// 
			this.checkInstantGoToURLShift.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkInstantGoToURLShift.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkInstantGoToURLShift.Location = new System.Drawing.Point(71, 64);
			this.checkInstantGoToURLShift.Name = "checkInstantGoToURLShift";
			this.checkInstantGoToURLShift.Size = new System.Drawing.Size(56, 16);
			this.checkInstantGoToURLShift.TabIndex = 8;
			this.checkInstantGoToURLShift.Text = "+ Shift";
			this.checkInstantGoToURLShift.CheckedChanged += new System.EventHandler(this.InstantGoToURL_Changed);
			// 
			// checkInstantGoToURLCtrl
			// 
			this.checkInstantGoToURLCtrl.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkInstantGoToURLCtrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkInstantGoToURLCtrl.Location = new System.Drawing.Point(71, 80);
			this.checkInstantGoToURLCtrl.Name = "checkInstantGoToURLCtrl";
			this.checkInstantGoToURLCtrl.Size = new System.Drawing.Size(56, 16);
			this.checkInstantGoToURLCtrl.TabIndex = 9;
			this.checkInstantGoToURLCtrl.Text = "+ Ctrl";
			this.checkInstantGoToURLCtrl.CheckedChanged += new System.EventHandler(this.InstantGoToURL_Changed);
			// 
			// checkInstantGoToURLAlt
			// 
			this.checkInstantGoToURLAlt.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkInstantGoToURLAlt.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkInstantGoToURLAlt.Location = new System.Drawing.Point(71, 96);
			this.checkInstantGoToURLAlt.Name = "checkInstantGoToURLAlt";
			this.checkInstantGoToURLAlt.Size = new System.Drawing.Size(56, 16);
			this.checkInstantGoToURLAlt.TabIndex = 10;
			this.checkInstantGoToURLAlt.Text = "+ Alt";
			this.checkInstantGoToURLAlt.CheckedChanged += new System.EventHandler(this.InstantGoToURL_Changed);
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(57, 18);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(79, 13);
			this.label20.TabIndex = 6;
			this.label20.Text = "Instant Search:";
			// 
			// checkInstantSearchWin
			// 
			this.checkInstantSearchWin.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkInstantSearchWin.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkInstantSearchWin.Location = new System.Drawing.Point(72, 114);
			this.checkInstantSearchWin.Name = "checkInstantSearchWin";
			this.checkInstantSearchWin.Size = new System.Drawing.Size(56, 16);
			this.checkInstantSearchWin.TabIndex = 11;
			this.checkInstantSearchWin.Text = "+ Win";
			this.checkInstantSearchWin.CheckedChanged += new System.EventHandler(this.InstantSearch_Changed);
			// 
			// cmbInstantSearch
			// 
			this.cmbInstantSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbInstantSearch.ItemHeight = 13;
			this.cmbInstantSearch.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "0",
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z",
            "SPACE",
            "ENTER",
            "~",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12"});
			this.cmbInstantSearch.Location = new System.Drawing.Point(72, 39);
			this.cmbInstantSearch.Name = "cmbInstantSearch";
			this.cmbInstantSearch.Size = new System.Drawing.Size(56, 21);
			this.cmbInstantSearch.TabIndex = 7;
			this.cmbInstantSearch.SelectedIndexChanged += new System.EventHandler(this.InstantSearch_Changed);
			// 
			// checkInstantSearchShift
			// 
			this.checkInstantSearchShift.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkInstantSearchShift.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkInstantSearchShift.Location = new System.Drawing.Point(72, 66);
			this.checkInstantSearchShift.Name = "checkInstantSearchShift";
			this.checkInstantSearchShift.Size = new System.Drawing.Size(56, 16);
			this.checkInstantSearchShift.TabIndex = 8;
			this.checkInstantSearchShift.Text = "+ Shift";
			this.checkInstantSearchShift.CheckedChanged += new System.EventHandler(this.InstantSearch_Changed);
			// 
			// checkInstantSearchAlt
			// 
			this.checkInstantSearchAlt.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkInstantSearchAlt.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkInstantSearchAlt.Location = new System.Drawing.Point(72, 98);
			this.checkInstantSearchAlt.Name = "checkInstantSearchAlt";
			this.checkInstantSearchAlt.Size = new System.Drawing.Size(56, 16);
			this.checkInstantSearchAlt.TabIndex = 10;
			this.checkInstantSearchAlt.Text = "+ Alt";
			this.checkInstantSearchAlt.CheckedChanged += new System.EventHandler(this.InstantSearch_Changed);
			// 
			// checkInstantSearchCtrl
			// 
			this.checkInstantSearchCtrl.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkInstantSearchCtrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkInstantSearchCtrl.Location = new System.Drawing.Point(72, 82);
			this.checkInstantSearchCtrl.Name = "checkInstantSearchCtrl";
			this.checkInstantSearchCtrl.Size = new System.Drawing.Size(56, 16);
			this.checkInstantSearchCtrl.TabIndex = 9;
			this.checkInstantSearchCtrl.Text = "+ Ctrl";
			this.checkInstantSearchCtrl.CheckedChanged += new System.EventHandler(this.InstantSearch_Changed);
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(549, 36);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(41, 13);
			this.label23.TabIndex = 15;
			this.label23.Text = "Hotkey";
			// 
			// cmbEngineHotkey
			// 
			this.cmbEngineHotkey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEngineHotkey.ItemHeight = 13;
			this.cmbEngineHotkey.Items.AddRange(new object[] {
            "",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "0",
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z",
            "SPACE",
            "ENTER",
            "~",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12"});
			this.cmbEngineHotkey.Location = new System.Drawing.Point(591, 32);
			this.cmbEngineHotkey.Name = "cmbEngineHotkey";
			this.cmbEngineHotkey.Size = new System.Drawing.Size(56, 21);
			this.cmbEngineHotkey.TabIndex = 16;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(166, 16);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(82, 13);
			this.label19.TabIndex = 82;
			this.label19.Text = "Show Manager:";
			// 
			// checkDownloadManagerWin
			// 
			this.checkDownloadManagerWin.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkDownloadManagerWin.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkDownloadManagerWin.Location = new System.Drawing.Point(170, 111);
			this.checkDownloadManagerWin.Name = "checkDownloadManagerWin";
			this.checkDownloadManagerWin.Size = new System.Drawing.Size(56, 16);
			this.checkDownloadManagerWin.TabIndex = 16;
			this.checkDownloadManagerWin.Text = "+ Win";
			this.checkDownloadManagerWin.CheckedChanged += new System.EventHandler(this.DownloadManager_Changed);
			// 
			// checkDownloadManagerAlt
			// 
			this.checkDownloadManagerAlt.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkDownloadManagerAlt.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkDownloadManagerAlt.Location = new System.Drawing.Point(170, 95);
			this.checkDownloadManagerAlt.Name = "checkDownloadManagerAlt";
			this.checkDownloadManagerAlt.Size = new System.Drawing.Size(56, 16);
			this.checkDownloadManagerAlt.TabIndex = 15;
			this.checkDownloadManagerAlt.Text = "+ Alt";
			this.checkDownloadManagerAlt.CheckedChanged += new System.EventHandler(this.DownloadManager_Changed);
			// 
			// checkDownloadManagerCtrl
			// 
			this.checkDownloadManagerCtrl.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkDownloadManagerCtrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkDownloadManagerCtrl.Location = new System.Drawing.Point(170, 79);
			this.checkDownloadManagerCtrl.Name = "checkDownloadManagerCtrl";
			this.checkDownloadManagerCtrl.Size = new System.Drawing.Size(56, 16);
			this.checkDownloadManagerCtrl.TabIndex = 14;
			this.checkDownloadManagerCtrl.Text = "+ Ctrl";
			this.checkDownloadManagerCtrl.CheckedChanged += new System.EventHandler(this.DownloadManager_Changed);
			// 
			// checkDownloadManagerShift
			// 
			this.checkDownloadManagerShift.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkDownloadManagerShift.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkDownloadManagerShift.Location = new System.Drawing.Point(170, 63);
			this.checkDownloadManagerShift.Name = "checkDownloadManagerShift";
			this.checkDownloadManagerShift.Size = new System.Drawing.Size(56, 16);
			this.checkDownloadManagerShift.TabIndex = 13;
			this.checkDownloadManagerShift.Text = "+ Shift";
			this.checkDownloadManagerShift.CheckedChanged += new System.EventHandler(this.DownloadManager_Changed);
			// 
			// cmbDownloadManager
			// 
			this.cmbDownloadManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDownloadManager.ItemHeight = 13;
			this.cmbDownloadManager.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "0",
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z",
            "SPACE",
            "ENTER",
            "~",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12"});
			this.cmbDownloadManager.Location = new System.Drawing.Point(169, 37);
			this.cmbDownloadManager.Name = "cmbDownloadManager";
			this.cmbDownloadManager.Size = new System.Drawing.Size(56, 21);
			this.cmbDownloadManager.TabIndex = 12;
			this.cmbDownloadManager.SelectedIndexChanged += new System.EventHandler(this.DownloadManager_Changed);
			// 
			// btnBrowseDefaultFolder
			// 
			this.btnBrowseDefaultFolder.Location = new System.Drawing.Point(599, 54);
			this.btnBrowseDefaultFolder.Name = "btnBrowseDefaultFolder";
			this.btnBrowseDefaultFolder.Size = new System.Drawing.Size(51, 23);
			this.btnBrowseDefaultFolder.TabIndex = 19;
			this.btnBrowseDefaultFolder.Text = "Browse";
			this.btnBrowseDefaultFolder.UseVisualStyleBackColor = true;
			this.btnBrowseDefaultFolder.Click += new System.EventHandler(this.btnBrowseDefaultFolder_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label23);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.cmbEngineHotkey);
			this.groupBox1.Controls.Add(this.checkSearchCtrl);
			this.groupBox1.Controls.Add(this.btnDeleteEngine);
			this.groupBox1.Controls.Add(this.checkSearchAlt);
			this.groupBox1.Controls.Add(this.txtEngineName);
			this.groupBox1.Controls.Add(this.checkSearchShift);
			this.groupBox1.Controls.Add(this.btnSaveEngine);
			this.groupBox1.Controls.Add(this.cmbSearch);
			this.groupBox1.Controls.Add(this.txtEngineURL);
			this.groupBox1.Controls.Add(this.label20);
			this.groupBox1.Controls.Add(this.btnNewEngine);
			this.groupBox1.Controls.Add(this.checkInstantSearchWin);
			this.groupBox1.Controls.Add(this.btnMoveEngineUp);
			this.groupBox1.Controls.Add(this.cmbInstantSearch);
			this.groupBox1.Controls.Add(this.lvSearchEngines);
			this.groupBox1.Controls.Add(this.btnMoveEngineDown);
			this.groupBox1.Controls.Add(this.checkInstantSearchCtrl);
			this.groupBox1.Controls.Add(this.label16);
			this.groupBox1.Controls.Add(this.checkInstantSearchShift);
			this.groupBox1.Controls.Add(this.label15);
			this.groupBox1.Controls.Add(this.checkInstantSearchAlt);
			this.groupBox1.Controls.Add(this.checkSearchWin);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(3, 322);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(655, 134);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Search";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.btnDeleteShortcut);
			this.groupBox2.Controls.Add(this.label21);
			this.groupBox2.Controls.Add(this.btnSaveShortcut);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Controls.Add(this.lvInternetShortcuts);
			this.groupBox2.Controls.Add(this.btnNewShortcut);
			this.groupBox2.Controls.Add(this.checkGoToURLWin);
			this.groupBox2.Controls.Add(this.label14);
			this.groupBox2.Controls.Add(this.cmbGoToURL);
			this.groupBox2.Controls.Add(this.label13);
			this.groupBox2.Controls.Add(this.checkGoToURLShift);
			this.groupBox2.Controls.Add(this.txtShortcutURL);
			this.groupBox2.Controls.Add(this.checkInstantGoToURLAlt);
			this.groupBox2.Controls.Add(this.txtShortcut);
			this.groupBox2.Controls.Add(this.checkInstantGoToURLCtrl);
			this.groupBox2.Controls.Add(this.checkGoToURLCtrl);
			this.groupBox2.Controls.Add(this.checkInstantGoToURLShift);
			this.groupBox2.Controls.Add(this.cmbInstantGoToURL);
			this.groupBox2.Controls.Add(this.checkGoToURLAlt);
			this.groupBox2.Controls.Add(this.checkInstantGoToURLWin);
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(3, 182);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(655, 135);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Browse";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.checkInstantDownloadWin);
			this.groupBox3.Controls.Add(this.label19);
			this.groupBox3.Controls.Add(this.checkDownloadManagerWin);
			this.groupBox3.Controls.Add(this.checkInstantDownloadAlt);
			this.groupBox3.Controls.Add(this.nudDownloadNotificationTime);
			this.groupBox3.Controls.Add(this.checkDownloadManagerAlt);
			this.groupBox3.Controls.Add(this.checkInstantDownloadCtrl);
			this.groupBox3.Controls.Add(this.label18);
			this.groupBox3.Controls.Add(this.checkDownloadManagerCtrl);
			this.groupBox3.Controls.Add(this.checkInstantDownloadShift);
			this.groupBox3.Controls.Add(this.txtDefaultDownloadFolder);
			this.groupBox3.Controls.Add(this.checkDownloadManagerShift);
			this.groupBox3.Controls.Add(this.cmbInstantDownload);
			this.groupBox3.Controls.Add(this.label17);
			this.groupBox3.Controls.Add(this.label12);
			this.groupBox3.Controls.Add(this.label22);
			this.groupBox3.Controls.Add(this.cmbDownloadManager);
			this.groupBox3.Controls.Add(this.btnBrowseDefaultFolder);
			this.groupBox3.Controls.Add(this.cmbDownload);
			this.groupBox3.Controls.Add(this.checkDownloadWin);
			this.groupBox3.Controls.Add(this.checkDownloadShift);
			this.groupBox3.Controls.Add(this.checkDownloadAlt);
			this.groupBox3.Controls.Add(this.checkDownloadCtrl);
			this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox3.Location = new System.Drawing.Point(3, 461);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(655, 133);
			this.groupBox3.TabIndex = 4;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Download";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.groupBox6);
			this.groupBox4.Controls.Add(this.groupBox5);
			this.groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox4.Location = new System.Drawing.Point(3, 3);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(655, 177);
			this.groupBox4.TabIndex = 0;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Window Placement";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.btnSavePlacement);
			this.groupBox6.Controls.Add(this.cmbWindowPlacementNumber);
			this.groupBox6.Controls.Add(this.cmbWindowPlacementPositionType);
			this.groupBox6.Controls.Add(this.label24);
			this.groupBox6.Controls.Add(this.lblWindowPlacementHeight);
			this.groupBox6.Controls.Add(this.label2);
			this.groupBox6.Controls.Add(this.lblWindowPlacementPositionType);
			this.groupBox6.Controls.Add(this.lblWindowPlacementTop);
			this.groupBox6.Controls.Add(this.nudWindowPlacementHeight);
			this.groupBox6.Controls.Add(this.cmbWindowPlacementScreen);
			this.groupBox6.Controls.Add(this.nudWindowPlacementWidth);
			this.groupBox6.Controls.Add(this.lblWindowPlacementWidth);
			this.groupBox6.Controls.Add(this.nudWindowPlacementTop);
			this.groupBox6.Controls.Add(this.cmbWindowPlacementPosition);
			this.groupBox6.Controls.Add(this.lblWindowPlacementScreen);
			this.groupBox6.Controls.Add(this.nudWindowPlacementLeft);
			this.groupBox6.Controls.Add(this.lblWindowPlacementLeft);
			this.groupBox6.Controls.Add(this.lblWindowPlacementPosition);
			this.groupBox6.Controls.Add(this.cmbLayouts);
			this.groupBox6.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox6.Location = new System.Drawing.Point(228, 13);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(421, 153);
			this.groupBox6.TabIndex = 1;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Layouts";
			// 
			// btnSavePlacement
			// 
			this.btnSavePlacement.Location = new System.Drawing.Point(314, 116);
			this.btnSavePlacement.Name = "btnSavePlacement";
			this.btnSavePlacement.Size = new System.Drawing.Size(101, 23);
			this.btnSavePlacement.TabIndex = 18;
			this.btnSavePlacement.Text = "Save Placement";
			this.btnSavePlacement.UseVisualStyleBackColor = true;
			this.btnSavePlacement.Click += new System.EventHandler(this.btnSavePlacement_Click);
			// 
			// cmbWindowPlacementNumber
			// 
			this.cmbWindowPlacementNumber.FormattingEnabled = true;
			this.cmbWindowPlacementNumber.Location = new System.Drawing.Point(75, 40);
			this.cmbWindowPlacementNumber.Name = "cmbWindowPlacementNumber";
			this.cmbWindowPlacementNumber.Size = new System.Drawing.Size(82, 21);
			this.cmbWindowPlacementNumber.TabIndex = 3;
			this.cmbWindowPlacementNumber.SelectedIndexChanged += new System.EventHandler(this.cmbLayoutWindow_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(5, 44);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(69, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Window No.:";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label1);
			this.groupBox5.Controls.Add(this.checkWindowSwitchToWin);
			this.groupBox5.Controls.Add(this.btnDeleteWindow);
			this.groupBox5.Controls.Add(this.cmbWindowPlaceAssign);
			this.groupBox5.Controls.Add(this.btnAddWindow);
			this.groupBox5.Controls.Add(this.label8);
			this.groupBox5.Controls.Add(this.cmbWindowSwitchTo);
			this.groupBox5.Controls.Add(this.checkWindowAssignWin);
			this.groupBox5.Controls.Add(this.checkWindowAssignAlt);
			this.groupBox5.Controls.Add(this.label9);
			this.groupBox5.Controls.Add(this.checkWindowSwitchToShift);
			this.groupBox5.Controls.Add(this.checkWindowPlaceAssignShift);
			this.groupBox5.Controls.Add(this.checkWindowAssignCtrl);
			this.groupBox5.Controls.Add(this.checkWindowPlaceAssignWin);
			this.groupBox5.Controls.Add(this.cmbHotkeyWindow);
			this.groupBox5.Controls.Add(this.label10);
			this.groupBox5.Controls.Add(this.checkWindowSwitchToCtrl);
			this.groupBox5.Controls.Add(this.checkWindowPlaceAssignCtrl);
			this.groupBox5.Controls.Add(this.checkWindowAssignShift);
			this.groupBox5.Controls.Add(this.checkWindowPlaceAssignAlt);
			this.groupBox5.Controls.Add(this.cmbWindowAssign);
			this.groupBox5.Controls.Add(this.checkWindowSwitchToAlt);
			this.groupBox5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox5.Location = new System.Drawing.Point(6, 14);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(216, 152);
			this.groupBox5.TabIndex = 0;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Hotkeys";
			// 
			// QuixosOptions
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(664, 629);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSaveAndExit);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(680, 665);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(680, 665);
			this.Name = "QuixosOptions";
			this.ShowInTaskbar = false;
			this.Text = "Quixos Options";
			this.Load += new System.EventHandler(this.QuixosOptions_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.QuixosOptions_FormClosed);
			((System.ComponentModel.ISupportInitialize)(this.nudWindowPlacementHeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudWindowPlacementWidth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudWindowPlacementTop)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudWindowPlacementLeft)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDownloadNotificationTime)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
