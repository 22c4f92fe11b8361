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
		private bool blPainted;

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

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			blPainted = true;
		}

		/// <summary>
		/// Shows the splash and lets it come up and paint, since the caller sleeps next (a second
		/// at most).
		/// </summary>
		public new void Show()
		{
			base.Show();
			for (int i = 0; i < 100 && !blPainted; i++)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
		}
	}
}
