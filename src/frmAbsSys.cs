/*
 * Shows a dialog with four labelled drop-down lists that mirror four selection boxes owned by
 * frmMain. absSys copies each box's items and selected index into the dialog and shows it. Set
 * passes each changed index to frmMain.MCABSSet and then calls absSys again, so the dialog ends up
 * showing what frmMain's boxes hold. When the user closes the dialog it is only hidden, so the
 * same instance can be shown again.
 */
using System;
using System.Windows.Forms;

namespace SOLVOTEC
{
	/// <summary>
	/// Absolute-position system: shows the assignments DINPR, DINP0, DINP1 and DOUTCK and sets
	/// them on the controller.
	/// </summary>
	public class frmAbsSys : Form
	{
		private frmMain frmM;
		private Label lblASHelp;
		/// <summary>
		/// The dialog has four rows, and absSys reads strNames and cmbItems over the same range, so
		/// both need at least four entries.
		/// </summary>
		private Label[] lblAS = new Label[4];
		private ComboBox[] cmbAS = new ComboBox[4];
		private Button btnASSet;
		private Button btnASClose;
		private string[] strASName;
		/// <summary>
		/// These boxes are only read here, and changes to them go through frmMain.MCABSSet.
		/// </summary>
		private ComboBox[] cmbASSC;


		public frmAbsSys(frmMain _frmM)
		{
			frmM = _frmM;
			this.lblASHelp = new Label();
			this.btnASSet = new Button();
			this.btnASClose = new Button();
			this.lblASHelp.Location = new System.Drawing.Point(12, 12);
			this.lblASHelp.Size = new System.Drawing.Size(336, 110);
			this.lblASHelp.Text = "The absolute-position system reads the position of a driver with an absolute encoder. "
				+ "DINPR, DINP0 and DINP1 assign the driver signals PR, P0 and P1 to driver inputs, DOUTCK the clock CK to a driver output. "
				+ "The sequence commands ABSPLSEN, ABSREQ, ABSREQPC and the variables PABS, ABSSTS use them. "
				+ "Save and reset on the System Configuration tab keeps the assignments.";
			this.Controls.Add(lblASHelp);
			for (int i = 0; i < cmbAS.Length; i++)
			{
				lblAS[i] = new Label();
				// Rows are 28 pixels apart and each label sits 3 pixels below its box. For row 2,
				// the label is at y 189 and the box at y 186.
				lblAS[i].Location = new System.Drawing.Point(12, 133 + 28 * i);
				lblAS[i].Size = new System.Drawing.Size(100, 20);
				cmbAS[i] = new ComboBox();
				cmbAS[i].DropDownStyle = ComboBoxStyle.DropDownList;
				cmbAS[i].Location = new System.Drawing.Point(120, 130 + 28 * i);
				cmbAS[i].Size = new System.Drawing.Size(120, 21);
				this.Controls.AddRange(new Control[] { lblAS[i], cmbAS[i] });
			}
			this.btnASSet.Location = new System.Drawing.Point(192, 246);
			this.btnASSet.Size = new System.Drawing.Size(75, 25);
			this.btnASSet.Name = "btnASSet";
			this.btnASSet.Text = "Set";
			this.btnASSet.Click += new EventHandler(btnASSet_Click);
			this.btnASClose.Location = new System.Drawing.Point(273, 246);
			this.btnASClose.Size = new System.Drawing.Size(75, 25);
			this.btnASClose.Text = "Close";
			this.btnASClose.Click += new EventHandler(btnASClose_Click);
			this.Controls.AddRange(new Control[] { btnASSet, btnASClose });
			this.ClientSize = new System.Drawing.Size(360, 283);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Absolute System";
			this.FormClosing += new FormClosingEventHandler(frmAbsSys_FormClosing);
		}

		/// <summary>
		/// Shows the assignments of the System Configuration boxes for the same names, with their
		/// items (the last item is "unassigned").
		/// </summary>
		public void absSys(string[] strNames, ComboBox[] cmbItems)
		{
			strASName = strNames;
			cmbASSC = cmbItems;
			for (int i = 0; i < cmbAS.Length; i++)
			{
				lblAS[i].Text = strNames[i];
				cmbAS[i].Name = "cmbAS" + strNames[i];
				cmbAS[i].Items.Clear();
				foreach (object item in cmbItems[i].Items)
				{
					cmbAS[i].Items.Add(item);
				}
				// Items are copied in order, so the same index picks the same item in both boxes.
				// An index of -1 leaves the dialog's box with no selection.
				cmbAS[i].SelectedIndex = cmbItems[i].SelectedIndex;
			}
			Show();
			BringToFront();
		}

		/// <summary>
		/// Each changed assignment is chosen in its System Configuration box as a choice there is
		/// (frmMain.MCABSSet); the window then shows what those boxes hold.
		/// </summary>
		private void btnASSet_Click(object sender, EventArgs e)
		{
			// The indexes are taken before any MCABSSet call, so each row is compared with the
			// state the dialog last showed, even if a call alters the boxes.
			int[] intSCIndex = Array.ConvertAll(cmbASSC, cmb => cmb.SelectedIndex);
			for (int i = 0; i < cmbAS.Length; i++)
			{
				if (cmbAS[i].SelectedIndex != intSCIndex[i])
				{
					frmM.MCABSSet(cmbASSC[i], cmbAS[i].SelectedIndex);
				}
			}
			// Reloads items and selections from frmMain's boxes, so the dialog shows what they
			// hold after the calls.
			absSys(strASName, cmbASSC);
		}

		private void btnASClose_Click(object sender, EventArgs e)
		{
			Hide();
		}

		private void frmAbsSys_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Only closes started by the user are turned into a hide. Other close reasons go
			// through, so the form can still close.
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				Hide();
			}
		}
	}
}
