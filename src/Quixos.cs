/*
 * Runs a tray application. The form appears briefly as a splash showing the version, then hides
 * and stays alive behind a tray icon and its context menu. On load it reads the shared properties,
 * registers global hotkeys from them and picks a screen layout keyed by the monitors' working
 * areas. WndProc turns each hotkey id into an action: remember the foreground window in a slot,
 * move it to a rectangle computed from the layout, bring a remembered window back, or open the
 * URL, search or download windows. A 250 ms timer animates the tray icon while any download worker
 * runs. Properties must be loaded before hotkeys are registered or the layout is chosen, and
 * SetOptions unregisters every id before registering the new set.
 */
using System;
using System.IO;
using System.Drawing;
using System.Threading;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace QuixosNS
{
	/// <summary>
	/// Class providing an application icon in the system tray
	/// with a context-sensitive menu and responsive event handling.
	/// </summary>
	public class Quixos : System.Windows.Forms.Form
	{
		/// <summary>
		/// Notify icon displayed in the system tray
		/// </summary>
		public NotifyIcon appIcon;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.Label label2;
		private System.ComponentModel.IContainer components;
		private ContextMenu iconContextMenu;
		private MenuItem menuOptions;
		private MenuItem menuExitQuixos;
		private MenuItem menuAbout;
		/// <summary>
		/// Static and shared by every instance. It is null until Quixos_Load runs and is replaced
		/// wholesale by SetOptions. SelectDisplaySettings, ComputeWindowCoordinates and
		/// PerformInstantSearch read it.
		/// </summary>
		internal static QuixosProperties properties;
		/// <summary>
		/// Indexed by window slot, which is the hotkey id modulo 100. Each entry holds a window
		/// handle stored as int. WndProc pads the list with zeros up to the slot it needs.
		/// </summary>
		internal List<int> lstWindowHandles = new List<int>();
		/// <summary>
		/// Stays null until Quixos_Load, so the timer, which starts ticking at construction, checks
		/// it before reading the workers.
		/// </summary>
		internal DownloadDaemon daemon;
		/// <summary>
		/// These four fields hold at most one live window of each kind. The Perform and Show
		/// methods reuse a window while its bAlive is true and create a new one otherwise.
		/// </summary>
		private Search search = null;
		private VisitURL visitURL = null;
		private DownloadURL downloadURL = null;
		private QuixosOptions optionsWindow = null;
		private DownloadManager downloadManager = null;
		private MenuItem menuDownloadManager;
		private MenuItem menuItem4;
		private MenuItem menuVisitURL;
		private MenuItem menuSearchViaEngine;
		private MenuItem menuDownloadFile;
		private MenuItem menuItem5;
		private MenuItem menuHelp;
		private System.Windows.Forms.Timer timerNotificationIcon;
		private MenuItem menuItem6;
		/// <summary>
		/// Set to -1 while the plain icon is shown. During downloads it alternates between 0 and 1
		/// to pick the animation frame.
		/// </summary>
		private int iAppIcon = -1;

		/// <summary>
		/// Quixos constructor
		/// </summary>
		public Quixos()
		{
			// Creates the tray icon with Visible set to true, so the icon exists as soon as the
			// form is constructed, before Load or Shown.
			this.InitializeComponent()
			;
		}

		/// <summary>
		/// Clean up any resources being used
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The tray icon and the timer were created inside components, so disposing the
			// container removes both.
			if (disposing && (components != null))
			{
				components.Dispose()
				;
			}
			base.Dispose(disposing)
			;
		}

		/// <summary>
		/// The menu Index values run from 0 to 10, with "-" separators at 1, 6 and 9. The timer is
		/// enabled here, so ticks can arrive before Load has created the daemon.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container()
			;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof(Quixos) )
			;
			this.appIcon = new System.Windows.Forms.NotifyIcon( this.components )
			;
			this.iconContextMenu = new System.Windows.Forms.ContextMenu()
			;
			this.menuOptions = new System.Windows.Forms.MenuItem()
			;
			this.menuExitQuixos = new System.Windows.Forms.MenuItem()
			;
			this.lblVersion = new System.Windows.Forms.Label()
			;
			this.label2 = new System.Windows.Forms.Label()
			;
			this.menuItem4 = new System.Windows.Forms.MenuItem()
			;
			this.menuVisitURL = new System.Windows.Forms.MenuItem()
			;
			this.menuSearchViaEngine = new System.Windows.Forms.MenuItem()
			;
			this.menuDownloadFile = new System.Windows.Forms.MenuItem()
			;
			this.menuDownloadManager = new System.Windows.Forms.MenuItem()
			;
			this.menuItem5 = new System.Windows.Forms.MenuItem()
			;
			this.menuHelp = new System.Windows.Forms.MenuItem()
			;
			this.menuAbout = new System.Windows.Forms.MenuItem()
			;
			this.timerNotificationIcon = new System.Windows.Forms.Timer( this.components )
			;
			this.menuItem6 = new System.Windows.Forms.MenuItem()
			;
			this.SuspendLayout()
			;
			this.appIcon.ContextMenu = this.iconContextMenu
			;
			this.appIcon.Icon = ((System.Drawing.Icon)( resources.GetObject( "appIcon.Icon" ) ) )
			;
			this.appIcon.Text = "Quixos"
			;
			this.appIcon.Visible = true
			;
			this.appIcon.DoubleClick += new System.EventHandler( this.appIcon_DoubleClick )
			;
			this.iconContextMenu.MenuItems.AddRange( new System.Windows.Forms.MenuItem[] {
																							   this.menuOptions,
																							   this.menuItem4,
																							   this.menuVisitURL,
																							   this.menuSearchViaEngine,
																							   this.menuDownloadFile,
																							   this.menuDownloadManager,
																							   this.menuItem5,
																							   this.menuHelp,
																							   this.menuAbout,
																							   this.menuItem6,
																							   this.menuExitQuixos} )
			;
			this.menuOptions.Index = 0
			;
			this.menuOptions.Text = "Options"
			;
			this.menuOptions.Click += new System.EventHandler( this.menuOptions_Click )
			;
			this.menuItem4.Index = 1
			;
			this.menuItem4.Text = "-"
			;
			this.menuVisitURL.Index = 2
			;
			this.menuVisitURL.Text = "Visit URL"
			;
			this.menuVisitURL.Click += new System.EventHandler( this.menuVisitURL_Click )
			;
			this.menuSearchViaEngine.Index = 3
			;
			this.menuSearchViaEngine.Text = "Search Via Engine"
			;
			this.menuSearchViaEngine.Click += new System.EventHandler( this.menuSearchViaEngine_Click )
			;
			this.menuDownloadFile.Index = 4
			;
			this.menuDownloadFile.Text = "Download File At URL"
			;
			this.menuDownloadFile.Click += new System.EventHandler( this.menuDownloadFile_Click )
			;
			this.menuDownloadManager.Index = 5
			;
			this.menuDownloadManager.Text = "Download Manager"
			;
			this.menuDownloadManager.Click += new System.EventHandler( this.menuDownloadManager_Click )
			;
			this.menuItem5.Index = 6
			;
			this.menuItem5.Text = "-"
			;
			this.menuHelp.Index = 7
			;
			this.menuHelp.Text = "Help"
			;
			this.menuHelp.Click += new System.EventHandler( this.menuHelp_Click )
			;
			this.menuAbout.Index = 8
			;
			this.menuAbout.Text = "About"
			;
			this.menuAbout.Click += new System.EventHandler( this.menuAbout_Click )
			;
			this.menuExitQuixos.Index = 10
			;
			this.menuExitQuixos.Text = "Exit Quixos"
			;
			this.menuExitQuixos.Click += new System.EventHandler( this.menuExitQuixos_Click )
			;
			this.lblVersion.Font = new System.Drawing.Font( "MS Reference Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)( 0 ) ) )
			;
			this.lblVersion.ForeColor = System.Drawing.SystemColors.Control
			;
			this.lblVersion.Location = new System.Drawing.Point( -4, 9 )
			;
			this.lblVersion.Name = "lblVersion"
			;
			this.lblVersion.Size = new System.Drawing.Size( 200, 24 )
			;
			this.lblVersion.TabIndex = 0
			;
			this.lblVersion.Text = "Quixos [version]"
			;
			this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter
			;
			this.label2.Font = new System.Drawing.Font( "MS Reference Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)( 0 ) ) )
			;
			this.label2.ForeColor = System.Drawing.SystemColors.Control
			;
			this.label2.Location = new System.Drawing.Point( -4, 30 )
			;
			this.label2.Name = "label2"
			;
			this.label2.Size = new System.Drawing.Size( 200, 29 )
			;
			this.label2.TabIndex = 1
			;
			this.label2.Text = "Alex Q. Sample"
			;
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter
			;
			this.timerNotificationIcon.Enabled = true
			;
			this.timerNotificationIcon.Interval = 250
			;
			this.timerNotificationIcon.Tick += new System.EventHandler( this.timerNotificationIcon_Tick )
			;
			this.menuItem6.Index = 9
			;
			this.menuItem6.Text = "-"
			;
			this.AutoScaleBaseSize = new System.Drawing.Size( 5, 13 )
			;
			this.BackColor = System.Drawing.Color.DarkGreen
			;
			this.ClientSize = new System.Drawing.Size( 193, 65 )
			;
			this.ControlBox = false
			;
			this.Controls.Add( this.label2 )
			;
			this.Controls.Add( this.lblVersion )
			;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle
			;
			this.Icon = ((System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) )
			;
			this.MaximizeBox = false
			;
			this.MaximumSize = new System.Drawing.Size( 199, 71 )
			;
			this.MinimizeBox = false
			;
			this.MinimumSize = new System.Drawing.Size( 199, 71 )
			;
			this.Name = "Quixos"
			;
			this.ShowIcon = false
			;
			this.ShowInTaskbar = false
			;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen
			;
			this.TopMost = true
			;
			this.Load += new System.EventHandler( this.Quixos_Load )
			;
			this.Shown += new System.EventHandler( this.Quixos_Shown )
			;
			this.Closing += new System.ComponentModel.CancelEventHandler( this.FormQuixos_Closing )
			;
			this.ResumeLayout( false )
			;

		}

		/// <summary>
		/// The main entry point for quixos.
		/// </summary>
		[STAThread]
		static void Main()
		{
			// Application.Run keeps the message loop running after Quixos_Shown hides the form.
			// That loop is what delivers WM_HOTKEY to WndProc.
			Application.Run( new Quixos() )
			;
		}

		private void menuVisitURL_Click(object sender, System.EventArgs e)
		{
			PerformVisitURL()
			;
		}

		private void menuDownloadFile_Click(object sender, System.EventArgs e)
		{
			PerformDownload()
			;
		}

		private void menuSearchViaEngine_Click(object sender, System.EventArgs e)
		{
			PerformSearch()
			;
		}

		private void menuDownloadManager_Click(object sender, System.EventArgs e)
		{
			ShowDownloadManager()
			;
		}

		private void menuOptions_Click(object sender, System.EventArgs e)
		{
			ShowOptions()
			;
		}

		private void menuHelp_Click(object sender, System.EventArgs e)
		{
			// The help file is looked up next to the executing assembly. If it is absent, the
			// click does nothing.
			string strHelpPath = Path.GetDirectoryName( System.Reflection.Assembly.GetExecutingAssembly().Location ) + Path.DirectorySeparatorChar + "Quixos Help.chm"
			;
			if (File.Exists( strHelpPath ))
			{
				Help.ShowHelp( this, strHelpPath )
				;
			}
		}

		private void menuAbout_Click(object sender, System.EventArgs e)
		{
			// ShowDialog is modal, so tray menu actions wait until the About box closes.
			FormQuixosAbout about = new FormQuixosAbout()
			;
			about.ShowDialog()
			;
		}

		private void menuExitQuixos_Click(object sender, System.EventArgs e)
		{
			// Close raises the Closing handler, which unregisters the hotkeys before the form goes
			// away.
			Close()
			;
		}

		private void Quixos_Load(object sender, System.EventArgs e)
		{
			daemon = new DownloadDaemon()
			;
			Version version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version
			;
			lblVersion.Text = "Quixos v" + version.Major + "." + version.Minor
			;
			// Must come before RegisterWindowKeys and SelectDisplaySettings, because both read
			// properties.
			properties = QuixosProperties.Load()
			;
			lstWindowHandles.Clear()
			;
			RegisterWindowKeys( properties )
			;
			// Layouts are chosen again whenever monitors or resolution change, so window positions
			// follow the current set of screens.
			SystemEvents.DisplaySettingsChanged += new EventHandler( SelectDisplaySettingsHandler )
			;
			SelectDisplaySettings()
			;
		}

		private void SelectDisplaySettingsHandler(object sender, EventArgs e)
		{
			SelectDisplaySettings()
			;
		}

		private void Quixos_Shown(object sender, EventArgs e)
		{
			// Refresh and DoEvents paint the splash first. The Sleep then blocks the UI thread for
			// 800 ms, and the form hides afterwards.
			Refresh()
			;
			Application.DoEvents()
			;
			System.Threading.Thread.Sleep( 800 )
			;
			Hide()
			;
		}

		private void appIcon_DoubleClick(object sender, System.EventArgs e)
		{
			ShowOptions()
			;
		}
		
		private void FormQuixos_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			UnregisterWindowKeys()
			;
			// The tray icon is taken away before the exit; under Mono a tray icon still shown
			// at shutdown stops the process from ending.
			appIcon.Visible = false
			;
		}

		private void timerNotificationIcon_Tick(object sender, System.EventArgs e)
		{
			if (daemon != null)
			{
				bool bRunning = false
				;
				// ORs the bRunning flag of every worker, so a single active worker is enough to
				// animate the icon.
				foreach (DownloadWorker dw in daemon.arrayWorkers)
				{
					bRunning |= dw.bRunning
					;
				}
				if (!bRunning)
				{
					// The check for iAppIcon >= 0 restores App.ico once when downloads stop,
					// instead of reloading the file on every tick.
					if (iAppIcon >= 0)
					{
						iAppIcon = -1
						;
						SetIcon( Path.GetDirectoryName( System.Reflection.Assembly.GetExecutingAssembly().Location ) + Path.DirectorySeparatorChar + "App.ico" )
						;
					}
				}
				else
				{
					// The frame cycles -1 to 0 to 1 to 0, which shows App1.ico, then App2.ico,
					// then App1.ico, and so on, changing every 250 ms.
					iAppIcon = ( iAppIcon + 1 ) % 2
					;
					this.SetIcon( Path.GetDirectoryName( System.Reflection.Assembly.GetExecutingAssembly().Location ) + Path.DirectorySeparatorChar + "App" + ( iAppIcon == 0 ? "1" : "2" ) + ".ico" );
				}
			}
		}

		//---------------------------
		// Quixos Application Methods
		//---------------------------

		private void SelectDisplaySettings()
		{
			// The layout key is built from the current working areas. An existing layout with the
			// same key is selected by index.
			System.Drawing.Rectangle[] aWorkingAreaRects = GetLayoutScreenRects()
			;
			string strScreenLayout = ComputeLayoutString( aWorkingAreaRects )
			;
			for (int i = 0; i < Quixos.properties.lstScreenLayouts.Count; i++)
			{
				ScreenLayout ssl = Quixos.properties.lstScreenLayouts[i]
				;
				if (ssl.strScreenLayout == strScreenLayout)
				{
					Quixos.properties.iCurrentScreenLayout = i
					;
					return
					;
				}
			}
			// No stored layout matched, so a new layout is appended with default positions for up
			// to seven window slots.
			ScreenLayout sslNew = new ScreenLayout()
			;
			sslNew.strScreenLayout = strScreenLayout
			;
			sslNew.aWorkingAreaRects = aWorkingAreaRects
			;
			Quixos.properties.lstScreenLayouts.Add( sslNew )
			;
			for (int i = 0; i < Math.Min( 7, Quixos.properties.iWindows ); i++)
			{
				List<int> lstParameters = new List<int>()
				;
				lstParameters.Add( 0 )
				;
				// Slot i gets screen 0 and position value i+1, with 2 added when i > 2. This gives
				// 1, 2, 3, 6, 7, 8, 9 for slots 0 to 6, and the value is cast to
				// QualitativePositionEnum later.
				lstParameters.Add( i + 1 + ( i > 2 ? 2 : 0 ) )
				;
				sslNew.lstWindowPositions.Add( new WindowPosition( WindowPositionTypeEnum.QualitativeSpecificScreen, lstParameters ) )
				;
			}
			// The layout appended just above is always the last one, so it becomes the current
			// layout.
			Quixos.properties.iCurrentScreenLayout = Quixos.properties.lstScreenLayouts.Count - 1
			;
		}
		
		private void RegisterWindowKeys(QuixosProperties properties)
		{
			foreach (HotKey hotKey in properties.hashHotkeyToWindowAction.Keys)
			{
				WindowAction wa = properties.hashHotkeyToWindowAction[ hotKey ]
				;
				// The id is the window slot plus an offset: PlaceAndAssign adds 200, SwitchTo adds
				// 300, and Assign adds 100. WndProc relies on these ranges, so an iWindow of
				// 100 or more would land in the wrong range.
				int iWindowHotkey = wa.iWindow + ( wa.windowAction == WindowActionEnum.PlaceAndAssign ? 200 : ( wa.windowAction == WindowActionEnum.SwitchTo ? 300 : 100 ) )
				;
				RegisterHotKey( hotKey, iWindowHotkey )
				;
			}
			// Ids 400 to 406 belong to the non-window commands. WndProc dispatches each of them by
			// exact value.
			RegisterHotKey( properties.hotKeyVisitURL, 400 )
			;
			RegisterHotKey( properties.hotKeyInstantVisitURL, 401 )
			;
			RegisterHotKey( properties.hotKeySearch, 402 )
			;
			RegisterHotKey( properties.hotKeyInstantSearch, 403 )
			;
			RegisterHotKey( properties.hotKeyDownload, 404 )
			;
			RegisterHotKey( properties.hotKeyInstantDownload, 405 )
			;
			RegisterHotKey( properties.hotKeyDownloadManager, 406 )
			;
		}

		/// <summary>
		/// Converts the stored HotKey into Win32 modifier flags and a Keys value. For example,
		/// Ctrl+Shift with key "5" gives modifiers 6 and Keys.D5.
		/// </summary>
		private void RegisterHotKey(HotKey hotKey, int iMessageNumber)
		{
			KeysConverter converter = new KeysConverter()
			;
			string strKey = hotKey.strKey
			;
			NativeWIN32.KeyModifiers modifiers = ( hotKey.bShift ? NativeWIN32.KeyModifiers.Shift : NativeWIN32.KeyModifiers.None ) | ( hotKey.bCtrl ? NativeWIN32.KeyModifiers.Control : NativeWIN32.KeyModifiers.None ) | ( hotKey.bAlt ? NativeWIN32.KeyModifiers.Alt : NativeWIN32.KeyModifiers.None ) | ( hotKey.bWin ? NativeWIN32.KeyModifiers.Windows : NativeWIN32.KeyModifiers.None )
			;
			// KeysConverter names the top-row digits D0 to D9, so "5" must become "D5". The tilde
			// key is spelled Oemtilde. Every other string goes to the converter unchanged.
			if (strKey == "1" || strKey == "2" || strKey == "3" || strKey == "4" || strKey == "5" || strKey == "6" || strKey == "7" || strKey == "8" || strKey == "9" || strKey == "0")
			{
				strKey = "D" + strKey
				;
			}
			else if (strKey == "~")
			{
				strKey = "Oemtilde"
				;
			}
			Keys key = (Keys)converter.ConvertFromString( strKey )
			;
			NativeWIN32.RegisterHotKey( this.Handle, iMessageNumber, modifiers, key )
			;
		}
		
		/// <summary>
		/// Clears every id from 100 to 406 rather than tracking which ones were registered. This
		/// covers all ids RegisterWindowKeys can produce while window slots stay below 100.
		/// </summary>
		private void UnregisterWindowKeys()
		{
			for (int i = 100; i <= 406; i++)
			{
				NativeWIN32.UnregisterHotKey( this.Handle, i )
				;
			}
		}

		/// <summary>
		/// Returns an all-zero rectangle when the current layout, the slot, the parameter count or
		/// the position value does not match. WndProc treats that result as a request not to move
		/// the window.
		/// </summary>
		private System.Drawing.Rectangle ComputeWindowCoordinates(int iWindow)
		{
			System.Drawing.Rectangle rectWindow = new System.Drawing.Rectangle( 0, 0, 0, 0 )
			;
			if (properties.lstScreenLayouts.Count > properties.iCurrentScreenLayout)
			{
				ScreenLayout ssl = properties.lstScreenLayouts[ properties.iCurrentScreenLayout ]
				;
				if (ssl.lstWindowPositions.Count > iWindow)
				{
					WindowPosition wp = ssl.lstWindowPositions[ iWindow ]
					;
					switch (wp.enumWindowPositionType)
					{
						// The four parameters are absolute x, y, width and height in desktop
						// coordinates.
						case WindowPositionTypeEnum.AbsoluteAll:
						{
							if (wp.lstParameters.Count == 4)
							{
								rectWindow = new System.Drawing.Rectangle( wp.lstParameters[0], wp.lstParameters[1], wp.lstParameters[2], wp.lstParameters[3] )
								;
							}
							break
							;
						}
						// The four parameters are an x, y offset plus width and height, taken
						// relative to the working area of the screen under the mouse cursor.
						case WindowPositionTypeEnum.AbsoluteCurrentScreen:
						{
							if (wp.lstParameters.Count == 4)
							{
								Screen sAbsoluteCurrent = Screen.FromPoint( Cursor.Position )
								;
								if (sAbsoluteCurrent != null)
								{
									rectWindow = new System.Drawing.Rectangle( wp.lstParameters[0] + sAbsoluteCurrent.WorkingArea.Left, wp.lstParameters[1] + sAbsoluteCurrent.WorkingArea.Top, wp.lstParameters[2], wp.lstParameters[3] )
									;
								}
							}
							break
							;
						}
						case WindowPositionTypeEnum.AbsoluteSpecificScreen:
						{
							// The first parameter is an index into Screen.AllScreens, and the
							// remaining four are the offset and size within that screen's working
							// area.
							if (wp.lstParameters.Count == 5)
							{
								Screen sAbsoluteSpecific = Screen.AllScreens[ wp.lstParameters[0] ]
								;
								if (sAbsoluteSpecific != null)
								{
									rectWindow = new System.Drawing.Rectangle( wp.lstParameters[1] + sAbsoluteSpecific.WorkingArea.Left, wp.lstParameters[2] + sAbsoluteSpecific.WorkingArea.Top, wp.lstParameters[3], wp.lstParameters[4] )
									;
								}
							}
							break
							;
						}
						case WindowPositionTypeEnum.QualitativeCurrentScreen:
						{
							// The single parameter is the position value, applied to the working
							// area of the screen under the cursor.
							if (wp.lstParameters.Count == 1)
							{
								Screen s = Screen.FromPoint( Cursor.Position )
								;
								if (s != null)
								{
									switch ((QualitativePositionEnum)wp.lstParameters[0])	// Command
									{
										case QualitativePositionEnum.Full:	// Full Screen
										{
											rectWindow = new System.Drawing.Rectangle( s.WorkingArea.Left, s.WorkingArea.Top, s.WorkingArea.Width, s.WorkingArea.Height )
											;
											break
											;
										}
										case QualitativePositionEnum.Left:	// Left Half
										{
											rectWindow = new System.Drawing.Rectangle( s.WorkingArea.Left, s.WorkingArea.Top, s.WorkingArea.Width / 2, s.WorkingArea.Height )
											;
											break
											;
										}
										case QualitativePositionEnum.Right:	// Right Half
										{
											// Halves use integer division. For example, a working
											// area with Left 0 and Width 1921 gives a right half
											// at x 960 with width 960.
											rectWindow = new System.Drawing.Rectangle( s.WorkingArea.Left + s.WorkingArea.Width / 2, s.WorkingArea.Top, s.WorkingArea.Width / 2, s.WorkingArea.Height )
											;
											break
											;
										}
										case QualitativePositionEnum.Top:	// Top Half
										{
											rectWindow = new System.Drawing.Rectangle( s.WorkingArea.Left, s.WorkingArea.Top, s.WorkingArea.Width, s.WorkingArea.Height / 2 )
											;
											break
											;
										}
										case QualitativePositionEnum.Bottom:	// Bottom Half
										{
											rectWindow = new System.Drawing.Rectangle( s.WorkingArea.Left, s.WorkingArea.Top + s.WorkingArea.Height / 2, s.WorkingArea.Width, s.WorkingArea.Height / 2 )
											;
											break
											;
										}
										case QualitativePositionEnum.LeftTop:	// Upper Left Quadrant
										{
											rectWindow = new System.Drawing.Rectangle( s.WorkingArea.Left, s.WorkingArea.Top, s.WorkingArea.Width / 2, s.WorkingArea.Height / 2 )
											;
											break
											;
										}
										case QualitativePositionEnum.LeftBottom:	// Lower Left Quadrant
										{
											rectWindow = new System.Drawing.Rectangle( s.WorkingArea.Left, s.WorkingArea.Top + s.WorkingArea.Height / 2, s.WorkingArea.Width / 2, s.WorkingArea.Height / 2 )
											;
											break
											;
										}
										case QualitativePositionEnum.RightTop:	// Upper Right Quadrant
										{
											rectWindow = new System.Drawing.Rectangle( s.WorkingArea.Left + s.WorkingArea.Width / 2, s.WorkingArea.Top, s.WorkingArea.Width / 2, s.WorkingArea.Height / 2 )
											;
											break
											;
										}
										case QualitativePositionEnum.RightBottom:	// Lower Right Quadrant
										{
											rectWindow = new System.Drawing.Rectangle( s.WorkingArea.Left + s.WorkingArea.Width / 2, s.WorkingArea.Top + s.WorkingArea.Height / 2, s.WorkingArea.Width / 2, s.WorkingArea.Height / 2 )
											;
											break
											;
										}
									}
								}
							}
							break
							;
						}
						case WindowPositionTypeEnum.QualitativeSpecificScreen:
						{
							// The parameters are a Screen.AllScreens index followed by the
							// position value. The index must be within the current screen count.
							if (wp.lstParameters.Count == 2)
							{
								Screen s = Screen.AllScreens[ wp.lstParameters[0] ]
								;
								switch ((QualitativePositionEnum)wp.lstParameters[1])	// Command
								{
									case QualitativePositionEnum.Full:	// Full Screen
									{
										rectWindow = new System.Drawing.Rectangle( s.WorkingArea.Left, s.WorkingArea.Top, s.WorkingArea.Width, s.WorkingArea.Height )
										;
										break
										;
									}
									case QualitativePositionEnum.Left:	// Left Half
									{
										rectWindow = new System.Drawing.Rectangle( s.WorkingArea.Left, s.WorkingArea.Top, s.WorkingArea.Width / 2, s.WorkingArea.Height )
										;
										break
										;
									}
									case QualitativePositionEnum.Right:	// Right Half
									{
										rectWindow = new System.Drawing.Rectangle( s.WorkingArea.Left + s.WorkingArea.Width / 2, s.WorkingArea.Top, s.WorkingArea.Width / 2, s.WorkingArea.Height )
										;
										break
										;
									}
									case QualitativePositionEnum.Top:	// Top Half
									{
										rectWindow = new System.Drawing.Rectangle( s.WorkingArea.Left, s.WorkingArea.Top, s.WorkingArea.Width, s.WorkingArea.Height / 2 )
										;
										break
										;
									}
									case QualitativePositionEnum.Bottom:	// Bottom Half
									{
										rectWindow = new System.Drawing.Rectangle( s.WorkingArea.Left, s.WorkingArea.Top + s.WorkingArea.Height / 2, s.WorkingArea.Width, s.WorkingArea.Height / 2 )
										;
										break
										;
									}
									case QualitativePositionEnum.LeftTop:	// Upper Left Quadrant
									{
										rectWindow = new System.Drawing.Rectangle( s.WorkingArea.Left, s.WorkingArea.Top, s.WorkingArea.Width / 2, s.WorkingArea.Height / 2 )
										;
										break
										;
									}
									case QualitativePositionEnum.LeftBottom:	// Lower Left Quadrant
									{
										rectWindow = new System.Drawing.Rectangle( s.WorkingArea.Left, s.WorkingArea.Top + s.WorkingArea.Height / 2, s.WorkingArea.Width / 2, s.WorkingArea.Height / 2 )
										;
										break
										;
									}
									case QualitativePositionEnum.RightTop:	// Upper Right Quadrant
									{
										rectWindow = new System.Drawing.Rectangle( s.WorkingArea.Left + s.WorkingArea.Width / 2, s.WorkingArea.Top, s.WorkingArea.Width / 2, s.WorkingArea.Height / 2 )
										;
										break
										;
									}
									case QualitativePositionEnum.RightBottom:	// Lower Right Quadrant
									{
										rectWindow = new System.Drawing.Rectangle( s.WorkingArea.Left + s.WorkingArea.Width / 2, s.WorkingArea.Top + s.WorkingArea.Height / 2, s.WorkingArea.Width / 2, s.WorkingArea.Height / 2 )
										;
										break
										;
									}
								}
							}
							break
							;
						}
					}
				}
			}
			return rectWindow
			;
		}
		
		/// <summary>
		/// Closes any open download or search window and carries its typed text into the new Visit
		/// URL window. If both are open, the search text wins because it is read last.
		/// </summary>
		private void PerformVisitURL()
		{
			string strInitialText = ""
			;
			if (downloadURL != null && downloadURL.bAlive)
			{
				strInitialText = downloadURL.strDownloadURLText
				;
				downloadURL.Close()
				;
				downloadURL = null
				;
			}
			if (search != null && search.bAlive)
			{
				strInitialText = search.strSearchText
				;
				search.Close()
				;
				search = null
				;
			}
			if (visitURL != null && visitURL.bAlive)
			{
				visitURL.Activate()
				;
			}
			else
			{
				visitURL = new VisitURL( this, Clipboard.ContainsText() ? Clipboard.GetText() : "", strInitialText )
				;
				visitURL.Show()
				;
			}
		}
		
		private void PerformInstantVisitURL()
		{
			// SendWait sends Ctrl+C to the foreground application to copy its selection. If
			// nothing is copied, the clipboard keeps its earlier text and that text is visited.
			SendKeys.SendWait( "^(c)" )
			;
			if (Clipboard.ContainsText())
			{
				VisitURL.Go( Clipboard.GetText() )
				;
			}
		}
		
		/// <summary>
		/// If both other windows are open, the Visit URL text wins over the download text because
		/// it is read last.
		/// </summary>
		private void PerformSearch()
		{
			string strInitialText = ""
			;
			if (downloadURL != null && downloadURL.bAlive)
			{
				strInitialText = downloadURL.strDownloadURLText
				;
				downloadURL.Close()
				;
				downloadURL = null
				;
			}
			if (visitURL != null && visitURL.bAlive)
			{
				strInitialText = visitURL.strVisitURLText
				;
				visitURL.Close()
				;
				visitURL = null
				;
			}
			if (search != null && search.bAlive)
			{
				search.Activate()
				;
			}
			else
			{
				search = new Search( Clipboard.ContainsText() ? Clipboard.GetText() : "", strInitialText )
				;
				search.Show()
				;
			}
		}
		
		private void PerformInstantSearch()
		{
			SendKeys.SendWait( "^(c)" )
			;
			// Searches with the first entry of the first configured engine, and does nothing when
			// no engines are configured.
			if (Clipboard.ContainsText() && properties.lstQuixosSearchEngines.Count > 0)
			{
				Search.Go( Clipboard.GetText(), properties.lstQuixosSearchEngines[ 0 ][ 0 ] )
				;
			}
		}

		/// <summary>
		/// If both other windows are open, the search text wins because it is read last.
		/// </summary>
		private void PerformDownload()
		{
			string strInitialText = ""
			;
			if (visitURL != null && visitURL.bAlive)
			{
				strInitialText = visitURL.strVisitURLText
				;
				visitURL.Close()
				;
				visitURL = null
				;
			}
			if (search != null && search.bAlive)
			{
				strInitialText = search.strSearchText
				;
				search.Close()
				;
				search = null
				;
			}
			if (downloadURL != null && downloadURL.bAlive)
			{
				downloadURL.Activate()
				;
			}
			else
			{
				downloadURL = new DownloadURL( this, Clipboard.ContainsText() ? Clipboard.GetText() : "", strInitialText )
				;
				downloadURL.Show()
				;
			}
		}
		
		private void PerformInstantDownload()
		{
			SendKeys.SendWait( "^(c)" )
			;
			if (Clipboard.ContainsText())
			{
				// Like the other instant commands, this copies the selection first and then passes
				// the clipboard text straight to DownloadURL.Go, without opening a window.
				DownloadURL.Go( this, Clipboard.GetText(), "", "" )
				;
			}
		}
		
		private void ShowDownloadManager()
		{
			if (downloadManager != null && downloadManager.bAlive)
			{
				downloadManager.Activate()
				;
			}
			else
			{
				downloadManager = new DownloadManager( this )
				;
				downloadManager.Show()
				;
			}
		}
		
		private void ShowOptions()
		{
			if (optionsWindow != null && optionsWindow.bAlive)
			{
				optionsWindow.Activate()
				;
			}
			else
			{
				optionsWindow = new QuixosOptions( this )
				;
				optionsWindow.Show()
				;
			}
		}

		internal void ShowOptions(int iTab)
		{
			if (optionsWindow != null && optionsWindow.bAlive)
			{
				optionsWindow.Activate()
				;
			}
			else
			{
				optionsWindow = new QuixosOptions( this )
				;
				optionsWindow.Show()
				;
			}
		}

		/// <summary>
		/// Unregisters all ids 100 to 406 first, so hotkeys that were removed from the new
		/// properties stop firing. The new set is then registered under the same id scheme.
		/// </summary>
		internal
		void SetOptions(QuixosProperties properties)
		{
			UnregisterWindowKeys()
			;
			Quixos.properties = properties
			;
			RegisterWindowKeys( Quixos.properties )
			;
		}

		internal
		void SetIcon(string strIcon)
		{
			// The new icon is assigned before the old one is disposed, so the tray never refers to
			// a disposed icon.
			System.Drawing.Icon iconOld = appIcon.Icon
			;
			appIcon.Icon = new System.Drawing.Icon( strIcon )
			;
			iconOld.Dispose()
			;
		}

		/// <summary>
		/// Returns one working-area rectangle per screen, in Screen.AllScreens order. A working
		/// area excludes taskbars and docked bars.
		/// </summary>
		public static System.Drawing.Rectangle[] GetLayoutScreenRects()
		{
			System.Drawing.Rectangle[] aWorkingAreaRects = new System.Drawing.Rectangle[ Screen.AllScreens.Length ]
			;
			for(int i = 0; i < Screen.AllScreens.Length; i++)
			{
				aWorkingAreaRects[ i ] = Screen.AllScreens[ i ].WorkingArea;
			}
			return aWorkingAreaRects
			;
		}

		/// <summary>
		/// Two screens give a key like "2 Screens: 0, 0, 1920, 1040; 1920, 0, 1280, 984". Any
		/// change in screen order, resolution or taskbar size produces a different key.
		/// </summary>
		public static string ComputeLayoutString(System.Drawing.Rectangle[] aWorkingAreaRects)
		{
			string strScreenLayout = ""
			;
			foreach (System.Drawing.Rectangle rect in aWorkingAreaRects)
			{
				strScreenLayout = strScreenLayout + ( strScreenLayout.Length > 0 ? "; " : "" ) + rect.Left + ", " + rect.Top + ", " + rect.Width + ", " + rect.Height
				;
			}
			strScreenLayout = aWorkingAreaRects.Length + " Screen" + ( aWorkingAreaRects.Length > 1 ? "s" : "" ) + ": " + strScreenLayout
			;
			return strScreenLayout
			;
		}


		protected override void WndProc(ref Message m)
		{
			switch (m.Msg)
			{
				case NativeWIN32.WM_HOTKEY:
				{
					// The slot is the hotkey id modulo 100. For example, id 205 means
					// place-and-assign for slot 5, and id 305 means switch to slot 5.
					int iWindow = ((int)m.WParam) % 100;
					// Ids 100 to 299 record the current foreground window in the slot. Ids 200 to
					// 299 also position that window.
					if (((int)m.WParam) >= 100 && ((int)m.WParam) < 300)
					{
						IntPtr currentWindow = NativeWIN32.GetForegroundWindow();
						if (!currentWindow.Equals(IntPtr.Zero))
						{
							// The list is padded with zeros so the slot index is valid before it
							// is written.
							while (lstWindowHandles.Count <= iWindow)
							{
								lstWindowHandles.Add( 0 )
								;
							}
							lstWindowHandles[ iWindow ] = (int)currentWindow
							;
							if (((int)m.WParam) >= 200)
							{
								// Show command 1 restores a minimized or maximized window to its
								// normal state, so MoveWindow applies to a normal-state window.
								NativeWIN32.ShowWindow((uint)(int)currentWindow, 1)
								;
								System.Drawing.Rectangle rectWindow = ComputeWindowCoordinates( iWindow )
								;
								// The rectangle is applied only when Left + Top + Right + Bottom
								// is positive. The all-zero result from ComputeWindowCoordinates
								// sums to 0 and leaves the window where it is.
								if (rectWindow.Left + rectWindow.Top + rectWindow.Right + rectWindow.Bottom > 0)
								{
									NativeWIN32.MoveWindow( (int)currentWindow, rectWindow.Left, rectWindow.Top, rectWindow.Width, rectWindow.Height, true )
									;
								}
							}
						}
					}
					else if (((int)m.WParam) >= 300 && ((int)m.WParam) < 400)
					{
						// A slot beyond the end of the list does nothing. A zero entry left by
						// padding is still passed to the Win32 calls.
						if (lstWindowHandles.Count > iWindow)
						{
							NativeWIN32.SetForegroundWindow( lstWindowHandles[ iWindow ] )
							;
							NativeWIN32.ShowWindow((uint)lstWindowHandles[ iWindow ], 1)
							;
							NativeWIN32.SetFocus( lstWindowHandles[ iWindow ] )
							;
						}
					}
					else if (((int)m.WParam) == 400)
					{
						PerformVisitURL()
						;
					}
					else if (((int)m.WParam) == 401)
					{
						PerformInstantVisitURL()
						;
					}
					else if (((int)m.WParam) == 402)
					{
						PerformSearch()
						;
					}
					else if (((int)m.WParam) == 403)
					{
						PerformInstantSearch()
						;
					}
					else if (((int)m.WParam) == 404)
					{
						PerformDownload()
						;
					}
					else if (((int)m.WParam) == 405)
					{
						PerformInstantDownload()
						;
					}
					else if (((int)m.WParam) == 406)
					{
						ShowDownloadManager()
						;
					}
					break
					;
				}
			}
			// Every message, hotkeys included, still reaches the base form's handling.
			base.WndProc(ref m)
			;
		}
	}

	//---------------------
	// WIN32 PInvoke Calls
	//---------------------

	public class NativeWIN32
	{
		/// <summary>
		/// The WM_HOTKEY message that RegisterHotKey posts to this form's window.
		/// </summary>
		public const int WM_HOTKEY = 0x0312
		;
		
		[DllImport( "user32.dll", CharSet = CharSet.Auto )]
		public static extern IntPtr GetForegroundWindow()
		;
		
		[DllImport( "user32.dll" )]
		public static extern uint ShowWindow(uint hwnd, int showCommand)
		;

		[DllImport( "user32.dll" )]
		public static extern bool MoveWindow(int hWnd, int X, int Y, int nWidth, int nHeight, bool bRepaint)
		;

		[DllImport( "user32.dll" )]
		public static extern bool SetFocus(int hWnd)
		;

		[DllImport("User32.dll")]
		public static extern int SetForegroundWindow(int hWnd)
		;

		/// <summary>
		/// Each registration makes Windows post WM_HOTKEY to this window, with the id in wParam.
		/// WndProc reads that id back.
		/// </summary>
		[DllImport( "user32.dll", SetLastError = true )]
		public static extern bool RegisterHotKey(System.IntPtr hWnd, int id, KeyModifiers fsModifiers, Keys vk)
		;

		[DllImport("user32.dll", SetLastError=true)]
		public static extern bool UnregisterHotKey(IntPtr hWnd, int id)
		;

		/// <summary>
		/// These values are the Win32 MOD_ flags and are combined with OR. For example, Ctrl+Alt is
		/// 3 and Shift+Win is 12.
		/// </summary>
		[Flags]
		public
		enum KeyModifiers
		{
			None		= 0,
			Alt			= 0x00000001,
			Control		= 0x00000002,
			Shift		= 0x00000004,
			Windows		= 0x00000008
		}
	}
}
