using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace SOLVOTEC
{
	/// <summary>The present alarm (from every status frame) and the alarm history of the controller.</summary>
	public class frmAlarm : Form
	{
		private frmMain frmM;
		private Label lblALMNowTtl;
		private Label lblALMNow;
		private Label lblALMHistTtl;
		private ListBox lstALMHist;
		private int intAlmPre = -1;
		// History lines of the reply that is coming in; shown when the ALARM line ends the list.
		private ArrayList lstALMNew = new ArrayList();

		/// <summary>One reply line (frmM.strRcv): a history line "  1) 6E", or "ALARM =XX" after the list.</summary>
		public void AM_Rcv()
		{
			// A prompt may stand in front of the line.
			string strLine = frmM.strRcv.Substring(frmM.strRcv.LastIndexOf('>') + 1).Trim();
			int intP = strLine.IndexOf(')');
			int intNo;
			if (strLine.StartsWith("ALARM ="))
			{
				lstALMHist.Items.Clear();
				lstALMHist.Items.AddRange(lstALMNew.ToArray());
				lstALMNew.Clear();
				frmM.AM_End();
			}
			else if (intP > 0 && int.TryParse(strLine.Substring(0, intP), out intNo))
			{
				string strCode = strLine.Substring(intP + 1).Trim();
				int intCode;
				string strText = "";
				if (int.TryParse(strCode, NumberStyles.HexNumber, null, out intCode))
				{
					frmM.dicalm.TryGetValue(intCode, out strText);
				}
				lstALMNew.Add(intNo + ") " + strCode + "  " + strText);
			}
		}

		/// <summary>Called for every status frame, also while hidden: the labels change only with the code.</summary>
		public void AM_alm(int intAlm)
		{
			if (intAlm == intAlmPre)
			{
				return;
			}
			intAlmPre = intAlm;
			lblALMNow.Text = intAlm.ToString("X2") + "  " + frmM.dicalm[intAlm];
		}

		public frmAlarm(frmMain _frmM)
		{
			frmM = _frmM;
			this.lblALMNowTtl = new Label();
			this.lblALMNow = new Label();
			this.lblALMHistTtl = new Label();
			this.lstALMHist = new ListBox();
			this.lblALMNowTtl.Location = new System.Drawing.Point(12, 12);
			this.lblALMNowTtl.Size = new System.Drawing.Size(296, 18);
			this.lblALMNowTtl.Text = "Present alarm";
			this.lblALMNow.BorderStyle = BorderStyle.Fixed3D;
			this.lblALMNow.Location = new System.Drawing.Point(12, 32);
			this.lblALMNow.Size = new System.Drawing.Size(296, 22);
			this.lblALMNow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblALMHistTtl.Location = new System.Drawing.Point(12, 64);
			this.lblALMHistTtl.Size = new System.Drawing.Size(296, 18);
			this.lblALMHistTtl.Text = "Alarm history (newest first)";
			this.lstALMHist.Location = new System.Drawing.Point(12, 84);
			this.lstALMHist.Size = new System.Drawing.Size(296, 160);
			this.ClientSize = new System.Drawing.Size(320, 256);
			this.Controls.AddRange(new Control[] { lblALMNowTtl, lblALMNow, lblALMHistTtl, lstALMHist });
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Alarm Monitor";
			this.FormClosing += new FormClosingEventHandler(frmAlarm_FormClosing);
		}

		private void frmAlarm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				Hide();
				lstALMNew.Clear();
				frmM.AM_End();
			}
		}
	}
}
