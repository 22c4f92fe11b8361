using System;
using System.Windows.Forms;

namespace SOLVOTEC
{
	/// <summary>
	/// The sequences stored in the controller, as the dir reply lists them (frmMain fills it
	/// through dirsearch and viewlistin): rename one, put one into the editor or into a file,
	/// delete all.
	/// </summary>
	public class frmPESeqDir : Form
	{
		private frmMain frmM;
		private frmPESDRen frmPESDRN;
		private ListView lvwPESD;
		private Button btnPESDRen, btnPESDEd, btnPESDSave, btnPESDDelAll;
		private int intPESDsel;

		public System.Collections.ArrayList lstPESDSeqName = new System.Collections.ArrayList();
		public System.Collections.ArrayList lstPESDSeqNo = new System.Collections.ArrayList();
		public System.Windows.Forms.TableLayoutPanel tbllopnlPESD = new System.Windows.Forms.TableLayoutPanel();

		public void clearlstPESD()
		{
			// The row chosen before is chosen again once the list is back.
			if (lvwPESD.SelectedIndices.Count > 0)
			{
				intPESDsel = lvwPESD.SelectedIndices[0];
			}
			lvwPESD.Items.Clear();
		}

		/// <summary>One entry of the dir reply; frmMain passes the fields padded.</summary>
		public void viewlistin(string strNo, string strName, string strSize, string strLock)
		{
			lstPESDSeqNo.Add(strNo.Trim());
			lstPESDSeqName.Add(strName.Trim());
			lvwPESD.Items.Add(new ListViewItem(new string[] { strNo.Trim(), strName.Trim(), strSize.Trim(), strLock.Trim() }));
		}

		public void selectlstPESD()
		{
			if (lvwPESD.Items.Count > 0)
			{
				lvwPESD.Items[Math.Min(intPESDsel, lvwPESD.Items.Count - 1)].Selected = true;
			}
		}

		/// <summary>While the motor or a sequence runs, the sequences are left alone.</summary>
		public void disableBTN()
		{
			foreach (Control c in tbllopnlPESD.Controls)
			{
				c.Enabled = false;
			}
		}

		public void enableBTN()
		{
			foreach (Control c in tbllopnlPESD.Controls)
			{
				c.Enabled = true;
			}
		}

		/// <summary>frmPESDRen has checked the new name.</summary>
		public void ren(string strNo, string strNewName)
		{
			frmM.SendCmd("ren " + strNo + " " + strNewName);
			frmM.dirsearch();
		}

		public frmPESeqDir(frmMain _frmM)
		{
			frmM = _frmM;
			this.lvwPESD = new ListView();
			this.lvwPESD.Dock = DockStyle.Fill;
			this.lvwPESD.View = View.Details;
			this.lvwPESD.FullRowSelect = true;
			this.lvwPESD.MultiSelect = false;
			this.lvwPESD.HideSelection = false;
			this.lvwPESD.Columns.Add("No.", 45);
			this.lvwPESD.Columns.Add("Name", 110);
			this.lvwPESD.Columns.Add("Size", 70, HorizontalAlignment.Right);
			this.lvwPESD.Columns.Add("Lock", 70);
			this.btnPESDRen = PESDButton("Rename", new EventHandler(btnPESDRen_Click));
			this.btnPESDEd = PESDButton("=> Editor", new EventHandler(btnPESDEd_Click));
			this.btnPESDSave = PESDButton("=> PC", new EventHandler(btnPESDSave_Click));
			this.btnPESDDelAll = PESDButton("Delete all", new EventHandler(btnPESDDelAll_Click));
			this.tbllopnlPESD.Dock = DockStyle.Bottom;
			this.tbllopnlPESD.Height = 36;
			this.tbllopnlPESD.ColumnCount = 4;
			for (int i = 0; i < 4; i++)
			{
				this.tbllopnlPESD.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
			}
			this.tbllopnlPESD.Controls.AddRange(new Control[] { btnPESDRen, btnPESDEd, btnPESDSave, btnPESDDelAll });
			this.ClientSize = new System.Drawing.Size(330, 300);
			this.Controls.AddRange(new Control[] { lvwPESD, tbllopnlPESD });
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Sequence Directory";
			this.FormClosing += new FormClosingEventHandler(frmPESeqDir_FormClosing);
			this.VisibleChanged += new EventHandler(frmPESeqDir_VisibleChanged);
			this.frmPESDRN = new frmPESDRen(this);
		}

		private Button PESDButton(string strText, EventHandler click)
		{
			Button btn = new Button();
			btn.Text = strText;
			btn.Dock = DockStyle.Fill;
			btn.Click += click;
			return btn;
		}

		/// <summary>The selected row, or -1 after msgPESD1.</summary>
		private int selected()
		{
			if (lvwPESD.SelectedIndices.Count == 0)
			{
				MessageBox.Show(resLang.msgPESD1, "Info.", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return -1;
			}
			return lvwPESD.SelectedIndices[0];
		}

		private void btnPESDRen_Click(object sender, EventArgs e)
		{
			int i = selected();
			if (i >= 0)
			{
				frmPESDRN.PESDRNcrntIN(lstPESDSeqNo[i].ToString(), lstPESDSeqName[i].ToString());
				frmPESDRN.txtPESDRNNewName.Clear();
				frmPESDRN.ShowDialog(this);
				// Mono leaves the other windows disabled when a modal dialog hides itself.
				Enabled = frmM.Enabled = true;
			}
		}

		private void btnPESDEd_Click(object sender, EventArgs e)
		{
			int i = selected();
			if (i >= 0)
			{
				frmM.sdList(lstPESDSeqNo[i].ToString(), lstPESDSeqName[i].ToString(), true);
			}
		}

		private void btnPESDSave_Click(object sender, EventArgs e)
		{
			int i = selected();
			if (i >= 0)
			{
				frmM.sdList(lstPESDSeqNo[i].ToString(), lstPESDSeqName[i].ToString(), false);
			}
		}

		private void btnPESDDelAll_Click(object sender, EventArgs e)
		{
			frmM.delallseq();
		}

		private void frmPESeqDir_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				Hide();
			}
		}

		/// <summary>Closed by the user or hidden by frmMain (no sequences): the status requests resume.</summary>
		private void frmPESeqDir_VisibleChanged(object sender, EventArgs e)
		{
			if (!Visible)
			{
				frmM.closingPESD();
			}
		}
	}
}
