using System;
using System.Windows.Forms;

namespace SOLVOTEC
{
	public partial class frmMain : Form
	{
		private void btnPELDFileList_Click(object sender, EventArgs e)
		{
		}

		private void btnPELDSeq_Click(object sender, EventArgs e)
		{
		}

		private void btnPERenum_Click(object sender, EventArgs e)
		{
		}

		private void btnPEReplace_Click(object sender, EventArgs e)
		{
		}

		private void btnPESVSeq_Click(object sender, EventArgs e)
		{
		}

		private void btnPESyntaxChk_Click(object sender, EventArgs e)
		{
		}

		private void lstPEMPfiles_DoubleClick(object sender, EventArgs e)
		{
		}

		private void lstPEOnlineRef_DoubleClick(object sender, EventArgs e)
		{
		}

		private void lstPEOnlineRef_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
	}
}
