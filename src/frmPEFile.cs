using System;
using System.Windows.Forms;

namespace SOLVOTEC
{
	public class frmPEFile : Form
	{
		private frmMain frmM;


		public frmPEFile(frmMain _frmM)
		{
			frmM = _frmM;
		}
	}
}
