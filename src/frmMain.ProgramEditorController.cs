using System;
using System.Windows.Forms;

namespace SOLVOTEC
{
	public partial class frmMain : Form
	{
		private int intPESDcnt;

		/// <summary>
		/// Replies while a file goes to the controller, by strPEDLmode: "syspara" the answer to
		/// one parameter line, "sequence" the clearing of all sequences, "sequenceEd2iim(i)" the
		/// line editor for one sequence of the file, "savereset" the final save, reset and baud
		/// rescan.
		/// </summary>
		private void PE_RcvDOWNLOAD()
		{
			switch (strPEDLmode)
			{
				case "syspara":
					// "NAME value" is answered "NAME=value"; then the next line of the file goes.
					if (strRcv.Contains(strPreCmd.Split(' ')[0] + "="))
					{
						strPEFileline = srFileDL.ReadLine();
						PE_DLline();
					}
					break;

				case "sequence":
					if (strRcv.Contains(" Enter Y to proceed, other key to cancel."))
					{
						strRcv = "";
						SendCmd("y");
					}
					else if (strRcv.Contains("Clearing") && strRcv.Contains("OK."))
					{
						strRcv = "";
						infoDialog(resLang.msginfoPEDLSeq2, "", false, false, 0, 100);
						PE_DLline();
					}
					break;

				case "sequenceEd2iim":
					if (strRcv.Contains(">>Command: "))
					{
						// Cleared, so that the echo of the next command is not taken for another prompt.
						string strLine = strRcv;
						strRcv = null;
						switch (bytepeedit)
						{
							case 0:
								SendCmd("i");
								strPEDLmode = "sequenceEd2iimi";
								break;
							case 1:
								SendCmd("s " + strPEDLSeqname);
								bytepeedit = 2;
								break;
							case 2:
								// No line end between compiling and the prompt: the controller refused the sequence.
								if (strLine.Contains("Compiling...>>Command: "))
								{
									blRcvMBD = true;
									MessageBox.Show(resLang.msgPETranslationDLseq + "\r\n\r\n" + resLang.msginfoblueDLSeq + strPEDLSeqname, "Error.", MessageBoxButtons.OK, MessageBoxIcon.Error);
									blRcvMBD = false;
								}
								SendCmdwoEOL("\x1b\x1b");
								PE_DLline();
								break;
						}
					}
					break;

				case "sequenceEd2iimi":
					// The insert prompt "(  n)" asks for the next step of the file; a line that is
					// no step ends the sequence, and it is saved under its name.
					if (intRcv == 0x29 && (strRcv.Length == 5 || strRcv.Length == 6))
					{
						strRcv = null;
						strPEFileline = srFileDL.ReadLine();
						if (strPEFileline != null && strPEFileline.StartsWith("("))
						{
							SendCmd(strPEFileline.Remove(0, strPEFileline.IndexOf(')') + 1).Trim());
						}
						else
						{
							bytepeedit = 1;
							strPEDLmode = "sequenceEd2iim";
							SendCmdwoEOL("\x1b");
						}
					}
					break;

				case "savereset":
					if (strRcv.Contains("Enter Y to proceed, other key to cancel."))
					{
						strRcv = "";
						GetParameter(8, 1);
					}
					else if (strRcv.Contains("Saving Parameters") && strRcv.Contains("OK."))
					{
						strRcv = "";
						infoDialog(resLang.msginfoReset, "", false, false, 0, 100);
						GetParameter(8, 2);
					}
					else if (strRcv.Contains("Resetting system."))
					{
						// As after the save and reset of the System Configuration: wait for the
						// restart, then timer5 looks for the controller at the rates of intBaudArray.
						strRcv = "";
						ScanBaudAfterReset();
					}
					else if (strRcv.Contains("0@1@2@3"))
					{
						blScanBaud = false;
						intBaudCnt = 0;
						strRcv = null;
						timer5.Enabled = false;
						// The saved settings came back with the reset (verbose 0): PE_Open sets echo and verbose.
						if (blPEDLAlmRst && blPEDLDALARM)
						{
							// DALARM 0 is in force now: the transfer asked for goes on.
							blPEDLAlmRst = false;
							PE_Open();
							dlalldata();
						}
						else
						{
							blPEDLAlmRst = false;
							PE_DLfinish();
							PE_Open();
						}
					}
					break;
			}
		}

		/// <summary>
		/// Goes on with the download from strPEFileline: comments are passed over, the sequence
		/// header clears the sequences first, a "Sequence:" line is written with the line editor,
		/// any other line is sent as it is. The end of the file ends the download.
		/// </summary>
		private void PE_DLline()
		{
			while (strPEFileline != null && (strPEFileline.Trim() == "" || strPEFileline[0] == '#') && !strPEFileline.Contains("Sequence Data Start"))
			{
				strPEFileline = srFileDL.ReadLine();
			}
			if (strPEFileline == null)
			{
				PE_DLend();
			}
			else if (strPEFileline.Contains("Sequence Data Start"))
			{
				// The numbers of the file must be free, as for the download of the sequences alone.
				infoDialog(resLang.msginfoPEClearSeq, resLang.msginfoblueClearingSeq2, false, false, 0, 100);
				strPEFileline = srFileDL.ReadLine();
				blPEcrlf = false;
				strPEDLmode = "sequence";
				SendCmd("clearseq");
			}
			else if (strPEFileline.StartsWith("Sequence:"))
			{
				blPEcrlf = false;
				SeqEd2iimNext();
			}
			else
			{
				frmIF.intoIFB(resLang.msginfoSCDLparameter);
				blPEcrlf = true;
				strPEDLmode = "syspara";
				SendCmd(strPEFileline);
			}
		}

