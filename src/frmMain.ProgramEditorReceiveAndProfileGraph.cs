/*
 * Drives a line-oriented serial dialogue for a program editor and draws a motion-profile graph
 * from a set of text boxes. PE_Open resets the editor state and sends the echo/verbose command.
 * PE_Rcv is then fed each received character, with the text gathered so far in strRcv. strPEmode
 * and blPEcrlf form a state machine: each handler sends the next command and sets the mode that
 * will read its reply. In the drawing half, calcMCPG calls getallmcparam to load TA, TD, DIS, VS
 * and VR from the text boxes, then scales them to the picture box, using yaxismax to pick the
 * speed-axis top.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace SOLVOTEC
{
    public partial class frmMain : Form
    {
        #region *** Functions ***
        private void PE_Open()
        {
            // Pending modes and the last command are cleared below, so no reply handler still acts
            // on a previous session when the editor opens.
            idchangeflagclose();
            frmD.strDBGtxt += "----- Program Editor -----\r\n";
            strPreCmd = "";
            strPEmode = "";
            if (blOnline == true)
            {
                blbinirq = true;
                // byteCMNCnt is given 2 only when online; offline it keeps whatever value it
                // already had.
                byteCMNCnt = 2;
            }
            // This command is sent whether or not blOnline is set; only the PEena call after it
            // depends on being online.
            SendCmd("echo 1;verbose 1");
            if (blOnline == true)
            {
                PEena();
            }
            if (txtPESeqEditor.Text.Trim() == "")
            {
                // With an empty editor, the sequence label shows a placeholder name instead of a
                // real one.
                lblPEseq.Text = "Seq: \"Name it later\"";
            }
        }
        private void PE_Rcv()
        {
            if (blError == true)
            {
                // blError is cleared before anything else, so the error is handled only once even
                // though PE_Rcv runs for every character.
                blError = false;
                frmIF.closeInfo();
                // A download stops here; on the DALARM path the save and reset after DALARM 1
                // still run before the tabs are given back.
                if (strPEmode == "download")
                {
                    srFileDL.Close();
                    // blSCread takes the DALARM flag, so it is true only when the alarm-restore
                    // path below will run.
                    blSCread = blPEDLDALARM;
                }
                if (blPEDLDALARM == true)
                {
                    // The flag is cleared here because the restore runs once. Two escape
                    // characters precede "dalarm 1", and the dalarm01 case of PE_RcvCRLF then
                    // picks up the reply.
                    blPEDLDALARM = false;
                    blPEcrlf = true;
                    strPEmode = "dalarm01";
                    SendCmd("\x1B\x1B" + "dalarm 1");
                }
                else if ((strPEmode == "ed2iim") || (strPEmode == "ed2iimi") || (strPEmode == "download") || (strPEmode == "upload"))
                {
                    // In these four modes the editor gives up the transfer: blPETerror is set,
                    // partial text is dropped, and Dalarm1 and modeout run. Any other mode only
                    // gets the info window closed.
                    blError = false;
                    SendCmd("\x1B\x1B");
                    blPETerror = true;
                    strRcv = "";
                    Dalarm1();
                    modeout();
                }
            }
            // In CRLF mode only a line feed (intRcv 10) hands strRcv to PE_RcvCRLF, so that
            // handler always sees a whole line. Otherwise every character goes to PE_RcvWOCRLF.
            if (blPEcrlf == true)
            {
                if (intRcv == 10)
                {
                    PE_RcvCRLF();
                }
            }
            else
            {
                PE_RcvWOCRLF();
            }
        }
        private void PE_RcvCRLF()    // CRの受信コード               >>0D0A
        {
            // Dispatches one complete reply line by strPEmode. strRcv is always emptied at the
            // end, so each line is handled once. A mode with no case here simply discards the
            // line.
            string strNo, strName, strSize, strLock;
            switch (strPEmode)
            {
                case "sdDir":
                    strPreCmd = "";
                    strLock = "";
                    // The prompt is stripped from every listing line except those containing
                    // "nameless".
                    if (strRcv.Contains("nameless") != true)
                    {
                        strRcv = strRcv.Replace(strid + ">", "");
                    }
                    if (strRcv.Contains("No Sequence(s) found.") == true)
                    {
                        // blPEChk tells a check run, which continues in ed2iimChk2, from a listing
                        // the user asked to see. Both end-of-list markers make the same choice.
                        if (blPEChk == true)
                        {
                            ed2iimChk2();
                            blPEChk = false;
                        }
                        else
                        {
                            blRcvMBD = true;
                            // blRcvMBD is true for exactly the time a modal box is open, here and
                            // in the alarm case below.
                            MessageBox.Show(resLang.msgPENoSeqs, "No Sequences", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            blRcvMBD = false;
                            frmPESD.Visible = false;
                            modeout();
                        }
                    }
                    else if (strRcv.Contains("Storage memory:") == true)
                    {
                        if (blPEChk == true)
                        {
                            ed2iimChk2();
                            blPEChk = false;
                        }
                        else
                        {
                            frmPESD.selectlstPESD();
                            modeout();
                        }
                        // Once the listing ends, the panel is re-enabled, timer7 is stopped and
                        // the info window is closed, but only if the panel was still disabled.
                        if (frmPESD.tbllopnlPESD.Enabled != true)
                        {
                            frmPESD.tbllopnlPESD.Enabled = true;
                            timer7.Enabled = false;
                            frmIF.closeInfo();
                        }
                    }
                    else if ((strRcv.Length > 20) && (char.IsNumber(strRcv[4]) == true))
                    {
                        // Entry lines are read by fixed columns: number from index 3 (2 chars),
                        // name from 7 (10), size from 19 (8), so the line needs at least 27
                        // characters. Example: number "12" becomes "  12" (right-aligned to 4),
                        // the name is left-padded to 10 and the size right-aligned to 10.
                        strNo = string.Format("{0,4}", strRcv.Substring(3, 2).Trim());
                        strName = string.Format("{0,-10}", strRcv.Substring(7, 10).Trim());
                        strSize = string.Format("{0,10}", strRcv.Substring(19, 8).Trim());
                        // An entry counts as locked when the third character from the end is not a
                        // digit.
                        if (char.IsNumber(strRcv[strRcv.Length - 3]) != true)
                        {
                            strLock = "  Locked";
                        }
                        else
                        {
                            strLock = "";
                        }
                        // The three lists grow together, so one index gives a sequence's number,
                        // name and lock text. The same values also go to the listing window.
                        lstPESeqNo.Add(strNo);
                        lstPESeqName.Add(strName);
                        lstPESeqLock.Add(strLock);
                        frmPESD.viewlistin(strNo, strName, strSize, strLock);
                    }
                    break;
                case "ed2iim99Chk":
                    // The echoed command line and bare CRLF lines are skipped, so only the
                    // directory answer decides the next step.
                    if ((strRcv.Contains(strPreCmd) != true) && (strRcv != "\r\n"))
                    {
                        if (strRcv.Contains("No Sequence(s) found.") == true)
                        {
                            // With no stored sequences, the edit goes ahead at once with the
                            // number, name and pattern already chosen.
                            ed2iim(strPEseqno, strPEseqname, bytePEpattern);
                        }
                        else if (strRcv.Contains("Storage memory:") == true)
                        {
                            // CRLF mode is turned off before "list 99" is sent, so its reply
                            // arrives through PE_RcvWOCRLF in mode ed2iimchklist, with
                            // "Scratch"/"99" kept as the previous name and number.
                            blPEcrlf = false;
                            strPEpreName = "Scratch";
                            strPEpreNo = "99";
                            SendCmd("list 99");
                            strPEmode = "ed2iimchklist";
                        }
                    }
                    break;
                case "almchk":
                    // The two characters right after "ALARM =" (index 7) are the alarm code, so
                    // the line must start with that text once trimmed. Example: "ALARM =6E" gives
                    // "6E". "00" starts the full download.
                    strRcv = strRcv.Trim();
                    if (strRcv.Contains("ALARM =") == true)
                    {
                        if (strRcv.Substring(7, 2) == "00")
                        {
                            dlalldata();
                        }
                        else
                        {
                            if (strRcv.Substring(7, 2) == "6E")
                            {
                                blPEAlmWrt = true;
                                blRcvMBD = true;
                                // bytePEDLSel only chooses which message is shown; on OK both
                                // branches do the same thing. On Cancel no command is sent and the
                                // mode stays almchk.
                                if (bytePEDLSel == 0)
                                {
                                    if (MessageBox.Show(resLang.msgPEDLDALARM1, "info.", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                                    {
                                        blPEcrlf = true;
                                        blPEDLDALARM = true;
                                        strPEmode = "dalarm01";
                                        SendCmd("dalarm 0");
                                    }
                                }
                                else
                                {
                                    if (MessageBox.Show(resLang.msgPEDLDALARM2, "info.", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                                    {
                                        blPEcrlf = true;
                                        blPEDLDALARM = true;
                                        strPEmode = "dalarm01";
                                        SendCmd("dalarm 0");
                                    }
                                }
                                blRcvMBD = false;
                            }
                            else
                            {
                                // For any other code, the error is shown while blSCread is true.
                                // If an alarm change from an earlier step is pending, "dalarm 1"
                                // restores it through the dalarm01 case.
                                blSCread = true;
                                blRcvMBD = true;
                                MessageBox.Show(resLang.msgError04, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                blRcvMBD = false;
                                frmIF.closeInfo();
                                if (blPEDLDALARM == true)
                                {
                                    blPEcrlf = true;
                                    blPEDLDALARM = false;
                                    strPEmode = "dalarm01";
                                    SendCmd("dalarm 1");
                                }
                                blSCread = false;
                            }
                        }
                    }
                    strRcv = "";
                    break;
                case "dalarm01":
                    if (strRcv.Contains("DALARM=") == true)
                    {
                        // The "DALARM=" reply switches to download mode with the savereset
                        // sub-mode. With blPEcrlf now false, later characters go to PE_RcvWOCRLF.
                        infoDialog(resLang.msginfoSaveEEPROM, "", false, false, 0, 100);
                        strPEmode = "download";
                        strPEDLmode = "savereset";
                        blPEDLAlmRst = true;
                        blPEcrlf = false;
                        int bps = safeSerialPort1.BaudRate;
                        // Both entries are the current baud rate, e.g. 9600 gives {9600, 9600}, so
                        // the step after GetParameter keeps the line speed unchanged.
                        intBaudArray = new int[] { bps, bps };
                        GetParameter(8, 0);
                    }
                    break;
                case "dio_release":
                    // Each entry of strAryPE107 is sent in turn. The next one goes out only after
                    // a line echoing the current command word plus "=" arrives. Example: for an
                    // entry "ABC 1", strPEbuf is "ABC" and the wait is for "ABC=". Every entry
                    // needs a space, and the sequence stops at the reply containing "EXTZLV".
                    if (strRcv.Contains(strPEbuf + "=") == true)
                    {
                        if (strRcv.Contains("EXTZLV") == true)
                        {
                            // pecnt is reset for the download that follows, which starts by
                            // sending strPEFileline in the syspara sub-mode.
                            pecnt = 0;
                            blPEcrlf = true;
                            strPEmode = "download";
                            strPEDLmode = "syspara";
                            SendCmd(strPEFileline);
                        }
                        else
                        {
                            pecnt++;
                            strPEbuf = strAryPE107[pecnt].Remove(strAryPE107[pecnt].IndexOf(' '));
                            SendCmd(strAryPE107[pecnt]);
                        }
                    }
                    break;
                case "upload":
                    // The prompt is removed and the line trimmed, so the upload and download
                    // handlers see bare reply text.
                    strRcv = strRcv.Replace(strid + ">", "").Trim();
                    PE_RcvUPLOAD();
                    break;
                case "download":
                    strRcv = strRcv.Replace(strid + ">", "").Trim();
                    PE_RcvDOWNLOAD();
                    break;
            }
            strRcv = "";
        }
        #endregion

        #region *** MC Page Drawings ***
        /// <summary>
        /// MC Position Graph の描画
        /// </summary>
        public void calcMCPG()
        {
            // Refresh repaints the box and wipes the previous graph. Lines drawn through
            // CreateGraphics are not kept, so the next repaint also erases them.
            picMCPGCW.Refresh();
            // x1 and y1 are the plot extents, with 6 and 5 pixel margins. x0 and y0 are the full
            // box size, used only by the MCP/MCN axes.
            float x1 = picMCPGCW.Size.Width - 6;
            float y1 = picMCPGCW.Size.Height - 5;
            float x0 = picMCPGCW.Size.Width;
            float y0 = picMCPGCW.Size.Height;
            float xorg = 0, xta = 0, xend = 0, x2 = 0, x3 = 0, x4 = 0, xlp = 0, x5 = 0, y2 = 0, y3 = 0, y4 = 0;
            float x6 = 0, x7 = 0, y5 = 0, xtick = 0;
            float taChk = 0, tdChk = 0;
            int xlb, ylb;
            float VRHz, VSHz;
            bool blminus;
            bool blnotrapezoid = false;
            Graphics grMCPG1 = picMCPGCW.CreateGraphics();
            Graphics grMCPG2 = picMCPGCW.CreateGraphics();
            Graphics grMCPG3 = picMCPGCW.CreateGraphics();
            Graphics grMCPG4 = picMCPGCW.CreateGraphics();
            Graphics grMCPG5 = picMCPGCW.CreateGraphics();
            Graphics grMCPG6 = picMCPGCW.CreateGraphics();
            Graphics grMCPG7 = picMCPGCW.CreateGraphics();
            // TA, TD, DIS, VS and VR are reloaded and clamped here, before any of them is used
            // below.
            getallmcparam();
            Graphics grMCPG8 = picMCPGCW.CreateGraphics();
            Graphics grMCPG9 = picMCPGCW.CreateGraphics();
            Graphics grMCPG10 = picMCPGCW.CreateGraphics();
            Graphics grMCPG11 = picMCPGCW.CreateGraphics();
            Graphics[] grMCPG12 = new Graphics[10];
            Graphics[] grMCPGy = new Graphics[11];
            Graphics[] grMCPG13 = new Graphics[10];

            if ((mType == "MI") || mType.Contains("MA"))
            {
                // DIS is a form field, so after this step it holds the magnitude of the distance
                // and blminus keeps the sign for the axis label.
                if (DIS >= 0)
                {
                    blminus = false;
                }
                else
                {
                    blminus = true;
                    DIS = -1 * DIS;
                }
                xta = TA;
                // The ramps cover (VR+VS)/2·(TA+TD), and the rest is run at VR. Example: DIS 100,
                // VS 0, VR 10, TA = TD = 1: the ramps cover 10, the rest 90/10 = 9 s, so xlp = 10
                // and xend = 11.
                xlp = xta + (2 * DIS - (VR + VS) * (TA + TD)) / (2 * VR);
                xend = xlp + TD;
                VSHz = VS;
                VRHz = VR;

                if ((TA > 0) && (TD > 0) && (DIS < ((VR + VS) * (TA + TD) / 2)))
                {
                    float minSum = 0;
                    float minSumB = 0;
                    float minSumD = 0;
                    float tdt = 0;
                    blnotrapezoid = true;
                    // When the ramps alone would overshoot, the peak speed rises with xta in 1 ms
                    // steps until the distance left fits in a deceleration scaled by the same
                    // peak. Example: DIS 4, VS 0, VR 10, TA = TD = 1 stops near xta 0.633, giving
                    // xend ≈ 1.27.
                    for (xta = 0; xta <= TA; xta = (float)(xta + 0.001))
                    {
                        VRHz = (VR - VS) / TA * xta + VS;
                        minSum = (VRHz + VS) / 2 * xta;
                        minSumB = DIS - minSum;
                        tdt = (VRHz - VS) / (VR - VS) * TD;
                        minSumD = (VRHz + VS) / 2 * tdt;
                        if (minSumB <= minSumD)
                        {
                            xend = xta + tdt;
                            break;
                        }
                    }
                }
                // xtick becomes the smallest 1×10ⁿ or 5×10ⁿ at or above xend. Examples: xend 0.3
                // gives 0.5, 1.27 gives 5, and 11 gives 50.
                if (xend < 1)
                {
                    for (double j = 0.001; j <= 1; j *= 10)
                    {
                        if (xend <= j)
                        {
                            xtick = (float)j;
                            break;
                        }
                        else if (xend <= 5 * j)
                        {
                            xtick = (float)(5 * j);
                            break;
                        }
                    }
                }
                else
                {
                    for (float j = 1; j <= 1e9f; j *= 10)
                    {
                        if (xend <= j)
                        {
                            xtick = (float)j;
                            break;
                        }
                        else if (xend <= 5 * j)
                        {
                            xtick = (float)(5 * j);
                            break;
                        }
                    }
                }
                // A time t maps to t·x1/xtick pixels, so xtick lands on the right end of the plot.
                x2 = xta * x1 / xtick;
                x3 = xlp * x1 / xtick;
                x4 = xend * x1 / xtick;
                y5 = yaxismax(VRHz);
                // Speeds map to y1 − y1·v/y5 + 6: y5 lands 6 pixels from the top and zero lands at
                // y1 + 6.
                y2 = y1 - y1 * VSHz / y5 + 6;
                y3 = y1 - y1 * VRHz / y5 + 6;
                y4 = y1 + 6;

                // blperiod selects how decimals are read. When it is false, '.' is turned into ','
                // before parsing. A failed parse leaves 0, which suppresses the profile below.
                if (blperiod == true)
                {
                    try
                    {
                        taChk = float.Parse(txtMCTA.Text);
                        tdChk = float.Parse(txtMCTD.Text);
                    }
                    catch { }
                }
                else
                {
                    try
                    {
                        taChk = float.Parse(txtMCTA.Text.Replace('.', ','));
                        tdChk = float.Parse(txtMCTD.Text.Replace('.', ','));
                    }
                    catch { }
                }

                // The times are checked from the raw text, not from TA and TD. Those were zeroed
                // when VS ≥ VR, yet the flat profile is still drawn.
                if ((taChk != 0) && (tdChk != 0) && (DIS != 0))
                {
                    Pen bPen = new Pen(Color.Blue, 1);
                    // The start edge rises from zero to VS, and the ramp goes up to VR at x2. The
                    // end edge drops from VS to zero at x4.
                    grMCPG1.DrawLine(bPen, xorg, y4, xorg, y2);
                    grMCPG2.DrawLine(bPen, xorg, y2, x2, y3);
                    grMCPG3.DrawLine(bPen, x4, y2, x4, y4);
                    // A trapezoid has a flat top to x3 and then a ramp down. The triangle case
                    // goes straight from the peak to the end point.
                    if (!blnotrapezoid)
                    {
                        grMCPG4.DrawLine(bPen, x2, y3, x3, y3);
                        grMCPG5.DrawLine(bPen, x3, y3, x4, y2);
                        grMCPG5.Dispose();
                    }
                    else
                    {
                        grMCPG4.DrawLine(bPen, x2, y3, x4, y2);
                    }
                    grMCPG1.Dispose();
                    grMCPG2.Dispose();
                    grMCPG3.Dispose();
                    grMCPG4.Dispose();
                    bPen.Dispose();
                }
                else
                {
                    picMCPGCW.Refresh();
                }
                Pen blackPen = new Pen(Color.Black, 1);
                grMCPG8.DrawLine(blackPen, 0, picMCPGCW.Size.Height - 1, picMCPGCW.Size.Width, picMCPGCW.Size.Height - 1);
                grMCPG11.DrawLine(blackPen, 0, picMCPGCW.Size.Height, 0, 0);
                grMCPG8.Dispose();
                grMCPG11.Dispose();
                // Ten ticks sit on each axis at tenths of the plot. X ticks are 6 px long (8 on
                // every fifth), and y ticks are 4 px (6 on even ones).
                for (int j = 1; j <= 10; j++)
                {
                    grMCPG12[j - 1] = picMCPGCW.CreateGraphics();
                    grMCPG13[j - 1] = picMCPGCW.CreateGraphics();
                    xlb = 6;
                    ylb = 4;
                    if (j % 5 == 0)
                    {
                        xlb = 8;
                    }
                    if (j % 2 == 0)
                    {
                        ylb = 6;
                    }
                    grMCPG12[j - 1].DrawLine(blackPen, x1 * j / 10, picMCPGCW.Size.Height, x1 * j / 10, picMCPGCW.Size.Height - xlb);
                    grMCPG13[j - 1].DrawLine(blackPen, xorg, picMCPGCW.Size.Height - y1 * j / 10, xorg + ylb, picMCPGCW.Size.Height - y1 * j / 10);
                    grMCPG12[j - 1].Dispose();
                    grMCPG13[j - 1].Dispose();
                }
                blackPen.Dispose();
                lblMCPGTA.Text = "";
                lblMCPGTD.Text = "";
                lblMCPGxSEC.Text = "sec";
                lblMCPG0.Text = "0";
                // Decimal commas are turned into periods, so the axis labels always use a period.
                // The middle label is half of xtick.
                lblMCPGxM.Text = xtick.ToString().Replace(',', '.');
                lblMCPGxMh.Text = (xtick / 2).ToString().Replace(',', '.');
                if (blminus)
                {
                    lblMCPGyM.Text = "-" + y5.ToString().Replace(',', '.') + " " + lblMCVRUnit.Text;
                }
                else
                {
                    lblMCPGyM.Text = y5.ToString().Replace(',', '.') + " " + lblMCVRUnit.Text;
                }
            }
            else if ((mType == "MCP") || mType.Contains("MCN"))
            {
                // Continuous mode: only the ramps are to scale. Each takes at most the first or
                // last 30% of the width against xtick, and 40–60% is a dashed break for the
                // constant run.
                VSHz = VS;
                VRHz = VR;
                y5 = yaxismax(VRHz);
                y2 = y1 - y1 * VSHz / y5 + 6;
                y3 = y1 - y1 * VRHz / y5 + 6;
                y4 = y1 + 6;
                if (TA >= TD)
                {
                    xtick = TA;
                }
                else
                {
                    xtick = TD;
                }
                // xtick becomes the first table value at or above the longer ramp time. Example:
                // TA 0.3 and TD 0.2 give 0.5. Times above 500 are left unchanged.
                float[] tick = new float[] { 0.005f, 0.01f, 0.05f, 0.1f, 0.5f, 1, 5, 10, 50, 100, 500 };
                for (int j = 0; j <= 10; j++)
                {
                    if (xtick <= tick[j])
                    {
                        xtick = tick[j];
                        break;
                    }
                }
                // Example: TA 0.3, xtick 0.5, x1 300 gives x2 = 0.3·90/0.5 = 54 px.
                x2 = TA * x1 * 3 / 10 / xtick;
                x3 = x1 * 4 / 10;
                x4 = x1 * 6 / 10;
                x5 = TD * x1 * 3 / 10 / xtick;
                x7 = x1;
                // Deceleration starts x5 pixels before the right edge, so the profile always ends
                // at x1.
                x6 = x7 - x5;
                Pen blackPen1 = new Pen(Color.Black, 1);
                float[] xdash = new float[] { 5, 4 };
                blackPen1.DashPattern = xdash;
                blackPen1.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                // The baseline is solid to 40%, dashed from 40% to 60%, then solid to the full
                // width.
                grMCPG8.DrawLine(Pens.Black, 0, y0 - 1, x1 * 4 / 10, y0 - 1);
                grMCPG9.DrawLine(blackPen1, x1 * 4 / 10, y0 - 1, x1 * 6 / 10, y0 - 1);
                grMCPG10.DrawLine(Pens.Black, x1 * 6 / 10, y0 - 1, x0, y0 - 1);
                grMCPG11.DrawLine(Pens.Black, 0, y0, 0, 0);
                grMCPG8.Dispose();
                grMCPG11.Dispose();
                // Ticks span the first 30% and the last 30% (from 70%) of the width. One more long
                // tick is added at 70% after the loop.
                for (int j = 1; j <= 10; j++)
                {
                    grMCPG12[j - 1] = picMCPGCW.CreateGraphics();
                    grMCPGy[j - 1] = picMCPGCW.CreateGraphics();
                    grMCPG13[j - 1] = picMCPGCW.CreateGraphics();
                    xlb = 3;
                    ylb = 4;
                    if (j % 5 == 0)
                    {
                        xlb = 8;
                    }
                    if (j % 2 == 0)
                    {
                        ylb = 6;
                    }

                    grMCPG12[j - 1].DrawLine(Pens.Black, x1 * 3 / 10 * j / 10, picMCPGCW.Size.Height, x1 * 3 / 10 * j / 10, picMCPGCW.Size.Height - xlb);
                    grMCPGy[j - 1].DrawLine(Pens.Black, x1 * 3 / 10 * j / 10 + x1 * 7 / 10, picMCPGCW.Size.Height, x1 * 3 / 10 * j / 10 + x1 * 7 / 10, picMCPGCW.Size.Height - xlb);
                    grMCPG13[j - 1].DrawLine(Pens.Black, xorg, picMCPGCW.Size.Height - y1 * j / 10, xorg + ylb, picMCPGCW.Size.Height - y1 * j / 10);
                    grMCPG12[j - 1].Dispose();
                    grMCPGy[j - 1].Dispose();
                    grMCPG13[j - 1].Dispose();
                }
                grMCPGy[10] = picMCPGCW.CreateGraphics();
                grMCPGy[10].DrawLine(Pens.Black, x1 * 7 / 10, picMCPGCW.Size.Height, x1 * 7 / 10, picMCPGCW.Size.Height - 8);
                grMCPGy[10].Dispose();
                blackPen1.Dispose();

                Pen bPen = new Pen(Color.Blue, 1);
                xdash = new float[] { 5, 4 };
                bPen.DashPattern = xdash;
                bPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                // The profile rises at the left, runs at VR with a dashed piece across the middle
                // break, and falls to VS at the right edge.
                grMCPG1.DrawLine(Pens.Blue, xorg, y4, xorg, y2);
                grMCPG2.DrawLine(Pens.Blue, xorg, y2, x2, y3);
                grMCPG3.DrawLine(Pens.Blue, x2, y3, x3, y3);
                grMCPG4.DrawLine(bPen, x3, y3, x4, y3);
                grMCPG5.DrawLine(Pens.Blue, x4, y3, x6, y3);
                grMCPG6.DrawLine(Pens.Blue, x6, y3, x7, y2);
                grMCPG7.DrawLine(Pens.Blue, x7, y2, x7, y4);
                grMCPG1.Dispose();
                grMCPG2.Dispose();
                grMCPG3.Dispose();
                grMCPG4.Dispose();
                grMCPG5.Dispose();
                grMCPG6.Dispose();
                grMCPG7.Dispose();
                bPen.Dispose();

                lblMCPGxSEC.Text = "sec";
                lblMCPG0.Text = "0";
                // Time labels are relative: "x" marks the end, the TA label shows xtick and the TD
                // label "x-" plus xtick, both to three decimals.
                lblMCPGxM.Text = "x";
                lblMCPGxMh.Text = "";
                lblMCPGyM.Text = y5.ToString().Replace(',', '.') + " " + lblMCVRUnit.Text;
                lblMCPGTA.Text = xtick.ToString("0.000").Replace(',', '.');
                lblMCPGTD.Text = "x-" + xtick.ToString("0.000").Replace(',', '.');
            }
            else
            {
                // For any other mType all labels are cleared and nothing is drawn, so the box
                // keeps only what Refresh left.
                lblMCPGxM.Text = "";
                lblMCPGxMh.Text = "";
                lblMCPGyM.Text = "";
                lblMCPGTA.Text = "";
                lblMCPGTD.Text = "";
                lblMCPGxSEC.Text = "";
                lblMCPG0.Text = "";
            }
            // Every graphics is released, whichever branch drew; one already disposed is left as
            // it is.
            foreach (Graphics gr in new Graphics[] { grMCPG1, grMCPG2, grMCPG3, grMCPG4, grMCPG5, grMCPG6, grMCPG7, grMCPG8, grMCPG9, grMCPG10, grMCPG11 })
                gr.Dispose();
        }
        /// <summary>
        /// y軸の最大値を返します
        /// </summary>
        /// <param name="y2">y軸の最大値</param>
        /// <returns>y軸の最大値</returns>
        public float yaxismax(float y2)
        {
            // Rounds a speed up to an axis top of the form 1×10ⁿ or 5×10ⁿ, using the text of the
            // value to count its digits.
            int zenkou = 0;
            int koukou = 0;
            float y = 0;
            // Below 1 a fixed table is used. Only exactly 0.001 maps to 0.001; zero and other
            // values up to 0.005 give 0.005.
            if (y2 < 1)
            {
                if (y2 == 0.001f)
                {
                    y = 0.001f;
                }
                else if (y2 <= 0.005f)
                {
                    y = 0.005f;
                }
                else if (y2 <= 0.01f)
                {
                    y = 0.01f;
                }
                else if (y2 <= 0.05f)
                {
                    y = 0.05f;
                }
                else if (y2 <= 0.1f)
                {
                    y = 0.1f;
                }
                else if (y2 <= 0.5f)
                {
                    y = 0.5f;
                }
                else
                {
                    y = 1;
                }
            }
            else
            {
                if (y2.ToString().Contains("."))
                {
                    // zenkou is the count of digits before the decimal separator, whichever of '.'
                    // or ',' the current culture writes.
                    zenkou = y2.ToString().Remove(y2.ToString().IndexOf('.')).Length;
                }
                else if (y2.ToString().Contains(","))
                {
                    zenkou = y2.ToString().Remove(y2.ToString().IndexOf(',')).Length;
                }
                else
                {
                    zenkou = y2.ToString().Length;
                }
                koukou = 1;
                // A leading digit under 5 means the next 5×10ⁿ is enough. Example: 300 gives
                // zenkou 3 → 2 and koukou 5, so 500. With 800, koukou stays 1 and the result is
                // 1000.
                if (int.Parse(y2.ToString()[0].ToString()) < 5)
                {
                    zenkou--;
                    koukou = 5;
                }
                // Exact values are kept. Example: 100 gives 100/10² = 1, so 100 is returned. 500
                // gives 500/10² = 5, so zenkou becomes 2 with koukou 5, and 500 is returned.
                if (y2 / (float)Math.Pow(10, zenkou) == 1)
                {
                    koukou = 1;
                }
                else if (y2 / (float)Math.Pow(10, zenkou - 1) == 5)
                {
                    zenkou--;
                    koukou = 5;
                }
                y = koukou * (float)Math.Pow(10, zenkou);
            }
            return y;
        }
        /// <summary>
        /// テキストボックスの数字を取得し、値を再計算します
        /// </summary>
        public void getallmcparam()
        {
            // The try blocks stop at the first text that fails to parse. That field and the ones
            // after it keep their earlier values.
            bool blvrvs = true;
            if (blperiod == true)
            {
                try
                {
                    TA = float.Parse(txtMCTA.Text);
                    TD = float.Parse(txtMCTD.Text);
                    DIS = float.Parse(txtMCDIS.Text);
                    VS = float.Parse(txtMCVS.Text);
                    VR = float.Parse(txtMCVR.Text);
                }
                catch
                {
                }
            }
            else
            {
                try
                {
                    TA = float.Parse(txtMCTA.Text.Replace('.', ','));
                    TD = float.Parse(txtMCTD.Text.Replace('.', ','));
                    DIS = float.Parse(txtMCDIS.Text.Replace('.', ','));
                    VS = float.Parse(txtMCVS.Text.Replace('.', ','));
                    VR = float.Parse(txtMCVR.Text.Replace('.', ','));
                }
                catch
                {
                }
            }
            // For mType containing "MA", the current position shown in lblCMNPosM is subtracted,
            // so DIS becomes a distance from there.
            if (mType.Contains("MA"))
            {
                try
                {
                    if (blperiod == true)
                    {
                        DIS = DIS - float.Parse(lblCMNPosM.Text);
                    }
                    else
                    {
                        DIS = DIS - float.Parse(lblCMNPosM.Text.Replace('.', ','));
                    }
                }
                catch (Exception) { }
            }


            // The pulse value is DIS·MRPerDPR·GA/GB. Example: DIS 10, MRPerDPR 1000, GA 1, GB 2
            // gives 5000. Only a NaN result shows "N/A"; an infinite one is formatted as it is.
            if (blperiod == true)
            {
                // DISpulse の計算
                if (double.IsNaN(DIS * MRPerDPR * GA / GB))
                {
                    txtMCDisPuls.Text = "N/A";
                }
                else
                {
                    txtMCDisPuls.Text = (DIS * MRPerDPR * GA / GB).ToString("0");
                }
                // VSHzの計算
                if (double.IsNaN(VS / MRPerDPR * GB / GA))
                {
                    txtMCVSHz.Text = "N/A";
                }
                else
                {
                    // A start speed below 1 Hz (but not 0) is shown as 1 in red, and VS is reset
                    // to GB/GA/MRPerDPR, which is exactly 1 Hz. Example: MRPerDPR 1000 and GA = GB
                    // = 1 turn VS 0.0005 (0.5 Hz) into 0.001.
                    if (VS * MRPerDPR * GA / GB < 1 && VS * MRPerDPR * GA / GB != 0)
                    {
                        txtMCVSHz.ForeColor = Color.Red;
                        txtMCVSHz.Text = "1.0";
                        toolTip1.SetToolTip(txtMCVSHz, "The minimum output frequency on the CM10/SCX10 is 1Hz.");
                        VS = GB / GA / MRPerDPR;
                    }
                    else
                    {
                        txtMCVSHz.ForeColor = Color.Black;
                        txtMCVSHz.Text = (VS * MRPerDPR * GA / GB).ToString("0.0");
                        toolTip1.SetToolTip(txtMCVSHz, "");
                    }
                }
                // VRHzの計算
                if (double.IsNaN(VR * MRPerDPR * GA / GB))
                {
                    txtMCVRHz.Text = "N/A";
                }
                else
                {
                    // VR gets the same clamp, but zero is not exempt, so a zero VR is raised to
                    // the 1 Hz value too.
                    if (VR * MRPerDPR * GA / GB < 1)
                    {
                        txtMCVRHz.ForeColor = Color.Red;
                        txtMCVRHz.Text = "1.0";
                        toolTip1.SetToolTip(txtMCVRHz, "The minimum output frequency on the CM10/SCX10 is 1Hz.");
                        VR = GB / GA / MRPerDPR;
                    }
                    else
                    {
                        txtMCVRHz.ForeColor = Color.Black;
                        txtMCVRHz.Text = (VR * MRPerDPR * GA / GB).ToString("0.0");
                        toolTip1.SetToolTip(txtMCVRHz, "");
                    }
                }
                // Hz/msの計算
                if (double.IsNaN((VR - VS) / TA / 1000 * MRPerDPR * GA / GB))
                {
                    txtMCTAkHzps.Text = "N/A";
                }
                else
                {
                    // Ramp rate is (VR−VS)/TA/1000 scaled to Hz. Example: VR 10, VS 0, TA 0.1 and
                    // scale 1000 give 100.0.
                    txtMCTAkHzps.Text = ((VR - VS) / TA / 1000 * MRPerDPR * GA / GB).ToString("0.0");
                }
                if (double.IsNaN((VR - VS) / TD / 1000 * MRPerDPR * GA / GB))
                {
                    txtMCTDkHzps.Text = "N/A";
                }
                else
                {
                    txtMCTDkHzps.Text = ((VR - VS) / TD / 1000 * MRPerDPR * GA / GB).ToString("0.0");
                }
                // With VS ≥ VR there is no ramp: TA and TD become 0 and VS becomes VR, so callers
                // see a flat profile. The rate boxes get their final text from the block after
                // this one.
                if (VS >= VR)
                {
                    blvrvs = true;
                    TA = 0;
                    TD = 0;
                    VS = VR;
                    txtMCTA.ForeColor = Color.Gray;
                    txtMCTD.ForeColor = Color.Gray;
                    toolTip1.SetToolTip(txtMCTA, "If VS >= VR, TA and TD are disregarded.");
                    toolTip1.SetToolTip(txtMCTD, "If VS >= VR, TA and TD are disregarded.");
                }
                else
                {
                    blvrvs = false;
                    txtMCTA.ForeColor = Color.Black;
                    txtMCTD.ForeColor = Color.Black;
                    toolTip1.SetToolTip(txtMCTA, "0.001 <= TA <= 500");
                    toolTip1.SetToolTip(txtMCTD, "0.001 <= TD <= 500");
                }
                if (blvrvs == true)
                {
                    txtMCTAkHzps.Text = "N/A";
                    txtMCTDkHzps.Text = "N/A";
                }
                else
                {
                    txtMCTAkHzps.Text = ((VR - VS) / TA / 1000 * MRPerDPR * GA / GB).ToString("0.0");
                    txtMCTDkHzps.Text = ((VR - VS) / TD / 1000 * MRPerDPR * GA / GB).ToString("0.0");
                }
            }
            else
            {
                // DISpulse の計算
                if (double.IsNaN(DIS * MRPerDPR * GA / GB))
                {
                    txtMCDisPuls.Text = "N/A";
                }
                else
                {
                    // This branch has no fixed decimal format; the default float text is used,
                    // with any ',' turned into '.'.
                    txtMCDisPuls.Text = (DIS * MRPerDPR * GA / GB).ToString().Replace(',', '.');
                }
                // VSHzの計算
                if (double.IsNaN(VS * MRPerDPR * GA / GB))
                {
                    txtMCVSHz.Text = "N/A";
                }
                else
                {
                    if (VS * MRPerDPR * GA / GB < 1 && VS * MRPerDPR * GA / GB != 0)
                    {
                        txtMCVSHz.ForeColor = Color.Red;
                        txtMCVSHz.Text = "1";
                        toolTip1.SetToolTip(txtMCVSHz, "The minimum output frequency on the CM10/SCX10 is 1Hz.");
                        VS = GB / GA / MRPerDPR;
                    }
                    else
                    {
                        txtMCVSHz.ForeColor = Color.Black;
                        txtMCVSHz.Text = (VS * MRPerDPR * GA / GB).ToString().Replace(',', '.');
                        toolTip1.SetToolTip(txtMCVSHz, "");
                    }
                }
                // VRHzの計算
                if (double.IsNaN(VR * MRPerDPR * GA / GB))
                {
                    txtMCVRHz.Text = "N/A";
                }
                else
                {
                    if (VR * MRPerDPR * GA / GB < 1)
                    {
                        txtMCVRHz.ForeColor = Color.Red;
                        txtMCVRHz.Text = "1";
                        toolTip1.SetToolTip(txtMCVRHz, "The minimum output frequency on the CM10/SCX10 is 1Hz.");
                        VR = GB / GA / MRPerDPR;
                    }
                    else
                    {
                        txtMCVRHz.ForeColor = Color.Black;
                        txtMCVRHz.Text = (VR * MRPerDPR * GA / GB).ToString().Replace(',','.');
                        toolTip1.SetToolTip(txtMCVRHz, "");
                    }
                }
                // Hz/msの計算
                if (double.IsNaN((VR - VS) / TA / 1000 * MRPerDPR * GA / GB))
                {
                    txtMCTAkHzps.Text = "N/A";
                }
                else
                {
                    txtMCTAkHzps.Text = ((VR - VS) / TA / 1000 * MRPerDPR * GA / GB).ToString().Replace(',','.');
                }
                if (double.IsNaN((VR - VS) / TD / 1000 * MRPerDPR * GA / GB))
                {
                    txtMCTDkHzps.Text = "N/A";
                }
                else
                {
                    txtMCTDkHzps.Text = ((VR - VS) / TD / 1000 * MRPerDPR * GA / GB).ToString().Replace(',','.');
                }
                if (VS >= VR)
                {
                    blvrvs = true;
                    TA = 0;
                    TD = 0;
                    VS = VR;
                    txtMCTA.ForeColor = Color.Gray;
                    txtMCTD.ForeColor = Color.Gray;
                    toolTip1.SetToolTip(txtMCTA, "If VS >= VR, TA and TD are disregarded.");
                    toolTip1.SetToolTip(txtMCTD, "If VS >= VR, TA and TD are disregarded.");
                }
                else
                {
                    blvrvs = false;
                    txtMCTA.ForeColor = Color.Black;
                    txtMCTD.ForeColor = Color.Black;
                    toolTip1.SetToolTip(txtMCTA, "0.001 <= TA <= 500");
                    toolTip1.SetToolTip(txtMCTD, "0.001 <= TD <= 500");
                }
                if (blvrvs == true)
                {
                    txtMCTAkHzps.Text = "N/A";
                    txtMCTDkHzps.Text = "N/A";
                }
                else
                {
                    // The rates are recomputed after any VS/VR change above, so they reflect the
                    // adjusted speeds.
                    txtMCTAkHzps.Text = ((VR - VS) / TA / 1000 * MRPerDPR * GA / GB).ToString().Replace(',','.');
                    txtMCTDkHzps.Text = ((VR - VS) / TD / 1000 * MRPerDPR * GA / GB).ToString().Replace(',','.');
                }
            }
        }
        #endregion
    }
}
