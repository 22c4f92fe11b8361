using System;
using System.Windows.Forms;

namespace SOLVOTEC
{
	public partial class frmMain : Form
	{
		private void MC_Open()
		{
			idchangeflagclose();
			frmD.strDBGtxt += "----- Motion Creator -----\r\n";
			strPreCmd = "";
			if (blOnline == true)
			{
				blbinirq = true;
				byteCMNCnt = 2;
			}
		}

		private void MC_Rcv()
		{
		}

		private void btnMCABSSys_Click(object sender, EventArgs e)
		{
		}

		private void btnMCLDParam_Click(object sender, EventArgs e)
		{
		}

		private void btnMCPGdraw_Click(object sender, EventArgs e)
		{
		}

		private void btnMCPreset_Click(object sender, EventArgs e)
		{
		}

		private void btnMCSVParam_Click(object sender, EventArgs e)
		{
		}

		private void btnMCStartMotion_Click(object sender, EventArgs e)
		{
		}

		private void btnMCStopMotion_Click(object sender, EventArgs e)
		{
		}

		private void rbtnMA_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void rbtnMCN_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void rbtnMCP_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void rbtnMGHN_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void rbtnMGHP_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void rbtnMI_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void txtMCDIS_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		private void txtMCDIS_Leave(object sender, EventArgs e)
		{
		}

		private void txtMCDIS_TextChanged(object sender, EventArgs e)
		{
		}

		private void txtMCDisPuls_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		private void txtMCSyntax_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		private void txtMCTA_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		private void txtMCTA_Leave(object sender, EventArgs e)
		{
		}

		private void txtMCTA_TextChanged(object sender, EventArgs e)
		{
		}

		private void txtMCTAkHzps_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		private void txtMCTD_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		private void txtMCTD_Leave(object sender, EventArgs e)
		{
		}

		private void txtMCTD_TextChanged(object sender, EventArgs e)
		{
		}

		private void txtMCTDkHzps_KeyPress_1(object sender, KeyPressEventArgs e)
		{
		}

		private void txtMCVRHz_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		private void txtMCVR_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		private void txtMCVR_Leave(object sender, EventArgs e)
		{
		}

		private void txtMCVR_TextChanged(object sender, EventArgs e)
		{
		}

		private void txtMCVSHz_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		private void txtMCVS_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		private void txtMCVS_Leave(object sender, EventArgs e)
		{
		}

		private void txtMCVS_TextChanged(object sender, EventArgs e)
		{
		}
	}
}
