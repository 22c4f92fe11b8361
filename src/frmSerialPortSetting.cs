/*
 * A dialog with OK and Cancel results that offers the system's serial port names and a given list
 * of baud rates; the caller reads strPortName and intBaudRate afterwards. The port box also takes
 * any typed text, trimmed when read.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace SOLVOTEC
{
	/// <summary>
	/// Serial port setting window: the port (a listed one, or any name or path typed in) and the
	/// baud rate that frmMain opens.
	/// </summary>
	public class frmSerialPortSetting : Form
	{
		private Label lblSPSPort;
		private Label lblSPSBaud;
		private Label lblSPSState;
		private ComboBox cmbSPSPort;
		private ComboBox cmbSPSBaud;
		private Button btnSPSOK;
		private Button btnSPSCancel;

		public string strPortName
		{
			get { return cmbSPSPort.Text.Trim(); }
		}

		public int intBaudRate
		{
			get { return (int)cmbSPSBaud.SelectedItem; }
		}

		public frmSerialPortSetting(string strPort, int intBaud, int[] intBauds)
		{
			InitializeComponent();
			cmbSPSPort.Items.AddRange(SerialPort.GetPortNames());
			cmbSPSPort.Text = strPort;
			foreach (int baud in intBauds)
			{
				cmbSPSBaud.Items.Add(baud);
			}
			cmbSPSBaud.SelectedItem = intBaud;
			// A baud rate that is not in the list leaves no selection, so the first listed rate is
			// picked instead and intBaudRate's cast has an item to read.
			if (cmbSPSBaud.SelectedIndex < 0)
			{
				cmbSPSBaud.SelectedIndex = 0;
			}
		}

		private void InitializeComponent()
		{
			this.lblSPSPort = new Label();
			this.lblSPSBaud = new Label();
			this.lblSPSState = new Label();
			this.cmbSPSPort = new ComboBox();
			this.cmbSPSBaud = new ComboBox();
			this.btnSPSOK = new Button();
			this.btnSPSCancel = new Button();
			this.SuspendLayout();
			this.lblSPSPort.Location = new System.Drawing.Point(12, 15);
			this.lblSPSPort.Size = new System.Drawing.Size(80, 20);
			this.lblSPSPort.Text = "Port";
			this.cmbSPSPort.Location = new System.Drawing.Point(100, 12);
			this.cmbSPSPort.Size = new System.Drawing.Size(180, 21);
			this.cmbSPSPort.Name = "cmbSPSPort";
			this.lblSPSBaud.Location = new System.Drawing.Point(12, 45);
			this.lblSPSBaud.Size = new System.Drawing.Size(80, 20);
			this.lblSPSBaud.Text = "Baud rate";
			this.cmbSPSBaud.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbSPSBaud.Location = new System.Drawing.Point(100, 42);
			this.cmbSPSBaud.Size = new System.Drawing.Size(180, 21);
			this.cmbSPSBaud.Name = "cmbSPSBaud";
			this.lblSPSState.Location = new System.Drawing.Point(12, 75);
			this.lblSPSState.Size = new System.Drawing.Size(268, 20);
			this.lblSPSState.Text = resLang.strSPSPortClose;
			this.btnSPSOK.DialogResult = DialogResult.OK;
			this.btnSPSOK.Location = new System.Drawing.Point(124, 104);
			this.btnSPSOK.Size = new System.Drawing.Size(75, 25);
			this.btnSPSOK.Name = "btnSPSOK";
			this.btnSPSOK.Text = "OK";
			this.btnSPSCancel.DialogResult = DialogResult.Cancel;
			this.btnSPSCancel.Location = new System.Drawing.Point(205, 104);
			this.btnSPSCancel.Size = new System.Drawing.Size(75, 25);
			this.btnSPSCancel.Name = "btnSPSCancel";
			this.btnSPSCancel.Text = "Cancel";
			this.AcceptButton = this.btnSPSOK;
			this.CancelButton = this.btnSPSCancel;
			this.ClientSize = new System.Drawing.Size(292, 141);
			this.Controls.AddRange(new Control[] { lblSPSPort, cmbSPSPort, lblSPSBaud, cmbSPSBaud, lblSPSState, btnSPSOK, btnSPSCancel });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSerialPortSetting";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Serial Port Setting";
			this.ResumeLayout(false);
		}
	}
}
