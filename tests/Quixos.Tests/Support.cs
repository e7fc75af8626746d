using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuixosNS.Tests {
    /// <summary>
    /// Test helpers: Quixos started as Main starts it, private members by reflection, message
    /// pumping, and the log of the browser stand-in in stubs/.
    /// </summary>
    static class Support {
        internal static readonly string strExeFolder = Path.GetDirectoryName(typeof(Quixos).Assembly.Location);
        internal static readonly string strCfg = Path.Combine(strExeFolder, "Quixos.cfg");
        const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        internal static object Call(object o, string strName, params object[] args) {
            return o.GetType().GetMethod(strName, flags).Invoke(o, args);
        }

        internal static T Get<T>(object o, string strName) {
            return (T)o.GetType().GetField(strName, flags).GetValue(o);
        }

        internal static T Find<T>(Control parent, string strName) where T : Control {
            return (T)parent.Controls.Find(strName, true)[0];
        }

        /// <summary>
        /// A Quixos after its Load with no Quixos.cfg (the splash is left out).
        /// </summary>
        internal static Quixos Start() {
            File.Delete(strCfg);
            Quixos quixos = new Quixos();
            IntPtr handle = quixos.Handle;
            Call(quixos, "Quixos_Load", quixos, EventArgs.Empty);
            return quixos;
        }

        /// <summary>
        /// Exit Quixos from its menu; the hotkeys are released and the tray icon taken away.
        /// </summary>
        internal static void Exit(Quixos quixos) {
            Call(quixos, "menuExitQuixos_Click", quixos, EventArgs.Empty);
            Pump(() => quixos.IsDisposed, 2000);
        }

        internal static void Hotkey(Quixos quixos, int iId) {
            object[] args = { Message.Create(quixos.Handle, NativeWIN32.WM_HOTKEY, (IntPtr)iId, IntPtr.Zero) };
            typeof(Quixos).GetMethod("WndProc", flags).Invoke(quixos, args);
        }

        internal static void Pump(Func<bool> done, int iMilliseconds = 10000) {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < iMilliseconds) {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Puts stubs/ first on PATH and gives the browser stand-in a new log.
        /// </summary>
        internal static string NewBrowserLog() {
            string strStubs = strExeFolder;
            while (!File.Exists(Path.Combine(strStubs, "stubs", "xdg-open"))) {
                strStubs = Path.GetDirectoryName(strStubs);
            }
            strStubs = Path.Combine(strStubs, "stubs");
            if (!Environment.GetEnvironmentVariable("PATH").StartsWith(strStubs + ":")) {
                Environment.SetEnvironmentVariable("PATH", strStubs + ":" + Environment.GetEnvironmentVariable("PATH"));
            }
            string strLog = Path.Combine(Path.GetTempPath(), "quixos-test-" + Guid.NewGuid() + ".log");
            Environment.SetEnvironmentVariable("QUIXOS_BROWSER_LOG", strLog);
            return strLog;
        }

        internal static string[] Opened(string strLog, int iCount) {
            Pump(() => File.Exists(strLog) && File.ReadAllLines(strLog).Length >= iCount, 5000);
            return File.Exists(strLog) ? File.ReadAllLines(strLog) : new string[0];
        }
    }
}
