using System;
using System.Windows.Forms;

namespace SOLVOTEC
{
	public class frmIOMoni : Form
	{
		private frmMain frmM;

		public void setLblIO(int intGroup, int intIndex, int intState)
		{
		}

		public void setLbloc(int intGroup, int intIndex, int intNC)
		{
		}

		public void setLbltxt(int intGroup, int intNo, string strFunc)
		{
		}

		public void setLbltxtUnassigned(string strNADIO)
		{
		}

		public frmIOMoni(frmMain _frmM)
		{
			frmM = _frmM;
		}
	}
}
