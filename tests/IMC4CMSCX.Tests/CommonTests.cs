/*
 * xUnit tests that start the program's main window for each test, drive it through its private
 * fields, handlers and menu items, and check what the window, its helper windows and the
 * controller then report. The tests cover tab switching and its refusals, three ways to stop a
 * motion, the current button, the alarm lamp and history, the I/O and network windows, the debug
 * log and the menus. Of, Pixel and Menu keep reflection, image comparison and menu clicks in one
 * place.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SOLVOTEC;
using SOLVOTEC.Properties;
using Xunit;

namespace IMC4CMSCX.Tests
{
    [Collection("ui")]
    public class CommonTests
    {
        /// <summary>A private field of a helper window, read on the UI thread.</summary>
        private static T Of<T>(object form, string name)
        {
            // GetField looks only at fields declared on the runtime type of form, so a private
            // field declared on a base class is not found; a wrong name leaves field null and the
            // read then throws.
            var field = form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            return Ui.Get(() => (T)field.GetValue(form));
        }

        private static Color Pixel(Image image)
        {
            // Images are told apart by the colour of their centre pixel, e.g. a 16 by 16 image is
            // read at (8, 8). A null image gives Color.Empty, which never equals a colour read
            // from a bitmap, so a missing image never matches.
            return image == null ? Color.Empty : Ui.Get(() => ((Bitmap)image).GetPixel(image.Width / 2, image.Height / 2));
        }

        private static void Menu(App app, string item)
        {
            // Most of these menu items open a message box, which the tests answer with a Ui.Answer
            // call after Menu returns.
            Ui.Post(() => app.F<ToolStripMenuItem>(item).PerformClick());
        }

        [Fact]
        public void TabsOpenAndAreNotLeftDuringAScan()
        {
            using (var app = new App())
            {
                var tabs = app.F<TabControl>("tabControl1");
                app.Tab(1);
                // Opening a tab sets tabno to that tab's index and writes the tab's header line
                // into the debug log text.
                Assert.Equal(1, app.F<int>("tabno"));
                Assert.Contains("----- Program Editor -----", app.F<frmDebug>("frmD").strDBGtxt);
                app.Tab(2);
                Assert.Equal(2, app.F<int>("tabno"));
                Assert.Contains("----- Terminal Window -----", app.F<frmDebug>("frmD").strDBGtxt);
                // Away from the Motion Creator tab, the form has no CancelButton, so Esc is tied
                // to no button.
                Assert.Null(Ui.Get(() => app.Main.CancelButton));
                // Nor is a tab left, nor the alarm history asked for, while a tab reads.
                Ui.Do(() =>
                {
                    // All three actions run in one block, before the read that selecting tab 0
                    // starts can finish; the switch to tab 3 must be refused, and tabno stays 0.
                    tabs.SelectedIndex = 0;
                    tabs.SelectedIndex = 3;
                    app.F<Button>("btnCMNAlm").PerformClick();
                });
                Assert.Equal(0, app.F<int>("tabno"));
                app.WaitIdle();
                // Back on tab 0, the form's CancelButton is the stop button, so Esc presses it
                // there.
                Assert.Same(app.F<Button>("btnCMNSStop"), Ui.Get(() => app.Main.CancelButton));
                Assert.Contains("----- Motion Creator -----", app.F<frmDebug>("frmD").strDBGtxt);
                Ui.Do(() =>
                {
                    // This time tab 3 is reached first, and its read refuses the switch to tab 2,
                    // so tabno ends at 3.
                    tabs.SelectedIndex = 3;
                    tabs.SelectedIndex = 2;
                });
                Assert.Equal(3, app.F<int>("tabno"));
                app.WaitIdle();

                app.Click("btnCMNScanID");
                // intscanidflag turns nonzero once the ID scan runs; during the scan, the switch
                // to tab 2 is refused and tab 3 stays selected.
                Ui.Until(() => app.F<int>("intscanidflag") != 0, "the scan");
                app.Tab(2);
                Assert.Equal(3, Ui.Get(() => tabs.SelectedIndex));
                app.WaitIdle();
                app.Tab(4);
                Assert.Equal(4, Ui.Get(() => tabs.SelectedIndex));
                app.Click("btnCMNAlm");
                Assert.Equal(4, app.F<int>("tabno"));
                app.WaitIdle();

                // Unsaved System Configuration changes are offered for saving; No leaves them.
                Ui.Do(() => app.F<System.Collections.ArrayList>("lstSCchange").Add("DIRINV"));
                // An entry in lstSCchange counts as an unsaved System Configuration change, so
                // leaving the tab asks msgSaveReset; No still lets the switch to tab 0 finish.
                Ui.Post(() => tabs.SelectedIndex = 0);
                Assert.Equal(resLang.msgSaveReset, Ui.Answer("No"));
                Ui.Until(() => tabs.SelectedIndex == 0 && app.F<int>("tabno") == 0, "the Motion Creator tab");
            }
        }

        [Fact]
        public void StopEscAndTheStopPanelStopTheMotor()
        {
            using (var app = new App())
            {
                // start sends MCP and waits for the controller's BUSY to read 1, so each stop
                // below acts on a running motion.
                Action start = () =>
                {
                    app.Call("SendCmd", "MCP");
                    Ui.Until(() => app.Stub.Get("BUSY") == "1", "the motion");
                };
                start();
                app.Click("btnCMNSStop");
                Ui.Until(() => app.Stub.Get("BUSY") == "0", "the stop");

                start();
                // ProcessDialogKey returns true, meaning the key was handled, and the motion
                // stops.
                Assert.True((bool)app.Call("ProcessDialogKey", Keys.Escape));
                Ui.Until(() => app.Stub.Get("BUSY") == "0", "the stop by Esc");

                start();
                var panel = app.F<Panel>("pnlCMNHStop");
                // The handlers are called directly with a left-button event: pressing turns the
                // STOP panel dark red and stops the motion, and releasing turns it red again.
                app.Call("pnlCMNHStop_MouseDown", panel, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.Equal(Color.DarkRed, Ui.Get(() => panel.BackColor));
                Ui.Until(() => app.Stub.Get("BUSY") == "0", "the stop by the STOP panel");
                app.Call("pnlCMNHStop_MouseUp", panel, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.Equal(Color.Red, Ui.Get(() => panel.BackColor));
            }
        }

        [Fact]
        public void CurrentButtonSwitchesAndShowsTheStatusFrame()
        {
            using (var app = new App())
            {
                var button = app.F<Button>("btnCMNCrnt");
                // The button image is compared with the green and black resources by centre pixel;
                // green means current on, which is the state at start, and with black, blCMNcrnt
                // must also be false.
                Ui.Until(() => Pixel(button.Image) == Pixel(Resources.green), "current on");
                app.Click("btnCMNCrnt");
                Ui.Until(() => app.Stub.Get("CURRENT") == "0", "CURRENT 0");
                Ui.Until(() => Pixel(button.Image) == Pixel(Resources.black) && !app.F<bool>("blCMNcrnt"), "current off");
                app.Click("btnCMNCrnt");
                Ui.Until(() => app.Stub.Get("CURRENT") == "1", "CURRENT 1");
                Ui.Until(() => Pixel(button.Image) == Pixel(Resources.green), "current on again");
            }
        }

        [Fact]
        public void AlarmLightsShowsItsTextAndHistoryAndClears()
        {
            using (var app = new App())
            {
                var led = app.F<Panel>("pnlCMNalmLED");
                var alm = app.F<frmAlarm>("frmALM");
                // Two alarms are raised; the current-alarm label and the first line of the history
                // both name the later one, and the lamp turns red while the clear button is
                // enabled.
                app.Stub.Ctl("alarm 16");
                app.Stub.Ctl("alarm 110");
                Ui.Until(() => Pixel(led.BackgroundImage) == Pixel(Resources.red) && app.F<Button>("btnCMNAlmClr").Enabled, "the alarm lamp");
                Assert.Equal("6E  Driver alarm", Ui.Get(() => Of<Label>(alm, "lblALMNow").Text));

                app.Click("btnCMNAlm");
                var list = Of<ListBox>(alm, "lstALMHist");
                // The history lists the newest alarm first, numbered from 1, and tabno is back at
                // 0 once the list is in.
                Ui.Until(() => list.Items.Count == 2 && app.F<int>("tabno") == 0, "the alarm history");
                Assert.True(Ui.Get(() => alm.Visible));
                Assert.Equal(new[] { "1) 6E  Driver alarm", "2) 10  Position deviation error" },
                    Ui.Get(() => list.Items.Cast<string>().ToArray()));

                app.Click("btnCMNAlmClr");
                // After the clear reaches the controller, the lamp goes black, the clear button is
                // disabled and the current-alarm label reads no alarm.
                Ui.Until(() => app.Stub.Get("ALARM") == "0", "ALMCLR");
                Ui.Until(() => Pixel(led.BackgroundImage) == Pixel(Resources.black) && !app.F<Button>("btnCMNAlmClr").Enabled, "the lamp off");
                Assert.Equal("00  No alarm", Ui.Get(() => Of<Label>(alm, "lblALMNow").Text));

                // Closing the window while the list is coming gives the replies back to the tab; it only hides.
                app.Set("tabno", 10);
                // The window cancels its own close, so it stays undisposed but hidden, and tabno
                // falls back from 10 to 0.
                Ui.Do(() => alm.Close());
                Assert.Equal(0, app.F<int>("tabno"));
                Assert.False(Ui.Get(() => alm.Visible || alm.IsDisposed));
            }
        }

        [Fact]
        public void IOAndNetworkWindowsShowWhatTheControllerHas()
        {
            using (var app = new App())
            {
                var io = app.F<frmIOMoni>("frmIO");
                app.Click("btnCMNIO");
                Ui.Until(() => io.Visible, "the I/O monitor");
                // lblIOLamp is indexed by group, then by bit; the checks call lamps[1][2] IN3 and
                // lamps[5][0] DIN1, and a lamp reads Lime when on and Black when off.
                var lamps = Of<Label[][]>(io, "lblIOLamp");
                app.Stub.Ctl("io 1 2 1");
                app.Stub.Ctl("io 8 0 1");
                Ui.Until(() => lamps[1][2].BackColor == Color.Lime && lamps[5][0].BackColor == Color.Lime, "IN3 and DIN1 on");
                app.Stub.Ctl("io 1 2 0");
                Ui.Until(() => lamps[1][2].BackColor == Color.Black, "IN3 off");

                // The start-up read: IN1 is INSTART, normally open; SCX10 has no function for DIN6.
                Assert.Equal(Ui.Get(() => app.F<ComboBox[]>("cmbSCIN")[0].Text), Ui.Get(() => Of<Label[][]>(io, "lblIOtxt")[1][0].Text));
                Assert.Equal("NO", Ui.Get(() => Of<Label[][]>(io, "lblIOoc")[1][0].Text));
                // The first comma field of strCMNNADIO holds 6; lamps[5][5], the lamp for DIN6, is
                // hidden, while the lamp for DIN5 is shown.
                Assert.Contains("6", app.F<string>("strCMNNADIO").Split(',')[0]);
                Assert.False(Ui.Get(() => lamps[5][5].Visible));
                Assert.True(Ui.Get(() => lamps[5][4].Visible));

                var net = app.F<frmNetwork>("frmNET");
                // The network button's handler is called directly; it must show the window with
                // the CAN text already filled in.
                app.Call("btnCMNNet_Click", null, EventArgs.Empty);
                Assert.True(Ui.Get(() => net.Visible));
                Assert.Contains("CANID: 1", Ui.Get(() => Of<Label>(net, "lblNETCAN").Text));
            }
        }

        [Fact]
        public void DebugMonitorLogsSentAndReceivedText()
        {
            using (var app = new App())
            {
                var dbg = app.F<frmDebug>("frmD");
                // The window is shown so that its text box can be checked as well as strDBGtxt.
                Ui.Do(() => dbg.Show());
                app.Call("SendCmd", "ver");
                // A sent command is logged with a (TX) prefix, and the reply text follows in the
                // same log.
                Ui.Until(() => dbg.strDBGtxt.Contains("(TX) ver") && dbg.strDBGtxt.Contains("SCX10/2.03"), "the log");
                Ui.Until(() => Of<TextBox>(dbg, "txtDBG").Text.Contains("SCX10/2.03"), "the log on the window");

                Ui.Do(() => { dbg.chkDBGTX.Checked = false; dbg.chkDBGRcvPause.Checked = true; });
                // With sent text unticked and receiving paused, another command must add nothing
                // to the log within a second.
                int length = Ui.Get(() => dbg.strDBGtxt.Length);
                app.Call("SendCmd", "ver");
                Thread.Sleep(1000);
                Assert.Equal(length, Ui.Get(() => dbg.strDBGtxt.Length));
            }
        }

        [Fact]
        public void MenusShowVersionsCheckForUpdatesSwitchLanguageHelpAndExit()
        {
            using (var app = new App())
            {
                Menu(app, "aboutToolStripMenuItem1");
                string about = Ui.Answer();
                // The About box names the program version 2.11 and the controller's model and
                // firmware.
                Assert.Contains("2.11", about);
                Assert.Contains("SCX10", about);
                Assert.Contains("2.03", about);

                // The ini points at version.txt beside the program: this version.
                Assert.Equal("version.txt", app.F<string>("strUPSite"));
                // With version.txt naming this version, the check reports it as the newest; a file
                // naming 2.12 reports a newer one; a missing file gives a message that names its
                // path.
                Menu(app, "checkVerToolStripMenuItem");
                Assert.Equal(resLang.msgUpdateCurrentlyNewest, Ui.Answer());
                string file = Path.GetTempFileName();
                File.WriteAllText(file, "2.12\r\n");
                app.Set("strUPSite", file);
                Menu(app, "checkVerToolStripMenuItem");
                Assert.Equal(resLang.msgUpdateNewest, Ui.Answer());
                File.Delete(file);
                Menu(app, "checkVerToolStripMenuItem");
                Assert.Contains(file, Ui.Answer());

                // Choosing English asks msgChangeLang and leaves only English ticked; Auto then
                // takes the tick back.
                Menu(app, "englishToolStripMenuItem");
                Assert.Equal(resLang.msgChangeLang, Ui.Answer());
                Assert.Equal(new[] { false, true, false }, new[] { "autoToolStripMenuItem", "englishToolStripMenuItem", "japaneseToolStripMenuItem" }
                    .Select(n => Ui.Get(() => app.F<ToolStripMenuItem>(n).Checked)).ToArray());
                Menu(app, "autoToolStripMenuItem");
                Ui.Answer();
                Assert.True(Ui.Get(() => app.F<ToolStripMenuItem>("autoToolStripMenuItem").Checked && !app.F<ToolStripMenuItem>("englishToolStripMenuItem").Checked));

                // Mono opens the help file with the viewer that MONO_HELP_VIEWER names.
                string viewer = Path.GetTempFileName(), args = viewer + ".args";
                // The viewer is a shell script that writes its arguments into the .args file;
                // chmod makes it runnable, and the help file name must appear in that file.
                File.WriteAllText(viewer, "#!/bin/sh\necho \"$@\" > " + args + "\n");
                File.SetAttributes(viewer, FileAttributes.Normal);
                System.Diagnostics.Process.Start("chmod", "+x " + viewer).WaitForExit();
                Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
                Menu(app, "helpToolStripMenuItem3");
                Ui.Until(() => File.Exists(args) && File.ReadAllText(args).Contains("IMC4CMSCX.chm"), "the help viewer");
                File.Delete(viewer);
                File.Delete(args);

                // A right-click (here the menu key) on the empty lower right of System Parameters: that page's help.
                var panel = app.F<Panel>("panel5");
                // WndProc is protected, so it is reached by reflection to hand the message
                // straight to panel5; strCMNConTxtM then names the page whose help the context
                // menu offers.
                Ui.Do(() => typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(panel, new object[] { Message.Create(panel.Handle, 0x7B, panel.Handle, (IntPtr)(-1)) }));
                Assert.Equal("System Parameters", app.F<string>("strCMNConTxtM"));
                Ui.Do(() => app.F<ContextMenuStrip>("contextMenuStrip1").Close());

                Menu(app, "exitToolStripMenuItem1");
                // No to msgExit keeps the window visible; Yes closes it, which may leave it
                // disposed or only hidden.
                Assert.Equal(resLang.msgExit, Ui.Answer("No"));
                Assert.True(Ui.Get(() => app.Main.Visible));
                Menu(app, "exitToolStripMenuItem1");
                Ui.Answer("Yes");
                Ui.Until(() => app.Main.IsDisposed || !app.Main.Visible, "the program to close");
            }
        }
    }
}
