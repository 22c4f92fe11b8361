using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace SOLVOTEC
{
	public partial class frmMain : Form
	{
		/// <summary>The tab reads every parameter and assignment from the controller, as the start-up read does.</summary>
		private void SC_Open()
		{
			if (blOnline == false || strArySCIN == null)
			{
				return;
			}
			idchangeflagclose();
			frmD.strDBGtxt += "----- System Configuration -----\r\n";
			strPreCmd = "";
			strSCmode = "";
			blbinirq = false;
			infoDialog(resLang.msginfoUPIO, "", false, true, 0, strArySCIN.Length);
			frmIO.setLbltxtUnassigned(strCMNNADIO);
			ioUnassign();
			// The read sets the radio button it finds (ACmatch), so its handler always runs.
			rbtnSCFS.Checked = rbtnSCMS.Checked = rbtnSCAC.Checked = false;
			// The old values of changes left unsaved (No to the question on leaving, or a Set in the
			// Absolute System window) are forgotten: the read shows what the controller holds.
			lstSCchange.Clear();
			tabno = 4;
			sccnt = 0;
			blSCread = true;
			blSCcrlf = true;
			GetParameter(1, 0);
		}

		/// <summary>Lines go to SC_RcvCRLF at LF; the dialogues without line ends see every byte.</summary>
		private void SC_Rcv()
		{
			if (blSCcrlf == true)
			{
				if (intRcv == 0x0a)
				{
					SC_RcvCRLF();
				}
			}
			else
			{
				SC_RcvWOCRLF();
			}
		}

		/// <summary>
		/// Asks the controller for one parameter: entry intIndex of the table that intKind names.
		/// The receive code matches the reply against strSendCmdBuf.
		/// </summary>
		private void GetParameter(int intKind, int intIndex)
		{
			string[][] strAryKind = { null, strArySCSys, strArySCIN, strArySCINLV, strArySCOUT, strArySCOUTLV, null, null,
				strArySCSAVRST, null, strArySCRIN, strArySCROUT, null, null, strArySCDIN, strArySCDOUT, strArySCINLVG, strArySCDABS };
			strSendCmdBuf = strAryKind[intKind][intIndex];
			SendCmd(strSendCmdBuf);
		}

		/// <summary>
		/// The reply to a queued change sends the next one (tabno 30, entry 0 went at the end of the
		/// read); after the last the list is done and replies go back to the tab, as at the read's end.
		/// </summary>
		private void retValue()
		{
			if (byteSCcnt < lstSCchange.Count)
			{
				SendCmd(lstSCchange[byteSCcnt].ToString());
				byteSCcnt++;
				return;
			}
			lstSCchange.Clear();
			byteSCcnt = 0;
			blSCread = false;
			blSCIO = false;
			blbinirq = true;
			tabno = tabControl1.SelectedIndex;
			if (blCMNScanID)
			{
				blCMNScanID = false;
				OpenTab(false);
			}
			else if (tabno == 2)
			{
				SendCmd("echo 1");
			}
		}

		/// <summary>The UU reply: "UU=unit", or the message for no unit, which leaves strUU empty.</summary>
		private void UUcheck()
		{
			strUU = strRcv.Contains("UU=") ? strRcv.Replace("UU=", "").Trim() : "";
			txtSCUU.Text = strUU;
			lblCMNPosEUnit.Text = strUU;
			lblCMNPosMUnit.Text = strUU;
		}

		/// <summary>
		/// A queued INITDIO (older firmware) brings every driver I/O back to its default assignment:
		/// those the controller has unassigned are queued to be unassigned again after it.
		/// </summary>
		private void initdiocheck()
		{
			if (lstSCchange.Contains("INITDIO"))
			{
				foreach (string str in strArySCDIN.Concat(strArySCDOUT))
				{
					if (htSCdata[str].ToString() == "0")
					{
						lstSCchange.Add(str + " 0");
					}
				}
			}
		}

		/// <summary>A Full or preset assignment is fixed: its driver I/O combos are not for editing.</summary>
		private void cmbDIOfalse()
		{
			foreach (ComboBox cmb in cmbSCDIN.Concat(cmbSCDOUT).Concat(cmbSCDABS))
			{
				cmb.Enabled = false;
			}
		}

		/// <summary>
		/// Manual assignment: true opens every driver I/O combo that has a choice, false only the slots
		/// (1-based) in intSCACcmbenDIN / intSCACcmbenDOUT, which older firmware can change.
		/// </summary>
		private void customDIOEN(bool blEnable)
		{
			for (int i = 0; i < cmbSCDIN.Length; i++)
			{
				cmbSCDIN[i].Enabled = cmbSCDIN[i].Items.Count > 0 && (blEnable || intSCACcmbenDIN.Contains(i + 1));
			}
			for (int i = 0; i < cmbSCDOUT.Length; i++)
			{
				cmbSCDOUT[i].Enabled = cmbSCDOUT[i].Items.Count > 0 && (blEnable || intSCACcmbenDOUT.Contains(i + 1));
			}
			foreach (ComboBox cmb in cmbSCDABS)
			{
				cmb.Enabled = blEnable && strArySCDABS != null;
			}
		}

		/// <summary>
		/// Factory settings: initprm, then the "save&init" dialogue of SC_RcvWOCRLF as for Save & Reset
		/// (Y, reset, baud rescan, saveprm, ver and a new read).
		/// </summary>
		private void btnSCAllFactory_Click(object sender, EventArgs e)
		{
			blRcvMBD = true;
			if (MessageBox.Show(resLang.strSCFactorySetting, "Info.", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				blRcvMBD = false;
				return;
			}
			lstSCchange.Clear();
			infoDialog(resLang.strSCinitprm, "", false, false, 0, 100);
			strSCmode = "save&init";
			blSCcrlf = false;
			blreset = true;
			blbinirq = false;
			SendCmd("initprm");
		}

		/// <summary>
		/// The preset of a menu item for the connected model, as ACmatch recognises it: 7 DIN, 14 DOUT
		/// and 4 DABS digits in strArySCDIN / strArySCDOUT / strArySCDABS order, then HOMEDCL. Items 5
		/// to 10 are the Full sets of the models 0 to 5. null: no such preset.
		/// </summary>
		private string ACpresetKey(int intItem)
		{
			string[] strAryFull = { "12375042137456000000000000", "13674051020480000000000000", "10670050100400000000000000",
				"13670450120080000037536520", "13670000120400000000000000", "13674051024080560730045621" };
			// ARPM, NX, ESM-C Sensorless (Go Forward), ESM-C Position (External Scan), ESM-C Preset
			string[][] strAryPreset = {
				new string[] { "12375042134050678000000000", "12375042034050670810054331", "12370540130456000028723430", "12370540137456000820023430", null },
				new string[] { "13674051024080567000000000", "13674051024080560730045621", null, null, null },
				new string[5],
				new string[] { null, null, null, null, "13670000120080000730036520" },
				new string[5],
				new string[5] };
			if (fltfirmver < 2 || intItem < 0)
			{
				return null;
			}
			if (intItem >= 5)
			{
				return intItem - 5 == intCMNCMNo ? strAryFull[intCMNCMNo] : null;
			}
			return strAryPreset[intCMNCMNo][intItem];
		}

		/// <summary>Writes a preset key in the "autoconf" mode: the first pair here, the others on each reply (SC_RcvCRLF).</summary>
		private void ACsetting(string strKey)
		{
			string[] strAryName = strArySCDIN.Concat(strArySCDOUT).Concat(strArySCDABS).Concat(new string[] { "HOMEDCL" }).ToArray();
			strArySCACcmd = new string[strKey.Length];
			strArySCACdata = new string[strKey.Length];
			for (int i = 0; i < strKey.Length; i++)
			{
				strArySCACcmd[i] = strAryName[i] + " ";
				strArySCACdata[i] = strKey[i].ToString();
			}
			infoDialog(resLang.strACinfoSetting, "", false, false, 0, 100);
			strSCmode = "autoconf";
			accnt = 0;
			blSCread = true;
			SendCmd(strArySCACcmd[0] + strArySCACdata[0]);
			changeParameter(strArySCACcmd[0].Trim(), strArySCACdata[0]);
		}

		/// <summary>A preset chosen by the user is written; one the model does not have puts the last choice back.</summary>
		private void cmbSCACmenu_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (blSCread || cmbSCACmenu.Text == strSCACpre)
			{
				return;
			}
			string strKey = ACpresetKey(cmbSCACmenu.SelectedIndex);
			if (strKey == null)
			{
				System.Media.SystemSounds.Beep.Play();
				cmbSCACmenu.SelectedIndex = cmbSCACmenu.FindStringExact(strSCACpre);
				return;
			}
			strSCACpre = cmbSCACmenu.Text;
			ACsetting(strKey);
		}

		/// <summary>
		/// Auto configuration: the assignment comes from the preset chosen in the menu, which the user
		/// starts empty (the read, ACmatch, fills in the preset it found).
		/// </summary>
		private void rbtnSCAC_CheckedChanged(object sender, EventArgs e)
		{
			if (rbtnSCAC.Checked)
			{
				cmbDIOfalse();
				cmbSCACmenu.Enabled = true;
				if (blSCread == false)
				{
					strSCACpre = "";
					cmbSCACmenu.SelectedIndex = -1;
				}
			}
		}

		/// <summary>
		/// Full set. Found by the read (ACmatch) it only locks the combos; chosen by the user it is
		/// written: the model's Full preset, or on older firmware, which sets driver I/O only as a
		/// whole, INITDIO after the HOMEDCL reply (SC_RcvCRLF "save&init").
		/// </summary>
		private void rbtnSCFS_CheckedChanged(object sender, EventArgs e)
		{
			if (rbtnSCFS.Checked == false)
			{
				return;
			}
			cmbDIOfalse();
			cmbSCACmenu.Enabled = false;
			if (blSCread)
			{
				return;
			}
			if (fltfirmver < 2)
			{
				infoDialog(resLang.strACinfoSetting, "", false, false, 0, 100);
				strSCmode = "save&init";
				blSCcrlf = true;
				SendCmd("HOMEDCL");
			}
			else
			{
				ACsetting(ACpresetKey(5 + intCMNCMNo));
			}
		}

		/// <summary>Manual: the driver I/O combos are the user's (ACmatch narrows them for older firmware).</summary>
		private void rbtnSCMS_CheckedChanged(object sender, EventArgs e)
		{
			if (rbtnSCMS.Checked)
			{
				customDIOEN(true);
				cmbSCACmenu.Enabled = false;
			}
		}

		/// <summary>
		/// Starts the baud rescan after a reset at the first rate of intBaudArray. It blocks the UI
		/// thread for 3 seconds so the unit can restart; anything received meanwhile is dropped.
		/// </summary>
		private void ScanBaudAfterReset()
		{
			intBaudCnt = 0;
			safeSerialPort1.BaudRate = intBaudArray[intBaudCnt];
			intWaitCnt = 0;
			intTimeOut = 0;
			blScanBaud = true;
			Thread.Sleep(3000);
			strRcv = "";
			timer5.Enabled = true;
		}

		/// <summary>
		/// Baud rescan after the reset: the probes @0 to @3 at one rate, whose echo SC_RcvWOCRLF waits
		/// for ("0@1@2@3"); a second without it tries the other rate, ten seconds without it give up.
		/// </summary>
		private void timer5_Tick(object sender, EventArgs e)
		{
			if (intWaitCnt == 0)
			{
				strRcv = "";
			}
			if (intWaitCnt < 4)
			{
				SendCmd("@" + intWaitCnt);
			}
			if (++intWaitCnt < 50)
			{
				return;
			}
			intWaitCnt = 0;
			if (++intTimeOut == 10)
			{
				timer5.Enabled = false;
				SCresetFailed();
				return;
			}
			intBaudCnt = (intBaudCnt + 1) % intBaudArray.Length;
			safeSerialPort1.BaudRate = intBaudArray[intBaudCnt];
		}

		/// <summary>Watchdog of the saveprm after the reset: the first tick arms it, the second gives up.</summary>
		private void timer6_Tick(object sender, EventArgs e)
		{
			if (bltimer6 == false)
			{
				bltimer6 = true;
				return;
			}
			timer6.Enabled = false;
			SCresetFailed();
		}

		/// <summary>The controller did not come back after the reset: the dialogue ends, the link counts as lost.</summary>
		private void SCresetFailed()
		{
			blScanBaud = false;
			bl4EchoVerb = false;
			intBaudCnt = 0;
			strSCmode = "";
			strRcv = null;
			blSCcrlf = true;
			blreset = false;
			frmIF.closeInfo();
			disconnected();
			MessageBox.Show(resLang.msgDisconReset, "Error.", MessageBoxButtons.OK, MessageBoxIcon.Error);
			blRcvMBD = false;
		}
	}
}
