using System;
using System.IO;
using System.Windows.Forms;

namespace SOLVOTEC
{
	public partial class frmMain : Form
	{
		// Next strAryMC item the read waits for; -1 while no read runs.
		private int mccnt = -1;

		/// <summary>
		/// Opens the Motion Creator: reads the strAryMC items one after the other (MC_Rcv asks
		/// for the next at each reply) and lets the motion commands run when online.
		/// </summary>
		private void MC_Open()
		{
			idchangeflagclose();
			frmD.strDBGtxt += "----- Motion Creator -----\r\n";
			strPreCmd = "";
			if (blOnline == true)
			{
				blbinirq = true;
				byteCMNCnt = 2;
			}
			// The Tag of a value box keeps its last accepted text (see MCValueLeave).
			foreach (TextBox txtValue in txtMC)
			{
				if (txtValue.Tag == null)
				{
					txtValue.Tag = txtValue.Text;
				}
			}
			grpMCMotionCmd.Enabled = blOnline;
			MCSyntax();
			if (blOnline == true)
			{
				infoDialog(resLang.msginfoUPMotion, "", false, true, 0, strAryMC.Length);
				mccnt = 0;
				SendCmd(strAryMC[mccnt]);
			}
			else
			{
				calcMCPG();
			}
		}

		/// <summary>
		/// One line of the MC read (strRcv, at CR): the reply "NAME=value" of the item asked for
		/// fills its box or field; other lines (echo, prompt, replies to a motion) are passed by.
		/// </summary>
		private void MC_Rcv()
		{
			// RcvData has shown the device error and closed the info dialog: the read stops.
			if (blError)
			{
				mccnt = -1;
			}
			if (mccnt < 0)
			{
				return;
			}
			string strName = strAryMC[mccnt].Split(' ')[0].ToUpper();
			if (strRcv.Contains(strName + "=") == false && (strName != "UU" || strRcv.Contains("No unit") == false))
			{
				return;
			}
			// A value may carry its unit after a space ("10.000 mm").
			string strValue = strRcv.Substring(strRcv.IndexOf('=') + 1).Trim().Split(' ')[0];
			switch (strName)
			{
				case "UU":
					UUcheck();
					lblMCDISUnit.Text = strUU;
					lblMCVSUnit.Text = strUU + "/s";
					lblMCVRUnit.Text = strUU + "/s";
					break;
				case "MR":
					MR = MCfloat(strValue);
					break;
				case "DPR":
					DPR = MCfloat(strValue);
					MRPerDPR = MR / DPR;
					break;
				case "GA":
					GA = MCfloat(strValue);
					break;
				case "GB":
					GB = MCfloat(strValue);
					break;
				default:
					// DIS, VS, VR, TA, TD are strAryMC[2..6], the boxes txtMC[0..4].
					if (mccnt >= 2 && mccnt - 2 < txtMC.Length)
					{
						txtMC[mccnt - 2].Text = strValue;
						txtMC[mccnt - 2].Tag = strValue;
					}
					break;
			}
			mccnt++;
			if (mccnt < strAryMC.Length)
			{
				frmIF.prgIFbar(mccnt);
				SendCmd(strAryMC[mccnt]);
			}
			else
			{
				mccnt = -1;
				frmIF.closeInfo();
				// The painting that the closed info window left pending would erase the drawing.
				Application.DoEvents();
				calcMCPG();
			}
		}

		private float MCfloat(string strValue)
		{
			return float.Parse(blperiod ? strValue : strValue.Replace('.', ','));
		}

		/// <summary>
		/// The motion as sequence lines: the parameters (DIS only for MI and MA) and the motion
		/// command, MA with the target as its operand. Start sends it, and a motion-profile file
		/// holds it.
		/// </summary>
		private void MCSyntax()
		{
			string strSyntax = "";
			for (int i = (mType == "MI" || mType == "MA") ? 0 : 1; i < txtMC.Length; i++)
			{
				strSyntax += strAryMC[i + 2] + "=" + txtMC[i].Text + "\r\n";
			}
			txtMCSyntax.Text = strSyntax + mType + (mType == "MA" ? " " + txtMCDIS.Text : "");
		}

		private void MCType(RadioButton rbtnType, string strType)
		{
			if (rbtnType.Checked == false)
			{
				return;
			}
			mType = strType;
			txtMCDIS.Enabled = strType == "MI" || strType == "MA";
			if (strType == "MI")
			{
				lblMCDIS.Text = resLang.mcLblDISMI + " (DIS)";
			}
			else if (strType == "MA")
			{
				lblMCDIS.Text = resLang.mcLblDISMA + " (DIS)";
			}
			MCSyntax();
			calcMCPG();
		}

