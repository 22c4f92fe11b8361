using System;
using System.Windows.Forms;

namespace SOLVOTEC
{
	/// <summary>
	/// The Program Editor's file window. Nothing opens it: the editor's file jobs (PC => Editor,
	/// Editor => PC, motion-profile files) run from the main form's own handlers.
	/// </summary>
	public class frmPEFile : Form
	{
		private frmMain frmM;


		public frmPEFile(frmMain _frmM)
		{
			frmM = _frmM;
			this.Text = "Program Editor File";
			this.FormClosing += new FormClosingEventHandler(frmPEFile_FormClosing);
		}

		private void frmPEFile_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				Hide();
			}
		}
	}
}
