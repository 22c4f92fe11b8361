/*
 * A fixed tool window with a find box and a replace box. Its Replace All button hands both texts
 * to frmMain.findreplace, which does the replacing in the sequence editor. The window keeps the
 * frmMain passed to its constructor. When the user closes it, it only hides, so both boxes keep
 * their last texts for the next Show.
 */
using System;
using System.Windows.Forms;

namespace SOLVOTEC
{
	/// <summary>Find / Replace for the sequence editor: replaces every match, ignoring case.</summary>
	public class frmPESEFindReplace : Form
	{
		/// <summary>
		/// The main window passed in; findreplace is the only member of it that is called here.
		/// </summary>
		private frmMain frmM;
		private Label lblPESEFRFind;
		private Label lblPESEFRReplace;
		private TextBox txtPESEFRFind;
		private TextBox txtPESEFRReplace;
		private Button btnPESEFRReplace;

		public frmPESEFindReplace(frmMain _frmM)
		{
			frmM = _frmM;
			this.lblPESEFRFind = new Label();
			this.lblPESEFRReplace = new Label();
			this.txtPESEFRFind = new TextBox();
			this.txtPESEFRReplace = new TextBox();
			this.btnPESEFRReplace = new Button();
			this.lblPESEFRFind.Location = new System.Drawing.Point(12, 15);
			this.lblPESEFRFind.Size = new System.Drawing.Size(90, 20);
			this.lblPESEFRFind.Text = "Find what";
			this.txtPESEFRFind.Location = new System.Drawing.Point(105, 12);
			this.txtPESEFRFind.Size = new System.Drawing.Size(200, 21);
			this.txtPESEFRFind.Name = "txtPESEFRFind";
			this.lblPESEFRReplace.Location = new System.Drawing.Point(12, 45);
			this.lblPESEFRReplace.Size = new System.Drawing.Size(90, 20);
			this.lblPESEFRReplace.Text = "Replace with";
			this.txtPESEFRReplace.Location = new System.Drawing.Point(105, 42);
			this.txtPESEFRReplace.Size = new System.Drawing.Size(200, 21);
			this.txtPESEFRReplace.Name = "txtPESEFRReplace";
			this.btnPESEFRReplace.Location = new System.Drawing.Point(205, 74);
			this.btnPESEFRReplace.Size = new System.Drawing.Size(100, 25);
			this.btnPESEFRReplace.Name = "btnPESEFRReplace";
			this.btnPESEFRReplace.Text = "Replace All";
			this.btnPESEFRReplace.Click += new EventHandler(btnPESEFRReplace_Click);
			// Enter in either box presses Replace All.
			this.AcceptButton = this.btnPESEFRReplace;
			this.ClientSize = new System.Drawing.Size(317, 111);
			this.Controls.AddRange(new Control[] { lblPESEFRFind, txtPESEFRFind, lblPESEFRReplace, txtPESEFRReplace, btnPESEFRReplace });
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Find / Replace";
			this.FormClosing += new FormClosingEventHandler(frmPESEFindReplace_FormClosing);
		}

		private void btnPESEFRReplace_Click(object sender, EventArgs e)
		{
			// findreplace does nothing for an empty search text, so say so.
			if (txtPESEFRFind.Text == "")
			{
				MessageBox.Show(resLang.msgPEFRerr, "Error.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// Only a non-empty find text gets this far; the replace text is passed exactly as
			// typed, empty or not.
			frmM.findreplace(txtPESEFRFind.Text, txtPESEFRReplace.Text);
		}

		private void frmPESEFindReplace_FormClosing(object sender, FormClosingEventArgs e)
		{
			// A user close is cancelled and turned into Hide; closes for other reasons, such as
			// the program exiting, go ahead.
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				Hide();
			}
		}
	}
}