		/// <summary>Typed text keeps only what a number holds; the syntax and the derived values follow.</summary>
		private void MCValueChanged(TextBox txtValue)
		{
			string strValue = ValueTextBoxChanged(txtValue.Text);
			if (strValue != txtValue.Text)
			{
				// Setting the text comes back here with the cleaned value.
				txtValue.Text = strValue;
				txtValue.SelectAll();
				return;
			}
			MCSyntax();
			getallmcparam();
		}

		/// <summary>
		/// A value box that is left is checked against its range. A refused value (also an empty
		/// box) gets the last accepted text back and blMCRange keeps Start from sending.
		/// </summary>
		private void MCValueLeave(TextBox txtValue)
		{
			decimal[] decRange = MCRange(Array.IndexOf(txtMC, txtValue));
			strTBpre = (string)txtValue.Tag;
			blMCRange = ValueTextBoxInRange(txtValue, txtValue.Name.Replace("txtMC", ""), decRange[0], decRange[1]);
			if (blMCRange)
			{
				txtValue.Tag = txtValue.Text;
			}
			else
			{
				// The painting that the refusal message left pending would erase the drawing.
				Application.DoEvents();
			}
			calcMCPG();
		}

		/// <summary>A motion-profile file is a plain text file with the lines of txtMCSyntax.</summary>
		private void saveMCParam(string strFile)
		{
			File.WriteAllText(strFile, txtMCSyntax.Text);
		}

		/// <summary>The range of the value box txtMC[intIdx] (DIS, VS, VR, TA, TD).</summary>
		private decimal[] MCRange(int intIdx)
		{
			decimal[][] decRange = { new[] { -decMaxpos, decMaxpos }, new[] { 0M, decMaxvel }, new[] { 0.001M, decMaxvel }, new[] { 0.001M, 500M }, new[] { 0.001M, 500M } };
			return decRange[intIdx];
		}

		/// <summary>
		/// A value from a file that the box txtMC[intIdx] would refuse: a character that its key
		/// filter keeps out (only DIS takes '-'), or a value that MCValueLeave refuses.
		/// </summary>
		private bool MCValueRefused(int intIdx, string strValue)
		{
			decimal decValue;
			decimal[] decRange = MCRange(intIdx);
			return strValue != ValueTextBoxChanged(strValue) || (intIdx > 0 && strValue.Contains("-"))
				|| !decimal.TryParse(blperiod ? strValue : strValue.Replace('.', ','), out decValue)
				|| decimal.Round(decValue, 3) != decValue || decValue < decRange[0] || decRange[1] < decValue;
		}

