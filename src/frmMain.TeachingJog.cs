using System;
using System.Windows.Forms;

namespace SOLVOTEC
{
	public partial class frmMain : Form
	{
		private void DT_Open()
		{
			idchangeflagclose();
			frmD.strDBGtxt += "----- Teaching / Jog -----\r\n";
			strPreCmd = "";
			// The jog distance box holds a checked value whenever the tab opens.
			strDTJogDISChar = txtDTJogDIS.Text;
			chkDTstart.Checked = false;
			chkDTstart_CheckedChanged(chkDTstart, EventArgs.Empty);
			// The designer gives POS[1]; the other positions are added once.
			for (int i = cmbDTPosList.Items.Count + 1; i <= 100; i++)
			{
				cmbDTPosList.Items.Add("POS[" + i + "]");
			}
			if (blOnline == true)
			{
				blbinirq = true;
				byteCMNCnt = 2;
				// DT_Rcv asks for the next item at each reply: strAryDT, then POS[2] to POS[100].
				blDTRet = true;
				infoDialog(resLang.msginfoDTPOS, "", false, true, 0, 100);
				SendCmd(strAryDT[0]);
			}
		}

		/// <summary>
		/// Replies of the tab, at LF. "POS[n]=value" fills the cell; while the table is read
		/// (blDTRet), deleted (blDTzero) or saved (blDTSVPOS) each reply sends the next position.
		/// </summary>
		private void DT_Rcv()
		{
			// RcvData has shown the device error and closed the info dialog: the transfer stops.
			if (blError == true)
			{
				blDTRet = blDTzero = blDTSVPOS = false;
			}
			// saveprm asks without a line end.
			if (strPreCmd == "saveprm" && strRcv.Trim() == "Enter Y to proceed, other key to cancel.")
			{
				SendCmd("y");
			}
			if (intRcv != 0x0a)
			{
				return;
			}
			string strLine = strRcv.Trim();
			string strValue = strLine.Substring(strLine.IndexOf('=') + 1).Trim();
			int intStep = Array.IndexOf(strAryDT, strPreCmd);
			if (strLine.StartsWith("POS[") && strLine.Contains("]="))
			{
				int intNo = int.Parse(strLine.Substring(4, strLine.IndexOf(']') - 4));
				decPOS[intNo] = decimal.Parse(blperiod ? strValue : strValue.Replace('.', ','));
				lblDTPos[intNo].Text = strValue;
				if (blDTRet || blDTzero || blDTSVPOS)
				{
					if (intNo < 100)
					{
						frmIF.prgIFbar(intNo);
						intNo++;
						SendCmd("POS[" + intNo + "]" + (blDTzero ? " 0" : blDTSVPOS ? " " + decPOS[intNo].ToString().Replace(',', '.') : ""));
					}
					else if (blDTSVPOS)
					{
						SendCmd("saveprm");
					}
					else
					{
						blDTRet = blDTzero = false;
						frmIF.closeInfo();
					}
				}
			}
			else if (blDTSVPOS && strLine.Contains("Saving Parameters"))
			{
				blDTSVPOS = false;
				frmIF.closeInfo();
			}
			else if (intStep >= 0 && intStep <= 3 &&
				(strLine.StartsWith(intStep == 0 ? "VERBOSE=" : strPreCmd.Trim() + "=") || intStep == 2 && strLine.Contains("No unit")))
			{
				if (intStep == 2)
				{
					UUcheck();
					lblDTJogDISUnit.Text = strUU;
					lblDTVRunit.Text = strUU + "/s";
				}
				else if (intStep == 3)
				{
					// A unit after the value is dropped.
					txtDTVR.Text = strValue.Split(' ')[0];
				}
				SendCmd(strAryDT[intStep + 1]);
			}
		}

		/// <summary>A cell of the table (lblDTPos1 .. lblDTPos100) chooses the position to teach.</summary>
		private void posArray_Click(object sender, EventArgs e)
		{
			cmbDTPosList.SelectedIndex = int.Parse(((Label)sender).Name.Replace("lblDTPos", "")) - 1;
		}

