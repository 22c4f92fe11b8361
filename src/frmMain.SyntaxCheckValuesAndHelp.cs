/*
 * Checks the tokens of a sequence-editor line during a syntax check, and maps form controls to
 * help topics. Most SN checkers return -1 when the token is not their kind, 1 when it is their
 * kind but invalid, and 0 when it is valid. They record faults through SNErrorAdd against the
 * editor line indexed by intPESCSNLineCnt, so that index must point at the line being checked
 * before any of them run. SNblElement tries number-within-limits, sequence variable, POS[n] and N_
 * variable in turn, and accepts the first that recognises the token. SNblNumber and SNintLimit
 * share the blperiod flag, which decides whether '.' stays or becomes ',' before parsing; the
 * context-menu handler turns a control name into a dic4help key whose topic the help menu item
 * opens.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace SOLVOTEC
{
	public partial class frmMain : Form
	{
		private int SNintPosDat(string strData)
		{
			// Returns -1 when the token lacks POS[ or ], 1 once it is recognised as a position
			// reference but fails a check (an error has then been recorded), and 0 only for an
			// index from 1 to 100; the POS[ test ignores case.
			int result = -1;
			if (strData.ToUpper().Contains("POS[") && strData.Contains("]"))
			{
				result = 1;
				// IndexOf finds the first ']', so any text after it, as in POS[5]X, records
				// SNerr02.
				if (strData.IndexOf(']') < strData.Length - 1)
				{
					this.SNErrorAdd(resLang.SNerr02, strData, this.txtPESeqEditor.Lines[this.intPESCSNLineCnt]);
				}
				else
				{
					// Removing the prefix and every ']' leaves just the index text; pos[42] gives
					// 42, which passes the range check and yields 0.
					string str = strData.ToUpper().Replace("POS[", "");
					str = str.ToUpper().Replace("]", "");
					if (this.SNblNumber(str, "int"))
					{
						// Zero and values over 100 fall through to the error: POS[0] and POS[101]
						// both record SNerr18 and return 1.
						if (int.Parse(str) > 0 && int.Parse(str) <= 100)
						{
							result = 0;
						}
						else
						{
							this.SNErrorAdd(resLang.SNerr18, strData, this.txtPESeqEditor.Lines[this.intPESCSNLineCnt]);
						}
					}
					else
					{
						// Non-integer content such as POS[A] or POS[1.5] records the same SNerr18
						// as an out-of-range index.
						this.SNErrorAdd(resLang.SNerr18, strData, this.txtPESeqEditor.Lines[this.intPESCSNLineCnt]);
					}
				}
			}
			return result;
		}

		private int SNintUsrVarNum(string strData)
		{
			// Uses the same -1/1/0 scheme for numeric user variables; -1 means the trimmed token
			// is not at least three characters starting with N_ in any case.
			int result = -1;
			strData = strData.Trim();
			// The minimum length of 3 guards Substring and also leaves a bare N_ unrecognised.
			if (strData.Length >= 3 && strData.ToUpper().Substring(0, 2) == "N_")
			{
				result = 1;
				// The 12-character limit includes the prefix, so N_ABCDEFGHIJ (12) passes and
				// N_ABCDEFGHIJK (13) records SNerr19.
				if (strData.Length <= 12)
				{
					if (this.SNblName(strData))
					{
						result = 0;
					}
					else
					{
						// Errors here pass null instead of the token, so only the message and the
						// editor line are reported.
						this.SNErrorAdd(resLang.SNerr36, null, this.txtPESeqEditor.Lines[this.intPESCSNLineCnt]);
					}
				}
				else
				{
					this.SNErrorAdd(resLang.SNerr19, null, this.txtPESeqEditor.Lines[this.intPESCSNLineCnt]);
				}
			}
			return result;
		}

		private int SNintUsrVarStr(string strData)
		{
			// Checks a string user variable and, if one follows, its '=' value, which is read from
			// the shared strPESCEdLine field rather than from strData.
			int result = -1;
			strData = strData.Trim();
			// Length 2 is enough here, so a bare S_ is recognised and goes on to the name check,
			// unlike N_ in SNintUsrVarNum.
			if (strData.Length > 1 && strData.ToUpper().Substring(0, 2) == "S_")
			{
				result = 1;
				if (strData.Length <= 12)
				{
					if (this.SNblName(strData))
					{
						// TrimStart with an empty char array removes leading white space, so
						// spaces between the variable and '=' do not matter.
						this.strPESCEdLine = this.strPESCEdLine.TrimStart(new char[0]);
						if (this.strPESCEdLine != "" && this.strPESCEdLine[0] == '=')
						{
							this.strPESCEdLine = this.strPESCEdLine.Substring(1);
							// An empty value after '=', or one longer than 20 characters, records
							// SNerr35, as does a value SNblName rejects.
							if (this.strPESCEdLine.Length > 0 && this.strPESCEdLine.Length <= 20)
							{
								if (this.SNblName(this.strPESCEdLine))
								{
									result = 0;
								}
								else
								{
									this.SNErrorAdd(resLang.SNerr35, null, this.txtPESeqEditor.Lines[this.intPESCSNLineCnt]);
								}
							}
							else
							{
								this.SNErrorAdd(resLang.SNerr35, null, this.txtPESeqEditor.Lines[this.intPESCSNLineCnt]);
							}
						}
						else
						{
							// A name with no '=' after it is a declaration without a value and is
							// valid as it stands.
							result = 0;
						}
					}
					else
					{
						this.SNErrorAdd(resLang.SNerr36, null, this.txtPESeqEditor.Lines[this.intPESCSNLineCnt]);
					}
				}
				else
				{
					this.SNErrorAdd(resLang.SNerr20, null, this.txtPESeqEditor.Lines[this.intPESCSNLineCnt]);
				}
				// SNParseEdLine runs for every recognised S_ token whatever the result, after
				// strPESCEdLine has been trimmed and may have lost its leading '='.
				this.SNParseEdLine();
			}
			return result;
		}

		private bool SNblElement(string strData)
		{
			// Accepts a token that can stand as an operand: a number inside the dblSNMin..dblSNMax
			// limits with at most 3 decimals, a sequence variable, a POS[n] reference or an N_
			// variable.
			bool blValid = false;
			bool blNumber = this.SNblNumber(strData, "double");
			if (blNumber)
			{
				// Passing false keeps SNintLimit from recording an error here; its result 2 for
				// too many decimals also fails the == 0 test.
				if (this.SNintLimit(strData, this.dblSNMin, this.dblSNMax, 3, false) == 0)
				{
					blValid = true;
				}
			}
			else
			{
				if (this.SNblSeqVar(strData))
				{
					blValid = true;
				}
				else
				{
					// SNintPosDat and SNintUsrVarNum record errors as a side effect and are
					// reached only when the token is neither a number nor a sequence variable. Any
					// result other than -1, including 1 for an invalid but recognised token,
					// counts as an element, since its error is already logged.
					if (this.SNintPosDat(strData) != -1)
					{
						blValid = true;
					}
					else
					{
						if (this.SNintUsrVarNum(strData) != -1)
						{
							blValid = true;
						}
						else
						{
							blValid = false;
						}
					}
				}
			}
			return blValid;
		}

		private int SNintLimit(string strData, double dblMin, double dblMax, int intDecimalPlace, bool blErrSend)
		{
			// Returns 0 for a number with at most intDecimalPlace decimals inside dblMin..dblMax,
			// 2 for too many decimals and -1 for a non-number or out-of-range value; the matching
			// error is recorded only when blErrSend is true.
			int intResult = 0;
			// The length is taken before the separator swap; the swap keeps the length, so it
			// still fits the decimal count below.
			int length = strData.Length;
			string strErr = resLang.SNerrNo;
			// The number test sees the unmodified text, so a token already holding ',' is rejected
			// by SNblNumber.
			bool blNumber = this.SNblNumber(strData, "double");
			if (!this.blperiod)
			{
				// Without blperiod the '.' becomes ',' so that double.Parse, which reads with the
				// current culture, takes the value below.
				strData = strData.Replace('.', ',');
			}
			if (blNumber)
			{
				intResult = 0;
				int intDecimals = 0;
				if (this.blperiod)
				{
					if (strData.Contains("."))
					{
						// Decimals are the characters after the separator: for 12.345 the length
						// is 6 and '.' sits at 2, giving 6 - 2 - 1 = 3.
						intDecimals = length - strData.IndexOf('.') - 1;
					}
				}
				else
				{
					if (strData.Contains(","))
					{
						intDecimals = length - strData.IndexOf(',') - 1;
					}
				}
				if (intDecimals > intDecimalPlace)
				{
					intResult = 2;
					strErr = resLang.SNerr08;
				}
				else
				{
					// The range is scaled only when the caller passes the global dblSNMax; with
					// limits -9999..9999 and 2 decimals it becomes -99.99..99.99, so more decimals
					// leave fewer integer digits.
					if (dblMax == this.dblSNMax && intDecimals > 0)
					{
						dblMax /= Math.Pow(10.0, intDecimals);
						dblMin /= Math.Pow(10.0, intDecimals);
					}
					// A format exception cannot occur here, since SNblNumber already parsed the
					// same text with the same separator swap.
					if (double.Parse(strData) > dblMax || double.Parse(strData) < dblMin)
					{
						intResult = -1;
						strErr = resLang.SNerr04;
					}
					else
					{
						intResult = 0;
					}
				}
			}
			else
			{
				intResult = -1;
				strErr = resLang.SNerr05;
			}
			// strErr still equal to SNerrNo means no error; the data reported is the text after
			// any separator swap.
			if (blErrSend && strErr != resLang.SNerrNo)
			{
				this.SNErrorAdd(strErr, strData, this.txtPESeqEditor.Lines[this.intPESCSNLineCnt]);
			}
			return intResult;
		}

		private bool SNblNumber(string strData, string strFormat)
		{
			// Returns true when strData parses in the given format; a null or unrecognised format
			// name skips every check and returns true.
			bool result = true;
			if (strFormat != null)
			{
				if (!(strFormat == "int"))
				{
					if (strFormat == "double")
					{
						try
						{
							// Any ',' makes the result false even if the parse below succeeds, so
							// only '.' is accepted as the decimal mark in a token.
							if (strData.Contains(","))
							{
								result = false;
							}
							// With blperiod the text is parsed as typed; otherwise '.' becomes ','
							// first, matching the swap in SNintLimit.
							if (this.blperiod)
							{
								double.Parse(strData);
							}
							else
							{
								double.Parse(strData.Replace('.', ','));
							}
						}
						catch
						{
							// Any exception, including the one from a null strData, is reported as
							// not a number.
							result = false;
						}
					}
				}
				else
				{
					try
					{
						// int.Parse rejects a fraction, so 5 passes and 5.0 fails.
						int.Parse(strData);
					}
					catch
					{
						result = false;
					}
				}
			}
			return result;
		}

		private void helpToolStripMenuItem4_Click(object sender, EventArgs e)
		{
			// Opens the compiled help file at its keyword index, using the topic the context menu
			// last stored in strCMNConTxtM.
			Help.ShowHelp(this, "IMC4CMSCX.chm", HelpNavigator.KeywordIndex, this.strCMNConTxtM);
		}

		private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
		{
			// Maps the name of the control the menu opened on to a help key; the first matching
			// test in the chain wins, and several prefixes keep the stripped remainder of the name
			// as the key.
			string strKey = "";
			ContextMenuStrip contextMenuStrip = (ContextMenuStrip)sender;
			string strName = contextMenuStrip.SourceControl.Name;
			// Only the first three characters are tested, so tabXYZ gives XYZ; Substring needs a
			// name at least three characters long.
			if (strName.Substring(0, 3).Contains("tab"))
			{
				strKey = strName.Replace("tab", "");
			}
			else
			{
				if (strName.Contains("btnCMN"))
				{
					// A name such as btnCMNAlmReset becomes AlmReset here and then Alm.
					strKey = strName.Replace("btnCMN", "");
					if (strKey.Contains("Alm"))
					{
						strKey = "Alm";
					}
					else
					{
						if (strKey.Contains("ScanID"))
						{
							strKey = "DeviceID";
						}
					}
				}
				else
				{
					if (strName.Contains("CMNID"))
					{
						strKey = "DeviceID";
					}
					else
					{
						if (strName.Contains("HStop"))
						{
							strKey = "HStop";
						}
						else
						{
							if (strName.Contains("lblCMN"))
							{
								// lblCMNPos1 becomes Pos1 and then Pos; a label that matches none
								// of the sub-tests keeps its stripped remainder.
								strKey = strName.Replace("lblCMN", "");
								if (strKey.Contains("Pos"))
								{
									strKey = "Pos";
								}
								else
								{
									if (strKey.Contains("Bus"))
									{
										strKey = "Bus";
									}
									else
									{
										if (strKey.Contains("Con") || strKey.Contains("Net"))
										{
											strKey = "Con";
										}
										else
										{
											if (strKey.Contains("IO"))
											{
												strKey = "IO";
											}
										}
									}
								}
							}
							else
							{
								if (strName.Contains("pnlCMN"))
								{
									strKey = strName.Replace("pnlCMN", "");
									if (strKey.Contains("Bus"))
									{
										strKey = "Bus";
									}
									else
									{
										if (strKey.Contains("ConLED") || strKey.Contains("NetLED"))
										{
											strKey = "Con";
										}
										else
										{
											if (strKey.Contains("almLED"))
											{
												strKey = "Alm";
											}
										}
									}
								}
								else
								{
									if (strName.Contains("grpCMN"))
									{
										strKey = strName.Replace("grpCMN", "");
									}
									else
									{
										if (strName.Contains("tlpCMNIO1"))
										{
											strKey = "IO";
										}
										else
										{
											if (strName.Contains("grpMC"))
											{
												strKey = strName.Replace("grpMC", "");
												if (strKey.Contains("MotionCmd"))
												{
													strKey = "StMotion";
												}
											}
											else
											{
												if (strName.Contains("txtMC"))
												{
													strKey = strName.Replace("txtMC", "");
													// Only names containing Syntax keep their own
													// remainder; every other txtMC box shares the
													// MotionParam topic.
													if (!strKey.Contains("Syntax"))
													{
														strKey = "MotionParam";
													}
												}
												else
												{
													if (strName.Contains("rbtnM"))
													{
														strKey = "MotionType";
													}
													else
													{
														if (strName.Contains("btnMC"))
														{
															strKey = strName.Replace("btnMC", "");
															if (strKey.Contains("Motion"))
															{
																strKey = "StMotion";
															}
															else
															{
																if (strKey.Contains("Param"))
																{
																	strKey = "MCLDSV";
																}
																else
																{
																	if (strKey.Contains("PGdraw"))
																	{
																		strKey = "MC";
																	}
																}
															}
														}
														else
														{
															if (strName.Contains("OnlineRef") || strName.Contains("SeqEditor"))
															{
																strKey = "OnlineRef/SeqEd";
															}
															else
															{
																if (strName.Contains("MPfiles") || strName.Contains("LDFileList"))
																{
																	strKey = "MPFile";
																}
																else
																{
																	if (strName.Contains("btnPE"))
																	{
																		strKey = strName.Replace("btnPE", "");
																		if (strKey.Contains("Renum") || strKey.Contains("Replace") || strKey.Contains("SyntaxChk"))
																		{
																			strKey = "OnlineRef/SeqEd";
																		}
																		else
																		{
																			if (strKey.Contains("LDSeq") || strKey.Contains("SVSeq"))
																			{
																				strKey = "LDSVSeq";
																			}
																		}
																	}
																	else
																	{
																		if (strName.Contains("lblPE"))
																		{
																			strKey = "OnlineRef/SeqEd";
																			if (strName.Contains("Motion"))
																			{
																				strKey = "MPFile";
																			}
																		}
																		else
																		{
																			if (strName.Contains("Terminal") || strName.Contains("ClrScr"))
																			{
																				strKey = "Terminal";
																			}
																			else
																			{
																				if (strName.Contains("LogBuffer") || strName.Contains("SaveLog") || strName.Contains("TermClrLog"))
																				{
																					strKey = "LogBuffer";
																				}
																				else
																				{
																					if (strName.Contains("btnDT"))
																					{
																						strKey = strName.Replace("btnDT", "");
																						// into must match the whole remainder, while CW and
																						// stop may appear anywhere in it.
																						if (strKey == "into" || strKey.Contains("CW") || strKey.Contains("stop"))
																						{
																							strKey = "TJ";
																						}
																					}
																					else
																					{
																						if (strName.Contains("start") || strName.Contains("JogDIS") || strName.Contains("PosList"))
																						{
																							strKey = "TJ";
																						}
																						else
																						{
																							if (strName.Contains("DTVR") || strName.Contains("grpDTRun"))
																							{
																								strKey = "VR";
																							}
																							else
																							{
																								if (strName.Contains("pnlDTTable"))
																								{
																									strKey = "PosData";
																								}
																								else
																								{
																									if (strName.Contains("txtSC"))
																									{
																										strKey = strName.Replace("txtSC", "");
																									}
																									else
																									{
																										if (strName.Contains("lblSC"))
																										{
																											strKey = strName.Replace("lblSC", "");
																											// This test looks at the full name, so lblSCAC
																											// labels map to HOMEDCL before the IOttl cases are
																											// tried.
																											if (strName.Contains("lblSCAC"))
																											{
																												strKey = "HOMEDCL";
																											}
																											else
																											{
																												// IOttl1 and IOttl5 map to IN, IOttl2 and IOttl6 to
																												// OUT, IOttl3 to RIN and IOttl4 to ROUT; other IOttl
																												// labels keep their remainder.
																												if (strKey.Contains("IOttl"))
																												{
																													if (strKey != null)
																													{
																														if (!(strKey == "IOttl1"))
																														{
																															if (!(strKey == "IOttl5"))
																															{
																																if (!(strKey == "IOttl2"))
																																{
																																	if (!(strKey == "IOttl6"))
																																	{
																																		if (!(strKey == "IOttl3"))
																																		{
																																			if (strKey == "IOttl4")
																																			{
																																				strKey = "ROUT";
																																			}
																																		}
																																		else
																																		{
																																			strKey = "RIN";
																																		}
																																	}
																																	else
																																	{
																																		strKey = "OUT";
																																	}
																																}
																																else
																																{
																																	strKey = "OUT";
																																}
																															}
																															else
																															{
																																strKey = "IN";
																															}
																														}
																														else
																														{
																															strKey = "IN";
																														}
																													}
																												}
																											}
																										}
																										else
																										{
																											if (strName.Contains("rbtnSC"))
																											{
																												if (strName == "rbtnSCAC")
																												{
																													strKey = "ACmenu";
																												}
																												else
																												{
																													strKey = "SCDIO";
																												}
																											}
																											else
																											{
																												if (strName.Contains("btnSC"))
																												{
																													strKey = strName.Replace("btnSC", "");
																												}
																												else
																												{
																													if (strName.Contains("pnlSCDIO"))
																													{
																														if (strName != null)
																														{
																															// pnlSCDIOI maps to DIN and pnlSCDIOO to DOUT; any
																															// other pnlSCDIO panel leaves strKey empty.
																															if (!(strName == "pnlSCDIOI"))
																															{
																																if (strName == "pnlSCDIOO")
																																{
																																	strKey = "DOUT";
																																}
																															}
																															else
																															{
																																strKey = "DIN";
																															}
																														}
																													}
																													else
																													{
																														if (strName.Contains("grpSCDIOother"))
																														{
																															strKey = "HOMEDCL";
																														}
																														else
																														{
																															if (strName.Contains("cmbSC") || strName.Contains("chkSC"))
																															{
																																if (strName.Contains("cmbSC"))
																																{
																																	strKey = strName.Replace("cmbSC", "");
																																}
																																else
																																{
																																	strKey = strName.Replace("chkSC", "");
																																}
																																// The prefix tests run in this order on the stripped
																																// name: cmbSCIN2 gives IN2 and then IN, cmbSCRIN3
																																// gives RIN because RI does not contain IN, and
																																// cmbSCDOUT1 passes the three-character tests and
																																// becomes DOUT.
																																if (strKey.Length > 2 && strKey.Substring(0, 2).Contains("IN"))
																																{
																																	strKey = "IN";
																																}
																																else
																																{
																																	if (strKey.Length > 3 && strKey.Substring(0, 3).Contains("RIN"))
																																	{
																																		strKey = "RIN";
																																	}
																																	else
																																	{
																																		if (strKey.Length > 3 && strKey.Substring(0, 3).Contains("DIN"))
																																		{
																																			strKey = "DIN";
																																		}
																																		else
																																		{
																																			if (strKey.Length > 3 && strKey.Substring(0, 3).Contains("OUT"))
																																			{
																																				strKey = "OUT";
																																			}
																																			else
																																			{
																																				if (strKey.Length > 4 && strKey.Substring(0, 4).Contains("ROUT"))
																																				{
																																					strKey = "ROUT";
																																				}
																																				else
																																				{
																																					if (strKey.Length > 4 && strKey.Substring(0, 4).Contains("DOUT"))
																																					{
																																						strKey = "DOUT";
																																					}
																																					else
																																					{
																																						// A TIMDLV control is filed under the DIN topic.
																																						if (strKey.Contains("TIMDLV"))
																																						{
																																							strKey = "DIN";
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																															else
																															{
																																// The empty lower right of System Parameters takes its page's key.
																																if (strName == "panel5")
																																{
																																	strKey = "SCSP";
																																}
																															}
																														}
																													}
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			// The stored topic is replaced only when strCMNConTxtM is already non-empty; when no
			// test matched, strKey is still empty at this point.
			if (this.strCMNConTxtM != "")
			{
				this.strCMNConTxtM = this.dic4help[strKey];
			}
		}

		protected override void Dispose(bool disposing)
		{
			// The component container is released only when disposing is true, that is on an
			// explicit Dispose call, and the base Form cleanup runs in both cases.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
