using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SOLVOTEC.Properties;

namespace SOLVOTEC
{
	public partial class frmMain : Form
	{
		#region >> Serial link <<
		/// <summary>
		/// Shows the serial port setting window and opens the chosen port. The port is open and
		/// blOnline true only when Open succeeded; a port that cannot be opened gives
		/// msgchkSerialPort and the window again, Cancel leaves the program offline.
		/// </summary>
		private void settingSerialPortfrm()
		{
			frmSerialPortSetting frmSPS = new frmSerialPortSetting(Settings.Default.nextPortName, Settings.Default.nextBaudRate, intPEBaudArray);
			while (frmSPS.ShowDialog() == DialogResult.OK)
			{
				try
				{
					if (safeSerialPort1.IsOpen)
					{
						safeSerialPort1.Close();
					}
					safeSerialPort1.PortName = frmSPS.strPortName;
					safeSerialPort1.BaudRate = frmSPS.intBaudRate;
					safeSerialPort1.Open();
					blOnline = true;
					Settings.Default.nextPortName = safeSerialPort1.PortName;
					Settings.Default.nextBaudRate = safeSerialPort1.BaudRate;
					Settings.Default.Save();
					break;
				}
				catch (Exception)
				{
					blOnline = false;
					MessageBox.Show(resLang.msgchkSerialPort, "Error.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			frmSPS.Dispose();
		}

		public void connected()
		{
			byteCMNConCnt = 50;
			pnlCMNConLED.BackgroundImage = Resources.green;
		}

		private void disconnected()
		{
			pnlCMNConLED.BackgroundImage = Resources.black;
			intGUIcnt = 0;
		}

		private void SendDbgMon(string strMon)
		{
			frmD.strDBGtxt += strMon + "\r\n";
			strDBGTemp += strMon + "\r\n";
		}

		private void SendDbgMonwoEOF(string strMon)
		{
			frmD.strDBGtxt += strMon;
			strDBGTemp += strMon;
		}

		//----- Status request (81h) and link watchdog -----
		private void timer1_Tick(object sender, EventArgs e)
		{
			if (blOnline == false || blbinirq == false || blRcvMBD == true || intGUIcnt != 0)
			{
				return;
			}
			// The tab open routines set byteCMNCnt so that their own replies come before the
			// first status frame.
			if (byteCMNCnt > 0)
			{
				byteCMNCnt--;
				return;
			}
			try
			{
				safeSerialPort1.Write(new byte[] { 0x81 }, 0, 1);
			}
			catch (Exception)
			{
				disconnected();
				return;
			}
			// connected() reloads the counter with every valid frame; 50 requests without one
			// (5 seconds) count as a lost link.
			if (byteCMNConCnt > 0 && --byteCMNConCnt == 0)
			{
				disconnected();
			}
		}

		private void serialPortSettingToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// serialclose() reopens the setting window when blrecon is set.
			blrecon = true;
			serialclose();
			blrecon = false;
			disconnected();
			if (blOnline)
			{
				scanID(2);
			}
		}

		private void serialPortOpenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (safeSerialPort1.IsOpen == false)
			{
				try
				{
					safeSerialPort1.Open();
					blOnline = true;
				}
				catch (Exception)
				{
					MessageBox.Show(resLang.msgchkSerialPort, "Error.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
			}
			scanID(2);
		}

		private void serialPortClosingToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			if (blOnline)
			{
				// As at closing: leave any mode and give this ID its echo and verbose back.
				SendCmdwoEOL("\x1b\x1b");
				idconv();
				if (lstecho[intid] != null)
				{
					SendCmd("echo " + lstecho[intid] + ";verbose " + lstverbose[intid] + ";");
				}
			}
			blrecon = false;
			serialclose();
			disconnected();
		}
		#endregion

		#region >> Info dialog <<
		/// <summary>
		/// Shows the progress dialog without waiting for it. closeInfo() disposes it, so a new one
		/// is made when the last one is gone; a dialog that is up is only refilled.
		/// </summary>
		public void infoDialog(string strInfo, string strBlue, bool blBtnVis, bool blBarVis, int intBarMin, int intBarMax)
		{
			if (frmIF == null || frmIF.IsDisposed)
			{
				frmIF = new frmInfo(this);
				frmIF.Owner = this;
			}
			frmIF.intoInfo(strInfo, strBlue, blBtnVis, blBarVis, intBarMin, intBarMax);
			if (frmIF.Visible == false)
			{
				frmIF.Show();
			}
			this.Cursor = Cursors.WaitCursor;
		}

		public void infoDialogClose()
		{
			this.Cursor = Cursors.Default;
		}
		#endregion

		#region >> Device ID <<
		/// <summary>
		/// Starts the ID scan: timer2 sends the probes, BootINI collects the prompts (tabno 20).
		/// Mode 1 keeps the chosen ID, mode 2 chooses the first ID found and reads all parameters.
		/// </summary>
		private void scanID(int intMode)
		{
			blbinirq = false;
			tabno = 20;
			intscanidflag = intMode;
			intscanidCnt = 0;
			intCMNscanID = 0;
			intscanidWait = 0;
			strRcvTemp = "";
			strRcv = "";
			lstCMNID.Items.Clear();
			infoDialog(resLang.msginfoScanOnlineDevice, "", false, false, 0, 0);
			timer2.Enabled = true;
		}

		private void timer2_Tick(object sender, EventArgs e)
		{
			// A probe every second tick, so that each prompt is in before the next probe. BootINI
			// ends the scan at the first line that arrives once the count is complete.
			if (intCMNscanID < strAryCMNsID.Length * 2 - 1)
			{
				if (intCMNscanID % 2 == 0)
				{
					SendCmd("@" + strAryCMNsID[intCMNscanID / 2]);
				}
				intCMNscanID++;
			}
			else if (++intscanidWait == 50)
			{
				timer2.Enabled = false;
				intscanidflag = 0;
				intCMNscanID = 0;
				tabno = tabControl1.SelectedIndex;
				frmIF.closeInfo();
				disconnected();
				blRcvMBD = true;
				MessageBox.Show(resLang.msginfoNoDevice, "Info.", MessageBoxButtons.OK, MessageBoxIcon.Information);
				blRcvMBD = false;
			}
		}

		private void btnCMNScanID_Click(object sender, EventArgs e)
		{
			scanID(2);
		}

		/// <summary>intid is the place of strid in the ID list, "" standing for "*".</summary>
		private void idconv()
		{
			intid = Array.IndexOf(strAryCMNsID, strid == "" ? "*" : strid);
		}

		private void idchangeflagclose()
		{
			blCMNidChng = false;
		}

		private void lstCMNID_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The scan itself fills and selects the list; only a choice by the user changes the
			// target ID.
			if (intscanidflag != 0 || blSCIDchange || lstCMNID.SelectedIndex < 0)
			{
				return;
			}
			string strNewid = lstCMNID.Text == "*" ? "" : lstCMNID.Text;
			if (strNewid == stridpre)
			{
				return;
			}
			strid = strNewid;
			stridpre = strid;
			blCMNidChng = true;
			blbinirq = false;
			tabno = 20;
			intscanidflag = 7;
			SendCmd("@" + lstCMNID.Text + "ver");
		}

		private void lstCMNID_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = true;
		}

		/// <summary>
		/// Builds the tables of the model and firmware found. A firmware before 2.0 knows the
		/// models 0 to 3 only: any other closes the port and shows frmVerErr.
		/// </summary>
		private void model_ver_select()
		{
			if (fltfirmver < 2.0f && intCMNCMNo > 3)
			{
				serialclose();
				disconnected();
				intscanidflag = 0;
				tabno = tabControl1.SelectedIndex;
				frmVE.verErr(strCMNtype, strfirmver);
				return;
			}
			ParameterDef2();
			btnMCABSSys.Enabled = strArySCDABS != null;
		}
		#endregion

		private bool FileExist(string strFile)
		{
			if (File.Exists(strFile))
			{
				return true;
			}
			MessageBox.Show(resLang.msgMCFileNotFound + "\r\n" + Path.GetFullPath(strFile), "Error.", MessageBoxButtons.OK, MessageBoxIcon.Error);
			Environment.Exit(1);
			return false;
		}
	}
}
