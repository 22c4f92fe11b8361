using System;
using System.IO;
using System.Windows.Forms;

namespace SOLVOTEC
{
	public partial class frmMain : Form
	{
		// Empties the screen and what Term_Rcv redraws it from; the log keeps its text.
		private void ClearTerminal()
		{
			txtTerminal.Clear();
			strTerminal = "";
			strTermBuf = "";
		}

		private void btnClrScr_Click(object sender, EventArgs e)
		{
			ClearTerminal();
			txtTerminal.Focus();
		}

		//Save the log buffer as a text file
		private void btnSaveLog_Click(object sender, EventArgs e)
		{
			blRcvMBD = true;
			saveFileDialog1.Filter = "Log File(*.txt)|*.txt";
			saveFileDialog1.Title = "Save the log file";
			saveFileDialog1.FileName = "*.txt";
			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				StreamWriter sw = File.CreateText(saveFileDialog1.FileName);
				sw.Write(txtLogBuffer.Text);
				sw.Close();
			}
			blRcvMBD = false;
		}

		private void btnTermClrLog_Click(object sender, EventArgs e)
		{
			txtLogBuffer.Clear();
		}

		private void chkLogBuffer_CheckedChanged(object sender, EventArgs e)
		{
			txtLogBuffer.Visible = chkLogBuffer.Checked;
		}

		private void timer3_Tick(object sender, EventArgs e)
		{
			// Term_Rcv holds text without a line end (such as the prompt) in strTermBuf and
			// restarts byteTermCnt with every byte; once the controller has been quiet for a
			// tick, the text goes to the screen and the log.
			if (strTermBuf != "")
			{
				if (byteTermCnt < 1)
				{
					byteTermCnt++;
				}
				else
				{
					txtTerminal.Text += strTermBuf;
					txtLogBuffer.Text += strTermBuf;
					strTermBuf = "";
					txtTerminal.SelectionStart = txtTerminal.Text.Length;
					txtTerminal.ScrollToCaret();
				}
			}
			// After a teach-mode result word, redraws resume in 2 seconds (20 ticks).
			if (byteTermIllCnt > 0)
			{
				byteTermIllCnt--;
			}
		}

		// Keys typed in the log box go to the controller as in the terminal.
		private void txtLogBuffer_KeyPress(object sender, KeyPressEventArgs e)
		{
			txtTerminal_KeyPress(sender, e);
		}

		// The read-only screen is not edited: each key goes out raw (Enter as CR, backspace as
		// BS, Esc as ESC) and shows when the controller echoes it (Term_Rcv).
		private void txtTerminal_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = true;
			strTermIn = e.KeyChar.ToString();
			// ESC is not echoed; left in chrTermIn it would take the ESC of a clear-screen sequence.
			if (e.KeyChar == (char)27)
			{
				chrTermIn = '\0';
			}
			else
			{
				chrTermIn = e.KeyChar;
			}
			SendCmdwoEOL(strTermIn);
		}
	}
}
