using System;
using System.Windows.Forms;

namespace SOLVOTEC
{
	public partial class frmMain : Form
	{
		private void PE_RcvDOWNLOAD()
		{
		}

		private void btnPEDLSeqEd2ZALVORIO_Click(object sender, EventArgs e)
		{
		}

		private void btnPEDLall_Click(object sender, EventArgs e)
		{
		}

		private void btnPEDLseq_Click(object sender, EventArgs e)
		{
		}

		private void btnPERunSeqEd_Click(object sender, EventArgs e)
		{
		}

		private void btnPESeqdir_Click(object sender, EventArgs e)
		{
		}

		private void btnPEUPall_Click(object sender, EventArgs e)
		{
		}

		private void btnPEUPseq_Click(object sender, EventArgs e)
		{
		}

		private void timer7_Tick(object sender, EventArgs e)
		{
		}
	}
}