		/// <summary>
		/// Reads the NAME=value lines and the motion command of a motion-profile file back into the
		/// tab. A value that its box would refuse refuses the whole file: the tab keeps its values.
		/// </summary>
		private void loadMCParam(string strFile)
		{
			if (File.Exists(strFile) == false)
			{
				blRcvMBD = true;
				MessageBox.Show(resLang.msgMCFileNotFound, "Error.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				blRcvMBD = false;
				return;
			}
			string[] strLines = File.ReadAllLines(strFile);
			foreach (string strLine in strLines)
			{
				string[] strPart = strLine.Trim().Split('=');
				int intIdx = Array.IndexOf(strAryMC, strPart[0].Trim().ToUpper()) - 2;
				if (strPart.Length == 2 && intIdx >= 0 && intIdx < txtMC.Length && MCValueRefused(intIdx, strPart[1].Trim()))
				{
					blRcvMBD = true;
					MessageBox.Show(resLang.msgMCParameterEntryError, "Error.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					blRcvMBD = false;
					strLines = new string[0];
					break;
				}
			}
			foreach (string strLine in strLines)
			{
				string[] strPart = strLine.Trim().Split('=');
				int intIdx = Array.IndexOf(strAryMC, strPart[0].Trim().ToUpper()) - 2;
				RadioButton rbtnType = grpMCMotionType.Controls["rbtn" + strLine.Trim().Split(' ')[0]] as RadioButton;
				if (strPart.Length == 2 && intIdx >= 0 && intIdx < txtMC.Length)
				{
					txtMC[intIdx].Text = strPart[1].Trim();
					txtMC[intIdx].Tag = txtMC[intIdx].Text;
				}
				else if (rbtnType != null)
				{
					rbtnType.Checked = true;
				}
			}
			// The painting that the file dialog or a message left pending would erase the drawing.
			Application.DoEvents();
			calcMCPG();
		}

		private void btnMCABSSys_Click(object sender, EventArgs e)
		{
			frmAS.absSys(strArySCDABS, cmbSCDABS);
		}

		/// <summary>
		/// The Absolute System window's Set chooses an assignment in the System Configuration box
		/// cmbABS as a choice there does: the msgSCAssignmentIO question, the command and the list
		/// of changes.
		/// </summary>
		public void MCABSSet(ComboBox cmbABS, int intIndex)
		{
			SCComboEnter(cmbABS, EventArgs.Empty);
			cmbABS.SelectedIndex = intIndex;
			cmbSCABSLeave(cmbABS, EventArgs.Empty);
		}

		private void btnMCLDParam_Click(object sender, EventArgs e)
		{
			openFileDialog1.Filter = "*.txt|*.txt";
			openFileDialog1.Title = "Load the motion parameters";
			openFileDialog1.FileName = "*.txt";
			blRcvMBD = true;
			DialogResult dr = openFileDialog1.ShowDialog();
			blRcvMBD = false;
			if (dr == DialogResult.OK)
			{
				loadMCParam(openFileDialog1.FileName);
			}
		}

		private void btnMCPGdraw_Click(object sender, EventArgs e)
		{
			calcMCPG();
		}

		private void btnMCPreset_Click(object sender, EventArgs e)
		{
			SendCmd("PRESET");
		}

		private void btnMCSVParam_Click(object sender, EventArgs e)
		{
			saveFileDialog1.Filter = "*.txt|*.txt";
			saveFileDialog1.Title = "Save the motion parameters";
			saveFileDialog1.FileName = "*.txt";
			blRcvMBD = true;
			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				saveMCParam(saveFileDialog1.FileName);
			}
			blRcvMBD = false;
		}

		/// <summary>Sends the lines of the syntax box as one command line.</summary>
		private void btnMCStartMotion_Click(object sender, EventArgs e)
		{
			if (blMCRange)
			{
				SendCmd(txtMCSyntax.Text.Replace("\r\n", ";"));
			}
		}

		private void btnMCStopMotion_Click(object sender, EventArgs e)
		{
			SendCmd("MSTOP");
		}

		private void rbtnMA_CheckedChanged(object sender, EventArgs e)
		{
			MCType(rbtnMA, "MA");
		}

		private void rbtnMCN_CheckedChanged(object sender, EventArgs e)
		{
			MCType(rbtnMCN, "MCN");
		}

		private void rbtnMCP_CheckedChanged(object sender, EventArgs e)
		{
			MCType(rbtnMCP, "MCP");
		}

		private void rbtnMGHN_CheckedChanged(object sender, EventArgs e)
		{
			MCType(rbtnMGHN, "MGHN");
		}

		private void rbtnMGHP_CheckedChanged(object sender, EventArgs e)
		{
			MCType(rbtnMGHP, "MGHP");
		}

		private void rbtnMI_CheckedChanged(object sender, EventArgs e)
		{
			MCType(rbtnMI, "MI");
		}

		private void txtMCDIS_KeyPress(object sender, KeyPressEventArgs e)
		{
			ValueTextBoxKeyPressPattern2(sender, e);
		}

		private void txtMCDIS_Leave(object sender, EventArgs e)
		{
			MCValueLeave(txtMCDIS);
		}

		private void txtMCDIS_TextChanged(object sender, EventArgs e)
		{
			MCValueChanged(txtMCDIS);
		}

		// The derived boxes and the syntax box are for reading only.
		private void txtMCDisPuls_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = true;
		}

		private void txtMCSyntax_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = true;
		}

		private void txtMCTA_KeyPress(object sender, KeyPressEventArgs e)
		{
			ValueTextBoxKeyPressPattern1(sender, e);
		}

		private void txtMCTA_Leave(object sender, EventArgs e)
		{
			MCValueLeave(txtMCTA);
		}

		private void txtMCTA_TextChanged(object sender, EventArgs e)
		{
			MCValueChanged(txtMCTA);
		}

		private void txtMCTAkHzps_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = true;
		}

		private void txtMCTD_KeyPress(object sender, KeyPressEventArgs e)
		{
			ValueTextBoxKeyPressPattern1(sender, e);
		}

		private void txtMCTD_Leave(object sender, EventArgs e)
		{
			MCValueLeave(txtMCTD);
		}

		private void txtMCTD_TextChanged(object sender, EventArgs e)
		{
			MCValueChanged(txtMCTD);
		}

		private void txtMCTDkHzps_KeyPress_1(object sender, KeyPressEventArgs e)
		{
			e.Handled = true;
		}

		private void txtMCVRHz_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = true;
		}

		private void txtMCVR_KeyPress(object sender, KeyPressEventArgs e)
		{
			ValueTextBoxKeyPressPattern1(sender, e);
		}

		private void txtMCVR_Leave(object sender, EventArgs e)
		{
			MCValueLeave(txtMCVR);
		}

		private void txtMCVR_TextChanged(object sender, EventArgs e)
		{
			MCValueChanged(txtMCVR);
		}

		private void txtMCVSHz_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = true;
		}

		private void txtMCVS_KeyPress(object sender, KeyPressEventArgs e)
		{
			ValueTextBoxKeyPressPattern1(sender, e);
		}

		private void txtMCVS_Leave(object sender, EventArgs e)
		{
			MCValueLeave(txtMCVS);
		}

		private void txtMCVS_TextChanged(object sender, EventArgs e)
		{
			MCValueChanged(txtMCVS);
		}
	}
}