		// The jog buttons leave their command in strDTcmd for timer4. The right button opens the
		// context menu, so only the left one moves the motor.
		private void btnDTCCW1p_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				strDTcmd = "DIS -" + strDTJogDISChar + ";MI";
			}
		}

		private void btnDTCCW1p_MouseUp(object sender, MouseEventArgs e)
		{
			// A step runs to its end.
		}

		private void btnDTCCWcon_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				strDTcmd = "MCN";
			}
		}

		private void btnDTCCWcon_MouseUp(object sender, MouseEventArgs e)
		{
			strDTcmd = "SSTOP";
		}

		private void btnDTCW1p_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				strDTcmd = "DIS " + strDTJogDISChar + ";MI";
			}
		}

		private void btnDTCW1p_MouseUp(object sender, MouseEventArgs e)
		{
			// A step runs to its end.
		}

		private void btnDTCWcon_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				strDTcmd = "MCP";
			}
		}

		private void btnDTCWcon_MouseUp(object sender, MouseEventArgs e)
		{
			strDTcmd = "SSTOP";
		}

		private void btnDTCur_Click(object sender, EventArgs e)
		{
			SendCmd("CURRENT 1");
		}

		private void btnDTDelAll_Click(object sender, EventArgs e)
		{
			blRcvMBD = true;
			DialogResult dr = MessageBox.Show(resLang.msgDTDelete, "Info.", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			blRcvMBD = false;
			if (dr == DialogResult.Yes && blOnline == true)
			{
				// DT_Rcv zeroes POS[2] to POS[100] reply by reply.
				blDTzero = true;
				infoDialog(resLang.msginfoDTDeletePos, "", false, true, 0, 100);
				SendCmd("POS[1] 0");
			}
		}

		private void btnDTFree_Click(object sender, EventArgs e)
		{
			blRcvMBD = true;
			DialogResult dr = MessageBox.Show(resLang.msgDTbyHand, "Info.", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			blRcvMBD = false;
			if (dr == DialogResult.Yes)
			{
				SendCmd("CURRENT 0");
			}
		}

		private void btnDTPosCan_Click(object sender, EventArgs e)
		{
			cmbDTPosList.SelectedIndex = -1;
		}

		private void btnDTSaveAll_Click(object sender, EventArgs e)
		{
			blRcvMBD = true;
			DialogResult dr = MessageBox.Show(resLang.msgDTSave, "Info.", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			blRcvMBD = false;
			if (dr == DialogResult.Yes && blOnline == true)
			{
				// DT_Rcv writes POS[2] to POS[100] reply by reply, then saves.
				blDTSVPOS = true;
				infoDialog(resLang.msginfoDTSavePos, "", false, true, 0, 100);
				SendCmd("POS[1] " + decPOS[1].ToString().Replace(',', '.'));
			}
		}

		/// <summary>The present position into the chosen POS[n]; the reply fills the cell.</summary>
		private void btnDTinto_Click(object sender, EventArgs e)
		{
			if (cmbDTPosList.SelectedIndex >= 0)
			{
				SendCmd("POS[" + (cmbDTPosList.SelectedIndex + 1) + "] " + lblDTPosM.Text);
			}
		}

		private void btnDTstop_Click(object sender, EventArgs e)
		{
			strDTcmd = "SSTOP";
		}

		private void chkDTstart_CheckedChanged(object sender, EventArgs e)
		{
			pnlDTCont.Enabled = grpDTJogDIS.Enabled = grpDTPosM.Enabled = btnDTCur.Enabled = btnDTFree.Enabled = chkDTstart.Checked;
		}

		private void timer4_Tick(object sender, EventArgs e)
		{
			// Analysis drops a pending jog command on an alarm.
			if (strDTcmd != "")
			{
				SendCmd(strDTcmd);
				strDTcmd = "";
			}
		}

		private void txtDTJogDIS_KeyPress(object sender, KeyPressEventArgs e)
		{
			ValueTextBoxKeyPressPattern1(sender, e);
		}

		/// <summary>A bad or empty jog distance gives its message and the last good one back.</summary>
		private void txtDTJogDIS_Leave(object sender, EventArgs e)
		{
			strTBpre = strDTJogDISChar;
			if (ValueTextBoxInRange(txtDTJogDIS, "DIS", 0.001M, decMaxpos))
			{
				strDTJogDISChar = txtDTJogDIS.Text;
			}
		}

		private void txtDTJogDIS_TextChanged(object sender, EventArgs e)
		{
			txtDTJogDIS.Text = ValueTextBoxChanged(txtDTJogDIS.Text);
		}

		private void txtDTVR_Enter(object sender, EventArgs e)
		{
			ValueTextBoxEnter(sender, e);
		}

		private void txtDTVR_KeyPress(object sender, KeyPressEventArgs e)
		{
			ValueTextBoxKeyPressPattern1(sender, e);
		}

		private void txtDTVR_Leave(object sender, EventArgs e)
		{
			if (txtDTVR.Text != strTBpre && ValueTextBoxInRange(txtDTVR, "VR", 0.001M, decMaxvel))
			{
				SendCmd("VR " + txtDTVR.Text);
			}
		}

		private void txtDTVR_TextChanged(object sender, EventArgs e)
		{
			txtDTVR.Text = ValueTextBoxChanged(txtDTVR.Text);
		}
	}
}
