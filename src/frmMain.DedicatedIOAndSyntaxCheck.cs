/*
 * Handles the I/O assignment combo boxes of a settings screen and checks the syntax of a program
 * typed into txtPESeqEditor. Each box handler turns a selection into a text command of the form
 * "NAME value", sends it with SendCmd and mostly mirrors it with changeParameter; value 0 clears
 * an assignment and the one-based box number sets it. Several handlers read intSCCMBpre as the
 * box's previous selection, so it must be current when they run. SNchk runs the checker: it loads
 * keyword tables, walks the editor lines twice through shared fields (current line, next token,
 * end-of-line flag, line counter), records problems through SNErrorAdd, empties the tables and
 * calls SNchkError.
 */
#region
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
#endregion

namespace SOLVOTEC
{
	/// <summary>
	/// Summary description for frmMain.
	/// </summary>
	public partial class frmMain : Form
	{
		#region SCX

		/// <summary>
		/// Index intBoxNo + 1 is used because entry 0 of the command tables is not a box. For
		/// example, box 0 uses entry 1. Choosing the last item clears the signal with value 0 and
		/// disables the box. The "INITDIO" and "y" entries are queued once, followed by
		/// every name in strAry whose htSCdata value is "0".
		/// </summary>
		private void cmbSCDIOChange(object sender, int intBoxNo, ComboBox[] cmbAry, string[] strAryIN, string[,] strAryOUT, string[] strAry)
		{
			// intCnt is the index of the last item, the one that clears the assignment; the same
			// convention holds in the handlers below.
			int intCnt = cmbAry[intBoxNo].Items.Count - 1;
			if (cmbAry[intBoxNo].SelectedIndex == intCnt)
			{
				// A null input table means an output box, whose command table is two-dimensional;
				// column 0 of the box's row is used.
				if (strAryIN != null)
					SendCmd(strAryIN[intBoxNo + 1] + " 0");
				else
					SendCmd(strAryOUT[intBoxNo + 1, 0] + " 0");

				cmbAry[intBoxNo].Enabled = false;

				// While "INITDIO" is still in lstSCchange, later clears skip this block, so the
				// names from strAry are not queued a second time.
				if (!lstSCchange.Contains("INITDIO"))
				{
					lstSCchange.Add("INITDIO");
					lstSCchange.Add("y");
					foreach (string str in strAry)
						if (htSCdata[str].ToString() == "0")
							lstSCchange.Add(str + " 0");
				}
			}
		}

		/// <summary>
		/// Only the box number reaches the controller here; which item was chosen does not change
		/// the command, only whether it is the last one. Example: box 2 with a non-last item sends
		/// strArySCDINCmd[3] + " 3".
		/// </summary>
		private void cmbSCDICM2Change(int intBoxNo)
		{
			int intBox = intBoxNo + 1;
			int intCnt = cmbSCDIN[intBoxNo].Items.Count - 1;
			// Reselecting the last item when the previous selection was already last sends
			// nothing, so no repeated clear.
			if (cmbSCDIN[intBoxNo].SelectedIndex == intCnt && intSCCMBpre != intCnt)
			{
				SendCmd(strArySCDINCmd[intBox] + " 0");
				changeParameter(strArySCDINCmd[intBox], "0");
			}
			else if (cmbSCDIN[intBoxNo].SelectedIndex != intCnt)
			{
				SendCmd(strArySCDINCmd[intBox] + " " + intBox);
				changeParameter(strArySCDINCmd[intBox], intBox.ToString());
			}
		}

