using System;
using System.Windows.Forms;

namespace SOLVOTEC
{
	public partial class frmMain : Form
	{
		private void ClearTerminal()
		{
		}

		private void btnClrScr_Click(object sender, EventArgs e)
		{
		}

		private void btnSaveLog_Click(object sender, EventArgs e)
		{
		}

		private void btnTermClrLog_Click(object sender, EventArgs e)
		{
		}

		private void chkLogBuffer_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void timer3_Tick(object sender, EventArgs e)
		{
		}

		private void txtLogBuffer_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		private void txtTerminal_KeyPress(object sender, KeyPressEventArgs e)
		{
		}
	}
}
