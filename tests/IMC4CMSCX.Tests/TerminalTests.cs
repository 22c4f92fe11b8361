using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IMC4CMSCX.Tests
{
    [Collection("ui")]
    public class TerminalTests
    {
        /// <summary>Opens the Terminal tab and waits for the controller's prompt on the screen.</summary>
        private static void Open(App app)
        {
            app.Tab(2);
            Ui.Until(() => Screen(app).EndsWith("ECHO=1\r\n1>"), "the prompt after Term_Open");
        }

        private static string Screen(App app)
        {
            return app.F<TextBox>("txtTerminal").Text;
        }

        /// <summary>Keys as the box hands them to its KeyPress handler, each after the echo of the one before.</summary>
        private static void Type(App app, string keys, string box = "txtTerminal")
        {
            foreach (char c in keys)
            {
                var e = new KeyPressEventArgs(c);
                app.Call(box + "_KeyPress", app.F<TextBox>(box), e);
                Assert.True(e.Handled);
                Ui.Until(() => app.F<char>("chrTermIn") == '\0', "the echo of " + (int)c);
            }
        }

        private static void Expect(App app, string end)
        {
            Ui.Until(() => Screen(app).EndsWith(end), "the screen to end with " + end.Replace("\r\n", "|"));
        }

        [Fact]
        public void TypedCommandsRunAndShowTheirReplies()
        {
            using (var app = new App())
            {
                Open(app);
                // each echo shows at once, behind the prompt
                Type(app, "ver");
                Assert.EndsWith("\r\n1>ver", Screen(app));
                Type(app, "\r");
                Expect(app, "\r\n1>ver\r\nSCX10/2.03\r\n1>");

                // "vr 55", one backspace: the controller runs "vr 5" and the screen shows it
                Type(app, "vr 55\b\r");
                Expect(app, "\r\n1>vr 5\r\nVR=5.000\r\n1>");
                Assert.Equal("5.000", app.Stub.Get("VR"));

                // the controller's error text is shown in the terminal, not in a message box
                Type(app, "foo\r");
                Expect(app, "\r\n1>foo\r\nError: Command or parameter is unknown.\r\n1>");
                Assert.Null(Ui.MessageBoxText());

                // Esc goes to the controller, which stops the motion
                Type(app, "mcp\r");
                Ui.Until(() => app.Stub.Get("BUSY") == "1", "the motion");
                Type(app, "\x1b");
                Ui.Until(() => app.Stub.Get("BUSY") == "0", "the stop");
            }
        }

        [Fact]
        public void ClearScreenEmptiesTheScreenButNotTheLog()
        {
            using (var app = new App())
            {
                Open(app);
                Type(app, "ver\r");
                Expect(app, "SCX10/2.03\r\n1>");
                app.Click("btnClrScr");
                Ui.Until(() => Screen(app) == "", "an empty screen");
                Assert.Contains("1>ver\r\nSCX10/2.03\r\n1>", app.F<TextBox>("txtLogBuffer").Text);

                Type(app, "ver\r");
                Ui.Until(() => Screen(app) == "ver\r\nSCX10/2.03\r\n1>", "only the new command on the screen");
            }
        }

        [Fact]
        public void LogShowsTheSessionIsSavedAndCleared()
        {
            using (var app = new App())
            {
                Open(app);
                var log = app.F<TextBox>("txtLogBuffer");
                Assert.False(Ui.Get(() => log.Visible));
                Ui.Do(() => app.F<CheckBox>("chkLogBuffer").Checked = true);
                Assert.True(Ui.Get(() => log.Visible));

                // keys typed in the log box go to the controller too
                Type(app, "ver\r", "txtLogBuffer");
                Expect(app, "1>ver\r\nSCX10/2.03\r\n1>");
                string session = Ui.Get(() => log.Text);
                Assert.Equal(Screen(app), session);

                // the save dialog is Mono's own form: give it a path and press Save
                string path = Path.Combine(Path.GetTempPath(), "imc-termlog-" + Guid.NewGuid().ToString("N") + ".txt");
                app.Click("btnSaveLog");
                Ui.Until(() => Application.OpenForms.Cast<Form>().Any(f => f.Visible && f.Text == "Save the log file"), "the save dialog");
                Ui.Post(() =>
                {
                    var dlg = Application.OpenForms.Cast<Form>().First(f => f.Visible && f.Text == "Save the log file");
                    Ui.All(dlg).OfType<ComboBox>().First(c => c.Text == "*.txt").Text = path;
                    Ui.All(dlg).OfType<Button>().First(b => b.Text == "Save").PerformClick();
                });
                Ui.Until(() => !app.F<bool>("blRcvMBD"), "the save to end");
                Assert.Equal(session, File.ReadAllText(path));
                File.Delete(path);

                app.Click("btnTermClrLog");
                Ui.Until(() => log.Text == "", "an empty log");
                Assert.Equal(session, Screen(app));
                Ui.Do(() => app.F<CheckBox>("chkLogBuffer").Checked = false);
                Assert.False(Ui.Get(() => log.Visible));
            }
        }
    }
}
