using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SOLVOTEC;
using Xunit;

namespace IMC4CMSCX.Tests
{
    [Collection("ui")]
    public class PEControllerTests
    {
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        private static frmPESeqDir Dir(App app)
        {
            return app.F<frmPESeqDir>("frmPESD");
        }

        private static string[] DirRows(App app)
        {
            return Ui.Get(() => Ui.All(Dir(app)).OfType<ListView>().First().Items.Cast<ListViewItem>()
                .Select(i => string.Join(" ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)).Trim()).ToArray());
        }

        private static void DirButton(App app, string text)
        {
            Ui.Post(() => Ui.All(Dir(app)).OfType<Button>().First(b => b.Text == text).PerformClick());
        }

        /// <summary>Number and name into the modal number/name dialog, then its OK.</summary>
        private static void NumberName(string no, string name)
        {
            Ui.Until(() => Application.OpenForms.OfType<frmPEDLSeqEd2>().Any(f => f.Visible), "the number/name dialog");
            Ui.Post(() =>
            {
                var dl = Application.OpenForms.OfType<frmPEDLSeqEd2>().First();
                dl.txtPEDLNo.Text = no;
                Field<TextBox>(dl, "txtPEDLName").Text = name;
                Field<Button>(dl, "btnPEDLOK").PerformClick();
            });
            Hidden<frmPEDLSeqEd2>();
        }

        /// <summary>Waits until a modal dialog has hidden itself and the windows are usable again.</summary>
        private static void Hidden<T>() where T : Form
        {
            Ui.Until(() => !Application.OpenForms.OfType<T>().Any(f => f.Visible), "the dialog to hide");
            Ui.Until(() => Application.OpenForms.OfType<frmMain>().All(f => f.Enabled) || Ui.MessageBoxText() != null,
                "the main window to be usable or the next question");
        }

        /// <summary>
        /// Answers the modal file dialog of the program as the user does: the path into its file
        /// name box, then its Open/Save button (again while the dialog is still setting itself up).
        /// </summary>
        private static void FileDialog(App app, string dialog, string path)
        {
            Func<bool> up = () => Application.OpenForms.Cast<Form>().Any(f => f.Visible && f.GetType().Name == "DialogForm");
            Ui.Until(up, "the file dialog");
            var dlg = app.F<FileDialog>(dialog);
            for (int i = 0; i < 20 && Ui.Get(up); i++)
            {
                Ui.Do(() =>
                {
                    var f = BindingFlags.NonPublic | BindingFlags.Instance;
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", f).GetValue(dlg)).Text = path;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", f).GetValue(dlg)).PerformClick();
                });
                System.Threading.Thread.Sleep(500);
            }
        }

        private static void Idle(App app)
        {
            Ui.Until(() => string.IsNullOrEmpty(app.F<string>("strPEmode")) && app.F<Panel>("pnlPEbtns").Enabled, "the PE tab to be idle", 60000);
        }

        [Fact]
        public void EditorSequenceIsWrittenOverwrittenAndRunAs99()
        {
            using (var app = new App())
            {
                app.Tab(1);
                app.Click("btnPEDLSeqEd2iim");
                Assert.Equal(resLang.msgPESeqEdEmpty, Ui.Answer());

                Ui.Do(() => app.F<TextBox>("txtPESeqEditor").Text = "VR=10\r\nMI\r\n");
                app.Click("btnPEDLSeqEd2iim");
                NumberName("3", "test1");
                Ui.Until(() => app.Stub.Ctl("seqs") == "3:test1:9:0", "sequence 3 in the controller");
                Idle(app);
                Assert.Equal("Seq: 3  \"test1\"", Ui.Get(() => app.F<Label>("lblPEseq").Text));

                app.Click("btnPESeqdir");
                Ui.Until(() => Dir(app).Visible && Dir(app).tbllopnlPESD.Enabled, "the directory");
                Assert.Equal(new[] { "3 test1 9" }, DirRows(app));

                // Again under the same number: asked first, then replaced.
                Ui.Do(() => app.F<TextBox>("txtPESeqEditor").Text = "VR=20\r\nMI\r\nMA\r\n");
                app.Click("btnPEDLSeqEd2iim");
                NumberName("3", "test1");
                Assert.Equal(resLang.msgPEDLSeqOverWrite, Ui.Answer("Yes"));
                Ui.Until(() => app.Stub.Ctl("seq 3") == "VR=20|MI|MA", "sequence 3 replaced");
                Idle(app);
                Assert.True(Ui.Get(() => Dir(app).Enabled));

                // Run: the editor as 99 ("Scratch"); then again over the old 99, and "run 99" after the question.
                Ui.Do(() => app.F<TextBox>("txtPESeqEditor").Text = "MI\r\n");
                app.Click("btnPERunSeqEd");
                Assert.Equal(resLang.msgPERunSeqEd, Ui.Answer("No"));
                Assert.Equal("MI", app.Stub.Ctl("seq 99"));
                Idle(app);
                Ui.Do(() => app.F<TextBox>("txtPESeqEditor").Text = "VR=0.5\r\nDIS=100\r\nMI\r\n");
                app.Click("btnPERunSeqEd");
                Assert.Equal(resLang.msgPERunSeqEd, Ui.Answer("Yes"));
                Ui.Until(() => app.Stub.Get("BUSY") == "1", "sequence 99 running");
                Assert.Equal("VR=0.5|DIS=100|MI", app.Stub.Ctl("seq 99"));
                Assert.Equal("3:test1:12:0 99:Scratch:18:0", app.Stub.Ctl("seqs"));
                Idle(app);
                Assert.Equal("Seq: 3  \"test1\"", Ui.Get(() => app.F<Label>("lblPEseq").Text));
                app.Call("SendCmdwoEOL", "\x1b");

                // Driver alarm 6E: DALARM 0, save and reset, number and name, the write, then DALARM 1.
                WriteInAlarm(app);
                Reset(app);
                Idle(app);
                Assert.Equal("1", app.Stub.Get("DALARM"));
                Assert.Equal("VR=0.5|DIS=100|MI", app.Stub.Ctl("seq 4"));

                // No to the overwrite ends the path with DALARM 1 too.
                WriteInAlarm(app);
                Assert.Equal(resLang.msgPEDLSeqOverWrite, Ui.Answer("No"));
                Reset(app);
                Idle(app);
                Assert.Equal("1", app.Stub.Get("DALARM"));
            }
        }

        /// <summary>"Editor => controller" in driver alarm 6E: DALARM 0, save and reset, then number 4 and name "al".</summary>
        private static void WriteInAlarm(App app)
        {
            app.Stub.Ctl("alarm 110");
            app.Click("btnPEDLSeqEd2iim");
            Assert.Equal(resLang.msgPEDLDALARM2, Ui.Answer("OK"));
            Reset(app);
            NumberName("4", "al");
        }

        [Fact]
        public void DirectoryRenamesLoadsSavesAndDeletesAll()
        {
            using (var app = new App())
            {
                app.Stub.Ctl("putseq 1 home VR=5|MGHP");
                app.Stub.Ctl("putseq 12 - DIS=3|MI|MI");
                app.Tab(1);
                app.Click("btnPESeqdir");
                Ui.Until(() => Dir(app).Visible && Dir(app).tbllopnlPESD.Enabled, "the directory");
                Assert.Equal(new[] { "1 home 10", "12 <nameless> 12" }, DirRows(app));
                Assert.False(app.F<bool>("blbinirq"));

                // Rename the selected first row: a name of spaces does nothing, one that starts
                // with a digit after a space is refused, then the new name.
                DirButton(app, "Rename");
                Ui.Until(() => Application.OpenForms.OfType<frmPESDRen>().Any(f => f.Visible), "the rename dialog");
                Ui.Do(() =>
                {
                    var rn = Application.OpenForms.OfType<frmPESDRen>().First();
                    rn.txtPESDRNNewName.Text = "   ";
                    Field<Button>(rn, "btnPESDRNRen").PerformClick();
                    Assert.True(rn.Visible);
                });
                Ui.Post(() =>
                {
                    var rn = Application.OpenForms.OfType<frmPESDRen>().First();
                    rn.txtPESDRNNewName.Text = " 1";
                    Field<Button>(rn, "btnPESDRNRen").PerformClick();
                });
                Assert.Equal(resLang.msgPEDLSeq2, Ui.Answer());
                Ui.Post(() =>
                {
                    var rn = Application.OpenForms.OfType<frmPESDRen>().First();
                    rn.txtPESDRNNewName.Text = "origin";
                    Field<Button>(rn, "btnPESDRNRen").PerformClick();
                });
                Hidden<frmPESDRen>();
                Ui.Until(() => DirRows(app).Length == 2 && DirRows(app)[0] == "1 origin 10", "the new name in the directory");
                Assert.Equal("1:origin:10:0 12::12:0", app.Stub.Ctl("seqs"));

                // The second row into the editor, then into a file.
                Ui.Do(() => Ui.All(Dir(app)).OfType<ListView>().First().Items[1].Selected = true);
                DirButton(app, "=> Editor");
                Ui.Until(() => app.F<TextBox>("txtPESeqEditor").Text == "(  1) DIS=3\r\n(  2) MI\r\n(  3) MI\r\n", "the sequence in the editor");
                Assert.Equal("Seq: 12  \"<nameless>\"", Ui.Get(() => app.F<Label>("lblPEseq").Text));
                Idle(app);
                Assert.True(app.F<bool>("blbinirq"));
                var file = TempFile();
                try
                {
                    DirButton(app, "=> PC");
                    FileDialog(app, "saveFileDialog1", file);
                    Ui.Until(() => File.Exists(file), "the file");
                    Assert.Equal("(  1) DIS=3\r\n(  2) MI\r\n(  3) MI\r\n", File.ReadAllText(file));
                }
                finally
                {
                    File.Delete(file);
                }

                // Delete all: asked, cleared, and the empty directory closes.
                DirButton(app, "Delete all");
                Assert.Equal(resLang.strPESDdelall, Ui.Answer("OK"));
                Assert.Equal(resLang.msgPENoSeqs, Ui.Answer());
                Assert.Equal("", app.Stub.Ctl("seqs"));
                Ui.Until(() => !Dir(app).Visible, "the directory to close");
                Idle(app);
                Assert.True(app.F<bool>("blbinirq"));

                // Opened on no sequences: the message, and timer7 gives the window back.
                app.Click("btnPESeqdir");
                Assert.Equal(resLang.msgPENoSeqs, Ui.Answer());
                Ui.Until(() => !Dir(app).Visible && Dir(app).tbllopnlPESD.Enabled && !app.F<Timer>("timer7").Enabled, "the watchdog");
                Idle(app);
                Assert.True(app.F<bool>("blbinirq"));
            }
        }

        /// <summary>Upload by the button (no tab switch meanwhile); the text the program wrote to the file.</summary>
        private static string Upload(App app, string button)
        {
            var file = TempFile();
            try
            {
                app.Click(button);
                app.Tab(3);
                Assert.Equal(1, app.F<TabControl>("tabControl1").SelectedIndex);
                FileDialog(app, "saveFileDialog1", file);
                Ui.Until(() => File.Exists(file), "the file");
                Idle(app);
                return File.ReadAllText(file);
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>Download by the button from a file with this text.</summary>
        private static void Download(App app, string button, string text)
        {
            var file = TempFile();
            File.WriteAllText(file, text);
            app.Click(button);
            FileDialog(app, "openFileDialog1", file);
            // Once the program has it open, the file may go.
            Ui.Until(() => app.F<string>("strPEDLfilename") == file, "the file opened");
            File.Delete(file);
        }

        /// <summary>Download of the sequences in driver alarm 6E: DALARM 0, save and reset, then the file.</summary>
        private static void DownloadInAlarm(App app, string text)
        {
            var file = TempFile();
            File.WriteAllText(file, text);
            try
            {
                app.Stub.Ctl("alarm 110");
                app.Click("btnPEDLseq");
                Assert.Equal(resLang.msgPEDLDALARM2, Ui.Answer("OK"));
                Reset(app);
                Assert.Equal("0", app.Stub.Get("DALARM"));
                FileDialog(app, "openFileDialog1", file);
                Ui.Until(() => app.F<string>("strPEDLfilename") == file, "the file opened");
            }
            finally
            {
                File.Delete(file);
            }
        }

        private static string TempFile()
        {
            return Path.Combine(Path.GetTempPath(), "pe-" + Guid.NewGuid().ToString("N") + ".txt");
        }

        /// <summary>
        /// Waits for the save and reset at the end of a download. timer5 (System Configuration)
        /// looks for the controller after a reset; its probe is sent here.
        /// </summary>
        private static void Reset(App app)
        {
            Ui.Until(() => app.F<bool>("blScanBaud") && app.F<Timer>("timer5").Enabled, "the reset", 60000);
            app.Call("SendCmd", "@0@1@2@3");
            Ui.Until(() => !app.F<bool>("blScanBaud"), "the controller after the reset");
        }

        [Fact]
        public void UploadAndDownloadAllDataAndTheSequences()
        {
            string all, seqs;
            using (var app = new App())
            {
                foreach (var line in new[] { "set DPR 20.5", "set INHOME 6", "set A 7", "set N_speed 100", "set S_msg hello", "set POS[3] 12.5",
                    "putseq 1 home VR=5|MGHP", "putseq 12 - DIS=3|MI" })
                    app.Stub.Ctl(line);
                app.Tab(1);
                app.Call("SendCmd", "lock 12");
                Ui.Until(() => app.Stub.Ctl("seqs") == "1:home:10:0 12::9:1", "sequence 12 locked");
                all = Upload(app, "btnPEUPall");
                seqs = Upload(app, "btnPEUPseq");
            }
            Assert.StartsWith("# SCX10 EEprom Data\r\n# Firmware Version:2.03\r\n# IMC for CM/SCX Version:2.11\r\nUU mm\r\nDPR 20.500\r\n", all);
            foreach (var line in new[] { "INHOME 6", "A 7", "N_speed 100", "S_msg hello", "POS[3] 12.500" })
                Assert.Contains("\r\n" + line + "\r\n", all);
            Assert.Equal("# ---- Sequence Data Start ----\r\nSequence: 1 \"home\" \r\n(  1) VR=5\r\n(  2) MGHP\r\n"
                + "Sequence: 12 \"<nameless>\" Locked\r\n(  1) DIS=3\r\n(  2) MI\r\n", seqs);
            Assert.EndsWith(seqs, all);

            using (var app = new App())
            {
                app.Tab(1);
                Download(app, "btnPEDLall", "# SCX10 parameters\r\nUU mm\r\n");
                Assert.Equal(resLang.msgPEDLFileFormat, Ui.Answer());
                // A blank line in the header is passed over; a file that ends there is refused and closed.
                Download(app, "btnPEDLall", "# SCX10 EEprom Data\r\n\r\n# Firmware Version:2.03\r\n");
                Assert.Equal(resLang.msgPEDLFileFormat, Ui.Answer());
                Assert.Null(app.F<StreamReader>("srFileDL").BaseStream);

                Download(app, "btnPEDLall", all);
                Reset(app);
                Idle(app);
                Assert.Equal("20.500", app.Stub.Get("DPR"));
                Assert.Equal("12.500", app.Stub.Get("POS[3]"));
                Assert.Equal("hello", app.Stub.Get("S_msg"));
                Assert.Equal("1:home:10:0 12::9:1", app.Stub.Ctl("seqs"));
                Assert.False(app.F<bool>("blRcvMBD") || app.F<bool>("blSCread"));
                Assert.Equal(all, Upload(app, "btnPEUPall"));

                // A refused line ends the download: the program is usable again.
                Download(app, "btnPEDLall", all.Remove(all.IndexOf("UU")) + "GA abc\r\nDPR 30\r\n");
                Ui.Answer();
                Idle(app);
                Assert.False(app.F<bool>("blCMNAlmChkNo"));
                Assert.Equal("20.500", app.Stub.Get("DPR"));
            }

            using (var app = new App())
            {
                app.Tab(1);
                Download(app, "btnPEDLseq", "# SCX10 EEprom Data\r\n");
                Assert.Equal(resLang.msgPEDLFileFormat, Ui.Answer());

                // A header on the last line is a sequence with no steps.
                Download(app, "btnPEDLseq", "# ---- Sequence Data Start ----\r\nSequence: 2 \"a\" \r\n(  1) MI\r\nSequence: 3 \"b\" \r\n");
                Idle(app);
                Assert.Equal("2:a:3:0 3:b:0:0", app.Stub.Ctl("seqs"));

                app.Stub.Ctl("putseq 5 old MI");
                Download(app, "btnPEDLseq", seqs);
                Idle(app);
                Assert.Equal("1:home:10:0 12::9:1", app.Stub.Ctl("seqs"));
                Assert.Equal(seqs, Upload(app, "btnPEUPseq"));

                // Driver alarm 6E: DALARM 0, save and reset, the download, then DALARM 1, save and reset.
                DownloadInAlarm(app, "# ---- Sequence Data Start ----\r\nSequence: 2 \"a\" \r\n(  1) MI\r\n");
                Reset(app);
                Idle(app);
                Assert.Equal("1", app.Stub.Get("DALARM"));
                Assert.Equal("2:a:3:0 12::9:1", app.Stub.Ctl("seqs"));

                // The locked sequence 12 refuses "edit 12": the download ends with DALARM 1, the
                // file is closed, and tabs can be changed.
                DownloadInAlarm(app, seqs);
                Ui.Answer();
                Reset(app);
                Idle(app);
                Assert.Equal("1", app.Stub.Get("DALARM"));
                Assert.Null(app.F<StreamReader>("srFileDL").BaseStream);
                Assert.False(app.F<bool>("blCMNAlmChkNo"));
                app.Tab(3);
                Assert.Equal(3, app.F<TabControl>("tabControl1").SelectedIndex);
            }
        }
    }
}