/*
 * A debug window that shows the traffic log other code appends to strDBGtxt. A 200 ms timer runs
 * only while the window is visible. On each tick, if the log's length has changed, it copies the
 * whole log into a read-only monospace box and scrolls to the end. A user close only hides the
 * window, so the log and the two check boxes keep their state.
 */
using System;
using System.Windows.Forms;

namespace SOLVOTEC
{
	/// <summary>
	/// Traffic monitor: strDBGtxt is the log that SendCmd (chkDBGTX) and RcvData append to; the
	/// box shows it while the window is visible.
	/// </summary>
	public class frmDebug : Form
	{
		private frmMain frmM;

		public System.Windows.Forms.CheckBox chkDBGRcvPause = new System.Windows.Forms.CheckBox();
		public System.Windows.Forms.CheckBox chkDBGTX = new System.Windows.Forms.CheckBox();
		public string strDBGtxt = "";
		private TextBox txtDBG = new TextBox();
		private Timer tmrDBG = new Timer();
		/// <summary>
		/// Starts at -1, which no string length equals, so the first tick after the window is shown
		/// copies the log even if it is still empty.
		/// </summary>
		private int intDBGlen = -1;

		public frmDebug(frmMain _frmM)
		{
			frmM = _frmM;
			// RcvData logs a received byte while this box is unchecked.
			this.chkDBGRcvPause.Location = new System.Drawing.Point(12, 8);
			this.chkDBGRcvPause.Size = new System.Drawing.Size(150, 20);
			this.chkDBGRcvPause.Text = "Pause RX log";
			this.chkDBGTX.Checked = true;
			this.chkDBGTX.Location = new System.Drawing.Point(170, 8);
			this.chkDBGTX.Size = new System.Drawing.Size(150, 20);
			this.chkDBGTX.Text = "Log TX";
			this.txtDBG.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.txtDBG.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9F);
			this.txtDBG.Location = new System.Drawing.Point(12, 34);
			this.txtDBG.Multiline = true;
			this.txtDBG.ReadOnly = true;
			this.txtDBG.ScrollBars = ScrollBars.Both;
			this.txtDBG.Size = new System.Drawing.Size(536, 374);
			this.txtDBG.WordWrap = false;
			this.tmrDBG.Interval = 200;
			this.tmrDBG.Tick += new EventHandler(tmrDBG_Tick);
			this.ClientSize = new System.Drawing.Size(560, 420);
			this.Controls.AddRange(new Control[] { chkDBGRcvPause, chkDBGTX, txtDBG });
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Debug Monitor";
			this.FormClosing += new FormClosingEventHandler(frmDebug_FormClosing);
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			// While the window is hidden nothing is copied. The first tick after it is shown again
			// catches up, because it compares lengths rather than counting ticks.
			tmrDBG.Enabled = Visible;
		}

		/// <summary>The log is copied into the box only when it has grown.</summary>
		private void tmrDBG_Tick(object sender, EventArgs e)
		{
			if (intDBGlen != strDBGtxt.Length)
			{
				intDBGlen = strDBGtxt.Length;
				txtDBG.Text = strDBGtxt;
				// Moving the caret to the end before ScrollToCaret keeps the newest text in view
				// after each full replace.
				txtDBG.SelectionStart = txtDBG.TextLength;
				txtDBG.ScrollToCaret();
			}
		}

		private void frmDebug_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing)
			{
				// Cancelling and hiding keeps this form object alive for frmMain. Closes for any
				// other reason, such as the application exiting, go ahead.
				e.Cancel = true;
				Hide();
			}
		}
	}
}
