/*
 * A fixed tool window that shows a network LED image and two lines of CAN text, both set only
 * through NETin. It is built once in code and keeps the frmMain it was given. A close by the user
 * only hides it, so the same instance and its controls can be filled and shown again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOLVOTEC
{
	/// <summary>The network (CANopen) state that frmMain knows: the network LED and CANBAUD, CANID.</summary>
	public class frmNetwork : Form
	{
		private frmMain frmM;
		private Label lblNETLED;
		private Panel pnlNETLED;
		private Label lblNETCAN;

		/// <summary>Fills the window before each Show.</summary>
		public void NETin(Image imgLED, string strCANBAUD, string strCANID)
		{
			pnlNETLED.BackgroundImage = imgLED;
			// The text is split over two lines by the CR LF, e.g. a CAN ID of 1 gives a second
			// line of CANID: 1.
			lblNETCAN.Text = "CANBAUD: " + strCANBAUD + "\r\nCANID: " + strCANID;
		}

		public frmNetwork(frmMain _frmM)
		{
			frmM = _frmM;
			this.lblNETLED = new Label();
			this.pnlNETLED = new Panel();
			this.lblNETCAN = new Label();
			this.lblNETLED.Location = new Point(12, 12);
			this.lblNETLED.Size = new Size(100, 18);
			this.lblNETLED.Text = "Network LED";
			this.pnlNETLED.BackgroundImageLayout = ImageLayout.Center;
			this.pnlNETLED.Location = new Point(120, 12);
			this.pnlNETLED.Size = new Size(18, 18);
			this.lblNETCAN.Location = new Point(12, 40);
			this.lblNETCAN.Size = new Size(236, 40);
			this.ClientSize = new Size(260, 90);
			this.Controls.AddRange(new Control[] { lblNETLED, pnlNETLED, lblNETCAN });
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Network Monitor";
			this.FormClosing += new FormClosingEventHandler(frmNetwork_FormClosing);
		}

		private void frmNetwork_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Only a user close is cancelled and turned into Hide; closes for other reasons, such
			// as the program exiting, go ahead.
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				Hide();
			}
		}
	}
}