		/// <summary>
		/// The selected index picks the column of strArySCDOUTCmd, so each output box has one
		/// command per item.
		/// </summary>
		private void cmbSCDOCM2Change(int intBoxNo)
		{
			int intBox = intBoxNo + 1;
			int intCnt = cmbSCDOUT[intBoxNo].Items.Count - 1;
			if (cmbSCDOUT[intBoxNo].SelectedIndex == intCnt && intSCCMBpre != intCnt)
			{
				// Clearing uses the column of the previous selection, the command that was
				// assigned before, because the current index is the clear item.
				SendCmd(strArySCDOUTCmd[intBox, intSCCMBpre] + " 0");
				changeParameter(strArySCDOUTCmd[intBox, intSCCMBpre], "0");
			}
			else if (cmbSCDOUT[intBoxNo].SelectedIndex != intCnt)
			{
				SendCmd(strArySCDOUTCmd[intBox, cmbSCDOUT[intBoxNo].SelectedIndex] + " " + intBox);
				changeParameter(strArySCDOUTCmd[intBox, cmbSCDOUT[intBoxNo].SelectedIndex], intBox.ToString());
			}
		}

		/// <summary>
		/// Unlike the DIN command table, strArySCDINMdl is indexed by the selection, so the chosen
		/// item names the command and the box number is its value.
		/// </summary>
		private void cmbSCDISCX2Change(int intBoxNo)
		{
			// Box index 6 is handled apart from the table; its fixed value 7 equals intBox for
			// that box (6 + 1).
			const int RSPOS = 6;
			int intBox = intBoxNo + 1;
			int intCnt = cmbSCDIN[intBoxNo].Items.Count - 1;
			if (cmbSCDIN[intBoxNo].SelectedIndex == intCnt && intSCCMBpre != intCnt)
			{
				if (intBoxNo != RSPOS)
				{
					// The previously selected item's command is cleared, since the current item is
					// the clear entry.
					SendCmd(strArySCDINMdl[intSCCMBpre] + " 0");
					changeParameter(strArySCDINMdl[intSCCMBpre], "0");
				}
				else
				{
					SendCmd("DINTIMDEXTZ 0");
					changeParameter("DINTIMDEXTZ", "0");
				}
			}
			else if (cmbSCDIN[intBoxNo].SelectedIndex != intCnt)
			{
				if (intBoxNo != RSPOS)
				{
					SendCmd(strArySCDINMdl[cmbSCDIN[intBoxNo].SelectedIndex] + " " + intBox);
					changeParameter(strArySCDINMdl[cmbSCDIN[intBoxNo].SelectedIndex], intBox.ToString());
				}
				else
				{
					SendCmd("DINTIMDEXTZ 7");
					changeParameter("DINTIMDEXTZ", "7");
				}
			}
		}

		/// <summary>
		/// intCnt here is the item count, not the last index, hence the "- 1" in the comparison.
		/// This handler only sends the command; changeParameter is not called.
		/// </summary>
		private void cmbSCDOSCX2Change(int intBoxNo)
		{
			int intBox = intBoxNo + 1;
			int intCnt = cmbSCDOUT[intBoxNo].Items.Count;
			if (cmbSCDOUT[intBoxNo].SelectedIndex == intCnt - 1 && intSCCMBpre != intCnt - 1)
				SendCmd(strArySCDOUT[intSCCMBpre] + " 0");
			else
				SendCmd(strArySCDOUT[cmbSCDOUT[intBoxNo].SelectedIndex] + " " + intBox);
		}

		#endregion


		#region ComboBoxEvent

