/*
 * xUnit tests for the Teaching/Jog tab. They set values in the controller, open the tab, and check
 * how the position table, present position, jog buttons, VR box and the save and delete buttons
 * read and write them. OpenTab waits for blDTRet to clear, which marks the table as read;
 * WaitStill waits for BUSY 0. Cell and Text read control text, and Left is the left-button event
 * passed to the mouse handlers.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SOLVOTEC;
using Xunit;

namespace IMC4CMSCX.Tests
{
    [Collection("ui")]
    public class DTTests
    {
        private static readonly MouseEventArgs Left = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);

        private static string Cell(App app, int n)
        {
            return Ui.Get(() => app.F<Label[]>("lblDTPos")[n].Text);
        }

        private static string Text(App app, string control)
        {
            return Ui.Get(() => app.F<Control>(control).Text);
        }

        /// <summary>Opens the Teaching/Jog tab and waits until the table is read.</summary>
        private static void OpenTab(App app)
        {
            app.Tab(3);
            Ui.Until(() => !app.F<bool>("blDTRet"), "the position table");
        }

        private static void WaitStill(App app)
        {
            Ui.Until(() => app.Stub.Get("BUSY") == "0", "the motor to stop");
        }

        [Fact]
        public void OpenReadsTheTableAndTeachingStoresThePosition()
        {
            using (var app = new App())
            {
                // Values set before the tab opens show with three decimals: 1.5 gives 1.500, -2.25
                // gives -2.250, and an unset cell gives 0.000; decPOS keeps the exact decimal.
                app.Stub.Ctl("set POS[3] 1.5");
                app.Stub.Ctl("set POS[100] -2.25");
                app.Stub.Ctl("set VR 2.5");
                OpenTab(app);
                Assert.Equal("1.500", Cell(app, 3));
                Assert.Equal("-2.250", Cell(app, 100));
                Assert.Equal("0.000", Cell(app, 50));
                Assert.Equal(1.5m, app.F<decimal[]>("decPOS")[3]);
                Assert.Equal("2.500", Text(app, "txtDTVR"));
                Assert.Equal("mm", Text(app, "lblDTJogDISUnit"));
                Assert.Equal("mm/s", Text(app, "lblDTVRunit"));
                // The position list holds 100 entries, and opening the tab leaves no frmInfo
                // window showing.
                Assert.Equal(100, Ui.Get(() => app.F<ComboBox>("cmbDTPosList").Items.Count));
                Assert.False(Ui.Get(() => Application.OpenForms.OfType<frmInfo>().Any(f => f.Visible)));

                // Disarmed until teaching starts.
                Assert.False(Ui.Get(() => app.F<Panel>("pnlDTCont").Enabled || app.F<GroupBox>("grpDTPosM").Enabled));
                // Ticking chkDTstart enables both the jog panel and the position group.
                Ui.Do(() => app.F<CheckBox>("chkDTstart").Checked = true);
                Assert.True(Ui.Get(() => app.F<Panel>("pnlDTCont").Enabled && app.F<GroupBox>("grpDTPosM").Enabled));

                // A cell picks the position; the present position goes into it and the controller.
                app.Stub.Ctl("set PC 12.345");
                Ui.Until(() => app.F<Label>("lblDTPosM").Text == "12.345", "the present position");
                // Clicking cell 7 selects POS[7]; btnDTinto then copies the present position,
                // 12.345, into the cell, the controller's POS[7] and decPOS[7].
                app.Call("posArray_Click", app.F<Label[]>("lblDTPos")[7], EventArgs.Empty);
                Assert.Equal("POS[7]", Text(app, "cmbDTPosList"));
                app.Click("btnDTinto");
                Ui.Until(() => Cell(app, 7) == "12.345", "the taught cell");
                Assert.Equal("12.345", app.Stub.Get("POS[7]"));
                Assert.Equal(12.345m, app.F<decimal[]>("decPOS")[7]);
                // Cancel clears the chosen position, which leaves SelectedIndex at -1.
                app.Click("btnDTPosCan");
                Ui.Until(() => app.F<ComboBox>("cmbDTPosList").SelectedIndex == -1, "no position chosen");

                // Teaching by hand turns the current off after its question, by motor on again.
                app.Click("btnDTFree");
                Assert.Equal(resLang.msgDTbyHand, Ui.Answer("No"));
                app.Click("btnDTFree");
                Ui.Answer("Yes");
                Ui.Until(() => app.Stub.Get("CURRENT") == "0", "current off");
                app.Click("btnDTCur");
                Ui.Until(() => app.Stub.Get("CURRENT") == "1", "current on");
            }
        }

        [Fact]
        public void JogMovesWhileHeldStepsByTheDistanceAndStops()
        {
            using (var app = new App())
            {
                OpenTab(app);
                Ui.Do(() => app.F<CheckBox>("chkDTstart").Checked = true);

                // Holding the continuous CW button moves the motor past 1 with BUSY at 1;
                // releasing it stops the motor, and the position then holds for 200 ms.
                app.Call("btnDTCWcon_MouseDown", null, Left);
                Ui.Until(() => double.Parse(app.Stub.Get("PC")) > 1, "the jog CW");
                Assert.Equal("1", app.Stub.Get("BUSY"));
                app.Call("btnDTCWcon_MouseUp", null, Left);
                WaitStill(app);
                double dblPos = double.Parse(app.Stub.Get("PC"));
                Thread.Sleep(200);
                Assert.Equal(dblPos, double.Parse(app.Stub.Get("PC")));

                // Leave commits a distance of 2.5, so one CW step from e.g. 3.000 ends at 5.500
                // and one CCW step returns to 3.000; PC is compared as text with three decimals.
                Ui.Do(() => app.F<TextBox>("txtDTJogDIS").Text = "2.5");
                app.Call("txtDTJogDIS_Leave", null, EventArgs.Empty);
                app.Call("btnDTCW1p_MouseDown", null, Left);
                app.Call("btnDTCW1p_MouseUp", null, Left);
                Ui.Until(() => app.Stub.Get("PC") == (dblPos + 2.5).ToString("0.000"), "one step CW");
                app.Call("btnDTCCW1p_MouseDown", null, Left);
                Ui.Until(() => app.Stub.Get("PC") == dblPos.ToString("0.000"), "one step CCW");
                WaitStill(app);

                // A continuous CCW jog runs with no MouseUp and is stopped by btnDTstop instead.
                app.Call("btnDTCCWcon_MouseDown", null, Left);
                Ui.Until(() => double.Parse(app.Stub.Get("PC")) < dblPos - 1, "the jog CCW");
                app.Click("btnDTstop");
                WaitStill(app);

                // An alarm disarms the tab.
                app.Stub.Ctl("alarm 16");
                Ui.Until(() => !app.F<CheckBox>("chkDTstart").Checked && !app.F<Panel>("pnlDTCont").Enabled, "disarmed by the alarm");
            }
        }

        [Fact]
        public void EmptyJogDistanceAndVROutOfRangeAreRefused()
        {
            using (var app = new App())
            {
                OpenTab(app);
                Ui.Do(() => app.F<TextBox>("txtDTJogDIS").Text = "");
                // An empty distance is refused with msgMCPEValueisInvalid, and both the box and
                // strDTJogDISChar go back to the last good value, 1.
                app.Start("txtDTJogDIS_Leave", null, EventArgs.Empty);
                Assert.Equal(resLang.msgMCPEValueisInvalid, Ui.Answer());
                Ui.Until(() => app.F<TextBox>("txtDTJogDIS").Text == "1", "the last good distance back");
                Assert.Equal("1", app.F<string>("strDTJogDISChar"));

                // Enter is called first so that the VR shown then, 10.000, can be put back when 0
                // is refused as out of range; the controller keeps 10.000.
                app.Call("txtDTVR_Enter", app.F<TextBox>("txtDTVR"), EventArgs.Empty);
                Ui.Do(() => app.F<TextBox>("txtDTVR").Text = "0");
                app.Start("txtDTVR_Leave", null, EventArgs.Empty);
                Assert.StartsWith(resLang.msgMCPEOutofRange, Ui.Answer());
                Ui.Until(() => app.F<TextBox>("txtDTVR").Text == "10.000", "the VR before back");
                Assert.Equal("10.000", app.Stub.Get("VR"));
                // An accepted 4.5 is sent with three decimals, as 4.500.
                Ui.Do(() => app.F<TextBox>("txtDTVR").Text = "4.5");
                app.Call("txtDTVR_Leave", null, EventArgs.Empty);
                Ui.Until(() => app.Stub.Get("VR") == "4.500", "VR sent");
            }
        }

        [Fact]
        public void SaveAllAndDeleteAllChangeTheControllerAfterTheirQuestions()
        {
            using (var app = new App())
            {
                app.Stub.Ctl("set POS[5] 7");
                OpenTab(app);
                // The controller's POS[5] now differs from the 7 read into the tab, so the write
                // from Save All shows in it.
                app.Stub.Ctl("set POS[5] 9");

                app.Click("btnDTSaveAll");
                // No to msgDTSave starts nothing, so blDTSVPOS stays false.
                Assert.Equal(resLang.msgDTSave, Ui.Answer("No"));
                Assert.False(app.F<bool>("blDTSVPOS"));
                app.Click("btnDTSaveAll");
                Ui.Answer("Yes");
                // The answer returns before the handler goes on, so wait for the table first.
                Ui.Until(() => app.Stub.Get("POS[5]") == "7.000", "the table written");
                Ui.Until(() => !app.F<bool>("blDTSVPOS"), "the save");
                // Saved: a reset brings the table back.
                app.Stub.Ctl("set POS[5] 9");
                // After the save, a reset must bring back 7.000 over the 9 set here.
                app.Call("SendCmd", "RESET");
                Ui.Until(() => app.Stub.Get("POS[5]") == "7.000", "the saved table after a reset");

                // Delete All follows the same pattern: No leaves blDTzero false, and Yes zeros the
                // controller's POS[5], the cell and decPOS[5].
                app.Click("btnDTDelAll");
                Assert.Equal(resLang.msgDTDelete, Ui.Answer("No"));
                Assert.False(app.F<bool>("blDTzero"));
                app.Click("btnDTDelAll");
                Ui.Answer("Yes");
                Ui.Until(() => app.Stub.Get("POS[5]") == "0.000", "the table zeroed");
                Ui.Until(() => !app.F<bool>("blDTzero"), "the delete");
                Assert.Equal("0.000", Cell(app, 5));
                Assert.Equal(0m, app.F<decimal[]>("decPOS")[5]);
            }
        }
    }
}
