using System;
using System.Windows.Forms;

namespace SOLVOTEC
{
	public class frmAlarm : Form
	{
		private frmMain frmM;

		public void AM_Rcv()
		{
		}

		public void AM_alm(int intAlm)
		{
		}

		public frmAlarm(frmMain _frmM)
		{
			frmM = _frmM;
		}
	}
}
