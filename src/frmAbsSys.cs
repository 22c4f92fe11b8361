using System;
using System.Windows.Forms;

namespace SOLVOTEC
{
	public class frmAbsSys : Form
	{
		private frmMain frmM;


		public frmAbsSys(frmMain _frmM)
		{
			frmM = _frmM;
		}
	}
}
