/*
 * Runs the Motion Creator tab against the controller Stub. Run opens an App, waits until mccnt is
 * -1 and Ui.OutsideDoEvents holds, hands the App to the test and disposes it afterwards. Helpers
 * type into boxes, run a box's Leave handler by name, check radio buttons, click buttons once they
 * are enabled, and wait for the Stub to report a still position. The tests cover the read on
 * opening the tab, the drawn profile, refused entries, Start/Stop/Preset, the absolute system
 * window, and parameter files. Every class here is in the "ui" collection, so xUnit never runs
 * these tests in parallel with one another.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SOLVOTEC;
using Xunit;

namespace IMC4CMSCX.Tests
{
    [Collection("ui")]
    public class MCTests
    {
        /// <summary>Runs a test on the program with the motion parameters read.</summary>
        private static void Run(Action<App> test)
        {
            // The using block disposes the App when the body returns or throws, so each test
            // begins with a fresh program.
            using (var app = new App())
            {
                // The test body starts only after both conditions hold. The same pair is waited on
                // again after every tab switch below, before any value is read.
                Ui.Until(() => app.F<int>("mccnt") == -1 && Ui.OutsideDoEvents(), "the motion parameters");
                test(app);
            }
        }

        /// <summary>
        /// Reads through Control, so the same helper serves text boxes, labels and combo boxes.
        /// </summary>
        private static string Text(App app, string name)
        {
            return Ui.Get(() => app.F<Control>(name).Text);
        }

        /// <summary>
        /// Setting Text alone runs no Leave handler, so the value is not checked yet. Tests use
        /// this when they start the Leave handler themselves and then take the refusal message.
        /// </summary>
        private static void Type(App app, string box, string text)
        {
            var txt = app.F<TextBox>(box);
            Ui.Do(() => txt.Text = text);
        }

        /// <summary>Types a value and leaves the box; an accepted value raises no message.</summary>
        private static void Enter(App app, string box, string text)
        {
            Type(app, box, text);
            // The handler is found by the name box + "_Leave", so the box name must match the
            // form's handler name exactly.
            app.Call(box + "_Leave", null, EventArgs.Empty);
        }

        private static void Check(App app, string radio)
        {
            var rbtn = app.F<RadioButton>(radio);
            // Checking one radio button clears the others in its container, and their
            // CheckedChanged handlers run.
            Ui.Do(() => rbtn.Checked = true);
        }

        private static void Press(App app, string button)
        {
            // Polls Enabled first, so the click is never made while the button is still disabled.
            Ui.Until(() => app.F<Button>(button).Enabled, button + " enabled");
            app.Click(button);
        }

        private static void Still(App app, string pc)
        {
            // Compares text exactly, so pc must be written as the Stub formats positions, with
            // three decimals, e.g. "2.000".
            Ui.Until(() => app.Stub.Get("BUSY") == "0" && app.Stub.Get("PC") == pc, "the position " + pc);
        }

        [Fact]
        public void OpeningTheTabReadsTheControllerAndChangesRedraw()
        {
            Run(app =>
            {
                // Values placed on the Stub before the tab is left and reopened. Switching to tab
                // 1 and back to 0 makes the tab read them again.
                app.Stub.Ctl("set UU deg");
                app.Stub.Ctl("set DIS 2.5");
                app.Stub.Ctl("set VR 4");
                app.Stub.Ctl("set DPR 4");
                app.Stub.Ctl("set GA 2");
                app.Tab(1);
                app.Tab(0);
                Ui.Until(() => app.F<int>("mccnt") == -1 && Ui.OutsideDoEvents(), "the second read");
                Assert.Equal("2.500", Text(app, "txtMCDIS"));
                Assert.Equal("4.000", Text(app, "txtMCVR"));
                Assert.Equal("deg", Text(app, "lblMCDISUnit"));
                Assert.Equal("deg/s", Text(app, "lblMCVRUnit"));
                Assert.Equal(250f, app.F<float>("MRPerDPR"));
                Assert.Equal("1250", Text(app, "txtMCDisPuls"));
                Assert.True(Ui.Get(() => app.F<GroupBox>("grpMCMotionCmd").Enabled));
                // The read values appear with three decimals, and the syntax ends with MI, the
                // move of the checked radio button.
                Assert.Equal("DIS=2.500\r\nVS=1.000\r\nVR=4.000\r\nTA=0.100\r\nTD=0.100\r\nMI", Text(app, "txtMCSyntax"));
                Assert.Equal("5 deg/s", Text(app, "lblMCPGyM"));
                Assert.Equal("1", Text(app, "lblMCPGxM"));

                // Typed values go into the syntax as typed ("100", "25"), not reformatted to three
                // decimals, as the later syntax check shows.
                Enter(app, "txtMCVR", "25");
                Assert.Equal("50 deg/s", Text(app, "lblMCPGyM"));
                Assert.Equal("12500.0", Text(app, "txtMCVRHz"));
                Enter(app, "txtMCDIS", "100");
                Assert.Equal("5", Text(app, "lblMCPGxM"));
                Enter(app, "txtMCTA", "2");
                Enter(app, "txtMCTD", "3");
                Enter(app, "txtMCVS", "5");
                Assert.Equal("10", Text(app, "lblMCPGxM"));
                Assert.Equal("5.0", Text(app, "txtMCTAkHzps"));
                Assert.Equal("DIS=100\r\nVS=5\r\nVR=25\r\nTA=2\r\nTD=3\r\nMI", Text(app, "txtMCSyntax"));

                // With MGHP checked, the DIS box is disabled, DIS leaves the syntax, the last line
                // becomes MGHP and lblMCPGyM is emptied.
                Check(app, "rbtnMGHP");
                Assert.False(Ui.Get(() => app.F<TextBox>("txtMCDIS").Enabled));
                Assert.Equal("VS=5\r\nVR=25\r\nTA=2\r\nTD=3\r\nMGHP", Text(app, "txtMCSyntax"));
                Assert.Equal("", Text(app, "lblMCPGyM"));
                // Switching to MA relabels DIS with the MA text, and DIS=100 returns at the head
                // of the syntax, so the typed distance survived the switch.
                Check(app, "rbtnMA");
                Assert.Equal(resLang.mcLblDISMA + " (DIS)", Text(app, "lblMCDIS"));
                Assert.StartsWith("DIS=100\r\n", Text(app, "txtMCSyntax"));
            });
        }

        /// <summary>The drawn pixels of the profile on the screen, a moment after the last drawing.</summary>
        private static int Drawn(App app)
        {
            // The half-second pause lets the last drawing reach the screen before it is captured.
            Thread.Sleep(500);
            return Ui.Get(() =>
            {
                var pic = app.F<PictureBox>("picMCPGCW");
                using (var bmp = new Bitmap(pic.Width, pic.Height))
                {
                    using (var g = Graphics.FromImage(bmp))
                        g.CopyFromScreen(pic.PointToScreen(Point.Empty), Point.Empty, pic.Size);
                    // Counts every pixel whose colour differs from the box's BackColor. Index i
                    // maps to x = i % Width and y = i / Width; for a width of 200, i = 450 gives
                    // (50, 2).
                    return Enumerable.Range(0, pic.Width * pic.Height).Count(i => bmp.GetPixel(i % pic.Width, i / pic.Width).ToArgb() != pic.BackColor.ToArgb());
                }
            });
        }

        [Fact]
        public void TheProfileIsDrawnWholeAfterTheReadAndARefusal()
        {
            Run(app =>
            {
                app.Tab(1);
                app.Tab(0);
                Ui.Until(() => app.F<int>("mccnt") == -1 && Ui.OutsideDoEvents(), "the second read");
                // The count after the second read is the reference for a whole profile.
                int read = Drawn(app);
                app.Click("btnMCPGdraw");
                // A redraw by btnMCPGdraw must give the same count as the drawing done by the
                // read.
                Assert.Equal(Drawn(app), read);
                // VR 0 is out of range. After the refusal is answered, the profile must still be
                // drawn in full, with the same pixel count.
                Type(app, "txtMCVR", "0");
                app.Start("txtMCVR_Leave", null, EventArgs.Empty);
                Ui.Answer();
                Assert.Equal(read, Drawn(app));
            });
        }

        [Fact]
        public void RefusedValuesGetTheOldValueBackAndBlockStart()
        {
            Run(app =>
            {
                // The bounds come from decMaxpos and decMaxvel, so the expected messages follow
                // whatever the controller reported.
                decimal pos = app.F<decimal>("decMaxpos"), vel = app.F<decimal>("decMaxvel");
                // Each row holds the box, the typed text, the value expected back in the box and
                // the exact refusal text, which carries the allowed range.
                var cases = new[]
                {
                    new[] { "txtMCVR", "0", "10.000", resLang.msgMCPEOutofRange + "\n0.001 <= VR <= " + vel },
                    new[] { "txtMCVS", "600000", "1.000", resLang.msgMCPEOutofRange + "\n0 <= VS <= " + vel },
                    new[] { "txtMCDIS", "-500001", "10.000", resLang.msgMCPEOutofRange + "\n" + -pos + " <= DIS <= " + pos },
                    new[] { "txtMCTA", "501", "0.100", resLang.msgMCPEOutofRange + "\n0.001 <= TA <= 500" },
                    new[] { "txtMCTD", "", "0.100", resLang.msgMCPEValueisInvalid },
                    new[] { "txtMCTD", "0.0001", "0.100", resLang.msgMCPEUnsupportedPrecision },
                };
                foreach (var c in cases)
                {
                    Type(app, c[0], c[1]);
                    // The refusal text is taken from Ui.Answer right after this call. The loop
                    // then waits for the old value to return and requires blMCRange to stay false.
                    app.Start(c[0] + "_Leave", null, EventArgs.Empty);
                    Assert.Equal(c[3], Ui.Answer());
                    Ui.Until(() => app.F<TextBox>(c[0]).Text == c[2], c[0] + " back to " + c[2]);
                    Assert.False(app.F<bool>("blMCRange"));
                }
                // Neither refused TD entry, the empty one or the one with too many decimals,
                // reached the syntax.
                Assert.Contains("TD=0.100", Text(app, "txtMCSyntax"));
                Press(app, "btnMCStartMotion");
                Thread.Sleep(500);
                // With blMCRange false, a press of Start leaves PC at 0.000 after half a second,
                // so no motion reached the Stub.
                Assert.Equal("0.000", app.Stub.Get("PC"));

                // An accepted value is the one the next refusal gives back.
                Enter(app, "txtMCVR", "20");
                // An accepted entry sets blMCRange back to true.
                Assert.True(app.F<bool>("blMCRange"));
                Type(app, "txtMCVR", "");
                app.Start("txtMCVR_Leave", null, EventArgs.Empty);
                Ui.Answer();
                Ui.Until(() => app.F<TextBox>("txtMCVR").Text == "20", "VR back to 20");
            });
        }

        [Fact]
        public void StartRunsTheMotionStopAndPreset()
        {
            Run(app =>
            {
                // MI moves by DIS from the current position, so two starts with DIS 2 end at 2.000
                // and then 4.000.
                Enter(app, "txtMCDIS", "2");
                Press(app, "btnMCStartMotion");
                Still(app, "2.000");
                // The Stub holds DIS with three decimals even though "2" was typed.
                Assert.Equal("2.000", app.Stub.Get("DIS"));
                Press(app, "btnMCStartMotion");
                Still(app, "4.000");

                // MA goes to DIS as a target: from 4.000 with DIS 1, it ends at 1.000.
                Check(app, "rbtnMA");
                Enter(app, "txtMCDIS", "1");
                Press(app, "btnMCStartMotion");
                Still(app, "1.000");

                Check(app, "rbtnMCP");
                Press(app, "btnMCStartMotion");
                // Continuous motion has no end point. Once PC passes 3, BUSY must still be 1 after
                // 300 ms.
                Ui.Until(() => double.Parse(app.Stub.Get("PC")) > 3, "the continuous motion");
                Thread.Sleep(300);
                Assert.Equal("1", app.Stub.Get("BUSY"));
                // After the stop, two readings of PC taken 300 ms apart must match, so the motion
                // has ended and not merely slowed.
                app.Click("btnMCStopMotion");
                Ui.Until(() => app.Stub.Get("BUSY") == "0", "the stop");
                string pc = app.Stub.Get("PC");
                Thread.Sleep(300);
                Assert.Equal(pc, app.Stub.Get("PC"));

                app.Click("btnMCPreset");
                Still(app, "0.000");
                // Preset zeroes the Stub's PC and also the position label on the form.
                Ui.Until(() => app.F<Label>("lblCMNPosM").Text == "0.000", "the position shown");
            });
        }

        [Fact]
        public void AbsoluteSystemWindowShowsAndSetsTheAssignments()
        {
            Run(app =>
            {
                // Assignments set on the Stub before the ID scan. After the scan, WaitIdle and the
                // parameter read, the absolute system window shows them.
                app.Stub.Ctl("set DINPR 2");
                app.Stub.Ctl("set DOUTCK 3");
                app.Click("btnCMNScanID");
                Ui.Until(() => app.F<int>("intscanidflag") != 0, "the scan");
                app.WaitIdle();
                Ui.Until(() => app.F<int>("mccnt") == -1 && Ui.OutsideDoEvents(), "the motion parameters");

                Press(app, "btnMCABSSys");
                // Only a visible window counts, so form() returns null after the window is closed,
                // which the wait after Close relies on.
                Func<frmAbsSys> form = () => Application.OpenForms.OfType<frmAbsSys>().FirstOrDefault(f => f.Visible);
                Ui.Until(() => form() != null, "the absolute system window");
                // Looks up a combo by the name "cmbAS" + name among all controls of the open
                // window; First throws if there is none.
                Func<string, ComboBox> box = name => Ui.Get(() => Ui.All(form()).OfType<ComboBox>().First(c => c.Name == "cmbAS" + name));
                Assert.Equal("IN2", Ui.Get(() => box("DINPR").Text));
                Assert.Equal(resLang.strSCUnassigned, Ui.Get(() => box("DINP0").Text));
                Assert.Equal("OUT3", Ui.Get(() => box("DOUTCK").Text));

                // Posted with Ui.Post, unlike the Ui.Do calls around it; when a question follows,
                // the test takes it from Ui.Answer after set().
                Action set = () => Ui.Post(() => Ui.All(form()).OfType<Button>().First(b => b.Name == "btnASSet").PerformClick());
                Ui.Do(() => box("DINP0").SelectedItem = "IN5");
                Ui.Do(() => box("DOUTCK").SelectedItem = resLang.strSCUnassigned);
                set();
                // DINP0 becomes 5 and DOUTCK becomes 0 for unassigned, while DINPR keeps 2.
                Ui.Until(() => app.Stub.Get("DINP0") == "5" && app.Stub.Get("DOUTCK") == "0", "the new assignments");
                Assert.Equal("2", app.Stub.Get("DINPR"));

                Ui.Do(() => form().Close());
                Ui.Until(() => form() == null, "the window hidden");
                Press(app, "btnMCABSSys");
                Ui.Until(() => form() != null, "the window again");
                // Reopening shows the assignment written before the window was closed.
                Assert.Equal("IN5", Ui.Get(() => box("DINP0").Text));

                // As on the System Configuration tab: an input already assigned is asked about, and
                // the changes are in the list that Save & Reset takes.
                Ui.Do(() => box("DINPR").SelectedItem = "IN5");
                set();
                // IN5 is already held by DINP0, so the same question as on the System
                // Configuration tab is asked. Answering it moves IN5 to DINPR and sets DINP0 to 0.
                Assert.Equal(resLang.msgSCAssignmentIO, Ui.Answer());
                Ui.Until(() => app.Stub.Get("DINPR") == "5", "DINPR on IN5");
                Assert.Equal("0", app.Stub.Get("DINP0"));
                Assert.Equal(resLang.strSCUnassigned, Ui.Get(() => box("DINP0").Text));
                // Each entry is a name with the value the controller held before its first change,
                // e.g. "DINPR 2", in the order of the changes.
                Assert.Equal(new object[] { "DOUTCK 3", "DINPR 2" }, app.F<System.Collections.ArrayList>("lstSCchange").ToArray());

                // The System Configuration tab then shows what the controller holds.
                app.Tab(4);
                // Tab 4 reads the controller again, so its combos show IN5 on DINPR and DINP0
                // unassigned.
                app.WaitIdle();
                Assert.Equal("5", app.Stub.Get("DINPR"));
                Assert.Equal("IN5", Text(app, "cmbSCDINPR"));
                Assert.Equal(resLang.strSCUnassigned, Text(app, "cmbSCDINP0"));
            });
        }

        [Fact]
        public void AnMAProfileCarriesItsTargetAndPassesTheSyntaxCheck()
        {
            Run(app =>
            {
                // GetTempFileName creates an empty file, which saveMCParam then writes.
                string file = Path.GetTempFileName();
                Check(app, "rbtnMA");
                Enter(app, "txtMCDIS", "3");
                app.Call("saveMCParam", file);
                // Checking MI before the load proves that the MA choice comes from the file.
                Check(app, "rbtnMI");
                app.Call("loadMCParam", file);
                File.Delete(file);
                Assert.True(Ui.Get(() => app.F<RadioButton>("rbtnMA").Checked));
                Press(app, "btnMCStartMotion");
                // MA goes to the target from the file, 3.000 from position 0.
                Still(app, "3.000");
                Ui.Do(() => app.F<TextBox>("txtPESeqEditor").Text = app.F<TextBox>("txtMCSyntax").Text);
                // The four checking passes run in this order on the copied syntax, and none of
                // them may count an error.
                foreach (var pass in new[] { "SNchkDef", "SNchk1", "SNchk2", "SNchkUndef" })
                    app.Call(pass);
                Assert.Equal(0, app.F<int>("intPESCSNErrCnt"));
            });
        }

        [Fact]
        public void AFileWithAValueTheBoxesRefuseIsRefused()
        {
            Run(app =>
            {
                string file = Path.GetTempFileName(), syntax = Text(app, "txtMCSyntax");
                // Each bad value sits between an unknown line and VS=2. A refusal must also leave
                // the earlier VS=2 unused, since the syntax must stay exactly as before.
                foreach (var bad in new[] { "DIS=abc", "VR=-5", "TA=9999", "TD=0.0001", "VS=1,5" })
                {
                    // VS=1,5 is refused because it uses a comma as the decimal sign.
                    File.WriteAllText(file, "hello world\r\nVS=2\r\n" + bad + "\r\nMCP");
                    app.Start("loadMCParam", file);
                    Assert.Equal(resLang.msgMCParameterEntryError, Ui.Answer());
                    Assert.Equal(syntax, Text(app, "txtMCSyntax"));
                }
                File.Delete(file);
            });
        }

        [Fact]
        public void ASavedParameterFileLoadsBack()
        {
            Run(app =>
            {
                // A GUID in the name keeps runs apart. The finally block deletes the file even
                // when an assertion fails.
                string file = Path.Combine(Path.GetTempPath(), "mc-" + Guid.NewGuid().ToString("N") + ".txt");
                try
                {
                    Check(app, "rbtnMCN");
                    Enter(app, "txtMCVR", "7.5");
                    Enter(app, "txtMCTA", "0.25");
                    string syntax = Text(app, "txtMCSyntax");
                    app.Call("saveMCParam", file);
                    // The saved file is exactly the text of txtMCSyntax.
                    Assert.Equal(syntax, File.ReadAllText(file));

                    Check(app, "rbtnMI");
                    Enter(app, "txtMCVR", "3");
                    Enter(app, "txtMCTA", "1");
                    app.Call("loadMCParam", file);
                    Assert.True(Ui.Get(() => app.F<RadioButton>("rbtnMCN").Checked));
                    // VR comes back as written in the file, "7.5", not reformatted.
                    Assert.Equal("7.5", Text(app, "txtMCVR"));
                    Assert.Equal(syntax, Text(app, "txtMCSyntax"));

                    // A loaded value is the one a refused entry gives back.
                    Type(app, "txtMCTA", "");
                    app.Start("txtMCTA_Leave", null, EventArgs.Empty);
                    Ui.Answer();
                    Ui.Until(() => app.F<TextBox>("txtMCTA").Text == "0.25", "TA back to the loaded value");

                    // A path that does not exist gives msgMCFileNotFound instead of an exception.
                    app.Start("loadMCParam", file + ".missing");
                    Assert.Equal(resLang.msgMCFileNotFound, Ui.Answer());
                }
                finally
                {
                    File.Delete(file);
                }
            });
        }
    }
}
