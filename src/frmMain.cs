/*
 * Main window of the program: the constructor fixes the UI culture, builds the controls, and
 * checks whether numbers parse with a period as decimal separator. It then shows a splash screen
 * for two seconds and creates the debug window and every child form, each given this form as its
 * owner. Finally it enables the timers and calls scanID and ioUnassign. On load the window is put
 * back on the primary screen, the saved language choice is ticked in the menu, and the debug
 * controls are hidden; the handlers that follow toggle debug capture, save the captured text and
 * send a command.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.IO;
using System.Collections;
namespace SOLVOTEC
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		private string strsoftver="2.11";
		private string strCMNNADIO="",strTermIn="",strTermBuf="",strDTcmd="",strDTJogDISChar="";
		private string strPEfilepath="", strPEFileline="";
		private string strSCACpre="";
		/// <summary>
		/// Eight command strings here, against a nine-by-two table for the output side.
		/// </summary>
		private string [] strArySCDINCmd=new string[8];
		private string [,] strArySCDOUTCmd=new string[9,2];
		/// <summary>
		/// Each has 42 slots, the same length as bllstecho and bllstverbose, so one index can
		/// address a string and its flag together.
		/// </summary>
		private string [] lstecho=new string [42],lstverbose=new string [42];
		private byte byteCMNConCnt=50;
		private int intPESCMaxLineLength=80,intPESEMax=6144;
		private int [] intBaudArray=new int [1],intPEBaudArray=new int[4];
		private Hashtable htSCdata=new Hashtable();
		private int [] intGUIdata=new int[20];
		/// <summary>
		/// 101 positions, indexes 0 to 100, the same length as the two label arrays below so that
		/// each index can pair a value with its labels.
		/// </summary>
		private decimal [] decPOS=new decimal[101];
        /// <summary>
        /// The P pair is one thousandth of the plain pair: 500000000 / 1000 = 500000.
        /// </summary>
        private double dblSNMax=500000000,dblSNMin=-500000000,dblSNMaxP=500000,dblSNMinP=-500000;
		private bool blCMNScanID=true, blMCRange=true, blSCchange=true;
		private bool[] bllstecho=new bool[42],bllstverbose=new bool[42];
		public bool blPEcrlf=true,bl1sttime=true;
		/// <summary>
		/// Only the array is allocated here; its 101 slots hold null until labels are assigned to
		/// them.
		/// </summary>
		private System.Windows.Forms.Label[] lblDTintDTposno=new System.Windows.Forms.Label[101];
		private System.Windows.Forms.Label[] lblDTPos=new System.Windows.Forms.Label[101];
		private ArrayList lstPEDirNo=new ArrayList();
		private ArrayList lstPEDirName=new ArrayList();
		private ArrayList lstPEDirLock=new ArrayList();
		private ArrayList lstPEDLLock=new ArrayList();
		private ArrayList lstPESeqName=new ArrayList();
		private ArrayList lstPESeqNo=new ArrayList();
		private ArrayList lstPESeqLock=new ArrayList();
		private ArrayList lstCMNIOI=new ArrayList();
		private ArrayList lstCMNIOO=new ArrayList();
		private ArrayList lstCMNRIOI=new ArrayList();
		private ArrayList lstCMNRIOO=new ArrayList();
		private ArrayList lstSCchange=new ArrayList();
		private frmSplashScreen frmSS;
		private frmDebug frmD;
		private frmIOMoni frmIO;
		private frmAlarm frmALM;
		private frmPEFile frmPEF;
		private frmPESeqDir frmPESD;
		private frmNetwork frmNET;
		private frmPEDLSeqEd2 frmPEDL;
		private frmPESEFindReplace frmPESEFR;
		private frmSNerr frmSN;
		private frmAbsSys frmAS;
		private frmVerErr frmVE;
		private frmInfo frmIF;
		private float DIS,VS,VR,TA,TD,GA,GB,MRPerDPR,MR,DPR,ER,CANID;
		private float fltfirmver,fltdlfirmver,fltdlIMCver,fltDPIrate;
		private double dblSNLimH,dblSNLimL;
		private decimal decMaxpos=500000M,decMaxvel=500000M,decOFFSET,decLSN,decLSP;
		private long posCmd,EncData;
		/// <summary>
		/// blbinOK starts true and every other flag in this list starts false.
		/// </summary>
		private bool blOnline,blperiod,blRcvMBD,blbinirq,blbinOK=true,blError,blCMNBusy,blCMNAlmChkNo,blCMNidChng,blCMNcrnt;
		private bool blDTDirectPos,blDTpnl,blDTzero,blDTRet,blDTSVPOS;
		private bool blPEChk,blPEDL,blPEDLRst,blPEDLDALARM,blPEDLAlmRst,blPEAlmWrt,blPERunSeqEd,blPESCEOL,blPETerror,blPENoTerror;
		private bool blPEULDL,blPEUPseq,blPEsdlist,blPEsdLdSv;
		private bool blSCread,blSCcrlf=true,blSCEcho,blSCIDchange,blSCIO,blSCCmbBoxChanged,blScanBaud;
		private bool blTermCR,blbsflg,blrecon,blreset,bl4EchoVerb,bltimer6;
		private byte bytePEpattern,bytepeedit,bytebinOK,byteCMNCnt,bytePEDLSel,bytePEDLallVerType;
		private byte byteSCACrbtnPre,byteSCcheckPre,byteSCcnt,byteTermCnt,byteTermIllCnt;
		private char chrRcvPre,chrTermIn;
		/// <summary>
		/// Internal, so other forms in the assembly can read it; the constructor sets it to 0.
		/// </summary>
		internal int tabno;
		private int intRcv,intGUIcnt,bincount,intscanidflag,intscanidCnt,intCMNscanID,intscanidWait,intCMNCMNo,intid,intNCcheck,intSCCMBpre,intSCDABS;
		private int intCMNUnassignedIN,intCMNUnassignedOUT,intCMNUnassignedRIN,intCMNUnassignedROUT,intCMNUnassignedDIN,intCMNUnassignedDOUT;
		private int pecnt,sccnt,accnt,intSNpoint,intPESCSNErrCnt,intPESCSNLineCnt,intPEDLseqLength;
		private int intBaud,intUSBBaud,intBaudCnt,intWaitCnt,intTimeOut,intSeqEdCnt;
		/// <summary>
		/// Internal like tabno, so it can be read outside this class within the assembly.
		/// </summary>
		internal string strRcv="";
		/// <summary>
		/// strSCLastCmd starts as "DOUTCK" rather than empty.
		/// </summary>
		private string strPreCmd="",strSendCmdBuf="",strPEmode="",strPEUPmode="",strPEDLmode,strSCmode="",strSCACmatch="",strSCLastCmd="DOUTCK";
		private string strUU="",strid="",stridpre,strfirmver,strCMNtype,strCMNConTxtM="IMC",strposCmd,strEncData,strMaxpos,strMaxvel;
		private string strRcvTemp,strTBpre,strTerminal="",strTermModeRcv="",strAllTXRX="",strDBGTemp="",strMyDocDir,strSetupDir,strUPSite,mType;
		private string strPESCEdLine="",strPESCParseEdLine="",strPESCerr="",strPEbuf,strPEsavetext="",strPEseqname="",strPEseqno="";
		private string strPEpreName,strPEpreNo,strPEpreSeq="",strPESaveSeq,strPEDLfilename,strPEDLSeqname,strPETransErr="",strPEUVprefix="",strPEseq;
		private string[] strAryCMNsID,strAryHelpKeys,strAryHelpItems,strAryMC,strAryDT,strArySCSAVRST,strAryErrorEn,strAryError,strAryPE107;
		private string[] strArySCSys,strArySCIN,strArySCINLV,strArySCINLVG,strArySCINSC,strArySCOUT,strArySCOUTLV,strArySCOUTSC;
		private string[] strArySCRIN,strArySCRINSC,strArySCROUT,strArySCROUTSC,strArySCDIN,strArySCDINSC,strArySCDOUT,strArySCDOUTSC,strArySCDABS;
		private string[] strArySCDINMdl,strArySCDOUTMdl,strArySCDINMdlSC,strArySCDOUTMdlSC,strArySCTIM;
		private string[] strAryPESCcmd,strAryPESCvar,strAryPESCblk,strArySCACcmd,strArySCACdata;
		private int[] intSCACcmbenDIN,intSCACcmbenDOUT;
		private TextBox[] txtMC;
		private ComboBox[] cmbSC,cmbSCIN,cmbSCRIN,cmbSCOUT,cmbSCROUT,cmbSCDIN,cmbSCDOUT,cmbSCDABS;
		private CheckBox[] chkSCIN,chkSCOUT;
		private Label[] lblSCIORIO,lblSCIOttl,lblCMNIODI,lblCMNIODO,lblCMNIORI,lblCMNIORO,lblCMNIORIA,lblCMNIOROA,lblSCDIN,lblSCDOUT;
		internal System.Collections.Generic.Dictionary<int,string> dicalm;
		private System.Collections.Generic.Dictionary<string,string> dic4help;
		private StreamReader srFileDL;
		private StringReader srPESaveSeq;

		public frmMain()
		{
			// Only the UI culture is set, so resource lookup uses English while number parsing
			// still follows the thread's CurrentCulture; this is why the period test below can
			// still fail.
			System.Threading.Thread.CurrentThread.CurrentUICulture = CultureInfo.CreateSpecificCulture("en");
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Runs before any timer is enabled further down.
			ParameterDef();		//parameter definition

			string strPeriodTest = "7.5";
			//set the format up
			try
			{
				// Parsing follows CurrentCulture. Where '.' is the decimal separator, "7.5" gives
				// 7.5, printed as "7.5" with 3 characters, the same length, so blperiod is true.
				// Where '.' is a group separator, the same text gives 75, printed as "75" with 2
				// characters, so blperiod is false.
				if (float.Parse(strPeriodTest).ToString().Length == strPeriodTest.Length)
				{
					this.blperiod = true;
				}
				else
				{
					this.blperiod = false;
				}
			}
			catch
			{
				// Text that cannot be parsed counts the same as a culture without a period.
				this.blperiod = false;
			}


			//BC01 addition Aug. 24 2008
			this.frmSS = new frmSplashScreen(this);
			this.frmSS.Show();
			// This blocks the constructor for two seconds, so the main window cannot appear until
			// the splash is disposed.
			System.Threading.Thread.Sleep(2000);
			this.frmSS.Dispose();
			//End of BC01

			this.frmD = new frmDebug(this);
			settingSerialPortfrm();

			// Showing and then hiding at once leaves the debug window created but not visible.
			this.frmD.Show();
			this.frmD.Visible=false;
			//
			this.frmIO = new frmIOMoni(this);
			this.frmALM = new frmAlarm(this);
			this.frmPEF = new frmPEFile(this);
			this.frmPESD = new frmPESeqDir(this);
			this.frmNET = new frmNetwork(this);
			this.frmPEDL = new frmPEDLSeqEd2(this);
			this.frmPESEFR = new frmPESEFindReplace(this);
			this.frmSN = new frmSNerr(this);
			this.frmAS = new frmAbsSys(this);
			this.frmVE = new frmVerErr(this);
			//initital mtype;
			mType = "MI";
			// Motion commands and the ABS system button stay disabled from the start.
			this.grpMCMotionCmd.Enabled = false;
			this.btnMCABSSys.Enabled = false;
			tabno = 0;
			// The timers are enabled only after all child forms exist.
			timer3.Enabled = true;
			timer1.Enabled = true;
			//set up for the autocon button
			timer4.Enabled = true;
			//BC02 addition Oct. 21 2008
			scanID(2);
			ioUnassign();
			//End of BC02
		}

		private void frmMain_Load(object sender, System.EventArgs e)
		{
			// position frmMain relative to the location of the upper left corner of the desktop
			int xPos, yPos;
			// The lower and upper bounds are both inclusive. For example, a saved X of -3000 fails
			// the check and becomes 50, and so does any X wider than the primary screen. Only the
			// top-left corner is checked.
			if (this.Location.X >= 0 && this.Location.X <= Screen.PrimaryScreen.Bounds.Width)
				xPos = this.Location.X;
			else
				xPos = 50;
			if (this.Location.Y >= 0 && this.Location.Y <= Screen.PrimaryScreen.Bounds.Height)
				yPos = this.Location.Y;
			else
				yPos = 50;

			this.SetDesktopLocation(xPos, yPos);

			// The handler is attached here in code, so each time the menu opens it calls
			// contextMenuStrip1_Opening.
			this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(contextMenuStrip1_Opening);

			// The comparison is exact and case-sensitive, so any value other than "English" or
			// "Japanese", including an empty one, ticks Auto.
			if (Properties.Settings.Default.nextLanguage.Equals("English")) 
			{
				this.englishToolStripMenuItem.Checked = true;
			}
			else if (Properties.Settings.Default.nextLanguage.Equals("Japanese")) 
			{
				this.japaneseToolStripMenuItem.Checked = true;
			}
			else 
			{
				this.autoToolStripMenuItem.Checked = true;
			}
			// The language menu is hidden right after its check mark is set, so the choice is not
			// shown to the user.
			languageToolStripMenuItem.Visible = false;

			// Every debug control is hidden when the form loads; each one stays hidden unless
			// other code makes it visible.
			btnDBG81h.Visible = false;
			btnCMNNet.Visible = false;
			btnDBGlog.Visible = false;
			pnlDBG81h.Visible = false;
			lblDBGCom.Visible = false;
			pnlDBGCon.Visible = false;
			txtCMNBug.Visible = false;
			btnDBGehome.Visible = false;
			
		}

		//Decide the Debug() response data, pass or not
		private void btnDBG81h_Click(object sender, System.EventArgs e)
		{
			//Send or top the Debug()
			if (blbinirq == true)
			{
				// The two flags always end up opposite. If blbinirq was true, blRcvMBD becomes
				// true and blbinirq false; a second click swaps them back.
				blRcvMBD = true;
				blbinirq = false;
			}
			else
			{
				blRcvMBD = false;
				blbinirq = true;
			}

		}

		//Save the strDBGTemp data as file
		private void btnDBGlog_Click(object sender, System.EventArgs e)
		{
			// blRcvMBD is held true while the dialog is open and the file is written, then reset
			// to false whether or not a file was saved, also when the write fails.
			blRcvMBD = true;

			try
			{
				// Only .txt is offered. The file name box starts as "*.txt", so the user must
				// replace it with a real name.
				saveFileDialog1.Filter = "Filename(*.txt)|*.txt";
				saveFileDialog1.Title = "Save the file";
				saveFileDialog1.FileName = "*.txt";
				// Nothing is written on Cancel. On OK, File.CreateText overwrites any file that
				// already exists at that path.
				if (saveFileDialog1.ShowDialog() == DialogResult.OK)
				{
					//get the path for the selected file
					string path = saveFileDialog1.FileName;
					//create a new IO, closed when the write ends or fails
					using (StreamWriter writer = File.CreateText(path))
					{
						//Write the string data, and the path.
						writer.Write(strDBGTemp);
					}
				}
			}
			finally
			{
				blRcvMBD=false;
			}
		}

		/// <summary>
		/// The literal "ehome" is passed unchanged to SendCmd. This button is hidden on load, so
		/// the handler can only run once the button is made visible.
		/// </summary>
		private void btnDBGehome_Click(object sender, System.EventArgs e)
		{
			//BC02 addition Nov. 02 2008
			//sending ehome command
			SendCmd("ehome");
			//End of BC02
		}

		private void txtCMNBug_TextChanged(object sender, EventArgs e)
		{

		}
	}
}
