using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOLVOTEC
{
	/// <summary>
	/// I/O status monitor: the lamps of groups 1..8 (IN, OUT, RIN, ROUT, DIN, DOUT and the two
	/// "Driver" rows of the main form) with the NC/NO mark and the function of each terminal.
	/// Analysis and the System Configuration code call it all the time, also while it is hidden.
	/// </summary>
	public class frmIOMoni : Form
	{
		private frmMain frmM;
		private string[] strAryIOName = { "", "IN", "OUT", "RIN", "ROUT", "DIN", "DOUT", "DrvIN", "DrvOUT" };
		private int[] intAryIOCount = { 0, 9, 4, 8, 6, 7, 8, 7, 8 };
		private Label[][] lblIOLamp = new Label[9][], lblIOName = new Label[9][], lblIOoc = new Label[9][], lblIOtxt = new Label[9][];
		private int[][] intIOState = new int[9][];

		/// <summary>Lamp intIndex (0-based) of a group on (1) or off (0); the colour is set only on a change.</summary>
		public void setLblIO(int intGroup, int intIndex, int intState)
		{
			if (intIOState[intGroup][intIndex] != intState)
			{
				intIOState[intGroup][intIndex] = intState;
				lblIOLamp[intGroup][intIndex].BackColor = intState == 1 ? Color.Lime : Color.Black;
			}
		}

		/// <summary>The logic of a local terminal (intIndex 0-based): 1 NC, 0 NO.</summary>
		public void setLbloc(int intGroup, int intIndex, int intNC)
		{
			lblIOoc[intGroup][intIndex].Text = intNC == 1 ? "NC" : "NO";
		}

		/// <summary>The function assigned to terminal intNo (1-based).</summary>
		public void setLbltxt(int intGroup, int intNo, string strFunc)
		{
			lblIOtxt[intGroup][intNo - 1].Text = strFunc;
		}

		/// <summary>
		/// Clears every assignment and NC/NO mark. strNADIO (strCMNNADIO) is "DIN digits,DOUT
		/// digits": slots this model has no function for, whose lamps are hidden; "" hides none.
		/// </summary>
		public void setLbltxtUnassigned(string strNADIO)
		{
			for (int g = 1; g <= 8; g++)
			{
				for (int i = 0; i < intAryIOCount[g]; i++)
				{
					lblIOtxt[g][i].Text = "";
					lblIOoc[g][i].Text = "";
					lblIOLamp[g][i].Visible = true;
					lblIOName[g][i].Enabled = true;
				}
			}
			string[] strAryNA = (strNADIO + ",").Split(',');
			for (int g = 5; g <= 6; g++)
			{
				foreach (char c in strAryNA[g - 5])
				{
					lblIOLamp[g][c - '1'].Visible = false;
					lblIOName[g][c - '1'].Enabled = false;
				}
			}
		}

		public frmIOMoni(frmMain _frmM)
		{
			frmM = _frmM;
			this.SuspendLayout();
			// Two rows of four groups; each group a title and one line per terminal.
			for (int g = 1; g <= 8; g++)
			{
				int x = 10 + (g - 1) % 4 * 185;
				int y = 10 + (g - 1) / 4 * 190;
				Label lblTtl = new Label();
				lblTtl.Location = new Point(x, y);
				lblTtl.Size = new Size(175, 18);
				lblTtl.Font = new Font(this.Font, FontStyle.Bold);
				lblTtl.Text = strAryIOName[g];
				this.Controls.Add(lblTtl);
				lblIOLamp[g] = new Label[intAryIOCount[g]];
				lblIOName[g] = new Label[intAryIOCount[g]];
				lblIOoc[g] = new Label[intAryIOCount[g]];
				lblIOtxt[g] = new Label[intAryIOCount[g]];
				intIOState[g] = new int[intAryIOCount[g]];
				for (int i = 0; i < intAryIOCount[g]; i++)
				{
					int yi = y + 22 + i * 18;
					lblIOLamp[g][i] = new Label();
					lblIOLamp[g][i].BackColor = Color.Black;
					lblIOLamp[g][i].BorderStyle = BorderStyle.FixedSingle;
					lblIOLamp[g][i].Location = new Point(x, yi + 1);
					lblIOLamp[g][i].Size = new Size(14, 14);
					lblIOName[g][i] = new Label();
					lblIOName[g][i].Location = new Point(x + 18, yi);
					lblIOName[g][i].Size = new Size(58, 16);
					lblIOName[g][i].Text = strAryIOName[g] + (i + 1);
					lblIOoc[g][i] = new Label();
					lblIOoc[g][i].Location = new Point(x + 76, yi);
					lblIOoc[g][i].Size = new Size(26, 16);
					lblIOtxt[g][i] = new Label();
					lblIOtxt[g][i].Location = new Point(x + 102, yi);
					lblIOtxt[g][i].Size = new Size(82, 16);
					this.Controls.AddRange(new Control[] { lblIOLamp[g][i], lblIOName[g][i], lblIOoc[g][i], lblIOtxt[g][i] });
				}
			}
			this.ClientSize = new Size(750, 375);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "I/O Status Monitor";
			this.FormClosing += new FormClosingEventHandler(frmIOMoni_FormClosing);
			this.ResumeLayout(false);
		}

		private void frmIOMoni_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				Hide();
			}
		}
	}
}
