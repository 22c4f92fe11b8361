/*
 * ParameterDef fills the form's lookup tables: the ID characters, help keys paired with help
 * titles, command batches, English and resource error texts, and arrays that group designer
 * controls so they can be reached by index. It then loads the alarm table from cm_scx.alm into
 * dicalm, builds dic4help, reads the setup folder and web page from IMC4CMSCX.ini, points both
 * file dialogs at the user's documents folder, and lays out a 10 by 10 grid of position labels in
 * pnlDTTable. It must run after the designer controls exist, because the arrays store the control
 * references held at that moment. DPI is measured before the grid is built, since every size and
 * offset is scaled by it.
 */
using System;
using System.IO;
using System.Threading;
using System.Collections.Generic;
using System.Security.Permissions;
using Microsoft.Win32;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.ComponentModel;

namespace SOLVOTEC
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// Runs once per call and rebuilds every table, so dicalm and dic4help are new instances
		/// each time.
		/// </summary>
		public void ParameterDef()
		{
			// 48 entries: "*", digits 0-9, letters A-Z, then "*" and 0-9 again, so each position
			// maps to one character.
			strAryCMNsID =	//command list
			   new string[]{"*","0","1","2","3","4","5","6",
						 "7","8","9",
						 "A","B","C","D","E","F","G","H",
						 "I","J","K","L","M","N","O","P",
						 "Q","R","S","T","U","V","W","X",
						 "Y","Z","*","0","1",
						 "2","3","4","5","6","7","8","9"};

			// Index-aligned with strAryHelpItems below; the loop that builds dic4help pairs them
			// by position only. Inserting a key without a matching title shifts every later pair,
			// and a repeated key makes Dictionary.Add throw.
			strAryHelpKeys =
						new string[]{"MC","PE","TW","TJ","SC",
						 "Crnt","IO","Alm","HStop",	//0-8
						 "DeviceID","Pos","Bus","Con",	//9-12
						 "MotionType",	//13
						 "MotionParam","Preset",	//14-15
						 "ABSSys",	//16
						 "StMotion","MCLDSV",	//17-18
						 "Syntax","OnlineRef/SeqEd","MPFile","RunSeqEd","Seqdir",
						 "DLSeqEd2iim","LDSVSeq",	//19-25
						 "UPall","DLall","UPseq","DLseq",	//26-29
						 "Terminal","LogBuffer",	//30-31
						 "SaveAll","DelAll",	//32-33
						 "VR","Cur","Free","PosData",	//34-37
						 "UU","DPR","GA","GB","MR",	//38-42
						 "ER","DIRINV","PULSE","PLSINV",	//43-46
						 "STRSW","STRDCS",	//47-48
						 "DEND","DALARM","DREADY",	//49-51
						 "USBBAUD","BAUD","ID",	//52-54
			 "CANBAUD","CANID",	//55-56
						 "MSTOPACT","STARTACT","OTACT","MBFREEACT",	//57-60
						 "ENDACT","ENDWAIT","ALMMSG","ALMACT","SENSORACT",	//61-65
						 "SCHGPOS","SCHGVR","HOMETYP","HOMEDCL","OFFSET","SLACT",	//66-71
						 "LIMN","LIMP","ENC","TIM",	//72-75
						 "EXTZLV","DD","IN","OUT",	//76-79
						 "RIN","ROUT","DIN","DOUT",	//80-83
						 "SaveReset","AllFactory",	//84-85
						 "ACmenu","SCSP","SCIO","SCDIO"};	//86-89

			// Titles may repeat (GA and GB both read "Gear A/Gear B"); only keys must be unique.
			strAryHelpItems =
						new string[]{"Motion Creator","Program Editor","Terminal","Teach/Jog","System Config",	//0-4
						 "[Current] Button","I/O Status Monitor","Alarm Monitor","[STOP] Button","Device ID",	//5-9
						 "Position (Motor & Encoder)","Busy (Motor & Sequence)","Connection/Network LED",	//10-12
						 "Motion Type",	//13
						 "Motion Parameters","PRESET",	//14-15
						 "Absolute System",	//16
						 "Motion Commands","Load/Save Parameters",	//17-18
						 "Command Syntax","Online Reference/Sequence Editor","Motion Profiles Window",
						 "Run Sequence Editor","Sequence Directory",
						 "Editor => CM10/SCX10/SCX11","PC => Editor/Editor => PC",	//19-25
						 "CM10/SCX10/SCX11 => PC Data","PC => CM10/SCX10/SCX11 Data",
						 "CM10/SCX10/SCX11 => PC Sequence","PC => CM10/SCX10/SCX11 Sequence",	//26-29
						 "Terminal Window","Log Buffer",	//30-31
						 "Save All Position Data to Device","Delete All Position Data",	//32-33
						 "Run Velocity","Teaching by MOTOR","Teaching by HAND","Position Data",	//34-37
						 "User Unit","Distance/Revolution","Gear A/Gear B","Gear A/Gear B","Motor Resolution",	//38-42
						 "Encoder Resolution","Direction Invert","Pulse Mode","Pulse Invert",	//43-46
						 "Startup Current","Resolution Selection",	//47-48
						 "Driver End","Driver Alarm","Driver Ready",	//49-51
						 "USB Baud rate","RS232 Baud rate","Set Device ID",	//52-54
						 "CANopen Baud rate","CANopen Address",	//55-56
						 "MSTOP Action","START Action","Over Travel Action","Magnet Brake Free Action",//57-60
						 "END Action/Area","END wait time","Alarm Message","Alarm Action","SENSOR Action",//61-65
						 "Distance After SENSOR","Velocity After SENSOR","Home Type",	//66-68
						 "Home Deviation Clear","Home Offset","Software Limit",	//69-71
						 "Negative Limit/Positive Limit","Negative Limit/Positive Limit",	//72-73
						 "Encoder Source","Timing Signal",	//74-75
						 "Ext.Z Logic Level","Driver Data","Programmable Inputs","Programmable Outputs",//76-79
						 "Remote (CANopen) Programmable Inputs","Remote (CANopen) Programmable Outputs",//80-81
						 "Driver Inputs","Driver Outputs",	//82-83
						 "Save and Reset","Return to Factory Settings",	//84-85
						 "Auto Configuration","System Parameters","I/O Setting","Driver I/O"}; 	//86-89

			// Command strings kept as ordered lists; the order of each array is its only
			// structure.
			strAryMC = new string[]{"verbose 1","UU","DIS","VS","VR","TA","TD","MR","DPR","GA","GB"};
			strAryDT = new string[]{"echo 1;verbose 1","ENC ","UU ","VR ","POS[1]"};	//計5個
			// Three steps in order: a save command, a "y" answer, then RESET.
			strArySCSAVRST = new string[]{"verbose 0;saveprm","y","RESET"};

			// 28 English messages, indexed 0-27 as marked.
			strAryErrorEn = new string[]{
			"Error: Command or parameter is unknown.",											//0
			"Error: Action is not allowed. (Motor is moving)",									//1
			"Error: Action is not allowed. (Sequence is running)",		//2
			"Error: Action is not allowed. (Alarm is ON)",						//3
			"Error: Action is not allowed. (Motion or I/O settings incompatible)",								//4
			"Error: Value is invalid.",																			//5
			"Error: Argument is invalid.",																			//6
			"Error: Parameter is out of range.",																//7
			"Error: Argument is out of range.",																//8
			"Error: String is too long.",																		//9
			"Error: Name is too long.",																		//10
			"Error: Unsupported precision.",																//11
			"Error: Parameter is read-only.",															//12
			"Error: EEPROM write failed.",																//13
			"Error: Source sequence does not exist.",											//14
			"Error: Sequence already exits.",																//15
			"Error: Could not delete previous sequence.",								//16
			"Error: Could not modify sequence Executing?",							//17
			"Error: Sequence directory full.",															//18
			"Error: Sequence storage memory full.",													//19
			"Error: Sequence executable memory full.",												//20
			"Error: Destination sequence is locked.",													//21
			"Error: Sequence is locked.",																			//22
			"Error: Sequence storage access failed!",																//23
			"Error: Invalid sequence name.",																//24
			"Error: Sequence does not exist.",															//25
			"Error: Invalid sequence number.",														//26
			"Error: Sequence editor memory full."};													//27

			// Same count (28) as strAryErrorEn, filled from the resource class resLang, so a given
			// index names the same error in both arrays.
			strAryError = new string[]{
			resLang.msgError01,
			resLang.msgError02,
			resLang.msgError03,
			resLang.msgError04,
			resLang.msgError05,
			resLang.msgError06,
			resLang.msgError07,
			resLang.msgError08,
			resLang.msgError09,
			resLang.msgError10,
			resLang.msgError11,
			resLang.msgError12,
			resLang.msgError13,
			resLang.msgError14,
			resLang.msgError15,
			resLang.msgError16,
			resLang.msgError17,
			resLang.msgError18,
			resLang.msgError19,
			resLang.msgError20,
			resLang.msgError21,
			resLang.msgError22,
			resLang.msgError23,
			resLang.msgError24,
			resLang.msgError25,
			resLang.msgError26,
			resLang.msgError27,
			resLang.msgError28};	//錯誤訊息

			//在定義前沒辦法取索引值傳回陣列內容，只能靜態0-4個個傳送進去吧=.=
			txtMC =
				new TextBox[] {txtMCDIS,txtMCVS,txtMCVR,txtMCTA,txtMCTD};	//TextBox陣列

			// Position in each control array is the only link between an index and a control, so
			// reordering changes which control an index reaches.
			cmbSC =
				new ComboBox[] {cmbSCDIRINV,cmbSCPULSE,cmbSCPLSINV,
						   cmbSCENC,cmbSCCANBAUD,cmbSCHOMETYP,cmbSCSTRDCS,cmbSCSENSORACT,cmbSCSLACT,
						   cmbSCMSTOPACT,cmbSCSTARTACT,cmbSCOTACT,cmbSCSTRSW,cmbSCBAUD,
						   cmbSCUSBBAUD,cmbSCID,cmbSCALMMSG,cmbSCALMACT,cmbSCMBFREEACT,
						   cmbSCHOMEDCL,cmbSCTIMDLV,cmbSCDD};

			// Nine input combos, matched by the nine checkboxes in chkSCIN.
			cmbSCIN =
				new ComboBox[] {cmbSCIN1,cmbSCIN2,cmbSCIN3,cmbSCIN4,cmbSCIN5,
						  cmbSCIN6,cmbSCIN7,cmbSCIN8,cmbSCIN9};

			cmbSCRIN =
				new ComboBox[] {cmbSCRIN1,cmbSCRIN2,cmbSCRIN3,cmbSCRIN4,cmbSCRIN5,
						  cmbSCRIN6,cmbSCRIN7,cmbSCRIN8};

			// Four output combos, matched by the four checkboxes in chkSCOUT.
			cmbSCOUT =
				new ComboBox[] {cmbSCOUT1,cmbSCOUT2,cmbSCOUT3,cmbSCOUT4};

			cmbSCROUT =
				new ComboBox[] {cmbSCROUT1,cmbSCROUT2,cmbSCROUT3,cmbSCROUT4,
						  cmbSCROUT5,cmbSCROUT6};

			chkSCIN =
				new CheckBox[] {chkSCIN1,chkSCIN2,chkSCIN3,chkSCIN4,chkSCIN5,
						  chkSCIN6,chkSCIN7,chkSCIN8,chkSCIN9};

			chkSCOUT =
				new CheckBox[] {chkSCOUT1,chkSCOUT2,chkSCOUT3,chkSCOUT4};

			// Seven entries, the same count as lblSCDIN.
			cmbSCDIN =
				new ComboBox[] {cmbSCDIN1,cmbSCDIN2,cmbSCDIN3,cmbSCDIN4,cmbSCDIN5,
						  cmbSCDIN6,cmbSCDIN7};

			// Eight entries, the same count as lblSCDOUT.
			cmbSCDOUT =
				new ComboBox[] {cmbSCDOUT1,cmbSCDOUT2,cmbSCDOUT3,
						  cmbSCDOUT4,cmbSCDOUT5,cmbSCDOUT6,cmbSCDOUT7,cmbSCDOUT8};

			cmbSCDABS =
				new ComboBox[] {cmbSCDINPR,cmbSCDINP0,cmbSCDINP1,cmbSCDOUTCK};

			// 27 labels, indices 0-26.
			lblSCIORIO =
				new Label[]{lblSCIORIO0,lblSCIORIO1,lblSCIORIO2,lblSCIORIO3,lblSCIORIO4,lblSCIORIO5,
						  lblSCIORIO6,lblSCIORIO7,lblSCIORIO8,lblSCIORIO9,lblSCIORIO10,lblSCIORIO11,
						  lblSCIORIO12,lblSCIORIO13,lblSCIORIO14,lblSCIORIO15,lblSCIORIO16,lblSCIORIO17,
						  lblSCIORIO18,lblSCIORIO19,lblSCIORIO20,lblSCIORIO21,lblSCIORIO22,lblSCIORIO23,
						  lblSCIORIO24,lblSCIORIO25,lblSCIORIO26};

			lblSCIOttl =
				new Label[]{lblSCIOttl1,lblSCIOttl2,lblSCIOttl3,lblSCIOttl4,lblSCIOttl5};

			lblCMNIODI =
				new Label[]{lblCMNIODI1,lblCMNIODI2,lblCMNIODI3,lblCMNIODI4,lblCMNIODI5,
						 lblCMNIODI6,lblCMNIODI7,lblCMNIODI8,lblCMNIODI9};

			lblCMNIODO =
				new Label[]{lblCMNIODO1,lblCMNIODO2,lblCMNIODO3,lblCMNIODO4};

			lblCMNIORI =
				new Label[]{lblCMNIORI1,lblCMNIORI2,lblCMNIORI3,lblCMNIORI4,lblCMNIORI5,
						 lblCMNIORI6,lblCMNIORI7,lblCMNIORI8};

			lblCMNIORO =
				new Label[]{lblCMNIORO1,lblCMNIORO2,lblCMNIORO3,lblCMNIORO4,lblCMNIORO5,
						 lblCMNIORO6};

			lblCMNIORIA =
				new Label[]{lblCMNIORIA1,lblCMNIORIA2,lblCMNIORIA3,lblCMNIORIA4,lblCMNIORIA5,
						 lblCMNIORIA6,lblCMNIORIA7};

			lblCMNIOROA =
				new Label[]{lblCMNIOROA1,lblCMNIOROA2,lblCMNIOROA3,lblCMNIOROA4,lblCMNIOROA5,
						 lblCMNIOROA6,lblCMNIOROA7,lblCMNIOROA8};

			lblSCDIN=
				new Label[]{lblSCDIN1,lblSCDIN2,lblSCDIN3,lblSCDIN4,lblSCDIN5,
						 lblSCDIN6,lblSCDIN7};

			lblSCDOUT =
				new Label[]{lblSCDOUT1,lblSCDOUT2,lblSCDOUT3,lblSCDOUT4,lblSCDOUT5,
						 lblSCDOUT6,lblSCDOUT7,lblSCDOUT8};

			// Five baud rates in ascending order.
			intPEBaudArray = new int[]{9600,19200,38400,57600,115200};

			// Clears the position-table flags to false.
			blDTpnl = blDTzero = blDTRet = blDTSVPOS = blDTzero = false;

			#region >> 建立錯誤表關聯 <<
			// Each line of the alarm file is "code,text": the first field is parsed as an int key,
			// the second becomes the value, so "5,abc" stores 5 → "abc". Text after a second comma
			// is dropped.
			dicalm =
				new Dictionary<int,string>();

			string strTableData = "cm_scx.alm";	//錯誤表位置
			// Checked before opening, because the StreamReader below opens the path directly.
			FileExist(strTableData);//檔案存在確認

			// Encoding.Default is the system ANSI code page on the .NET Framework, so the file is
			// read in that encoding.
			StreamReader srTable = new StreamReader(strTableData, System.Text.Encoding.Default);
			char[] cTab=",".ToCharArray();
			string strTablLine = null;

			// A blank line gives a one-element split and strTableLine[1] throws; a non-numeric
			// code throws FormatException; a repeated code throws ArgumentException from Add.
			while ((strTablLine = srTable.ReadLine()) != null) {//使用讀一行方式
			string[] strTableLine = strTablLine.Split(cTab);    //字串陣列分割行
			dicalm.Add(int.Parse(strTableLine[0]),strTableLine[1]);
			}

			srTable.Close(); // 關閉StreamReader物件
			#endregion

			dic4help =		//HashTable,作為說明表讀取的索引(string key, string value)
				new Dictionary<string,string>();

			int i=0;
			// i walks strAryHelpItems in step with the keys; more keys than items throws
			// IndexOutOfRangeException.
			foreach(string str in strAryHelpKeys) {
				dic4help.Add(str,strAryHelpItems[i]);
				i++;
			}
			txtPESeqEditor.Clear();	//ini file will ignore text box

			#region 讀取目前位置
			string strReadLine;
			// Reads lines until the first one containing "WebPage="; every "SetupDir=" line before
			// it overwrites strSetupDir, so the last one wins and one placed after WebPage is
			// never read.
			StreamReader srIIMlocation = new StreamReader("IMC4CMSCX.ini", System.Text.Encoding.Default);
			// If no line contains "WebPage=", ReadLine returns null at end of file and the
			// Contains call throws NullReferenceException.
			do {
				strReadLine = srIIMlocation.ReadLine();
				if (strReadLine.Contains("SetupDir=")) //這以前為各系統共用資料
				strSetupDir = strReadLine.Replace("SetupDir=","").Trim();
			} while (!strReadLine.Contains("WebPage="));
			// strReadLine still holds the WebPage line that ended the loop; Replace strips the
			// prefix and Trim removes surrounding whitespace.
			strUPSite = strReadLine.Replace("WebPage=","").Trim();
			srIIMlocation.Close();
			#endregion

			#region 切換使用者檔案目錄
			// SpecialFolder.Personal is the user's Documents folder.
			strMyDocDir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal); //指令:Motion profile開啟存檔對話盒
			saveFileDialog1.InitialDirectory= strMyDocDir;	//指定開啟對話盒的初始目錄
			openFileDialog1.InitialDirectory= strMyDocDir;
			#endregion

			// Blanks the motion-profile labels until a profile is computed.
			lblMCPG0.Text = null;	//設定初始空值
			lblMCPGxSEC.Text = null;
			lblMCPGxM.Text = null;
			lblMCPGxMh.Text = null;
			lblMCPGyM.Text = null;
			lblMCPGTA.Text = null;
			lblMCPGTD.Text = null;

			// Makes Esc act as a click on btnCMNSStop.
			CancelButton = btnCMNSStop;	//按ESC等於停止(ButtonText+&)

			#region 調整Label顯示文字
			// DpiY is a float, so the ratio keeps fractions: 120 DPI gives 1.25 and 144 DPI gives
			// 1.5 against the 96 DPI base.
			Graphics grDPI = this.CreateGraphics();
			fltDPIrate = grDPI.DpiY/96;	//trick here....
			grDPI.Dispose();
			#endregion

			#region 調整Label文字位置
			int intLblLen,intLblHeig,intLblWidth;
			// At a ratio of 1 the base sizes are used as is; otherwise each is scaled and
			// truncated, so at 1.25 the sizes become 42, 117 and 22 (22.5 cut down).
			if (fltDPIrate==1) {	//依照Label文字長度決定LablWidth
				intLblLen = 34;
				intLblHeig = 18;
				intLblWidth = 94;
			} else {
				intLblLen = (int)(34*fltDPIrate);
				intLblWidth = (int)(94*fltDPIrate);
				intLblHeig = (int)(18*fltDPIrate);;
			}

			// j is the column and k the row; the index 10*j+k runs 1 to 100, so both label arrays
			// need at least 101 slots and slot 0 stays unused.
			for (int j=0;j<=9;j++) {	//files
				for (int k=1;k<=10;k++) {	//rows & position=cols
					lblDTintDTposno[10*j+k] = new Label();
					lblDTintDTposno[10*j+k].Name="lblDTintDTposno" + (10*j+k).ToString();
					// At ratio 1, index 23 (j=2, k=3) sits at x = 1 + 260 = 261 and y = 2 + 2*19 =
					// 40, each row being the label height plus a 1-pixel gap.
					lblDTintDTposno[10*j+k].Location=new Point(1 + (int)(j*130*fltDPIrate),2 + (k-1) * (intLblHeig+1));
					lblDTintDTposno[10*j+k].Width=intLblLen;
					lblDTintDTposno[10*j+k].Height=intLblHeig;
					lblDTintDTposno[10*j+k].BorderStyle=BorderStyle.Fixed3D;
					lblDTintDTposno[10*j+k].BackColor=Color.LightYellow;
					lblDTintDTposno[10*j+k].TextAlign=ContentAlignment.MiddleCenter;
					// The number label shows its own index; the value label beside it starts
					// empty.
					lblDTintDTposno[10*j+k].Text=(10*j+k).ToString();
					pnlDTTable.Controls.Add(lblDTintDTposno[10*j+k]);
					lblDTPos[10*j+k] = new Label();
					lblDTPos[10*j+k].Name="lblDTPos" + (10*j+k).ToString();
					// The value label starts 35 scaled pixels right of the number label. At ratio
					// 1: 34 + 1 gap + 94 width + 1 = 130, the column pitch, so columns touch
					// without overlap.
					lblDTPos[10*j+k].Location=new Point(1 + (int)(35*fltDPIrate) + (int)(j*130*fltDPIrate),2 + (k-1) * (intLblHeig+1));
					lblDTPos[10*j+k].Width=intLblWidth;
					lblDTPos[10*j+k].Height=intLblHeig;
					lblDTPos[10*j+k].BorderStyle=BorderStyle.Fixed3D;
					lblDTPos[10*j+k].BackColor=Color.LightYellow;
					lblDTPos[10*j+k].TextAlign=ContentAlignment.MiddleRight;
					// All 100 value labels share one Click handler; each Name ends in its index,
					// such as lblDTPos23.
					lblDTPos[10*j+k].Click += posArray_Click;
					pnlDTTable.Controls.Add(lblDTPos[10*j+k]);
				}
			}
			
			#endregion
		}

	}
}
