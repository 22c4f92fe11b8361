/*
 * Runs the host side of a serial dialogue with the controller as a state machine: each call looks
 * at the text received so far (strRcv) and the last received value (intRcv), and the current mode
 * string decides what to answer and which mode comes next. PE_RcvWOCRLF handles deleting and
 * rewriting an edited sequence line by line, translation errors, running a sequence, clearing
 * sequences and listing a sequence to the editor or a file. It hands the "download" and "upload"
 * modes to their own handlers. PE_RcvUPLOAD reads parameters, variables, positions and every
 * sequence in a fixed order, adding each answer to strPEsavetext until savePEUPALL. All state
 * lives in shared form fields, so each step only works if the step before sent the matching
 * command.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SOLVOTEC
{
	/// <summary>
	/// frmMain 受信
	/// </summary>
	public partial class frmMain : Form
	{
		#region PE_RcvWOCRLF
		/// <summary>
		/// Called for each received value. The first switch picks what to do from strPEmode. The
		/// check at the end then clears strRcv on a line feed.
		/// </summary>
		void PE_RcvWOCRLF()
		{
			switch(strPEmode){
				case "ed2iimchklist":
					// Characters pile up in strPEpreSeq until the bare prompt strid + ">" arrives.
					// An empty buffer at that point is ignored.
					if (strRcv == strid + ">" && strPEpreSeq != "") {
						if (strPEpreSeq.Contains ("(  1)")) {
							// Cuts away everything before the first "(  1)", so echoed command
							// text and headers are dropped.
							strPEpreSeq = strPEpreSeq.Substring (strPEpreSeq.IndexOf ("(  1)"), strPEpreSeq.Length - strPEpreSeq.IndexOf ("(  1)"));
							StringReader srpreseq = new StringReader (strPEpreSeq);
							strPEpreSeq = "";
							string line = srpreseq.ReadLine ();
							while (line != null) {
								if (line.Length > 5) {
									// Keeps only numbered lines whose ')' is at index 4 or 5, for
									// example "(  1) ..." or "(1000) ...". The Length > 5 test
									// makes sure index 5 exists.
									if ((line [0] == '(' && line [4] == ')') || (line [0] == '(' && line [5] == ')')) {
										strPEpreSeq += line + "\r\n";
									}
								}
								line = srpreseq.ReadLine ();
							}
							// Deletes the sequence being edited. After a translation error it
							// deletes strPEpreNo instead. The filtered listing is kept in
							// strPEpreSeq.
							if (strPEseqno != "") {											//編集時
								SendCmd ("del " + strPEseqno);
							} else {														//translation error時
								SendCmd ("del " + strPEpreNo);
							}
							infoDialog (resLang.msginfoPEDelSeq, "", false, false, 0, 100);
							strPEmode = "ed2iimChk";
						} else {
							// No numbered line was found, so the buffer is emptied and the mode
							// stays the same.
							strPEpreSeq = "";
						}
					} else {
						// Appends from intRcv, while the prompt test above compares strRcv.
						strPEpreSeq += (char)intRcv;
					}
					break;

				case "ed2iimChk":
					// Answers the delete confirmation with y, then waits in edOverwrite for the
					// prompt.
					if (strRcv == " Enter Y to proceed, other key to cancel. ") {			//DogConフリーズ対策
						SendCmd ("y");
						strPEmode = "edOverwrite";
					} else if (blError) {
						blError = false;
						strRcv = "";
						strPEmode = "";
						modeout ();
					}
					break;

				case "edOverwrite":
					if (strRcv == strid + ">") {
						frmIF.closeInfo ();
						// Starts the transfer again with the saved number, name and pattern.
						ed2iim (strPEseqno, strPEseqname, bytePEpattern);
					}
					break;

				case "ed2iim":
					strRcvTemp = "";
					if (strRcv == "Translation Error") {			//捕捉できない場合あり
						frmIF.closeInfo ();
						strRcv = "";
						strPEmode = "translationerror";
					} else if (strRcv.Contains (">>Command: ")) {			//Dialog、今後のBasExtと分かりにくくなったので、上と入れ替え
						if (!blPETerror) {
							infoDialog (resLang.msginfoPEDLSeq, "", false, false, 0, 100);
						} else {
							infoDialog (resLang.msginfoPEDLPreSeq, "", false, false, 0, 100);
							blPETerror = false;										//ターゲットに対してtranslation errorが発生後wrongmode
						}
						switch(bytepeedit){
							case 0:		//Translation error transfer
								SendCmd ("i");
								strPEmode = "ed2iimi";
								break;
							case 1:		//通常編集
								// Moves on to 2 so that the next command prompt finishes the
								// transfer instead of saving again.
								strRcv = null;
								SendCmd ("s " + strPEseqname);
								bytepeedit = 2;				//戻り刻み防止
								break;
							case 2:		//転送
								frmIF.closeInfo ();			//ここで消せば見た目上分かりやすい
								if (blPERunSeqEd) {
									// If the prompt comes straight after "Compiling...", the
									// compile is treated as failed. The user is told, two ESC are
									// sent and blPETerror is set.
									if (strRcv.Contains ("Compiling...>>Command: ")) {			//ピンポンダイアログ
										blRcvMBD = true;
										MessageBox.Show (resLang.msgPETranslation2, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
										blRcvMBD = false;
										strRcv = "";			//exitpara中断防止
										SendCmdwoEOL ("\x1b\x1b");
										blPETerror = true;
										modeout ();
									} else {
										// Otherwise one ESC is sent, and edRunSeq waits for the
										// prompt to offer running the sequence.
										strPEmode = "edRunSeq";
										SendCmdwoEOL ("\x1b");			//Const未対応
									}
								} else {
									if (strRcv.Contains ("Compiling...>>Command: ")) {
										blRcvMBD = true;
										MessageBox.Show (resLang.msgPETranslation2, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
										blRcvMBD = false;
										blPETerror = true;
									}
									strRcv = "";
									SendCmdwoEOL ("\x1b\x1b");
									modeout ();
									//ダウンロードダイアログ閉じ
									if (blPEDLDALARM && bytePEDLSel == 0x01) {
										blPEcrlf = true;
										blPEDLDALARM = false;
										strPEmode = "dalarm01";
										SendCmd ("dalarm 1");
									}
								}
								break;
							case 3:		//全転送
								strPEmode = "ed2iimfull";
								frmIF.closeInfo ();
								SendCmdwoEOL ("\x1b");			//Const未対応
								break;
						}
					} else if (strRcv.Contains ("Compiling")) {
						frmIF.intoIFB (strRcv);
					} else if (strRcv.Contains ("Saving")) {
						frmIF.intoIFB (strRcv);
					}
					break;

				case "ed2iimi":
					// The error flag resets the mode, but the checks below still run with the now
					// empty strRcv.
					if (blError) {
						blError = false;
						strRcv = "";
						strPEmode = "";
						frmIF.closeInfo ();
					}
					// Memory full: the user is told, the editor is left with two ESC, and Dalarm1
					// runs while blRcvMBD is still set.
					if (strRcv == "Error: Sequence editor memory full.") {		//初めてはERRORにならない
						blRcvMBD = true;
						frmIF.closeInfo ();
						MessageBox.Show (resLang.msgEditError1, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						strRcv = "";			//exitpara中断防止
						SendCmdwoEOL ("\x1b\x1b");
						blPETerror = true;
						Dalarm1 ();
						blRcvMBD = false;
					} else if (strRcv == "Translation Error") {
						frmIF.closeInfo ();
						strRcv = "";
						strPEmode = "translationerror";
					} else if ((intRcv == 0x29 && strRcv.Length == 5) || (intRcv == 0x29 && strRcv.Length == 6)) {	// 0x29=')'
						string line = srPESaveSeq.ReadLine ();
						if (line != null) {
							frmIF.intoIFB (line);
							//Energy Saveは除外
							if (strRcv.Length == 6) {
								// Removes the prefix plus one separator. For prompt "(  3)"
								// (length 5), the saved line "(  3) MOV 1" loses 6 characters and
								// "MOV 1" is sent.
								SendCmd (line.Remove (0, 7));
							} else {
								SendCmd (line.Remove (0, 6));
							}
							strRcv = null;		//被らないようにする
						} else {
							// No saved lines left: bytepeedit 1 and one ESC lead back to ed2iim,
							// so the next command prompt saves the sequence.
							bytepeedit = 1;
							SendCmdwoEOL ("\x1b");		//translation出した後でも、translationまで進むのを防止
							strRcv = null;		//被らないようにする、K301pIが正常にexitpara戻らない場合。  translation error連発防止
							strPEmode = "ed2iim";
						}
						// Counts every line prompt handled here, including the last one that ends
						// the insert.
						intSeqEdCnt++;
					}
					break;

				case "edRunSeq":
					// At the prompt the user is asked whether to run. "run 99" is sent only on
					// Yes, and the flags are reset either way.
					if (strRcv == strid + ">") {
						blRcvMBD = true;
						if (MessageBox.Show (resLang.msgPERunSeqEd, "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
							SendCmd ("run 99");
						}
						bytePEpattern = 0;
						blRcvMBD = false;
						blPERunSeqEd = false;
						PEena ();
						modeout ();
					}
					break;

				case "ed2iimfull":
					// Full transfer ends by declining to save changes.
					if (strRcv.Contains ("Save Changes? [y/n]")) {
						SendCmd ("n");
						modeout ();
					}
					break;

				case "translationerror":
					// Until the command prompt comes back, each line ending in a carriage return
					// is added to strPETransErr. After that the collected text is shown, unless
					// blPENoTerror is set.
					if (strRcv.Contains (">>Command:")) {
						blRcvMBD = true;
						frmIF.closeInfo ();
						if (!blPENoTerror) {
							MessageBox.Show (resLang.msgPETranslation + "\r\n\r\n" + strPETransErr, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
						// blPENoTerror holds for only one error; it is cleared each time.
						blPENoTerror = false;				//noterrorを使用後消さないと、この後他でtranslationerrorできない
						strPETransErr = "";
						strRcv = "";			//exitpara中断防止
						SendCmdwoEOL ("\x1b\x1b");
						blPETerror = true;
						dirsearch ();
						modeout ();
						blRcvMBD = false;
						Dalarm1 ();
					} else if (intRcv == 0x0d) {
						strPETransErr += strRcv;
					}
					break;

				case "sdList":
					// The info dialog call runs on every received value in this mode.
					infoDialog (resLang.msgPEUpSeq, "", false, false, 0, 100);
					// Numbered lines, complete at a carriage return, are collected with "\n"
					// endings. Clearing strRcv keeps them from being counted twice.
					if (intRcv == 0x0d && strRcv [0] == '(') {
						blPEsdlist = true;
						strPEseq += strRcv + "\n";
						strRcv = null;
					} else if (blPEsdlist && strRcv.Contains (strid + ">") && strRcv [0] != '(') {
						blbinirq = true;
						modeout ();			//sdlist toolstrip unchecked.
						frmIF.closeInfo ();
						blPEsdlist = false;
						//保存or edit
						if (blPEsdLdSv) {
							setPEFC2SeqEd (strPEseq);
						} else {
							blRcvMBD = true;
							saveFileDialog1.Filter = "Sequence File(*.txt)|*.txt";
							saveFileDialog1.Title = "Save the sequence file";
							saveFileDialog1.FileName = "*.txt";
							if (saveFileDialog1.ShowDialog () == DialogResult.OK) {		//名前付け
								// File.CreateText replaces any existing file with that name.
								StreamWriter sw = File.CreateText (saveFileDialog1.FileName);
								sw.Write (strPEseq);
								sw.Close ();
							}
							blRcvMBD = false;
						}
						strPEseq = null;
					}
					break;

				case "clearseq":
					// Confirms the clear, then follows the "Clearing" progress in clearseq2.
					if (strRcv.Contains (" Enter Y to proceed, other key to cancel.")) {
						strRcv = "";
						SendCmd ("y");
						strPEmode = "clearseq2";
					}
					break;
				
				case "clearseq2":
					// Progress lines are shown until one also contains "OK.". Then dirsearch runs.
					if (strRcv.Contains ("Clearing")) {
						frmIF.intoIFB (strRcv);
						if (strRcv.Contains ("OK.")) {
							strRcv = "";
							frmIF.closeInfo ();
							blPEcrlf = true;
							dirsearch ();
						}
					}
					break;

				case "download":
					PE_RcvDOWNLOAD();
					break;

				case "upload":
					PE_RcvUPLOAD();
					break;

				case "initdio":
					// Confirms the prompt. Once the controller asks for SAVEPRM and RESET, the
					// code switches to download in syspara mode and sends strPEFileline.
					if (strRcv.Contains (" Enter Y to proceed, other key to cancel. ")) {			//DogConフリーズ対策
						SendCmd ("y");
					} else if (strRcv.Contains ("Execute SAVEPRM then RESET to activate new settings.")) {
						blPEcrlf = true;
						strPEmode = "download";
						strPEDLmode = "syspara";
						SendCmd (strPEFileline);
					}
					break;
			}
			// A line feed ends the line, so the next line starts from an empty strRcv. This is
			// skipped while blScanBaud is set.
			if (intRcv == 0x0a && !blScanBaud) {
				strRcv = null;
			}
		}
		#endregion

		#region PE_RcvUPLOAD
		/// <summary>
		/// An answer counts only if it contains strPreCmd + "=". pecnt is one index across the
		/// joined tables Sys, IN, INLV, OUT, OUTLV, RIN, ROUT, DIN, DOUT and DABS. GetParameter
		/// gets a table code and the offset inside that table.
		/// </summary>
		void PE_RcvUPLOAD()
		{
			switch(strPEUPmode){
				case "syspara":		//SYSPARA用
					if (strRcv.Contains (strPreCmd + "=") || strRcv.Contains ("No unit")) {
						// Only the first matching rule applies. For example, with strUU "mm",
						// "OFFSET=12.5mm" becomes "OFFSET=12.5" and then "OFFSET 12.5". Text
						// starting at '(' or '[' is cut off.
						if (strRcv.Contains ("No unit name is specified.")) {
							strRcv = "UU 0";
							strUU = "0";
						} else if (strRcv.Contains ("UU=")) {
							strUU = strRcv.Replace ("UU=", "");
						} else if (strRcv.Contains ("(")) {
							strRcv = strRcv.Remove (strRcv.IndexOf ('('));
						} else if (strRcv.Contains ("[")) {
							strRcv = strRcv.Remove (strRcv.IndexOf ('['));
						} else if ((strRcv.Contains ("OFFSET") || strRcv.Contains ("SCHGPOS")) && strUU != "0") {
							strRcv = strRcv.Replace (strUU, "").Trim ();		//""も置換できますね
						} else if (strRcv.Contains ("SCHGVR") && strUU != "0") {
							strRcv = strRcv.Replace (strUU + "/sec", "").Trim ();
						}
						if (strRcv.Contains ("=")) {		//最終出力用
							strRcv = strRcv.Replace ('=', ' ');
						}
						// ID and CANID answers, and lines with "range" or "VERBOSE", are read but
						// not saved.
						if (strPreCmd != "ID" && strPreCmd != "CANID" && !strRcv.Contains ("range") && !strRcv.Contains ("VERBOSE")) {
							strPEsavetext += strRcv + "\r\n";
						}
						strPreCmd = "";
						pecnt++;
						if (pecnt < strArySCSys.Length) {
							// Reaching MAXPOS skips it and the entry after it. If that passes the
							// end of Sys, reading goes on in IN. For example, with 40 Sys entries,
							// pecnt 41 moves to 43, and IN entry 3 is read.
							if (strArySCSys [pecnt] == "MAXPOS") {			//MAXPOS  0→0 BINARY時、BIN↑MAXPOSまで来ない
								pecnt++;
								pecnt++;
							}
							if (pecnt >= strArySCSys.Length) {
								GetParameter (2, pecnt - strArySCSys.Length);
								frmIF.intoIFBprgIFmax (resLang.msginfoblueInputAssignment, pecnt - strArySCSys.Length, strArySCIN.Length + strArySCINLV.Length);
							} else {
								GetParameter (1, pecnt);
								frmIF.intoIFBprgIFmax (resLang.msginfoblueSyspara, pecnt, strArySCSys.Length);
							}
						} else if (pecnt - strArySCSys.Length < strArySCIN.Length) {		//ifelse
							GetParameter (2, pecnt - strArySCSys.Length);
							frmIF.intoIFBprgIFmax (resLang.msginfoblueInputAssignment, pecnt - strArySCSys.Length, strArySCIN.Length + strArySCINLV.Length);
						} else if (pecnt - strArySCSys.Length - strArySCIN.Length < strArySCINLV.Length) {
							// After an OTLV query one extra entry is skipped before the INLV
							// offset is worked out.
							if (strSendCmdBuf == "OTLV") {		//OTLV時１カウント追加
								pecnt++;					//ここからすぐに飛ぶ
							}
							GetParameter (3, pecnt - strArySCSys.Length - strArySCIN.Length);
							frmIF.intoIFBprgIFmax (resLang.msginfoblueInputLevel, pecnt - strArySCSys.Length, strArySCIN.Length + strArySCINLV.Length);
						} else if (pecnt - strArySCSys.Length - strArySCIN.Length - strArySCINLV.Length < strArySCOUT.Length) {
							GetParameter (4, pecnt - strArySCSys.Length - strArySCIN.Length - strArySCINLV.Length);
							frmIF.intoIFBprgIFmax (resLang.msginfoblueOutputAssignment, pecnt - (strArySCSys.Length + strArySCIN.Length + strArySCINLV.Length), strArySCOUT.Length + strArySCOUTLV.Length);
						} else if (pecnt - strArySCSys.Length - strArySCIN.Length - strArySCINLV.Length - strArySCOUT.Length < strArySCOUTLV.Length) {
							// A "--" entry in OUTLV is skipped. If that passes the end of the
							// table, reading goes on with RIN entry 0.
							if (strArySCOUTLV [pecnt - strArySCSys.Length - strArySCIN.Length - strArySCINLV.Length - strArySCOUT.Length] == "--") {
								pecnt++;					//OTLVが==1のときOUTLVまで全抜け
							}
							if (pecnt - strArySCSys.Length - strArySCIN.Length - strArySCINLV.Length - strArySCOUT.Length < strArySCOUTLV.Length) {
								GetParameter (5, pecnt - strArySCSys.Length - strArySCIN.Length - strArySCINLV.Length - strArySCOUT.Length);
								frmIF.intoIFBprgIFmax (resLang.msginfoblueOutputLevel, pecnt - (strArySCSys.Length + strArySCIN.Length + strArySCINLV.Length), strArySCOUT.Length + strArySCOUTLV.Length);
							} else {
								GetParameter (10, pecnt - strArySCSys.Length - strArySCIN.Length - strArySCINLV.Length - strArySCOUT.Length - strArySCOUTLV.Length);
								frmIF.intoIFBprgIFmax (resLang.msginfoblueRInputAssignment, pecnt - (strArySCSys.Length + strArySCIN.Length + strArySCINLV.Length + strArySCOUT.Length + strArySCOUTLV.Length), strArySCRIN.Length);
							}
						} else if (pecnt - strArySCSys.Length - strArySCIN.Length - strArySCINLV.Length - strArySCOUT.Length - strArySCOUTLV.Length < strArySCRIN.Length) {
							GetParameter (10, pecnt - strArySCSys.Length - strArySCIN.Length - strArySCINLV.Length - strArySCOUT.Length - strArySCOUTLV.Length);
							frmIF.intoIFBprgIFmax (resLang.msginfoblueRInputAssignment, pecnt - (strArySCSys.Length + strArySCIN.Length + strArySCINLV.Length + strArySCOUT.Length + strArySCOUTLV.Length), strArySCRIN.Length);
						} else if (pecnt - strArySCSys.Length - strArySCIN.Length - strArySCINLV.Length - strArySCOUT.Length - strArySCOUTLV.Length - strArySCRIN.Length < strArySCROUT.Length) {
							GetParameter (11, pecnt - strArySCSys.Length - strArySCIN.Length - strArySCINLV.Length - strArySCOUT.Length - strArySCOUTLV.Length - strArySCRIN.Length);
							frmIF.intoIFBprgIFmax (resLang.msginfoblueROutputAssignment, pecnt - (strArySCSys.Length + strArySCIN.Length + strArySCINLV.Length + strArySCOUT.Length + strArySCOUTLV.Length + strArySCRIN.Length), strArySCROUT.Length);
						} else if (pecnt - strArySCSys.Length - strArySCIN.Length - strArySCINLV.Length - strArySCOUT.Length - strArySCOUTLV.Length - strArySCRIN.Length - strArySCROUT.Length < strArySCDIN.Length) {
							GetParameter (14, pecnt - strArySCSys.Length - strArySCIN.Length - strArySCINLV.Length - strArySCOUT.Length - strArySCOUTLV.Length - strArySCRIN.Length - strArySCROUT.Length);
							frmIF.intoIFBprgIFmax (resLang.msginfoblueDInputAssignment, pecnt - (strArySCSys.Length + strArySCIN.Length + strArySCINLV.Length + strArySCOUT.Length + strArySCOUTLV.Length + strArySCRIN.Length + strArySCROUT.Length), strArySCDIN.Length);
						} else if (pecnt - strArySCSys.Length - strArySCIN.Length - strArySCINLV.Length - strArySCOUT.Length - strArySCOUTLV.Length - strArySCRIN.Length - strArySCROUT.Length - strArySCDIN.Length < strArySCDOUT.Length) {
							GetParameter (15, pecnt - strArySCSys.Length - strArySCIN.Length - strArySCINLV.Length - strArySCOUT.Length - strArySCOUTLV.Length - strArySCRIN.Length - strArySCROUT.Length - strArySCDIN.Length);
							frmIF.intoIFBprgIFmax (resLang.msginfoblueDOutputAssignment, pecnt - (strArySCSys.Length + strArySCIN.Length + strArySCINLV.Length + strArySCOUT.Length + strArySCOUTLV.Length + strArySCRIN.Length + strArySCROUT.Length + strArySCDIN.Length), strArySCDOUT.Length);
						} else if (strArySCDABS != null && pecnt - strArySCSys.Length - strArySCIN.Length - strArySCINLV.Length - strArySCOUT.Length - strArySCOUTLV.Length - strArySCRIN.Length - strArySCROUT.Length - strArySCDIN.Length - strArySCDOUT.Length < strArySCDABS.Length) {
							GetParameter (17, pecnt - strArySCSys.Length - strArySCIN.Length - strArySCINLV.Length - strArySCOUT.Length - strArySCOUTLV.Length - strArySCRIN.Length - strArySCROUT.Length - strArySCDIN.Length - strArySCDOUT.Length);
							frmIF.intoIFBprgIFmax (resLang.msginfoblueROutputAssignment, pecnt - (strArySCSys.Length + strArySCIN.Length + strArySCINLV.Length + strArySCOUT.Length + strArySCOUTLV.Length + strArySCRIN.Length + strArySCROUT.Length + strArySCDIN.Length + strArySCDOUT.Length), strArySCDABS.Length);
						} else if (pecnt == strArySCSys.Length + strArySCIN.Length + strArySCINLV.Length + strArySCOUT.Length + strArySCOUTLV.Length + strArySCRIN.Length + strArySCROUT.Length + strArySCDIN.Length + strArySCDOUT.Length + intSCDABS) {
							strPEUPmode = "AZVar";
							pecnt = 0x41;
							SendCmd (((char)pecnt).ToString ());
							// Progress runs from 0 to 25 as the letters A to Z are sent.
							frmIF.intoIFBprgIFmax (resLang.msginfoblueAZVariable, pecnt - 0x41, 0x19);		//0x41=A, 0x19(25)=Z-A
						}
					}
					break;

				case "AZVar":		//AZVARのとき
					if (strRcv.Contains (strPreCmd + "=")) {
						strPreCmd = "";
						strPEsavetext += strRcv.Replace ('=', ' ') + "\r\n";
						pecnt++;
						// pecnt moves through the character codes: 0x42 sends "B" and so on up to
						// "Z" (0x5A). At 0x5B listvar is sent.
						if (pecnt <= 0x5A) {
							SendCmd (((char)pecnt).ToString ());
						} else if (pecnt == 0x5B) {
							strPEsavetext += "# -- User Named Variables Start --\r\n";
							strPEUPmode = "UserVar";
							blPEcrlf = false;
							SendCmd ("listvar");
							frmIF.intoIFB (resLang.msginfoblueUserVariable);
							frmIF.prgIFbarvisible(false);	//任意変数表示 Dur = 26 = Z (U=85)
						}
					}
					break;
				
				case "UserVar":		//任意変数のとき
					// Each complete listvar line is checked by position. '#' at index 3 marks a
					// header, and 'N' at index 7 picks the prefix N_; any other letter picks S_.
					if (intRcv == 0x0a) {
						strRcv = strRcv.Replace ("\r\n", "");
						if (strRcv [3] == '#') {
							if (strRcv [7] == 'N') {
								strPEUVprefix = "N_"; 
							} else {
								strPEUVprefix = "S_";
							}
						} else if (strRcv [3] == '=' || strRcv.Remove (0, 6).Trim().Length <= 1 || strRcv.Contains (strPreCmd)) {
						} else {
							// Saves what follows the first six characters, with the current prefix
							// in front.
							strPEsavetext += strPEUVprefix + strRcv.Remove (0, 6).Trim () + "\r\n";
						}
					} else if (strPEUVprefix == "S_" && intRcv == 0x3E) {		// 0x3E=">"
						strPreCmd = "";			//最初の呼び出し時
						strPEUVprefix = "";
						strPEsavetext += "# ---- Position Data Start ----\r\n";
						blPEcrlf = true;
						strPEUPmode = "posdata";
						pecnt = 1;
						SendCmd ("POS[" + pecnt.ToString () + "]");
					}
					break;

				case "posdata":
					if (strRcv.Contains (strPreCmd + "=")) {
						// Positions that answer 0 are not saved, and strPreCmd stays set for them.
						if (strRcv.Replace (strPreCmd + "=", "").Trim () != "0") {		//旧I34完全対応の場合不要かも
							strPreCmd = "";			//位置データ内に形状が無い事があるため
							strPEsavetext += strRcv.Replace ('=', ' ') + "\r\n";
						}
						pecnt++;
						// Reads POS[1] to POS[100]. Progress uses integer tenths, so pecnt 57
						// shows 5 of 10.
						if (pecnt <= 100) {
							frmIF.prgIFbarvisible (true);	//位置データ表示
							frmIF.intoIFBprgIFmax (resLang.msginfobluePositionData, pecnt / 10, 10);
							SendCmd ("POS[" + pecnt.ToString () + "]");
						} else if (pecnt == 101) {
							strPEsavetext += "# ---- Sequence Data Start ----\r\n";
							frmIF.prgIFbarvisible (false);
							strPEUPmode = "dir";
							SendCmd ("dir");
						}
					}
					break;

				case "dir":
					// Directory lines start with a digit. Columns 0–1 hold the number and columns
					// 2–12 the name. A "Locked" marker goes into lstPEDirLock.
					if (char.IsNumber (strRcv [0])) {
						lstPEDirNo.Add (strRcv.Substring (0, 2).Trim ());
						lstPEDirName.Add (strRcv.Substring (2, 11).Trim ());
						if (strRcv.Contains ("Locked")) {
							lstPEDirLock.Add ("Locked");
						} else {
							lstPEDirLock.Add ("");
						}
					} else if (strRcv.Contains ("Storage memory:")) {
						strRcv = "";
						pecnt = 0;
						strPreCmd = "";
						blPEUPseq = false;
						blPEcrlf = false;
						strPEUPmode = "list";
						// Any name starting with "<nameless" is saved as "<nameless>".
						if (lstPEDirName [pecnt].ToString ().Contains ("<nameless")) {
							lstPEDirName [pecnt] = "<nameless>";
						}
						strPEsavetext+="Sequence: " + lstPEDirNo[pecnt] + " \"" + lstPEDirName[pecnt] + "\" " + lstPEDirLock[pecnt] + "\r\n";
						SendCmd ("list " + lstPEDirNo[pecnt]);
						frmIF.prgIFbarvisible (false);	//位置データ表示
						frmIF.intoIFB (resLang.msginfoblueUPSeq + lstPEDirNo[pecnt] + " \"" + lstPEDirName[pecnt] + "\"");
					} else if (strRcv.Contains ("No Sequence(s) found.")) {
						savePEUPALL();
					}
					break;

				case "list":
					// Numbered lines are added as received, with the line ending they came with.
					if (intRcv == 0x0a && strRcv [0] == '(') {
						blPEUPseq = true;
						strPEsavetext += strRcv;
					} else if (strRcv.Contains (strid + ">") && blPEUPseq && strRcv [0] != '(') {
						pecnt++;
						strPreCmd = "";
						blPEUPseq = false;
						if (pecnt == lstPEDirNo.Count) {
							blPEcrlf = true;
							savePEUPALL ();
						} else {
							if (lstPEDirName [pecnt].ToString ().Contains ("<nameless")) {
								lstPEDirName [pecnt] = "<nameless>";
							}							
							strPEsavetext+="Sequence: " + lstPEDirNo[pecnt] + " \"" + lstPEDirName[pecnt] + "\" " + lstPEDirLock[pecnt] + "\r\n";
							SendCmd ("list " + lstPEDirNo[pecnt]);
							frmIF.intoIFB (resLang.msginfoblueUPSeq + lstPEDirNo [pecnt] + " \"" + lstPEDirName [pecnt] + "\"");
						}
					}
					break;
			}
		}
		#endregion
	}
}
