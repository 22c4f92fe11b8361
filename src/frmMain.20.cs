using System;
using System.Windows.Forms;

namespace SOLVOTEC
{
	public partial class frmMain : Form
	{
		private void DT_Open()
		{
		}

		private void DT_Rcv()
		{
		}

		private void posArray_Click(object sender, EventArgs e)
		{
		}

		private void btnDTCCW1p_MouseDown(object sender, MouseEventArgs e)
		{
		}

		private void btnDTCCW1p_MouseUp(object sender, MouseEventArgs e)
		{
		}

		private void btnDTCCWcon_MouseDown(object sender, MouseEventArgs e)
		{
		}

		private void btnDTCCWcon_MouseUp(object sender, MouseEventArgs e)
		{
		}

		private void btnDTCW1p_MouseDown(object sender, MouseEventArgs e)
		{
		}

		private void btnDTCW1p_MouseUp(object sender, MouseEventArgs e)
		{
		}

		private void btnDTCWcon_MouseDown(object sender, MouseEventArgs e)
		{
		}

		private void btnDTCWcon_MouseUp(object sender, MouseEventArgs e)
		{
		}

		private void btnDTCur_Click(object sender, EventArgs e)
		{
		}

		private void btnDTDelAll_Click(object sender, EventArgs e)
		{
		}

		private void btnDTFree_Click(object sender, EventArgs e)
		{
		}

		private void btnDTPosCan_Click(object sender, EventArgs e)
		{
		}

		private void btnDTSaveAll_Click(object sender, EventArgs e)
		{
		}

		private void btnDTinto_Click(object sender, EventArgs e)
		{
		}

		private void btnDTstop_Click(object sender, EventArgs e)
		{
		}

		private void chkDTstart_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void timer4_Tick(object sender, EventArgs e)
		{
		}

		private void txtDTJogDIS_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		private void txtDTJogDIS_Leave(object sender, EventArgs e)
		{
		}

		private void txtDTJogDIS_TextChanged(object sender, EventArgs e)
		{
		}

		private void txtDTVR_Enter(object sender, EventArgs e)
		{
		}

		private void txtDTVR_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		private void txtDTVR_Leave(object sender, EventArgs e)
		{
		}

		private void txtDTVR_TextChanged(object sender, EventArgs e)
		{
		}
	}
}
