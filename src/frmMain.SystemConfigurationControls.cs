/*
 * Handles the system-configuration controls of the main form. It turns the device's AC match
 * string into radio-button and AC-menu state, and it resets the I/O assignment combos. It checks
 * and saves the numeric parameters, and it turns edits in text boxes, combos and checkboxes into
 * device commands through SendCmd. Most handlers share snapshot fields: Enter stores the old value
 * in intSCCMBpre or byteSCcheckPre, and Leave compares against it, so Enter must have run for the
 * same control first. Changes are logged in lstSCchange by changeParameter, and key or mouse input
 * sets blSCCmbBoxChanged so SelectedIndexChanged can run its duplicate-assignment check once.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO.Ports;

namespace SOLVOTEC
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        #region Function

        #region frmSC_ACmatch
        /// <summary>
        /// Compares strSCACmatch with fixed per-model strings, chosen by intCMNCMNo, to pick Full,
        /// AC or Manual. It then clears the match string and records the resulting selection in
        /// strSCACpre and byteSCACrbtnPre. blSCread is true for every control change the comparison
        /// makes and false again before the remembered state is captured.
        /// </summary>
        private void ACmatch()
        {
            blSCread = true;
            // Below firmware 2 the stored string is compared as is. An intCMNCMNo outside 0 to 3
            // matches no case, so no radio button is changed in this branch.
            if (fltfirmver < 2)
            {
                switch (intCMNCMNo)
                {
                    //IM4CM
                    case 0:
                        // An exact match selects Full. Any other value, including an empty string,
                        // selects Manual, which also loads the DIN/DOUT enable tables before
                        // customDIOEN(false) runs.
                        if (strSCACmatch == "1237213456")// Full
                        {
                            rbtnSCFS.Checked = true;
                            cmbDIOfalse();
                        }
                        else// Manual
                        {
                            rbtnSCMS.Checked = true;
                            // These arrays exist only in the Manual path of the old-firmware
                            // branch. Each model has its own set and length, for example four DIN
                            // entries and six DOUT entries here.
                            intSCACcmbenDIN = new int[4] { 1, 2, 3, 7 };
                            intSCACcmbenDOUT = new int[6] { 1, 2, 3, 4, 5, 6 };
                            customDIOEN(false);
                        }
                        break;
                    //IM5CM2
                    case 1:
                        if (strSCACmatch == "1367102480")// Full
                        {
                            rbtnSCFS.Checked = true;
                            cmbDIOfalse();
                        }
                        else// Manual
                        {
                            rbtnSCMS.Checked = true;
                            intSCACcmbenDIN = new int[4] { 1, 3, 6, 7 };
                            intSCACcmbenDOUT = new int[4] { 1, 2, 4, 8 };
                            customDIOEN(false);
                        }
                        break;
                    //DM2CM2
                    case 2:
                        if (strSCACmatch == "1067010400")// Full
                        {
                            rbtnSCFS.Checked = true;
                            cmbDIOfalse();
                        }
                        else// Manual
                        {
                            rbtnSCMS.Checked = true;
                            intSCACcmbenDIN = new int[3] { 1, 6, 7 };
                            intSCACcmbenDOUT = new int[2] { 1, 2 };
                            customDIOEN(false);
                        }
                        break;
                    //IM5HSCM2
                    case 3:
                        if (strSCACmatch == "1367012080")// Full
                        {
                            rbtnSCFS.Checked = true;
                            cmbDIOfalse();
                        }
                        else// Manual
                        {
                            rbtnSCMS.Checked = true;
                            intSCACcmbenDIN = new int[4] { 1, 3, 6, 7 };
                            intSCACcmbenDOUT = new int[3] { 1, 2, 8 };
                            customDIOEN(false);
                        }
                        break;
                }
            }
            else //ファームウェアバージョンが2.00以上の場合
            {
                // For firmware 2 and above, the HOME DCL combo's selected index is appended as
                // text before comparing. A stored string that would match with index 0 therefore
                // falls to Manual when another index is selected. With no selection, SelectedIndex
                // is -1 and "-1" is appended.
                strSCACmatch += cmbSCHOMEDCL.SelectedIndex;
                switch (intCMNCMNo)
                {
                    //IM4SCX
                    case 0:
                        // Each named case sets the menu text and may also check a radio button.
                        // The default case selects Manual.
                        switch (strSCACmatch)
                        {
                            //Full
                            case "12375042137456000000000000":
                                rbtnSCFS.Checked = true;
                                cmbDIOfalse();
                                break;
                            //ARPM
                            case "12375042134050678000000000":
                                cmbSCACmenu.Text = resLang.strACmenuARPM;
                                rbtnSCAC.Checked = true;
                                cmbDIOfalse();
                                break;
                            //NX
                            case "12375042034050670810054331":
                                cmbSCACmenu.Text = resLang.strACmenuNX;
                                rbtnSCAC.Checked = true;
                                cmbDIOfalse();
                                break;
                            //Go Forward
                            case "12370540130456000028723430":
                                // In the Go Forward and External Scan cases only the menu text is
                                // set. No radio button is checked here, so the radio state stays
                                // as it was before the call.
                                cmbSCACmenu.Text = resLang.strACmenuESMCSensorless;
                                cmbDIOfalse();
                                break;
                            //External Scan
                            case "12370540137456000820023430":
                                cmbSCACmenu.Text = resLang.strACmenuESMCPosition;
                                cmbDIOfalse();
                                break;
                            //Manual
                            default:
                                rbtnSCMS.Checked = true;
                                break;
                        }
                        break;
                    //IM5SCX2
                    case 1:
                        switch (strSCACmatch)
                        {
                            //Full
                            case "13674051020480000000000000":
                                rbtnSCFS.Checked = true;
                                cmbDIOfalse();
                                break;
                            //ARPM
                            case "13674051024080567000000000":
                                // In model 1 the ARPM and NX cases set only the menu text and
                                // leave the radio buttons as they are. In model 0, rbtnSCAC is
                                // also checked.
                                cmbSCACmenu.Text = resLang.strACmenuARPM;
                                cmbDIOfalse();
                                break;
                            //NX
                            case "13674051024080560730045621":
                                cmbSCACmenu.Text = resLang.strACmenuNX;
                                cmbDIOfalse();
                                break;
                            //Manual
                            default:
                                rbtnSCMS.Checked = true;
                                break;
                        }
                        break;
                    //DM2SCX2
                    case 2:
                        // DM2SCX2 has no AC-menu case: the string either matches Full exactly or
                        // the model is shown as Manual.
                        if (strSCACmatch == "10670050100400000000000000")// Full
                        {
                            rbtnSCFS.Checked = true;
                            cmbDIOfalse();
                        }
                        else// Manual
                        {
                            rbtnSCMS.Checked = true;
                        }
                        break;
                    //IM5HSCX2
                    case 3:
                        switch (strSCACmatch)
                        {
                            //Full
                            case "13670450120080000037536520":
                                rbtnSCFS.Checked = true;
                                cmbDIOfalse();
                                break;
                            //ESM-C
                            case "13670000120080000730036520":
                                cmbSCACmenu.Text = resLang.strACmenuESMCPre;
                                cmbDIOfalse();
                                break;
                            //Manual
                            default:
                                rbtnSCMS.Checked = true;
                                break;
                        }
                        break;
                    //DM2SCX2Ver.Harmonic
                    case 4:
                        if (strSCACmatch == "13670000120400000000000000")// Full
                        {
                            rbtnSCFS.Checked = true;
                            cmbDIOfalse();
                        }
                        else// Manual
                        {
                            rbtnSCMS.Checked = true;
                        }
                        break;
                    //IM5SCX3
                    case 5:
                        if (strSCACmatch == "13674051024080560730045621")// Full
                        {
                            rbtnSCFS.Checked = true;
                            cmbDIOfalse();
                        }
                        else// Manual
                        {
                            rbtnSCMS.Checked = true;
                        }
                        break;
                }

            }
            // The read flag is cleared before the remembered state is captured below.
            blSCread = false;

            // The firmware 2 branch appends to this field. Clearing it here stops a leftover value
            // from prefixing the next comparison if the field is appended to again.
            strSCACmatch = "";
            strSCACpre = cmbSCACmenu.Text;
            // byteSCACrbtnPre codes the selection as 0 for AC, 1 for Full and 2 for Manual. If no
            // radio button is checked, it keeps its previous value.
            if (rbtnSCAC.Checked)
            {
                byteSCACrbtnPre = 0;
            }
            else if (rbtnSCFS.Checked)
            {
                byteSCACrbtnPre = 1;

            }
            else if (rbtnSCMS.Checked)
            {
                byteSCACrbtnPre = 2;
            }

            //Full，Manual選択時はAC種選択不可にする
            if (rbtnSCFS.Checked || rbtnSCMS.Checked)
            {
                // The AC menu is enabled only when neither Full nor Manual is checked, fltfirmver
                // is strictly above 2, and the model is 0, 1 or 3. With fltfirmver exactly 2.0, or
                // for models 2, 4 and 5, its Enabled state is left unchanged.
                cmbSCACmenu.Enabled = false;
            }
            else if (fltfirmver > 2)
            {
                if (intCMNCMNo == 0 || intCMNCMNo == 1 || intCMNCMNo == 3)
                {
                    cmbSCACmenu.Enabled = true;
                }
            }
        }
        #endregion

        #region frmSC_assignmentIOfunction
        /// <summary>
        /// Puts every I/O assignment combo back to its unassigned item, after
        /// frmIO.setLbltxtUnassigned has been given strCMNNADIO.
        /// </summary>
        public void ioUnassign()
        {
            frmIO.setLbltxtUnassigned(strCMNNADIO);

            for (int cnt = 0; cnt <= cmbSCIN.Length - 1; cnt++)
            {
                // The text is taken from Items at the intCMNUnassigned* index. An index of
                // Items.Count or more throws ArgumentOutOfRangeException. IN and OUT checkboxes
                // are also unchecked and enabled again, matching the unassigned state.
                cmbSCIN[cnt].Text = cmbSCIN[cnt].Items[intCMNUnassignedIN].ToString();
                chkSCIN[cnt].Checked = false;
                chkSCIN[cnt].Enabled = true;
            }
            for (int cnt = 0; cnt <= cmbSCOUT.Length - 1; cnt++)
            {
                cmbSCOUT[cnt].Text = cmbSCOUT[cnt].Items[intCMNUnassignedOUT].ToString();
                chkSCOUT[cnt].Checked = false;
                chkSCOUT[cnt].Enabled = true;
            }
            foreach (ComboBox curcmbSCRIN in cmbSCRIN)
            {
                curcmbSCRIN.Text = curcmbSCRIN.Items[intCMNUnassignedRIN].ToString();
            }

            foreach (ComboBox curcmbSCROUT in cmbSCROUT)
            {
                curcmbSCROUT.Text = curcmbSCROUT.Items[intCMNUnassignedROUT].ToString();
            }
            // The same counter runs through both the DIN and the DOUT loops, so the DOUT numbering
            // starts after the last DIN number.
            int cursor = 0;
            foreach (ComboBox curcmbSCDIN in cmbSCDIN)
            {
                cursor += 1;
                //装置備え付けのほうにはチェックボックスが存在しないため、未設定処理が必要ない.
                curcmbSCDIN.Text = "IN" + cursor;
            }

            foreach (ComboBox curcmbSCDOUT in cmbSCDOUT)
            {
                cursor += 1;
                //装置備え付けのほうにはチェックボックスが存在しないため、未設定処理が必要ない.
                curcmbSCDOUT.Text = "OUT" + cursor;
            }


        }
        #endregion

        #region frmSC_saveButton
        /// <summary>
        /// Parses and range-checks the configuration text boxes. It shows a single error dialog
        /// listing every violation, or, if there are none, opens the save progress dialog and sends
        /// the save command.
        /// </summary>
        public void savereset()
        {
            // The change list and flags are reset at the start, so they are reset even when
            // validation fails and the method returns early.
            lstSCchange.Clear();
            blSCcrlf = false;
            blreset = true;
            //エラーありと判定した場合はtrueに変更。
            bool blerr = false;
            string strA0 = null;
            string strGA = null;
            string strGB = null;
            string strMR = null;
            string strER = null;
            string strCANID = null;
            string strOFFSET = null;
            string strLSN = null;
            string strLSP = null;
            string strUU = null;

            // float.Parse and decimal.Parse use the current culture and throw FormatException on
            // empty or non-numeric text. Nothing in this method catches the exception.
            GA = float.Parse(txtSCGA.Text);

            GB = float.Parse(txtSCGB.Text);

            MR = float.Parse(txtSCMR.Text);

            ER = float.Parse(txtSCER.Text);

            CANID = float.Parse(txtSCCANID.Text);
            // When blperiod is false, '.' is replaced by ',' before parsing these four values, so
            // "12.5" becomes "12,5". That parses as 12.5 under a culture whose decimal separator
            // is a comma.
            if (blperiod)
            {
                DPR = float.Parse(txtSCDPR.Text);
                decOFFSET = decimal.Parse(txtSCOFFSET.Text);
                decLSN = decimal.Parse(txtSCLIMN.Text);
                decLSP = decimal.Parse(txtSCLIMP.Text);
            }
            else
            {
                DPR = float.Parse(txtSCDPR.Text.Replace(".", ","));
                decOFFSET = decimal.Parse(txtSCOFFSET.Text.Replace(".", ","));
                decLSN = decimal.Parse(txtSCLIMN.Text.Replace(".", ","));
                decLSP = decimal.Parse(txtSCLIMP.Text.Replace(".", ","));
            }

            //DPR,OFFSET of A0判定処理
            if ((DPR < 0.5 || 51200 < DPR))
            {
                // Each failed check sets its own message and blerr, and all checks run. A DPR of
                // 0.2 together with a CANID of 200 therefore produces both lines in one dialog.
                // These limits match the Leave handlers' ranges further down, so change both
                // together.
                strA0 = "0.5 <= DPR <= 51200.0\n";
                blerr = true;
            }
            if (Math.Abs(decOFFSET) > decMaxpos)
            {
                // OFFSET, LSN and LSP are checked by absolute value against decMaxpos, so each
                // range is symmetric. With decMaxpos 1000, the values -1000 and 1000 pass and
                // -1000.1 fails.
                strOFFSET = "-" + decMaxpos + " <= OFFSET <= " + decMaxpos + "\n";
                blerr = true;
            }
            //Param
            if (Math.Abs(decLSN) > decMaxpos)
            {
                strLSN = "-" + decMaxpos + " <= LSN <= " + decMaxpos + "\n";
                blerr = true;
            }
            if (Math.Abs(decLSP) > decMaxpos)
            {
                strLSP = "-" + decMaxpos + " <= LSP <= " + decMaxpos + "\n";
                blerr = true;
            }

            //G判定処理
            if ((GA < 1 || 100 < GA))
            {
                strGA = "1 <= GA <= 100\n";
                blerr = true;
            }
            if ((GB < 1 || 100 < GB))
            {
                strGB = "1 <= GB <= 100\n";
                blerr = true;
            }

            //MR判定処理
            if ((MR < 10 || 51200 < MR))
            {
                strMR = "10 <= MR <= 51200\n";
                blerr = true;
            }

            //ER判定処理
            if ((ER < 10 || 51200 < ER))
            {
                strER = "10 <= ER <= 51200\n";
                blerr = true;
            }

            //CANID判定処理
            if ((CANID < 1 || 127 < CANID))
            {
                strCANID = "1 <= CANID <= 127\n";
                blerr = true;
            }

            //UU判定処理
            if (20 < (txtSCUU.Text.Length))
            {
                // The UU check fails at a length of 21 characters or more. A length of exactly 20
                // passes.
                strUU = "UU must be less than 20 characters.\n";
                blerr = true;
            }

            //エラーがあるならエラー表示、なければ、設定を保存
            if ((blerr))
            {
                // Unset message strings are null, and null concatenates as an empty string in C#.
                // Only the failed checks therefore appear after the header.
                MessageBox.Show(resLang.msgMCPEOutofRange + "\n" + strA0 + strGA + strGB + strMR + strER + strCANID + strOFFSET + strLSN + strLSP + strUU,
        "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The save path is reached only when every check passed.
            frmIF.closeInfo();

            infoDialog(resLang.msginfoSaveEEPROM, "", false, false, 0, 100);
            // strSCmode, blRcvMBD and blbinirq are assigned before SendCmd, so any reply handling
            // that reads them sees the save state.
            strSCmode = "save&init";
            blRcvMBD = true;
            blbinirq = false;
            SendCmd("echo 1;verbose 0;saveprm");
        }
        #endregion

        #region frmSC_コマンド履歴追加
        /// <summary>
        /// Keeps lstSCchange as a set of "name oldvalue" entries, with the old value taken from
        /// htSCdata. Example: with htSCdata["GA"] at "10", a change to "12" adds "GA 10". A later
        /// change back to "10" finds and removes that entry. A change to "15" finds it and adds
        /// nothing, so each parameter appears at most once.
        /// </summary>
        private void changeParameter(string changedParam, string nowdata)
        {
            bool blchchange = false;
            bool blchsame = false;
            // The entry key uses the stored value, not nowdata, so repeated edits of one parameter
            // map to the same entry.
            string strchstr = changedParam + " " + htSCdata[changedParam].ToString();
            //Hadletable上にあるパラメータかつ変更後の値と、現在時点のoldの値が同じならtrue
            if (htSCdata[changedParam].ToString() == nowdata)
            {
                blchsame = true;
            }
            else
            {
                blchsame = false;
            }

            //List要素のパラメータ名が対象のものかつ変更後の値と、現在時点のoldの値が同じならtrue
            if (lstSCchange.Count > 0)
            {
                for (int i = 0; i < lstSCchange.Count; i++)
                {
                    if (lstSCchange[i].ToString() == strchstr)
                    {
                        blchchange = true;
                        //リストにあるし、一致しているので、削除
                        if (blchsame)
                        {
                            // The entry is removed only when the new value equals the stored one,
                            // meaning the parameter is back to its saved state.
                            lstSCchange.RemoveAt(i);
                        }
                    }
                }
            }

            //リストに登録していないかつ等しくない場合、リストにアイテム追加
            if (!(blchchange) && !(blchsame))
            {
                // The entry is added only when the parameter is not listed yet and differs from
                // the stored value.
                lstSCchange.Add(strchstr);
            }
        }
        #endregion

        #endregion

        #region frmSC_typing_Control

        #region frmSC_UU

        /// <summary>
        /// Accepts 0x20–0x3A, 0x3C–0x3F, 0x41–0x7E and backspace. Everything else is rejected,
        /// including ';' (0x3B), '@' (0x40) and other control characters. The save command string
        /// uses ';' to separate commands. The &amp; operators do not short-circuit, so every test
        /// is evaluated.
        /// </summary>
        private void txtSCUU_KeyPress(Object sender, KeyPressEventArgs e)
        {
            //キー入力が制限文字以外の場合は、キー入力イベントをキャンセルする
            if ((e.KeyChar < 0x20 || 0x3A < e.KeyChar) //スペース～/
                &
                (e.KeyChar < 0x3C || 0x3F < e.KeyChar)//<=>?
                &
                (e.KeyChar != 0x08) //Back Space
                &
                //@以下大文字アルファベット
                //[\]^_`

                (e.KeyChar < 0x41 || 0x7E < e.KeyChar)
                )
            {
                e.Handled = true;

                // Enter is rejected like the other rejected keys but does not beep. PressEnter
                // then receives every key, whether handled or not.
                if (e.KeyChar != 0x0D) //Enter
                {
                    System.Media.SystemSounds.Beep.Play();
                }
            }
            PressEnter(e.KeyChar);
        }

        /// <summary>
        /// Shared TextChanged handler. Every box except the UU box is filtered through
        /// ValueTextBoxChanged.
        /// </summary>
        private void txtSC_TextChanged(Object sender, EventArgs e)
        {
            if (!(((TextBox)sender).Name.Contains("UU")))
            {
                // Assigning Text raises TextChanged again for the same box. SelectAll runs only
                // when filtering actually altered the text.
                string strsave = ((TextBox)sender).Text;

                ((TextBox)sender).Text = ValueTextBoxChanged(((TextBox)sender).Text);

                //変更前と後で変わっている場合は、すべて選択し、カーソルを最新の文字の後に置く
                if (strsave != ((TextBox)sender).Text)
                {
                    ((TextBox)sender).SelectAll();
                }
            }
        }

        /// <summary>
        /// A command is sent only when the text differs from strTBpre. An empty text sends "UU 0".
        /// Both position-unit labels are updated to the new text. UU is not logged through
        /// changeParameter.
        /// </summary>
        private void txtSCUU_Leave(Object sender, EventArgs e)
        {
            if (strTBpre != txtSCUU.Text)
            {
                if (txtSCUU.Text == "")
                {
                    SendCmd("UU 0");
                }
                else
                {
                    SendCmd("UU " + txtSCUU.Text);
                }
                lblCMNPosEUnit.Text = txtSCUU.Text;
                lblCMNPosMUnit.Text = txtSCUU.Text;
            }
        }

        /// <summary>
        /// Each Leave handler passes its box and limits to ValueTextBoxOutOfRangeCheck. The M
        /// suffix makes the fractional limits decimal literals.
        /// </summary>
        private void txtSCDPR_Leave(Object sender, EventArgs e)
        {
            ValueTextBoxOutOfRangeCheck(sender, 0.5M, 51200);
        }

        private void txtSCGA_Leave(Object sender, EventArgs e)
        {
            ValueTextBoxOutOfRangeCheck(sender, 1.0M, 100.0M);
        }

        private void txtSCGB_Leave(Object sender, EventArgs e)
        {
            ValueTextBoxOutOfRangeCheck(sender, 1.0M, 100.0M);
        }

        private void txtSCMR_Leave(Object sender, EventArgs e)
        {
            ValueTextBoxOutOfRangeCheck(sender, 10, 51200);
        }

        private void txtSCER_Leave(Object sender, EventArgs e)
        {
            ValueTextBoxOutOfRangeCheck(sender, 10, 51200);
        }

        private void txtSCCANID_Leave(Object sender, EventArgs e)
        {
            ValueTextBoxOutOfRangeCheck(sender, 1, 127);
        }

        private void txtSCENDWAIT_Leave(Object sender, EventArgs e)
        {
            ValueTextBoxOutOfRangeCheck(sender, 0.1M, 40);
        }

        private void txtSCENDACT_Leave(Object sender, EventArgs e)
        {
            // The upper limit is half of decMaxpos, so with decMaxpos 1000 the allowed range is 0
            // to 500.
            ValueTextBoxOutOfRangeCheck(sender, 0, decMaxpos / 2);
        }

        private void txtSCOFFSET_Leave(Object sender, EventArgs e)
        {
            ValueTextBoxOutOfRangeCheck(sender, decMaxpos * -1, decMaxpos);
        }

        private void txtSCLIMN_Leave(Object sender, EventArgs e)
        {
            ValueTextBoxOutOfRangeCheck(sender, decMaxpos * -1, decMaxpos);
        }

        private void txtSCLIMP_Leave(Object sender, EventArgs e)
        {
            ValueTextBoxOutOfRangeCheck(sender, decMaxpos * -1, decMaxpos);
        }

        private void txtSCSCHGPOS_Leave(Object sender, EventArgs e)
        {
            ValueTextBoxOutOfRangeCheck(sender, 0, decMaxpos);
        }

        private void txtSCSCHGVR_Leave(Object sender, EventArgs e)
        {
            // The lower limit is 0.001 rather than 0, and the upper limit follows decMaxvel
            // instead of decMaxpos.
            ValueTextBoxOutOfRangeCheck(sender, 0.001M, decMaxvel);
        }
        #endregion
        #region frmSC_SysParam
        /// <summary>
        /// Combo boxes only forward the key to PressEnter. The actual sending happens on Leave.
        /// </summary>
        private void SCComboBoxKeyPress(Object sender, KeyPressEventArgs e)
        {
            PressEnter(e.KeyChar);
        }
        ////送るだけ送る
        private void SCSysParaComboBoxLeave(Object sender, EventArgs e)
        {
            // The command name comes from the control name with "cmbSC" removed. For example,
            // cmbSCHOMEDCL with index 2 sends "HOMEDCL 2". This happens only when the index
            // differs from intSCCMBpre, which SCComboEnter stored.
            int cursor = ((ComboBox)sender).SelectedIndex;
            if (cursor.ToString() != intSCCMBpre.ToString())
            {
                SendCmd(((ComboBox)sender).Name.Replace("cmbSC", "") + " " + ((ComboBox)sender).SelectedIndex.ToString());
                changeParameter(((ComboBox)sender).Name.Replace("cmbSC", ""), ((ComboBox)sender).SelectedIndex.ToString());
            }
        }
        ////送る
        private void SCSysParaComboBoxLeaveWOreset(Object sender, EventArgs e)
        {
            // Sends the current index every time, without comparing to intSCCMBpre and without
            // logging through changeParameter.
            SendCmd(((ComboBox)sender).Name.Replace("cmbSC", "") + " " + ((ComboBox)sender).SelectedIndex.ToString());
        }

        #region frmSC_ID
        ////数字もあわせて送る
        private void cmbSCID_Leave(Object sender, EventArgs e)
        {

            // The echo and verbose entries at intid are saved and nulled, and the device ID is
            // changed. The saved entries are then written back at the intid that the second idconv
            // call produces.
            idconv();
            //まず、計算結果を変数に入れることで、エコーバック、ベルバックの結果を残しておく.
            string stroldecho = lstecho[intid];
            string stroldverbose = lstverbose[intid];
            lstecho[intid] = null;
            lstverbose[intid] = null;

            //IDを変更したら、IDリストの中の値も同じく変更する.
            blSCIDchange = true;
            // This needs an item selected in lstCMNID. A SelectedIndex of -1 makes RemoveAt throw
            // ArgumentOutOfRangeException. The new ID is added and selected in place of the
            // removed one.
            lstCMNID.Items.RemoveAt(lstCMNID.SelectedIndex);
            SendCmd("ID " + cmbSCID.SelectedItem);
            lstCMNID.Items.Add(cmbSCID.SelectedItem.ToString());
            lstCMNID.SelectedItem = cmbSCID.SelectedItem.ToString();

            // Selecting "*" leaves strid empty, and any other ID is used as its own text.
            if (cmbSCID.Text == "*")
            {
                strid = "";
            }
            else
            {
                strid = cmbSCID.SelectedItem.ToString();
            }
            blSCIDchange = false;
            //計算をやり直し、退避しておいた結果を元に戻す.
            idconv();
            lstecho[intid] = stroldecho;
            lstverbose[intid] = stroldverbose;

        }
        #endregion

        /// <summary>
        /// Only Up, Down, PageUp (Prior) and PageDown (Next) set the flag. SelectedIndexChanged
        /// caused by other means, such as code assigning SelectedIndex, skips the duplicate check.
        /// </summary>
        private void SCComboBoxPreviewKeyDown(Object sender, PreviewKeyDownEventArgs e)
        {
            //上下キーあるいは、PgUp、PgDown（コンボボックス内なら矢印キー）を押したら、blSCCmbBoxChanged=trueにしておく.
            if ((e.KeyCode == Keys.Up) | (e.KeyCode == Keys.Down) | (e.KeyCode == Keys.Prior) | (e.KeyCode == Keys.Next))
            {
                blSCCmbBoxChanged = true;
            }
        }

        private void SCComboEnter(Object sender, EventArgs e)
        {
            // Snapshot of the index on entry. The Leave handlers compare against it to decide
            // whether anything changed and which previous function to release.
            blSCchange = true;
            intSCCMBpre = ((ComboBox)sender).SelectedIndex;
        }

        private void SCComboMouseDown(Object sender, MouseEventArgs e)
        {
            // A mouse press on the combo also arms the duplicate check, just as the arrow and page
            // keys do.
            blSCCmbBoxChanged = true;
        }
        #endregion
        #region frmSC_IODefaultmenu
        /// <summary>
        /// Checks whether the sender's new function is already used by another combo within the
        /// first intlastIN positions. If it is, the user is asked and the conflict is resolved.
        /// </summary>
        private void SCIOComboBoxSelectedIndexChanged(ComboBox[] cmbArray, int intUnassigned, byte bytSCnum, Object sender, int intlastIN, string[] strAry)
        {
            //UpdownButtonかマウスから
            if (blSCCmbBoxChanged)
            {
                // The flag is cleared first, because assigning SelectedIndex below raises
                // SelectedIndexChanged again. That nested call then skips this check.
                blSCCmbBoxChanged = false;
                int cursor = 1;
                foreach (ComboBox curcmb in cmbArray)
                {
                    // cursor is the 1-based position of each combo. The sender's own position and
                    // the unassigned index are skipped. Example: if cmbSCIN2 picks index 5 while
                    // cmbSCIN4 already holds 5, the match is found at cursor 4.
                    if (cursor <= intlastIN && cursor != bytSCnum && curcmb.SelectedIndex == ((ComboBox)sender).SelectedIndex && curcmb.SelectedIndex != intUnassigned)
                    {
                        // Under Mono the combo's Enter runs again as the box closes; Leave and
                        // Cancel need the index from before the change.
                        int intPre = intSCCMBpre;
                        DialogResult choice = MessageBox.Show(resLang.msgSCAssignmentIO,
                            "info.", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                        intSCCMBpre = intPre;
                        //OKだったら
                        if (choice == DialogResult.OK)
                        {
                            // On OK, the other combo's function is sent with terminal 0, and that
                            // combo is set to unassigned. If the function name starts with "IN",
                            // the IN checkbox at that position is also unchecked. Only the first
                            // conflict is handled, because of the break below.
                            SendCmd(strAry[curcmb.SelectedIndex] + " 0");
                            if (strAry[curcmb.SelectedIndex].Substring(0, 2).ToUpper().Contains("IN"))
                            {
                                chkSCIN[cursor - 1].Checked = false;
                            }
                            curcmb.SelectedIndex = intUnassigned;
                        }
                        else
                        {
                            ((ComboBox)sender).SelectedIndex = intSCCMBpre;
                        }
                        break;
                    }
                    cursor += 1;
                }
            }
        }


        /// <summary>
        /// Logs a change for the previously assigned function when the combo moves away from it. An
        /// unassigned new index is logged as 0. Example: with intSCCMBpre 3, a move to unassigned
        /// logs strAry[3] with "0", and a move to 7 logs strAry[3] with "7". A previous index that
        /// was unassigned logs nothing.
        /// </summary>
        private void SCIOComboNowUnassignedCheck(int intnow, int intUnassigned, string[] strAry)
        {
            // 前回を送信する場合NOP
            if (intSCCMBpre != intUnassigned)
            {
                //今回が未設定ならLILO変更
                if (intnow == intUnassigned)
                {
                    intnow = 0;
                }
                changeParameter(strAry[intSCCMBpre], intnow.ToString());
            }
        }

        ////IN LILO
        private void SCINComboBoxSelectedIndexChanged(Object sender, EventArgs e)
        {
            // The terminal number is parsed from the control name, so cmbSCIN3 gives 3. A name
            // without trailing digits makes byte.Parse throw.
            byte bytnum = byte.Parse(((ComboBox)sender).Name.Replace("cmbSCIN", ""));
            SCIOComboBoxSelectedIndexChanged(cmbSCIN, intCMNUnassignedIN, bytnum, sender, cmbSCIN.Length, strArySCIN);
        }
        private void SCINComboBoxLeave(Object sender, EventArgs e)
        {
            // This runs only on a real change. Because the new index then differs from the old
            // one, an unassigned new index means the old one was a real function, so
            // strArySCIN[intSCCMBpre] is valid.
            if (intSCCMBpre != ((ComboBox)sender).SelectedIndex)
            {
                byte bytnum = byte.Parse(((ComboBox)sender).Name.Replace("cmbSCIN", ""));
                SCIOComboNowUnassignedCheck(((ComboBox)sender).SelectedIndex, intCMNUnassignedIN, strArySCIN);
                if (((ComboBox)sender).SelectedIndex == intCMNUnassignedIN)
                {
                    // When the terminal becomes unassigned, the old function is released with "0".
                    // The level is then sent under the terminal's own name, for example "IN3LV 1"
                    // when chkSCIN3 is checked.
                    SendCmd(strArySCIN[intSCCMBpre] + " 0");
                    if (chkSCIN[bytnum - 1].Checked)
                    {
                        SendCmd("IN" + bytnum + "LV 1");
                    }
                    else
                    {
                        SendCmd("IN" + bytnum + "LV 0");
                    }
                }
                else
                {
                    // When a function is assigned, it is sent with this terminal number. Its level
                    // is then sent under the function's level name from strArySCINLV, taken from
                    // the checkbox.
                    SendCmd(strArySCIN[((ComboBox)sender).SelectedIndex] + " " + bytnum);
                    changeParameter(strArySCIN[((ComboBox)sender).SelectedIndex], bytnum.ToString());
                    if (chkSCIN[bytnum - 1].Checked)
                    {
                        SendCmd(strArySCINLV[((ComboBox)sender).SelectedIndex] + " " + 1);
                    }
                    else
                    {
                        SendCmd(strArySCINLV[((ComboBox)sender).SelectedIndex] + " " + 0);
                    }
                }
            }
        }

        ////OUT LILO
        private void SCOUTComboBoxSelectedIndexChanged(Object sender, EventArgs e)
        {
            //チェックを外す前にチャックボックスを使用可にしてLILO送信を止める
            byte bytnum = byte.Parse(((ComboBox)sender).Name.Replace("cmbSCOUT", ""));
            // The duplicate check runs first. The checkbox state then follows the final index,
            // which may have been put back by Cancel. An unassigned index or OUTMBFREE disables
            // and unchecks the checkbox.
            SCIOComboBoxSelectedIndexChanged(cmbSCOUT, intCMNUnassignedOUT, bytnum, sender, cmbSCOUT.Length, strArySCOUT);
            if (((ComboBox)sender).SelectedIndex == intCMNUnassignedOUT || strArySCOUT[((ComboBox)sender).SelectedIndex] == "OUTMBFREE")
            {
                chkSCOUT[bytnum - 1].Enabled = false;
                chkSCOUT[bytnum - 1].Checked = false;
            }
            else
            {
                chkSCOUT[bytnum - 1].Enabled = true;
            }
        }



        private void SCOUTComboBoxLeave(Object sender, EventArgs e)
        {
            if (intSCCMBpre != ((ComboBox)sender).SelectedIndex)
            {
                byte bytnum = byte.Parse(((ComboBox)sender).Name.Replace("cmbSCOUT", ""));
                SCIOComboNowUnassignedCheck(((ComboBox)sender).SelectedIndex, intCMNUnassignedOUT, strArySCOUT);
                //今回が未設定ならOUTxxxxに未設定送信 OUTは変更時LV=1送信しないので未設定/未設定以外分岐の中
                if (((ComboBox)sender).SelectedIndex == intCMNUnassignedOUT)
                {
                    // Releasing the old function is guarded by intSCCMBpre not being the
                    // unassigned index.
                    if (intSCCMBpre != intCMNUnassignedOUT)
                    {
                        SendCmd(strArySCOUT[intSCCMBpre] + " 0");
                    }
                }
                else
                {
                    SendCmd(strArySCOUT[((ComboBox)sender).SelectedIndex] + " " + bytnum);
                    changeParameter(strArySCOUT[((ComboBox)sender).SelectedIndex], bytnum.ToString());
                    // The level command is sent only while the checkbox is enabled. For OUTMBFREE,
                    // which disables the checkbox, no level is sent.
                    if (chkSCOUT[bytnum - 1].Enabled == true)
                    {
                        if (chkSCOUT[bytnum - 1].Checked)
                        {
                            SendCmd(strArySCOUTLV[((ComboBox)sender).SelectedIndex] + " 1");
                        }
                        else
                        {
                            SendCmd(strArySCOUTLV[((ComboBox)sender).SelectedIndex] + " 0");
                        }
                    }

                }
            }
        }
        #endregion
        #region frmSC_IOCheckbox
        private void SCcheckBoxEnter(Object sender, EventArgs e)
        {
            // Stores the checkbox state on entry as 0 or 1, for the Leave handlers to compare
            // against.
            byteSCcheckPre = 0;
            if (((CheckBox)sender).Checked)
            {
                byteSCcheckPre = 1;
            }
        }
        private void SCINcheckBoxLeave(Object sender, EventArgs e)
        {
            // The terminal number comes from the name, so chkSCIN2 gives 2. It selects the paired
            // combo cmbSCIN[1].
            byte bytnum = byte.Parse(((CheckBox)sender).Name.Replace("chkSCIN", ""));

            byte bytnow = 0;
            if (((CheckBox)sender).Checked)
            {
                bytnow = 1;
            }

            if (byteSCcheckPre != bytnow)
            {
                if (((CheckBox)sender).Checked)
                {
                    // With the combo unassigned, the level command is named after the terminal,
                    // for example "IN2LV". Otherwise the name comes from strArySCINLV for the
                    // assigned function. Both paths log the change.
                    if (cmbSCIN[bytnum - 1].SelectedIndex == intCMNUnassignedIN)
                    {
                        SendCmd("IN" + bytnum + "LV 1");
                        changeParameter("IN" + bytnum + "LV", "1");
                    }
                    else
                    {
                        SendCmd(strArySCINLV[cmbSCIN[bytnum - 1].SelectedIndex] + " 1");
                        changeParameter(strArySCINLV[cmbSCIN[bytnum - 1].SelectedIndex], "1");
                    }


                }
                else
                {
                    if (cmbSCIN[bytnum - 1].SelectedIndex == intCMNUnassignedIN)
                    {
                        SendCmd("IN" + bytnum + "LV 0");
                        changeParameter("IN" + bytnum + "LV", "0");
                    }
                    else
                    {
                        SendCmd(strArySCINLV[cmbSCIN[bytnum - 1].SelectedIndex] + " 0");
                        changeParameter(strArySCINLV[cmbSCIN[bytnum - 1].SelectedIndex], "0");
                    }
                }
            }
        }



        private void SCOUTcheckBoxLeave(Object sender, EventArgs e)
        {
            byte bytnum = byte.Parse(((CheckBox)sender).Name.Replace("chkSCOUT", ""));

            byte bytnow = 0;
            if (((CheckBox)sender).Checked)
            {
                bytnow = 1;
            }

            if (byteSCcheckPre != bytnow)
            {
                if (((CheckBox)sender).Checked)
                {
                    // Checking always sends level 1 under the name strArySCOUTLV gives for the
                    // combo's current index.
                    SendCmd(strArySCOUTLV[cmbSCOUT[bytnum - 1].SelectedIndex] + " 1");
                    changeParameter(strArySCOUTLV[cmbSCOUT[bytnum - 1].SelectedIndex], "1");
                }
                else
                {
                    //未設定定義のOUTでチャックボックスを変更しても送信処理をしない
                    if (cmbSCOUT[bytnum - 1].SelectedIndex != intCMNUnassignedOUT)
                    {
                        // Unchecking sends nothing for an unassigned output or a function whose
                        // level name is "--".
                        if (strArySCOUTLV[cmbSCOUT[bytnum - 1].SelectedIndex] != "--")
                        {
                            SendCmd(strArySCOUTLV[cmbSCOUT[bytnum - 1].SelectedIndex] + " 0");
                            changeParameter(strArySCOUTLV[cmbSCOUT[bytnum - 1].SelectedIndex], "0");
                        }
                    }
                }
            }
        }

        #endregion
        #region frmSC_IORemotemenu
        //RI LILO
        private void SCRISelectedIndexChanged(Object sender, EventArgs e)
        {
            // The remote-input combos reuse the shared duplicate check, limited to the length of
            // cmbSCRIN.
            byte bytnum = byte.Parse(((ComboBox)sender).Name.Replace("cmbSCRIN", ""));
            SCIOComboBoxSelectedIndexChanged(cmbSCRIN, intCMNUnassignedRIN, bytnum, sender, cmbSCRIN.Length, strArySCRIN);
        }
        private void SCRIComboBoxLeave(Object sender, EventArgs e)
        {
            byte bytnum = byte.Parse(((ComboBox)sender).Name.Replace("cmbSCRIN", ""));
            SCRIOComboBoxLeave(sender, intCMNUnassignedRIN, strArySCRIN, bytnum);
        }

        private void SCROSelectedIndexChanged(Object sender, EventArgs e)
        {
            byte bytnum = byte.Parse(((ComboBox)sender).Name.Replace("cmbSCROUT", ""));
            SCIOComboBoxSelectedIndexChanged(cmbSCROUT, intCMNUnassignedROUT, bytnum, sender, cmbSCROUT.Length, strArySCROUT);
        }
        private void SCROComboBoxLeave(Object sender, EventArgs e)
        {
            byte bytnum = byte.Parse(((ComboBox)sender).Name.Replace("cmbSCROUT", ""));
            SCRIOComboBoxLeave(sender, intCMNUnassignedROUT, strArySCROUT, bytnum);
        }

        /// <summary>
        /// The remote I/O counterpart of the OUT Leave logic. It releases the old function or
        /// assigns the new one with the terminal number, and sends no level commands.
        /// </summary>
        private void SCRIOComboBoxLeave(Object sender, int intUnassigned, string[] strArySCRIO, byte bytnum)
        {
            if (intSCCMBpre != ((ComboBox)sender).SelectedIndex)
            {
                SCIOComboNowUnassignedCheck(((ComboBox)sender).SelectedIndex, intUnassigned, strArySCRIO);
                if (((ComboBox)sender).SelectedIndex == intUnassigned)
                {
                    if (intSCCMBpre != intUnassigned)
                    {
                        SendCmd(strArySCRIO[intSCCMBpre] + " 0");
                    }
                }
                else
                {
                    SendCmd(strArySCRIO[((ComboBox)sender).SelectedIndex] + " " + bytnum);
                    changeParameter(strArySCRIO[((ComboBox)sender).SelectedIndex], bytnum.ToString());
                }
            }
        }
        #endregion

        #region frmSC_custom
        //DIN TLILO
        private void SCDIComboBoxSelectedIndexChanged(Object sender, EventArgs e)
        {
            // For digital inputs, the duplicate check runs only when fltfirmver is strictly above
            // 2 and the model is 0. It covers only the first 5 DIN combos.
            if ((fltfirmver > 2 && intCMNCMNo == 0))
            {
                byte bytnum = byte.Parse(((ComboBox)sender).Name.Replace("cmbSCDIN", ""));
                SCIOComboBoxSelectedIndexChanged(cmbSCDIN, intCMNUnassignedDIN, bytnum, sender, 5, strArySCDIN);
            }
        }

        private void SCDIComboBoxLeave(Object sender, EventArgs e)
        {

            byte bytnum = byte.Parse(((ComboBox)sender).Name.Replace("cmbSCDIN", ""));
            // intchange is the zero-based position, so cmbSCDIN1 gives 0. Below firmware 2 the
            // generic changer gets the DIN command table and null for the OUT table. From 2.0 on,
            // model 0 uses the SCX2 changer and any other model uses the CM2 changer.
            int intchange = bytnum - 1;
            if (fltfirmver < 2)
            {
                cmbSCDIOChange(sender, intchange, cmbSCDIN, strArySCDINCmd, null, strArySCDIN);
            }
            else
            {
                if (intCMNCMNo != 0)
                {
                    cmbSCDICM2Change(intchange);
                }
                else
                {
                    cmbSCDISCX2Change(intchange);
                }
            }
        }

        //DOUT TLILO
        private void SCDOComboBoxSelectedIndexChanged(Object sender, EventArgs e)
        {
            // As with the inputs, the DOUT duplicate check runs only for firmware above 2 on model
            // 0, but here it spans every cmbSCDOUT entry.
            if ((fltfirmver > 2 && intCMNCMNo == 0))
            {
                byte bytnum = byte.Parse(((ComboBox)sender).Name.Replace("cmbSCDOUT", ""));
                SCIOComboBoxSelectedIndexChanged(cmbSCDOUT, intCMNUnassignedDOUT, bytnum, sender, cmbSCDOUT.Length, strArySCDOUT);
            }
        }
        private void SCDOComboBoxLeave(Object sender, EventArgs e)
        {
            byte bytnum = byte.Parse(((ComboBox)sender).Name.Replace("cmbSCDOUT", ""));
            // This mirrors the DIN Leave handler, passing null for the IN table and the DOUT
            // command table. The same firmware and model branching applies.
            int intchange = bytnum - 1;
            if (fltfirmver < 2)
            {
                cmbSCDIOChange(sender, intchange, cmbSCDOUT, null, strArySCDOUTCmd, strArySCDOUT);
            }
            else
            {
                if (intCMNCMNo != 0)
                {
                    cmbSCDOCM2Change(intchange);
                }
                else
                {
                    cmbSCDOSCX2Change(intchange);
                }
            }
        }
        #endregion
        #endregion
    }
}
