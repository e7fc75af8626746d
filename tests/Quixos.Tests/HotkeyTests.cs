/*
 * Tests how a started Quixos handles hotkeys and window placement on a live X display. The tests
 * start Quixos with Support.Start, which deletes any cfg so the defaults apply, and end it with
 * Support.Exit so the hotkeys registered by Load are released before the next test; Support turns
 * off parallel runs, so no two instances hold the same ids at once. Most tests skip the keyboard
 * and hand a WM_HOTKEY message with a chosen id straight to WndProc through Support.Hotkey. The
 * xdotool tool presses a real key in one test and reads back window geometry in another.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace QuixosNS.Tests {
    public class HotkeyTests {
        /// <summary>
        /// Shows a 200 by 150 form at (300, 300) and asks for it to become the foreground window.
        /// The second pump waits up to two seconds for any foreground window, not for this form in
        /// particular, so callers read the focused handle themselves and must close the form.
        /// </summary>
        static Form ShowFocusedForm() {
            Form form = new Form();
            form.StartPosition = FormStartPosition.Manual;
            form.Bounds = new Rectangle(300, 300, 200, 150);
            form.Show();
            // A condition that is never true turns Pump into a 300 ms wait that keeps processing
            // messages, giving the form time to be mapped before focus is requested.
            Support.Pump(() => false, 300);
            NativeWIN32.SetForegroundWindow((int)form.Handle);
            Support.Pump(() => NativeWIN32.GetForegroundWindow() != IntPtr.Zero, 2000);
            return form;
        }

        // The window's place and size on the X display.
        static Rectangle Geometry(IntPtr window) {
            // xdotool prints one KEY=VALUE line per field. Lines that do not split into exactly
            // two parts, such as the trailing empty one, are skipped, and keys other than the four
            // read at the end are stored but unused. A non-numeric value makes int.Parse throw,
            // and a missing key throws KeyNotFoundException. For "X=300", values["X"] becomes 300.
            ProcessStartInfo psi = new ProcessStartInfo("xdotool", "getwindowgeometry --shell " + window);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            Dictionary<string, int> values = new Dictionary<string, int>();
            using (Process process = Process.Start(psi)) {
                foreach (string strLine in process.StandardOutput.ReadToEnd().Split('\n')) {
                    string[] parts = strLine.Split('=');
                    if (parts.Length == 2) {
                        values[parts[0]] = int.Parse(parts[1]);
                    }
                }
            }
            return new Rectangle(values["X"], values["Y"], values["WIDTH"], values["HEIGHT"]);
        }

        [Fact]
        public void EachWindowActionAndCommandGetsItsIdRange() {
            Quixos quixos = Support.Start();
            // The handle is kept past Exit so that the released id can be probed on the same
            // window afterwards.
            IntPtr handle = quixos.Handle;
            Support.Exit(quixos);
            // Exit released every id that Load registered; releasing again fails.
            Assert.False(NativeWIN32.UnregisterHotKey(handle, 400));

            quixos = Support.Start();
            try {
                // UnregisterHotKey succeeds only for an id currently registered on that handle, so
                // each true proves Load registered it. With the default seven windows the ids run
                // 100-106, 200-206 and 300-306, one block per window action.
                for (int i = 0; i < 7; i++) {
                    Assert.True(NativeWIN32.UnregisterHotKey(quixos.Handle, 100 + i), "Assign " + i);
                    Assert.True(NativeWIN32.UnregisterHotKey(quixos.Handle, 200 + i), "Place & Assign " + i);
                    Assert.True(NativeWIN32.UnregisterHotKey(quixos.Handle, 300 + i), "Switch To " + i);
                }
                for (int i = 400; i <= 406; i++) {
                    Assert.True(NativeWIN32.UnregisterHotKey(quixos.Handle, i), "command " + i);
                }
                // 107 would be an eighth window's Assign id, so this shows the range ends at the
                // window count.
                Assert.False(NativeWIN32.UnregisterHotKey(quixos.Handle, 107));
            }
            finally {
                Support.Exit(quixos);
            }
        }

        [Fact]
        public void APressedHotkeyReachesTheForm() {
            Quixos quixos = Support.Start();
            try {
                // The chord travels through the X server, so this covers registration and delivery
                // rather than WndProc alone. The pump then waits up to the default ten seconds for
                // the private visitURL field to be set, and the form is closed so it does not
                // outlive Quixos.
                Process.Start("xdotool", "key super+F2").WaitForExit();
                Support.Pump(() => Support.Get<VisitURL>(quixos, "visitURL") != null);
                VisitURL visitURL = Support.Get<VisitURL>(quixos, "visitURL");
                Assert.NotNull(visitURL);
                visitURL.Close();
            }
            finally {
                Support.Exit(quixos);
            }
        }

        [Fact]
        public void PlaceAndAssignStoresTheFocusedWindowAndMovesItToItsSlot() {
            Quixos quixos = Support.Start();
            Form form = ShowFocusedForm();
            try {
                IntPtr focused = NativeWIN32.GetForegroundWindow();
                Assert.NotEqual(IntPtr.Zero, focused);
                // Id 201 is Place & Assign for window 1. The handle must land at index 1 of
                // lstWindowHandles, and the window must fill the left half of the primary working
                // area, so a 1920 by 1040 area at (0, 0) gives (0, 0, 960, 1040).
                Support.Hotkey(quixos, 201);
                Assert.Equal((int)focused, Support.Get<List<int>>(quixos, "lstWindowHandles")[1]);
                Rectangle rectScreen = Screen.AllScreens[0].WorkingArea;
                Assert.Equal(new Rectangle(rectScreen.Left, rectScreen.Top, rectScreen.Width / 2, rectScreen.Height), Geometry(focused));
            }
            finally {
                form.Close();
                Support.Exit(quixos);
            }
        }

        [Fact]
        public void SwitchToBringsTheStoredWindowBackToTheFront() {
            Quixos quixos = Support.Start();
            Form formStored = ShowFocusedForm();
            Form formOther = null;
            try {
                IntPtr stored = NativeWIN32.GetForegroundWindow();
                // Id 103 only assigns slot 3. A second form then takes focus, and the assertion
                // guards against the switch below passing merely because focus never moved.
                Support.Hotkey(quixos, 103);
                formOther = ShowFocusedForm();
                Support.Pump(() => NativeWIN32.GetForegroundWindow() != stored, 2000);
                Assert.NotEqual(stored, NativeWIN32.GetForegroundWindow());

                // Id 303 is Switch To for slot 3, which must raise the stored window above the
                // other form.
                Support.Hotkey(quixos, 303);
                Support.Pump(() => NativeWIN32.GetForegroundWindow() == stored, 2000);
                Assert.Equal(stored, NativeWIN32.GetForegroundWindow());
                // A slot that holds no window does nothing.
                Support.Hotkey(quixos, 305);
                Assert.Equal(stored, NativeWIN32.GetForegroundWindow());
            }
            finally {
                formStored.Close();
                // formOther stays null if the second ShowFocusedForm failed before returning.
                if (formOther != null) {
                    formOther.Close();
                }
                Support.Exit(quixos);
            }
        }

        [Fact]
        public void ComputeWindowCoordinatesFollowsEachPositionType() {
            Quixos quixos = Support.Start();
            try {
                // s is the primary working area, and c is the working area of the screen holding
                // the cursor, read once. With the cursor on the primary screen the two are equal,
                // and the current-screen and specific-screen cases then give the same rectangles.
                Rectangle s = Screen.AllScreens[0].WorkingArea;
                Rectangle c = Screen.FromPoint(Cursor.Position).WorkingArea;
                // The nine positions replace layout 0's list in the shared static properties, and
                // ComputeWindowCoordinates takes a slot index into that list. Absolute types carry
                // left, top, width and height, preceded by a screen index for the specific-screen
                // type. Qualitative types carry one position code, also preceded by a screen index
                // for the specific-screen type.
                List<WindowPosition> lstPositions = Quixos.properties.lstScreenLayouts[0].lstWindowPositions;
                lstPositions.Clear();
                lstPositions.Add(new WindowPosition(WindowPositionTypeEnum.AbsoluteAll, new List<int> { 10, 20, 300, 200 }));
                lstPositions.Add(new WindowPosition(WindowPositionTypeEnum.AbsoluteCurrentScreen, new List<int> { 5, 6, 100, 50 }));
                lstPositions.Add(new WindowPosition(WindowPositionTypeEnum.AbsoluteSpecificScreen, new List<int> { 0, 7, 8, 90, 60 }));
                lstPositions.Add(new WindowPosition(WindowPositionTypeEnum.QualitativeCurrentScreen, new List<int> { 3 }));
                lstPositions.Add(new WindowPosition(WindowPositionTypeEnum.QualitativeSpecificScreen, new List<int> { 0, 5 }));
                lstPositions.Add(new WindowPosition(WindowPositionTypeEnum.QualitativeSpecificScreen, new List<int> { 0, 9 }));
                lstPositions.Add(new WindowPosition(WindowPositionTypeEnum.QualitativeCurrentScreen, new List<int> { 6 }));
                lstPositions.Add(new WindowPosition(WindowPositionTypeEnum.QualitativeSpecificScreen, new List<int> { 0, 0 }));
                lstPositions.Add(new WindowPosition(WindowPositionTypeEnum.AbsoluteAll, new List<int> { 1, 2 }));

                // Support.Call reaches the private method by reflection and the boxed result is
                // unboxed here; an exception thrown inside arrives wrapped in
                // TargetInvocationException.
                Func<int, Rectangle> compute = i => (Rectangle)Support.Call(quixos, "ComputeWindowCoordinates", i);
                Assert.Equal(new Rectangle(10, 20, 300, 200), compute(0));
                // AbsoluteAll is used exactly as given, while the current-screen type is shifted
                // by c's corner: a working area at (1920, 0) turns (5, 6) into (1925, 6).
                Assert.Equal(new Rectangle(c.Left + 5, c.Top + 6, 100, 50), compute(1));
                Assert.Equal(new Rectangle(s.Left + 7, s.Top + 8, 90, 60), compute(2));
                // Per these expectations, code 3 is the right half, 5 the bottom half, 9 the
                // bottom-right quarter and 6 the top-left quarter. On a 1920 by 1080 area at (0,
                // 0), code 9 gives (960, 540, 960, 540).
                Assert.Equal(new Rectangle(c.Left + c.Width / 2, c.Top, c.Width / 2, c.Height), compute(3));
                Assert.Equal(new Rectangle(s.Left, s.Top + s.Height / 2, s.Width, s.Height / 2), compute(4));
                Assert.Equal(new Rectangle(s.Left + s.Width / 2, s.Top + s.Height / 2, s.Width / 2, s.Height / 2), compute(5));
                Assert.Equal(new Rectangle(c.Left, c.Top, c.Width / 2, c.Height / 2), compute(6));
                // An unknown command, parameters of the wrong count and a slot with no position leave it all zero.
                Assert.Equal(Rectangle.Empty, compute(7));
                Assert.Equal(Rectangle.Empty, compute(8));
                Assert.Equal(Rectangle.Empty, compute(9));
            }
            finally {
                Support.Exit(quixos);
            }
        }
    }
}
