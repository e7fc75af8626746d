/*
 * Holds the program's settings: a map from hotkeys to window actions, seven named hotkeys, screen
 * layouts with a position for each window, short names for URLs to visit, search engine templates,
 * a default folder and a notification time. Load builds a fresh object and fills it with
 * SetDefaultValues. If Quixos.cfg exists next to the executing assembly, Load then replaces that
 * object with the one a DataContractSerializer reads from the file. Save writes the current object
 * to the same path with the same serializer. The smaller classes and enums below are the field
 * holders and kinds inside that saved object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Drawing;
using System.Runtime.Serialization;

namespace QuixosNS
{
    [Serializable]
    public class QuixosProperties 
    {
        /// <summary>
        /// HotKey has no Equals or GetHashCode of its own, so this dictionary compares keys by
        /// reference. Adding two HotKeys with equal contents never throws, and a lookup only finds
        /// the very instance that was added.
        /// </summary>
        public Dictionary<HotKey, WindowAction> hashHotkeyToWindowAction = new Dictionary<HotKey, WindowAction>();
        public HotKey hotKeyVisitURL;
        public HotKey hotKeyInstantVisitURL;
        public HotKey hotKeySearch;
        public HotKey hotKeyInstantSearch;
        public HotKey hotKeyDownload;
        public HotKey hotKeyInstantDownload;
        public HotKey hotKeyDownloadManager;
        public List<ScreenLayout> lstScreenLayouts = new List<ScreenLayout>();
        public Dictionary<String, String> hashQuixosVisitURLs = new Dictionary<String, String>();
        public List<String[]> lstQuixosSearchEngines = new List<String[]>();
        public String strDefaultFolder;
        public int iDownloadCompleteNotificationTime;
        public int iCurrentScreenLayout;
        public int iWindows;
        
        public void SetDefaultValues()
        {
            // Set out default screen layout and window positioning scheme.
            this.iCurrentScreenLayout = 0;
            // Clearing first means that calling this again leaves a single default layout. The
            // hotkey map further down is not cleared, so each extra call adds another 21 entries
            // to it.
            this.lstScreenLayouts.Clear();
            ScreenLayout sl = new ScreenLayout();
            sl.aWorkingAreaRects = Quixos.GetLayoutScreenRects();
            sl.strScreenLayout = Quixos.ComputeLayoutString(sl.aWorkingAreaRects);
            // The layout is added to the list before the loop fills in its window positions. The
            // list holds a reference to sl, so those positions still show up in the stored layout.
            this.lstScreenLayouts.Add(sl);

            this.iWindows = 7;
            for (int i = 0; i < this.iWindows; i++)
            {
                List<int> lstParams = new List<int>();
                lstParams.Add(0);
                // The second parameter skips 4 and 5 once i passes 2. Windows 0 through 6
                // therefore get 1, 2, 3, 6, 7, 8 and 9, which are Full, Left, Right and the four
                // corners of QualitativePositionEnum.
                lstParams.Add(i + 1 + ((i > 2) ? 2 : 0));
                sl.lstWindowPositions.Add(new WindowPosition(WindowPositionTypeEnum.QualitativeSpecificScreen, lstParams));
                // Window 0 uses the "~" key and windows 1 to 6 use their digit. Shift+Win places
                // and assigns, Alt+Win (next line) assigns, and Ctrl+Win (the line after)
                // switches. Each window gets three map entries.
                this.hashHotkeyToWindowAction.Add(new HotKey(i == 0 ? "~" : ("" + i), true, false, false, true), new WindowAction(i, WindowActionEnum.PlaceAndAssign));
                this.hashHotkeyToWindowAction.Add(new HotKey(i == 0 ? "~" : ("" + i), false, false, true, true), new WindowAction(i, WindowActionEnum.Assign));
                this.hashHotkeyToWindowAction.Add(new HotKey(i == 0 ? "~" : ("" + i), false, true, false, true), new WindowAction(i, WindowActionEnum.SwitchTo));
            }

            // Set our default hotkeys.
            this.hotKeyVisitURL =			new HotKey("F2", false, false, false, true);
            this.hotKeyInstantVisitURL =	new HotKey("F2", true, false, false, true);
            this.hotKeySearch =				new HotKey("F3", false, false, false, true);
            this.hotKeyInstantSearch =		new HotKey("F3", true, false, false, true);
            this.hotKeyDownload =			new HotKey("F4", false, false, false, true);
            this.hotKeyInstantDownload =	new HotKey("F4", true, false, false, true);
            this.hotKeyDownloadManager =	new HotKey("F4", false, true, false, true);
            
            // Set the rest of our default values.
            this.strDefaultFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            this.iDownloadCompleteNotificationTime = 5000;
            this.lstQuixosSearchEngines.Clear();
            // Each entry holds a display name, a URL with the SEARCHTEXT placeholder and a short
            // code string, which is empty for Google Images.
            this.lstQuixosSearchEngines.Add(new String[] { "Google", "http://www.google.com/search?q=SEARCHTEXT", "G" });
            this.lstQuixosSearchEngines.Add(new String[] { "Froogle", "http://froogle.google.com/froogle?q=SEARCHTEXT&btnG=Search+Froogle", "F" });
            this.lstQuixosSearchEngines.Add(new String[] { "Google Images", "http://images.google.com/images?q=SEARCHTEXT&hl=en&btnG=Search+Images", "" });
            this.lstQuixosSearchEngines.Add(new String[] { "Google Maps", "http://maps.google.com/maps?f=q&hl=en&q=SEARCHTEXT&sll=37.0625,-95.677068&sspn=26.091128,58.447266&ie=UTF8&z=5&om=1", "M" });
            this.lstQuixosSearchEngines.Add(new String[] { "Wikipedia", "http://en.wikipedia.org/wiki/Special:Search?search=SEARCHTEXT&go=Go", "W" });
            this.lstQuixosSearchEngines.Add(new String[] { "Dictionary", "http://dictionary.reference.com/browse/SEARCHTEXT", "D" });
            this.lstQuixosSearchEngines.Add(new String[] { "Thesaurus", "http://thesaurus.reference.com/browse/SEARCHTEXT", "T" });
            this.lstQuixosSearchEngines.Add(new String[] { "eBay", "http://search.ebay.com/search/search.dll?cgiurl=http%3A%2F%2Fcgi.ebay.com%2Fws%2F&fkr=1&from=R8&satitle=SEARCHTEXT&category0=", "E" });
            this.lstQuixosSearchEngines.Add(new String[] { "IMDb", "http://www.imdb.com/find?s=all&q=SEARCHTEXT", "I" });
            this.lstQuixosSearchEngines.Add(new String[] { "Amazon", "http://www.amazon.com/s/ref=nb_ss_gw?url=search-alias%3Daps&field-keywords=SEARCHTEXT&x=0&y=0", "A" });
            this.lstQuixosSearchEngines.Add(new String[] { "YouTube", "http://www.youtube.com/results?search_query=SEARCHTEXT&search_type=&aq=f", "Y" });
            this.hashQuixosVisitURLs.Clear();
            // Dictionary.Add throws on a duplicate key, so these keys must stay distinct; the
            // Clear above keeps repeat calls from throwing.
            this.hashQuixosVisitURLs.Add("/.", "http://slashdot.org");
            this.hashQuixosVisitURLs.Add("bb", "http://www.boingboing.net");
            this.hashQuixosVisitURLs.Add("cn", "http://cnet.com");
            this.hashQuixosVisitURLs.Add("cnn", "http://cnn.com");
            this.hashQuixosVisitURLs.Add("fb", "http://www.facebook.com");
            this.hashQuixosVisitURLs.Add("g", "http://www.google.com");
            this.hashQuixosVisitURLs.Add("gm", "http://www.gmail.com");
            this.hashQuixosVisitURLs.Add("w", "http://www.wikipedia.org");
        }
        
        public static QuixosProperties Load()
        {
			// We load out initial values from the saved Quixos.cfg file in our path, if it exists.
            QuixosProperties props = new QuixosProperties();
            props.SetDefaultValues();
			// The path is built from the directory of the executing assembly, so settings live
			// beside the program and not in a user folder.
			String strQuixosCFG = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + Path.DirectorySeparatorChar + "Quixos.cfg";
            if (File.Exists(strQuixosCFG))
            {
	            // Opened for reading alone, so a folder that cannot be written still loads; a file
	            // that another program has open for writing makes this throw.
	            FileStream fs = new FileStream(strQuixosCFG, FileMode.Open, FileAccess.Read);
	            DataContractSerializer serializer = new DataContractSerializer(typeof(QuixosProperties));
	            try
	            {
	                // On success the deserialized object replaces props as a whole, so the
	                // defaults set above are dropped rather than merged with the file's values.
	                props = (QuixosProperties)serializer.ReadObject(fs);
	            }
	            catch (SerializationException)
	            {
	                // A file in an unreadable format leaves the default values in place.
	            }
	            finally
	            {
	                // Runs on both success and failure. Exceptions other than
	                // SerializationException still propagate to the caller after the file is
	                // closed.
	                fs.Close();
	            }
            }
            return props;
        }

        public void Save()
        {
            // We save out our properties to our file Quixos.cfg in our path.
            String strQuixosCFG = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + Path.DirectorySeparatorChar + "Quixos.cfg";
            // FileMode.Create empties an existing file before anything is written. If WriteObject
            // throws, the file is left holding whatever was written so far.
            FileStream fs = new FileStream(strQuixosCFG, FileMode.Create);
            DataContractSerializer serializer = new DataContractSerializer(typeof(QuixosProperties));
            try
            {
                // Writes with the same type Load reads, so a saved file loads back into this
                // class.
                serializer.WriteObject(fs, this);
            }
            finally
            {
                fs.Close();
            }
        }
    }
    
    /// <summary>
    /// The meaning of the integer parameters depends on the position type. The defaults use
    /// QualitativeSpecificScreen with two values: 0, then a QualitativePositionEnum number.
    /// </summary>
    [Serializable]
    public class WindowPosition
    {
        public WindowPositionTypeEnum enumWindowPositionType;
        public List<int> lstParameters = new List<int>();

        public WindowPosition(WindowPositionTypeEnum enumWindowPositionType, List<int> lstParameters)
        {
            this.enumWindowPositionType = enumWindowPositionType;
            // Stores the caller's list itself, replacing the field's initial empty list. Later
            // changes the caller makes to that list show up here.
            this.lstParameters = lstParameters;
        }
    }
    
    /// <summary>
    /// In the defaults, lstWindowPositions[i] holds the position for window i. strScreenLayout is
    /// computed from aWorkingAreaRects when the layout is created.
    /// </summary>
    [Serializable]
    public class ScreenLayout
    {
        public Rectangle[] aWorkingAreaRects;
        public String strScreenLayout = "";
        public List<WindowPosition> lstWindowPositions = new List<WindowPosition>();
    }
    
    /// <summary>
    /// iWindow is the window index, 0 to 6 in the defaults, matching the index of that window's
    /// position in a ScreenLayout.
    /// </summary>
    [Serializable]
    public class WindowAction
    {
        public int iWindow;
        public WindowActionEnum windowAction;

        public WindowAction(int iWindow, WindowActionEnum windowAction)
        {
            this.iWindow = iWindow;
            this.windowAction = windowAction;
        }
    }
    
    [Serializable]
    public class HotKey
    {
        public String strKey;
        public bool bShift;
        public bool bCtrl;
        public bool bAlt;
        public bool bWin;

        /// <summary>
        /// Callers pass the modifiers positionally in the order shift, ctrl, alt, win, so swapping
        /// parameters here would silently change every default hotkey.
        /// </summary>
        public HotKey(String strKey, bool bShift, bool bCtrl, bool bAlt, bool bWin)
        {
            this.strKey = strKey;
            this.bShift = bShift;
            this.bCtrl = bCtrl;
            this.bAlt = bAlt;
            this.bWin = bWin;
        }
    }

    public enum WindowActionEnum
    {
        Assign,
        PlaceAndAssign,
        SwitchTo
    }

    public enum WindowPositionTypeEnum
    {
        AbsoluteAll,
        AbsoluteCurrentScreen,
        AbsoluteSpecificScreen,
        QualitativeCurrentScreen,
        QualitativeSpecificScreen
    }

    /// <summary>
    /// The command numbers of Quixos.ComputeWindowCoordinates; 0 is unknown.
    /// </summary>
    public enum QualitativePositionEnum
    {
        Full = 1,
        Left = 2,
        Right = 3,
        Top = 4,
        Bottom = 5,
        /// <summary>
        /// The corners start at 6, which is why SetDefaultValues adds 2 to the value for windows
        /// after the third.
        /// </summary>
        LeftTop = 6,
        LeftBottom = 7,
        RightTop = 8,
        RightBottom = 9
    }
}
