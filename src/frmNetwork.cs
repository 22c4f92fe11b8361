using System;
using System.Windows.Forms;

namespace SOLVOTEC
{
	public class frmNetwork : Form
	{
		private frmMain frmM;


		public frmNetwork(frmMain _frmM)
		{
			frmM = _frmM;
		}
	}
}