		private void SCABSComboBoxSelectedIndexChanged(object sender, EventArgs e)
		{
			// The clash check only runs when fltfirmver is above 2 and intCMNCMNo is 0; otherwise
			// any selection is accepted.
			if (fltfirmver > 2 && intCMNCMNo == 0)
			{


				int intCnt = 0;
				// Skipped while blSCread is set.
				if (!blSCread)
					foreach (ComboBox cmbBoxA in cmbSCDABS)
					{
						// A clash means another box, other than cmbSCDOUTCK, has the same index
						// selected. Choosing "unassigned" never clashes. OK unassigns the other
						// box, on the controller too. Cancel restores intSCCMBpre, the previous
						// selection.
						if (((ComboBox)sender).SelectedItem.ToString() != resLang.strSCUnassigned && cmbSCDABS[intCnt] != (ComboBox)sender && cmbSCDABS[intCnt] != cmbSCDOUTCK && cmbSCDABS[intCnt].SelectedIndex == ((ComboBox)sender).SelectedIndex)
						{
							// intCnt tracks the foreach position, so cmbBoxA and cmbSCDABS[intCnt]
							// are the same box.
							if (MessageBox.Show(resLang.msgSCAssignmentIO, "info.", MessageBoxButtons.OKCancel,
								MessageBoxIcon.Information) == DialogResult.OK)
							{
								cmbBoxA.SelectedItem = resLang.strSCUnassigned;
								// Calling the leave handler directly sends the "0" assignment for
								// the box just set to unassigned.
								cmbSCABSLeave(cmbBoxA, e);
							}
							else
							{
								((ComboBox)sender).SelectedIndex = intSCCMBpre;
							}
							// Only the first clash found is handled per change.
							break;
						}
						intCnt++;
					}
			}
		}

		/// <summary>
		/// Sends the box's assignment as a command whose name is the control name without "cmbSC".
		/// Example: a box named cmbSCFOOIN showing "IN3" sends "FOOIN 3"; showing the unassigned
		/// text it sends "FOOIN 0".
		/// </summary>
		private void cmbSCABSLeave(object sender, EventArgs e)
		{

			string strPrefix;
			string strDatA = "0";
			string strCmd = ((ComboBox)sender).Name.Replace("cmbSC", "");
			// Any name containing "IN" takes the IN prefix; all others are treated as outputs.
			if (((ComboBox)sender).Name.Contains("IN"))
				strPrefix = "IN";
			else strPrefix = "OUT";
			if (!((ComboBox)sender).Text.Equals(resLang.strSCUnassigned))
				strDatA = ((ComboBox)sender).Text.Replace(strPrefix, "");

			SendCmd(strCmd + " " + strDatA);
			changeParameter(strCmd, strDatA);
		}


		#endregion


		#region Program Editor(SCENARIO)



		#region Syntax Checker

		/// <summary>
		/// Order matters: the tables must be loaded before both passes, and SNchkUndef clears them
		/// before SNchkError runs.
		/// </summary>
		private void SNchk()
		{
			intPESCSNErrCnt = 0;
			SNchkDef();
			SNchk1();
			SNchk2();
			SNchkUndef();
			SNchkError();
		}

