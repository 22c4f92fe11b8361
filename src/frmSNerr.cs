using System;
using System.Windows.Forms;

namespace SOLVOTEC
{
	/// <summary>The report of the sequence syntax check.</summary>
	public class frmSNerr : Form
	{
		private frmMain frmM;
		private TextBox txtSNerr;

		/// <summary>
		/// Shows the report. Some of its lines end in a bare "\n", which a TextBox does not break
		/// on, so every line end becomes "\r\n".
		/// </summary>
		public void errorin(string strErr)
		{
			txtSNerr.Text = strErr.Replace("\r\n", "\n").Replace("\n", "\r\n");
			txtSNerr.Select(0, 0);
		}

		public frmSNerr(frmMain _frmM)
		{
			frmM = _frmM;
			this.txtSNerr = new TextBox();
			this.txtSNerr.Dock = DockStyle.Fill;
			this.txtSNerr.Font = new System.Drawing.Font("Courier New", 9F);
			this.txtSNerr.Multiline = true;
			this.txtSNerr.Name = "txtSNerr";
			this.txtSNerr.ReadOnly = true;
			this.txtSNerr.ScrollBars = ScrollBars.Both;
			this.txtSNerr.WordWrap = false;
			this.ClientSize = new System.Drawing.Size(640, 320);
			this.Controls.Add(this.txtSNerr);
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Syntax Check";
			this.FormClosing += new FormClosingEventHandler(frmSNerr_FormClosing);
		}

		private void frmSNerr_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				Hide();
			}
		}
	}
}
