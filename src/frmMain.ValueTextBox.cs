using System;
using System.Windows.Forms;

namespace SOLVOTEC
{
	public partial class frmMain : Form
	{
		// Value boxes shared by the Motion Creator, Teaching/Jog and System Configuration tabs.

		/// <summary>Typed or pasted text keeps only what a number can hold.</summary>
		private string ValueTextBoxChanged(string strText)
		{
			string strValue = "";
			foreach (char chr in strText)
			{
				if (char.IsDigit(chr) || chr == '.' || chr == '-')
				{
					strValue += chr;
				}
			}
			return strValue;
		}

		/// <summary>
		/// Checks a value box against decMin..decMax. A value that is no number, has more than three
		/// decimals or is out of range gives its message, and the box gets strTBpre back.
		/// </summary>
		private bool ValueTextBoxInRange(TextBox txtValue, string strName, decimal decMin, decimal decMax)
		{
			decimal decValue;
			string strMsg = null;
			if (!decimal.TryParse(blperiod ? txtValue.Text : txtValue.Text.Replace('.', ','), out decValue))
			{
				strMsg = resLang.msgMCPEValueisInvalid;
			}
			else if (decimal.Round(decValue, 3) != decValue)
			{
				strMsg = resLang.msgMCPEUnsupportedPrecision;
			}
			else if (decValue < decMin || decMax < decValue)
			{
				strMsg = resLang.msgMCPEOutofRange + "\n" + decMin + " <= " + strName + " <= " + decMax;
			}
			if (strMsg == null)
			{
				return true;
			}
			blRcvMBD = true;
			MessageBox.Show(strMsg, "Error.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			blRcvMBD = false;
			txtValue.Text = strTBpre;
			txtValue.Focus();
			return false;
		}

		/// <summary>A changed system parameter goes to the controller and into the change list.</summary>
		private void ValueTextBoxOutOfRangeCheck(object sender, decimal decMin, decimal decMax)
		{
			TextBox txtValue = (TextBox)sender;
			string strName = txtValue.Name.Replace("txtSC", "");
			if (txtValue.Text != strTBpre && ValueTextBoxInRange(txtValue, strName, decMin, decMax))
			{
				SendCmd(strName + " " + txtValue.Text);
				changeParameter(strName, txtValue.Text);
			}
		}

		/// <summary>Enter commits a value: the focus moves on and the Leave handler sends it.</summary>
		private void PressEnter(char chrKey)
		{
			if (chrKey == (char)0x0D)
			{
				SelectNextControl(ActiveControl, true, true, true, true);
			}
		}

		private bool IsNum(string str)
		{
			return SNblNumber(str, "int");
		}

		private void ValueTextBoxEnter(object sender, EventArgs e)
		{
			strTBpre = ((Control)sender).Text;
		}

		/// <summary>Value boxes take digits, backspace, Enter and the characters in strAllowed.</summary>
		private void ValueTextBoxKeyPress(KeyPressEventArgs e, string strAllowed)
		{
			if (!char.IsDigit(e.KeyChar) && e.KeyChar != 0x08 && strAllowed.IndexOf(e.KeyChar) < 0)
			{
				e.Handled = true;
				if (e.KeyChar == ',')
				{
					MessageBox.Show(resLang.msgUsePeriod, "Error.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				else if (e.KeyChar != 0x0D)
				{
					System.Media.SystemSounds.Beep.Play();
				}
			}
			PressEnter(e.KeyChar);
		}

		private void ValueTextBoxKeyPressPattern0(object sender, KeyPressEventArgs e)
		{
			ValueTextBoxKeyPress(e, "");
		}

		private void ValueTextBoxKeyPressPattern1(object sender, KeyPressEventArgs e)
		{
			ValueTextBoxKeyPress(e, ".");
		}

		private void ValueTextBoxKeyPressPattern2(object sender, KeyPressEventArgs e)
		{
			ValueTextBoxKeyPress(e, ".-");
		}
	}
}
