/*
 * Checks the syntax of one line of a sequence program typed into the editor, word by word, and
 * gathers every problem into one error report. The methods share two strings: strPESCEdLine holds
 * the unread rest of the current line, and strPESCParseEdLine holds the last word taken from it.
 * SNParseEdLine moves the next word from the first to the second. The assignment, command,
 * condition and EV checkers each consume more of strPESCEdLine as they go. Every error goes
 * through SNErrorAdd, which counts it, appends it with the editor line at intPESCSNLineCnt, and
 * sets blPESCEOL. SNchkError shows the finished report.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Resources;
namespace SOLVOTEC
{
    public partial class frmMain : Form
    {
        //===================================================
        private bool SNblAssignment()
        {
            // Expects strPESCParseEdLine to hold the name already read and strPESCEdLine to hold
            // the untrimmed text after it. Returns true only when a single numeric value passes
            // its range check or the line is a lone ';'. A known variable on the right, or a
            // two-operand expression with valid operands, leaves the result false without adding
            // an error. Callers therefore cannot treat false as "an error was reported".
            bool blA = false;
            bool blNoEqual = false;
            // blGeta marks a two-character operator (>> or <<), so the right operand starts two
            // characters after intOpPos instead of one.
            bool blGeta = false;//DC#000
            // chrA is read before the Trim below, so a line that still has a leading space is told
            // apart from one that starts with '='. A bare name (POS[n], N_x) with nothing after it
            // is accepted, as a bare variable is.
            if (strPESCEdLine == "")
                return true;
            Char chrA = strPESCEdLine[0];
            int intOpPos = -1;
            int intOpCount = 0;
            int intRightEnd = 0;
            // strTempRightItem is the right side up to the first ';', with the '=' and any '#'
            // comment already removed. The operator scan runs over it, but the later Substring
            // calls index strPESCEdLine. This works because both strings start with the same text.
            string strTempRightItem = ""; //DC#000
            strPESCEdLine = strPESCEdLine.Trim();
            // Leading space means a value follows the variable name without '='. blNoEqual marks
            // that form so the '=' branch further down is skipped.
            if (chrA == ' ')
            {
                blNoEqual = true;
                // A space followed by '=' is still the '=' form. chrA is switched to '=' so the
                // branch below handles it, and the parse-and-range path here is skipped.
                if (strPESCEdLine[0] == '=')
                {
                    chrA = '=';
                    blNoEqual = false;
                }
                else
                {
                    // Keep the variable name before SNParseEdLine overwrites strPESCParseEdLine,
                    // because SNVarLimits needs it to pick the range.
                    string strSNVarName = strPESCParseEdLine;
                    SNParseEdLine();
                    // An empty word means only a terminator or comment followed the space. In that
                    // case nothing is reported and the result stays false.
                    if (strPESCParseEdLine != "")
                    {
                        // In this space-separated form only a number is allowed. A variable name
                        // after the space gets SNerr05, although the '=' form accepts one.
                        if (SNblNumber(strPESCParseEdLine, "double"))
                        {
                            SNVarLimits(strSNVarName);
                            // Equal limits (both 0) means SNVarLimits has no entry for this name,
                            // so the general dblSNMin..dblSNMax range with 3 decimals is used.
                            if (dblSNLimH == dblSNLimL)
                            {
                                // A return value of 0 from SNintLimit is the only result taken as
                                // a pass in this method.
                                if (SNintLimit(strPESCParseEdLine, dblSNMin, dblSNMax, 3, true) == 0)
                                {
                                    blA = true;
                                }
                            }
                            else if(dblSNLimL==0 && dblSNLimH==dblSNMax)
                            {if (SNintLimit(strPESCParseEdLine, 0, dblSNMax, 3, true) == 0)
                            {
                                // This branch is reached when the low limit is 0 and the high
                                // limit equals dblSNMax, as SNVarLimits sets for VS. The value is
                                // then checked against 0..dblSNMax with 3 decimals.
                                blA = true;
                            }
                            }
                            else
                            {
                                // Every other entry uses its own limits and decimal count. For
                                // example, TA gives SNintLimit(value, 0.001, 500, 3, true).
                                if (SNintLimit(strPESCParseEdLine, dblSNLimL, dblSNLimH, intSNpoint, true) == 0)
                                {
                                    blA = true;
                                }
                            }
                        }
                        else
                        {
                            // Reported with the offending word and the full editor line, so the
                            // report shows both.
                            SNErrorAdd(resLang.SNerr05, strPESCParseEdLine, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                        }
                    }
                }
            }
            // '=' form: the right side is either one item (intOpCount 1) or a binary expression
            // (intOpCount 2). intOpCount stays 0 when neither shape is recognised.
            if (!blNoEqual && chrA == '=')
            {
                // Removes the '=' itself. If nothing follows it, SNerr03 is reported with "=" as
                // the item, and the method returns false at once.
                strPESCEdLine = strPESCEdLine.Substring(1);
                if (strPESCEdLine == "")
                {
                    SNErrorAdd(resLang.SNerr03, "=", txtPESeqEditor.Lines[intPESCSNLineCnt]);
                    return blA;
                }
                else
                {
                    intOpPos = -1;
                    // Trimmed again because spaces may follow the '='.
                    strPESCEdLine = strPESCEdLine.Trim();
                    // Anything after '#' is a comment and is cut off before the operand scan.
                    if (strPESCEdLine.Contains("#"))
                    {
                        // Example: "5 # note" becomes "5 " here, so the comment text never reaches
                        // the operator scan.
                        strPESCEdLine = strPESCEdLine.Substring(0, strPESCEdLine.IndexOf('#'));
                    }
                    // intRightEnd is the end of the right side: the first ';' or the end of the line.
                    // It is used later as the upper bound for the Substring calls, so it must stay
                    // an index into strPESCEdLine.
                    if (!strPESCEdLine.Contains(";"))
                    {
                        intRightEnd = strPESCEdLine.Length;
                    }
                    else
                    {
                        // Example: "A+B;C" gives intRightEnd 3. The ";C" part stays for the
                        // caller.
                        intRightEnd = strPESCEdLine.IndexOf(';');
                    }
                    strTempRightItem = strPESCEdLine.Substring(0, intRightEnd);//DC#000
                    // A plain number or a known variable is a single operand and needs no operator
                    // scan. This check comes first so that a signed number like -5 is not read as
                    // a subtraction.
                    if (SNblNumber(strTempRightItem, "double"))//DC#000
                    {
                        // A signed number such as "-5" ends the check here with one operand, so it
                        // never reaches the '-' test in the loop.
                        intOpCount = 1;
                    }
                    else if (SNblSeqVar(strTempRightItem))//DC#000
                    {
                        intOpCount = 1;
                    }
                    else//DC#000
                    {
                        // The first operator found decides the split and the loop stops there.
                        // intOpPos is left pointing at that operator for the Substring calls
                        // below.
                        for (intOpPos = 0; intOpPos <= strTempRightItem.Length - 1; intOpPos++)
                        {
                            // If the loop finishes without finding an operator, intOpCount stays
                            // 0, and the final else branch reports the right side.
                            if (strTempRightItem[intOpPos] == '*' ||
                            strTempRightItem[intOpPos] == '/' ||
                            strTempRightItem[intOpPos] == '%' ||
                            strTempRightItem[intOpPos] == '&' ||
                            strTempRightItem[intOpPos] == '|' ||
                            strTempRightItem[intOpPos] == '^')
                            {
                                intOpCount = 2;
                                break;
                            }
                            else if (intOpPos < strTempRightItem.Length - 1 &&
                                    ((strTempRightItem[intOpPos] == '>' && strTempRightItem[intOpPos + 1] == '>') ||
                                    (strTempRightItem[intOpPos] == '<' && strTempRightItem[intOpPos + 1] == '<')))
                            {
                                // Only doubled shift signs are operators here. A single '<' or '>'
                                // matches nothing, so "A<B" keeps intOpCount 0 and is reported by
                                // the final else branch.
                                intOpCount = 2;
                                blGeta = true;
                                break;
                            }
                            else if (strTempRightItem[intOpPos] == '+' || strTempRightItem[intOpPos] == '-')
                            {
                                // A '+' or '-' after the first character is a binary operator. At
                                // position 0 it is a sign, and it is accepted only when a known
                                // variable follows it.
                                if (intOpPos >= 1)
                                {
                                    intOpCount = 2;
                                    break;
                                }
                                else
                                {
                                    // If the text after a leading sign is not a known variable,
                                    // the scan goes on. For "-A+B", position 0 is passed over and
                                    // '+' at position 2 becomes the split, so strLeft is "-A".
                                    if (SNblSeqVar(strTempRightItem.Substring(1))) //DC#000
                                    {
                                        intOpCount = 1;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                // Single operand: strSNVarName holds the name on the left of '=' and is used for the
                // range lookup. SNParseEdLine then reads the value after it.
                if (intOpCount == 1)
                {
                    string strSNVarName = strPESCParseEdLine;
                    // strPESCEdLine starts with the right-side value at this point, so the word
                    // read here is that value and not the name.
                    SNParseEdLine();
                    //DC#000 skip sign symbol (before a variable; a number keeps it for the range check)
                    if ((strPESCParseEdLine[0] == '+' || strPESCParseEdLine[0] == '-') && !SNblNumber(strPESCParseEdLine, "double"))
                    {
                        // A leading sign before a name is dropped so SNblSeqVar sees the bare
                        // name. "-5" keeps its sign because it parses as a number.
                        strPESCParseEdLine = strPESCParseEdLine.Substring(1);
                    }
                    if (strPESCParseEdLine == "")
                    {
                        SNErrorAdd(resLang.SNerr03, null, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                    }
                    else if (SNblNumber(strPESCParseEdLine, "double"))
                    {
                        // Uses the same three-way range choice as the space-separated form above.
                        SNVarLimits(strSNVarName);
                        if (dblSNLimH == dblSNLimL)//DC#000                                
                        {
                            if (SNintLimit(strPESCParseEdLine, dblSNMin, dblSNMax, 3, true) == 0)
                            {
                                blA = true;
                            }
                        }
                        else if(dblSNLimL==0 && dblSNLimH==dblSNMax)
                        {if (SNintLimit(strPESCParseEdLine, 0, dblSNMax, 3, true) == 0)//DC#ooo
                        {
                            blA = true;
                        }
                        }
                        else//DC#000
                        {
                            if (SNintLimit(strPESCParseEdLine, dblSNLimL, dblSNLimH, intSNpoint, true) == 0)
                            {
                                blA = true;
                            }
                        }
                    }
                    else if (SNblSeqVar(strPESCParseEdLine) != true)//DC#000
                    {
                        // A name on the right must be a known sequence variable. A known one gives
                        // no error, but the result stays false.
                        SNErrorAdd(resLang.SNerr05, strPESCParseEdLine, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                    }
                }
                else if (intOpCount == 2)
                {
                    // strExtraOp stays empty unless a second operator is found in the right
                    // operand.
                    string strLeft, strRight, strExtraOp = "";
                    // Used only to look for a second operator. Single '<' and '>' are listed, so
                    // any shift sign counts. '-' is listed too, so "A*-2" reports SNerr42 with
                    // "-2".
                    string[] strAryOp = new string[] { "*", "/", "%", "&", "|", "^", "<", ">", "+", "-" };//DC#000
                    // Example: "A + B;" gives intOpPos 2 and intRightEnd 5, so strLeft is "A" and
                    // strRight is "B".
                    strLeft = strPESCEdLine.Substring(0, intOpPos).Trim();
                    if (blGeta) //DC#000
                    {
                        // Example: "A<<2;" gives intOpPos 1 and intRightEnd 4, so strRight is
                        // Substring(3, 1), which is "2".
                        strRight = strPESCEdLine.Substring(intOpPos + 2, intRightEnd - intOpPos - 2).Trim();
                    }
                    else
                    {
                        strRight = strPESCEdLine.Substring(intOpPos + 1, intRightEnd - intOpPos - 1).Trim();
                    }
                    // Only the terminator and what follows stay in strPESCEdLine for the caller.
                    strPESCEdLine = strPESCEdLine.Substring(intRightEnd);
                    // Any further operator in the right operand means more than one operation on
                    // the line. strExtraOp holds the text from that operator on, for the error message.
                    foreach (string strOp in strAryOp)
                    {
                        if (strRight.Contains(strOp))
                        {
                            intOpCount = 3;
                            // The extra-operator text starts at the first occurrence of that
                            // operator's first character. For "B<<C" this gives "<<C".
                            strExtraOp = strRight.Substring(strRight.IndexOf(strOp[0]));
                            break;
                        }
                    }
                    // An empty left side, as in "=+B", reports SNerr03. Any other left side must
                    // pass SNblElement.
                    if (strLeft == "")
                    {
                        SNErrorAdd(resLang.SNerr03, null, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                    }
                    else if (!(SNblElement(strLeft)))
                    {
                        SNErrorAdd(resLang.SNerr02, strLeft, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                    }
                    // Left and right operands are checked on their own, so one line can add two
                    // errors.
                    if (intOpCount == 3)
                    {
                        SNErrorAdd(resLang.SNerr42, strExtraOp, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                    }
                    else if (strRight == "")
                    {
                        SNErrorAdd(resLang.SNerr03, null, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                    }
                    else if (!(SNblElement(strRight)))
                    {
                        SNErrorAdd(resLang.SNerr02, strRight, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                    }
                }
                else
                {
                    // strPESCParseEdLine still holds the text read before '=' here. An N_ name on
                    // the left gets its own message, and the rest of the line is dropped so no
                    // further errors are reported for it.
                    if (strPESCParseEdLine.ToUpper().Contains("N_")) //DC#000
                    {
                        // The item shown is the whole right side after '=', with its comment cut
                        // off.
                        SNErrorAdd(resLang.SNerr34, strPESCEdLine, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                        strPESCEdLine = "";
                    }
                    else
                    {
                        SNErrorAdd(resLang.SNerr02, strPESCEdLine, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                    }
                }
            }
            else if (!blNoEqual)
            {
                // Neither '=' nor a leading space: only a lone terminator is accepted.
                if (strPESCEdLine[0] == ';')
                {
                    // Reached when the line starts with ';' directly after the name. This counts
                    // as a valid bare statement.
                    blA = true;
                }
                else
                {
                    SNErrorAdd(resLang.SNerr02, strPESCEdLine, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                }
            }
            return blA;
        }
        //===================================================
        private void SNVarLimits(string strSNPrm)
        {
            // All three outputs are reset first. A name with no case leaves them at 0, 0, 0, which
            // callers detect through the equal-limits test. The name is matched without regard to
            // case.
            dblSNLimL = 0;
            dblSNLimH = 0;
            intSNpoint = 0;
            switch (strSNPrm.ToUpper())
            {
                case "DIS":
                case "DIS0":
                case "DIS1":
                case "DIS2":
                case "DIS3":
                case "OFFSET":
                    // DIS and OFFSET use the separate dblSNMinP..dblSNMaxP range, not
                    // dblSNMin..dblSNMax.
                    dblSNLimL = dblSNMinP;
                    dblSNLimH = dblSNMaxP;
                    // Both signs allowed, 3 decimals.
                    intSNpoint = 3;
                    break;
                // Low limit stays 0, so only non-negative values are accepted.
                case "SCHGPOS":
                    dblSNLimH = dblSNMaxP;
                    intSNpoint = 3;
                    break;
                case "SCHGVR":
                case "VR":
                case "VR0":
                case "VR1":
                case "VR2":
                case "VR3":
                    // A lower bound of 0.001 rules out zero while still allowing the smallest
                    // 3-decimal step.
                    dblSNLimL = 0.001;
                    // Example: VR = 0 fails against the 0.001 lower bound, while VR = 0.001 is the
                    // smallest value that passes.
                    dblSNLimH = dblSNMax;
                    intSNpoint = 3;
                    break;
                case "VS":
                    // Low 0 and high dblSNMax is exactly the pair that SNblAssignment's second
                    // branch tests for.
                    dblSNLimH = dblSNMax;
                    intSNpoint = 3;
                    break;
                case "TA":
                case "TD":
                    dblSNLimL = 0.001;
                    dblSNLimH = 500;
                    intSNpoint = 3;
                    break;
                case "TIMER":
                    // 0..500000 with 3 decimals, the same range WAIT is checked against.
                    dblSNLimH = 500000;
                    intSNpoint = 3;
                    break;
                // No decimals: intSNpoint stays 0, so only whole values pass. The same holds for
                // every case below that does not set intSNpoint.
                case "DD":
                    // Whole values 0 to 7.
                    dblSNLimH = 7;
                    break;
                case "PC":
                case "PF":
                    // PC and PF allow the full signed range with 3 decimals. EC below uses the
                    // same range with no decimals.
                    dblSNLimL = dblSNMin;
                    dblSNLimH = dblSNMax;
                    intSNpoint = 3;
                    break;
                case "EC":
                    dblSNLimL = dblSNMin;
                    dblSNLimH = dblSNMax;
                    break;
                // These upper limits are written as hex bit masks, and are checked as plain
                // numeric bounds.
                case "IN":
                    // The group name IN allows a larger bound than single names such as IN1, which
                    // do not appear in this switch and so get no entry.
                    dblSNLimH = 0x01ff;
                    break;
                case "OUT":
                    dblSNLimH = 0x0F;
                    break;
                case "INSG":
                    dblSNLimH = 0x1FFC03;
                    break;
                case "OUTSG":
                    dblSNLimH = 0x7BF;
                    break;
                case "RIN":
                    dblSNLimH = 0xff;
                    break;
                case "ROUT":
                    dblSNLimH = 0x3F;
                    break;
                case "DIN":
                    dblSNLimH = 0xd9;
                    break;
                case "DOUT":
                    dblSNLimH = 0xff;
                    break;
                case "DINSG":
                    dblSNLimH = 0x7f;
                    break;
                case "DOUTSG":
                    dblSNLimH = 0x3FFE;
                    break;
                case "HOMETYP":
                    // Whole values 0 to 12.
                    dblSNLimH = 12;
                    break;
                case "TL":
                case "FREE":
                case "OUT1":
                case "OUT2":
                case "OUT3":
                case "OUT4":
                case "ROUT1":
                case "ROUT2":
                case "ROUT3":
                case "ROUT4":
                case "ROUT5":
                case "ROUT6":
                case "DOUT1":
                case "DOUT2":
                case "DOUT3":
                case "DOUT4":
                case "DOUT5":
                case "DOUT6":
                case "DOUT7":
                case "DOUT8":
                case "CURRENT":
                case "INCABS0"://DC#000
                case "INCABS1"://DC#000
                case "INCABS2"://DC#000
                case "LINK0"://DC#000
                case "LINK1"://DC#000
                case "LINK2"://DC#000
                    // Switch-like names: 0 or 1.
                    dblSNLimH = 1;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Classifies a name that may not be assigned here. 0 = not restricted, 1 = read-only name
        /// (SNerr09), 2 = KB/KBQ (SNerr10), 3 = reserved prefix (SNerr02). Every non-zero result
        /// has already reported its error.
        /// </summary>
        private int SNintVarDecode()
        {
            int intA = 0;
            // The parsed word must match a case exactly after upper-casing. The "POS[", "N_" and
            // "S_" cases therefore match only when the word is exactly that text.
            switch (strPESCParseEdLine.ToUpper())
            {
                case "DPR":
                case "GA":
                case "GB":
                case "BAUD":
                case "USBBAUD":
                case "LIMN":
                case "LIMP":
                case "SLACT":
                case "DIRINV":
                case "TIM":
                case "STRDCS":
                case "MR":
                case "ER":
                case "ENC":
                case "DEND":
                case "ENDACT":
                case "DREADY":
                case "DALARM":
                case "HOMEDCL":
                case "PCI":
                case "PFI":
                case "PE":
                case "VC":
                case "PABS":
                case "ABSSTS":
                case "IN": //DC#000                
                case "IN1": //DC#000
                case "IN2": //DC#000
                case "IN3": //DC#000
                case "IN4": //DC#000
                case "IN5": //DC#000
                case "IN6": //DC#000
                case "IN7": //DC#000
                case "IN8": //DC#000
                case "IN9": //DC#000
                case "RIN":  //DC#000
                case "RIN1": //DC#000
                case "RIN2": //DC#000
                case "RIN3": //DC#000
                case "RIN4": //DC#000
                case "RIN5": //DC#000
                case "RIN6": //DC#000
                case "RIN7": //DC#000
                case "RIN8": //DC#000
                case "DIN":  //DC#000
                case "DIN1": //DC#000
                case "DIN2": //DC#000
                case "DIN3": //DC#000
                case "DIN4": //DC#000
                case "DIN5": //DC#000
                case "DIN6": //DC#000
                case "DIN7": //DC#000
                case "INSG":
                case "OUTSG":
                case "DINSG":
                case "DOUTSG":
                case "SIGTL":
                case "SIGLC":
                case "SIGPSTOP":
                case "SIGMSTOP":
                case "SIGMCN":
                case "SIGMCP":
                case "SIGMGHN":
                case "SIGMGHP":
                case "SIGPAUSE":
                case "SIGPAUSECL":
                case "SIGSENSOR":
                case "SIGHOME":
                case "SIGLSN":
                case "SIGLSP":
                case "SIGCON":
                case "SIGFREE":
                case "SIGCONT":
                case "SIGPECLR":
                case "SIGALMCLR":
                case "SIGREADY":
                case "SIGMOVE":
                case "SIGRUN":
                case "SIGEND":
                case "SIGHOMEP":
                case "SIGMBFREE":
                case "SIGALARM":
                case "SIGPSTS":
                case "DSIGALARM":
                case "DSIGEND": //DC#000
                case "DSIGTIM1": //DC#000
                case "DSIGTIM2": //DC#000
                case "DSIGTIMDEXTZ": //DC#000
                case "DSIGTIMS": //DC#000
                case "DSIGMOVE": //DC#000
                case "DSIGLC": //DC#000
                case "DSIGREADY": //DC#000
                case "DSIGCON": //DC#000
                case "DSIGCOFF": //DC#000
                case "DSIGCS": //DC#000
                case "DSIGFREE": //DC#000
                case "DSIGMBFREE": //DC#000
                case "DSIGTL": //DC#000
                case "DSIGM0": //DC#000
                case "DSIGM1": //DC#000
                case "DSIGM2": //DC#000
                    // Trimmed so the '=' test below looks at the first non-space character after
                    // the name.
                    strPESCEdLine = strPESCEdLine.Trim();
                    // Only an '=' right after a read-only name is reported with no item. Any other
                    // text except a terminator is reported with the name.
                    if (strPESCEdLine != "" && strPESCEdLine[0] == '=') //DC#000
                    {
                        SNErrorAdd(resLang.SNerr09, null, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                        intA = 1;
                        break;
                    }                    
                    else if (SNblTerminater())
                    {
                        // The name on its own, followed by a terminator, is valid, so 0 is
                        // returned.
                        break;
                    }
                    else
                    {
                        SNErrorAdd(resLang.SNerr09, strPESCParseEdLine, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                    }
                    // Reached only from the else branch above, because the other two branches
                    // break early.
                    intA = 1;
                    break;
                case "KB":
                case "KBQ"://DC#000                
                    // Reported whatever follows KB or KBQ. strPESCEdLine is left untouched.
                    SNErrorAdd(resLang.SNerr10, null, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                    intA = 2;
                    break;
                case "POS[":
                case "N_":
                case "S_":
                    // The item shown is the parsed word itself.
                    SNErrorAdd(resLang.SNerr02, strPESCParseEdLine, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                    intA = 3;
                    break;
                default:
                    intA = 0;
                    break;
            }
            return intA;
        }
        //===================================================
        private bool SNblComment()
        {
            // Trims strPESCEdLine in place even when no comment is found. A leading '#' sets
            // blPESCEOL but leaves the comment text in strPESCEdLine.
            bool blA = false;            
            strPESCEdLine = strPESCEdLine.Trim();
            if (strPESCEdLine.Length > 0)
            {
                if (strPESCEdLine[0] == '#')
                {
                    blPESCEOL = true;
                    blA = true;
                }
            }
            return blA;
        }
        //===================================================
        private bool SNblTerminater()
        {
            // Returns true when the rest of the line is empty or starts with a terminator. Empty
            // input sets blPESCEOL.
            bool blA = false;            
            strPESCEdLine = strPESCEdLine.Trim();
            if (strPESCEdLine == "")
            {
                blPESCEOL = true;
                blA = true;
            }
            else if (strPESCEdLine[0] == '\r' || strPESCEdLine[0] == ';' || strPESCEdLine[0] == '#')
            {
                if (strPESCEdLine[0] == ';')
                {
                    // Only the ';' is removed, and blPESCEOL is not set. This lets another
                    // statement after the ';' on the same line be checked.
                    strPESCEdLine = strPESCEdLine.Substring(1);
                }
                else
                {
                    // A '#' ends the line, so everything after it is skipped.
                    blPESCEOL = true;
                }
                blA = true;
            }
            return blA;
        }
        //===================================================
        private void SNErrorAdd(string strErr, string strErrItem, string strEditorLine)
        {
            // A null strErr means raw text: strErrItem is appended unformatted and the error count
            // does not change.
            if (strErr != null)
            {
                intPESCSNErrCnt++;
                if (strErrItem != null)
                {
                    // Produces "** message  -->  item", then the editor line indented by four
                    // spaces on the next line.
                    strPESCerr += "** " + strErr + "  -->  " + strErrItem + "\r\n    " + strEditorLine + "\r\n";
                }
                else
                {
                    strPESCerr += "** " + strErr + " **\r\n    " + strEditorLine + "\r\n";
                }
            }
            else
            {
                strPESCerr += strErrItem;
            }
            // Set in every case, including the raw-text append, so any report ends checking of the
            // current line.
            blPESCEOL = true;
        }
        //===================================================
        private void SNchkError()
        {
            // Shows the collected report in frmSN, or hides it and gives a "no errors" message
            // when the count is 0.
            if (intPESCSNErrCnt != 0)
            {
                // The header with the count is placed before the report. intPESCSNErrCnt and
                // strPESCerr are read here but not cleared.
                frmSN.errorin("     ============  " + intPESCSNErrCnt + " ERROR(s) FOUND  ============\r\n\r\n" + strPESCerr);                
                frmSN.BringToFront();
                frmSN.Show();
            }
            else
            {
                frmSN.Hide();
                // resLang.SNerrNo is shown in a plain information box with an OK button.
                MessageBox.Show(resLang.SNerrNo, "info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //===================================================
        private void SNParseEdLine()
        {
            // Takes characters up to the first CR, space, ';', '=' or '#'. The word goes into
            // strPESCParseEdLine, and the delimiter stays at the start of strPESCEdLine.
            strPESCParseEdLine = "";            
            strPESCEdLine = strPESCEdLine.Trim();
            int intLastChar = strPESCEdLine.Length;
            int intSNa = 0;
            bool blA = false;
            // The loop runs one step past the last character so that a word reaching the end of
            // the line is still cut off. In that case intSNa - 1 equals intLastChar, which sets
            // the end-of-line flag.
            while (blA == false && intSNa <= intLastChar)
            {
                if (intSNa < intLastChar && strPESCEdLine[intSNa] != '\r' && strPESCEdLine[intSNa] != ' ' && strPESCEdLine[intSNa] != ';' && strPESCEdLine[intSNa] != '=' && strPESCEdLine[intSNa] != '#') //DC#000
                { strPESCParseEdLine += strPESCEdLine[intSNa]; }
                else
                {
                    // Example: "VR=5;" gives the word "VR" and leaves "=5;". A text that starts
                    // with '=' yields an empty word and nothing is removed, so callers strip the
                    // '=' first, as SNblEVDecode does.
                    strPESCEdLine = strPESCEdLine.Remove(0, intSNa);
                    blA = true;
                }
                intSNa++;
            }            
            // Example: "5" stops with intSNa 2 and intLastChar 1, so blPESCEOL is set. An empty
            // line sets it too, with an empty word.
            if ((intSNa - 1) >= intLastChar)
            {
                blPESCEOL = true;
            }
        }
        //===================================================
        private bool SNblSeqCmd(string strData)
        {
            // The input is upper-cased but the entries are not, so an entry in strAryPESCcmd must
            // be stored in upper case to ever match. Every entry is compared, with no early exit.
            bool blA = false;
            foreach (string str in strAryPESCcmd)
            {
                if (strData.ToUpper() == str)
                {
                    blA = true;
                }
            }
            return blA;
        }
        //===================================================
        private bool SNblSeqVar(string strData)
        {
            // Same rule as SNblSeqCmd, but against strAryPESCvar: entries must be in upper case to
            // match.
            bool blA = false;
            foreach (string str in strAryPESCvar)
            {
                if (strData.ToUpper() == str)
                {
                    blA = true;
                }
            }
            return blA;
        }
        //===================================================
        private bool SNblCmdDecode()
        {
            // Chooses the check by the command word in strPESCParseEdLine. Each case reads its own
            // argument with SNParseEdLine. Commands with no case return true without checking
            // their arguments.
            bool blB = false;
            switch (strPESCParseEdLine.ToUpper())
            {
                case "CALL":
                    SNParseEdLine();
                    if (strPESCParseEdLine == "")
                    {
                        SNErrorAdd(resLang.SNerr03, null, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                    }
                    else
                    {
                        // A CALL target is accepted as a number 0..99 or as a name, according to
                        // SNblSeqN.
                        blB = SNblSeqN(strPESCParseEdLine);
                    }
                    break;
                case "CV":
                    SNParseEdLine();
                    if (strPESCParseEdLine == "")
                    {
                        SNErrorAdd(resLang.SNerr03, null, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                    }
                    else if (SNblElement(strPESCParseEdLine))
                    {
                        // blB is never set in the CV case, so CV always returns false. Only the
                        // errors reported differ.
                        if (SNblNumber(strPESCParseEdLine, "double"))
                        {
                            // The result is ignored. An out-of-range CV value may still be
                            // reported by SNintLimit (last argument true), but it does not change
                            // blB.
                            SNintLimit(strPESCParseEdLine, 1, dblSNMax, 3, true);
                        }
                    }
                    else
                    {
                        SNErrorAdd(resLang.SNerr05, strPESCParseEdLine, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                    }
                    break;
                case "EV1":
                case "EV2":
                    blB = SNblEVDecode();
                    break;
                case "IF":
                case "WHILE":
                    blB = SNblCondition();
                    break;
                case "LOOP":
                    SNParseEdLine();
                    // LOOP with no count is valid.
                    if (strPESCParseEdLine == "")
                    {
                        blB = true;
                    }
                    else
                    {
                        if (SNblNumber(strPESCParseEdLine, "int"))
                        {
                            // A numeric count must be a whole number from 1 to dblSNMax. Anything
                            // else must be a known variable.
                            if (SNintLimit(strPESCParseEdLine, 1, dblSNMax, 0, true) == 0)
                            {
                                blB = true;
                            }
                        }
                        else
                        {
                            blB = SNblSeqVar(strPESCParseEdLine);
                            if (!blB)
                            {
                                SNErrorAdd(resLang.SNerr05, strPESCParseEdLine, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                            }
                        }
                    }
                    break;
                case "MA":
                    SNParseEdLine();
                    if (strPESCParseEdLine == "")
                    {
                        SNErrorAdd(resLang.SNerr03, null, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                    }
                    else
                    {
                        blB = SNblElement(strPESCParseEdLine);
                        if (!blB)
                        {
                            // The error is added only when SNintLimit returns 0, which is the
                            // opposite of how the other commands use that value.
                            if (SNintLimit(strPESCParseEdLine, dblSNMin, dblSNMax, 3, true) == 0)
                            {
                                SNErrorAdd(resLang.SNerr05, strPESCParseEdLine, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                            }
                        }
                    }
                    break;
                case "SACS":
                case "SAS":
                    // SACS/SAS carry free text. Only its length (at most 70 characters) and '@'
                    // are checked, and the rest of the line is consumed.
                    int intUpperLimit = 70;
                    // The length is measured on all the remaining text, comments included. A
                    // 71-character text reports SNerr01 with the whole text as the item.
                    if (strPESCEdLine.TrimStart().Length > intUpperLimit)
                    {
                        SNErrorAdd(resLang.SNerr01, strPESCEdLine, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                    }
                    //add "@"  20151203
                    if (strPESCEdLine.Contains("@"))
                    {
                        SNErrorAdd(resLang.SNerr37, "@", txtPESeqEditor.Lines[intPESCSNLineCnt]);
                    }
                    
                    blPESCEOL = true;
                    blB = false;
                    break;
                case "VIEW":
                    SNParseEdLine();
                    if (strPESCParseEdLine == "")
                    {
                        SNErrorAdd(resLang.SNerr03, null, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                    }
                    else
                    {
                        // VIEW accepts only a known sequence variable.
                        blB = SNblSeqVar(strPESCParseEdLine);
                        if (!blB)
                        {
                            SNErrorAdd(resLang.SNerr05, strPESCParseEdLine, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                        }
                    }
                    break;
                case "WAIT":
                    SNParseEdLine();
                    if (strPESCParseEdLine == "")
                    {
                        SNErrorAdd(resLang.SNerr03, null, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                    }
                    else
                    {
                        if (SNblNumber(strPESCParseEdLine, "double"))
                        {
                            // Wait time is 0 to 500000 with 3 decimals, the same upper bound as
                            // TIMER.
                            if (SNintLimit(strPESCParseEdLine, 0, 500000, 3, true) == 0)
                            {
                                blB = true;
                            }
                        }
                        else
                        {
                            // A non-numeric wait time must be a known variable.
                            blB = SNblSeqVar(strPESCParseEdLine);
                            if (!blB)
                            {
                                SNErrorAdd(resLang.SNerr05, strPESCParseEdLine, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                            }
                        }
                    }
                    break;
                default:
                    blB = true;
                    break;
            }
            return blB;
        }
        //===================================================
        private bool SNblCondition()
        {
            // Expects "(left op right)" at the start of strPESCEdLine. Too short gives SNerr11, a
            // missing parenthesis gives SNerr38, a rejected operator gives SNerr41, and no
            // operator gives SNerr39. intSNtmp holds the operator width, 1 or 2, or 3 to mark it
            // as not allowed. intSNcon is where the operator starts.
            bool blA = false;            
            strPESCEdLine = strPESCEdLine.TrimStart();
            int intSNcon = 0;
            int intSNtmp = 0;
            // Example: "(A)" has length 3 and reports SNerr11.
            if (strPESCEdLine.Length > 3)
            {
                if (strPESCEdLine[0] == '(')
                {
                    strPESCEdLine = strPESCEdLine.Substring(1);
                    if (strPESCEdLine.Length > 2)
                    {
                        if (strPESCEdLine.Contains(")"))
                        {
                            // Only the first ')' closes the condition, and the text after it is
                            // left for the caller.
                            string strSNexp1 = strPESCEdLine.Substring(0, strPESCEdLine.IndexOf(')'));                            
                            // Example: "(A=1) X" gives strSNexp1 "A=1" and leaves " X".
                            strPESCEdLine = strPESCEdLine.Substring(strPESCEdLine.IndexOf(')') + 1);
                            intSNtmp = 0;
                            string strSNexp2;
                            // The first operator character found decides the split. Any later ones
                            // stay inside the right operand.
                            for (int intSNexp = 0; intSNexp <= strSNexp1.Length - 1; intSNexp++)
                            {
                                // '!' counts only in "!=". A lone '!' is an operator that is not
                                // allowed.
                                if (strSNexp1[intSNexp] == '!')
                                {
                                    if (intSNexp < strSNexp1.Length - 1)
                                    {
                                        if (strSNexp1[intSNexp + 1] == '=')
                                        {
                                            intSNtmp = 2;
                                        }
                                        else
                                        {
                                            intSNtmp = 3;
                                        }
                                    }
                                    else
                                    {
                                        intSNtmp = 3;
                                    }
                                    intSNcon = intSNexp;
                                    break;
                                }
                                else if (strSNexp1[intSNexp] == '>' || strSNexp1[intSNexp] == '<')
                                {
                                    // A '<' or '>' as the last character is skipped, so "(A>)"
                                    // ends with no operator and gives SNerr39.
                                    if (intSNexp < strSNexp1.Length - 1)
                                    {
                                        if (strSNexp1[intSNexp + 1] == '=')
                                        {
                                            intSNtmp = 2;
                                        }
                                        else if (strSNexp1[intSNexp + 1] == '>' || strSNexp1[intSNexp + 1] == '<')
                                        {
                                            intSNtmp = 3;
                                        }
                                        else
                                        {
                                            // A single '<' or '>' is a one-character comparison.
                                            intSNtmp = 1;
                                        }
                                        intSNcon = intSNexp;
                                        break;
                                    }
                                }
                                else if (strSNexp1[intSNexp] == '=')
                                {
                                    if (intSNexp < strSNexp1.Length - 1)
                                    {
                                        if (strSNexp1[intSNexp + 1] == '=')
                                        {
                                            intSNtmp = 2;
                                        }
                                        else if (strSNexp1[intSNexp + 1] == '>' || strSNexp1[intSNexp + 1] == '<')
                                        {
                                            // Reversed forms such as "=>" and "=<" are marked as
                                            // not allowed.
                                            intSNtmp = 3;
                                        }
                                        else
                                        {
                                            // A single '=' is accepted as a one-character
                                            // comparison. For "A=1" this gives intSNcon 1,
                                            // strSNexp1 "A" and strSNexp2 "1".
                                            intSNtmp = 1;
                                        }
                                        intSNcon = intSNexp;
                                        break;
                                    }
                                }
                            }
                            if (intSNtmp == 3)
                            {
                                SNErrorAdd(resLang.SNerr41, null, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                            }
                            else if (intSNtmp > 0)
                            {
                                // Example: "IN3==1" gives intSNcon 3 and intSNtmp 2, so strSNexp1
                                // is "IN3" and strSNexp2 is "1".
                                strSNexp2 = strSNexp1.Substring(intSNcon + intSNtmp); //DC#000
                                // Operands are not trimmed. "A == 1" gives "A " and " 1", and
                                // those are passed to SNblElement as they are.
                                strSNexp1 = strSNexp1.Substring(0, intSNcon); //DC#000                               
                                // The left operand must pass SNblElement and give a non-zero
                                // SNintPosDat.
                                if (SNblElement(strSNexp1) && SNintPosDat(strSNexp1) != 0)
                                {
                                    if (SNblElement(strSNexp2))
                                    {
                                        // Only names made of IN and digits get a value check. The
                                        // excluded letters leave out LINK, INCABS, RIN, DIN and
                                        // INSG. Every other valid pair returns false without an
                                        // error.
                                        if (strSNexp1.ToUpper().Contains("IN") && !strSNexp1.ToUpper().Contains("L")
                                            && !strSNexp1.ToUpper().Contains("CABS") && !strSNexp1.ToUpper().Contains("R")
                                            && !strSNexp1.ToUpper().Contains("D") && !strSNexp1.ToUpper().Contains("SG")
                                            && SNblNumber(strSNexp2, "int"))
                                        {
                                            // IN as a whole is compared with 0..511, the same as
                                            // its 0x01ff limit in SNVarLimits. IN1..IN9 compare
                                            // with 0 or 1.
                                            if (strSNexp1.ToUpper() == "IN" && int.Parse(strSNexp2) >= 0 && int.Parse(strSNexp2) < 512)
                                            {
                                                blA = true;
                                            }
                                            else if (strSNexp2 == "0" || strSNexp2 == "1")
                                            {
                                                blA = true;
                                            }
                                            else
                                            {
                                                // Example: "(IN3==2)" reports SNerr04 with "2",
                                                // while "(IN==300)" passes.
                                                SNErrorAdd(resLang.SNerr04, strSNexp2, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        SNErrorAdd(resLang.SNerr05, strSNexp2, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                                    }
                                }
                                else
                                {
                                    // An invalid left side is reported, and the right side is then
                                    // checked and reported on its own, so one condition can add
                                    // two errors.
                                    SNErrorAdd(resLang.SNerr05, strSNexp1, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                                    if (!SNblElement(strSNexp2))
                                    {
                                        SNErrorAdd(resLang.SNerr05, strSNexp2, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                                    }
                                }
                            } 
                            else
                            {
                                SNErrorAdd(resLang.SNerr39, null, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                            }
                        }
                        else
                        {
                            SNErrorAdd(resLang.SNerr38, null, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                        }
                    }
                    else
                    {
                        SNErrorAdd(resLang.SNerr11, null, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                    }
                }
                else
                {
                    SNErrorAdd(resLang.SNerr38, null, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                }
            }
            else
            {
                SNErrorAdd(resLang.SNerr11, null, txtPESeqEditor.Lines[intPESCSNLineCnt]);
            } 
            return blA;
        }
        //===================================================
        private bool SNblEVDecode()
        {
            // Accepts two shapes: "OUTn=0|1 X=value", with n from 1 to 4 and X one of T, V or D,
            // or else a single "0". Each step strips what it checked from strPESCEdLine.
            bool blA = false;
            strPESCEdLine = strPESCEdLine.Trim();
            if (strPESCEdLine.Length > 0)
            {
                // Length over 9 is the shortest full form, e.g. "OUT1=1 T=5", so the fixed indexes
                // that follow stay in range. The code takes OUT to be at position 0, since only
                // the digit at index 3 is read.
                if (strPESCEdLine.ToUpper().Contains("OUT") && strPESCEdLine.Length > 9)
                {
                    string strSNd;
                    double dblSNd;
                    if (SNblNumber(strPESCEdLine[3].ToString(), "int"))
                    {
                        if (int.Parse(strPESCEdLine[3].ToString()) >= 1 && int.Parse(strPESCEdLine[3].ToString()) <= 4)
                        {
                            // Example: "OUT2=1 T=5" becomes "=1 T=5", then "1 T=5", and after the
                            // 0/1 digit " T=5".
                            strPESCEdLine = strPESCEdLine.Substring(4);
                            if (strPESCEdLine[0] == '=')
                            {
                                strPESCEdLine = strPESCEdLine.Substring(1).Trim();
                                if (strPESCEdLine[0] == '0' || strPESCEdLine[0] == '1')
                                {
                                    strPESCEdLine = strPESCEdLine.Substring(1);
                                    // A space must separate the 0/1 value from the parameter, so
                                    // "OUT1=1T=5" reports SNerr12.
                                    if (strPESCEdLine.Length > 0 && strPESCEdLine[0] == ' ')
                                    {
                                        strPESCEdLine = strPESCEdLine.Trim();
                                        // Only one letter is taken as the parameter name. Any
                                        // letter other than T, V or D reaches the default case and
                                        // reports SNerr02.
                                        strSNd = strPESCEdLine.ToUpper()[0].ToString();
                                        strPESCEdLine = strPESCEdLine.Substring(1).Trim();
                                        if (strPESCEdLine.Length > 0 && strPESCEdLine[0] == '=')
                                        {
                                            strPESCEdLine = strPESCEdLine.Substring(1).Trim();
                                            // The '=' was removed just above, so this reads the
                                            // value. With "T=5" the word is "5".
                                            SNParseEdLine();
                                            switch (strSNd.ToUpper()[0].ToString())
                                            {
                                                case "T":
                                                    if (SNblNumber(strPESCParseEdLine, "double"))
                                                    {
                                                        // blperiod tells whether the current culture parses
                                                        // '.' as the decimal point. If not, '.' is swapped
                                                        // for ',' before double.Parse.
                                                        if (blperiod == true)
                                                        {
                                                            dblSNd = double.Parse(strPESCParseEdLine);
                                                        }
                                                        else
                                                        {
                                                            dblSNd = double.Parse(strPESCParseEdLine.Replace('.', ','));
                                                        }
                                                        // T is 0 to 500 inclusive. V must be at least 0.001,
                                                        // so zero is rejected. D uses the full signed range.
                                                        if (dblSNd >= 0 && dblSNd <= 500)
                                                        {
                                                            blA = true;
                                                        }
                                                        else
                                                        {
                                                               SNErrorAdd(resLang.SNerr04, strPESCParseEdLine, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                                                        }  
                                                    }
                                                    else
                                                    {
                                                        SNErrorAdd(resLang.SNerr05, strPESCParseEdLine, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                                                    }
                                                    break;
                                                case "V":
                                                    // The last argument here is false, and this method
                                                    // adds SNerr04 itself when the value is not a number
                                                    // or SNintLimit returns non-zero.
                                                    if (!SNblNumber(strPESCParseEdLine, "double") || SNintLimit(strPESCParseEdLine, 0.001, dblSNMax, 3, false) != 0)
                                                    {
                                                        SNErrorAdd(resLang.SNerr04, strPESCParseEdLine, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                                                    }
                                                    else
                                                    {
                                                        blA = true;
                                                    }
                                                    break;
                                                case "D":
                                                    if (!SNblNumber(strPESCParseEdLine, "double") || SNintLimit(strPESCParseEdLine, dblSNMin, dblSNMax, 3, false) != 0)
                                                    {
                                                        SNErrorAdd(resLang.SNerr04, strPESCParseEdLine, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                                                    }
                                                    else
                                                    {
                                                        blA = true;
                                                    }
                                                    break;
                                                default:
                                                    SNErrorAdd(resLang.SNerr02, strSNd, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            // A parameter letter with no '=' after it reports
                                            // SNerr40.
                                            SNErrorAdd(resLang.SNerr40, null, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                                        }
                                    }
                                    else
                                    {
                                        SNErrorAdd(resLang.SNerr12, null, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                                    }
                                }
                                else
                                {
                                    // The value after "OUTn=" must be 0 or 1. Any other first
                                    // character is reported on its own.
                                    SNErrorAdd(resLang.SNerr05, strPESCEdLine[0].ToString(), txtPESeqEditor.Lines[intPESCSNLineCnt]);
                                }
                            }
                            else
                            {
                                SNErrorAdd(resLang.SNerr05, strPESCEdLine[0].ToString(), txtPESeqEditor.Lines[intPESCSNLineCnt]);
                            }
                        }
                        else
                        {
                            // Example: "OUT5=1 T=5" reports SNerr02 with "OUT5".
                            SNErrorAdd(resLang.SNerr02, "OUT" + strPESCEdLine[3].ToString(), txtPESeqEditor.Lines[intPESCSNLineCnt]);
                        }
                    }
                    else
                    {
                        SNErrorAdd(resLang.SNerr12, null, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                    }
                }
                else
                {
                    // Also reached by short OUT text. "OUT1=1 T5" has length 9, so the word read
                    // is "OUT1", which is not a number and gives SNerr12.
                    SNParseEdLine();
                    if (SNblNumber(strPESCParseEdLine.Trim(), "int"))
                    {
                        // Only one digit is accepted, so "00" fails even though its value is 0.
                        if (strPESCParseEdLine.Length > 1)
                        {
                            SNErrorAdd(resLang.SNerr12, null, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                        }
                        else if (int.Parse(strPESCParseEdLine) == 0)
                        {
                            blA = true;
                        }
                        else
                        {
                            SNErrorAdd(resLang.SNerr12, null, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                        }
                    }
                    else
                    {
                        SNErrorAdd(resLang.SNerr12, null, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                    }
                }
            }
            else
            {
                SNErrorAdd(resLang.SNerr03, null, txtPESeqEditor.Lines[intPESCSNLineCnt]);
            }
            return blA;
        }
        //===================================================
        private bool SNblSeqN(string strData)
        {
            // A CALL target is either a whole number 0..99 or a name of at most 10 letters, digits
            // or underscores that does not start with a digit. Each failure has its own error
            // code.
            bool blB = false;
            if (SNblNumber(strData, "int"))
            {
                // Examples: "100" reports SNerr13, and "5" passes.
                if (int.Parse(strData) < 0 || int.Parse(strData) > 99)
                {
                    SNErrorAdd(resLang.SNerr13, strData, txtPESeqEditor.Lines[intPESCSNLineCnt]);
                }
                else
                {
                    blB = true;
                }
            }
            else if (Char.IsNumber(strData[0]))
            {
                SNErrorAdd(resLang.SNerr14, strData, txtPESeqEditor.Lines[intPESCSNLineCnt]);
            }
            else if (strData.Length > 10)
            {
                // Example: an 11-character name reports SNerr16 before its characters are checked.
                SNErrorAdd(resLang.SNerr16, strData, txtPESeqEditor.Lines[intPESCSNLineCnt]);
            }
            else if (!(SNblName(strData)))
            {
                SNErrorAdd(resLang.SNerr17, strData, txtPESeqEditor.Lines[intPESCSNLineCnt]);
            }
            else
            {
                blB = true;
            }
            return blB;
        }
        //===================================================
        private bool SNblName(string strData)
        {
            // An empty string returns true. Char.IsLetterOrDigit counts letters and digits in the
            // Unicode sense, not only ASCII. The loop does not stop at the first bad character,
            // but the result is the same.
            bool blA = true;
            for (int intSNa = 0; intSNa <= strData.Length - 1; intSNa++)
            {
                if (!(Char.IsLetterOrDigit(strData,intSNa)) && strData[intSNa] != '_')
                {
                    blA = false;
                }
            }
            return blA;
        }
    }
}
