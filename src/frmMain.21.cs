using System;
using System.Windows.Forms;

namespace SOLVOTEC
{
	public partial class frmMain : Form
	{
		private void SC_Open()
		{
		}

		private void SC_Rcv()
		{
		}

		private void GetParameter(int intKind, int intIndex)
		{
		}

		private void retValue()
		{
		}

		private void UUcheck()
		{
		}

		private void initdiocheck()
		{
		}

		private string ValueTextBoxChanged(string strText)
		{
			return strText;
		}

		private void ValueTextBoxOutOfRangeCheck(object sender, decimal decMin, decimal decMax)
		{
		}

		private void PressEnter(char chrKey)
		{
		}

		private bool IsNum(string str)
		{
			return false;
		}

		private void cmbDIOfalse()
		{
		}

		private void customDIOEN(bool blEnable)
		{
		}

		private void ValueTextBoxEnter(object sender, EventArgs e)
		{
		}

		private void ValueTextBoxKeyPressPattern0(object sender, KeyPressEventArgs e)
		{
		}

		private void ValueTextBoxKeyPressPattern1(object sender, KeyPressEventArgs e)
		{
		}

		private void ValueTextBoxKeyPressPattern2(object sender, KeyPressEventArgs e)
		{
		}

		private void btnSCAllFactory_Click(object sender, EventArgs e)
		{
		}

		private void cmbSCACmenu_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void rbtnSCAC_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void rbtnSCFS_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void rbtnSCMS_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void timer5_Tick(object sender, EventArgs e)
		{
		}

		private void timer6_Tick(object sender, EventArgs e)
		{
		}
	}
}
