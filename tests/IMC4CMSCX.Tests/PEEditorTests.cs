/*
 * Runs Program Editor jobs on a program started with connect: false, so no controller is used.
 * Offline answers the no-device message, waits until blRcvMBD is false, selects tab 1 and checks
 * that the tab really changed. Each test gets its own temporary directory: xUnit makes a new
 * instance per test, the constructor creates the directory and Dispose deletes it with everything
 * written into it. The tests load, renumber, find/replace and save a sequence, insert motion
 * profiles and keywords at the caret, and read the syntax error report.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SOLVOTEC;
using Xunit;

namespace IMC4CMSCX.Tests
{
    /// <summary>Program Editor jobs that need no controller: files, renumber, find/replace, inserts, syntax check.</summary>
    [Collection("ui")]
    public class PEEditorTests : IDisposable
    {
        /// <summary>
        /// Eight hex characters of a GUID give each instance its own short directory name.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "pe-" + Guid.NewGuid().ToString("N").Substring(0, 8));

        public PEEditorTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // The recursive delete also removes the files and subdirectories the tests created.
            Directory.Delete(dir, true);
        }

        /// <summary>The program without a controller, on the Program Editor tab.</summary>
        private static App Offline()
        {
            var app = new App(connect: false);
            Assert.Equal(resLang.msginfoNoDevice, Ui.Answer());
            // The tab refuses to change until that box has really closed.
            Ui.Until(() => !app.F<bool>("blRcvMBD"), "the message box to close");
            app.Tab(1);
            // Checks the selected index, because a tab change made too early is refused and would
            // leave tab 0 shown.
            Assert.Equal(1, Ui.Get(() => app.F<TabControl>("tabControl1").SelectedIndex));
            return app;
        }

        private static string Editor(App app)
        {
            return Ui.Get(() => app.F<TextBox>("txtPESeqEditor").Text);
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches all controls of the form for the exact Name; First throws if no control of
            // that type has it.
            return Ui.Get(() => Ui.All(form).OfType<T>().First(c => c.Name == name));
        }

        [Fact]
        public void HandWrittenSequenceLoadsRenumbersIsReplacedAndSaved()
        {
            string file = Path.Combine(dir, "seq.txt");
            // Mixed case, a line of spaces and a line already starting with "(1)" test how load
            // and renumber treat hand-written text.
            File.WriteAllText(file, "DIS=10\r\nvr=1\r\n   \r\n(1) MI\r\nEND\r\n");
            using (var app = Offline())
            {
                // An old sequence number and name on the label. After the load, both are gone and
                // the label reads "Seq: \"Name it later\"".
                Ui.Do(() => app.F<Label>("lblPEseq").Text = "Seq: 3  \"old\"");
                app.Call("PELDSeq", file);
                // Loading keeps the text byte for byte, including the lowercase vr and the blank
                // line.
                Assert.Equal("DIS=10\r\nvr=1\r\n   \r\n(1) MI\r\nEND\r\n", Editor(app));
                Assert.Equal("Seq: \"Name it later\"", Ui.Get(() => app.F<Label>("lblPEseq").Text));

                app.Click("btnPERenum");
                // Answering No to the renumber question leaves the text untouched.
                Assert.Equal(resLang.msgPErenum, Ui.Answer("No"));
                Assert.Equal("DIS=10\r\nvr=1\r\n   \r\n(1) MI\r\nEND\r\n", Editor(app));
                app.Click("btnPERenum");
                Ui.Answer("Yes");
                // Renumbering drops the line of spaces and pads each number to three places. "(1)
                // MI" keeps its own "(1)" after the new number.
                Ui.Until(() => app.F<TextBox>("txtPESeqEditor").Text == "(  1) DIS=10\r\n(  2) vr=1\r\n(  3) (1) MI\r\n(  4) END\r\n", "the renumbered lines");

                app.Click("btnPEReplace");
                var fr = Ui.Get(() => Application.OpenForms.OfType<frmPESEFindReplace>().Single(f => f.Visible));
                var replace = Find<Button>(fr, "btnPESEFRReplace");
                Ui.Post(() => replace.PerformClick());
                // Replace with an empty find box gives msgPEFRerr.
                Assert.Equal(resLang.msgPEFRerr, Ui.Answer());
                Ui.Do(() =>
                {
                    Find<TextBox>(fr, "txtPESEFRFind").Text = "VR=1";
                    Find<TextBox>(fr, "txtPESEFRReplace").Text = "VR=2.5";
                    replace.PerformClick();
                    fr.Close();
                });
                // "VR=1" matched "vr=1" regardless of case, and the replacement went in as typed.
                Assert.Equal("(  1) DIS=10\r\n(  2) VR=2.5\r\n(  3) (1) MI\r\n(  4) END\r\n", Editor(app));
                // Close leaves the form neither disposed nor visible, and the next btnPEReplace
                // shows the same instance again.
                Assert.False(Ui.Get(() => fr.IsDisposed || fr.Visible));
                app.Click("btnPEReplace");
                Ui.Until(() => fr.Visible, "Find / Replace shown again");

                string saved = Path.Combine(dir, "saved.txt");
                app.Call("PESVSeq", saved);
                // PESVSeq writes the editor text unchanged.
                Assert.Equal(Editor(app), File.ReadAllText(saved));
            }
        }

        [Fact]
        public void MotionProfileAndKeywordGoInAtTheCaret()
        {
            string profiles = Path.Combine(dir, "profiles");
            Directory.CreateDirectory(profiles);
            // move2 uses bare \n line ends. The expected editor text shows they are inserted as
            // \r\n.
            File.WriteAllText(Path.Combine(profiles, "move2.txt"), "DIS=10.000\nVS=0.100\nVR=1.000\nTA=0.500\nTD=0.500\nMI\n");
            File.WriteAllText(Path.Combine(profiles, "move1.txt"), "MA 5\r\n");
            File.WriteAllText(Path.Combine(profiles, "notes.dat"), "x");
            using (var app = Offline())
            {
                app.Set("strPEfilepath", profiles);
                app.Call("PEMPfileList");
                var files = app.F<ListBox>("lstPEMPfiles");
                // Only .txt files are listed, move1 first even though it was written second;
                // notes.dat is left out.
                Assert.Equal(new[] { "move1.txt", "move2.txt" }, Ui.Get(() => files.Items.Cast<string>().ToArray()));
                Assert.Equal("profiles", Ui.Get(() => app.F<Label>("lblPEMotionP").Text));
                // The extension label is placed right where the folder label ends.
                Assert.Equal(Ui.Get(() => app.F<Label>("lblPEMotionP").Right), Ui.Get(() => app.F<Label>("lblPEMotionPext").Left));

                var ed = app.F<TextBox>("txtPESeqEditor");
                Ui.Do(() =>
                {
                    ed.Text = "MI\r\n\r\nEND\r\n";
                    // The caret sits at 4, just after "MI\r\n", so the profile goes in before END.
                    ed.Select(4, 0);
                    files.SelectedItem = "move2.txt";
                });
                app.Call("lstPEMPfiles_DoubleClick", files, EventArgs.Empty);
                // The keyword follows the profile: the caret is left after what went in.
                var refs = app.F<ListBox>("lstPEOnlineRef");
                Ui.Do(() => refs.SelectedItem = "EHOME");
                // EHOME lands after the inserted profile, because the insertion left the caret
                // after what went in.
                app.Call("lstPEOnlineRef_DoubleClick", refs, EventArgs.Empty);
                Assert.Equal("MI\r\nDIS=10.000\r\nVS=0.100\r\nVR=1.000\r\nTA=0.500\r\nTD=0.500\r\nMI\r\nEHOME\r\nEND\r\n", Editor(app));

                File.Delete(Path.Combine(profiles, "move1.txt"));
                Ui.Do(() => files.SelectedItem = "move1.txt");
                app.Start("lstPEMPfiles_DoubleClick", files, EventArgs.Empty);
                // A file deleted after listing gives msgMCFileNotFound followed by its full path,
                // and nothing is inserted.
                Assert.Equal(resLang.msgMCFileNotFound + "\r\n" + Path.Combine(profiles, "move1.txt"), Ui.Answer());
                Assert.DoesNotContain("MA 5", Editor(app));
            }
        }

        [Fact]
        public void SyntaxCheckReportsEachErrorAtItsLine()
        {
            using (var app = Offline())
            {
                app.Click("btnPESyntaxChk");
                // Checking an empty editor gives msgPESeqEdEmpty and no report.
                Assert.Equal(resLang.msgPESeqEdEmpty, Ui.Answer());

                // Three lines have errors, and both LOOP and IF are left open. The report gives
                // each error with the offending token and its numbered line, then the unclosed IF
                // before the unclosed LOOP.
                Ui.Do(() => app.F<TextBox>("txtPESeqEditor").Text = "(  1) LOOP 3\r\n(  2) FOO\r\n(  3) POS[0]=5\r\n(  4) IF (IN1==1)\r\n(  5) MI\r\n");
                app.Click("btnPESyntaxChk");
                Ui.Until(() => Application.OpenForms.OfType<frmSNerr>().Any(f => f.Visible), "the syntax report");
                var sn = Ui.Get(() => Application.OpenForms.OfType<frmSNerr>().Single());
                Assert.Equal("     ============  3 ERROR(s) FOUND  ============\r\n\r\n"
                    + "** " + resLang.SNerr02 + "  -->  FOO\r\n    (  2) FOO\r\n"
                    + "** " + resLang.SNerr18 + "  -->  POS[0]\r\n    (  3) POS[0]=5\r\n"
                    + "** " + resLang.SNerr25 + " **\r\n    (  4) IF (IN1==1)\r\n"
                    + "* --> IF/ENDIF loop is incomplete.\r\n"
                    + "* --> LOOP/ENDL loop is also incomplete.\r\n",
                    Ui.Get(() => Find<TextBox>(sn, "txtSNerr").Text));
                // Like Find/Replace, the report form is hidden, not disposed, and the next check
                // shows the same form.
                Ui.Do(() => sn.Close());
                Assert.False(Ui.Get(() => sn.IsDisposed || sn.Visible));

                app.Click("btnPESyntaxChk");
                Ui.Until(() => sn.Visible, "the report again");
                // A program with closed LOOP/ENDL and IF/ENDIF passes. The check answers with
                // SNerrNo and hides the report left open.
                Ui.Do(() => app.F<TextBox>("txtPESeqEditor").Text = "LOOP 3\r\nDIS=10.000\r\nMI\r\nENDL\r\nIF (IN1==1)\r\nMA 0\r\nENDIF\r\nEND\r\n");
                app.Click("btnPESyntaxChk");
                Assert.Equal(resLang.SNerrNo, Ui.Answer());
                Assert.False(Ui.Get(() => sn.Visible));
            }
        }
    }
}