		private void SNchkDef()
		{
			// The tables are rebuilt on every check.
			strAryPESCcmd = new string[] {
				"MI","MA","MCP","MCN","MGHP","MGHN",
				"EHOME","MSTOP","PSTOP","HSTOP","SSTOP","PAUSE","PAUSECLR","CONT","CV","ABORT",
				"MI0","MI1","MI2","MI3",
				"LOOP","ENDL","IF","ELSE","ENDIF","WHILE","WEND",
				"BREAKL","BREAKW",
				"CALL","RET",
				"MEND","WAIT",
				"ALMSET","VIEW",
				"SAS","SACS",
				"END",
				"EV1","EV2",
				"PECLR","PRESET",
				"ABSPLSEN","ABSREQ", "ABSREQPC"};

			// "POS[" is listed beside POS[1] to POS[100].
			strAryPESCvar = new string[] {
				//1 Motor Parameters
				"DIS","VS","VR","TA","TD","SCHGPOS","SCHGVR","OFFSET","DIS0","DIS1","DIS2","DIS3","VR0","VR1","VR2","VR3","LINK0","LINK1","LINK2",
				"INCABS0","INCABS1","INCABS2",
				//2 General Use Variables
				"KB","KBQ",
				"A","B","C","D","E","F","G","H","I","J","K","L","M","N","O","P","Q","R","S","T","U","V","W","X","Y","Z","POS[","N_","S_",
				//3 System Parameters
				"DPR","GA","GB","BAUD","USBBAUD","LIMN","LIMP","SLACT","DIRINV","CURRENT","HOMETYP","TIM","TIMER","TL","STRDCS","MR","ER","ENC","DEND",
				"ENDACT","DREADY","DALARM","FREE","HOMEDCL","DD",
				//4 Status Variables
				"PC","PCI","PF","PFI","PE","VC","EC",
				"PABS","ABSSTS",
				//5 I/O Variables
				"IN","IN1","IN2","IN3","IN4","IN5","IN6","IN7","IN8","IN9","OUT","OUT1","OUT2","OUT3","OUT4",
				"RIN","RIN1","RIN2","RIN3","RIN4","RIN5","RIN6","RIN7","RIN8","ROUT","ROUT1","ROUT2","ROUT3","ROUT4","ROUT5","ROUT6",
				"DIN","DIN1","DIN2","DIN3","DIN4","DIN5","DIN6","DIN7","DOUT","DOUT1","DOUT2","DOUT3","DOUT4","DOUT5","DOUT6","DOUT7","DOUT8",
				"INSG","OUTSG","DINSG","DOUTSG",
				"SIGTL","SIGLC","SIGPSTOP","SIGMSTOP","SIGMCN","SIGMCP","SIGMGHN","SIGMGHP","SIGPAUSE","SIGPAUSECL","SIGSENSOR",
				"SIGHOME","SIGLSN","SIGLSP","SIGCON","SIGFREE","SIGCONT","SIGPECLR","SIGALMCLR","SIGREADY","SIGMOVE","SIGRUN",
				"SIGEND","SIGHOMEP","SIGMBFREE","SIGALARM","SIGPSTS",
				"DSIGALARM","DSIGEND","DSIGTIM1","DSIGTIM2","DSIGTIMDEXTZ","DSIGTIMS","DSIGMOVE","DSIGLC","DSIGREADY","DSIGCON","DSIGCOFF",
				"DSIGCS","DSIGFREE","DSIGMBFREE","DSIGTL","DSIGM0","DSIGM1","DSIGM2",
				//Position Data Table
				"POS[1]","POS[2]","POS[3]","POS[4]","POS[5]","POS[6]","POS[7]","POS[8]","POS[9]","POS[10]",
				"POS[11]","POS[12]","POS[13]","POS[14]","POS[15]","POS[16]","POS[17]","POS[18]","POS[19]","POS[20]",
				"POS[21]","POS[22]","POS[23]","POS[24]","POS[25]","POS[26]","POS[27]","POS[28]","POS[29]","POS[30]",
				"POS[31]","POS[32]","POS[33]","POS[34]","POS[35]","POS[36]","POS[37]","POS[38]","POS[39]","POS[40]",
				"POS[41]","POS[42]","POS[43]","POS[44]","POS[45]","POS[46]","POS[47]","POS[48]","POS[49]","POS[50]",
				"POS[51]","POS[52]","POS[53]","POS[54]","POS[55]","POS[56]","POS[57]","POS[58]","POS[59]","POS[60]",
				"POS[61]","POS[62]","POS[63]","POS[64]","POS[65]","POS[66]","POS[67]","POS[68]","POS[69]","POS[70]",
				"POS[71]","POS[72]","POS[73]","POS[74]","POS[75]","POS[76]","POS[77]","POS[78]","POS[79]","POS[80]",
				"POS[81]","POS[82]","POS[83]","POS[84]","POS[85]","POS[86]","POS[87]","POS[88]","POS[89]","POS[90]",
				"POS[91]","POS[92]","POS[93]","POS[94]","POS[95]","POS[96]","POS[97]","POS[98]","POS[99]","POS[100]"};

			strAryPESCblk = new string[] { "IF", "ELSE", "ENDIF", "LOOP", "BREAKL", "ENDL", "WHILE", "BREAKW", "ENDW" };
		}

		/// <summary>
		/// Each table is left holding one empty string, so a lookup after the check matches only an
		/// empty token.
		/// </summary>
		private void SNchkUndef()
		{
			strAryPESCcmd = new string[1];
			strAryPESCcmd[0] = "";
			strAryPESCvar = new string[1];
			strAryPESCvar[0] = "";
			strAryPESCblk = new string[1];
			strAryPESCblk[0] = "";
		}

