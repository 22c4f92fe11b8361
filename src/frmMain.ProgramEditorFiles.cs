using System;
using System.IO;
using System.Windows.Forms;

namespace SOLVOTEC
{
	public partial class frmMain : Form
	{
		private void btnPELDFileList_Click(object sender, EventArgs e)
		{
			blRcvMBD = true;
			if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
			{
				strPEfilepath = folderBrowserDialog1.SelectedPath;
				PEMPfileList();
			}
			blRcvMBD = false;
		}

		/// <summary>
		/// Lists the motion-profile files (*.txt) of strPEfilepath. The label names the folder and
		/// the extension label moves to follow it.
		/// </summary>
		private void PEMPfileList()
		{
			lstPEMPfiles.Items.Clear();
			string[] strFiles = Directory.GetFiles(strPEfilepath, "*.txt");
			Array.Sort(strFiles);
			foreach (string strFile in strFiles)
			{
				lstPEMPfiles.Items.Add(Path.GetFileName(strFile));
			}
			lblPEMotionP.Text = new DirectoryInfo(strPEfilepath).Name;
			lblPEMotionPext.Left = lblPEMotionP.Right;
		}

		private void btnPELDSeq_Click(object sender, EventArgs e)
		{
			openFileDialog1.Filter = "Sequence File(*.txt)|*.txt";
			openFileDialog1.Title = "Load the sequence file";
			openFileDialog1.FileName = "*.txt";
			blRcvMBD = true;
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				PELDSeq(openFileDialog1.FileName);
			}
			blRcvMBD = false;
		}

		/// <summary>
		/// A sequence file from the PC goes into the editor as it is; it has no number or name on
		/// the controller yet.
		/// </summary>
		private void PELDSeq(string strFile)
		{
			StreamReader sr = new StreamReader(strFile, System.Text.Encoding.Default);
			setPEFC2SeqEd(sr.ReadToEnd());
			sr.Close();
			lblPEseq.Text = "Seq: \"Name it later\"";
		}

		private void btnPERenum_Click(object sender, EventArgs e)
		{
			blRcvMBD = true;
			if (MessageBox.Show(resLang.msgPErenum, "Info.", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				renum();
			}
			blRcvMBD = false;
		}

		private void btnPEReplace_Click(object sender, EventArgs e)
		{
			frmPESEFR.Show();
			frmPESEFR.BringToFront();
		}

		private void btnPESVSeq_Click(object sender, EventArgs e)
		{
			saveFileDialog1.Filter = "Sequence File(*.txt)|*.txt";
			saveFileDialog1.Title = "Save the sequence file";
			saveFileDialog1.FileName = "*.txt";
			blRcvMBD = true;
			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				PESVSeq(saveFileDialog1.FileName);
			}
			blRcvMBD = false;
		}

		private void PESVSeq(string strFile)
		{
			StreamWriter sw = File.CreateText(strFile);
			sw.Write(txtPESeqEditor.Text);
			sw.Close();
		}

		private void btnPESyntaxChk_Click(object sender, EventArgs e)
		{
			blRcvMBD = true;
			if (txtPESeqEditor.Text.Trim() == "")
			{
				MessageBox.Show(resLang.msgPESeqEdEmpty, "Error.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
			{
				SNchk();
			}
			blRcvMBD = false;
		}

		/// <summary>
		/// Inserts the chosen motion-profile file at the caret, one editor line per file line.
		/// </summary>
		private void lstPEMPfiles_DoubleClick(object sender, EventArgs e)
		{
			if (lstPEMPfiles.SelectedIndex == -1)
			{
				return;
			}
			string strFile = Path.Combine(strPEfilepath, lstPEMPfiles.SelectedItem.ToString());
			if (!File.Exists(strFile))
			{
				blRcvMBD = true;
				MessageBox.Show(resLang.msgMCFileNotFound + "\r\n" + strFile, "Error.", MessageBoxButtons.OK, MessageBoxIcon.Error);
				blRcvMBD = false;
				return;
			}
			PEInsert(string.Join("\r\n", File.ReadAllLines(strFile, System.Text.Encoding.Default)) + "\r\n");
		}

		private void lstPEOnlineRef_DoubleClick(object sender, EventArgs e)
		{
			if (lstPEOnlineRef.SelectedIndex != -1)
			{
				PEInsert(lstPEOnlineRef.SelectedItem.ToString());
			}
		}

		private void lstPEOnlineRef_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Selecting only marks the keyword; a double-click inserts it.
		}

		/// <summary>
		/// Text goes in at the caret (over any selection), and the editor takes the focus for
		/// typing on. Focus can move the caret (Mono puts it at the start), so the caret is set
		/// after the inserted text again.
		/// </summary>
		private void PEInsert(string strText)
		{
			txtPESeqEditor.SelectedText = strText;
			int intPos = txtPESeqEditor.SelectionStart;
			txtPESeqEditor.Focus();
			txtPESeqEditor.Select(intPos, 0);
		}
	}
}
