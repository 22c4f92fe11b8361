namespace SOLVOTEC
{
    public partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabMC = new System.Windows.Forms.TabPage();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.helpToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.panelMotionCreator = new System.Windows.Forms.Panel();
            this.grpMCProfileGraph = new System.Windows.Forms.GroupBox();
            this.pnlMCPG = new System.Windows.Forms.Panel();
            this.lblMCPGxMh = new System.Windows.Forms.Label();
            this.picMCPGCW = new System.Windows.Forms.PictureBox();
            this.lblMCPGxM = new System.Windows.Forms.Label();
            this.lblMCPGxSEC = new System.Windows.Forms.Label();
            this.lblMCPGyM = new System.Windows.Forms.Label();
            this.lblMCPG0 = new System.Windows.Forms.Label();
            this.lblMCPGTA = new System.Windows.Forms.Label();
            this.lblMCPGTD = new System.Windows.Forms.Label();
            this.btnMCABSSys = new System.Windows.Forms.Button();
            this.btnMCPreset = new System.Windows.Forms.Button();
            this.grpMCSyntax = new System.Windows.Forms.GroupBox();
            this.txtMCSyntax = new System.Windows.Forms.TextBox();
            this.grpMCMotionCmd = new System.Windows.Forms.GroupBox();
            this.btnMCStopMotion = new System.Windows.Forms.Button();
            this.btnMCStartMotion = new System.Windows.Forms.Button();
            this.grpMCMotionParam = new System.Windows.Forms.GroupBox();
            this.txtMCDisPuls = new System.Windows.Forms.TextBox();
            this.txtMCVSHz = new System.Windows.Forms.TextBox();
            this.txtMCVRHz = new System.Windows.Forms.TextBox();
            this.txtMCTAkHzps = new System.Windows.Forms.TextBox();
            this.txtMCTDkHzps = new System.Windows.Forms.TextBox();
            this.btnMCSVParam = new System.Windows.Forms.Button();
            this.btnMCLDParam = new System.Windows.Forms.Button();
            this.btnMCPGdraw = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblMCDIS = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblMCTD = new System.Windows.Forms.Label();
            this.lblMCTA = new System.Windows.Forms.Label();
            this.lblMCVR = new System.Windows.Forms.Label();
            this.lblMCDISUnit = new System.Windows.Forms.Label();
            this.lblMCVSUnit = new System.Windows.Forms.Label();
            this.txtMCDIS = new System.Windows.Forms.TextBox();
            this.lblMCTAUnit = new System.Windows.Forms.Label();
            this.lblMCVRUnit = new System.Windows.Forms.Label();
            this.txtMCVS = new System.Windows.Forms.TextBox();
            this.lblMCTDUnit = new System.Windows.Forms.Label();
            this.lblMCVS = new System.Windows.Forms.Label();
            this.txtMCVR = new System.Windows.Forms.TextBox();
            this.txtMCTA = new System.Windows.Forms.TextBox();
            this.txtMCTD = new System.Windows.Forms.TextBox();
            this.grpMCMotionType = new System.Windows.Forms.GroupBox();
            this.rbtnMGHN = new System.Windows.Forms.RadioButton();
            this.rbtnMGHP = new System.Windows.Forms.RadioButton();
            this.rbtnMCN = new System.Windows.Forms.RadioButton();
            this.rbtnMCP = new System.Windows.Forms.RadioButton();
            this.rbtnMA = new System.Windows.Forms.RadioButton();
            this.rbtnMI = new System.Windows.Forms.RadioButton();
            this.tabPE = new System.Windows.Forms.TabPage();
            this.btnPELDFileList = new System.Windows.Forms.Button();
            this.btnPESyntaxChk = new System.Windows.Forms.Button();
            this.lstPEMPfiles = new System.Windows.Forms.ListBox();
            this.btnPEReplace = new System.Windows.Forms.Button();
            this.btnPERenum = new System.Windows.Forms.Button();
            this.pnlPEbtns = new System.Windows.Forms.Panel();
            this.btnPEDLSeqEd2iim = new System.Windows.Forms.Button();
            this.btnPELDSeq = new System.Windows.Forms.Button();
            this.lblPENotice2 = new System.Windows.Forms.Label();
            this.btnPESVSeq = new System.Windows.Forms.Button();
            this.grpPEAllData = new System.Windows.Forms.GroupBox();
            this.btnPEDLall = new System.Windows.Forms.Button();
            this.btnPEUPall = new System.Windows.Forms.Button();
            this.grpPEAllSeqs = new System.Windows.Forms.GroupBox();
            this.btnPEUPseq = new System.Windows.Forms.Button();
            this.btnPEDLseq = new System.Windows.Forms.Button();
            this.btnPERunSeqEd = new System.Windows.Forms.Button();
            this.btnPESeqdir = new System.Windows.Forms.Button();
            this.lblPEMotionPext = new System.Windows.Forms.Label();
            this.lstPEOnlineRef = new System.Windows.Forms.ListBox();
            this.lblPEMotionP = new System.Windows.Forms.Label();
            this.txtPESeqEditor = new System.Windows.Forms.TextBox();
            this.lblPENotice = new System.Windows.Forms.Label();
            this.lblPEseq = new System.Windows.Forms.Label();
            this.lblPEonline = new System.Windows.Forms.Label();
            this.lblPESeqEd = new System.Windows.Forms.Label();
            this.tabTW = new System.Windows.Forms.TabPage();
            this.panelTerminal = new System.Windows.Forms.Panel();
            this.btnTermClrLog = new System.Windows.Forms.Button();
            this.btnSaveLog = new System.Windows.Forms.Button();
            this.txtTerminal = new System.Windows.Forms.TextBox();
            this.txtLogBuffer = new System.Windows.Forms.TextBox();
            this.btnClrScr = new System.Windows.Forms.Button();
            this.chkLogBuffer = new System.Windows.Forms.CheckBox();
            this.tabTJ = new System.Windows.Forms.TabPage();
            this.panelData = new System.Windows.Forms.Panel();
            this.pnlDTTable = new System.Windows.Forms.Panel();
            this.grpDTvari = new System.Windows.Forms.GroupBox();
            this.btnDTSaveAll = new System.Windows.Forms.Button();
            this.btnDTDelAll = new System.Windows.Forms.Button();
            this.btnDTPosCan = new System.Windows.Forms.Button();
            this.grpDTRun = new System.Windows.Forms.GroupBox();
            this.txtDTVR = new System.Windows.Forms.TextBox();
            this.lblDTVRunit = new System.Windows.Forms.Label();
            this.grpDTteach = new System.Windows.Forms.GroupBox();
            this.pnlDTCont = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblDTstop = new System.Windows.Forms.Label();
            this.btnDTstop = new System.Windows.Forms.Button();
            this.lblDTCCW = new System.Windows.Forms.Label();
            this.lblDTCW1p = new System.Windows.Forms.Label();
            this.lblDTCW = new System.Windows.Forms.Label();
            this.lblDTCCW1p = new System.Windows.Forms.Label();
            this.lblDTbtnNote = new System.Windows.Forms.Label();
            this.btnDTCWcon = new System.Windows.Forms.Button();
            this.btnDTCW1p = new System.Windows.Forms.Button();
            this.btnDTCCW1p = new System.Windows.Forms.Button();
            this.btnDTCCWcon = new System.Windows.Forms.Button();
            this.grpDTJogDIS = new System.Windows.Forms.GroupBox();
            this.lblDTJogMMD = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblDTJogDISUnit = new System.Windows.Forms.Label();
            this.txtDTJogDIS = new System.Windows.Forms.TextBox();
            this.btnDTFree = new System.Windows.Forms.Button();
            this.chkDTstart = new System.Windows.Forms.CheckBox();
            this.btnDTCur = new System.Windows.Forms.Button();
            this.grpDTPosM = new System.Windows.Forms.GroupBox();
            this.btnDTinto = new System.Windows.Forms.Button();
            this.lblDTPosM = new System.Windows.Forms.Label();
            this.cmbDTPosList = new System.Windows.Forms.ComboBox();
            this.tabSC = new System.Windows.Forms.TabPage();
            this.panelSysCon = new System.Windows.Forms.Panel();
            this.pnlSCSaveReset = new System.Windows.Forms.Panel();
            this.btnSCAllFactory = new System.Windows.Forms.Button();
            this.btnSCSaveReset = new System.Windows.Forms.Button();
            this.tabConSC = new System.Windows.Forms.TabControl();
            this.tabSCSP = new System.Windows.Forms.TabPage();
            this.tblSCSysPara = new System.Windows.Forms.TableLayoutPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblSCSave2 = new System.Windows.Forms.Label();
            this.txtSCENDWAIT = new System.Windows.Forms.TextBox();
            this.lblSCENDWAIT = new System.Windows.Forms.Label();
            this.lblSCCANBAUD = new System.Windows.Forms.Label();
            this.txtSCENDACT = new System.Windows.Forms.TextBox();
            this.lblSCUSBBAUD = new System.Windows.Forms.Label();
            this.lblSCMSTOPACT = new System.Windows.Forms.Label();
            this.lblSCENDACT = new System.Windows.Forms.Label();
            this.lblSCSTARTACT = new System.Windows.Forms.Label();
            this.lblSCCANID = new System.Windows.Forms.Label();
            this.lblSCID = new System.Windows.Forms.Label();
            this.cmbSCUSBBAUD = new System.Windows.Forms.ComboBox();
            this.lblSCALMMSG = new System.Windows.Forms.Label();
            this.lblSCOTACT = new System.Windows.Forms.Label();
            this.lblSCBAUD = new System.Windows.Forms.Label();
            this.cmbSCALMACT = new System.Windows.Forms.ComboBox();
            this.lblSCMBFREEACT = new System.Windows.Forms.Label();
            this.cmbSCID = new System.Windows.Forms.ComboBox();
            this.lblSCALMACT = new System.Windows.Forms.Label();
            this.cmbSCMBFREEACT = new System.Windows.Forms.ComboBox();
            this.cmbSCBAUD = new System.Windows.Forms.ComboBox();
            this.cmbSCCANBAUD = new System.Windows.Forms.ComboBox();
            this.txtSCCANID = new System.Windows.Forms.TextBox();
            this.cmbSCALMMSG = new System.Windows.Forms.ComboBox();
            this.cmbSCMSTOPACT = new System.Windows.Forms.ComboBox();
            this.cmbSCSTARTACT = new System.Windows.Forms.ComboBox();
            this.cmbSCOTACT = new System.Windows.Forms.ComboBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblSCSave3 = new System.Windows.Forms.Label();
            this.txtSCSCHGVR = new System.Windows.Forms.TextBox();
            this.lblSCSCHGVR = new System.Windows.Forms.Label();
            this.txtSCSCHGPOS = new System.Windows.Forms.TextBox();
            this.lblSCSCHGPOS = new System.Windows.Forms.Label();
            this.cmbSCTIM = new System.Windows.Forms.ComboBox();
            this.lblSCTIM = new System.Windows.Forms.Label();
            this.cmbSCEXTZLV = new System.Windows.Forms.ComboBox();
            this.lblSCEXTZLV = new System.Windows.Forms.Label();
            this.lblSCDD = new System.Windows.Forms.Label();
            this.cmbSCDD = new System.Windows.Forms.ComboBox();
            this.cmbSCHOMEDCL = new System.Windows.Forms.ComboBox();
            this.lblSCHOMEDCL = new System.Windows.Forms.Label();
            this.lblSCHOMETYP = new System.Windows.Forms.Label();
            this.lblSCOFFSET = new System.Windows.Forms.Label();
            this.txtSCLIMN = new System.Windows.Forms.TextBox();
            this.lblSCSENSORACT = new System.Windows.Forms.Label();
            this.txtSCOFFSET = new System.Windows.Forms.TextBox();
            this.lblSCLIMN = new System.Windows.Forms.Label();
            this.lblSCENC = new System.Windows.Forms.Label();
            this.txtSCLIMP = new System.Windows.Forms.TextBox();
            this.lblSCSLACT = new System.Windows.Forms.Label();
            this.cmbSCENC = new System.Windows.Forms.ComboBox();
            this.cmbSCSLACT = new System.Windows.Forms.ComboBox();
            this.lblSCLIMP = new System.Windows.Forms.Label();
            this.cmbSCSENSORACT = new System.Windows.Forms.ComboBox();
            this.cmbSCHOMETYP = new System.Windows.Forms.ComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblSCSave1 = new System.Windows.Forms.Label();
            this.lblSCDREADY = new System.Windows.Forms.Label();
            this.cmbSCDREADY = new System.Windows.Forms.ComboBox();
            this.lblSCDEND = new System.Windows.Forms.Label();
            this.cmbSCDALARM = new System.Windows.Forms.ComboBox();
            this.lblSCDPR = new System.Windows.Forms.Label();
            this.lblSCDIRINV = new System.Windows.Forms.Label();
            this.lblSCDALARM = new System.Windows.Forms.Label();
            this.lblSCGB = new System.Windows.Forms.Label();
            this.lblSCPULSE = new System.Windows.Forms.Label();
            this.cmbSCDEND = new System.Windows.Forms.ComboBox();
            this.txtSCUU = new System.Windows.Forms.TextBox();
            this.lblSCSTRSW = new System.Windows.Forms.Label();
            this.cmbSCSTRSW = new System.Windows.Forms.ComboBox();
            this.lblSCGA = new System.Windows.Forms.Label();
            this.cmbSCSTRDCS = new System.Windows.Forms.ComboBox();
            this.lblSCPLSINV = new System.Windows.Forms.Label();
            this.lblSCSTRDCS = new System.Windows.Forms.Label();
            this.lblSCUU = new System.Windows.Forms.Label();
            this.lblSCER = new System.Windows.Forms.Label();
            this.lblSCMR = new System.Windows.Forms.Label();
            this.cmbSCPLSINV = new System.Windows.Forms.ComboBox();
            this.cmbSCPULSE = new System.Windows.Forms.ComboBox();
            this.txtSCER = new System.Windows.Forms.TextBox();
            this.txtSCMR = new System.Windows.Forms.TextBox();
            this.cmbSCDIRINV = new System.Windows.Forms.ComboBox();
            this.txtSCGA = new System.Windows.Forms.TextBox();
            this.txtSCGB = new System.Windows.Forms.TextBox();
            this.txtSCDPR = new System.Windows.Forms.TextBox();
            this.tabSCIO = new System.Windows.Forms.TabPage();
            this.pnlSCIO = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblSCIOttl3 = new System.Windows.Forms.Label();
            this.lblSCIORIO26 = new System.Windows.Forms.Label();
            this.cmbSCROUT1 = new System.Windows.Forms.ComboBox();
            this.cmbSCROUT6 = new System.Windows.Forms.ComboBox();
            this.lblSCIORIO25 = new System.Windows.Forms.Label();
            this.cmbSCROUT5 = new System.Windows.Forms.ComboBox();
            this.chkSCOUT4 = new System.Windows.Forms.CheckBox();
            this.cmbSCROUT4 = new System.Windows.Forms.ComboBox();
            this.chkSCOUT3 = new System.Windows.Forms.CheckBox();
            this.lblSCIORIO24 = new System.Windows.Forms.Label();
            this.lblSCIOttl1 = new System.Windows.Forms.Label();
            this.lblSCIORIO23 = new System.Windows.Forms.Label();
            this.lblSCIORIO0 = new System.Windows.Forms.Label();
            this.lblSCIORIO22 = new System.Windows.Forms.Label();
            this.lblSCIORIO1 = new System.Windows.Forms.Label();
            this.cmbSCIN1 = new System.Windows.Forms.ComboBox();
            this.lblSCIOttl5 = new System.Windows.Forms.Label();
            this.cmbSCROUT3 = new System.Windows.Forms.ComboBox();
            this.lblSCIORIO21 = new System.Windows.Forms.Label();
            this.cmbSCROUT2 = new System.Windows.Forms.ComboBox();
            this.chkSCIN1 = new System.Windows.Forms.CheckBox();
            this.lblSCIORIO2 = new System.Windows.Forms.Label();
            this.lblSCIORIO20 = new System.Windows.Forms.Label();
            this.lblSCIORIO3 = new System.Windows.Forms.Label();
            this.lblSCIORIO19 = new System.Windows.Forms.Label();
            this.lblSCIORIO4 = new System.Windows.Forms.Label();
            this.lblSCIORIO18 = new System.Windows.Forms.Label();
            this.cmbSCRIN8 = new System.Windows.Forms.ComboBox();
            this.lblSCIORIO5 = new System.Windows.Forms.Label();
            this.cmbSCRIN7 = new System.Windows.Forms.ComboBox();
            this.lblSCIORIO17 = new System.Windows.Forms.Label();
            this.lblSCIORIO6 = new System.Windows.Forms.Label();
            this.lblSCIORIO16 = new System.Windows.Forms.Label();
            this.lblSCIORIO7 = new System.Windows.Forms.Label();
            this.cmbSCRIN3 = new System.Windows.Forms.ComboBox();
            this.lblSCIORIO15 = new System.Windows.Forms.Label();
            this.cmbSCRIN2 = new System.Windows.Forms.ComboBox();
            this.lblSCIORIO8 = new System.Windows.Forms.Label();
            this.cmbSCRIN1 = new System.Windows.Forms.ComboBox();
            this.lblSCIORIO14 = new System.Windows.Forms.Label();
            this.chkSCIN9 = new System.Windows.Forms.CheckBox();
            this.lblSCIORIO13 = new System.Windows.Forms.Label();
            this.cmbSCIN2 = new System.Windows.Forms.ComboBox();
            this.chkSCIN8 = new System.Windows.Forms.CheckBox();
            this.chkSCIN7 = new System.Windows.Forms.CheckBox();
            this.cmbSCIN4 = new System.Windows.Forms.ComboBox();
            this.chkSCIN6 = new System.Windows.Forms.CheckBox();
            this.cmbSCIN5 = new System.Windows.Forms.ComboBox();
            this.chkSCIN5 = new System.Windows.Forms.CheckBox();
            this.cmbSCIN6 = new System.Windows.Forms.ComboBox();
            this.chkSCIN4 = new System.Windows.Forms.CheckBox();
            this.cmbSCIN7 = new System.Windows.Forms.ComboBox();
            this.chkSCIN3 = new System.Windows.Forms.CheckBox();
            this.cmbSCIN8 = new System.Windows.Forms.ComboBox();
            this.chkSCIN2 = new System.Windows.Forms.CheckBox();
            this.cmbSCIN9 = new System.Windows.Forms.ComboBox();
            this.chkSCOUT2 = new System.Windows.Forms.CheckBox();
            this.chkSCOUT1 = new System.Windows.Forms.CheckBox();
            this.lblSCIOttl2 = new System.Windows.Forms.Label();
            this.cmbSCOUT1 = new System.Windows.Forms.ComboBox();
            this.cmbSCOUT2 = new System.Windows.Forms.ComboBox();
            this.cmbSCOUT3 = new System.Windows.Forms.ComboBox();
            this.cmbSCOUT4 = new System.Windows.Forms.ComboBox();
            this.lblSCIORIO12 = new System.Windows.Forms.Label();
            this.lblSCIORIO11 = new System.Windows.Forms.Label();
            this.lblSCIORIO9 = new System.Windows.Forms.Label();
            this.lblSCIORIO10 = new System.Windows.Forms.Label();
            this.cmbSCIN3 = new System.Windows.Forms.ComboBox();
            this.cmbSCRIN4 = new System.Windows.Forms.ComboBox();
            this.cmbSCRIN5 = new System.Windows.Forms.ComboBox();
            this.cmbSCRIN6 = new System.Windows.Forms.ComboBox();
            this.lblSCIOttl4 = new System.Windows.Forms.Label();
            this.lblSCIOttl6 = new System.Windows.Forms.Label();
            this.tabSCDIO = new System.Windows.Forms.TabPage();
            this.pnlSCDIO = new System.Windows.Forms.Panel();
            this.pnlSCAC = new System.Windows.Forms.Panel();
            this.rbtnSCFS = new System.Windows.Forms.RadioButton();
            this.rbtnSCMS = new System.Windows.Forms.RadioButton();
            this.rbtnSCAC = new System.Windows.Forms.RadioButton();
            this.label16 = new System.Windows.Forms.Label();
            this.pnlSCDIOI = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.lblSCDIN1 = new System.Windows.Forms.Label();
            this.lblSCDIN7 = new System.Windows.Forms.Label();
            this.cmbSCDIN2 = new System.Windows.Forms.ComboBox();
            this.cmbSCTIMDLV = new System.Windows.Forms.ComboBox();
            this.cmbSCDIN3 = new System.Windows.Forms.ComboBox();
            this.lblSCDIN6 = new System.Windows.Forms.Label();
            this.cmbSCDIN4 = new System.Windows.Forms.ComboBox();
            this.lblSCTIMDLV = new System.Windows.Forms.Label();
            this.cmbSCDIN5 = new System.Windows.Forms.ComboBox();
            this.lblSCDIN5 = new System.Windows.Forms.Label();
            this.cmbSCDIN1 = new System.Windows.Forms.ComboBox();
            this.lblSCDIN4 = new System.Windows.Forms.Label();
            this.cmbSCDIN6 = new System.Windows.Forms.ComboBox();
            this.lblSCDIN3 = new System.Windows.Forms.Label();
            this.cmbSCDIN7 = new System.Windows.Forms.ComboBox();
            this.lblSCDIN2 = new System.Windows.Forms.Label();
            this.grpSCDIOother = new System.Windows.Forms.GroupBox();
            this.pnlSCDIOHOMEDCL = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.lblSCACHOMEDCL = new System.Windows.Forms.Label();
            this.lblSCDIOHOMEDCL = new System.Windows.Forms.Label();
            this.grpSCDIOABSsys = new System.Windows.Forms.GroupBox();
            this.cmbSCDOUTCK = new System.Windows.Forms.ComboBox();
            this.lblSCDOUTCK = new System.Windows.Forms.Label();
            this.lblSCDINPR = new System.Windows.Forms.Label();
            this.cmbSCDINP1 = new System.Windows.Forms.ComboBox();
            this.cmbSCDINP0 = new System.Windows.Forms.ComboBox();
            this.lblSCDINP0 = new System.Windows.Forms.Label();
            this.lblSCDINP1 = new System.Windows.Forms.Label();
            this.cmbSCDINPR = new System.Windows.Forms.ComboBox();
            this.cmbSCACmenu = new System.Windows.Forms.ComboBox();
            this.pnlSCDIOO = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.lblSCDOUT1 = new System.Windows.Forms.Label();
            this.lblSCDOUT2 = new System.Windows.Forms.Label();
            this.lblSCDOUT3 = new System.Windows.Forms.Label();
            this.cmbSCDOUT1 = new System.Windows.Forms.ComboBox();
            this.lblSCDOUT4 = new System.Windows.Forms.Label();
            this.cmbSCDOUT2 = new System.Windows.Forms.ComboBox();
            this.lblSCDOUT5 = new System.Windows.Forms.Label();
            this.lblSCDOUT8 = new System.Windows.Forms.Label();
            this.lblSCDOUT6 = new System.Windows.Forms.Label();
            this.cmbSCDOUT3 = new System.Windows.Forms.ComboBox();
            this.lblSCDOUT7 = new System.Windows.Forms.Label();
            this.cmbSCDOUT4 = new System.Windows.Forms.ComboBox();
            this.cmbSCDOUT8 = new System.Windows.Forms.ComboBox();
            this.cmbSCDOUT5 = new System.Windows.Forms.ComboBox();
            this.cmbSCDOUT7 = new System.Windows.Forms.ComboBox();
            this.cmbSCDOUT6 = new System.Windows.Forms.ComboBox();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serialPortClosingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlCommon2 = new System.Windows.Forms.Panel();
            this.grpCMNID = new System.Windows.Forms.GroupBox();
            this.lstCMNID = new System.Windows.Forms.ListBox();
            this.btnCMNScanID = new System.Windows.Forms.Button();
            this.pnlCommon1 = new System.Windows.Forms.Panel();
            this.lblCMNModelName = new System.Windows.Forms.Label();
            this.btnDBGlog = new System.Windows.Forms.Button();
            this.lblDBGCom = new System.Windows.Forms.Label();
            this.btnDBG81h = new System.Windows.Forms.Button();
            this.lblTest3 = new System.Windows.Forms.Label();
            this.lblTest2 = new System.Windows.Forms.Label();
            this.lblTest1 = new System.Windows.Forms.Label();
            this.btnTest3 = new System.Windows.Forms.Button();
            this.txtTest = new System.Windows.Forms.TextBox();
            this.lblTest = new System.Windows.Forms.Label();
            this.btnTest1 = new System.Windows.Forms.Button();
            this.btnTest2 = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.pnlCommon3 = new System.Windows.Forms.Panel();
            this.pnlCMNHStop = new System.Windows.Forms.Panel();
            this.lblCMNNet = new System.Windows.Forms.Label();
            this.grpCMNIO = new System.Windows.Forms.GroupBox();
            this.pnlCMNIOOnOff = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCMNNet = new System.Windows.Forms.Button();
            this.btnCMNIO = new System.Windows.Forms.Button();
            this.tlpCMNIO1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCMNIOROA8 = new System.Windows.Forms.Label();
            this.lblCMNIORIA4 = new System.Windows.Forms.Label();
            this.lblCMNIORIA3 = new System.Windows.Forms.Label();
            this.lblCMNIORIA7 = new System.Windows.Forms.Label();
            this.lblCMNIORIA1 = new System.Windows.Forms.Label();
            this.lblCMNIORIA2 = new System.Windows.Forms.Label();
            this.lblCMNIORIA6 = new System.Windows.Forms.Label();
            this.lblCMNIORIA5 = new System.Windows.Forms.Label();
            this.lblCMNIOttl = new System.Windows.Forms.Label();
            this.lblCMNIOIn = new System.Windows.Forms.Label();
            this.lblCMNRIOttl = new System.Windows.Forms.Label();
            this.lblCMNIOOut = new System.Windows.Forms.Label();
            this.lblCMNIODI1 = new System.Windows.Forms.Label();
            this.lblCMNIODI2 = new System.Windows.Forms.Label();
            this.lblCMNIODI3 = new System.Windows.Forms.Label();
            this.lblCMNIODI4 = new System.Windows.Forms.Label();
            this.lblCMNIODI5 = new System.Windows.Forms.Label();
            this.lblCMNIODI6 = new System.Windows.Forms.Label();
            this.lblCMNIODI7 = new System.Windows.Forms.Label();
            this.lblCMNIODI8 = new System.Windows.Forms.Label();
            this.lblCMNIODI9 = new System.Windows.Forms.Label();
            this.lblCMNIODO1 = new System.Windows.Forms.Label();
            this.lblCMNIODO2 = new System.Windows.Forms.Label();
            this.lblCMNIODO3 = new System.Windows.Forms.Label();
            this.lblCMNIODO4 = new System.Windows.Forms.Label();
            this.lblCMNIORI8 = new System.Windows.Forms.Label();
            this.lblCMNIORI7 = new System.Windows.Forms.Label();
            this.lblCMNIORI6 = new System.Windows.Forms.Label();
            this.lblCMNIORI5 = new System.Windows.Forms.Label();
            this.lblCMNIORI4 = new System.Windows.Forms.Label();
            this.lblCMNIORI3 = new System.Windows.Forms.Label();
            this.lblCMNIORI2 = new System.Windows.Forms.Label();
            this.lblCMNIORI1 = new System.Windows.Forms.Label();
            this.lblCMNIORO1 = new System.Windows.Forms.Label();
            this.lblCMNIORO2 = new System.Windows.Forms.Label();
            this.lblCMNIORO3 = new System.Windows.Forms.Label();
            this.lblCMNIORO4 = new System.Windows.Forms.Label();
            this.lblCMNIORO5 = new System.Windows.Forms.Label();
            this.lblCMNIORO6 = new System.Windows.Forms.Label();
            this.lblCMNIOROA1 = new System.Windows.Forms.Label();
            this.lblCMNIOROA2 = new System.Windows.Forms.Label();
            this.lblCMNIOROA3 = new System.Windows.Forms.Label();
            this.lblCMNIOROA4 = new System.Windows.Forms.Label();
            this.lblCMNIOROA5 = new System.Windows.Forms.Label();
            this.lblCMNIOROA6 = new System.Windows.Forms.Label();
            this.lblCMNIOROA7 = new System.Windows.Forms.Label();
            this.pnlCMNNetLED = new System.Windows.Forms.Panel();
            this.lblCMNCon = new System.Windows.Forms.Label();
            this.pnlCMNConLED = new System.Windows.Forms.Panel();
            this.grpCMNPos = new System.Windows.Forms.GroupBox();
            this.lblCMNPosEUnit = new System.Windows.Forms.Label();
            this.lblCMNPosMUnit = new System.Windows.Forms.Label();
            this.lblCMNPosMTtl = new System.Windows.Forms.Label();
            this.lblCMNPosETtl = new System.Windows.Forms.Label();
            this.lblCMNPosM = new System.Windows.Forms.Label();
            this.lblCMNPosE = new System.Windows.Forms.Label();
            this.grpCMNAlm = new System.Windows.Forms.GroupBox();
            this.pnlCMNalmLED = new System.Windows.Forms.Panel();
            this.btnCMNAlmClr = new System.Windows.Forms.Button();
            this.btnCMNSStop = new System.Windows.Forms.Button();
            this.btnCMNAlm = new System.Windows.Forms.Button();
            this.grpCMNBus = new System.Windows.Forms.GroupBox();
            this.pnlCMNBusy = new System.Windows.Forms.Panel();
            this.pnlCMNMBusy = new System.Windows.Forms.Panel();
            this.lblCMNBusMttl = new System.Windows.Forms.Label();
            this.lblCMNBusTtl = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel8 = new System.Windows.Forms.Panel();
            this.btnCMNCrnt = new System.Windows.Forms.Button();
            this.panel10 = new System.Windows.Forms.Panel();
            this.btnDBGehome = new System.Windows.Forms.Button();
            this.txtCMNBug = new System.Windows.Forms.TextBox();
            this.pnlDBG81h = new System.Windows.Forms.Panel();
            this.pnlDBGCon = new System.Windows.Forms.Panel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serialPortSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serialPortOpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serialPortClosingToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.japaneseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.checkVerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            this.timer5 = new System.Windows.Forms.Timer(this.components);
            this.timer6 = new System.Windows.Forms.Timer(this.components);
            this.timer7 = new System.Windows.Forms.Timer(this.components);
            this.safeSerialPort1 = new SafeSerialPort();
            this.tabControl1.SuspendLayout();
            this.tabMC.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panelMotionCreator.SuspendLayout();
            this.grpMCProfileGraph.SuspendLayout();
            this.pnlMCPG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMCPGCW)).BeginInit();
            this.grpMCSyntax.SuspendLayout();
            this.grpMCMotionCmd.SuspendLayout();
            this.grpMCMotionParam.SuspendLayout();
            this.grpMCMotionType.SuspendLayout();
            this.tabPE.SuspendLayout();
            this.pnlPEbtns.SuspendLayout();
            this.grpPEAllData.SuspendLayout();
            this.grpPEAllSeqs.SuspendLayout();
            this.tabTW.SuspendLayout();
            this.panelTerminal.SuspendLayout();
            this.tabTJ.SuspendLayout();
            this.panelData.SuspendLayout();
            this.grpDTvari.SuspendLayout();
            this.grpDTRun.SuspendLayout();
            this.grpDTteach.SuspendLayout();
            this.pnlDTCont.SuspendLayout();
            this.grpDTJogDIS.SuspendLayout();
            this.grpDTPosM.SuspendLayout();
            this.tabSC.SuspendLayout();
            this.panelSysCon.SuspendLayout();
            this.pnlSCSaveReset.SuspendLayout();
            this.tabConSC.SuspendLayout();
            this.tabSCSP.SuspendLayout();
            this.tblSCSysPara.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabSCIO.SuspendLayout();
            this.pnlSCIO.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tabSCDIO.SuspendLayout();
            this.pnlSCDIO.SuspendLayout();
            this.pnlSCAC.SuspendLayout();
            this.pnlSCDIOI.SuspendLayout();
            this.grpSCDIOother.SuspendLayout();
            this.pnlSCDIOHOMEDCL.SuspendLayout();
            this.grpSCDIOABSsys.SuspendLayout();
            this.pnlSCDIOO.SuspendLayout();
            this.pnlCommon2.SuspendLayout();
            this.grpCMNID.SuspendLayout();
            this.pnlCommon1.SuspendLayout();
            this.pnlCommon3.SuspendLayout();
            this.grpCMNIO.SuspendLayout();
            this.pnlCMNIOOnOff.SuspendLayout();
            this.tlpCMNIO1.SuspendLayout();
            this.grpCMNPos.SuspendLayout();
            this.grpCMNAlm.SuspendLayout();
            this.grpCMNBus.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel10.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabMC);
            this.tabControl1.Controls.Add(this.tabPE);
            this.tabControl1.Controls.Add(this.tabTW);
            this.tabControl1.Controls.Add(this.tabTJ);
            this.tabControl1.Controls.Add(this.tabSC);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Selecting);
            // 
            // tabMC
            // 
            this.tabMC.BackColor = System.Drawing.SystemColors.Control;
            this.tabMC.ContextMenuStrip = this.contextMenuStrip1;
            this.tabMC.Controls.Add(this.panelMotionCreator);
            resources.ApplyResources(this.tabMC, "tabMC");
            this.tabMC.Name = "tabMC";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem4});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // helpToolStripMenuItem4
            // 
            this.helpToolStripMenuItem4.Name = "helpToolStripMenuItem4";
            resources.ApplyResources(this.helpToolStripMenuItem4, "helpToolStripMenuItem4");
            this.helpToolStripMenuItem4.Click += new System.EventHandler(this.helpToolStripMenuItem4_Click);
            // 
            // panelMotionCreator
            // 
            this.panelMotionCreator.BackColor = System.Drawing.SystemColors.Control;
            this.panelMotionCreator.Controls.Add(this.grpMCProfileGraph);
            this.panelMotionCreator.Controls.Add(this.btnMCABSSys);
            this.panelMotionCreator.Controls.Add(this.btnMCPreset);
            this.panelMotionCreator.Controls.Add(this.grpMCSyntax);
            this.panelMotionCreator.Controls.Add(this.grpMCMotionCmd);
            this.panelMotionCreator.Controls.Add(this.grpMCMotionParam);
            this.panelMotionCreator.Controls.Add(this.grpMCMotionType);
            resources.ApplyResources(this.panelMotionCreator, "panelMotionCreator");
            this.panelMotionCreator.Name = "panelMotionCreator";
            // 
            // grpMCProfileGraph
            // 
            resources.ApplyResources(this.grpMCProfileGraph, "grpMCProfileGraph");
            this.grpMCProfileGraph.Controls.Add(this.pnlMCPG);
            this.grpMCProfileGraph.Name = "grpMCProfileGraph";
            this.grpMCProfileGraph.TabStop = false;
            // 
            // pnlMCPG
            // 
            this.pnlMCPG.BackColor = System.Drawing.Color.LightYellow;
            resources.ApplyResources(this.pnlMCPG, "pnlMCPG");
            this.pnlMCPG.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlMCPG.Controls.Add(this.lblMCPGxMh);
            this.pnlMCPG.Controls.Add(this.picMCPGCW);
            this.pnlMCPG.Controls.Add(this.lblMCPGxM);
            this.pnlMCPG.Controls.Add(this.lblMCPGxSEC);
            this.pnlMCPG.Controls.Add(this.lblMCPGyM);
            this.pnlMCPG.Controls.Add(this.lblMCPG0);
            this.pnlMCPG.Controls.Add(this.lblMCPGTA);
            this.pnlMCPG.Controls.Add(this.lblMCPGTD);
            this.pnlMCPG.Name = "pnlMCPG";
            // 
            // lblMCPGxMh
            // 
            resources.ApplyResources(this.lblMCPGxMh, "lblMCPGxMh");
            this.lblMCPGxMh.Name = "lblMCPGxMh";
            // 
            // picMCPGCW
            // 
            resources.ApplyResources(this.picMCPGCW, "picMCPGCW");
            this.picMCPGCW.Name = "picMCPGCW";
            this.picMCPGCW.TabStop = false;
            // 
            // lblMCPGxM
            // 
            resources.ApplyResources(this.lblMCPGxM, "lblMCPGxM");
            this.lblMCPGxM.Name = "lblMCPGxM";
            // 
            // lblMCPGxSEC
            // 
            resources.ApplyResources(this.lblMCPGxSEC, "lblMCPGxSEC");
            this.lblMCPGxSEC.BackColor = System.Drawing.Color.Transparent;
            this.lblMCPGxSEC.Name = "lblMCPGxSEC";
            // 
            // lblMCPGyM
            // 
            resources.ApplyResources(this.lblMCPGyM, "lblMCPGyM");
            this.lblMCPGyM.BackColor = System.Drawing.Color.Transparent;
            this.lblMCPGyM.Name = "lblMCPGyM";
            // 
            // lblMCPG0
            // 
            resources.ApplyResources(this.lblMCPG0, "lblMCPG0");
            this.lblMCPG0.Name = "lblMCPG0";
            // 
            // lblMCPGTA
            // 
            this.lblMCPGTA.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblMCPGTA, "lblMCPGTA");
            this.lblMCPGTA.Name = "lblMCPGTA";
            // 
            // lblMCPGTD
            // 
            resources.ApplyResources(this.lblMCPGTD, "lblMCPGTD");
            this.lblMCPGTD.Name = "lblMCPGTD";
            // 
            // btnMCABSSys
            // 
            this.btnMCABSSys.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.btnMCABSSys, "btnMCABSSys");
            this.btnMCABSSys.Name = "btnMCABSSys";
            this.btnMCABSSys.UseVisualStyleBackColor = true;
            this.btnMCABSSys.Click += new System.EventHandler(this.btnMCABSSys_Click);
            // 
            // btnMCPreset
            // 
            this.btnMCPreset.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.btnMCPreset, "btnMCPreset");
            this.btnMCPreset.Name = "btnMCPreset";
            this.btnMCPreset.UseVisualStyleBackColor = true;
            this.btnMCPreset.Click += new System.EventHandler(this.btnMCPreset_Click);
            // 
            // grpMCSyntax
            // 
            this.grpMCSyntax.Controls.Add(this.txtMCSyntax);
            resources.ApplyResources(this.grpMCSyntax, "grpMCSyntax");
            this.grpMCSyntax.Name = "grpMCSyntax";
            this.grpMCSyntax.TabStop = false;
            // 
            // txtMCSyntax
            // 
            resources.ApplyResources(this.txtMCSyntax, "txtMCSyntax");
            this.txtMCSyntax.Name = "txtMCSyntax";
            this.txtMCSyntax.TabStop = false;
            this.txtMCSyntax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMCSyntax_KeyPress);
            // 
            // grpMCMotionCmd
            // 
            this.grpMCMotionCmd.ContextMenuStrip = this.contextMenuStrip1;
            this.grpMCMotionCmd.Controls.Add(this.btnMCStopMotion);
            this.grpMCMotionCmd.Controls.Add(this.btnMCStartMotion);
            resources.ApplyResources(this.grpMCMotionCmd, "grpMCMotionCmd");
            this.grpMCMotionCmd.Name = "grpMCMotionCmd";
            this.grpMCMotionCmd.TabStop = false;
            // 
            // btnMCStopMotion
            // 
            this.btnMCStopMotion.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.btnMCStopMotion, "btnMCStopMotion");
            this.btnMCStopMotion.Name = "btnMCStopMotion";
            this.toolTip1.SetToolTip(this.btnMCStopMotion, resources.GetString("btnMCStopMotion.ToolTip"));
            this.btnMCStopMotion.UseVisualStyleBackColor = true;
            this.btnMCStopMotion.Click += new System.EventHandler(this.btnMCStopMotion_Click);
            // 
            // btnMCStartMotion
            // 
            this.btnMCStartMotion.BackColor = System.Drawing.Color.Transparent;
            this.btnMCStartMotion.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.btnMCStartMotion, "btnMCStartMotion");
            this.btnMCStartMotion.Name = "btnMCStartMotion";
            this.btnMCStartMotion.UseVisualStyleBackColor = false;
            this.btnMCStartMotion.Click += new System.EventHandler(this.btnMCStartMotion_Click);
            // 
            // grpMCMotionParam
            // 
            this.grpMCMotionParam.ContextMenuStrip = this.contextMenuStrip1;
            this.grpMCMotionParam.Controls.Add(this.txtMCDisPuls);
            this.grpMCMotionParam.Controls.Add(this.txtMCVSHz);
            this.grpMCMotionParam.Controls.Add(this.txtMCVRHz);
            this.grpMCMotionParam.Controls.Add(this.txtMCTAkHzps);
            this.grpMCMotionParam.Controls.Add(this.txtMCTDkHzps);
            this.grpMCMotionParam.Controls.Add(this.btnMCSVParam);
            this.grpMCMotionParam.Controls.Add(this.btnMCLDParam);
            this.grpMCMotionParam.Controls.Add(this.btnMCPGdraw);
            this.grpMCMotionParam.Controls.Add(this.label11);
            this.grpMCMotionParam.Controls.Add(this.label12);
            this.grpMCMotionParam.Controls.Add(this.label13);
            this.grpMCMotionParam.Controls.Add(this.lblMCDIS);
            this.grpMCMotionParam.Controls.Add(this.label14);
            this.grpMCMotionParam.Controls.Add(this.label15);
            this.grpMCMotionParam.Controls.Add(this.lblMCTD);
            this.grpMCMotionParam.Controls.Add(this.lblMCTA);
            this.grpMCMotionParam.Controls.Add(this.lblMCVR);
            this.grpMCMotionParam.Controls.Add(this.lblMCDISUnit);
            this.grpMCMotionParam.Controls.Add(this.lblMCVSUnit);
            this.grpMCMotionParam.Controls.Add(this.txtMCDIS);
            this.grpMCMotionParam.Controls.Add(this.lblMCTAUnit);
            this.grpMCMotionParam.Controls.Add(this.lblMCVRUnit);
            this.grpMCMotionParam.Controls.Add(this.txtMCVS);
            this.grpMCMotionParam.Controls.Add(this.lblMCTDUnit);
            this.grpMCMotionParam.Controls.Add(this.lblMCVS);
            this.grpMCMotionParam.Controls.Add(this.txtMCVR);
            this.grpMCMotionParam.Controls.Add(this.txtMCTA);
            this.grpMCMotionParam.Controls.Add(this.txtMCTD);
            resources.ApplyResources(this.grpMCMotionParam, "grpMCMotionParam");
            this.grpMCMotionParam.Name = "grpMCMotionParam";
            this.grpMCMotionParam.TabStop = false;
            // 
            // txtMCDisPuls
            // 
            this.txtMCDisPuls.BackColor = System.Drawing.Color.Silver;
            this.txtMCDisPuls.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.txtMCDisPuls, "txtMCDisPuls");
            this.txtMCDisPuls.Name = "txtMCDisPuls";
            this.txtMCDisPuls.TabStop = false;
            this.txtMCDisPuls.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMCDisPuls_KeyPress);
            // 
            // txtMCVSHz
            // 
            this.txtMCVSHz.BackColor = System.Drawing.Color.Silver;
            this.txtMCVSHz.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.txtMCVSHz, "txtMCVSHz");
            this.txtMCVSHz.Name = "txtMCVSHz";
            this.txtMCVSHz.TabStop = false;
            this.txtMCVSHz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMCVSHz_KeyPress);
            // 
            // txtMCVRHz
            // 
            this.txtMCVRHz.BackColor = System.Drawing.Color.Silver;
            this.txtMCVRHz.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.txtMCVRHz, "txtMCVRHz");
            this.txtMCVRHz.Name = "txtMCVRHz";
            this.txtMCVRHz.TabStop = false;
            this.toolTip1.SetToolTip(this.txtMCVRHz, resources.GetString("txtMCVRHz.ToolTip"));
            this.txtMCVRHz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMCVRHz_KeyPress);
            // 
            // txtMCTAkHzps
            // 
            this.txtMCTAkHzps.BackColor = System.Drawing.Color.Silver;
            this.txtMCTAkHzps.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.txtMCTAkHzps, "txtMCTAkHzps");
            this.txtMCTAkHzps.Name = "txtMCTAkHzps";
            this.txtMCTAkHzps.TabStop = false;
            this.txtMCTAkHzps.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMCTAkHzps_KeyPress);
            // 
            // txtMCTDkHzps
            // 
            this.txtMCTDkHzps.BackColor = System.Drawing.Color.Silver;
            this.txtMCTDkHzps.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.txtMCTDkHzps, "txtMCTDkHzps");
            this.txtMCTDkHzps.Name = "txtMCTDkHzps";
            this.txtMCTDkHzps.TabStop = false;
            this.txtMCTDkHzps.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMCTDkHzps_KeyPress_1);
            // 
            // btnMCSVParam
            // 
            this.btnMCSVParam.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.btnMCSVParam, "btnMCSVParam");
            this.btnMCSVParam.Name = "btnMCSVParam";
            this.btnMCSVParam.UseVisualStyleBackColor = true;
            this.btnMCSVParam.Click += new System.EventHandler(this.btnMCSVParam_Click);
            // 
            // btnMCLDParam
            // 
            this.btnMCLDParam.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.btnMCLDParam, "btnMCLDParam");
            this.btnMCLDParam.Name = "btnMCLDParam";
            this.btnMCLDParam.UseVisualStyleBackColor = true;
            this.btnMCLDParam.Click += new System.EventHandler(this.btnMCLDParam_Click);
            // 
            // btnMCPGdraw
            // 
            this.btnMCPGdraw.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.btnMCPGdraw, "btnMCPGdraw");
            this.btnMCPGdraw.Name = "btnMCPGdraw";
            this.toolTip1.SetToolTip(this.btnMCPGdraw, resources.GetString("btnMCPGdraw.ToolTip"));
            this.btnMCPGdraw.UseVisualStyleBackColor = true;
            this.btnMCPGdraw.Click += new System.EventHandler(this.btnMCPGdraw_Click);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Name = "label11";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Name = "label12";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Name = "label13";
            // 
            // lblMCDIS
            // 
            resources.ApplyResources(this.lblMCDIS, "lblMCDIS");
            this.lblMCDIS.BackColor = System.Drawing.Color.Transparent;
            this.lblMCDIS.Name = "lblMCDIS";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Name = "label14";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Name = "label15";
            // 
            // lblMCTD
            // 
            resources.ApplyResources(this.lblMCTD, "lblMCTD");
            this.lblMCTD.BackColor = System.Drawing.Color.Transparent;
            this.lblMCTD.Name = "lblMCTD";
            // 
            // lblMCTA
            // 
            resources.ApplyResources(this.lblMCTA, "lblMCTA");
            this.lblMCTA.BackColor = System.Drawing.Color.Transparent;
            this.lblMCTA.Name = "lblMCTA";
            // 
            // lblMCVR
            // 
            resources.ApplyResources(this.lblMCVR, "lblMCVR");
            this.lblMCVR.BackColor = System.Drawing.Color.Transparent;
            this.lblMCVR.Name = "lblMCVR";
            // 
            // lblMCDISUnit
            // 
            resources.ApplyResources(this.lblMCDISUnit, "lblMCDISUnit");
            this.lblMCDISUnit.Name = "lblMCDISUnit";
            // 
            // lblMCVSUnit
            // 
            resources.ApplyResources(this.lblMCVSUnit, "lblMCVSUnit");
            this.lblMCVSUnit.Name = "lblMCVSUnit";
            // 
            // txtMCDIS
            // 
            this.txtMCDIS.BackColor = System.Drawing.SystemColors.Window;
            this.txtMCDIS.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.txtMCDIS, "txtMCDIS");
            this.txtMCDIS.Name = "txtMCDIS";
            this.txtMCDIS.TextChanged += new System.EventHandler(this.txtMCDIS_TextChanged);
            this.txtMCDIS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMCDIS_KeyPress);
            this.txtMCDIS.Leave += new System.EventHandler(this.txtMCDIS_Leave);
            // 
            // lblMCTAUnit
            // 
            resources.ApplyResources(this.lblMCTAUnit, "lblMCTAUnit");
            this.lblMCTAUnit.Name = "lblMCTAUnit";
            // 
            // lblMCVRUnit
            // 
            resources.ApplyResources(this.lblMCVRUnit, "lblMCVRUnit");
            this.lblMCVRUnit.Name = "lblMCVRUnit";
            // 
            // txtMCVS
            // 
            this.txtMCVS.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.txtMCVS, "txtMCVS");
            this.txtMCVS.Name = "txtMCVS";
            this.txtMCVS.TextChanged += new System.EventHandler(this.txtMCVS_TextChanged);
            this.txtMCVS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMCVS_KeyPress);
            this.txtMCVS.Leave += new System.EventHandler(this.txtMCVS_Leave);
            // 
            // lblMCTDUnit
            // 
            resources.ApplyResources(this.lblMCTDUnit, "lblMCTDUnit");
            this.lblMCTDUnit.Name = "lblMCTDUnit";
            // 
            // lblMCVS
            // 
            resources.ApplyResources(this.lblMCVS, "lblMCVS");
            this.lblMCVS.BackColor = System.Drawing.Color.Transparent;
            this.lblMCVS.Name = "lblMCVS";
            // 
            // txtMCVR
            // 
            this.txtMCVR.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.txtMCVR, "txtMCVR");
            this.txtMCVR.Name = "txtMCVR";
            this.txtMCVR.TextChanged += new System.EventHandler(this.txtMCVR_TextChanged);
            this.txtMCVR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMCVR_KeyPress);
            this.txtMCVR.Leave += new System.EventHandler(this.txtMCVR_Leave);
            // 
            // txtMCTA
            // 
            this.txtMCTA.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.txtMCTA, "txtMCTA");
            this.txtMCTA.Name = "txtMCTA";
            this.toolTip1.SetToolTip(this.txtMCTA, resources.GetString("txtMCTA.ToolTip"));
            this.txtMCTA.TextChanged += new System.EventHandler(this.txtMCTA_TextChanged);
            this.txtMCTA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMCTA_KeyPress);
            this.txtMCTA.Leave += new System.EventHandler(this.txtMCTA_Leave);
            // 
            // txtMCTD
            // 
            this.txtMCTD.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.txtMCTD, "txtMCTD");
            this.txtMCTD.Name = "txtMCTD";
            this.toolTip1.SetToolTip(this.txtMCTD, resources.GetString("txtMCTD.ToolTip"));
            this.txtMCTD.TextChanged += new System.EventHandler(this.txtMCTD_TextChanged);
            this.txtMCTD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMCTD_KeyPress);
            this.txtMCTD.Leave += new System.EventHandler(this.txtMCTD_Leave);
            // 
            // grpMCMotionType
            // 
            this.grpMCMotionType.BackColor = System.Drawing.Color.Transparent;
            this.grpMCMotionType.ContextMenuStrip = this.contextMenuStrip1;
            this.grpMCMotionType.Controls.Add(this.rbtnMGHN);
            this.grpMCMotionType.Controls.Add(this.rbtnMGHP);
            this.grpMCMotionType.Controls.Add(this.rbtnMCN);
            this.grpMCMotionType.Controls.Add(this.rbtnMCP);
            this.grpMCMotionType.Controls.Add(this.rbtnMA);
            this.grpMCMotionType.Controls.Add(this.rbtnMI);
            resources.ApplyResources(this.grpMCMotionType, "grpMCMotionType");
            this.grpMCMotionType.Name = "grpMCMotionType";
            this.grpMCMotionType.TabStop = false;
            // 
            // rbtnMGHN
            // 
            resources.ApplyResources(this.rbtnMGHN, "rbtnMGHN");
            this.rbtnMGHN.BackColor = System.Drawing.Color.Transparent;
            this.rbtnMGHN.ContextMenuStrip = this.contextMenuStrip1;
            this.rbtnMGHN.Name = "rbtnMGHN";
            this.rbtnMGHN.TabStop = true;
            this.toolTip1.SetToolTip(this.rbtnMGHN, resources.GetString("rbtnMGHN.ToolTip"));
            this.rbtnMGHN.UseVisualStyleBackColor = false;
            this.rbtnMGHN.CheckedChanged += new System.EventHandler(this.rbtnMGHN_CheckedChanged);
            // 
            // rbtnMGHP
            // 
            resources.ApplyResources(this.rbtnMGHP, "rbtnMGHP");
            this.rbtnMGHP.BackColor = System.Drawing.Color.Transparent;
            this.rbtnMGHP.ContextMenuStrip = this.contextMenuStrip1;
            this.rbtnMGHP.Name = "rbtnMGHP";
            this.rbtnMGHP.TabStop = true;
            this.toolTip1.SetToolTip(this.rbtnMGHP, resources.GetString("rbtnMGHP.ToolTip"));
            this.rbtnMGHP.UseVisualStyleBackColor = false;
            this.rbtnMGHP.CheckedChanged += new System.EventHandler(this.rbtnMGHP_CheckedChanged);
            // 
            // rbtnMCN
            // 
            resources.ApplyResources(this.rbtnMCN, "rbtnMCN");
            this.rbtnMCN.BackColor = System.Drawing.Color.Transparent;
            this.rbtnMCN.ContextMenuStrip = this.contextMenuStrip1;
            this.rbtnMCN.Name = "rbtnMCN";
            this.rbtnMCN.TabStop = true;
            this.toolTip1.SetToolTip(this.rbtnMCN, resources.GetString("rbtnMCN.ToolTip"));
            this.rbtnMCN.UseVisualStyleBackColor = false;
            this.rbtnMCN.CheckedChanged += new System.EventHandler(this.rbtnMCN_CheckedChanged);
            // 
            // rbtnMCP
            // 
            resources.ApplyResources(this.rbtnMCP, "rbtnMCP");
            this.rbtnMCP.BackColor = System.Drawing.Color.Transparent;
            this.rbtnMCP.ContextMenuStrip = this.contextMenuStrip1;
            this.rbtnMCP.Name = "rbtnMCP";
            this.rbtnMCP.TabStop = true;
            this.toolTip1.SetToolTip(this.rbtnMCP, resources.GetString("rbtnMCP.ToolTip"));
            this.rbtnMCP.UseVisualStyleBackColor = false;
            this.rbtnMCP.CheckedChanged += new System.EventHandler(this.rbtnMCP_CheckedChanged);
            // 
            // rbtnMA
            // 
            resources.ApplyResources(this.rbtnMA, "rbtnMA");
            this.rbtnMA.BackColor = System.Drawing.Color.Transparent;
            this.rbtnMA.ContextMenuStrip = this.contextMenuStrip1;
            this.rbtnMA.Name = "rbtnMA";
            this.rbtnMA.TabStop = true;
            this.toolTip1.SetToolTip(this.rbtnMA, resources.GetString("rbtnMA.ToolTip"));
            this.rbtnMA.UseVisualStyleBackColor = false;
            this.rbtnMA.CheckedChanged += new System.EventHandler(this.rbtnMA_CheckedChanged);
            // 
            // rbtnMI
            // 
            resources.ApplyResources(this.rbtnMI, "rbtnMI");
            this.rbtnMI.BackColor = System.Drawing.Color.Transparent;
            this.rbtnMI.Checked = true;
            this.rbtnMI.ContextMenuStrip = this.contextMenuStrip1;
            this.rbtnMI.Name = "rbtnMI";
            this.rbtnMI.TabStop = true;
            this.toolTip1.SetToolTip(this.rbtnMI, resources.GetString("rbtnMI.ToolTip"));
            this.rbtnMI.UseVisualStyleBackColor = false;
            this.rbtnMI.CheckedChanged += new System.EventHandler(this.rbtnMI_CheckedChanged);
            // 
            // tabPE
            // 
            this.tabPE.BackColor = System.Drawing.SystemColors.Control;
            this.tabPE.ContextMenuStrip = this.contextMenuStrip1;
            this.tabPE.Controls.Add(this.btnPELDFileList);
            this.tabPE.Controls.Add(this.btnPESyntaxChk);
            this.tabPE.Controls.Add(this.lstPEMPfiles);
            this.tabPE.Controls.Add(this.btnPEReplace);
            this.tabPE.Controls.Add(this.btnPERenum);
            this.tabPE.Controls.Add(this.pnlPEbtns);
            this.tabPE.Controls.Add(this.lblPEMotionPext);
            this.tabPE.Controls.Add(this.lstPEOnlineRef);
            this.tabPE.Controls.Add(this.lblPEMotionP);
            this.tabPE.Controls.Add(this.txtPESeqEditor);
            this.tabPE.Controls.Add(this.lblPENotice);
            this.tabPE.Controls.Add(this.lblPEseq);
            this.tabPE.Controls.Add(this.lblPEonline);
            this.tabPE.Controls.Add(this.lblPESeqEd);
            resources.ApplyResources(this.tabPE, "tabPE");
            this.tabPE.Name = "tabPE";
            // 
            // btnPELDFileList
            // 
            this.btnPELDFileList.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.btnPELDFileList, "btnPELDFileList");
            this.btnPELDFileList.Name = "btnPELDFileList";
            this.toolTip1.SetToolTip(this.btnPELDFileList, resources.GetString("btnPELDFileList.ToolTip"));
            this.btnPELDFileList.UseVisualStyleBackColor = true;
            this.btnPELDFileList.Click += new System.EventHandler(this.btnPELDFileList_Click);
            // 
            // btnPESyntaxChk
            // 
            this.btnPESyntaxChk.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.btnPESyntaxChk, "btnPESyntaxChk");
            this.btnPESyntaxChk.Name = "btnPESyntaxChk";
            this.btnPESyntaxChk.UseVisualStyleBackColor = true;
            this.btnPESyntaxChk.Click += new System.EventHandler(this.btnPESyntaxChk_Click);
            // 
            // lstPEMPfiles
            // 
            this.lstPEMPfiles.ContextMenuStrip = this.contextMenuStrip1;
            this.lstPEMPfiles.FormattingEnabled = true;
            resources.ApplyResources(this.lstPEMPfiles, "lstPEMPfiles");
            this.lstPEMPfiles.Name = "lstPEMPfiles";
            this.InitializeTabPages();
            this.InitializeSystemParameters();
            this.InitializeSystemIO();
            this.InitializeCommonPanel();
            this.InitializeMenus();
        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabMC;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem4;
        private System.Windows.Forms.Panel panelMotionCreator;
        private System.Windows.Forms.GroupBox grpMCProfileGraph;
        private System.Windows.Forms.Panel pnlMCPG;
        private System.Windows.Forms.Label lblMCPGxMh;
        private System.Windows.Forms.PictureBox picMCPGCW;
        private System.Windows.Forms.Label lblMCPGxM;
        private System.Windows.Forms.Label lblMCPGxSEC;
        private System.Windows.Forms.Label lblMCPGyM;
        private System.Windows.Forms.Label lblMCPG0;
        private System.Windows.Forms.Label lblMCPGTA;
        private System.Windows.Forms.Label lblMCPGTD;
        private System.Windows.Forms.Button btnMCABSSys;
        private System.Windows.Forms.Button btnMCPreset;
        private System.Windows.Forms.GroupBox grpMCSyntax;
        private System.Windows.Forms.TextBox txtMCSyntax;
        private System.Windows.Forms.GroupBox grpMCMotionCmd;
        private System.Windows.Forms.Button btnMCStopMotion;
        private System.Windows.Forms.Button btnMCStartMotion;
        private System.Windows.Forms.GroupBox grpMCMotionParam;
        private System.Windows.Forms.TextBox txtMCDisPuls;
        private System.Windows.Forms.TextBox txtMCVSHz;
        private System.Windows.Forms.TextBox txtMCVRHz;
        private System.Windows.Forms.TextBox txtMCTAkHzps;
        private System.Windows.Forms.TextBox txtMCTDkHzps;
        private System.Windows.Forms.Button btnMCSVParam;
        private System.Windows.Forms.Button btnMCLDParam;
        private System.Windows.Forms.Button btnMCPGdraw;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblMCDIS;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblMCTD;
        private System.Windows.Forms.Label lblMCTA;
        private System.Windows.Forms.Label lblMCVR;
        private System.Windows.Forms.Label lblMCDISUnit;
        private System.Windows.Forms.Label lblMCVSUnit;
        private System.Windows.Forms.TextBox txtMCDIS;
        private System.Windows.Forms.Label lblMCTAUnit;
        private System.Windows.Forms.Label lblMCVRUnit;
        private System.Windows.Forms.TextBox txtMCVS;
        private System.Windows.Forms.Label lblMCTDUnit;
        private System.Windows.Forms.Label lblMCVS;
        private System.Windows.Forms.TextBox txtMCVR;
        private System.Windows.Forms.TextBox txtMCTA;
        private System.Windows.Forms.TextBox txtMCTD;
        private System.Windows.Forms.GroupBox grpMCMotionType;
        private System.Windows.Forms.RadioButton rbtnMGHN;
        private System.Windows.Forms.RadioButton rbtnMGHP;
        private System.Windows.Forms.RadioButton rbtnMCN;
        private System.Windows.Forms.RadioButton rbtnMCP;
        private System.Windows.Forms.RadioButton rbtnMA;
        private System.Windows.Forms.RadioButton rbtnMI;
        private System.Windows.Forms.TabPage tabPE;
        private System.Windows.Forms.Button btnPELDFileList;
        private System.Windows.Forms.Button btnPESyntaxChk;
        private System.Windows.Forms.ListBox lstPEMPfiles;
        private System.Windows.Forms.Button btnPEReplace;
        private System.Windows.Forms.Button btnPERenum;
        private System.Windows.Forms.Panel pnlPEbtns;
        private System.Windows.Forms.Button btnPEDLSeqEd2iim;
        private System.Windows.Forms.Button btnPELDSeq;
        private System.Windows.Forms.Label lblPENotice2;
        private System.Windows.Forms.Button btnPESVSeq;
        private System.Windows.Forms.GroupBox grpPEAllData;
        private System.Windows.Forms.Button btnPEDLall;
        private System.Windows.Forms.Button btnPEUPall;
        private System.Windows.Forms.GroupBox grpPEAllSeqs;
        private System.Windows.Forms.Button btnPEUPseq;
        private System.Windows.Forms.Button btnPEDLseq;
        private System.Windows.Forms.Button btnPERunSeqEd;
        private System.Windows.Forms.Button btnPESeqdir;
        private System.Windows.Forms.Label lblPEMotionPext;
        private System.Windows.Forms.ListBox lstPEOnlineRef;
        private System.Windows.Forms.Label lblPEMotionP;
        private System.Windows.Forms.TextBox txtPESeqEditor;
        private System.Windows.Forms.Label lblPENotice;
        private System.Windows.Forms.Label lblPEseq;
        private System.Windows.Forms.Label lblPEonline;
        private System.Windows.Forms.Label lblPESeqEd;
        private System.Windows.Forms.TabPage tabTW;
        private System.Windows.Forms.Panel panelTerminal;
        private System.Windows.Forms.Button btnTermClrLog;
        private System.Windows.Forms.Button btnSaveLog;
        private System.Windows.Forms.TextBox txtTerminal;
        private System.Windows.Forms.TextBox txtLogBuffer;
        private System.Windows.Forms.Button btnClrScr;
        private System.Windows.Forms.CheckBox chkLogBuffer;
        private System.Windows.Forms.TabPage tabTJ;
        private System.Windows.Forms.Panel panelData;
        private System.Windows.Forms.Panel pnlDTTable;
        private System.Windows.Forms.GroupBox grpDTvari;
        private System.Windows.Forms.Button btnDTSaveAll;
        private System.Windows.Forms.Button btnDTDelAll;
        private System.Windows.Forms.Button btnDTPosCan;
        private System.Windows.Forms.GroupBox grpDTRun;
        private System.Windows.Forms.TextBox txtDTVR;
        private System.Windows.Forms.Label lblDTVRunit;
        private System.Windows.Forms.GroupBox grpDTteach;
        private System.Windows.Forms.Panel pnlDTCont;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblDTstop;
        private System.Windows.Forms.Button btnDTstop;
        private System.Windows.Forms.Label lblDTCCW;
        private System.Windows.Forms.Label lblDTCW1p;
        private System.Windows.Forms.Label lblDTCW;
        private System.Windows.Forms.Label lblDTCCW1p;
        private System.Windows.Forms.Label lblDTbtnNote;
        private System.Windows.Forms.Button btnDTCWcon;
        private System.Windows.Forms.Button btnDTCW1p;
        private System.Windows.Forms.Button btnDTCCW1p;
        private System.Windows.Forms.Button btnDTCCWcon;
        private System.Windows.Forms.GroupBox grpDTJogDIS;
        private System.Windows.Forms.Label lblDTJogMMD;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblDTJogDISUnit;
        private System.Windows.Forms.TextBox txtDTJogDIS;
        private System.Windows.Forms.Button btnDTFree;
        private System.Windows.Forms.CheckBox chkDTstart;
        private System.Windows.Forms.Button btnDTCur;
        private System.Windows.Forms.GroupBox grpDTPosM;
        private System.Windows.Forms.Button btnDTinto;
        private System.Windows.Forms.Label lblDTPosM;
        private System.Windows.Forms.ComboBox cmbDTPosList;
        private System.Windows.Forms.TabPage tabSC;
        private System.Windows.Forms.Panel panelSysCon;
        private System.Windows.Forms.Panel pnlSCSaveReset;
        private System.Windows.Forms.Button btnSCAllFactory;
        private System.Windows.Forms.Button btnSCSaveReset;
        private System.Windows.Forms.TabControl tabConSC;
        private System.Windows.Forms.TabPage tabSCSP;
        private System.Windows.Forms.TableLayoutPanel tblSCSysPara;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblSCSave2;
        private System.Windows.Forms.TextBox txtSCENDWAIT;
        private System.Windows.Forms.Label lblSCENDWAIT;
        private System.Windows.Forms.Label lblSCCANBAUD;
        private System.Windows.Forms.TextBox txtSCENDACT;
        private System.Windows.Forms.Label lblSCUSBBAUD;
        private System.Windows.Forms.Label lblSCMSTOPACT;
        private System.Windows.Forms.Label lblSCENDACT;
        private System.Windows.Forms.Label lblSCSTARTACT;
        private System.Windows.Forms.Label lblSCCANID;
        private System.Windows.Forms.Label lblSCID;
        private System.Windows.Forms.ComboBox cmbSCUSBBAUD;
        private System.Windows.Forms.Label lblSCALMMSG;
        private System.Windows.Forms.Label lblSCOTACT;
        private System.Windows.Forms.Label lblSCBAUD;
        private System.Windows.Forms.ComboBox cmbSCALMACT;
        private System.Windows.Forms.Label lblSCMBFREEACT;
        private System.Windows.Forms.ComboBox cmbSCID;
        private System.Windows.Forms.Label lblSCALMACT;
        private System.Windows.Forms.ComboBox cmbSCMBFREEACT;
        private System.Windows.Forms.ComboBox cmbSCBAUD;
        private System.Windows.Forms.ComboBox cmbSCCANBAUD;
        private System.Windows.Forms.TextBox txtSCCANID;
        private System.Windows.Forms.ComboBox cmbSCALMMSG;
        private System.Windows.Forms.ComboBox cmbSCMSTOPACT;
        private System.Windows.Forms.ComboBox cmbSCSTARTACT;
        private System.Windows.Forms.ComboBox cmbSCOTACT;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblSCSave3;
        private System.Windows.Forms.TextBox txtSCSCHGVR;
        private System.Windows.Forms.Label lblSCSCHGVR;
        private System.Windows.Forms.TextBox txtSCSCHGPOS;
        private System.Windows.Forms.Label lblSCSCHGPOS;
        private System.Windows.Forms.ComboBox cmbSCTIM;
        private System.Windows.Forms.Label lblSCTIM;
        private System.Windows.Forms.ComboBox cmbSCEXTZLV;
        private System.Windows.Forms.Label lblSCEXTZLV;
        private System.Windows.Forms.Label lblSCDD;
        private System.Windows.Forms.ComboBox cmbSCDD;
        private System.Windows.Forms.ComboBox cmbSCHOMEDCL;
        private System.Windows.Forms.Label lblSCHOMEDCL;
        private System.Windows.Forms.Label lblSCHOMETYP;
        private System.Windows.Forms.Label lblSCOFFSET;
        private System.Windows.Forms.TextBox txtSCLIMN;
        private System.Windows.Forms.Label lblSCSENSORACT;
        private System.Windows.Forms.TextBox txtSCOFFSET;
        private System.Windows.Forms.Label lblSCLIMN;
        private System.Windows.Forms.Label lblSCENC;
        private System.Windows.Forms.TextBox txtSCLIMP;
        private System.Windows.Forms.Label lblSCSLACT;
        private System.Windows.Forms.ComboBox cmbSCENC;
        private System.Windows.Forms.ComboBox cmbSCSLACT;
        private System.Windows.Forms.Label lblSCLIMP;
        private System.Windows.Forms.ComboBox cmbSCSENSORACT;
        private System.Windows.Forms.ComboBox cmbSCHOMETYP;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblSCSave1;
        private System.Windows.Forms.Label lblSCDREADY;
        private System.Windows.Forms.ComboBox cmbSCDREADY;
        private System.Windows.Forms.Label lblSCDEND;
        private System.Windows.Forms.ComboBox cmbSCDALARM;
        private System.Windows.Forms.Label lblSCDPR;
        private System.Windows.Forms.Label lblSCDIRINV;
        private System.Windows.Forms.Label lblSCDALARM;
        private System.Windows.Forms.Label lblSCGB;
        private System.Windows.Forms.Label lblSCPULSE;
        private System.Windows.Forms.ComboBox cmbSCDEND;
        private System.Windows.Forms.TextBox txtSCUU;
        private System.Windows.Forms.Label lblSCSTRSW;
        private System.Windows.Forms.ComboBox cmbSCSTRSW;
        private System.Windows.Forms.Label lblSCGA;
        private System.Windows.Forms.ComboBox cmbSCSTRDCS;
        private System.Windows.Forms.Label lblSCPLSINV;
        private System.Windows.Forms.Label lblSCSTRDCS;
        private System.Windows.Forms.Label lblSCUU;
        private System.Windows.Forms.Label lblSCER;
        private System.Windows.Forms.Label lblSCMR;
        private System.Windows.Forms.ComboBox cmbSCPLSINV;
        private System.Windows.Forms.ComboBox cmbSCPULSE;
        private System.Windows.Forms.TextBox txtSCER;
        private System.Windows.Forms.TextBox txtSCMR;
        private System.Windows.Forms.ComboBox cmbSCDIRINV;
        private System.Windows.Forms.TextBox txtSCGA;
        private System.Windows.Forms.TextBox txtSCGB;
        private System.Windows.Forms.TextBox txtSCDPR;
        private System.Windows.Forms.TabPage tabSCIO;
        private System.Windows.Forms.Panel pnlSCIO;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblSCIOttl3;
        private System.Windows.Forms.Label lblSCIORIO26;
        private System.Windows.Forms.ComboBox cmbSCROUT1;
        private System.Windows.Forms.ComboBox cmbSCROUT6;
        private System.Windows.Forms.Label lblSCIORIO25;
        private System.Windows.Forms.ComboBox cmbSCROUT5;
        private System.Windows.Forms.CheckBox chkSCOUT4;
        private System.Windows.Forms.ComboBox cmbSCROUT4;
        private System.Windows.Forms.CheckBox chkSCOUT3;
        private System.Windows.Forms.Label lblSCIORIO24;
        private System.Windows.Forms.Label lblSCIOttl1;
        private System.Windows.Forms.Label lblSCIORIO23;
        private System.Windows.Forms.Label lblSCIORIO0;
        private System.Windows.Forms.Label lblSCIORIO22;
        private System.Windows.Forms.Label lblSCIORIO1;
        private System.Windows.Forms.ComboBox cmbSCIN1;
        private System.Windows.Forms.Label lblSCIOttl5;
        private System.Windows.Forms.ComboBox cmbSCROUT3;
        private System.Windows.Forms.Label lblSCIORIO21;
        private System.Windows.Forms.ComboBox cmbSCROUT2;
        private System.Windows.Forms.CheckBox chkSCIN1;
        private System.Windows.Forms.Label lblSCIORIO2;
        private System.Windows.Forms.Label lblSCIORIO20;
        private System.Windows.Forms.Label lblSCIORIO3;
        private System.Windows.Forms.Label lblSCIORIO19;
        private System.Windows.Forms.Label lblSCIORIO4;
        private System.Windows.Forms.Label lblSCIORIO18;
        private System.Windows.Forms.ComboBox cmbSCRIN8;
        private System.Windows.Forms.Label lblSCIORIO5;
        private System.Windows.Forms.ComboBox cmbSCRIN7;
        private System.Windows.Forms.Label lblSCIORIO17;
        private System.Windows.Forms.Label lblSCIORIO6;
        private System.Windows.Forms.Label lblSCIORIO16;
        private System.Windows.Forms.Label lblSCIORIO7;
        private System.Windows.Forms.ComboBox cmbSCRIN3;
        private System.Windows.Forms.Label lblSCIORIO15;
        private System.Windows.Forms.ComboBox cmbSCRIN2;
        private System.Windows.Forms.Label lblSCIORIO8;
        private System.Windows.Forms.ComboBox cmbSCRIN1;
        private System.Windows.Forms.Label lblSCIORIO14;
        private System.Windows.Forms.CheckBox chkSCIN9;
        private System.Windows.Forms.Label lblSCIORIO13;
        private System.Windows.Forms.ComboBox cmbSCIN2;
        private System.Windows.Forms.CheckBox chkSCIN8;
        private System.Windows.Forms.CheckBox chkSCIN7;
        private System.Windows.Forms.ComboBox cmbSCIN4;
        private System.Windows.Forms.CheckBox chkSCIN6;
        private System.Windows.Forms.ComboBox cmbSCIN5;
        private System.Windows.Forms.CheckBox chkSCIN5;
        private System.Windows.Forms.ComboBox cmbSCIN6;
        private System.Windows.Forms.CheckBox chkSCIN4;
        private System.Windows.Forms.ComboBox cmbSCIN7;
        private System.Windows.Forms.CheckBox chkSCIN3;
        private System.Windows.Forms.ComboBox cmbSCIN8;
        private System.Windows.Forms.CheckBox chkSCIN2;
        private System.Windows.Forms.ComboBox cmbSCIN9;
        private System.Windows.Forms.CheckBox chkSCOUT2;
        private System.Windows.Forms.CheckBox chkSCOUT1;
        private System.Windows.Forms.Label lblSCIOttl2;
        private System.Windows.Forms.ComboBox cmbSCOUT1;
        private System.Windows.Forms.ComboBox cmbSCOUT2;
        private System.Windows.Forms.ComboBox cmbSCOUT3;
        private System.Windows.Forms.ComboBox cmbSCOUT4;
        private System.Windows.Forms.Label lblSCIORIO12;
        private System.Windows.Forms.Label lblSCIORIO11;
        private System.Windows.Forms.Label lblSCIORIO9;
        private System.Windows.Forms.Label lblSCIORIO10;
        private System.Windows.Forms.ComboBox cmbSCIN3;
        private System.Windows.Forms.ComboBox cmbSCRIN4;
        private System.Windows.Forms.ComboBox cmbSCRIN5;
        private System.Windows.Forms.ComboBox cmbSCRIN6;
        private System.Windows.Forms.Label lblSCIOttl4;
        private System.Windows.Forms.Label lblSCIOttl6;
        private System.Windows.Forms.TabPage tabSCDIO;
        private System.Windows.Forms.Panel pnlSCDIO;
        private System.Windows.Forms.Panel pnlSCAC;
        private System.Windows.Forms.RadioButton rbtnSCFS;
        private System.Windows.Forms.RadioButton rbtnSCMS;
        private System.Windows.Forms.RadioButton rbtnSCAC;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel pnlSCDIOI;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblSCDIN1;
        private System.Windows.Forms.Label lblSCDIN7;
        private System.Windows.Forms.ComboBox cmbSCDIN2;
        private System.Windows.Forms.ComboBox cmbSCTIMDLV;
        private System.Windows.Forms.ComboBox cmbSCDIN3;
        private System.Windows.Forms.Label lblSCDIN6;
        private System.Windows.Forms.ComboBox cmbSCDIN4;
        private System.Windows.Forms.Label lblSCTIMDLV;
        private System.Windows.Forms.ComboBox cmbSCDIN5;
        private System.Windows.Forms.Label lblSCDIN5;
        private System.Windows.Forms.ComboBox cmbSCDIN1;
        private System.Windows.Forms.Label lblSCDIN4;
        private System.Windows.Forms.ComboBox cmbSCDIN6;
        private System.Windows.Forms.Label lblSCDIN3;
        private System.Windows.Forms.ComboBox cmbSCDIN7;
        private System.Windows.Forms.Label lblSCDIN2;
        private System.Windows.Forms.GroupBox grpSCDIOother;
        private System.Windows.Forms.Panel pnlSCDIOHOMEDCL;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblSCACHOMEDCL;
        private System.Windows.Forms.Label lblSCDIOHOMEDCL;
        private System.Windows.Forms.GroupBox grpSCDIOABSsys;
        private System.Windows.Forms.ComboBox cmbSCDOUTCK;
        private System.Windows.Forms.Label lblSCDOUTCK;
        private System.Windows.Forms.Label lblSCDINPR;
        private System.Windows.Forms.ComboBox cmbSCDINP1;
        private System.Windows.Forms.ComboBox cmbSCDINP0;
        private System.Windows.Forms.Label lblSCDINP0;
        private System.Windows.Forms.Label lblSCDINP1;
        private System.Windows.Forms.ComboBox cmbSCDINPR;
        private System.Windows.Forms.ComboBox cmbSCACmenu;
        private System.Windows.Forms.Panel pnlSCDIOO;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblSCDOUT1;
        private System.Windows.Forms.Label lblSCDOUT2;
        private System.Windows.Forms.Label lblSCDOUT3;
        private System.Windows.Forms.ComboBox cmbSCDOUT1;
        private System.Windows.Forms.Label lblSCDOUT4;
        private System.Windows.Forms.ComboBox cmbSCDOUT2;
        private System.Windows.Forms.Label lblSCDOUT5;
        private System.Windows.Forms.Label lblSCDOUT8;
        private System.Windows.Forms.Label lblSCDOUT6;
        private System.Windows.Forms.ComboBox cmbSCDOUT3;
        private System.Windows.Forms.Label lblSCDOUT7;
        private System.Windows.Forms.ComboBox cmbSCDOUT4;
        private System.Windows.Forms.ComboBox cmbSCDOUT8;
        private System.Windows.Forms.ComboBox cmbSCDOUT5;
        private System.Windows.Forms.ComboBox cmbSCDOUT7;
        private System.Windows.Forms.ComboBox cmbSCDOUT6;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem serialPortClosingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Panel pnlCommon2;
        private System.Windows.Forms.GroupBox grpCMNID;
        private System.Windows.Forms.ListBox lstCMNID;
        private System.Windows.Forms.Button btnCMNScanID;
        private System.Windows.Forms.Panel pnlCommon1;
        private System.Windows.Forms.Label lblCMNModelName;
        private System.Windows.Forms.Button btnDBGlog;
        private System.Windows.Forms.Label lblDBGCom;
        private System.Windows.Forms.Button btnDBG81h;
        private System.Windows.Forms.Label lblTest3;
        private System.Windows.Forms.Label lblTest2;
        private System.Windows.Forms.Label lblTest1;
        private System.Windows.Forms.Button btnTest3;
        private System.Windows.Forms.TextBox txtTest;
        private System.Windows.Forms.Label lblTest;
        private System.Windows.Forms.Button btnTest1;
        private System.Windows.Forms.Button btnTest2;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Panel pnlCommon3;
        private System.Windows.Forms.Panel pnlCMNHStop;
        private System.Windows.Forms.Label lblCMNNet;
        private System.Windows.Forms.GroupBox grpCMNIO;
        private System.Windows.Forms.Panel pnlCMNIOOnOff;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCMNNet;
        private System.Windows.Forms.Button btnCMNIO;
        private System.Windows.Forms.TableLayoutPanel tlpCMNIO1;
        private System.Windows.Forms.Label lblCMNIOROA8;
        private System.Windows.Forms.Label lblCMNIORIA4;
        private System.Windows.Forms.Label lblCMNIORIA3;
        private System.Windows.Forms.Label lblCMNIORIA7;
        private System.Windows.Forms.Label lblCMNIORIA1;
        private System.Windows.Forms.Label lblCMNIORIA2;
        private System.Windows.Forms.Label lblCMNIORIA6;
        private System.Windows.Forms.Label lblCMNIORIA5;
        private System.Windows.Forms.Label lblCMNIOttl;
        private System.Windows.Forms.Label lblCMNIOIn;
        private System.Windows.Forms.Label lblCMNRIOttl;
        private System.Windows.Forms.Label lblCMNIOOut;
        private System.Windows.Forms.Label lblCMNIODI1;
        private System.Windows.Forms.Label lblCMNIODI2;
        private System.Windows.Forms.Label lblCMNIODI3;
        private System.Windows.Forms.Label lblCMNIODI4;
        private System.Windows.Forms.Label lblCMNIODI5;
        private System.Windows.Forms.Label lblCMNIODI6;
        private System.Windows.Forms.Label lblCMNIODI7;
        private System.Windows.Forms.Label lblCMNIODI8;
        private System.Windows.Forms.Label lblCMNIODI9;
        private System.Windows.Forms.Label lblCMNIODO1;
        private System.Windows.Forms.Label lblCMNIODO2;
        private System.Windows.Forms.Label lblCMNIODO3;
        private System.Windows.Forms.Label lblCMNIODO4;
        private System.Windows.Forms.Label lblCMNIORI8;
        private System.Windows.Forms.Label lblCMNIORI7;
        private System.Windows.Forms.Label lblCMNIORI6;
        private System.Windows.Forms.Label lblCMNIORI5;
        private System.Windows.Forms.Label lblCMNIORI4;
        private System.Windows.Forms.Label lblCMNIORI3;
        private System.Windows.Forms.Label lblCMNIORI2;
        private System.Windows.Forms.Label lblCMNIORI1;
        private System.Windows.Forms.Label lblCMNIORO1;
        private System.Windows.Forms.Label lblCMNIORO2;
        private System.Windows.Forms.Label lblCMNIORO3;
        private System.Windows.Forms.Label lblCMNIORO4;
        private System.Windows.Forms.Label lblCMNIORO5;
        private System.Windows.Forms.Label lblCMNIORO6;
        private System.Windows.Forms.Label lblCMNIOROA1;
        private System.Windows.Forms.Label lblCMNIOROA2;
        private System.Windows.Forms.Label lblCMNIOROA3;
        private System.Windows.Forms.Label lblCMNIOROA4;
        private System.Windows.Forms.Label lblCMNIOROA5;
        private System.Windows.Forms.Label lblCMNIOROA6;
        private System.Windows.Forms.Label lblCMNIOROA7;
        private System.Windows.Forms.Panel pnlCMNNetLED;
        private System.Windows.Forms.Label lblCMNCon;
        private System.Windows.Forms.Panel pnlCMNConLED;
        private System.Windows.Forms.GroupBox grpCMNPos;
        private System.Windows.Forms.Label lblCMNPosEUnit;
        private System.Windows.Forms.Label lblCMNPosMUnit;
        private System.Windows.Forms.Label lblCMNPosMTtl;
        private System.Windows.Forms.Label lblCMNPosETtl;
        private System.Windows.Forms.Label lblCMNPosM;
        private System.Windows.Forms.Label lblCMNPosE;
        private System.Windows.Forms.GroupBox grpCMNAlm;
        private System.Windows.Forms.Panel pnlCMNalmLED;
        private System.Windows.Forms.Button btnCMNAlmClr;
        private System.Windows.Forms.Button btnCMNSStop;
        private System.Windows.Forms.Button btnCMNAlm;
        private System.Windows.Forms.GroupBox grpCMNBus;
        private System.Windows.Forms.Panel pnlCMNBusy;
        private System.Windows.Forms.Panel pnlCMNMBusy;
        private System.Windows.Forms.Label lblCMNBusMttl;
        private System.Windows.Forms.Label lblCMNBusTtl;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button btnCMNCrnt;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Button btnDBGehome;
        private System.Windows.Forms.TextBox txtCMNBug;
        private System.Windows.Forms.Panel pnlDBG81h;
        private System.Windows.Forms.Panel pnlDBGCon;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem sdToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem serialPortSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem serialPortOpenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem serialPortClosingToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem japaneseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem checkVerToolStripMenuItem;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Timer timer4;
        private System.Windows.Forms.Timer timer5;
        private System.Windows.Forms.Timer timer6;
        private System.Windows.Forms.Timer timer7;
        private SafeSerialPort safeSerialPort1;
    }
}