		/// <summary>
		/// First pass: classifies each token of each line and reports unknown words, over-long
		/// lines and statements with no terminator.
		/// </summary>
		private void SNchk1()
		{
			strPESCerr = "";
			intPESCSNLineCnt = 0;
			while (intPESCSNLineCnt <= txtPESeqEditor.Lines.Length - 1)
			{
				strPESCEdLine = txtPESeqEditor.Lines[intPESCSNLineCnt].Trim();
				// Skips blank lines; at the end of the text the counter passes the last line and
				// strPESCEdLine stays empty.
				while (strPESCEdLine == "")
				{
					intPESCSNLineCnt = intPESCSNLineCnt + 1;
					if (intPESCSNLineCnt > txtPESeqEditor.Lines.Length - 1)
						break;
					strPESCEdLine = txtPESeqEditor.Lines[intPESCSNLineCnt].Trim();
				}
				// Strips a leading parenthesised part up to the first ")". With no ")", IndexOf
				// gives -1, so Remove(0, 0) leaves the line as it is.
				if (strPESCEdLine != "" && strPESCEdLine[0] == '(')
					strPESCEdLine = strPESCEdLine.Remove(0, strPESCEdLine.IndexOf(')') + 1).Trim();
				// The length limit is checked on the line after that prefix is removed.
				if (strPESCEdLine.Length > intPESCMaxLineLength)
					SNErrorAdd(resLang.SNerr01, null, txtPESeqEditor.Lines[intPESCSNLineCnt]);

				blPESCEOL = false;
				// This method only clears blPESCEOL; the loop ends when one of the helpers it
				// calls sets it.
				while (!blPESCEOL)
				{
					SNParseEdLine();
					if (strPESCParseEdLine != "")
					{
						if (SNblSeqCmd(strPESCParseEdLine)) // Sequence Command
						{
							if (SNblCmdDecode())
								if (!SNblTerminater())
									SNErrorAdd(resLang.SNerr07, strPESCParseEdLine, txtPESeqEditor.Lines[intPESCSNLineCnt]);
						}
						else if (SNblSeqVar(strPESCParseEdLine)) // Variable
						{
							// An assignment is only checked when the variable decodes with result
							// 0 and text remains after it.
							if (SNintVarDecode() == 0 && strPESCEdLine != "")
								if (SNblAssignment())
									if (!SNblTerminater())
										SNErrorAdd(resLang.SNerr07, strPESCParseEdLine, txtPESeqEditor.Lines[intPESCSNLineCnt]);
						}
						else
						{
							// Names not in the tables are tried as position data, then numeric and
							// string user variables; if none matches, the token is reported, with
							// SNerr43 instead of SNerr02 when it holds a tab.
							if (SNintPosDat(strPESCParseEdLine) != -1) // Position Data
								SNblAssignment();
							else if (SNintUsrVarNum(strPESCParseEdLine) != -1) // User variable
								SNblAssignment();
							else if (SNintUsrVarStr(strPESCParseEdLine) == -1) // User variable
							{
								if (strPESCParseEdLine.Contains("\t"))
									SNErrorAdd(resLang.SNerr43, null, txtPESeqEditor.Lines[intPESCSNLineCnt]);
								else
									SNErrorAdd(resLang.SNerr02, strPESCParseEdLine, txtPESeqEditor.Lines[intPESCSNLineCnt]);
							}
							if (!blPESCEOL && !SNblTerminater())
								SNErrorAdd(resLang.SNerr07, strPESCParseEdLine, txtPESeqEditor.Lines[intPESCSNLineCnt]);
						}
						strPESCEdLine = strPESCEdLine.TrimStart();
					}
					else
					{
						// An empty token that is not a comment: a stray "=" is consumed and
						// reported so parsing moves on, any other non-empty rest must be a
						// terminator.
						if (!SNblComment())
						{
							if (strPESCEdLine != "" && strPESCEdLine[0] == '=')
							{
								strPESCEdLine = strPESCEdLine.Substring(1);
								SNErrorAdd(resLang.SNerr02, "=", txtPESeqEditor.Lines[intPESCSNLineCnt]);
							}
							else
								if (strPESCEdLine != "" && !SNblTerminater())
									SNErrorAdd(resLang.SNerr07, strPESCParseEdLine, txtPESeqEditor.Lines[intPESCSNLineCnt]);
						}
					}
				}
				intPESCSNLineCnt = intPESCSNLineCnt + 1;
			}
		}

