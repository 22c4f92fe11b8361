/*
 * Handles three jobs for the connected device: loading a parameter file or a sequence file into
 * it, naming, numbering and editing sequences in the editor text box, and showing characters
 * received in the terminal view. dlalldata chooses its path by bytePEDLSel, checks the file and
 * then sends only the first command. From there the strPEmode and strPEDLmode strings carry the
 * state, and srFileDL stays open on the paths that go ahead. ed2iimChk stores a requested number,
 * name and pattern, clears the lists and sends "dir". ed2iimChk2 compares the request with
 * lstPESeqNo and lstPESeqName to choose between ed2iim and overwrite. Dalarm1 and modeout are the
 * exits that close the info dialog and reset state. Term_Rcv takes one received character per call
 * and uses chrRcvPre and chrTermIn to tell echoed keys from device output.
 */
using System;
using System.IO;
using SOLVOTEC;

namespace SOLVOTEC
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// bytePEDLSel 0 loads a parameter file whose first line must contain "EEprom Data", 1
        /// downloads the sequence now in the editor, and any other value loads a sequence file
        /// whose first line must contain "Sequence Data Start". On the file paths, failures close
        /// srFileDL before returning.
        /// </summary>
        private void dlalldata()
        {
            if (bytePEDLSel == 0)
            {
                // These flags are set before the file dialog opens, so a cancel leaves them set;
                // the cancel path only calls Dalarm1, which clears blCMNAlmChkNo again.
                blPEDL = true;
                this.lstPEDLLock.Clear(); //All　はロックするものがないので lstPEDLLock を０にします
                blPEDLRst = true;
                openFileDialog1.Filter = "*.txt|*.txt";
                openFileDialog1.Title = "Load the parameter file";
                openFileDialog1.FileName = "*.txt";
                blCMNAlmChkNo = true;
               
                blRcvMBD = true;
                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    strPEDLfilename = openFileDialog1.FileName;
                    // The reader is kept in the field srFileDL. On the paths that start a download
                    // it is left open after the first command is sent.
                    srFileDL = new System.IO.StreamReader(strPEDLfilename, System.Text.Encoding.Default);
                    strPEFileline = srFileDL.ReadLine();

                    // An empty file gives a null first line and is refused the same way as a wrong
                    // header.
                    if (strPEFileline == null || !(strPEFileline.Contains("EEprom Data")))
                    {
                        srFileDL.Close();
                        System.Windows.Forms.MessageBox.Show(resLang.msgPEDLFileFormat, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        Dalarm1();
                        return;
                    }

                    //モデルナンバーの判定
                    if (strPEFileline.Contains("CM10"))
                    {
                        // Example: a header containing "CM10-3" passes only when intCMNCMNo is 3.
                        // A CM10 header with none of the suffixes -1 to -5 passes for any
                        // intCMNCMNo.
                        if ((strPEFileline.Contains("-1") && intCMNCMNo != 1) || (strPEFileline.Contains("-2") && intCMNCMNo != 2) || (strPEFileline.Contains("-3") && intCMNCMNo != 3) || (strPEFileline.Contains("-4") && intCMNCMNo != 4) || (strPEFileline.Contains("-5") && intCMNCMNo != 5))
                        {
                            srFileDL.Close();
                            System.Windows.Forms.MessageBox.Show(resLang.strPEDLNotModelMatch, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            Dalarm1();
                            return;
                        }
                    }
                    // An SCX10 header is accepted only when intCMNCMNo is 0.
                    if (strPEFileline.Contains("SCX10") && intCMNCMNo != 0)
                    {
                        srFileDL.Close();
                        System.Windows.Forms.MessageBox.Show(resLang.strPEDLNotModelMatch, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        Dalarm1();
                        return;
                    }

                    // limitSeq reads on from the line already in strPEFileline. It returns false
                    // as soon as one sequence body exceeds intPESEMax.
                    if (!limitSeq())
                    {
                        srFileDL.Close();
                        System.Windows.Forms.MessageBox.Show(resLang.strPEMaxByte, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        Dalarm1();
                        return;
                    }
                    infoDialog(resLang.msginfoPEDLAll, resLang.msginfoblueSyspara, false, false, 0, 100);
                    // limitSeq read the first reader through to the end, so it is closed and the
                    // file opened again to start from the top.
                    srFileDL.Close();
                    srFileDL = new System.IO.StreamReader(strPEDLfilename, System.Text.Encoding.Default);
                    strPEFileline = srFileDL.ReadLine();

                    // Both versions start at 0, so a header with no parsable version line leaves
                    // them at 0, which the check after the loop refuses.
                    fltdlfirmver = 0;
                    fltdlIMCver = 0;
                    // Header lines start with '#'; blank lines among them are passed over. The loop
                    // stops on the first other line, which is sent as the first download command,
                    // or at the end of the file.
                    while (strPEFileline.Trim() == "" || strPEFileline[0] == '#')
                    {
                        // The loop condition first tests the "EEprom Data" line itself. If that
                        // line neither is blank nor starts with '#', the loop never runs, both
                        // versions stay 0 and the file is refused.
                        strPEFileline = srFileDL.ReadLine();
                        if (strPEFileline == null)
                            break;
                        if (strPEFileline.Contains("Firmware Version:"))
                        {
                            // The text after the first colon is taken, and a 'b' plus everything
                            // after it is cut off. Example: " 2.03b1" becomes " 2.03", which
                            // parses as 2.03.
                            string strver = strPEFileline.Substring(strPEFileline.IndexOf(':') + 1);
                            if (strver.Contains("b"))
                            {
                                strver = strver.Remove(strver.IndexOf('b'));
                            }
                            // A value that does not parse is ignored, and the version keeps its
                            // earlier value.
                            try
                            {
                                // Convert.ToSingle parses with the current culture. When blperiod
                                // is false, periods are turned into commas first so that "2.03"
                                // reads as 2,03.
                                if (blperiod)
                                {
                                    fltdlfirmver = System.Convert.ToSingle(strver);
                                }
                                else
                                {
                                    fltdlfirmver = System.Convert.ToSingle(strver.Replace('.', ','));
                                }
                            }
                            catch (System.Exception)
                            {

                            }
                        }
                        if (strPEFileline.Contains("IMC for CM/SCX Version:"))
                        {
                            // Unlike the firmware version, this text has no 'b' suffix removed
                            // before parsing.
                            string strver = strPEFileline.Substring(strPEFileline.IndexOf(':') + 1);
                            try
                            {
                                if (blperiod)
                                {
                                    fltdlIMCver = System.Convert.ToSingle(strver);
                                }
                                else
                                {
                                    fltdlIMCver = System.Convert.ToSingle(strver.Replace('.', ','));
                                }
                            }
                            catch (System.Exception)
                            {

                            }
                        }
                    }

                    // Type 0 (no version parses) and a file that ends in its header are refused as
                    // a wrong file format.
                    if (strPEFileline == null || (fltdlfirmver == 0 && fltdlIMCver == 0))
                    {
                        bytePEDLallVerType = 0;//#13504
                        srFileDL.Close();
                        System.Windows.Forms.MessageBox.Show(resLang.msgPEDLFileFormat, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        Dalarm1();
                        return;
                    }
                    else
                    {
                        // File and device versions pick the download path. 1 sends the file
                        // directly, 2 first releases DIO through strAryPE107, 3 sends "initdio"
                        // first and 4 is refused. Examples: file firmware 1.9, IMC 1.4, device
                        // 2.01 gives 2. File firmware 0, IMC 1.6, device 1.9 gives 3. File 2.02,
                        // device 1.8 gives 4. File 2.05, device 2.03 gives 1.
                        if (fltdlfirmver < 2.0f)
                        {
                            if (fltdlIMCver < 1.5f)
                            {
                                if (fltfirmver < 2.0f)
                                {
                                    bytePEDLallVerType = 1;
                                }
                                else
                                {
                                    bytePEDLallVerType = 2;
                                }
                            }
                            else
                            {
                                if (fltfirmver < 2.0f)
                                {
                                    bytePEDLallVerType = 3;
                                }
                                else
                                {
                                    bytePEDLallVerType = 2;
                                }
                            }
                        }
                        else if (fltdlfirmver <= 2.02f)
                        {
                            // For a file version from 2.0 to 2.02, any device at 2.0 or above
                            // gives type 1; only an older device is refused.
                            if (fltfirmver < 2.0f)
                            {
                                bytePEDLallVerType = 4;
                            }
                            else if (fltfirmver < 2.03f)
                            {
                                bytePEDLallVerType = 1;
                            }
                            else
                            {
                                bytePEDLallVerType = 1;
                            }
                        }
                        else if (fltdlfirmver >= 2.03f)
                        {
                            // A file at 2.03 or later needs a device at 2.03 or later.
                            if (fltfirmver < 2.03f)
                            {
                                bytePEDLallVerType = 4;
                            }
                            else
                            {
                                bytePEDLallVerType = 1;
                            }
                        }
                    }
                    if (bytePEDLallVerType == 4)
                    {
                        srFileDL.Close();
                        System.Windows.Forms.MessageBox.Show(resLang.msgPEDLErrorInfo, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        Dalarm1();
                        return;
                    }
                    else
                    {
                        if (bytePEDLallVerType == 3)
                        {
                            // Type 3 sends "initdio" without the CR/LF flag. The first data line
                            // stays in strPEFileline, and the reader stays open for the steps that
                            // follow.
                            blPEcrlf = false;
                            strPEmode = "initdio";
                            SendCmd("initdio");
                            return;
                        }
                        else if (bytePEDLallVerType == 2)
                        {
                            blPEcrlf = true;
                            strPEmode = "dio_release";
                            pecnt = 0;
                            // pecnt indexes strAryPE107. strPEbuf holds the entry's text up to its
                            // first space, and the whole entry is sent, so each entry must contain
                            // a space.
                            strPEbuf = strAryPE107[pecnt].Remove(strAryPE107[pecnt].IndexOf(' '));
                            SendCmd(strAryPE107[pecnt]);
                            return;
                        }
                        else if (bytePEDLallVerType == 1)
                        {
                            blPEcrlf = true;
                            strPEmode = "download";
                            strPEDLmode = "syspara";
                            // Type 1 sends the first non-header line as it stands; that line was
                            // found by the header loop.
                            SendCmd(strPEFileline);
                            return;
                        }
                    }
                }
                else
                {
                    // A cancelled dialog only runs the alarm reset.
                    Dalarm1();
                    return;
                }
            }
            else if (bytePEDLSel == 1)
            {
                string strSeqNo = "";
                string strSeqName = "";
                // The label is in the form seqnamein writes. Example: "Seq: 12  \"abc\"" becomes "
                // 12  \"abc\"" here.
                string strSeqLabel = lblPEseq.Text.Replace("Seq:", "");

                if (!(strSeqLabel.Contains("Name it later")))
                {
                    try
                    {
                        // The parse only checks that the part before the quote is a number. If it
                        // fails, strSeqNo stays "" and the sequence is treated as having no number.
                        int.Parse(strSeqLabel.TrimStart().Substring(0, strSeqLabel.IndexOf('"') - 1).Trim());
                        strSeqNo = strSeqLabel.TrimStart().Substring(0, strSeqLabel.IndexOf('"') - 1).Trim();
                    }
                    catch
                    {
                    }

                    if (!(strSeqLabel.Contains("<nameless>")))
                    {
                        // Everything from the first quote to the end is kept with the quotes
                        // removed, so "\"abc\"" gives abc.
                        strSeqName = strSeqLabel.Substring(strSeqLabel.IndexOf('"'), strSeqLabel.Length - strSeqLabel.IndexOf('"')).Replace("\"", "");
                    }
                }

                // frmPEDL gets the raw number and name. An empty name becomes "<nameless>" only
                // for the label that seqnamein writes.
                frmPEDL.seqNoName(strSeqNo, strSeqName);

                if (strSeqName == "")
                {
                    strSeqName = "<nameless>";
                }

                seqnamein(strSeqNo, strSeqName);

                // renum returns false when the editor text is over intPESEMax. The download dialog
                // is then not shown, and renum's size message is the only feedback.
                if (renum())
                {
                    // blRcvMBD stays true for as long as the modal dialog is open and is cleared
                    // after it closes.
                    frmPEDL.txtPEDLNo.SelectAll();
                    frmPEDL.txtPEDLNo.Focus();
                    frmIF.closeInfo();
                    blRcvMBD = true;
                    frmPEDL.ShowDialog();
                    // Mono leaves the other windows disabled when a modal dialog hides itself.
                    this.Enabled = true;
                    frmPESD.Enabled = true;
                    blRcvMBD = false;
                }
            }
            else
            {
                // Unlike the parameter path, this path leaves blPEDL, blPEDLRst and blCMNAlmChkNo
                // as they are.
                this.lstPEDLLock.Clear();
                openFileDialog1.Filter = "*.txt|*.txt";
                openFileDialog1.Title = "Load the parameter file";
                openFileDialog1.FileName = "*.txt";
                blRcvMBD = true;
                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    strPEDLfilename = openFileDialog1.FileName;
                    srFileDL = new System.IO.StreamReader(strPEDLfilename, System.Text.Encoding.Default);
                    strPEFileline = srFileDL.ReadLine();

                    if (strPEFileline == null || !(strPEFileline.Contains("Sequence Data Start")))
                    {
                        srFileDL.Close();
                        frmIF.closeInfo();
                        System.Windows.Forms.MessageBox.Show(resLang.msgPEDLFileFormat, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }

                    // Here the size error also shows the limit, intPESEMax.
                    if (!limitSeq())
                    {
                        srFileDL.Close();
                        System.Windows.Forms.MessageBox.Show(resLang.strPEMaxByte + "\n\n maximum bytes: " + intPESEMax.ToString(), "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        Dalarm1();
                        return;
                    }
                    // The file is closed and reopened because limitSeq consumed the reader. The next
                    // ReadLine skips the "Sequence Data Start" header line.
                    srFileDL.Close();
                    srFileDL = new System.IO.StreamReader(strPEDLfilename, System.Text.Encoding.Default);
                    strPEFileline = srFileDL.ReadLine();

                    infoDialog(resLang.msginfoPEDLSeq2, resLang.msginfoblueClearingSeq, false, false, 0, 100);
                    strPEFileline = srFileDL.ReadLine();

                    // A file that holds only the header line ends quietly through Dalarm1.
                    // Otherwise the sequence memory is first cleared with "clearseq" in mode
                    // "sequence", and the line already read waits in strPEFileline for the steps
                    // that follow.
                    if (strPEFileline != null)
                    {
                        blPEDLRst = false;
                        strPEmode = "download";
                        strPEDLmode = "sequence";
                        blSCread = true;
                        SendCmd("clearseq");
                        blPEcrlf = false;
                        frmIF.intoIFB(resLang.msginfoblueClearingSeq2);
                    }
                    else
                    {
                        srFileDL.Close();
                        Dalarm1();
                    }
                }
                else
                {
                    Dalarm1();
                }
            }
        }

        /// <summary>
        /// The current line in strPEFileline carries a sequence number in the three characters
        /// after its first colon, and a name between its first and last quotes. Example: "Sequence:
        /// 12 \"abc\"" gives the name abc and sends "edit 12". Any line containing "nameless" gets
        /// an empty name.
        /// </summary>
        private void SeqEd2iimNext()//#16905
        {
            if (!(strPEFileline.Contains("nameless")))
            {
                strPEDLSeqname = strPEFileline.Substring(strPEFileline.IndexOf('"') + 1, strPEFileline.LastIndexOf('"') - strPEFileline.IndexOf('"') - 1);
                frmIF.intoIFB(resLang.msginfoblueDLSeq + strPEFileline.Substring(strPEFileline.IndexOf(':') + 1, 3).Trim() + " \"" + strPEDLSeqname + "\"");
            }
            else
            {
                strPEDLSeqname = "";
                frmIF.intoIFB(resLang.msginfoblueDLSeq + strPEFileline.Substring(strPEFileline.IndexOf(':') + 1, 3).Trim() + " \"nameless\"");
            }
            SendCmd("edit " + strPEFileline.Substring(strPEFileline.IndexOf(':') + 1, 3).Trim());
            bytepeedit = 0;
            if (strPEFileline.Contains("Locked"))
            {
                // A line that contains "Locked" has its number added to lstPEDLLock, and that
                // number must parse as an integer.
                lstPEDLLock.Add((System.Convert.ToInt32(strPEFileline.Substring(strPEFileline.IndexOf(':') + 1, 3).Trim())));
            }
            strPEDLmode = "sequenceEd2iim";

        }
        /// <summary>
        /// PEena and PEdis keep blPEULDL as the inverse of pnlPEbtns.Enabled.
        /// </summary>
        private void PEena()
        {
            blPEULDL = false;
            pnlPEbtns.Enabled = true;
        }

        private void PEdis()
        {
            blPEULDL = true;
            pnlPEbtns.Enabled = false;
        }

        /// <summary>
        /// renum works in two passes over the editor. The first trims lines, drops empty ones and
        /// strips existing "(  n) " prefixes. The second numbers the remaining lines again. The
        /// result is true when the unnumbered text fits intPESEMax.
        /// </summary>
        private bool renum()
        {
            bool blWithinMax = true;
            int cnt;
            string txtsb;
            string txttemp = null;
            string txtline = null;
            //空行 クリア
            txtPESeqEditor.Lines = Array.ConvertAll(txtPESeqEditor.Lines, strLine => strLine.Trim());
            for (cnt = 0; cnt <= txtPESeqEditor.Lines.Length - 1; cnt++)
            {
                if (txtPESeqEditor.Lines[cnt] != "" && txtPESeqEditor.Lines[cnt] != " ")
                {
                    // A prefix is stripped when ')' is at index 4 or 5, along with one following
                    // space if present. Example: "(  1) move" gives "move", and "( 10)x" gives
                    // "x".
                    if (txtPESeqEditor.Lines[cnt][0] == '(' && txtPESeqEditor.Lines[cnt].Contains(")") && txtPESeqEditor.Lines[cnt].Length >= 5)
                    {
                        if (txtPESeqEditor.Lines[cnt].IndexOf(')') == 4)
                        {
                            if (txtPESeqEditor.Lines[cnt].Length >= 6 && txtPESeqEditor.Lines[cnt][5] == ' ')
                            {
                                txtline = txtPESeqEditor.Lines[cnt].Remove(0, 6) + "\r\n";
                            }
                            else
                            {
                                txtline = txtPESeqEditor.Lines[cnt].Remove(0, 5) + "\r\n";
                            }
                        }
                        else if (txtPESeqEditor.Lines[cnt].IndexOf(')') == 5)
                        {
                            if (txtPESeqEditor.Lines[cnt].Length >= 7 && txtPESeqEditor.Lines[cnt][6] == ' ')
                            {
                                txtline = txtPESeqEditor.Lines[cnt].Remove(0, 7) + "\r\n";
                            }
                            else
                            {
                                txtline = txtPESeqEditor.Lines[cnt].Remove(0, 6) + "\r\n";
                            }
                        }
                        else
                        {
                            // Any other prefix, such as "(1)", is kept as it stands.
                            txtline = txtPESeqEditor.Lines[cnt] + "\r\n";
                        }
                        // A line holding only a prefix, such as "(  1)", strips to nothing and is
                        // dropped.
                        if (txtline != "\r\n")
                        {
                            txttemp += txtline;
                        }
                    }
                    else
                    {
                        txttemp = txttemp + txtPESeqEditor.Lines[cnt] + "\r\n";
                    }
                }
            }
            txtPESeqEditor.Clear();
            txtPESeqEditor.Text = txttemp;
            //空行クリア終
            if (txttemp != null && txttemp.Replace("\r\n", "\r").Length > intPESEMax)
            {
                blWithinMax = false;
                blRcvMBD = true;
                System.Windows.Forms.MessageBox.Show(resLang.strPEMaxByte + "\n\n maximum bytes: " + intPESEMax.ToString(), "info", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                blRcvMBD = false;
            }
            txttemp = null;
            // The text ends with "\r\n", so Lines has an empty last entry, and the loop stops one
            // entry short to skip it.
            for (cnt = 0; cnt <= txtPESeqEditor.Lines.Length - 2; cnt++)
            {
                // Padding keeps each prefix five characters wide with ')' at index 4: "(  1)" to
                // "(  9)", then "( 10)" to "( 99)", then "(100)". This is the width the first pass
                // strips.
                if (cnt > 98)
                {
                    txtsb = "(";
                }
                else if (cnt > 8)
                {
                    txtsb = "( ";
                }
                else
                {
                    txtsb = "(  ";
                }
                txttemp = txttemp + txtsb + (cnt + 1).ToString() + ") " + txtPESeqEditor.Lines[cnt] + "\r\n";
            }
            txtPESeqEditor.Clear();
            txtPESeqEditor.Text = txttemp;
            return blWithinMax;
        }

        /// <summary>
        /// The request was stored by ed2iimChk. With no number and no name, editing starts at once.
        /// When a number or name already exists, the user is asked whether to overwrite it. A name
        /// that belongs to a different number than the one given, or a name given with a new
        /// number, is refused with msgPESameSeqName.
        /// </summary>
        private void ed2iimChk2()
        {
            if (strPEseqno == "" && strPEseqname == "")
            {
                ed2iim(strPEseqno, strPEseqname, bytePEpattern);
                return;
            }

            if (strPEseqno != "" && strPEseqname == "")
            {
                int cnt = chkNoName(true);
                if (cnt < this.lstPESeqNo.Count)
                {
                    preNoName(cnt);
                    overwrite(strPEseqno);
                    return;
                }
                ed2iim(strPEseqno, strPEseqname, bytePEpattern);
                return;
            }
            else if (strPEseqno == "" && strPEseqname != "")
            {
                int cnt = chkNoName(false);
                if (cnt < this.lstPESeqName.Count)
                {
                    preNoName(cnt);
                    overwrite(strPEseqname);
                    return;
                }
                ed2iim(strPEseqno, strPEseqname, bytePEpattern);
                return;
            }
            else
            {
                int cnt = chkNoName(true);
                int cnt2 = chkNoName(false);

                if (cnt < this.lstPESeqNo.Count && cnt2 < this.lstPESeqName.Count)
                {
                    // When both number and name are found, they must be at the same list index,
                    // meaning the same sequence. Otherwise the name is taken by another sequence.
                    if (cnt == cnt2)
                    {
                        preNoName(cnt);
                        overwrite(strPEseqno);
                        return;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(resLang.msgPESameSeqName, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        modeout();
                        return;
                    }
                }
                else if (cnt < this.lstPESeqNo.Count && cnt2 >= this.lstPESeqName.Count)
                {
                    preNoName(cnt);
                    overwrite(strPEseqno);
                    return;
                }
                else if (cnt >= this.lstPESeqNo.Count && cnt2 < this.lstPESeqName.Count)
                {
                    System.Windows.Forms.MessageBox.Show(resLang.msgPESameSeqName, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    modeout();
                    return;
                }
                else if (cnt >= this.lstPESeqNo.Count && cnt2 >= this.lstPESeqName.Count)
                {
                    ed2iim(strPEseqno, strPEseqname, bytePEpattern);
                    return;
                }
            }
        }

        /// <summary>
        /// chkNoName is a linear search comparing trimmed strings, case-sensitive. It returns the
        /// match index, or the list's Count when nothing matches. Example: searching "7" in the
        /// numbers [1, 5] returns 2.
        /// </summary>
        private int chkNoName(bool blNoName)
        {
            int cnt;
            if (blNoName)
            {
                for (cnt = 0; cnt < this.lstPESeqNo.Count; cnt++)
                {
                    if (this.lstPESeqNo[cnt].ToString().Trim() == strPEseqno.Trim())
                    {
                        break;
                    }
                }
            }
            else
            {
                for (cnt = 0; cnt < this.lstPESeqName.Count; cnt++)
                {
                    if (this.lstPESeqName[cnt].ToString().Trim() == strPEseqname.Trim())
                    {
                        break;
                    }
                }
            }
            return cnt;
        }

        /// <summary>
        /// The index must be valid in both lists. The saved number and name are what modeout uses
        /// to return to the previous sequence.
        /// </summary>
        private void preNoName(int intIndex)
        {
            strPEpreNo = this.lstPESeqNo[intIndex].ToString();
            strPEpreName = this.lstPESeqName[intIndex].ToString();
        }

        /// <summary>
        /// Lines before the first "Sequence: " header are skipped. The counter is reset at each
        /// header, so the limit applies to each sequence, not the whole file. A file with no header
        /// returns true.
        /// </summary>
        private bool limitSeq()
        {
            bool blWithinMax = true;
            while (strPEFileline != null && !(strPEFileline.Contains("Sequence: ")))
            {
                strPEFileline = srFileDL.ReadLine();
            }
            while (strPEFileline != null)
            {
                if (strPEFileline.Contains("Sequence: "))
                {
                    strPEFileline = srFileDL.ReadLine();
                    intPEDLseqLength = 0;
                    // A header on the last line has no body to count.
                    if (strPEFileline == null)
                        break;
                }
                // Everything up to and including the first ')' is removed and the rest trimmed.
                // Example: "(  1) move 100" counts as 8 + 1 = 9. A line without ')' keeps its full
                // text.
                strPEFileline = strPEFileline.Remove(0, strPEFileline.IndexOf(')') + 1).Trim();
                intPEDLseqLength += strPEFileline.Length + 1;
                if (intPEDLseqLength > intPESEMax)
                {
                    blWithinMax = false;
                    break;
                }
                strPEFileline = srFileDL.ReadLine();
            }
            return blWithinMax;
        }

        /// <summary>
        /// Dalarm1 always clears blCMNAlmChkNo and closes the info dialog. "dalarm 1" is sent only
        /// while blPEDLDALARM is set, and the flag is cleared here, so repeated calls send it once.
        /// </summary>
        public void Dalarm1()
        {
            blCMNAlmChkNo = false;
            frmIF.closeInfo();
            if (blPEDLDALARM)
            {
                blPEcrlf = true;
                blPEDLDALARM = false;
                strPEmode = "dalarm01";
                SendCmd("dalarm 1");
            }
        }

        /// <summary>
        /// Cancel does nothing. OK clears every sequence in mode "clearseq", unlike the file
        /// download, which sends the same command in mode "download".
        /// </summary>
        public void delallseq()
        {
            if (System.Windows.Forms.MessageBox.Show(resLang.strPESDdelall, "Info.", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
            {
                infoDialog(resLang.strSCinitprm, "", false, false, 0, 100);
                blPEcrlf = false;
                strPEmode = "clearseq";
                SendCmd("clearseq");
            }
        }

        public void setPEFC2SeqEd(string data)
        {
            txtPESeqEditor.Clear();
            txtPESeqEditor.Text = data;
        }

        /// <summary>
        /// ed2iim saves the editor text in strPESaveSeq and opens a reader on it. When blPETerror
        /// is set, the reader reads strPEpreSeq instead. The pattern picks the edit command and the
        /// label. 0 edits by number with name "&lt;nameless&gt;", 1 edits by name with number "#",
        /// 2 edits by number with both shown, 3 does the same and sets blPERunSeqEd, and 4 sends a
        /// bare "edit" with "#" and "&lt;nameless&gt;". Any other value sends nothing but still
        /// updates the label.
        /// </summary>
        public void ed2iim(string seqno, string seqname, byte pattern)
        {
            blPEcrlf = false;
            bytepeedit = 0;
            strPEmode = "ed2iim";
            strPEseqname = seqname;
            strPESaveSeq = txtPESeqEditor.Text;
            srPESaveSeq = new System.IO.StringReader(strPESaveSeq);
            if (blPETerror)
            {
                srPESaveSeq = new System.IO.StringReader(strPEpreSeq);
            }
            string temp_no = seqno;
            string temp_name = seqname;
            switch (pattern)
            {
                case 0:
                    SendCmd("edit " + seqno);
                    temp_name = "<nameless>";
                    blPERunSeqEd = false;
                    break;
                case 1:
                    SendCmd("edit " + seqname);
                    blPERunSeqEd = false;
                    temp_no = "#";
                    break;
                case 2:
                    SendCmd("edit " + seqno);
                    blPERunSeqEd = false;
                    break;
                case 3:
                    SendCmd("edit " + seqno);
                    blPERunSeqEd = true;
                    break;
                case 4:
                    SendCmd("edit");
                    blPERunSeqEd = false;
                    temp_name = "<nameless>";
                    temp_no = "#";
                    break;
                default:
                    break;
            }

            // seqnamein tests the field bytePEpattern, not this pattern argument. A call from
            // modeout with 0 or 2 therefore still leaves the label alone if the stored pattern is
            // 3.
            seqnamein(temp_no, temp_name);
        }

        /// <summary>
        /// blPEChk set here also makes modeout keep the saved previous number, name and text.
        /// </summary>
        public void ed2iimChk(string seqno, string seqname, byte pattern)
        {
            strPEseqno = seqno;
            strPEseqname = seqname;
            bytePEpattern = pattern;
            this.lstPESeqNo.Clear();
            this.lstPESeqName.Clear();
            this.lstPESeqLock.Clear();
            blPEChk = true;
            dirsearch();
        }

        /// <summary>
        /// Yes lists the existing sequence by number or name in mode "ed2iimchklist". No leaves the
        /// edit mode and resets the alarm. blRcvMBD stays true while the question is shown.
        /// </summary>
        public void overwrite(string strNoName)
        {
            blRcvMBD = true;
            if (System.Windows.Forms.MessageBox.Show(resLang.msgPEDLSeqOverWrite, "info", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                blPEcrlf = false;
                SendCmd("list " + strNoName);
                strPEmode = "ed2iimchklist";
            }
            else
            {
                modeout();
                Dalarm1();
            }
            blRcvMBD = false;
        }

        /// <summary>
        /// With a terminal error and a saved previous number, editing returns to that sequence.
        /// Without a saved name, pattern 0 is used and the saved values are cleared. With a saved
        /// name, pattern 2 is used and the values are kept. Otherwise every mode and flag is reset.
        /// In both cases the button panel is enabled again.
        /// </summary>
        public void modeout()
        {
            if (blPETerror && strPEpreNo != null)
            {
                if (strPEpreName == null)
                {
                    ed2iim(strPEpreNo, strPEpreName, 0);

                    strPEpreSeq = null;
                    strPEpreName = null;
                    strPEpreNo = null;
                }
                else
                {
                    ed2iim(strPEpreNo, strPEpreName, 2);
                }
            }
            else
            {
                if (!(blPEChk))
                {
                    strPEpreSeq = null;
                    strPEpreName = null;
                    strPEpreNo = null;
                }
                strPreCmd = null;
                strPEmode = null;
                strPEDLmode = null;
                blPEcrlf = true;
                blPEDL = false;
                blPETerror = false;
            }
            PEena();
        }

        /// <summary>
        /// The buttons stay disabled until modeout or savePEUPALL runs PEena. The frmPESD lists are
        /// emptied before "dir" is sent in mode "sdDir".
        /// </summary>
        public void dirsearch()
        {
            PEdis();
            tabno = 1;
            blPEcrlf = true;
            frmPESD.lstPESDSeqName.Clear();
            frmPESD.lstPESDSeqNo.Clear();
            frmPESD.clearlstPESD();
            strPEmode = "sdDir";
            SendCmd("dir");
            strRcv = null;
        }

        /// <summary>
        /// Modes are cleared and buttons enabled before the dialog, so a cancel still leaves the
        /// form usable. File.CreateText writes UTF-8, while the loaders in this file read with
        /// Encoding.Default.
        /// </summary>
        public void savePEUPALL()
        {
            frmIF.closeInfo();
            strPEmode = "";
            strPEUPmode = "";
            PEena();
            saveFileDialog1.Filter = "*.txt|*.txt";
            saveFileDialog1.Title = "Save the file";
            saveFileDialog1.FileName = "*.txt";
            blRcvMBD = true;
            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                System.IO.StreamWriter swriter = System.IO.File.CreateText(saveFileDialog1.FileName);
                swriter.Write(strPEsavetext);
                swriter.Close();
            }
            blRcvMBD = false;
        }

        /// <summary>
        /// The search runs on a lower-case copy, and each replacement is spliced at the same index
        /// into both copies, so text that does not match keeps its case. This relies on ToLower
        /// keeping the length. An empty search string is skipped because IndexOf would keep
        /// matching at i. Example: "Move move" with "MOVE" to "go" gives "go go".
        /// </summary>
        public void findreplace(string strpre, string strafter)//#18137
        {
            if (strpre != "")
            {
                string str1_1 = txtPESeqEditor.Text;
                string str1_2 = str1_1.ToLower();
                string strpre_lower = strpre.ToLower();
                string str1_F, str1_L, str2_F, str2_L; int n1 = strpre.Length; int n2 = strafter.Length;
                int index = 0;
                for (int i = 0; ; )
                {
                    index = str1_2.IndexOf(strpre_lower, i); //２番目の引数 i は検索開始位置を両方同じにする
                    if (index == -1) break;
                    str1_F = str1_2.Substring(0, index);
                    str1_L = str1_2.Substring(index + n1, str1_2.Length - (index + n1));
                    str1_2 = str1_F + strafter + str1_L;
                    str2_F = str1_1.Substring(0, index);
                    str2_L = str1_1.Substring(index + n1, str1_1.Length - (index + n1));
                    str1_1 = str2_F + strafter + str2_L;
                    // The search goes on after the inserted text, so a replacement containing the
                    // search text does not loop. Example: "a" to "aa" in "a" gives "aa".
                    i = index + n2;
                }
                txtPESeqEditor.Clear();
                txtPESeqEditor.Text = str1_1;
            }
        }

        public void closingPESD()
        {
            blbinirq = true;
        }

        /// <summary>
        /// The label format "Seq: 12  \"abc\"" is what dlalldata parses back for the editor
        /// download.
        /// </summary>
        public void seqnamein(string number, string name)
        {
            if (bytePEpattern != 3)
            {
                this.lblPEseq.Text = "Seq: " + number + "  \"" + name + "\"";
            }
        }

        /// <summary>
        /// Clearing CancelButton stops the Escape key from clicking a form button while the
        /// terminal is open.
        /// </summary>
        private void Term_Open()
        {
            idchangeflagclose();
            frmD.strDBGtxt += "----- Terminal Window -----\r\n";  //Term window
            strPreCmd = "";
            strTermModeRcv = "";
            if (blOnline)
            {
                blbinirq = true;
                byteCMNCnt = 2;
            }
            this.CancelButton = null;
            // The terminal relies on the device echoing typed characters. Term_Rcv matches each
            // echo against chrTermIn.
            SendCmd("verbose 1;echo 1");
            txtTerminal.Focus();
            txtTerminal.SelectionStart = txtTerminal.Text.Length;
            ClearTerminal();
        }

        /// <summary>
        /// Term_Rcv handles one received character in intRcv. A '\n' after '\r' completes the line
        /// buffered in strTermBuf and adds it to the terminal and the log. Any other character
        /// after '\r' redraws the current line over strTerminal, the text up to the last completed
        /// line. An echo of the typed key matching chrTermIn is drawn at once, and other characters
        /// build up in strTermBuf.
        /// </summary>
        private void Term_Rcv()
        {
            bytebinOK = 0;
            if (intRcv == 7)                //Beep
            {
                System.Media.SystemSounds.Beep.Play();
            }
            else if (chrRcvPre == '\r')     //\r
            {
                if ((System.UInt16)intRcv == 10) // '\n'
                {
                    blTermCR = false;
                    // The oldest line is removed before the new one is added once the box holds
                    // more than 23 lines.
                    if (txtTerminal.Lines.Length > 23)
                    {
                        txtTerminal.Text = txtTerminal.Text.Remove(0, txtTerminal.Text.IndexOf('\n') + 1);
                    }
                    // The mode is noted from the completed line. In teach mode, a bare '\r' later
                    // leaves the screen as it is while byteTermIllCnt is nonzero.
                    if (strTermBuf.Contains("Teach mode"))
                    {
                        strTermModeRcv = "teach";
                    }
                    else if (strTermBuf.Contains("Command List"))
                    {
                        strTermModeRcv = "help";
                    }
                    txtTerminal.Text += strTermBuf + "\r\n";
                    txtLogBuffer.Text += strTermBuf + "\r\n";
                    strTerminal = txtTerminal.Text;
                    strTermBuf = "";
                }
                else if ((System.UInt16)intRcv != 10)//'\n'        
                {
                    if (strTermModeRcv == "teach")
                    {
                        if (byteTermIllCnt == 0)
                        {
                            // A result message is drawn once, and byteTermIllCnt is set to 20 so
                            // the next redraws are held back.
                            if (strTermBuf.Contains("Illegal entry.") || strTermBuf.Contains("Entry canceled.") || strTermBuf.Contains("OK."))
                            {
                                txtTerminal.Text += strTermBuf;
                                byteTermIllCnt = 20;
                            }
                            else
                            {
                                txtTerminal.Text = strTerminal + strTermBuf;
                                txtLogBuffer.Text = strTerminal + strTermBuf;
                            }
                        }
                    }
                    else
                    {
                        blTermCR = true;
                        txtTerminal.Text = strTerminal + strTermBuf;
                    }
                    // After a bare '\r', the new buffer starts with this character.
                    strTermBuf = System.Convert.ToString((char)intRcv);
                }
            }
            else
            {
                if ((System.UInt16)intRcv == chrTermIn)         //Echo
                {
                    chrTermIn = '\0';
                    // A typed backspace is echoed as "\b \b". The first '\b' removes the last
                    // character and waits for ' '. That space is drawn and waits for '\b'. The
                    // second '\b' removes the space and clears blbsflg, so one character is
                    // removed in the end.
                    if (intRcv == 8)                        //back space
                    {
                        if (!blbsflg)
                        {
                            blbsflg = true;
                            txtTerminal.Text = txtTerminal.Text.Remove(txtTerminal.Text.Length - 1, 1);
                            txtLogBuffer.Text = txtLogBuffer.Text.Remove(txtLogBuffer.Text.Length - 1, 1);
                            chrTermIn = ' ';
                        }
                        else
                        {
                            txtTerminal.Text = txtTerminal.Text.Remove(txtTerminal.Text.Length - 1, 1);
                            txtLogBuffer.Text = txtLogBuffer.Text.Remove(txtLogBuffer.Text.Length - 1, 1);
                            blbsflg = false;
                        }
                    }
                    else if (intRcv == 32)                 //space
                    {
                        if (blbsflg)
                        {
                            chrTermIn = '\b';
                        }
                        txtTerminal.Text += (char)intRcv;
                        txtLogBuffer.Text += (char)intRcv;
                    }
                    else if (intRcv != 13)                  //\r
                    {
                        txtTerminal.Text += (char)intRcv;
                        txtLogBuffer.Text += (char)intRcv;
                    }
                }
                else
                {
                    if (intRcv == 8)                        //back space
                    {
                        if (strTermBuf.Length > 0)
                        {
                            strTermBuf = strTermBuf.Remove(strTermBuf.Length - 1, 1);
                        }
                    }
                    else
                    {
                        if (intRcv != 13)                  //\r
                        {
                            strTermBuf += (char)intRcv;
                        }
                        byteTermCnt = 0;
                        // The ANSI clear-screen-and-home sequence empties both the buffer and the
                        // terminal.
                        if (strTermBuf.Contains("\x1b[2J\x1b[H"))
                        {
                            strTermBuf = ""; ClearTerminal();
                        }
                    }
                }
            }
            // The character is kept so the next call can tell whether it follows a '\r'.
            chrRcvPre = (char)intRcv;
                txtTerminal.SelectionStart = txtTerminal.Text.Length;
                txtTerminal.ScrollToCaret();
        }
    }
}
