using System;
using System.Windows.Forms;

namespace SOLVOTEC
{
	public class frmDebug : Form
	{
		private frmMain frmM;

		public System.Windows.Forms.CheckBox chkDBGRcvOn = new System.Windows.Forms.CheckBox();
		public System.Windows.Forms.CheckBox chkDBGTX = new System.Windows.Forms.CheckBox();
		public string strDBGtxt = "";

		public frmDebug(frmMain _frmM)
		{
			frmM = _frmM;
		}
	}
}
