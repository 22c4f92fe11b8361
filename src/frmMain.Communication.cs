/*
 * Carries the serial conversation with the connected controller. Bytes arrive on the port's worker
 * thread and are passed one at a time onto the UI thread, where RcvData splits them into two
 * streams. A 0x02 byte, or any byte while a binary frame is open, goes to GUIdata, which collects
 * 20-byte status frames, checks them and hands good ones to Analysis to repaint the I/O lamps,
 * busy and alarm state and positions. Other bytes build the text line strRcv, which is scanned for
 * error messages and routed by tabno to the active screen's handler; BootINI runs the connect
 * sequence of ID scan, version query and echo/verbose capture. SendCmd stores each command in
 * strPreCmd so those handlers can match the reply.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Diagnostics;
using System.Threading;
using System.Collections;
using System.Drawing.Imaging;
using System.Resources;
using SOLVOTEC.Properties;
using System.IO;
using System.Runtime.InteropServices;
using System.Media;
using System.Security.Cryptography;

//(+_+) ------IMC4CMSCX------ (+_+)
namespace SOLVOTEC
{
    public partial class frmMain : Form
    {
        //----- Manage Language -----

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is allowed only while the controller is not busy; otherwise the user is
            // warned and e.Cancel keeps the form open.
            if (blCMNBusy == false)
            {
                //Language
                if (englishToolStripMenuItem.Checked)
                {
                    // The language to use at next start is taken from whichever menu item is
                    // checked, with Auto as the fallback when neither is checked.
                    Settings.Default.nextLanguage = "English";
                }
                else if (japaneseToolStripMenuItem.Checked)
                {
                    Settings.Default.nextLanguage = "Japanese";
                }
                else
                {
                    Settings.Default.nextLanguage = "Auto";
                }

                //comport,baudrate
                Settings.Default.nextPortName = safeSerialPort1.PortName;
                // The current port name and baud rate are persisted so the next session can reopen
                // the same port.
                Settings.Default.nextBaudRate = safeSerialPort1.BaudRate;
                Settings.Default.Save();
                Settings.Default.Save();
                // Two escape characters are sent without a line ending before the echo/verbose
                // restore. SendCmdwoEOL and SendCmd both do nothing while blOnline is false, so an
                // offline close only saves settings.
                SendCmdwoEOL("\x1b\x1b");
                //cid,verbose,echo
                idconv();

                // After idconv, intid indexes the echo and verbose values that BootINI captured
                // for this unit during connection. Those values are sent back so the unit is left
                // as it was found.
                string strechocmd = lstecho[intid];
                string strverbosecmd = lstverbose[intid];

                // Both settings go out as one line, for example "echo 1;verbose 0;".
                SendCmd("echo " + strechocmd + ";verbose " + strverbosecmd + ";");
            }
            else
            {
                // Busy state comes from the busy bits of the last binary status frame, which
                // Analysis copies into blCMNBusy.
                MessageBox.Show(resLang.msgDeviceBusy, "info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
            }
        }

        /***************************************************/
        /***** Serial port communication - as follows ******/
        /***************************************************/

        private void serialclose()
        {
            //comport,baudrate
            Settings.Default.nextPortName = safeSerialPort1.PortName;
            // Settings are saved before the port is closed, so they are kept even if Close throws.
            Settings.Default.nextBaudRate = safeSerialPort1.BaudRate;
            Settings.Default.Save();

            // blOnline is cleared only when Close succeeds; an exception leaves the online flag as
            // it was.
            try
            {
                safeSerialPort1.Close();
                blOnline = false;
            }
            catch { }

            try
            {
                // Any failure while closing the info dialog is ignored so that the reconnect step
                // below still runs.
                frmIF.closeInfo();
            }
            catch { }

            // When blrecon is set, the port settings form is shown again so the user can pick a
            // new port.
            if (blrecon)
            {
                settingSerialPortfrm();
            }
        }

        //----- Event to receive Serial port data -----
        private void safeSerialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // DataReceived runs on a thread other than the UI thread, so each byte is handed to
            // RcvData through Invoke.
            ReceiveDataDelegateInt Disp2DataRcv = new ReceiveDataDelegateInt(RcvData);

            // The buffer is sized from one BytesToRead reading and read to that size. Only the
            // bytes the Read returns are passed on; a failed Read passes none.
            byte[] rcvBuf = new byte[safeSerialPort1.BytesToRead];
            int intRead = 0;
            try
            {
                // A failed Read leaves intRead at zero, so the loop below passes nothing on.
                intRead = safeSerialPort1.Read(rcvBuf, 0, rcvBuf.Length);
            }
            catch { }

            for (int i = 0; i < intRead; i++)
            {
                try
                {
                    // Invoke blocks until RcvData has handled this byte, so bytes reach the UI
                    // thread in arrival order. An exception, for example from a closing form,
                    // drops only that byte.
                    this.Invoke(Disp2DataRcv, new object[] { (int)rcvBuf[i] });
                }
                catch { }
            }
        }

        //----- Method for processing Serial port data -----
        private void RcvData(int ivalue)
        {
            // intRcv holds the current byte for GUIdata and the tab handlers, which read it rather
            // than taking a parameter.
            intRcv = ivalue;

            //GUI mode
            if (intRcv == 0x02 || intGUIcnt != 0)
            {
                // Once a frame has started, intGUIcnt stays non-zero until GUIdata resets it.
                // Every byte, printable or not, goes to the frame until then.
                GUIdata();
            }
            else
            {
                // Only printable ASCII, LF and CR are added to strRcv. The Terminal tab (tabno 2)
                // is left out because Term_Rcv handles the byte itself.
                if (intRcv >= 0x20 && intRcv <= 0x7e			//[space](0x20)-[~](0x7e)
                    || intRcv == 0x0a || intRcv == 0x0d)		//[LF](0x0a)
                {
                    if (tabno != 2)
                    {
                        if (blScanBaud == false)
                        {
                            strRcv = strRcv + (char)intRcv;
                        }
                        else
                        {
                            // During a baud scan, line breaks are left out and prompts "0>" to
                            // "4>" are removed after each byte. For example, "1>ECHO=1" becomes
                            // "ECHO=1", so the scan logic sees bare reply text.
                            if (intRcv != 0x0a && intRcv != 0x0d)
                            {
                                strRcv = strRcv + (char)intRcv;
                            }
                            //Delete Prompt System
                            for (int i = 0; i <= 4; i++)
                            {
                                if (strRcv.Contains(i.ToString() + ">"))
                                {
                                    strRcv = strRcv.Replace(i.ToString() + ">", "");
                                }
                            }
                        }
                    }
                }

                // Unless paused on the debug form, each text-mode byte is copied to the debug
                // monitor, control characters included.
                if (frmD.chkDBGRcvPause.Checked == false)
                {
                    SendDbgMonwoEOF(((char)intRcv).ToString());
                }

                //----- Error occurrence cases -----
                if (intRcv == 0x0d)		//[CR](0x0d)
                {
                    // Any CR received while no ID scan is running counts as a sign of life and
                    // calls connected().
                    if (intscanidflag == 0)
                    {
                        connected();
                    }

                    //Error
                    if (tabControl1.SelectedIndex != 2)
                    {
                        if (strRcv.Contains("Error"))
                        {
                            // strAryErrorEn holds the English error texts as they appear in
                            // replies, and strAryError holds the message shown at the same index.
                            // The first match that is not excused shows a box and ends the search.
                            for (int i = 0; i <= strAryErrorEn.Length - 1; i++)
                            {
                                if (strRcv.Contains(strAryErrorEn[i]) == true)
                                {
                                    //NameCheck End Error
                                    if ((strPEmode == "ed2iimNameChk" && strRcv.Contains(strAryErrorEn[25])) ||
                                        (strPEmode == "ed2iimchklist" && strRcv.Contains(strAryErrorEn[25])) ||
                                        (strPEmode == "ed2iimchklist" && strRcv.Contains(strAryErrorEn[23])) ||
                                        (strPEmode == "ed2iimchklist" && strRcv.Contains(strAryErrorEn[26])))
                                    {
                                        // In the name-check and check-list modes, some error texts
                                        // (index 25, plus 23 and 26 for the list) are expected
                                        // replies. continue moves on to the next error text
                                        // instead of showing a box.
                                        continue;
                                    }
                                    else
                                    {
                                        frmIF.closeInfo();
                                        blError = true;

                                        // blRcvMBD is true only while the error box is open.
                                        // MessageBox.Show blocks this UI-thread call, so later
                                        // bytes wait in the Invoke calls until it closes.
                                        blRcvMBD = true;
                                        MessageBox.Show(strAryError[i], "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        blRcvMBD = false;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                // The dispatch also accepts BEL, BS and ESC, which strRcv never stores, so
                // handlers such as the terminal can react to them.
                if ((intRcv >= 0x20 && intRcv <= 0x7e) ||	//[space](0x20)-[~](0x7e)
                    (intRcv == 0x07 || intRcv == 0x08 ||	//[BEL](0x07)
                    intRcv == 0x0a || intRcv == 0x0d || intRcv == 0x1b))		//[LF](0x0a)
                {
                    //Check Receive Tab
                    switch (tabno)
                    {
                        // The Alarm tab handles a whole line on CR and discards the LF that
                        // follows, so MC_Rcv never sees a line that starts with LF.
                        case 0:						//Alarm
                            if (intRcv == 0x0d)
                            {
                                MC_Rcv();
                                strRcv = null;
                            }
                            else if (intRcv == 0x0a)
                            {
                                strRcv = null;
                            }
                            break;

                        case 1:						//Position Editor
                            // PE_Rcv and Term_Rcv get every byte and manage strRcv themselves;
                            // nothing is cleared here.
                            PE_Rcv();
                            break;

                        case 2:						//Terminal
                            Term_Rcv();
                            break;

                        case 3:						//Edit Directly
                            DT_Rcv();
                            if (intRcv == 0x0a)
                            {
                                strRcv = null;
                            }
                            break;

                        case 4:						//Set Parameter
                            SC_Rcv();
                            // During a baud scan, strRcv is kept across line feeds so prompts and
                            // replies can build up over several lines.
                            if ((intRcv == 0x0a) && (blScanBaud == false))
                            {
                                strRcv = null;
                            }
                            break;

                        case 10:					//Alarm List
                            if (intRcv == 0x0a)
                            {
                                // Alarm-list lines are handed over at LF, after CR has already
                                // been added to strRcv.
                                frmALM.AM_Rcv();
                                strRcv = null;
                            }
                            break;

                        case 20:					//Boot.ini
                            if (intRcv == 0x0a)
                            {
                                BootINI();
                                strRcv = null;
                            }
                            break;

                        //Common 30
                        case 30:
                            //Pram
                            if (strPreCmd.Contains(" "))
                            {
                                strPreCmd = strPreCmd.Remove(strPreCmd.IndexOf(' '));
                            }
                            // && binds tighter than ||. The confirmation prompt therefore matches
                            // on any byte once the trimmed line equals it, with no LF needed,
                            // while the other two cases wait for LF.
                            if (strRcv.Contains(strPreCmd + "=") && intRcv == 0x0a ||
                                strRcv.Trim() == "Enter Y to proceed, other key to cancel." ||
                                strRcv.Trim() == "Execute SAVEPRM then RESET to activate new settings." && intRcv == 0x0a)
                            {
                                retValue();
                                strRcv = null;
                            }
                            else if (intRcv == 0x0a)
                            {
                                strRcv = null;
                            }
                            break;

                        case 5:						//PIO
                            break;

                        case 6:						//Misc.
                            break;

                        case 7:						//Digital I/O
                            break;

                        case 8:						//Analog I/O
                            break;

                        case 9:						//Misc. 
                            break;

                        default:
                            break;
                    }
                    // blError is cleared after every dispatched byte. A true value set by the
                    // error check above is therefore seen only by the handler called for that same
                    // CR.
                    blError = false;
                }
            }
        }

        //----- Performing GUI output data processing -----
        private void GUIdata()
        {
            // Only bytes 0 to 19 of a frame are stored. Extra bytes still advance intGUIcnt so
            // that an overlong frame is noticed when ETX arrives.
            if (intGUIcnt <= 19)
            {
                intGUIdata[intGUIcnt] = intRcv;

                switch (intGUIcnt)
                {
                    // Check GUIdata error
                    case 0:
                        break;

                    case 1:
                        break;

                    case 2:
                        //bit0 =Command echo back
                        //bit1 =Verbose mode
                        //bit2 =System busy
                        //bit3 =Encoder status
                        for (int i = 1; i <= 3; i++)
                        {
                            // A frame is marked bad if any of bits 1 to 3 of byte 2 is set. For
                            // example, a value of 0x12 has bit 1 set, so the frame is rejected.
                            if ((intGUIdata[intGUIcnt] & (int)Math.Pow(2, i)) != 0)
                            {
                                blbinOK = false;
                            }
                        }
                        break;

                    case 3:
                        //bit4 =Position deviation error
                        //bit5 =Amplifier too hot error
                        //bit6 =Regenerative too hot error
                        //bit7 =Linear scale too hot error
                        for (int i = 4; i <= 7; i++)
                        {
                            if ((intGUIdata[intGUIcnt] & (int)Math.Pow(2, i)) != 0)
                            {
                                blbinOK = false;
                            }
                        }
                        break;

                    case 4:
                        break;

                    case 5:
                        break;

                    case 6:
                        break;

                    case 7:
                        break;

                    case 8:
                        // Bit 7 of byte 8 must be clear for the frame to be accepted.
                        if ((intGUIdata[intGUIcnt] & (int)Math.Pow(2, 7)) != 0)
                        {
                            blbinOK = false;
                        }
                        break;

                    case 9:
                        break;

                    case 10:
                        // Byte 10 must be a key of dicalm (0 included only if dicalm holds it);
                        // any other value marks the frame bad.
                        if (!dicalm.ContainsKey(intGUIdata[intGUIcnt]))
                        {
                            blbinOK = false;
                        }
                        break;

                    case 11:
                        // Bytes 11 to 14 build the command position most significant byte first,
                        // as an unsigned 32-bit value in a long.
                        posCmd = intGUIdata[intGUIcnt] * (long)Math.Pow(2, 24);
                        break;

                    case 12:
                        posCmd = posCmd + (intGUIdata[intGUIcnt] * (long)Math.Pow(2, 16));
                        break;

                    case 13:
                        posCmd = posCmd + (intGUIdata[intGUIcnt] * (long)Math.Pow(2, 8));
                        break;

                    case 14:
                        //[]After int value revision 3001 p.150
                        //The current command position and current position change to int32 units
                        posCmd = posCmd + (intGUIdata[intGUIcnt] * (long)Math.Pow(2, 0));
                        // Values above int.MaxValue are turned into their signed 32-bit meaning.
                        // For example, bytes FF FF FF FE give 4294967294, which becomes -2 and is
                        // shown as "-0.002".
                        if (posCmd > 2147483647)
                        {
                            posCmd = posCmd - 4294967296;
                        }

                        //Position command value
                        decimal decpos = posCmd / 1000;
                        // decpos uses whole-number division of the long, so the range check
                        // compares whole units. For example, 12345 gives 12 for the check and
                        // "12.345" for display.
                        double dblpos = (double)posCmd / 1000;

                        //max range 9999mm
                        if (Math.Abs(decpos) > decMaxpos)		//2011/5/26 >
                        {
                            blbinOK = false;
                        }
                        strposCmd = dblpos.ToString("0.000");
                        if (blperiod == false)
                        {
                            // When blperiod is false the formatted value may have a comma as
                            // decimal separator, which is swapped for a dot so the label always
                            // shows a dot.
                            strposCmd = strposCmd.Replace(',', '.');
                        }
                        break;

                    case 15:
                        // Bytes 15 to 18 build the encoder position in the same way as the command
                        // position, with the same sign handling and range check.
                        EncData = intGUIdata[intGUIcnt] * (long)Math.Pow(2, 24);
                        break;

                    case 16:
                        EncData = EncData + (intGUIdata[intGUIcnt] * (long)Math.Pow(2, 16));
                        break;

                    case 17:
                        EncData = EncData + (intGUIdata[intGUIcnt] * (long)Math.Pow(2, 8));
                        break;

                    case 18:
                        //[]After int value revision 3001 p.150
                        //The current command position and current position change to int32 units
                        EncData = EncData + (intGUIdata[intGUIcnt] * (long)Math.Pow(2, 0));
                        if (EncData > 2147483647)
                        {
                            EncData = EncData - 4294967296;
                        }
                        
                        //Encoder position value
                        decimal decEncPos = EncData / 1000;
                        double dblEncPos = (double)EncData / 1000;

                        //max range 9999mm
                        if (Math.Abs(decEncPos) > decMaxpos)		//2011/5/26 >
                        {
                            blbinOK = false;
                        }
                        strEncData = dblEncPos.ToString("0.000");
                        
                        if (blperiod == false)
                        {
                            strEncData = strEncData.Replace(',', '.');
                        }
                        break;

                    case 19:						//BCC
                        break;

                    default:
                        break;
                }
            }
            intGUIcnt++;

            // A frame is complete only when ETX (0x03) arrives exactly as the 20th byte. An ETX at
            // a later count is treated as a bad frame and the counter restarts.
            if (intRcv == 0x03)
            {
                if (intGUIcnt == 20)
                {
                    intGUIcnt = 0;

                    // Good frames reset the failure count. Bad frames add to it and write a note
                    // to the strAllTXRX debug log.
                    if (blbinOK == true)
                    {
                        Analysis();
                        bytebinOK = 0;
                    }
                    else
                    {
                        bytebinOK++;
                        strAllTXRX = strAllTXRX + "bytebinOK=" + bytebinOK + "\r\n";	//Debug Message
                    }
                }
                else if (intGUIcnt > 20)
                {
                    strAllTXRX = strAllTXRX + "bytebinOK=" + bytebinOK + ", " + intGUIcnt + "\r\n";      //Debug Message
                    intGUIcnt = 0;
                    bytebinOK++;
                }
                // blbinOK is reset to true on every ETX, so each frame starts out marked good.
                blbinOK = true;

                //software reset 
                if (bytebinOK == 2)
                {
                    disconnected();
                    bytebinOK = 0;
                }
            }
        }

        //----- I/O display, deviceup, position data processing -----
        private void Analysis()
        {
            // A valid frame proves the link is alive, so connected() runs before anything is
            // drawn.
            connected();

            Label[] ledCMNI = { lblCMNIODI1, lblCMNIODI2, lblCMNIODI3, lblCMNIODI4, lblCMNIODI5,
								  lblCMNIODI6, lblCMNIODI7, lblCMNIODI8, lblCMNIODI9 };

            Label[] ledCMNO = { lblCMNIODO1, lblCMNIODO2, lblCMNIODO3, lblCMNIODO4 };

            Label[] ledCMNIR = { lblCMNIORI1, lblCMNIORI2, lblCMNIORI3, lblCMNIORI4,
								  lblCMNIORI5, lblCMNIORI6, lblCMNIORI7, lblCMNIORI8 };
            Label[] ledCMNOR = { lblCMNIORO1, lblCMNIORO2, lblCMNIORO3, lblCMNIORO4,
									lblCMNIORO5, lblCMNIORO6 };

            Label[] ledCMNIRA = { lblCMNIORIA1, lblCMNIORIA2, lblCMNIORIA3, lblCMNIORIA4,
								  lblCMNIORIA5, lblCMNIORIA6, lblCMNIORIA7 };
			
	        Label[] ledCMNORA = { lblCMNIOROA1, lblCMNIOROA2, lblCMNIOROA3, lblCMNIOROA4, 
										lblCMNIOROA5, lblCMNIOROA6, lblCMNIOROA7, lblCMNIOROA8 };   //2011/6/8 Bug

            // bincount walks bytes 1 to 19 of the frame already checked by GUIdata. Only bytes 1
            // to 10 are decoded; the rest just pass through the label update at the end of the
            // loop.
            bincount = 1;

            while (bincount < 20)
            {
                switch (bincount)
                {
                    case 1:
                        // Each set bit lights the matching lamp (Lime) and a clear bit darkens it
                        // (Black). The same state is passed to frmIO with a group number: 1 for
                        // these inputs, then 2, 3, 7, 4, 8, 5 and 6 for the later bytes.
                        for (int i = 0; i <= 7; i++)
                        {
                            if ((intGUIdata[bincount] & (int)Math.Pow(2, i)) != 0)
                            {
                                ledCMNI[i].BackColor = Color.Lime;
                                frmIO.setLblIO(1, i, 1);
                            }
                            else
                            {
                                ledCMNI[i].BackColor = Color.Black;
                                frmIO.setLblIO(1, i, 0);
                            }
                        }
                        break;

                    case 2:
                        // Bit 0 of byte 2 is the ninth physical input, so it lands at index 8 of
                        // the same input group as byte 1.
                        if ((intGUIdata[bincount] & (int)Math.Pow(2, 0)) != 0)
                        {
                            ledCMNI[8].BackColor = Color.Lime;
                            frmIO.setLblIO(1, 8, 1);
                        }
                        else
                        {
                            ledCMNI[8].BackColor = Color.Black;
                            frmIO.setLblIO(1, 8, 0);
                        }

                        // Bit 4 of byte 2 drives the current indicators. The Free button shows the
                        // opposite colour of the two current buttons.
                        if ((intGUIdata[bincount] & (int)Math.Pow(2, 4)) != 0)
                        {
                            blCMNcrnt = true;
                            btnCMNCrnt.Image = Resources.green;
                            btnDTCur.Image = Resources.green;
                            btnDTFree.Image = Resources.black;
                        }
                        else
                        {
                            blCMNcrnt = false;
                            btnCMNCrnt.Image = Resources.black;
                            btnDTCur.Image = Resources.black;
                            btnDTFree.Image = Resources.green;
                        }

                        // Bit 5 and bit 6 of byte 2 each set blCMNBusy and disable the editor
                        // buttons. Busy is cleared only in the bit 6 branch, when bit 5 is also
                        // clear, so either bit alone keeps the unit busy.
                        if ((intGUIdata[bincount] & (int)Math.Pow(2, 5)) != 0)
                        {
                            blCMNBusy = true;
                            pnlCMNBusy.BackgroundImage = Resources.green;
                            frmPESD.disableBTN();
                        }
                        else
                        {
                            pnlCMNBusy.BackgroundImage = Resources.black;
                        }

                        if ((intGUIdata[bincount] & (int)Math.Pow(2, 6)) != 0)
                        {
                            blCMNBusy = true;
                            pnlCMNMBusy.BackgroundImage = Resources.green;
                            frmPESD.disableBTN();

                            // While the motion-busy bit is set, Start Motion stays enabled only if
                            // one of the two direction buttons is checked.
                            if (rbtnMCP.Checked == false && rbtnMCN.Checked == false)
                            {
                                btnMCStartMotion.Enabled = false;
                            }
                        }
                        else
                        {
                            pnlCMNMBusy.BackgroundImage = Resources.black;
                            btnMCStartMotion.Enabled = true;
                            if ((intGUIdata[bincount] & (int)Math.Pow(2, 5)) == 0)	//2012/5/16,bugfix
                            {
                                blCMNBusy = false;
                                if (tabno == 1)
                                {
                                    // Editor buttons come back only when the Position Editor is
                                    // the active tab.
                                    frmPESD.enableBTN();
                                }
                            }
                        }

                        if ((intGUIdata[bincount] & (int)Math.Pow(2, 7)) != 0)
                        {
                            pnlCMNNetLED.BackgroundImage = Resources.green;
                        }
                        else
                        {
                            pnlCMNNetLED.BackgroundImage = Resources.black;
                        }
                        break;

                    case 3:
                        for (int i = 0; i <= 3; i++)
                        {
                            if ((intGUIdata[bincount] & (int)Math.Pow(2, i)) != 0)
                            {
                                ledCMNO[i].BackColor = Color.Lime;
                                frmIO.setLblIO(2, i, 1);
                            }
                            else
                            {
                                ledCMNO[i].BackColor = Color.Black;
                                frmIO.setLblIO(2, i, 0);
                            }
                        }
                        break;

                    case 4:	//Virtual input
                        for (int i = 0; i <= 7; i++)
                        {
                            if ((intGUIdata[bincount] & (int)Math.Pow(2, i)) != 0)
                            {
                                ledCMNIR[i].BackColor = Color.Lime;
                                frmIO.setLblIO(3, i, 1);
                            }
                            else
                            {
                                ledCMNIR[i].BackColor = Color.Black;
                                frmIO.setLblIO(3, i, 0);
                            }
                        }
                        break;

                    case 5:	//Virtual input
                        for (int i = 0; i <= 6; i++)
                        {
                            if ((intGUIdata[bincount] & (int)Math.Pow(2, i)) != 0)
                            {
                                ledCMNIRA[i].BackColor = Color.Lime;
                                frmIO.setLblIO(7, i, 1);
                            }
                            else
                            {
                                ledCMNIRA[i].BackColor = Color.Black;
                                frmIO.setLblIO(7, i, 0);
                            }
                        }
                        break;

                    case 6:	//Output & Virtual Output
                        for (int i = 0; i <= 5; i++)
                        {
                            if ((intGUIdata[bincount] & (int)Math.Pow(2, i)) != 0)
                            {
                                ledCMNOR[i].BackColor = Color.Lime;
                                frmIO.setLblIO(4, i, 1);
                            }
                            else
                            {
                                ledCMNOR[i].BackColor = Color.Black;
                                frmIO.setLblIO(4, i, 0);
                            }
                        }
                        // Bits 6 and 7 of byte 6 go to the first two entries of the ledCMNORA
                        // group (frmIO group 8). Byte 7 fills the entries from index 2 upward.
                        for (int i = 6; i <= 7; i++)
                        {
                            if ((intGUIdata[bincount] & (int)Math.Pow(2, i)) != 0)
                            {
                                ledCMNORA[i - 6].BackColor = Color.Lime;
                                frmIO.setLblIO(8, i - 6, 1);
                            }
                            else
                            {
                                ledCMNORA[i - 6].BackColor = Color.Black;
                                frmIO.setLblIO(8, i - 6, 0);
                            }
                        }
                        break;

                    case 7:	//Virtual Output
                        // The layout of byte 7 depends on the firmware version parsed in BootINI.
                        // Below 2, bits 0 to 3 go to entries 2 to 5 and bit 5 to entry 7. From 2
                        // up, bits 0 to 5 fill entries 2 to 7.
                        if (fltfirmver < 2f)
                        {
                            for (int i = 0; i <= 3; i++)
                            {
                                if ((intGUIdata[bincount] & (int)Math.Pow(2, i)) != 0)
                                {
                                    ledCMNORA[i + 2].BackColor = Color.Lime;
                                    frmIO.setLblIO(8, i + 2, 1);
                                }
                                else
                                {
                                    ledCMNORA[i + 2].BackColor = Color.Black;
                                    frmIO.setLblIO(8, i + 2, 0);
                                }
                            }

                            //Scale too hot
                            if ((intGUIdata[bincount] & (int)Math.Pow(2, 5)) != 0)
                            {
                                ledCMNORA[7].BackColor = Color.Lime;
                                frmIO.setLblIO(8, 7, 1);
                            }
                            else
                            {
                                ledCMNORA[7].BackColor = Color.Black;
                                frmIO.setLblIO(8, 7, 0);
                            }
                        }
                        else
                        {
                            for (int i = 0; i <= 5; i++)
                            {
                                if ((intGUIdata[bincount] & (int)Math.Pow(2, i)) != 0)
                                {
                                    ledCMNORA[i + 2].BackColor = Color.Lime;
                                    frmIO.setLblIO(8, i + 2, 1);
                                }
                                else
                                {
                                    ledCMNORA[i + 2].BackColor = Color.Black;
                                    frmIO.setLblIO(8, i + 2, 0);
                                }
                            }
                        }
                        break;

                    case 8:
                        // Bytes 8 and 9 have no lamps on this form and are only passed to frmIO,
                        // as groups 5 and 6.
                        for (int i = 0; i <= 6; i++)
                        {
                            if ((intGUIdata[bincount] & (int)Math.Pow(2, i)) != 0)
                            {
                                frmIO.setLblIO(5, i, 1);
                            }
                            else
                            {
                                frmIO.setLblIO(5, i, 0);
                            }
                        }
                        break;

                    case 9:
                        for (int i = 0; i <= 7; i++)
                        {
                            if ((intGUIdata[bincount] & (int)Math.Pow(2, i)) != 0)
                            {
                                frmIO.setLblIO(6, i, 1);
                            }
                            else
                            {
                                frmIO.setLblIO(6, i, 0);
                            }
                        }
                        break;

                    case 10:
                        // Alarm handling is skipped while an ID change, a parameter read or an
                        // alarm-number check is running, so those flows are not disturbed by alarm
                        // display changes.
                        if ((blCMNidChng == false) && (blSCread == false) && (blCMNAlmChkNo == false))
                        {
                            if (intGUIdata[bincount] != 0)		//in alarm
                            {
                                switch (tabno)
                                {
                                    case 3:                         //DT
                                        // On the Edit Directly tab, an alarm unchecks and locks
                                        // the start box unless a direct position move is active.
                                        if (blDTDirectPos == false)
                                        {
                                            chkDTstart.Checked = false;
                                            chkDTstart.Enabled = false;
                                            toolTip1.SetToolTip(chkDTstart, "Alarm is ON");
                                        }
                                        break;

                                    case 0:
                                        break;
                                    case 1:
                                        break;
                                    case 2:
                                        break;
                                    case 4:
                                        break;
                                    case 5:
                                        break;
                                    case 6:
                                        break;
                                    case 7:
                                        break;
                                    case 8:
                                        break;
                                    case 9:
                                        break;
                                    case 10:
                                        break;
                                }

                                pnlCMNalmLED.BackgroundImage = Resources.red;
                                // strDTcmd is emptied when an alarm is seen, and the alarm code
                                // goes to the alarm list form.
                                strDTcmd = "";
                                btnCMNAlmClr.Enabled = true;
                                frmALM.AM_alm(intGUIdata[bincount]);
                            }
                            else
                            {
                                pnlCMNalmLED.BackgroundImage = Resources.black;
                                // A zero code is also passed to the alarm list form, so it sees
                                // the alarm clear.
                                frmALM.AM_alm(intGUIdata[bincount]);
                                btnCMNAlmClr.Enabled = false;

                                switch (tabno)
                                {
                                    case 3:                         //DT
                                        if (blDTDirectPos == false)
                                        {
                                            chkDTstart.Enabled = true;
                                            toolTip1.SetToolTip(chkDTstart, "");
                                        }
                                        break;

                                    default:
                                        break;
                                }
                            }
                        }
                        break;

                    default:
                        break;
                }

                // The position labels are set on every pass of the loop, each time to the strings
                // built by GUIdata for this frame.
                lblCMNPosM.Text = strposCmd;
                lblDTPosM.Text = strposCmd;
                lblCMNPosE.Text = strEncData;
                bincount++;
            }
        }

        //----- Acquire Boot.ini, Parameter, etc. -----
        private void BootINI()
        {
            //Scan Id
            if (intscanidflag < 3 && intscanidCnt == 0)
            {
                // Replies to the ID scan pile up in strRcvTemp, with line breaks removed, until
                // the last query has been answered.
                strRcvTemp += strRcv.Replace("\r\n", "");

                //IDs in all systems searched?
                if (intCMNscanID == strAryCMNsID.Length * 2 - 1)
                {
                    ArrayList idList = new ArrayList();
                    // Each '>' marks a prompt. If it follows a line feed the unit has no ID and is
                    // listed as "*"; otherwise the character before it is the ID. The loop starts
                    // at 1, so a '>' at index 0 is never read.
                    for (int i = 1; i <= strRcvTemp.Length - 1; i++)
                    {
                        if (strRcvTemp[i] == '>')		//Search
                        {
                            if (strRcvTemp[i - 1] == '\n')	//[*] After Line Feed
                            {
                                idList.Add("*");
                            }
                            else if (strRcvTemp[i - 1] != '>')
                            {
                                idList.Add(strRcvTemp[i - 1].ToString());
                            }
                        }
                    }
                    foreach (string strs in idList)
                    {
                        // Duplicate IDs are dropped, so a unit that answered several queries
                        // appears once in the list.
                        if (!lstCMNID.Items.Contains(strs))
                        {
                            lstCMNID.Items.Add(strs);
                        }
                    }

                    // Setting intscanidCnt to 5 and stopping timer2 ends the scan. The first
                    // branch of this method is not entered again until intscanidCnt is back to 0.
                    intscanidCnt = 5;		//Exit loop after writing serial port data
                    timer2.Enabled = false;
                    strRcvTemp = null;
                    intCMNscanID = 0;
                    frmIF.closeInfo();

                    if (intscanidflag == 2)	//lblConState.Text = Learning AUTO...
                    {
                        // In auto mode the first ID found is chosen; "*" is stored as an empty ID
                        // in strid.
                        lstCMNID.SelectedIndex = 0;
                        strid = lstCMNID.Text;
                        if (lstCMNID.Text == "*")
                        {
                            strid = "";
                        }
                    }

                    //Don't blank even if the ID window is cleared (regardless of the cursor position)
                    lstCMNID.Text = strid;
                    if (strid == "")
                    {
                        lstCMNID.Text = "*";
                    }
                    stridpre = strid;

                    intscanidflag = intscanidflag + 5;		//intscanidflag=5

                    //Learning
                    SendCmd("@" + lstCMNID.Text + "ver");
                }
            }
            else if (intscanidflag < 10)
            {
                //IMC(CM10)
                if (strRcv.Contains("CM10") == true)
                {
                    // The model name is the six characters starting four before the first '-' of
                    // the reply. For example, "CM10-2" gives that label and a unit number of 2.
                    strRcvTemp = strRcv.Remove(0, strRcv.IndexOf('C'));		//None before 'C'
                    lblCMNModelName.Text = strRcv.Substring(strRcv.IndexOf('-') - 4, 6);
                    intCMNCMNo = int.Parse(lblCMNModelName.Text.Substring(lblCMNModelName.Text.IndexOf('-') + 1, 1));
                    btnPEUPall.Text = resLang.peBtn3;
                    btnPEDLSeqEd2iim.Text = resLang.peBtn1;
                    btnPEDLall.Text = resLang.peBtn2;
                    btnPEUPseq.Text = resLang.peBtn3;
                    btnPEDLseq.Text = resLang.peBtn2;
                    btnDTSaveAll.Text = resLang.dtBtn1;
                    btnPESeqdir.Text = resLang.peBtn9;
                    blCMNScanID = true;

                    //firmware version
                    strCMNtype = lblCMNModelName.Text;
                    // The firmware version is the six characters after the first '/', trimmed and
                    // with 'b' removed. For example, "2.05b " gives "2.05".
                    strfirmver = strRcv.Substring(strRcv.IndexOf('/') + 1, 6).Trim();
                    strfirmver = strfirmver.Replace("b", "");

                    try
                    {
                        if (blperiod)
                        {
                            fltfirmver = float.Parse(strfirmver);
                        }
                        else
                        {
                            // When blperiod is false the dot is swapped for a comma before
                            // parsing, so "2.05" is read as "2,05". A failed parse leaves
                            // fltfirmver unchanged.
                            fltfirmver = float.Parse(strfirmver.Replace('.', ','));
                        }
                    }
                    catch (Exception) { }

                    //Firmware vs Modelnumber
                    model_ver_select();

                    //Acquisition ECHO,VERBOSE
                    SendCmd("echo");
                    // strPreCmd is set to "echo" explicitly so the "Other" branch below can tell
                    // the echo reply from the echoed command.
                    strPreCmd = "echo";
                }
                // HMC(SCX1)
                else if (strRcv.Contains("SCX1") == true)
                {
                    strRcvTemp = strRcv.Remove(0, strRcv.IndexOf('S'));		//None before 'S'
                    // For SCX1, the model name is the first 5 characters of the reply from its 'S'
                    // on, and there is no unit number.
                    lblCMNModelName.Text = strRcvTemp.Substring(0, 5);
                    intCMNCMNo = 0;
                    blCMNScanID = true;

                    //firmware version
                    strCMNtype = lblCMNModelName.Text;
                    // For SCX1 the transfer button captions are built from the model name, while
                    // CM10 takes them from the language resources.
                    btnPEUPall.Text = strCMNtype + " => PC";
                    btnPEDLSeqEd2iim.Text = "Editor=>" + strCMNtype;
                    btnPEDLall.Text = "PC => " + strCMNtype;
                    btnPEUPseq.Text = strCMNtype + " => PC";
                    btnPEDLseq.Text = "PC => " + strCMNtype;
                    btnDTSaveAll.Text = "Save all position data to " + strCMNtype;
                    btnPESeqdir.Text = strCMNtype + " Seq. Directory";

                    strfirmver = strRcv.Substring(strRcv.IndexOf('/') + 1, 6).Trim();
                    strfirmver = strfirmver.Replace("b", "");

                    try
                    {
                        if (blperiod)
                        {
                            fltfirmver = float.Parse(strfirmver);
                        }
                        else
                        {
                            fltfirmver = float.Parse(strfirmver.Replace('.', ','));
                        }
                    }
                    catch (Exception) { }

                    //Firmware vs Modelnumber
                    model_ver_select();

                    //Acquisition ECHO,VERBOSE
                    SendCmd("echo");
                    strPreCmd = "echo";
                }

                //Other
                else if (strPreCmd.Contains("echo") && !strRcv.Contains(strPreCmd))
                {
                    //comport,baudrate
                    Settings.Default.nextPortName = safeSerialPort1.PortName;
                    Settings.Default.nextBaudRate = safeSerialPort1.BaudRate;
                    Settings.Default.Save();

                    idconv();

                    // Echo and verbose are recorded only the first time for this unit, so the
                    // values restored on close are those found at first connect.
                    if (lstecho[intid] == null)
                    {
                        if (strRcv.Contains("ECHO="))
                        {
                            lstverbose[intid] = "1";
                        }
                        else
                        {
                            lstverbose[intid] = "0";
                        }

                        // The echo value is the text after the first '=', trimmed and with '>'
                        // removed. For example, "ECHO=1>" gives "1" and, since it holds "ECHO=",
                        // verbose "1". With no '=' the whole reply is kept.
                        lstecho[intid] = strRcv.Substring(strRcv.IndexOf('=') + 1, strRcv.Length - (strRcv.IndexOf('=') + 1)).Trim().Replace(">", "");
                    }

                    // This step moves the scan on to its follow-up. For example, a flag of 6
                    // becomes 10 and 7 becomes 20, choosing the case handled in the switch below
                    // on the next line.
                    intscanidflag = (intscanidflag - 5) * 10;
                    SendCmd("verbose 1");
                }
            }
            else
            {
                switch (intscanidflag)
                {
                    case 10:
                        intscanidflag = 0;
                        blCMNScanID = false;
                        // Case 10 ends the connect sequence: binary frames are accepted again and
                        // tabno goes back to the tab actually selected.
                        blbinirq = true;
                        tabno = tabControl1.SelectedIndex;
                        break;

                    case 20:
                        // Case 20 keeps tabno on the Set Parameter handler. If that tab is not
                        // shown, the unassigned I/O is read in the background starting from the
                        // first parameter; otherwise SC_Open loads the tab.
                        tabno = 4;

                        if (tabControl1.SelectedIndex != 4)
                        {
                            infoDialog(resLang.msginfoUPIO, "", false, true, 0, strArySCIN.Length);	//Unassigned I/O confirmed

                            frmIO.setLbltxtUnassigned(strCMNNADIO);
                            sccnt = 0;

                            blSCread = true;
                            GetParameter(1, 0);

                            intscanidflag = 0;
                        }
                        else
                        {
                            intscanidflag = 0;
                            SC_Open();
                        }
                        break;

                    case 30:
                        intscanidflag = 0;
                        break;

                    default:
                        break;
                }
            }
        }

        //----- Send data to serial port -----
        public void SendCmd(string strSend)
        {
            if (blOnline == true)
            {
                try
                {
                    // WriteLine adds the port's NewLine sequence after the command.
                    safeSerialPort1.WriteLine(strSend);

                    //Monitor Receive?
                    if (tabno != 2 || intscanidflag != 0)		//Add if start communication 2013/6/24
                    {
                        strPreCmd = strSend;
                    }
                    else
                    {
                        strPreCmd = "";
                    }
                }
                catch (Exception)
                {
                    // Any write failure is treated as a lost link and calls disconnected().
                    disconnected();
                }
            }

            //Monitor?
            if (blOnline == true && frmD.chkDBGTX.Checked)
            {
                // The sent command is mirrored to the debug monitor only when TX monitoring is
                // checked and the link is still marked online.
                SendDbgMon("(TX) " + strSend);
            }
        }

        //----- Send data to serial port w/o EOL-----
        private void SendCmdwoEOL(string strSend)
        {
            if (blOnline == true)
            {
                try
                {
                    // Raw text is written with no line ending, and strPreCmd is left unchanged, so
                    // reply matching still refers to the last SendCmd.
                    safeSerialPort1.Write(strSend);
                }
                catch (Exception)
                {
                    disconnected();
                }
            }

            //Monitor?
            if (blOnline == true && frmD.chkDBGTX.Checked)
            {
                SendDbgMon("(TX) " + strSend);
            }
        }
    }
}