		/// <summary>
		/// Second pass: checks IF/ELSE/ENDIF, LOOP/ENDL and WHILE/WEND nesting with a stack.
		/// </summary>
		private void SNchk2()
		{
			blPESCEOL = false;
			// intCntIF is the stack depth across all three kinds; intCntIFX, intCntLOOP and
			// intCntWHILE count openers minus closers of one kind each.
			int intCntIF = 0, intCntELSE = 0, intCntIFX = 0, intCntLOOP = 0, intCntWHILE = 0, intCntLOOPWHILE = 0;
			int intF1 = 0;
			int intCntErr = 0;
			// strSNErrCmdAry holds the open keywords and strSNErr2 each opener's source line; both
			// start with a "0" entry so index intCntIF is the top of the stack.
			ArrayList strSNErrCmdAry = new ArrayList();
			strSNErrCmdAry.Add("0");
			ArrayList strSNErrLineAry = new ArrayList();
			strSNErrLineAry.Add("0");
			// strSNErr and strSNErrLineAry are also seeded at index 0, so entry i belongs to
			// mismatch number i.
			ArrayList strSNErr = new ArrayList();
			strSNErr.Add("0");
			ArrayList strSNErr2 = new ArrayList();
			strSNErr2.Add("0");
			intPESCSNLineCnt = 0;
			while (intPESCSNLineCnt <= txtPESeqEditor.Lines.Length - 1)
			{
				strPESCEdLine = txtPESeqEditor.Lines[intPESCSNLineCnt].Trim();
				while (strPESCEdLine == "")
				{
					intPESCSNLineCnt = intPESCSNLineCnt + 1;
					if (intPESCSNLineCnt > txtPESeqEditor.Lines.Length - 1)
						break;
					strPESCEdLine = txtPESeqEditor.Lines[intPESCSNLineCnt].Trim();
				}
				if (strPESCEdLine != "" && strPESCEdLine[0] == '(')
					strPESCEdLine = strPESCEdLine.Remove(0, strPESCEdLine.IndexOf(')') + 1).Trim();
				// Cuts the line at the first "#", "SAS" or "SACS", matched without case. Example:
				// "IF A=1 # note" becomes "IF A=1 ".
				foreach (string str in new string[] { "#", "SAS", "SACS" })
					if (strPESCEdLine.ToUpper().Contains(str))
						strPESCEdLine = strPESCEdLine.Substring(0, strPESCEdLine.ToUpper().IndexOf(str));

				blPESCEOL = false;
				while (!blPESCEOL)
				{
					SNParseEdLine();
					if (strPESCParseEdLine == "" && strPESCEdLine != "")
					{
						// Consumes a leading ";" or "=" so the next token can be read; "#" ends
						// the line.
						if (strPESCEdLine[0] == ';' || strPESCEdLine[0] == '=')
							strPESCEdLine = strPESCEdLine.Substring(1);
						else if (strPESCEdLine[0] == '#')
							blPESCEOL = true;
					}
					else
					{
						switch (strPESCParseEdLine.ToUpper())
						{
							case "IF":
								intCntIF++;
								intCntIFX++;
								strSNErrCmdAry.Add("IF");
								strSNErr2.Add(txtPESeqEditor.Lines[intPESCSNLineCnt]);
								break;
							case "ELSE":
								if (strSNErrCmdAry[intCntIF].ToString() != "IF")
								{
									intCntErr++;
									strSNErr.Add(resLang.SNerr23);
									// Lines are stored only for the first nine mismatches, though
									// every message is added.
									if (intCntErr < 10)
										strSNErrLineAry.Add(txtPESeqEditor.Lines[intPESCSNLineCnt]);
								}
								break;
							case "ENDIF":
								if (strSNErrCmdAry[intCntIF].ToString() == "IF")
								{
									strSNErrCmdAry.RemoveAt(intCntIF);
									strSNErr2.RemoveAt(intCntIF);
									intCntIF--;
								}
								else
								{
									intCntErr++;
									strSNErr.Add(resLang.SNerr24);
									if (intCntErr < 10)
										strSNErrLineAry.Add(txtPESeqEditor.Lines[intPESCSNLineCnt]);
								}
								// intCntIFX drops on every ENDIF, matched or not.
								intCntIFX--;
								break;
							case "LOOP":
								intCntIF++;
								intCntLOOP++;
								strSNErrCmdAry.Add("LOOP");
								strSNErr2.Add(txtPESeqEditor.Lines[intPESCSNLineCnt]);
								break;
							case "BREAKL":
								intF1 = 0;
								// BREAKL is accepted if any open block on the stack is a LOOP, not
								// only the innermost, so it may sit inside an IF within a LOOP.
								for (int i = 0; i <= intCntIF; i++)
									if (strSNErrCmdAry[i].ToString() == "LOOP")
									{
										intF1 = 1;
										break;
									}
								if (intF1 == 0)
								{
									intCntErr++;
									strSNErr.Add(resLang.SNerr26);
									if (intCntErr < 10)
										strSNErrLineAry.Add(txtPESeqEditor.Lines[intPESCSNLineCnt]);
								}
								break;
							case "ENDL":
								if (strSNErrCmdAry[intCntIF].ToString() == "LOOP")
								{
									strSNErrCmdAry.RemoveAt(intCntIF);
									strSNErr2.RemoveAt(intCntIF);
									intCntIF--;
								}
								else
								{
									intCntErr++;
									strSNErr.Add(resLang.SNerr27);
									if (intCntErr < 10)
										strSNErrLineAry.Add(txtPESeqEditor.Lines[intPESCSNLineCnt]);
								}
								intCntLOOP--;
								break;
							case "WHILE":
								intCntIF++;
								intCntWHILE++;
								strSNErrCmdAry.Add("WHILE");
								strSNErr2.Add(txtPESeqEditor.Lines[intPESCSNLineCnt]);
								break;
							case "BREAKW":
								intF1 = 0;
								for (int i = 0; i <= intCntIF; i++)
									if (strSNErrCmdAry[i].ToString() == "WHILE")
									{
										intF1 = 1;
										break;
									}
								if (intF1 == 0)
								{
									intCntErr++;
									strSNErr.Add(resLang.SNerr29);
									if (intCntErr < 10)
										strSNErrLineAry.Add(txtPESeqEditor.Lines[intPESCSNLineCnt]);
								}
								break;
							case "WEND":
								if (strSNErrCmdAry[intCntIF].ToString() == "WHILE")
								{
									strSNErrCmdAry.RemoveAt(intCntIF);
									strSNErr2.RemoveAt(intCntIF);
									intCntIF--;
								}
								else
								{
									intCntErr++;
									strSNErr.Add(resLang.SNerr30);
									if (intCntErr < 10)
										strSNErrLineAry.Add(txtPESeqEditor.Lines[intPESCSNLineCnt]);
								}
								intCntWHILE--;
								break;
						}
						// More than eight open blocks with no mismatch so far stops the check: the
						// counter is pushed past the last line and the depth reset to 0, so no
						// unclosed-block report follows. Example: the ninth nested opener triggers
						// it.
						if (intCntErr == 0 && intCntIF > 8)
						{
							SNErrorAdd(resLang.SNerr32, null, txtPESeqEditor.Lines[intPESCSNLineCnt]);
							intPESCSNLineCnt = txtPESeqEditor.Lines.Length;
							intCntIF = 0;
							break;
						}
					}
				}
				intPESCSNLineCnt = intPESCSNLineCnt + 1;
			}

			// With blocks still open, only the innermost is reported with its opening line;
			// mismatch messages gathered above are discarded and not shown.
			if (intCntIF > 0)
			{
				if (strSNErrCmdAry[intCntIF].ToString() == "IF")
					SNErrorAdd(resLang.SNerr25, null, strSNErr2[intCntIF].ToString());
				else if (strSNErrCmdAry[intCntIF].ToString() == "LOOP")
					SNErrorAdd(resLang.SNerr28, null, strSNErr2[intCntIF].ToString());
				else if (strSNErrCmdAry[intCntIF].ToString() == "WHILE")
					SNErrorAdd(resLang.SNerr31, null, strSNErr2[intCntIF].ToString());
				// strSNErr is reused as three slots: the innermost kind, then the other kinds
				// still open, with "0" where none is.
				strSNErr.Clear();
				switch (strSNErrCmdAry[intCntIF].ToString())
				{
					case "IF":
						strSNErr.Add("IF");
						if (intCntLOOP != 0)
							strSNErr.Add("LOOP");
						else
							strSNErr.Add("0");
						if (intCntWHILE != 0)
							strSNErr.Add("WHILE");
						else
							strSNErr.Add("0");
						break;
					case "LOOP":
						strSNErr.Add("LOOP");
						if (intCntIFX == 0)
							strSNErr.Add("0");
						else
							strSNErr.Add("IF");
						if (intCntWHILE != 0)
							strSNErr.Add("WHILE");
						else
							strSNErr.Add("0");
						break;
					case "WHILE":
						strSNErr.Add("WHILE");
						if (intCntIFX == 0)
							strSNErr.Add("0");
						else
							strSNErr.Add("IF");
						if (intCntLOOP != 0)
							strSNErr.Add("LOOP");
						else
							strSNErr.Add("0");
						break;
				}

				string strWarm = "";
				// Printing stops at the first "0". Example: innermost LOOP with one IF open and no
				// WHILE gives LOOP, IF, "0": "LOOP/ENDL loop is incomplete." then "IF/ENDIF loop
				// is also incomplete."
				for (int i = 0; i <= 2; i++)
				{
					if (strSNErr[i].ToString() == "IF")
						SNErrorAdd(null, "* --> IF/ENDIF loop is " + strWarm + "incomplete.\n", null);
					else if (strSNErr[i].ToString() == "LOOP")
						SNErrorAdd(null, "* --> LOOP/ENDL loop is " + strWarm + "incomplete.\n", null);
					else if (strSNErr[i].ToString() == "WHILE")
						SNErrorAdd(null, "* --> WHILE/WEND loop is " + strWarm + "incomplete.\n", null);
					else
						break;
					strWarm = "also ";
				}
			}
			else
			{
				// At most nine mismatches are reported, since only nine lines are stored. Example:
				// 12 mismatches leave strSNErrLineAry with 10 entries, so i runs 1 to 9.
				if (intCntErr > 0)
					for (int i = 1; i <= intCntErr; i++)
						if (i <= 10 && i < strSNErrLineAry.Count)
							SNErrorAdd(strSNErr[i].ToString(), null, strSNErrLineAry[i].ToString());
			}
		}

		/// <summary>
		/// True when the current token exactly equals, with case, any block keyword in
		/// strAryPESCblk; every entry is compared.
		/// </summary>
		private bool SNblGetSeqFlow()
		{
			bool blSNblGetSeqFlow = false;
			foreach (string str in strAryPESCblk)
				if (strPESCParseEdLine == str)
					blSNblGetSeqFlow = true;
			return blSNblGetSeqFlow;
		}

		#endregion

		#endregion
	}
}
