using System;
using System.Windows.Forms;

namespace SOLVOTEC
{
	public class frmPESEFindReplace : Form
	{
		private frmMain frmM;


		public frmPESEFindReplace(frmMain _frmM)
		{
			frmM = _frmM;
		}
	}
}
