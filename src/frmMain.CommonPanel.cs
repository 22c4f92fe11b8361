using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace SOLVOTEC
{
	public partial class frmMain : Form
	{
		private void aboutToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			blRcvMBD = true;
			MessageBox.Show("IMC4CMSCX Version " + strsoftver + "\r\nModel: " + strCMNtype + "\r\nFirmware: " + strfirmver,
				"Info.", MessageBoxButtons.OK, MessageBoxIcon.Information);
			blRcvMBD = false;
		}

		/// <summary>Auto, English and Japanese: one is checked; FormClosing saves it for the next start.</summary>
		private void autoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			autoToolStripMenuItem.Checked = sender == autoToolStripMenuItem;
			englishToolStripMenuItem.Checked = sender == englishToolStripMenuItem;
			japaneseToolStripMenuItem.Checked = sender == japaneseToolStripMenuItem;
			blRcvMBD = true;
			MessageBox.Show(resLang.msgChangeLang, "Info.", MessageBoxButtons.OK, MessageBoxIcon.Information);
			blRcvMBD = false;
		}

		private void btnCMNAlmClr_Click(object sender, EventArgs e)
		{
			SendCmd("ALMCLR");
		}

		/// <summary>
		/// Shows the alarm window and asks for the history. The lines go to frmALM.AM_Rcv (tabno
		/// 10) until the ALARM line after the list, then AM_End gives the replies back to the tab.
		/// Refused, as a tab change is, while a transfer, a scan or a save runs.
		/// </summary>
		private void btnCMNAlm_Click(object sender, EventArgs e)
		{
			if (transferRuns())
			{
				return;
			}
			frmALM.Show();
			frmALM.BringToFront();
			tabno = 10;
			SendCmd("alarmlist;alarm");
		}

		/// <summary>The alarm list is in or its window closed: replies go to the tab shown again.</summary>
		internal void AM_End()
		{
			if (tabno == 10)
			{
				tabno = tabControl1.SelectedIndex;
			}
		}

		/// <summary>CURRENT 0/1 against the state of the last status frame, which also sets the image.</summary>
		private void btnCMNCrnt_Click(object sender, EventArgs e)
		{
			SendCmd("CURRENT " + (blCMNcrnt ? "0" : "1"));
		}

		private void btnCMNIO_Click(object sender, EventArgs e)
		{
			frmIO.Show();
			frmIO.BringToFront();
		}

		private void btnCMNNet_Click(object sender, EventArgs e)
		{
			frmNET.NETin(pnlCMNNetLED.BackgroundImage, cmbSCCANBAUD.Text, txtSCCANID.Text);
			frmNET.Show();
			frmNET.BringToFront();
		}

		/// <summary>Also Esc (CancelButton). ESC leaves what the controller runs, SSTOP stops the motor.</summary>
		private void btnCMNSStop_Click(object sender, EventArgs e)
		{
			SendCmdwoEOL("\x1b");
			SendCmd("SSTOP");
		}

		/// <summary>
		/// WebPage= of the ini (strUPSite) is a file or a web page whose first line is the newest
		/// version number; it is compared with strsoftver.
		/// </summary>
		private void checkVerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			bool blNewer;
			blRcvMBD = true;
			try
			{
				string strNewest = File.Exists(strUPSite) ? File.ReadAllText(strUPSite) : new WebClient().DownloadString(strUPSite);
				blNewer = new Version(strNewest.Split('\n')[0].Trim()) > new Version(strsoftver);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message + "\r\n" + strUPSite, "Error.", MessageBoxButtons.OK, MessageBoxIcon.Error);
				blRcvMBD = false;
				return;
			}
			MessageBox.Show(blNewer ? resLang.msgUpdateNewest : resLang.msgUpdateCurrentlyNewest, "Info.", MessageBoxButtons.OK, MessageBoxIcon.Information);
			blRcvMBD = false;
		}

		private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			blRcvMBD = true;
			DialogResult dr = MessageBox.Show(resLang.msgExit, "Info.", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			blRcvMBD = false;
			if (dr == DialogResult.Yes)
			{
				Close();
			}
		}

		private void helpToolStripMenuItem3_Click(object sender, EventArgs e)
		{
			Help.ShowHelp(this, "IMC4CMSCX.chm");
		}

		/// <summary>The STOP panel: pressed look while held, ESC and a hard stop.</summary>
		private void pnlCMNHStop_MouseDown(object sender, MouseEventArgs e)
		{
			pnlCMNHStop.BackColor = Color.DarkRed;
			SendCmdwoEOL("\x1b");
			SendCmd("HSTOP");
		}

		private void pnlCMNHStop_MouseUp(object sender, MouseEventArgs e)
		{
			pnlCMNHStop.BackColor = Color.Red;
		}

		/// <summary>Replies go to the tab shown, and the tab reads what it shows.</summary>
		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			tabno = tabControl1.SelectedIndex;
			this.CancelButton = btnCMNSStop;
			OpenTab(true);
		}

		/// <summary>
		/// The open step of the tab shown. The System Configuration reads all its parameters when
		/// blSCOpen asks for it; right after a read it only ends the ID change.
		/// </summary>
		private void OpenTab(bool blSCOpen)
		{
			switch (tabControl1.SelectedIndex)
			{
				case 0:
					MC_Open();
					break;
				case 1:
					PE_Open();
					break;
				case 2:
					Term_Open();
					break;
				case 3:
					DT_Open();
					break;
				case 4:
					if (blSCOpen)
					{
						SC_Open();
					}
					else
					{
						idchangeflagclose();
					}
					break;
			}
		}

		/// <summary>A transfer, a read, a scan or a save runs, or a message box waits.</summary>
		private bool transferRuns()
		{
			return blPEULDL || blSCread || intscanidflag != 0 || strSCmode != "" || blRcvMBD || mccnt >= 0 || blDTRet;
		}

		/// <summary>
		/// No tab is left while a transfer, a scan or a save runs. Unsaved changes of the System
		/// Configuration are offered for saving and resetting first; No keeps them on the
		/// controller.
		/// </summary>
		private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
		{
			if (transferRuns())
			{
				e.Cancel = true;
				return;
			}
			if (tabno == 4 && lstSCchange.Count > 0)
			{
				blRcvMBD = true;
				DialogResult dr = MessageBox.Show(resLang.msgSaveReset, "Info.", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				blRcvMBD = false;
				if (dr == DialogResult.Yes)
				{
					savereset();
					e.Cancel = true;
				}
			}
		}
	}
}
