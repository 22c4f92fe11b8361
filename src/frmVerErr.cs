/*
 * A fixed dialog, built once in code, that verErr fills with a model and a firmware name and then
 * shows in front. The OK button and a user close both only hide it, so the same instance is reused
 * for each report.
 */
using System;
using System.Windows.Forms;

namespace SOLVOTEC
{
	/// <summary>Tells that the model found does not run with the firmware found.</summary>
	public class frmVerErr : Form
	{
		private frmMain frmM;
		private Label lblVEmsg;
		private Button btnVEOK;

		public frmVerErr(frmMain _frmM)
		{
			frmM = _frmM;
			this.lblVEmsg = new Label();
			this.btnVEOK = new Button();
			this.lblVEmsg.Location = new System.Drawing.Point(12, 12);
			this.lblVEmsg.Size = new System.Drawing.Size(316, 60);
			this.btnVEOK.Location = new System.Drawing.Point(253, 80);
			this.btnVEOK.Size = new System.Drawing.Size(75, 25);
			this.btnVEOK.Text = "OK";
			this.btnVEOK.Click += new EventHandler(btnVEOK_Click);
			this.ClientSize = new System.Drawing.Size(340, 117);
			this.Controls.AddRange(new Control[] { lblVEmsg, btnVEOK });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Version error";
			this.FormClosing += new FormClosingEventHandler(frmVerErr_FormClosing);
		}

		public void verErr(string strModel, string strFirm)
		{
			// E.g. model SCX10 with firmware 2.03 reads: The model SCX10 is not supported with
			// firmware 2.03.
			lblVEmsg.Text = "The model " + strModel + " is not supported with firmware " + strFirm + ".";
			Show();
			// BringToFront also raises the window when it is already showing behind others.
			BringToFront();
		}

		private void btnVEOK_Click(object sender, EventArgs e)
		{
			Hide();
		}

		private void frmVerErr_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				Hide();
			}
		}
	}
}
