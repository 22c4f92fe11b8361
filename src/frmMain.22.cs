using System;
using System.Windows.Forms;

namespace SOLVOTEC
{
	public partial class frmMain : Form
	{
		private void aboutToolStripMenuItem1_Click(object sender, EventArgs e)
		{
		}

		private void autoToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void btnCMNAlmClr_Click(object sender, EventArgs e)
		{
		}

		private void btnCMNAlm_Click(object sender, EventArgs e)
		{
		}

		private void btnCMNCrnt_Click(object sender, EventArgs e)
		{
		}

		private void btnCMNIO_Click(object sender, EventArgs e)
		{
		}

		private void btnCMNNet_Click(object sender, EventArgs e)
		{
		}

		private void btnCMNSStop_Click(object sender, EventArgs e)
		{
		}

		private void checkVerToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
		{
		}

		private void helpToolStripMenuItem3_Click(object sender, EventArgs e)
		{
		}

		private void pnlCMNHStop_MouseDown(object sender, MouseEventArgs e)
		{
		}

		private void pnlCMNHStop_MouseUp(object sender, MouseEventArgs e)
		{
		}

		/// <summary>Replies go to the tab shown, and the tab reads what it shows.</summary>
		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			tabno = tabControl1.SelectedIndex;
			this.CancelButton = btnCMNSStop;
			switch (tabno)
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
					SC_Open();
					break;
			}
		}

		/// <summary>
		/// No tab is left while a transfer, a scan or a save runs. Unsaved changes of the System
		/// Configuration are offered for saving and resetting first.
		/// </summary>
		private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
		{
			if (blPEULDL || blSCread || intscanidflag != 0 || strSCmode != "" || blRcvMBD)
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
