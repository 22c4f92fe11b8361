/*
 * Runs the System Configuration tab against the Stub: the read of every parameter and I/O
 * assignment, edits sent one at a time, Save & Reset, factory settings, auto-configuration presets
 * of the driver I/O, and older firmware. OpenSC waits idle, selects tab 4, waits idle again and
 * picks a page of tabConSC. Edit reproduces focus, change and Enter so that the form's Enter and
 * Leave logic runs. lstSCchange, which holds each changed name with its old value, is checked
 * throughout. Key joins the Stub's driver I/O values into a string compared with the preset
 * constants.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SOLVOTEC;
using Xunit;

namespace IMC4CMSCX.Tests
{
    [Collection("ui")]
    public class SCTests
    {
        // Presets of model 0 as ACmatch knows them: 7 DIN, 14 DOUT, 4 DABS digits, then HOMEDCL.
        private const string Full = "12375042137456000000000000";
        /// <summary>
        /// Each character pairs by position with a name from DriverIO, as the loop writing ARPM
        /// onto the Stub shows, so each string's length must equal the number of those names.
        /// </summary>
        private const string ARPM = "12375042134050678000000000";
        private const string NX = "12375042034050670810054331";

        /// <summary>The System Configuration tab shown and its read finished.</summary>
        private static App OpenSC(App app, int page = 0)
        {
            app.WaitIdle();
            app.Tab(4);
            app.WaitIdle();
            Ui.Do(() => app.F<TabControl>("tabConSC").SelectedIndex = page);
            return app;
        }

        private static string[] DriverIO(App app)
        {
            // The order is DIN, DOUT, DABS and then HOMEDCL; the preset strings follow the same
            // order.
            return app.F<string[]>("strArySCDIN").Concat(app.F<string[]>("strArySCDOUT"))
                .Concat(app.F<string[]>("strArySCDABS")).Concat(new[] { "HOMEDCL" }).ToArray();
        }

        /// <summary>The stand-in's driver I/O as a preset key.</summary>
        private static string Key(App app)
        {
            // Joins the values with no separator, so they line up with the presets only while each
            // value is one character.
            return string.Concat(DriverIO(app).Select(app.Stub.Get));
        }

        /// <summary>Focus into a control, the change, Enter: as the user does it, so Enter and Leave run.</summary>
        private static void Edit(App app, string control, Action<Control> change, bool waitLeave = true)
        {
            // DoEvents: a focus change still pending (Enter) runs before the change.
            Ui.Do(() => { app.Main.Activate(); app.F<Control>(control).Focus(); Application.DoEvents(); });
            // The change runs in its own step after focus has settled, so the combo's or box's
            // Enter has already seen the old value.
            Ui.Do(() => change(app.F<Control>(control)));
            // Callers that expect a refusal pass false and then take the message from Ui.Answer,
            // so the Enter press is posted instead of called.
            if (waitLeave)
                app.Call("PressEnter", '\r');
            else
                Ui.Post(() => app.Call("PressEnter", '\r'));
        }

        private static void Holds(App app, string name, string value)
        {
            // Compares text exactly, so values are given as the Stub formats them, e.g. "20.500"
            // for DPR.
            Ui.Until(() => app.Stub.Get(name) == value, name + " = " + value, 5000);
        }

        [Fact]
        public void OpeningTheTabReadsEveryParameterAndAssignment()
        {
            using (var app = new App())
            {
                var texts = new[] { "UU cm", "DPR 12.5", "GA 2", "GB 3", "MR 2000", "ER 4000", "CANID 5", "ENDACT 1.5",
                    "SCHGPOS 2.5", "SCHGVR 3.5", "OFFSET -4.5", "LIMN -900", "LIMP 900", "ENDWAIT 0.5" };
                foreach (var t in texts)
                    app.Stub.Ctl("set " + t);
                var sys = app.F<string[]>("strArySCSys");
                // Sets every other parameter to 1, skipping ID, MAXPOS and MAXVEL. A name is
                // skipped when one of the texts starts with it and a space; for example, GA is
                // skipped because of "GA 2".
                foreach (var name in sys.Where(n => texts.All(t => !t.StartsWith(n + " ")) && !new[] { "ID", "MAXPOS", "MAXVEL" }.Contains(n)))
                    app.Stub.Ctl("set " + name + " 1");
                foreach (var t in new[] { "INMCP 5", "MCPLV 1", "OUTRUN 3", "IN7LV 1", "RINHOME 2", "ROUTPSTS 4", "DINPR 2", "MAXPOS 2000" })
                    app.Stub.Ctl("set " + t);
                OpenSC(app);

                foreach (var name in sys)
                {
                    string value = app.Stub.Get(name);
                    // MAXPOS and MAXVEL are compared as decimals with decMaxpos and decMaxvel, ID
                    // with the ID combo's text, names that have a txtSC box by text, and all
                    // others by combo index.
                    if (name == "MAXPOS" || name == "MAXVEL")
                        Assert.Equal(decimal.Parse(value), app.F<decimal>(name == "MAXPOS" ? "decMaxpos" : "decMaxvel"));
                    else if (name == "ID")
                        Assert.Equal(value, Ui.Get(() => app.F<ComboBox>("cmbSCID").Text));
                    else if (typeof(frmMain).GetField("txtSC" + name, BindingFlags.NonPublic | BindingFlags.Instance) != null)
                        Assert.True(value == Ui.Get(() => app.F<TextBox>("txtSC" + name).Text), name);
                    else
                        Assert.True(int.Parse(value) == Ui.Get(() => app.F<ComboBox>("cmbSC" + name).SelectedIndex), name);
                }
                // The unit set on the Stub also reaches the position unit label.
                Assert.Equal("cm", Ui.Get(() => app.F<Label>("lblCMNPosMUnit").Text));

                var ins = app.F<string[]>("strArySCIN");
                // INMCP 5 puts INMCP on input 5, and MCPLV 1 checks that input's level box.
                Assert.Equal(Array.IndexOf(ins, "INMCP"), Ui.Get(() => app.F<ComboBox>("cmbSCIN5").SelectedIndex));
                Assert.True(Ui.Get(() => app.F<CheckBox>("chkSCIN5").Checked));
                Assert.Equal(Array.IndexOf(ins, "INSTART"), Ui.Get(() => app.F<ComboBox>("cmbSCIN1").SelectedIndex));
                // IN7LV 1 checks input 7's level box, while input 6 stays unchecked.
                Assert.True(Ui.Get(() => app.F<CheckBox>("chkSCIN7").Checked && !app.F<CheckBox>("chkSCIN6").Checked));
                Assert.Equal(Array.IndexOf(app.F<string[]>("strArySCOUT"), "OUTRUN"), Ui.Get(() => app.F<ComboBox>("cmbSCOUT3").SelectedIndex));
                Assert.Equal(Array.IndexOf(app.F<string[]>("strArySCRIN"), "RINHOME"), Ui.Get(() => app.F<ComboBox>("cmbSCRIN2").SelectedIndex));
                Assert.Equal(Array.IndexOf(app.F<string[]>("strArySCROUT"), "ROUTPSTS"), Ui.Get(() => app.F<ComboBox>("cmbSCROUT4").SelectedIndex));
                Assert.Equal("IN2", Ui.Get(() => app.F<ComboBox>("cmbSCDINPR").Text));
                Assert.Equal(resLang.strDINSC1, Ui.Get(() => app.F<ComboBox>("cmbSCDIN1").Text));
                Assert.Equal(resLang.strDOUTSC2, Ui.Get(() => app.F<ComboBox>("cmbSCDOUT1").Text));
                // Full set except DINPR: Manual, with the driver I/O open for editing.
                Assert.True(Ui.Get(() => app.F<RadioButton>("rbtnSCMS").Checked && app.F<ComboBox>("cmbSCDIN1").Enabled
                    && app.F<ComboBox>("cmbSCDINPR").Enabled && !app.F<ComboBox>("cmbSCACmenu").Enabled));
                // A read alone queues no changes.
                Assert.Empty(app.F<ArrayList>("lstSCchange"));

                // The INITDIO of older firmware brings the defaults back: the unassigned ones are queued to follow it.
                var list = app.F<ArrayList>("lstSCchange");
                // With INITDIO and its "y" already queued, initdiocheck appends "name 0" for each
                // DIN and DOUT whose value on the Stub is "0", in array order.
                Ui.Do(() => list.AddRange(new[] { "INITDIO", "y" }));
                app.Call("initdiocheck");
                var zero = app.F<string[]>("strArySCDIN").Concat(app.F<string[]>("strArySCDOUT")).Where(n => app.Stub.Get(n) == "0");
                Assert.Equal(new[] { "INITDIO", "y" }.Concat(zero.Select(n => n + " 0")), list.Cast<string>());
                Ui.Do(() => list.Clear());
                // Without INITDIO queued, initdiocheck adds nothing.
                app.Call("initdiocheck");
                Assert.Empty(list);
            }
        }

        [Fact]
        public void EditsAreSentRefusedWhenBadAndKeptWhenNotSaved()
        {
            using (var app = OpenSC(new App()))
            {
                Edit(app, "txtSCDPR", c => c.Text = "20.5");
                // The Stub holds the text box value with three decimals.
                Holds(app, "DPR", "20.500");
                Edit(app, "cmbSCDIRINV", c => ((ComboBox)c).SelectedIndex = 1);
                Holds(app, "DIRINV", "1");

                // MR 5 is below the range 10 to 51200. The box gets 1000 back, and an empty entry
                // is refused the same way.
                Edit(app, "txtSCMR", c => c.Text = "5", false);
                var msg = Ui.Answer();
                Assert.Contains(resLang.msgMCPEOutofRange, msg);
                Assert.Contains("10 <= MR <= 51200", msg);
                Ui.Until(() => app.F<TextBox>("txtSCMR").Text == "1000", "the old value back");
                Edit(app, "txtSCMR", c => c.Text = "", false);
                Assert.Equal(resLang.msgMCPEValueisInvalid, Ui.Answer());
                Ui.Until(() => app.F<TextBox>("txtSCMR").Text == "1000", "the old value back");
                // Neither refused entry reached the controller.
                Assert.Equal("1000", app.Stub.Get("MR"));

                Ui.Do(() => app.F<TabControl>("tabConSC").SelectedIndex = 1);
                Edit(app, "cmbSCIN5", c => ((ComboBox)c).SelectedIndex = Array.IndexOf(app.F<string[]>("strArySCIN"), "INMCP"));
                Holds(app, "INMCP", "5");
                // One entry per edited name, holding the value before the edit, in the order of
                // the edits.
                Assert.Equal(new[] { "DPR 10.000", "DIRINV 0", "INMCP 0" }, app.F<ArrayList>("lstSCchange").Cast<string>());

                // Leaving without saving: the controller keeps the edits, and the next read shows them.
                Ui.Post(() => app.F<TabControl>("tabControl1").SelectedIndex = 0);
                // Answering No to msgSaveReset lets the tab change go ahead without saving.
                Assert.Equal(resLang.msgSaveReset, Ui.Answer("No"));
                Ui.Until(() => app.F<int>("tabno") == 0, "the Motion Creator tab");
                OpenSC(app);
                Assert.Equal("20.500", app.Stub.Get("DPR"));
                Assert.Equal("20.500", Ui.Get(() => app.F<TextBox>("txtSCDPR").Text));
                Assert.Equal("1", app.Stub.Get("DIRINV"));
                Assert.Equal("5", app.Stub.Get("INMCP"));
                // The next read starts with an empty list, and blbinirq is true.
                Assert.Empty(app.F<ArrayList>("lstSCchange"));
                Assert.True(app.F<bool>("blbinirq"));
            }
        }

        [Fact]
        public void SaveAndResetSavesResetsAndReads()
        {
            using (var app = OpenSC(new App()))
            {
                Edit(app, "txtSCDPR", c => c.Text = "20");
                Holds(app, "DPR", "20.000");
                // GA is changed on the Stub only. The box showing 5 afterwards proves that the tab
                // read again after the reset.
                app.Stub.Ctl("set GA 5");
                app.Click("btnSCSaveReset");
                Ui.Until(() => app.F<bool>("blScanBaud"), "the baud rescan");
                // The save, reset, baud rescan and read can take long, so the wait is given 40000.
                Ui.Until(() => app.F<string>("strSCmode") == "" && !app.F<bool>("blSCread") && app.F<int>("tabno") == 4, "the save, reset and read", 40000);
                // The reset came back with the saved values, and the tab read them.
                Assert.Equal("20.000", app.Stub.Get("DPR"));
                Assert.Equal("5", Ui.Get(() => app.F<TextBox>("txtSCGA").Text));
                Assert.Equal("1", app.Stub.Get("VERBOSE"));
                // Once the read is done, the message flag and both timers are off.
                Assert.False(app.F<bool>("blRcvMBD") || app.F<Timer>("timer5").Enabled || app.F<Timer>("timer6").Enabled);
                Assert.Empty(app.F<ArrayList>("lstSCchange"));

                // A controller that does not come back after the reset: the rescan gives up.
                app.Stub.Ctl("mute reset");
                app.Click("btnSCSaveReset");
                Assert.Equal(resLang.msgDisconReset, Ui.Answer("OK", 40000));
                Assert.False(app.F<bool>("blScanBaud") || app.F<Timer>("timer5").Enabled || app.F<bool>("blRcvMBD"));
                Assert.Equal("", app.F<string>("strSCmode"));
            }
        }

        [Fact]
        public void FactorySettingsRestoreTheDefaults()
        {
            using (var app = OpenSC(new App()))
            {
                app.Stub.Ctl("set DPR 20");
                app.Stub.Ctl("set DOUTM0 8");
                // The values are saved on the Stub first, so the factory settings must overwrite
                // saved values and not just unsaved ones.
                app.Call("SendCmd", "saveprm");
                app.Call("SendCmd", "y");
                Ui.Until(() => app.F<frmDebug>("frmD").strDBGtxt.Contains("Saving Parameters...OK."), "the save");
                app.Click("btnSCAllFactory");
                // Answering No to the factory question starts nothing, and strSCmode stays empty.
                Assert.Equal(resLang.strSCFactorySetting, Ui.Answer("No"));
                Assert.Equal("", app.F<string>("strSCmode"));

                app.Click("btnSCAllFactory");
                Ui.Answer("Yes");
                Ui.Until(() => app.F<bool>("blScanBaud"), "the baud rescan");
                Ui.Until(() => app.F<string>("strSCmode") == "" && !app.F<bool>("blSCread") && app.F<int>("tabno") == 4, "the factory settings and read", 40000);
                Assert.Equal("10.000", app.Stub.Get("DPR"));
                Assert.Equal("10.000", Ui.Get(() => app.F<TextBox>("txtSCDPR").Text));
                // The driver I/O ends as the Full preset, and the Full set radio button is
                // checked.
                Assert.Equal(Full, Key(app));
                Assert.True(Ui.Get(() => app.F<RadioButton>("rbtnSCFS").Checked));
            }
        }

        [Fact]
        public void AutoConfigurationPresetsSetTheDriverIO()
        {
            using (var app = new App())
            {
                // A preset on the controller: the read shows it in the menu and radio buttons.
                var names = DriverIO(app);
                // Writes the ARPM preset onto the Stub one name and one character at a time,
                // before the tab reads it.
                for (int i = 0; i < names.Length; i++)
                    app.Stub.Ctl("set " + names[i] + " " + ARPM[i]);
                OpenSC(app, 2);
                // A preset read from the controller selects auto configuration, enables the menu
                // and disables the DIN combos.
                Assert.True(Ui.Get(() => app.F<RadioButton>("rbtnSCAC").Checked && app.F<ComboBox>("cmbSCACmenu").Enabled
                    && !app.F<ComboBox>("cmbSCDIN1").Enabled));
                Assert.Equal(resLang.strACmenuARPM, Ui.Get(() => app.F<ComboBox>("cmbSCACmenu").Text));

                // Another preset is written; one this model does not have is refused.
                Ui.Do(() => app.F<ComboBox>("cmbSCACmenu").Text = resLang.strACmenuNX);
                Ui.Until(() => app.F<string>("strSCmode") == "" && !app.F<bool>("blSCread"), "the preset to be written");
                Assert.Equal(NX, Key(app));
                // Writing the NX preset also queues "DOUTCOFF 1".
                Assert.Contains("DOUTCOFF 1", app.F<ArrayList>("lstSCchange").Cast<string>());
                Ui.Do(() => app.F<ComboBox>("cmbSCACmenu").Text = resLang.strACmenuESMCPre);
                // A preset this model lacks leaves the menu on NX, and nothing is written.
                Assert.Equal(resLang.strACmenuNX, Ui.Get(() => app.F<ComboBox>("cmbSCACmenu").Text));
                Assert.Equal("", app.F<string>("strSCmode"));

                // Full set writes the model's Full preset; Manual opens the combos.
                Ui.Do(() => app.F<RadioButton>("rbtnSCFS").Checked = true);
                Ui.Until(() => app.F<string>("strSCmode") == "" && !app.F<bool>("blSCread"), "the Full set to be written");
                Assert.Equal(Full, Key(app));
                Assert.False(Ui.Get(() => app.F<ComboBox>("cmbSCACmenu").Enabled || app.F<ComboBox>("cmbSCDOUT1").Enabled));
                Ui.Do(() => app.F<RadioButton>("rbtnSCAC").Checked = true);
                // Returning to auto configuration shows an empty menu, and choosing NX writes it
                // again.
                Assert.Equal("", Ui.Get(() => app.F<ComboBox>("cmbSCACmenu").Text));
                Ui.Do(() => app.F<ComboBox>("cmbSCACmenu").Text = resLang.strACmenuNX);
                Ui.Until(() => app.F<string>("strSCmode") == "" && !app.F<bool>("blSCread"), "the preset to be written");
                Assert.Equal(NX, Key(app));
                Ui.Do(() => app.F<RadioButton>("rbtnSCMS").Checked = true);
                Assert.True(Ui.Get(() => app.F<ComboBox>("cmbSCDOUT1").Enabled && app.F<ComboBox>("cmbSCDOUTCK").Enabled
                    && !app.F<ComboBox>("cmbSCDIN6").Enabled && !app.F<ComboBox>("cmbSCACmenu").Enabled));
                // Manual only enables combos, here DOUT1 and DOUTCK but not DIN6, and writes
                // nothing, so the Stub still holds NX.
                Assert.Equal(NX, Key(app));
            }
        }

        [Fact]
        public void OlderFirmwareSetsTheFullSetByInitdio()
        {
            // Started with firmware 1.05, where the Full set goes through INITDIO.
            using (var app = new App("--firm 1.05"))
            {
                app.Stub.Ctl("set DINEND 0");
                OpenSC(app, 2);
                // Manual on older firmware: only the slots the model has are open.
                Assert.True(Ui.Get(() => app.F<RadioButton>("rbtnSCMS").Checked && app.F<ComboBox>("cmbSCDIN7").Enabled
                    && !app.F<ComboBox>("cmbSCDIN4").Enabled && !app.F<ComboBox>("cmbSCDINPR").Enabled));
                // The lock input combos name each function of this firmware's table.
                var rin = app.F<string[]>("strArySCRIN");
                // Each RIN name appears without its first three characters, e.g. "RINHOME" becomes
                // "HOME", in table order at the head of the items.
                Assert.Equal(rin.Select(n => n.Substring(3)),
                    Ui.Get(() => app.F<ComboBox>("cmbSCRIN1").Items.Cast<string>().Take(rin.Length).ToArray()));
                // Unassigning two driver inputs queues one INITDIO and its "y".
                var list = app.F<ArrayList>("lstSCchange");
                foreach (var name in new[] { "cmbSCDIN1", "cmbSCDIN7" })
                {
                    var combo = app.F<ComboBox>(name);
                    // The last item of each combo is selected, and the Leave handler runs for it.
                    Ui.Do(() => combo.SelectedIndex = combo.Items.Count - 1);
                    app.Call("SCDIComboBoxLeave", combo, EventArgs.Empty);
                }
                // Two unassignments still queue only one INITDIO with its "y".
                Assert.Equal(new[] { "INITDIO", "y" }, list.Cast<string>().Where(s => s == "INITDIO" || s == "y"));
                Ui.Do(() => list.Clear());
                Ui.Do(() => app.F<RadioButton>("rbtnSCFS").Checked = true);
                Ui.Until(() => app.F<string>("strSCmode") == "" && app.F<bool>("blSCcrlf"), "INITDIO");
                // The Full set by INITDIO turns DINEND from 0 to 2 and closes DIN7 for editing.
                Assert.Equal("2", app.Stub.Get("DINEND"));
                Assert.False(Ui.Get(() => app.F<ComboBox>("cmbSCDIN7").Enabled));
            }
        }

        [Fact]
        public void MovingAnAssignedInputFunctionPutsItOnTheNewInput()
        {
            using (var app = OpenSC(new App(), 1))
            {
                var combo = app.F<ComboBox>("cmbSCIN5");
                Ui.Do(() => { app.Main.Activate(); combo.Focus(); Application.DoEvents(); });
                // Posted, because the selection raises a question that the test answers later.
                // blSCCmbBoxChanged is set in the same step as the change.
                Ui.Post(() => { app.Set("blSCCmbBoxChanged", true); combo.SelectedIndex = Array.IndexOf(app.F<string[]>("strArySCIN"), "INSTART"); });
                // Mono runs the combo's Enter again while the question closes.
                Ui.Until(() => Ui.MessageBoxText() != null, "the question");
                // The Enter handler is called by hand while the question is still open.
                app.Call("SCComboEnter", combo, EventArgs.Empty);
                Assert.Equal(resLang.msgSCAssignmentIO, Ui.Answer());
                // The other input's unassignment is sent once the question has returned.
                Holds(app, "INSTART", "0");
                app.Call("PressEnter", '\r');
                Holds(app, "INSTART", "5");
            }
        }
    }
}
