/*
 * Interprets replies from the connected controller while the system-configuration tab is busy, in
 * one of three modes held in strSCmode. In "autoconf" mode it plays back a prepared list of set
 * commands one at a time. In "save&init" mode it walks through the confirm, initialize, save,
 * reset and baud-rescan exchange, restarting the parameter read at the end. Otherwise it reads
 * every parameter in turn, using the shared counter sccnt to select the section each reply belongs
 * to. Each reply fills the matching control, updates the I/O window through frmIO, and then
 * GetParameter requests the next item. SC_RcvCRLF handles line-terminated replies and SC_RcvWOCRLF
 * handles the save&init text, and both read and reset the shared buffer strRcv.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;

namespace SOLVOTEC
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Handles one received line in strRcv and replies by sending the next command. The
        /// strSCmode and blSCread flags decide which state machine the line drives.
        /// </summary>
        private void SC_RcvCRLF()
        {
            // In autoconf mode, strArySCACcmd and strArySCACdata are parallel arrays of commands
            // and values, and accnt is the index of the pair last sent.
            if (strSCmode == "autoconf")
            {
                // Confirmation prompts are answered with "y" straight away so that the pending
                // command can go ahead.
                if (strRcv.Trim().Contains("Enter Y to proceed, other key to cancel."))
                {
                    SendCmd("y");
                    return;
                }
                else if (strRcv.Contains("Execute SAVEPRM then RESET to activate new settings."))
                {
                    // This text marks the end of the automatic configuration, so the buffer, the
                    // read flag, the info window and the mode are all cleared.
                    strRcv = "";
                    blSCread = false;

                    frmIF.closeInfo();
                    strSCmode = "";
                    return;
                }
                else if (strArySCACcmd != null)
                {
                    // The controller has answered the command at accnt in the form "CMD=". Only
                    // then does the next pair go out, so exactly one set command is in flight at a
                    // time.
                    if (strRcv.Contains(strArySCACcmd[accnt].TrimEnd() + "="))
                    {
                        accnt++;
                        // The upper bound is taken from the data array, so the two arrays must be
                        // the same length. For example, with three pairs and accnt moving from 2
                        // to 3, the else branch ends the run.
                        if (accnt <= strArySCACdata.Length - 1)
                        {
                            SendCmd(strArySCACcmd[accnt] + strArySCACdata[accnt]);
                            // Records the value just sent through changeParameter, with the
                            // command name trimmed of its padding.
                            changeParameter(strArySCACcmd[accnt].Trim(), strArySCACdata[accnt]);
                            return;
                        }
                        else
                        {
                            // Every pair has been acknowledged, so accnt is reset to 0 for the
                            // next run and the mode is left.
                            accnt = 0;
                            strRcv = "";
                            blSCread = false;
                            frmIF.closeInfo();
                            strSCmode = "";
                            return;
                        }
                    }
                }

            }
            else if (strSCmode == "save&init")
            {
                // In save&init mode, a HOMEDCL reply is the cue to send initdio. blSCcrlf is
                // cleared first, and SC_RcvWOCRLF sets it back to true when that mode finishes.
                if (strRcv.Contains("HOMEDCL="))
                {
                    blSCcrlf = false;

                    SendCmd("initdio");
                    return;
                }
            }
            else
            {
                // The untouched line is kept because the checks further down (the "No unit" and
                // strSCLastCmd tests) must see the reply before the prompt is stripped.
                string strOrg = strRcv;
                // Removes the unit prompt and surrounding blanks. For example, with strid "1", the
                // line "1>GA=5" becomes "GA=5".
                strRcv = strRcv.Replace(strid + ">", "").Trim();

                // This is the highest index in strArySCSys, not its count, so the system section
                // covers sccnt values 0 to intSysParamLength inclusive.
                int intSysParamLength = strArySCSys.Length - 1;

                if (blSCread)
                {
                    // If the reply equals the command just sent, the controller is echoing, and
                    // blSCEcho records this. The value is later used when the echo setting is
                    // written back in SC_RcvWOCRLF.
                    if (strRcv == strSendCmdBuf)
                    {
                        blSCEcho = true;
                    }
                    // A value reply contains the command plus more text. && binds tighter than ||,
                    // so a "No unit" line in the raw text is processed even when it does not
                    // contain the command.
                    if (strRcv.Contains(strSendCmdBuf) && strRcv != strSendCmdBuf || strOrg.Contains("No unit"))
                    {
                        // Replies about the unit itself go to UUcheck, which can refresh strUU,
                        // the unit string used in the stripping steps below.
                        if (strRcv.Contains("UU=") || strRcv.Contains("No unit"))
                        {
                            UUcheck();
                        }

                        // Removes the "CMD=" prefix. For example, "LIMP=100 mm" becomes "100 mm".
                        strRcv = strRcv.Replace(strSendCmdBuf + "=", "");
                        // Position-type values carry the unit text after the number. That text is
                        // removed only when a unit string is known.
                        if (strSendCmdBuf.Contains("SCHGPOS") || strSendCmdBuf.Contains("OFFSET"))
                        {
                            if (strUU != "")
                            {
                                strRcv = strRcv.Replace(strUU, "").Trim();
                            }
                        }

                        // Velocity values carry the unit followed by "/sec", and that whole suffix
                        // is removed.
                        if (strSendCmdBuf.Contains("SCHGVR"))
                        {
                            if (strUU != "")
                            {
                                strRcv = strRcv.Replace(strUU + "/sec", "").Trim();
                            }
                        }


                        // The unit reply itself keeps its full text. Every other reply is cut down
                        // to the bare value.
                        if (!strSendCmdBuf.Contains("UU"))
                        {
                            // Anything from " [" onward, or else from the unit text onward, is
                            // discarded.
                            if (strRcv.Contains(" ["))
                            {
                                strRcv = strRcv.Remove(strRcv.IndexOf(" ["));
                            }
                            else if (strRcv.Contains(" " + strUU))
                            {
                                strRcv = strRcv.Remove(strRcv.IndexOf(" " + strUU));
                            }

                            // strcmp holds the text inside the parentheses. For example, "3(1)"
                            // gives strcmp "1" and then strRcv "3". When there are no parentheses,
                            // strcmp stays empty.
                            string strcmp = "";
                            if (strRcv.Contains("("))
                            {
                                strcmp = strRcv.Replace(")", "");
                                strcmp = strcmp.Remove(0, strcmp.IndexOf('(') + 1);
                            }
                            //文字列に「(」が含まれている場合はその前の文字列を取得
                            if (strRcv.Contains("("))
                            {
                                strRcv = strRcv.Remove(strRcv.IndexOf('('));
                            }

                            // When the value outside the parentheses differs from the one inside,
                            // the parameter is queued in lstSCchange. Replies to MAX commands are
                            // never queued.
                            if (strRcv != strcmp && strcmp != "" && !strSendCmdBuf.Contains("MAX"))
                            {
                                // With firmware below 2.0, DIN and DOUT differences are not queued
                                // one by one. INITDIO is queued a single time instead, followed by
                                // "y" to answer its confirmation prompt.
                                if ((strSendCmdBuf.Contains("DIN") || strSendCmdBuf.Contains("DOUT")) && fltfirmver < 2.0)
                                {
                                    if (!lstSCchange.Contains("INITDIO"))
                                    {
                                        lstSCchange.Add("INITDIO");
                                        lstSCchange.Add("y");
                                    }
                                }
                                else
                                {
                                    // A queued entry is the command and the value separated by a
                                    // space, for example "GA 3". The finalization step sends these
                                    // in order.
                                    lstSCchange.Add(strSendCmdBuf + " " + strRcv);
                                }
                            }

                        }
                        // Every parsed value is also stored under its command name, and a repeated
                        // read overwrites the earlier value.
                        htSCdata[strSendCmdBuf] = strRcv;

                        // sccnt walks through consecutive sections: system parameters, input
                        // assignment, output assignment, input level, remote in, remote out, DIN,
                        // DOUT and DABS. Each section covers the sccnt values after the end of the
                        // previous one, up to that end plus its array length.
                        if (sccnt <= intSysParamLength)
                        {
                            switch (strSendCmdBuf)
                            {
                                case "DPR": txtSCDPR.Text = strRcv; break;
                                case "GA": txtSCGA.Text = strRcv; break;
                                case "GB": txtSCGB.Text = strRcv; break;
                                // Combo-box parameters arrive as a list index. int.Parse throws on
                                // text that is not a number, and SelectedIndex throws when the
                                // index is outside the item list.
                                case "DIRINV": cmbSCDIRINV.SelectedIndex = int.Parse(strRcv); break;
                                case "MR": txtSCMR.Text = strRcv; break;
                                case "ER": txtSCER.Text = strRcv; break;
                                case "PULSE": cmbSCPULSE.SelectedIndex = int.Parse(strRcv); break;
                                case "PLSINV": cmbSCPLSINV.SelectedIndex = int.Parse(strRcv); break;
                                case "ENC": cmbSCENC.SelectedIndex = int.Parse(strRcv); break;

                                case "CANID": txtSCCANID.Text = strRcv; break;
                                case "CANBAUD": cmbSCCANBAUD.SelectedIndex = int.Parse(strRcv); break;
                                case "HOMETYP": cmbSCHOMETYP.SelectedIndex = int.Parse(strRcv); break;
                                // The selected homing text is also copied to the autoconf label so
                                // both places show the same setting.
                                case "HOMEDCL":
                                    cmbSCHOMEDCL.SelectedIndex = int.Parse(strRcv);
                                    lblSCACHOMEDCL.Text = cmbSCHOMEDCL.Text;
                                    break;
                                case "SENSORACT": cmbSCSENSORACT.SelectedIndex = int.Parse(strRcv); break;
                                case "OFFSET": txtSCOFFSET.Text = strRcv; break;
                                case "LIMN": txtSCLIMN.Text = strRcv; break;
                                case "LIMP": txtSCLIMP.Text = strRcv; break;
                                case "ENDACT": txtSCENDACT.Text = strRcv; break;
                                case "SCHGPOS": txtSCSCHGPOS.Text = strRcv; break;
                                case "SCHGVR": txtSCSCHGVR.Text = strRcv; break;
                                case "SLACT": cmbSCSLACT.SelectedIndex = int.Parse(strRcv); break;
                                case "MSTOPACT": cmbSCMSTOPACT.SelectedIndex = int.Parse(strRcv); break;
                                case "STARTACT": cmbSCSTARTACT.SelectedIndex = int.Parse(strRcv); break;
                                case "OTACT": cmbSCOTACT.SelectedIndex = int.Parse(strRcv); break;
                                case "STRSW": cmbSCSTRSW.SelectedIndex = int.Parse(strRcv); break;
                                case "BAUD": cmbSCBAUD.SelectedIndex = int.Parse(strRcv); break;
                                case "USBBAUD": cmbSCUSBBAUD.SelectedIndex = int.Parse(strRcv); break;
                                // ID is matched by item text rather than by index, so the reply
                                // must equal one of the combo items exactly.
                                case "ID": cmbSCID.SelectedItem = strRcv; break;
                                case "ALMACT": cmbSCALMACT.SelectedIndex = int.Parse(strRcv); break;
                                case "ALMMSG": cmbSCALMMSG.SelectedIndex = int.Parse(strRcv); break;
                                case "MBFREEACT": cmbSCMBFREEACT.SelectedIndex = int.Parse(strRcv); break;
                                case "TIM": cmbSCTIM.SelectedIndex = int.Parse(strRcv); break;
                                case "STRDCS": cmbSCSTRDCS.SelectedIndex = int.Parse(strRcv); break;
                                case "DEND": cmbSCDEND.SelectedIndex = int.Parse(strRcv); break;
                                case "DALARM": cmbSCDALARM.SelectedIndex = int.Parse(strRcv); break;
                                // blperiod selects the decimal separator handling, and the
                                // formatted limit is placed in the DIS tooltip as a symmetric
                                // range.
                                case "MAXPOS":
                                    if (blperiod)
                                    {
                                        decMaxpos = decimal.Parse(strRcv);
                                        strMaxpos = decMaxpos.ToString();
                                    }
                                    else
                                    {
                                        // For example, "250.5" becomes "250,5" before parsing. The
                                        // formatted result has its comma swapped back, so the
                                        // tooltip shows "250.5" again.
                                        decMaxpos = decimal.Parse(strRcv.Replace('.', ','));
                                        strMaxpos = decMaxpos.ToString().Replace(',', '.');
                                    }
                                    toolTip1.SetToolTip(txtMCDIS, "-" + strMaxpos + " <= DIS <= " + strMaxpos);
                                    break;

                                // The maximum velocity sets the upper bound shown in the tooltips
                                // of three velocity inputs.
                                case "MAXVEL":
                                    if (blperiod)
                                    {
                                        decMaxvel = decimal.Parse(strRcv);
                                        strMaxvel = decMaxvel.ToString();
                                    }
                                    else
                                    {
                                        decMaxvel = decimal.Parse(strRcv.Replace('.', ','));
                                        strMaxvel = decMaxvel.ToString().Replace(',', '.');
                                    }
                                    toolTip1.SetToolTip(txtMCVS, "0 <= VS <= " + strMaxvel);
                                    toolTip1.SetToolTip(txtMCVR, "0.001 <= VR <= " + strMaxvel);
                                    toolTip1.SetToolTip(txtDTVR, "0.001 <= VR <= " + strMaxvel);
                                    break;

                                case "DD": cmbSCDD.SelectedIndex = int.Parse(strRcv); break;
                                case "TIMDLV": cmbSCTIMDLV.SelectedIndex = int.Parse(strRcv); break;
                                case "EXTZLV": cmbSCEXTZLV.SelectedIndex = int.Parse(strRcv); break;
                                case "DREADY": cmbSCDREADY.SelectedIndex = int.Parse(strRcv); break;
                                case "ENDWAIT": txtSCENDWAIT.Text = strRcv; break;
                                default: break;
                            }
                        }//システムパラメータ毎の処理

                        else if (sccnt <= intSysParamLength + strArySCIN.Length)
                        {
                            // Each input function takes two replies. The first is the 1-based
                            // terminal it is assigned to, where "0" means unassigned, and
                            // intNCcheck holds that terminal number while the second reply, its
                            // NC/NO logic, is pending.
                            if (intNCcheck == 0)
                            {
                                if (strRcv != "0")
                                {
                                    intNCcheck = int.Parse(strRcv);
                                    // The section offset selects the function's item in the
                                    // terminal's combo. For example, the third input function
                                    // (offset 2) writes item 2 into the combo of the assigned
                                    // terminal.
                                    cmbSCIN[intNCcheck - 1].Text = cmbSCIN[intNCcheck - 1].Items[sccnt - (intSysParamLength + 1)].ToString();

                                    // Requests the logic of that function, and the reply comes
                                    // back through the else branch below.
                                    GetParameter(3, sccnt - (intSysParamLength + 1));

                                    frmIO.setLbltxt(1, intNCcheck, cmbSCIN[intNCcheck - 1].Items[sccnt - (intSysParamLength + 1)].ToString());
                                }

                            }
                            else
                            {
                                // A non-zero logic reply means normally closed (NC), and zero
                                // means normally open (NO). The checkbox and the terminal tooltip
                                // show the result.
                                if (strRcv != "0")
                                {
                                    chkSCIN[intNCcheck - 1].Checked = true;
                                    toolTip1.SetToolTip(lblCMNIODI[intNCcheck - 1], cmbSCIN[intNCcheck - 1].Text + ": NC");
                                }
                                else
                                {
                                    chkSCIN[intNCcheck - 1].Checked = false;
                                    toolTip1.SetToolTip(lblCMNIODI[intNCcheck - 1], cmbSCIN[intNCcheck - 1].Text + ": NO");
                                }
                                // Clearing intNCcheck marks the pair as finished, so the next
                                // reply is read as an assignment again.
                                intNCcheck = 0;
                            }
                        }//DIN入力論理設定

                        else if (sccnt <= intSysParamLength + strArySCIN.Length + strArySCOUT.Length)
                        {
                            // Outputs follow the same two-reply pattern as inputs, with terminal
                            // numbers counted from 1.
                            if (intNCcheck == 0)
                            {
                                if (strRcv != "0")
                                {
                                    intNCcheck = int.Parse(strRcv);

                                    cmbSCOUT[intNCcheck - 1].Text = cmbSCOUT[intNCcheck - 1].Items[sccnt - (intSysParamLength + strArySCIN.Length + 1)].ToString();
                                    frmIO.setLbltxt(2, intNCcheck, cmbSCOUT[intNCcheck - 1].Items[sccnt - (intSysParamLength + strArySCIN.Length + 1)].ToString());

                                    // OUTMBFREE gets no logic query. Its checkbox is disabled and
                                    // marked NO, and intNCcheck is cleared immediately because no
                                    // second reply will come.
                                    if (strArySCOUT[sccnt - (intSysParamLength + strArySCIN.Length + 1)] == "OUTMBFREE")
                                    {
                                        chkSCOUT[intNCcheck - 1].Enabled = false;

                                        toolTip1.SetToolTip(lblCMNIODO[intNCcheck - 1], cmbSCOUT[intNCcheck - 1].Text + ": NO");

                                        intNCcheck = 0;
                                    }
                                    else
                                    {
                                        // Requests the output logic, which is handled by the else
                                        // branch below.
                                        GetParameter(5, sccnt - (intSysParamLength + strArySCIN.Length + 1));
                                    }

                                }

                            }
                            else
                            {
                                if (strRcv != "0")
                                {
                                    chkSCOUT[intNCcheck - 1].Checked = true;
                                    toolTip1.SetToolTip(lblCMNIODO[intNCcheck - 1], cmbSCOUT[intNCcheck - 1].Text + ": NC");
                                }
                                else
                                {
                                    chkSCOUT[intNCcheck - 1].Checked = false;
                                    toolTip1.SetToolTip(lblCMNIODO[intNCcheck - 1], cmbSCOUT[intNCcheck - 1].Text + ": NO");
                                }
                                intNCcheck = 0;
                            }



                        }//DOUT出力論理設定

                        else if (sccnt <= intSysParamLength + strArySCIN.Length + strArySCOUT.Length + strArySCINLVG.Length)
                        {
                            // The input-level section has one reply per physical input. It sets
                            // the NC checkbox only for inputs whose combo shows the unassigned
                            // entry, because assigned inputs already took their logic from the
                            // assignment pass.
                            if (strRcv == "0")
                            {
                                int index = sccnt - (intSysParamLength + strArySCIN.Length + strArySCOUT.Length + 1);
                                if (cmbSCIN[index].SelectedIndex == intCMNUnassignedIN)
                                {
                                    chkSCIN[sccnt - (intSysParamLength + strArySCIN.Length + strArySCOUT.Length + 1)].Checked = false;

                                    // The tooltip number is 1-based. For example, index 0 is
                                    // labelled "In1".
                                    toolTip1.SetToolTip(lblCMNIODI[index], "In" + (sccnt - (intSysParamLength + strArySCIN.Length + strArySCOUT.Length)).ToString() + ": NO");
                                }

                            }
                            else
                            {
                                int index = sccnt - (intSysParamLength + strArySCIN.Length + strArySCOUT.Length + 1);
                                if (cmbSCIN[index].SelectedIndex == intCMNUnassignedIN)
                                {
                                    chkSCIN[sccnt - (intSysParamLength + strArySCIN.Length + strArySCOUT.Length + 1)].Checked = true;

                                    toolTip1.SetToolTip(lblCMNIODI[index], "In" + (sccnt - (intSysParamLength + strArySCIN.Length + strArySCOUT.Length)).ToString() + ": NC");
                                }
                            }

                            // The I/O window lamp for this input follows the checkbox, whichever
                            // branch set it.
                            if (chkSCIN[sccnt - (intSysParamLength + strArySCIN.Length + strArySCOUT.Length + 1)].Checked)
                            {
                                frmIO.setLbloc(1, sccnt - (intSysParamLength + strArySCIN.Length + strArySCOUT.Length + 1), 1);
                            }
                            else
                            {
                                frmIO.setLbloc(1, sccnt - (intSysParamLength + strArySCIN.Length + strArySCOUT.Length + 1), 0);
                            }



                        }//入力反転設定


                        else if (sccnt <= (intSysParamLength + strArySCIN.Length + strArySCOUT.Length + strArySCINLVG.Length) + strArySCRIN.Length)
                        {
                            // A remote-input reply is a 1-based terminal, or "0" for none. The
                            // function at this section offset is written into that terminal's
                            // combo, label and tooltip.
                            if (strRcv != "0")
                            {
                                cmbSCRIN[int.Parse(strRcv) - 1].Text = cmbSCRIN[int.Parse(strRcv) - 1].Items[sccnt - ((intSysParamLength + strArySCIN.Length + strArySCOUT.Length + strArySCINLVG.Length)) - 1].ToString();
                                frmIO.setLbltxt(3, int.Parse(strRcv), cmbSCRIN[int.Parse(strRcv) - 1].Items[sccnt - ((intSysParamLength + strArySCIN.Length + strArySCOUT.Length + strArySCINLVG.Length)) - 1].ToString());

                                toolTip1.SetToolTip(lblCMNIORI[int.Parse(strRcv) - 1], cmbSCRIN[int.Parse(strRcv) - 1].Text);
                            }
                        }//リモートIO入力

                        else if (sccnt <= (intSysParamLength + strArySCIN.Length + strArySCOUT.Length + strArySCINLVG.Length) + strArySCRIN.Length + strArySCROUT.Length)
                        {
                            // Remote outputs are handled the same way as remote inputs, using I/O
                            // window group 4.
                            if (strRcv != "0")
                            {
                                cmbSCROUT[int.Parse(strRcv) - 1].Text = cmbSCROUT[int.Parse(strRcv) - 1].Items[sccnt - ((intSysParamLength + strArySCIN.Length + strArySCOUT.Length + strArySCINLVG.Length) + strArySCRIN.Length) - 1].ToString();
                                frmIO.setLbltxt(4, int.Parse(strRcv), cmbSCROUT[int.Parse(strRcv) - 1].Items[sccnt - ((intSysParamLength + strArySCIN.Length + strArySCOUT.Length + strArySCINLVG.Length) + strArySCRIN.Length) - 1].ToString());

                                toolTip1.SetToolTip(lblCMNIORO[int.Parse(strRcv) - 1], cmbSCROUT[int.Parse(strRcv) - 1].Text);
                            }
                        }//リモートIO出力


                        else if (sccnt <= (intSysParamLength + strArySCIN.Length + strArySCOUT.Length + strArySCINLVG.Length) + strArySCRIN.Length + strArySCROUT.Length + strArySCDIN.Length)
                        {
                            // Every DIN reply, including "0", is appended to strSCACmatch, which
                            // ACmatch later inspects.
                            strSCACmatch += strRcv;
                            if (strRcv != "0")
                            {
                                // Names come from strArySCDINSC, so it must have the same length
                                // as strArySCDIN.
                                cmbSCDIN[int.Parse(strRcv) - 1].Text = strArySCDINSC[sccnt - ((intSysParamLength + strArySCIN.Length + strArySCOUT.Length + strArySCINLVG.Length) + strArySCRIN.Length + strArySCROUT.Length) - 1];
                                frmIO.setLbltxt(5, int.Parse(strRcv), strArySCDINSC[sccnt - ((intSysParamLength + strArySCIN.Length + strArySCOUT.Length + strArySCINLVG.Length) + strArySCRIN.Length + strArySCROUT.Length) - 1]);
                            }

                        }//DIN出力

                        else if (sccnt <= (intSysParamLength + strArySCIN.Length + strArySCOUT.Length + strArySCINLVG.Length) + strArySCRIN.Length + strArySCROUT.Length + strArySCDIN.Length + strArySCDOUT.Length)
                        {
                            // DOUT names come from strArySCDOUTSC. Every reply is appended to
                            // strSCACmatch as well.
                            if (strRcv != "0")
                            {
                                cmbSCDOUT[int.Parse(strRcv) - 1].Text = strArySCDOUTSC[sccnt - ((intSysParamLength + strArySCIN.Length + strArySCOUT.Length + strArySCINLVG.Length) + strArySCRIN.Length + strArySCROUT.Length + strArySCDIN.Length) - 1];
                                frmIO.setLbltxt(6, int.Parse(strRcv), strArySCDOUTSC[sccnt - ((intSysParamLength + strArySCIN.Length + strArySCOUT.Length + strArySCINLVG.Length) + strArySCRIN.Length + strArySCROUT.Length + strArySCDIN.Length) - 1]);
                            }
                            strSCACmatch += strRcv;
                            // On the last DOUT entry, firmware below 2.0 runs ACmatch here,
                            // because it has no later section to wait for.
                            if (sccnt == (intSysParamLength + strArySCIN.Length + strArySCOUT.Length + strArySCINLVG.Length) + strArySCRIN.Length + strArySCROUT.Length + strArySCDIN.Length + strArySCDOUT.Length)
                            {
                                if (fltfirmver < 2.0)
                                {
                                    ACmatch();
                                }
                            }

                        }//DOUT出力



                        else if (sccnt <= (intSysParamLength + strArySCIN.Length + strArySCOUT.Length + strArySCINLVG.Length + strArySCRIN.Length + strArySCROUT.Length + strArySCDIN.Length + strArySCDOUT.Length) + strArySCDABS.Length)
                        {
                            // index is the 0-based position within the DABS section.
                            int index = sccnt - ((intSysParamLength + strArySCIN.Length + strArySCOUT.Length + strArySCINLVG.Length + strArySCRIN.Length + strArySCROUT.Length + strArySCDIN.Length + strArySCDOUT.Length)) - 1;
                            if (strRcv == "0")
                            {
                                cmbSCDABS[index].Text = resLang.strSCUnassigned;

                            }
                            else
                            {
                                // The DABS entry at position 3 refers to an output terminal, and
                                // every other entry refers to an input terminal. For example,
                                // reply "2" at position 3 shows "OUT2".
                                if (index != 3)
                                {
                                    cmbSCDABS[index].Text = "IN" + strRcv;
                                }
                                else
                                {
                                    cmbSCDABS[index].Text = "OUT" + strRcv;
                                }
                            }
                            strSCACmatch += strRcv;
                            // The last DABS entry completes strSCACmatch, and ACmatch runs here
                            // whatever the firmware version.
                            if (sccnt == (intSysParamLength + strArySCIN.Length + strArySCOUT.Length + strArySCINLVG.Length) + strArySCRIN.Length + strArySCROUT.Length + strArySCDIN.Length + strArySCDOUT.Length + strArySCDABS.Length)
                            {
                                ACmatch();
                            }
                        }//DABS


                        // The reply to the final command ends the read. Output lamps and tooltips
                        // are refreshed, checkboxes of unassigned outputs are disabled, and the
                        // queued changes or the return to the previous tab follow.
                        if (strOrg.Contains(strSCLastCmd))
                        {
                            // Output lamps are set from the NC checkboxes, because outputs get no
                            // separate level pass.
                            for (int cnt = 0; cnt <= cmbSCOUT.Length - 1; cnt++)
                            {
                                if (chkSCOUT[cnt].Checked)
                                {
                                    frmIO.setLbloc(2, cnt, 1);
                                }
                                else
                                {
                                    frmIO.setLbloc(2, cnt, 0);
                                }
                                // Outputs still on the unassigned item get a plain numbered
                                // tooltip, since no function name applies.
                                if (cmbSCOUT[cnt].Text == cmbSCOUT[cnt].Items[intCMNUnassignedOUT].ToString())
                                {
                                    toolTip1.SetToolTip(lblCMNIODO[cnt], "Out" + (cnt + 1).ToString() + ": NO");
                                }

                            }
                            // Unassigned remote inputs and outputs fall back to numbered tooltips,
                            // for example "RIn1".
                            for (int cnt = 0; cnt <= cmbSCRIN.Length - 1; cnt++)
                            {
                                if (cmbSCRIN[cnt].Text == cmbSCRIN[cnt].Items[intCMNUnassignedRIN].ToString())
                                {

                                    toolTip1.SetToolTip(lblCMNIORI[cnt], "RIn" + (cnt + 1).ToString());
                                }
                            }
                            for (int cnt = 0; cnt <= cmbSCROUT.Length - 1; cnt++)
                            {
                                if (cmbSCROUT[cnt].Text == cmbSCROUT[cnt].Items[intCMNUnassignedROUT].ToString())
                                {
                                    toolTip1.SetToolTip(lblCMNIORO[cnt], "ROut" + (cnt + 1).ToString());
                                }
                            }
                            // An unassigned output has no logic to choose, so its checkbox is
                            // disabled.
                            int cnt2 = 0;
                            foreach (ComboBox com in cmbSCOUT)
                            {

                                if (com.SelectedIndex == intCMNUnassignedOUT)
                                {
                                    chkSCOUT[cnt2].Enabled = false;
                                }
                                cnt2++;
                            }
                            // The progress window is closed before initdiocheck and before any
                            // change command is sent.
                            frmIF.closeInfo();

                            initdiocheck();


                            // Queued differences are sent from the first entry on. tabno 30 and
                            // byteSCcnt 1 record that a change sequence is under way.
                            if (lstSCchange.Count != 0)
                            {
                                //セットコマンド送信
                                tabno = 30;//判断用
                                SendCmd(lstSCchange[0].ToString());
                                byteSCcnt = 1;
                            }
                            else
                            {
                                //ID切り替えの場合
                                if (blCMNScanID)
                                {
                                    // The read was started by an ID change, so the read flags are
                                    // cleared and the tab that is showing is reopened through its
                                    // own open routine.
                                    blSCread = false;
                                    blCMNScanID = false;
                                    //SCから切り替える前のタブを取得
                                    tabno = tabControl1.SelectedIndex;
                                    //取得したタブを開く
                                    switch (tabControl1.SelectedIndex)
                                    {
                                        case 0:
                                            MC_Open();
                                            break;
                                        case 1:
                                            PE_Open();
                                            break;
                                        case 2:
                                            Term_Open();
                                            break;
                                        case 3:
                                            DT_Open();
                                            break;
                                        case 4:
                                            // Tab 4 has no open routine here. It clears the
                                            // ID-change flag through idchangeflagclose and raises
                                            // blbinirq.
                                            idchangeflagclose();
                                            blbinirq = true;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                else
                                {
                                    // This is an ordinary read with nothing to change, so reading
                                    // stops, and tab 2 gets echo turned back on.
                                    blbinirq = true;
                                    tabno = tabControl1.SelectedIndex;
                                    blSCread = false;
                                    blSCIO = false;
                                    if (tabno == 2)
                                    {
                                        SendCmd("echo 1");
                                    }
                                }
                            }
                        }
                        // Advances to the next item once the reply to the current command, or a
                        // "No unit" line, has been seen. Each branch sends the GetParameter query
                        // for the section that sccnt is in now, updates the progress bar with the
                        // section name, and then increments sccnt.
                        if (strOrg.Contains(strSendCmdBuf) || strOrg.Contains("No unit"))
                        {
                            // Within the system section, sccnt is incremented before the query, so
                            // the query index is the new sccnt.
                            if (sccnt < intSysParamLength)
                            {
                                intNCcheck = 0;

                                sccnt++;
                                frmIF.intoIFBprgIFmax(resLang.msginfoblueSyspara, sccnt, intSysParamLength);
                                GetParameter(1, sccnt);
                            }
                            else if (sccnt < intSysParamLength + strArySCIN.Length)
                            {
                                // A new assignment query is sent only when no logic reply is
                                // pending.
                                if (intNCcheck == 0)
                                {
                                    GetParameter(2, sccnt - intSysParamLength);

                                    frmIF.intoIFBprgIFmax(resLang.msginfoblueInputAssignment, sccnt - intSysParamLength, strArySCIN.Length);
                                }
                                sccnt++;
                            }

                            else if (sccnt < intSysParamLength + strArySCIN.Length + strArySCOUT.Length)
                            {
                                if (intNCcheck == 0)
                                {
                                    GetParameter(4, sccnt - (intSysParamLength + strArySCIN.Length));

                                    frmIF.intoIFBprgIFmax(resLang.msginfoblueOutputAssignment, sccnt - (intSysParamLength + strArySCIN.Length), strArySCOUT.Length);
                                }
                                sccnt++;
                            }

                            else if (sccnt < intSysParamLength + strArySCIN.Length + strArySCOUT.Length + strArySCINLVG.Length)
                            {
                                // From the input-level section onward each item has a single
                                // reply, so every pass sends one query. The first argument selects
                                // the parameter group.
                                GetParameter(16, sccnt - (intSysParamLength + strArySCIN.Length + strArySCOUT.Length));

                                frmIF.intoIFBprgIFmax(resLang.msginfoblueInputLevel, sccnt - (intSysParamLength + strArySCIN.Length + strArySCOUT.Length), strArySCINLVG.Length);

                                sccnt++;
                            }

                            else if (sccnt < intSysParamLength + strArySCIN.Length + strArySCOUT.Length + strArySCINLVG.Length + strArySCRIN.Length)
                            {
                                // Remote input assignment queries use group 10, and remote outputs
                                // use group 11.
                                GetParameter(10, sccnt - (intSysParamLength + strArySCIN.Length + strArySCOUT.Length + strArySCINLVG.Length));

                                frmIF.intoIFBprgIFmax(resLang.msginfoblueRInputAssignment, sccnt - (intSysParamLength + strArySCIN.Length + strArySCOUT.Length + strArySCINLVG.Length), strArySCRIN.Length);
                                sccnt++;
                            }

                            else if (sccnt < intSysParamLength + strArySCIN.Length + strArySCOUT.Length + strArySCINLVG.Length + strArySCRIN.Length + strArySCROUT.Length)
                            {
                                GetParameter(11, sccnt - (intSysParamLength + strArySCIN.Length + strArySCOUT.Length + strArySCINLVG.Length + strArySCRIN.Length));

                                frmIF.intoIFBprgIFmax(resLang.msginfoblueROutputAssignment, sccnt - (intSysParamLength + strArySCIN.Length + strArySCOUT.Length + strArySCINLVG.Length + strArySCRIN.Length), strArySCROUT.Length);
                                sccnt++;
                            }
                            else if (sccnt < intSysParamLength + strArySCIN.Length + strArySCOUT.Length + strArySCINLVG.Length + strArySCRIN.Length + strArySCROUT.Length + strArySCDIN.Length)
                            {
                                // DIN uses group 14, DOUT uses group 15 and DABS uses group 17.
                                // The offset passed is the position within each section.
                                GetParameter(14, sccnt - (intSysParamLength + strArySCIN.Length + strArySCOUT.Length + strArySCINLVG.Length + strArySCRIN.Length + strArySCROUT.Length));

                                frmIF.intoIFBprgIFmax(resLang.msginfoblueDInputAssignment, sccnt - (intSysParamLength + strArySCIN.Length + strArySCOUT.Length + strArySCINLVG.Length + strArySCRIN.Length + strArySCROUT.Length), strArySCDIN.Length);
                                sccnt++;
                            }

                            else if (sccnt < intSysParamLength + strArySCIN.Length + strArySCOUT.Length + strArySCINLVG.Length + strArySCRIN.Length + strArySCROUT.Length + strArySCDIN.Length + strArySCDOUT.Length)
                            {
                                GetParameter(15, sccnt - (intSysParamLength + strArySCIN.Length + strArySCOUT.Length + strArySCINLVG.Length + strArySCRIN.Length + strArySCROUT.Length + strArySCDIN.Length));

                                frmIF.intoIFBprgIFmax(resLang.msginfoblueDOutputAssignment, sccnt - (intSysParamLength + strArySCIN.Length + strArySCOUT.Length + strArySCINLVG.Length + strArySCRIN.Length + strArySCROUT.Length + strArySCDIN.Length), strArySCDOUT.Length);
                                sccnt++;
                            }

                            else if (sccnt < intSysParamLength + strArySCIN.Length + strArySCOUT.Length + strArySCINLVG.Length + strArySCRIN.Length + strArySCROUT.Length + strArySCDIN.Length + strArySCDOUT.Length + strArySCDABS.Length)
                            {
                                // This is the last section. When sccnt reaches its end, no branch
                                // matches and no further query is sent.
                                GetParameter(17, sccnt - (intSysParamLength + strArySCIN.Length + strArySCOUT.Length + strArySCINLVG.Length + strArySCRIN.Length + strArySCROUT.Length + strArySCDIN.Length + strArySCDOUT.Length));

                                frmIF.intoIFBprgIFmax(resLang.msginfoblueDOutputAssignment, sccnt - (intSysParamLength + strArySCIN.Length + strArySCOUT.Length + strArySCINLVG.Length + strArySCRIN.Length + strArySCROUT.Length + strArySCDIN.Length + strArySCDOUT.Length), strArySCDABS.Length);
                                sccnt++;
                            }





                        }
                    }
                }

            }
        }

        /// <summary>
        /// Handles text that arrives without a line ending, and acts only in save&amp;init mode.
        /// Each prompt or status string moves the save, initialize, reset and rescan sequence
        /// forward by one step.
        /// </summary>
        private void SC_RcvWOCRLF()
        {
            // Any mode other than save&init leaves the text untouched.
            switch (strSCmode)
            {
                case "save&init":
                    // The controller's confirmation prompt is answered with "y", and the buffer is
                    // cleared so the prompt is not matched again.
                    if (strRcv.Contains("Enter Y to proceed, other key to cancel."))
                    {
                        SendCmd("y");
                        strRcv = "";
                        return;
                    }
                    else if (strRcv.Contains("Initializing Parameters"))
                    {
                        // Both baud combos are set to "9600 bps" while initialization runs. A
                        // completed "OK." then triggers a reset and shows the reset notice.
                        cmbSCBAUD.Text = "9600 bps";
                        cmbSCUSBBAUD.Text = "9600 bps";
                        if (strRcv.Contains("OK."))
                        {
                            strRcv = "";
                            SendCmd("reset");

                            frmIF.closeInfo();
                            infoDialog(resLang.msginfoReset, "", false, false, 0, 100);
                            return;
                        }
                    }

                    else if (strRcv.Contains("Execute SAVEPRM then RESET to activate new settings."))
                    {
                        // The mode ends early here. Line mode is restored and echo is turned on
                        // again.
                        frmIF.closeInfo();
                        strRcv = null;
                        strSCmode = "";
                        blSCcrlf = true;
                        SendCmd("echo 1");
                        return;
                    }

                    else if (strRcv.Contains("Saving Parameters") && !bl4EchoVerb)
                    {
                        // On the first save, bl4EchoVerb is false. The progress text is shown, and
                        // "OK." leads to a reset.
                        frmIF.intoIFB(strRcv);
                        if (strRcv.Contains("OK."))
                        {
                            strRcv = "";
                            frmIF.closeInfo();
                            infoDialog(resLang.msginfoReset, "", false, false, 0, 100);
                            SendCmd("reset");
                            return;
                        }
                    }

                    else if (strRcv.Contains("Resetting system."))
                    {
                        // After the reset, the connection LED is set to the black image and the
                        // two baud rates are read from the combo text. For example, "115200 bps"
                        // gives 115200.
                        frmIF.intoIFB(strRcv);
                        strRcv = "";
                        pnlCMNConLED.BackgroundImage = SOLVOTEC.Properties.Resources.black;
                        intBaud = int.Parse(cmbSCBAUD.SelectedItem.ToString().Replace("bps", "").Trim());
                        intUSBBaud = int.Parse(cmbSCUSBBAUD.SelectedItem.ToString().Replace("bps", "").Trim());
                        // intBaudArray holds the higher rate first, so ScanBaudAfterReset tries
                        // the faster rate before the slower one.
                        if (intBaud >= intUSBBaud)
                        {
                            intBaudArray = new int[] { intBaud, intUSBBaud };
                        }
                        else
                        {
                            intBaudArray = new int[] { intUSBBaud, intBaud };
                        }
                        ScanBaudAfterReset();
                        return;
                    }

                    else if (strRcv.Contains("0@1@2@3"))
                    {
                        // This marker ends the baud scan. timer5 is stopped and timer6 is started,
                        // with bltimer6 cleared, for the second save.
                        blScanBaud = false;
                        intBaudCnt = 0;
                        strRcv = null;
                        timer5.Enabled = false;

                        bltimer6 = false;
                        timer6.Enabled = true;

                        infoDialog(resLang.msginfoSaveEEPROM, "", false, false, 0, 100);
                        // bl4EchoVerb sends the next "Saving Parameters" text to the later branch,
                        // which asks for the version instead of resetting again.
                        bl4EchoVerb = true;
                        idconv();
                        // The echo setting written back is the one seen during the read: "1" when
                        // blSCEcho is set, "0" otherwise.
                        string echo = "0";
                        if (blSCEcho)
                        {
                            echo = "1";
                        }
                        string verbose;
                        verbose = lstverbose[intid];

                        // With a known unit ID, the command is addressed as "@" followed by that
                        // ID. Otherwise "@*" addresses all units. Echo, verbose 1 and saveprm are
                        // sent together as one line.
                        if (strid != "")
                        {
                            SendCmd("@" + strid + "echo " + echo + ";verbose 1;saveprm");
                        }
                        else
                        {
                            SendCmd("@*echo " + echo + ";verbose 1;saveprm");
                        }
                        return;
                    }

                    else if (strRcv.Contains("Saving Parameters") && bl4EchoVerb)
                    {
                        // The second save has been answered, so timer6 is stopped. On "OK.", "ver"
                        // is sent, and its reply is handled by the next branch.
                        timer6.Enabled = false;
                        frmIF.intoIFB(strRcv);
                        if (strRcv.Contains("OK."))
                        {
                            strRcv = "";
                            frmIF.closeInfo();
                            SendCmd("ver");
                            return;
                        }
                    }


                    else if (strRcv.Contains("CM") || strRcv.Contains("SCX"))
                    {
                        // A reply containing "CM" or "SCX" together with "/" finishes the
                        // sequence. The current port name and baud rate are saved to the settings
                        // so the next connection uses them.
                        if (strRcv.Contains("/"))
                        {
                            Properties.Settings.Default.nextPortName = safeSerialPort1.PortName;
                            Properties.Settings.Default.nextBaudRate = safeSerialPort1.BaudRate;

                            Properties.Settings.Default.Save();

                            // The sequence flags and the baud scan counter are reset before the
                            // read starts again.
                            bl4EchoVerb = false;
                            intBaudCnt = 0;
                            strSCmode = "";
                            strRcv = null;
                            blreset = false;
                            blRcvMBD = false;

                            frmIF.closeInfo();

                            // Starts a fresh full read. Assignments are cleared, the progress
                            // dialog is sized to the input count, and the I/O labels show the
                            // unassigned text.
                            blSCread = true;
                            ioUnassign();
                            infoDialog(resLang.msginfoUPIO, "", false, true, 0, strArySCIN.Length);
                            frmIO.setLbltxtUnassigned(strCMNNADIO);
                            tabno = 4;

                            // sccnt must start at 0 and blSCcrlf must be true, so that replies to
                            // GetParameter(1, 0) reach SC_RcvCRLF at the first system parameter.
                            sccnt = 0;
                            blSCcrlf = true;
                            GetParameter(1, 0);

                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Clicking Save &amp; Reset runs savereset for the save&amp;init exchange above.
        /// </summary>
        private void btnSCSaveReset_Click(object sender, EventArgs e)
        {

            savereset();
        }
    }
}
