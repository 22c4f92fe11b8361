using System;
using System.Windows.Forms;

namespace SOLVOTEC
{
	public class frmSNerr : Form
	{
		private frmMain frmM;

		public void errorin(string strErr)
		{
		}

		public frmSNerr(frmMain _frmM)
		{
			frmM = _frmM;
		}
	}
}
