/*
 * Runs the program against a serial stub controller and checks what the main window shows. The
 * tests cover the scan result and model data after connecting, how model and firmware arguments
 * pick the tables or raise the version error window, and live position and input updates. They
 * also cover closing, reopening and choosing a wrong port. Each test builds its own App in a using
 * block, so it starts from a fresh connection and the App is disposed even when an assertion
 * fails.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SOLVOTEC;
using Xunit;

namespace IMC4CMSCX.Tests
{
    [Collection("ui")]
    public class SerialLinkTests
    {
        /// <summary>
        /// Samples pixel (8,8) of the panel's background bitmap; the tests read (0,200,0) as
        /// connected and black as off, so new LED images must keep those colours at that pixel.
        /// </summary>
        private static Color Led(App app, string panel)
        {
            return Ui.Get(() => ((Bitmap)app.F<Panel>(panel).BackgroundImage).GetPixel(8, 8));
        }

        [Fact]
        public void ScanFindsTheControllerAndConnects()
        {
            using (var app = new App())
            {
                Assert.Equal(new[] { "1" }, Ui.Get(() => app.F<ListBox>("lstCMNID").Items.Cast<string>().ToArray()));
                Assert.Equal("SCX10", Ui.Get(() => app.F<Label>("lblCMNModelName").Text));
                Assert.Equal(2.03f, app.F<float>("fltfirmver"));
                Assert.Equal(Color.FromArgb(0, 200, 0), Led(app, "pnlCMNConLED"));
                Assert.Equal("mm", Ui.Get(() => app.F<Label>("lblCMNPosMUnit").Text));
            }
        }

        [Fact]
        public void ModelAndFirmwareChooseTheTables()
        {
            using (var app = new App("--model CM10-2 --firm 2.01"))
            {
                Assert.Equal("CM10-2", Ui.Get(() => app.F<Label>("lblCMNModelName").Text));
                // CM10-2 is expected to give CM number 2 and a command table without ENDWAIT,
                // unlike the default SCX10 run.
                Assert.Equal(2, app.F<int>("intCMNCMNo"));
                Assert.DoesNotContain("ENDWAIT", app.F<string[]>("strArySCSys"));
                Assert.True(Ui.Get(() => app.F<Button>("btnMCABSSys").Enabled));
            }
            // This run passes wait: false and succeeds by polling for a visible frmVerErr and then
            // an offline flag, since CM10-5 with firmware 1.05 is expected to be refused.
            using (var app = new App("--model CM10-5 --firm 1.05", wait: false))
            {
                Ui.Until(() => Application.OpenForms.OfType<frmVerErr>().Any(f => f.Visible), "the version error window");
                Assert.False(app.F<bool>("blOnline"));
            }
        }

        [Fact]
        public void LiveStatusFollowsTheController()
        {
            using (var app = new App())
            {
                app.Stub.Ctl("set PC 12.345");
                app.Stub.Ctl("io 1 2 1");
                Ui.Until(() => app.F<Label>("lblCMNPosM").Text == "12.345", "the motor position");
                Ui.Until(() => app.F<Label>("lblCMNIODI3").BackColor == Color.Lime, "IN3 on");
                // Disposing the stub cuts the link from the controller's side; the LED check then
                // gets 10000 as its limit, longer than the other waits.
                app.Stub.Dispose();
                Ui.Until(() => ((Bitmap)app.F<Panel>("pnlCMNConLED").BackgroundImage).GetPixel(8, 8) == Color.FromArgb(0, 0, 0), "the connection LED off", 10000);
            }
        }

        [Fact]
        public void PortCloseOpenAndAWrongPort()
        {
            using (var app = new App())
            {
                Ui.Do(() => app.F<ToolStripMenuItem>("serialPortClosingToolStripMenuItem1").PerformClick());
                Assert.False(app.F<bool>("blOnline"));
                // Opening is posted and then polled for, because the rescan ends later; WaitIdle
                // lets it settle before the ID list is read.
                Ui.Post(() => app.F<ToolStripMenuItem>("serialPortOpenToolStripMenuItem").PerformClick());
                Ui.Until(() => app.F<bool>("blOnline") && app.F<int>("intscanidflag") != 0, "the rescan");
                app.WaitIdle();
                Assert.Equal(new[] { "1" }, Ui.Get(() => app.F<ListBox>("lstCMNID").Items.Cast<string>().ToArray()));

                Ui.Post(() => app.F<ToolStripMenuItem>("serialPortSettingToolStripMenuItem").PerformClick());
                // The settings dialog is posted so the test can answer it; a missing device must
                // bring up msgchkSerialPort and leave the link offline.
                App.SetPort("/nonexistent/tty", true);
                Assert.Equal(resLang.msgchkSerialPort, Ui.Answer());
                App.SetPort(null, false);
                Assert.False(app.F<bool>("blOnline"));
            }
        }
    }
}
