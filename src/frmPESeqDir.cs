using System;
using System.Windows.Forms;

namespace SOLVOTEC
{
	public class frmPESeqDir : Form
	{
		private frmMain frmM;

		public System.Collections.ArrayList lstPESDSeqName = new System.Collections.ArrayList();
		public System.Collections.ArrayList lstPESDSeqNo = new System.Collections.ArrayList();
		public System.Windows.Forms.TableLayoutPanel tbllopnlPESD = new System.Windows.Forms.TableLayoutPanel();

		public void clearlstPESD()
		{
		}

		public void viewlistin(string strNo, string strName, string strSize, string strLock)
		{
		}

		public void selectlstPESD()
		{
		}

		public void disableBTN()
		{
		}

		public void enableBTN()
		{
		}

		public void ren(string strNo, string strNewName)
		{
		}

		public frmPESeqDir(frmMain _frmM)
		{
			frmM = _frmM;
		}
	}
}
