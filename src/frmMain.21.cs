using System;
using System.Windows.Forms;

namespace SOLVOTEC
{
	public partial class frmMain : Form
	{
		private void SC_Open()
		{
		}

		/// <summary>Lines go to SC_RcvCRLF at LF; the dialogues without line ends see every byte.</summary>
		private void SC_Rcv()
		{
			if (blSCcrlf == true)
			{
				if (intRcv == 0x0a)
				{
					SC_RcvCRLF();
				}
			}
			else
			{
				SC_RcvWOCRLF();
			}
		}

		/// <summary>
		/// Asks the controller for one parameter: entry intIndex of the table that intKind names.
		/// The receive code matches the reply against strSendCmdBuf.
		/// </summary>
		private void GetParameter(int intKind, int intIndex)
		{
			string[][] strAryKind = { null, strArySCSys, strArySCIN, strArySCINLV, strArySCOUT, strArySCOUTLV, null, null,
				strArySCSAVRST, null, strArySCRIN, strArySCROUT, null, null, strArySCDIN, strArySCDOUT, strArySCINLVG, strArySCDABS };
			strSendCmdBuf = strAryKind[intKind][intIndex];
			SendCmd(strSendCmdBuf);
		}

		private void retValue()
		{
		}

		/// <summary>The UU reply: "UU=unit", or the message for no unit, which leaves strUU empty.</summary>
		private void UUcheck()
		{
			strUU = strRcv.Contains("UU=") ? strRcv.Replace("UU=", "").Trim() : "";
			txtSCUU.Text = strUU;
			lblCMNPosEUnit.Text = strUU;
			lblCMNPosMUnit.Text = strUU;
		}

		private void initdiocheck()
		{
		}

		private void cmbDIOfalse()
		{
		}

		private void customDIOEN(bool blEnable)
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