		/// <summary>
		/// The file is sent: locked sequences are locked again, then the parameters are saved and
		/// the controller reset (all data, or after DALARM 0 through dalarm01).
		/// </summary>
		private void PE_DLend()
		{
			srFileDL.Close();
			foreach (int intNo in lstPEDLLock)
			{
				SendCmd("lock " + intNo.ToString());
			}
			lstPEDLLock.Clear();
			if (blPEDLDALARM)
			{
				Dalarm1();
			}
			else if (blPEDLRst)
			{
				infoDialog(resLang.msginfoSaveEEPROM, "", false, false, 0, 100);
				strPEDLmode = "savereset";
				blPEcrlf = false;
				int bps = safeSerialPort1.BaudRate;
				intBaudArray = new int[] { bps, bps };
				GetParameter(8, 0);
			}
			else
			{
				PE_DLfinish();
			}
		}

		private void PE_DLfinish()
		{
			blSCread = false;
			blRcvMBD = false;
			blCMNAlmChkNo = false;
			frmIF.closeInfo();
			modeout();
		}

		/// <summary>"Editor => controller": the alarm check, then number and name, overwrite and the line editor.</summary>
		private void btnPEDLSeqEd2iim_Click(object sender, EventArgs e)
		{
			if (PEchkEdEmpty())
			{
				PEalmchk(1);
			}
		}

		private void btnPEDLall_Click(object sender, EventArgs e)
		{
			PEalmchk(0);
		}

		private void btnPEDLseq_Click(object sender, EventArgs e)
		{
			PEalmchk(2);
		}

		/// <summary>
		/// Each transfer to the controller begins with the alarm query; the "almchk" reply goes on
		/// with the transfer that bytePEDLSel names (0 all data, 1 the editor, 2 the sequences).
		/// </summary>
		private void PEalmchk(byte byteSel)
		{
			bytePEDLSel = byteSel;
			blPEcrlf = true;
			strPEmode = "almchk";
			SendCmd("alarm");
		}

		/// <summary>
		/// Writes the editor as sequence 99 and offers to run it. "dir 99" tells whether an old 99
		/// must be deleted first.
		/// </summary>
		private void btnPERunSeqEd_Click(object sender, EventArgs e)
		{
			if (PEchkEdEmpty() && renum())
			{
				PEdis();
				strPEseqno = "99";
				strPEseqname = "Scratch";
				bytePEpattern = 3;
				lstPESeqNo.Clear();
				lstPESeqName.Clear();
				lstPESeqLock.Clear();
				blPEcrlf = true;
				strPEmode = "ed2iim99Chk";
				SendCmd("dir 99");
			}
		}

		/// <summary>
		/// Shows the sequence directory and fills it; its buttons wait for the end of the dir
		/// reply, or for timer7.
		/// </summary>
		private void btnPESeqdir_Click(object sender, EventArgs e)
		{
			blbinirq = false;
			frmPESD.tbllopnlPESD.Enabled = false;
			infoDialog(btnPESeqdir.Text, "", false, false, 0, 100);
			intPESDcnt = 0;
			timer7.Enabled = true;
			dirsearch();
			frmPESD.Show();
			frmPESD.BringToFront();
		}

		private void btnPEUPall_Click(object sender, EventArgs e)
		{
			lstPEDirNo.Clear();
			lstPEDirName.Clear();
			lstPEDirLock.Clear();
			// The header that dlalldata checks: model, firmware and program version.
			strPEsavetext = "# " + strCMNtype + " EEprom Data\r\n# Firmware Version:" + strfirmver + "\r\n# IMC for CM/SCX Version:" + strsoftver + "\r\n";
			pecnt = 0;
			PEdis();
			strPEmode = "upload";
			strPEUPmode = "syspara";
			blPEcrlf = true;
			infoDialog(resLang.msginfoPEUPAll, resLang.msginfoblueSyspara, false, true, 0, strArySCSys.Length);
			GetParameter(1, 0);
		}

		private void btnPEUPseq_Click(object sender, EventArgs e)
		{
			lstPEDirNo.Clear();
			lstPEDirName.Clear();
			lstPEDirLock.Clear();
			strPEsavetext = "# ---- Sequence Data Start ----\r\n";
			PEdis();
			strPEmode = "upload";
			strPEUPmode = "dir";
			blPEcrlf = true;
			infoDialog(resLang.msginfoPEUPSeq, "", false, false, 0, 100);
			SendCmd("dir");
		}

		/// <summary>
		/// Watchdog of the directory: while entries still come in it waits on, otherwise the
		/// window is given back and the dir mode left.
		/// </summary>
		private void timer7_Tick(object sender, EventArgs e)
		{
			if (strPEmode == "sdDir" && frmPESD.lstPESDSeqNo.Count > intPESDcnt)
			{
				intPESDcnt = frmPESD.lstPESDSeqNo.Count;
				return;
			}
			timer7.Enabled = false;
			frmPESD.tbllopnlPESD.Enabled = true;
			frmIF.closeInfo();
			modeout();
		}

		/// <summary>
		/// Sequence strNo of the directory into the editor (blLdSv true) or into a file: "list n"
		/// in the sdList mode of PE_RcvWOCRLF.
		/// </summary>
		public void sdList(string strNo, string strName, bool blLdSv)
		{
			if (blLdSv)
			{
				seqnamein(strNo, strName);
			}
			blPEsdLdSv = blLdSv;
			strPEseq = "";
			blPEcrlf = false;
			strPEmode = "sdList";
			SendCmd("list " + strNo);
		}

		private bool PEchkEdEmpty()
		{
			if (txtPESeqEditor.Text.Trim() == "")
			{
				blRcvMBD = true;
				MessageBox.Show(resLang.msgPESeqEdEmpty, "Info.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				blRcvMBD = false;
				return false;
			}
			return true;
		}
	}
}
