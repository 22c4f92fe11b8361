using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOLVOTEC
{
	/// <summary>
	/// Start-up splash. frmMain shows it and sleeps on the UI thread, so it paints itself as soon
	/// as it is visible.
	/// </summary>
	public class frmSplashScreen : Form
	{
		private frmMain frmM;
		private Label lblSSTitle;

		public frmSplashScreen(frmMain _frmM)
		{
			frmM = _frmM;
			this.lblSSTitle = new Label();
			this.lblSSTitle.Dock = DockStyle.Fill;
			this.lblSSTitle.Font = new Font(FontFamily.GenericSansSerif, 16F, FontStyle.Bold);
			this.lblSSTitle.TextAlign = ContentAlignment.MiddleCenter;
			this.lblSSTitle.Text = "IMC4CMSCX";
			this.BackColor = Color.White;
			this.ClientSize = new Size(360, 160);
			this.Controls.Add(this.lblSSTitle);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.ControlBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			if (Visible)
			{
				Refresh();
			}
		}
	}
}
