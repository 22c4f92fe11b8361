/*
 * Rebuilds the sequencer's signal definitions and assignment combos for the controller's firmware
 * version (fltfirmver) and model number (intCMNCMNo). ParameterDef2 first empties the
 * dedicated-signal combos and renumbers their labels. It then picks parallel arrays of command
 * names and display texts for three firmware bands (below 2.00, 2.00 to 2.02, above 2.02), and
 * within each band a per-model table. Those arrays fill the IN, OUT, RIN, ROUT and dedicated
 * DIN/DOUT combos, with each slot's own name as the fallback entry. Empty dedicated slots are
 * recorded in strCMNNADIO, the unassigned counts come from the array lengths, and every level key
 * in htSCdata is reset to "0".
 */
using System;
using System.Windows.Forms;

namespace SOLVOTEC
{ 
	/// <summary>
	/// FrmMain の概要の説明です。
	/// </summary>
	public partial class frmMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// 汎用シーケンサ用パラメーター定義２
		/// （Firm Verによってはプログラムされているデータ数が違うので再定義。）
		/// </summary>
		public void ParameterDef2() {
			// blSCread stays true for the whole rebuild and is cleared only at the end of this
			// method.
			blSCread = true;//ｼｰｹﾝｻに入れるのはADIOｺﾏﾝﾄﾞ以外が指定された時だけFalseにする。
			// The threshold here is 2.02, not 2.00. For example, firmware 2.01 gets 2048 even
			// though it uses the 2.x signal tables below.
			intPESEMax=6144;
			if(fltfirmver < 2.02f) {
				intPESEMax=2048;
			}

			//ｺﾝﾎﾞをすべてクリアする。
			foreach(ComboBox cmb in cmbSCDIN) {
				cmb.Items.Clear();
				cmb.Enabled = false;
			}
			foreach(ComboBox cmb in cmbSCDOUT) {
				cmb.Items.Clear();
				cmb.Enabled = false;
			}

			// Labels are renumbered from 1 on every call because slots without a dedicated command
			// get their label blanked further down. This restores them before the new model is
			// applied.
			int i2=1;
			foreach(Label lbl in lblSCDIN) {
				lbl.Text = i2.ToString();
				i2++;
			}
			i2=1;
			foreach(Label lbl in lblSCDOUT) {
				lbl.Text = i2.ToString();
				i2++;
			}

			frmIO.setLbltxtUnassigned("");

			///////////////////////////////////////////////
			//ここから、モデル番号と、ﾌｧｰﾑｳｪｱBverで対応様式が異なるものだけをここで振り分けする。
			//ﾌｧｰﾑｳｪｱaver 2.00未満（1.00）機
			if(fltfirmver < 2.0f) {
				//ｿﾌﾄ定義から読むのに必要なｼｽﾃﾑのコマンド
				strArySCTIM=new string[]{resLang.strSCTIM1,resLang.strSCTIM2};
				// Each command array has a parallel "SC" display array. The display array carries
				// one extra trailing strSCUnassigned entry, which later becomes the slot's own
				// name, e.g. "IN3".
				strArySCSys=new string[]{"UU","DPR","GA","GB","MR","ER","DIRINV","PULSE","PLSINV","STRSW","STRDCS","DEND","DALARM",
											"USBBAUD","BAUD","ID","CANBAUD","CANID","MSTOPACT","STARTACT","OTACT","MBFREEACT","ENDACT","ALMMSG","ALMACT","SENSORACT","SCHGPOS",
											"SCHGVR","HOMETYP","HOMEDCL","OFFSET","SLACT","LIMN","LIMP","ENC","TIM","MAXPOS","MAXVEL"};

				//入力信号
				strArySCIN=new string[]{"INPSTOP","INMSTOP","INPAUSE","INPAUSECL","INALMCLR","INSENSOR","INHOME","INLSP","INLSN","INABORT","INSTART","INMCP","INMCN","INMGHP","INMGHN","INCON","INFREE","INPECLR"};

				// strINSC5 is left out here, so the 18 texts line up with the 18 input commands.
				// The INCONT input and its text appear only above firmware 2.02.
				strArySCINSC=new string[]{resLang.strINSC1,resLang.strINSC2,resLang.strINSC3,resLang.strINSC4,resLang.strINSC6,resLang.strINSC7,resLang.strINSC8,resLang.strINSC9,resLang.strINSC10,resLang.strINSC11,resLang.strINSC12,resLang.strINSC13,resLang.strINSC14,resLang.strINSC15,resLang.strINSC16,resLang.strINSC17,resLang.strINSC18,resLang.strINSC19,resLang.strSCUnassigned};

				// Level keys follow strArySCIN by position, so INLSP and INLSN both map to OTLV.
				strArySCINLV=new string[]{"PSTOPLV","MSTOPLV","PAUSELV","PAUSECLLV","ALMCLRLV","SENSORLV","HOMELV","OTLV","OTLV","ABORTLV","STARTLV","MCPLV","MCNLV","MGHPLV","MGHNLV","CONLV","FREELV","PECLRLV"};

				strArySCINLVG=new string[]{"IN1LV","IN2LV","IN3LV","IN4LV","IN5LV","IN6LV","IN7LV","IN8LV","IN9LV"};

				//出力信号
				strArySCOUT=new string[]{"OUTMOVE","OUTRUN","OUTEND","OUTHOMEP","OUTALARM","OUTPSTS","OUTMBFREE"};

				// "--" gives OUTMBFREE no level key of its own. It still becomes an htSCdata key
				// at the end of the method.
				strArySCOUTLV=new string[]{"MOVELV","RUNLV","ENDLV","HOMEPLV","ALARMLV","PSTSLV","--"};

				strArySCOUTSC=new string[]{resLang.strOUTSC1,resLang.strOUTSC2,resLang.strOUTSC3,resLang.strOUTSC4,resLang.strOUTSC5,resLang.strOUTSC6,resLang.strOUTSC9,resLang.strSCUnassigned};

				//ﾛｯｸ入力信号
				strArySCRIN=new string[]{"RINPSTOP","RINMSTOP","RINMGHP","RINPAUSE","RINPAUSECL","RINALMCLR","RINSENSOR","RINHOME","RINLSP","RINLSN","RINPECLR"};

				strArySCRINSC=new string[]{resLang.strRINSC1,resLang.strRINSC2,resLang.strRINSC3,resLang.strRINSC4,resLang.strRINSC5,resLang.strRINSC7,resLang.strRINSC8,resLang.strRINSC9,resLang.strRINSC10,resLang.strRINSC11,resLang.strRINSC12,resLang.strSCUnassigned};

				//ﾛｯｸ出力信号
				strArySCROUT=new string[]{"ROUTRUN","ROUTPSTS","ROUTMBFREE"};

				strArySCROUTSC=new string[]{resLang.strROUTSC1,resLang.strROUTSC2,resLang.strROUTSC3,resLang.strSCUnassigned};

				//専用ｺﾏﾝﾄﾞ信号
				strArySCDIN=new string[]{"DINALARM","DINEND","DINTIM2","DINTIM1"};

				strArySCDOUT=new string[]{"DOUTCON","DOUTCOFF","DOUTACLDCL","DOUTCS","DOUTFREE","DOUTMBFREE"};

				strArySCDINSC=new string[]{resLang.strDINSC1,resLang.strDINSC2,resLang.strDINSC3,resLang.strDINSC4,resLang.strSCUnassigned};

				strArySCDOUTSC=new string[]{resLang.strDOUTSC1,resLang.strDOUTSC2,resLang.strDOUTSC3,resLang.strDOUTSC5,resLang.strDOUTSC6,resLang.strDOUTSC7,resLang.strSCUnassigned};

				//ｺﾝﾄﾛｰﾙ別
					strArySCDABS=null;
					// Model tables index dedicated slots by position: DIN entry i goes to
					// cmbSCDIN[i], and "--" leaves that slot without a command. A model number
					// outside 0 to 3 matches no case, so the model arrays keep their previous
					// values.
					switch(intCMNCMNo) {
						case 0://PCON
							// Unlike strArySCDOUT, this table puts DOUTCOFF before DOUTCON, so
							// slot 1 offers OFF and slot 2 offers ON.
							strArySCDINMdl=new string[]{"DINALARM","DINEND","DINTIM2","--","--","--","DINTIM1"};
							strArySCDINMdlSC=new string[]{resLang.strDINSC1,resLang.strDINSC2,resLang.strDINSC3,"--","--","--",resLang.strDINSC4};
							strArySCDOUTMdl=new string[]{"DOUTCOFF","DOUTCON","DOUTACLDCL","DOUTCS","DOUTFREE","DOUTMBFREE","--","--"};
							strArySCDOUTMdlSC=new string[]{resLang.strDOUTSC2,resLang.strDOUTSC1,resLang.strDOUTSC3,resLang.strDOUTSC5,resLang.strDOUTSC6,resLang.strDOUTSC7,"--","--"};
							break;
						case 1://NCON
							strArySCDINMdl=new string[]{"DINALARM","--","DINEND","--","--","DINTIM2","DINTIM1"};
							strArySCDINMdlSC=new string[]{resLang.strDINSC1,"--",resLang.strDINSC2,"--","--",resLang.strDINSC3,resLang.strDINSC4};
							strArySCDOUTMdl=new string[]{"DOUTCON","DOUTACLDCL","--","DOUTCS","--","--","--","DOUTFREE"};
							strArySCDOUTMdlSC=new string[]{resLang.strDOUTSC1,resLang.strDOUTSC3,"--",resLang.strDOUTSC5,"--","--","--",resLang.strDOUTSC6};
							break;
						case 2://RCON
							strArySCDINMdl=new string[]{"DINALARM","--","--","--","--","DINTIM2","DINTIM1"};
							strArySCDINMdlSC=new string[]{resLang.strDINSC1,"--","--","--","--",resLang.strDINSC3,resLang.strDINSC4};
							strArySCDOUTMdl=new string[]{"DOUTCOFF","--","--","DOUTCS","--","--","--","--"};
							strArySCDOUTMdlSC=new string[]{resLang.strDOUTSC2,"--","--",resLang.strDOUTSC5,"--","--","--","--"};
							break;
						case 3://ACON
							strArySCDINMdl=new string[]{"DINALARM","--","DINEND","--","--","DINTIM2","DINTIM1"};
							strArySCDINMdlSC=new string[]{resLang.strDINSC1,"--",resLang.strDINSC2,"--","--",resLang.strDINSC3,resLang.strDINSC4};
							strArySCDOUTMdl=new string[]{"DOUTCOFF","DOUTACLDCL","--","--","--","--","--","DOUTFREE"};
							strArySCDOUTMdlSC=new string[]{resLang.strDOUTSC2,resLang.strDOUTSC3,"--","--","--","--","--",resLang.strDOUTSC6};
							break;
					}
					// Below 2.00 the timer commands are named TIM1/TIM2, so online reference
					// entries using the 2.x names TIMDEXTZ and TIMS are renamed. The 2.x branch
					// performs the reverse rename.
					for(i2=0;i2<=lstPEOnlineRef.Items.Count-1;i2++) {
						lstPEOnlineRef.Items[i2]=lstPEOnlineRef.Items[i2].ToString().Replace("TIMDEXTZ","TIM1");
						lstPEOnlineRef.Items[i2]=lstPEOnlineRef.Items[i2].ToString().Replace("TIMS","TIM2");
					}
			}

			//ﾌｧｰﾑｳｪｱaver 2.00以上（1.05）機
			//変数の定義は、基本的にstrArySCSysを使用する。
			else {

				// Default "name 0" lines for the 2.x dedicated and level commands. This method
				// itself does not read them again.
				strAryPE107=new string[]{"DINPR 0","DINP0 0","DINP1 0","DINREADY 0","DINMOVE 0","DINLC 0", 
											"DOUTPRESET 0","DOUTREQ 0","DOUTHOME 0","DOUTCK 0","DOUTTL 0","DOUTM0 0","DOUTM1 0","DOUTM2 0",
											"TIMDLV 0","EXTZLV 0"};//v200

				//ｿﾌﾄ定義から読むのに必要なｼｽﾃﾑのコマンド
				strArySCTIM=new string[]{resLang.strSCTIMDEXTZ,resLang.strSCTIMS};
				// Firmware 2.00 to 2.02 inclusive uses these tables. Above 2.02 ENDWAIT is added,
				// and INCONT with its CONTLV level is inserted after INPAUSECL, shifting every
				// later input by one position.
				if(fltfirmver<=2.02f) {
					strArySCSys=new string[]{"UU","DPR","GA","GB","MR","ER","DIRINV","PULSE","PLSINV","STRSW","STRDCS","DEND","DALARM","DREADY",
												"USBBAUD","BAUD","ID","CANBAUD","CANID","MSTOPACT","STARTACT","OTACT","MBFREEACT","ENDACT","ALMMSG","ALMACT","SENSORACT","SCHGPOS",
												"SCHGVR","HOMETYP","HOMEDCL","OFFSET","SLACT","LIMN","LIMP","ENC","TIM","EXTZLV","DD","TIMDLV","MAXPOS","MAXVEL"};

					//入力信号
					strArySCIN=new string[]{"INPSTOP","INMSTOP","INPAUSE","INPAUSECL","INALMCLR","INSENSOR","INHOME","INLSP","INLSN","INABORT","INSTART","INMCP","INMCN","INMGHP","INMGHN","INCON","INFREE","INPECLR","INTL"};

					strArySCINSC=new string[]{resLang.strINSC1,resLang.strINSC2,resLang.strINSC3,resLang.strINSC4,resLang.strINSC6,resLang.strINSC7,resLang.strINSC8,resLang.strINSC9,resLang.strINSC10,resLang.strINSC11,resLang.strINSC12,resLang.strINSC13,resLang.strINSC14,resLang.strINSC15,resLang.strINSC16,resLang.strINSC17,resLang.strINSC18,resLang.strINSC19,resLang.strINSC20,resLang.strSCUnassigned};

					strArySCINLV=new string[]{"PSTOPLV","MSTOPLV","PAUSELV","PAUSECLLV","ALMCLRLV","SENSORLV","HOMELV","OTLV","OTLV","ABORTLV","STARTLV","MCPLV","MCNLV","MGHPLV","MGHNLV","CONLV","FREELV","PECLRLV","TLLV"};
				}
				else {
					strArySCSys=new string[]{"UU","DPR","GA","GB","MR","ER","DIRINV","PULSE","PLSINV","STRSW","STRDCS","DEND","DALARM","DREADY",
												"USBBAUD","BAUD","ID","CANBAUD","CANID","MSTOPACT","STARTACT","OTACT","MBFREEACT","ENDACT","ALMMSG","ALMACT","SENSORACT","SCHGPOS",
												"SCHGVR","HOMETYP","HOMEDCL","OFFSET","SLACT","LIMN","LIMP","ENC","TIM","EXTZLV","DD","TIMDLV","MAXPOS","MAXVEL","ENDWAIT"};//v203

					//入力信号
					strArySCIN=new string[]{"INPSTOP","INMSTOP","INPAUSE","INPAUSECL","INCONT","INALMCLR","INSENSOR","INHOME","INLSP","INLSN","INABORT","INSTART","INMCP","INMCN","INMGHP","INMGHN","INCON","INFREE","INPECLR","INTL"};

					strArySCINSC=new string[]{resLang.strINSC1,resLang.strINSC2,resLang.strINSC3,resLang.strINSC4,resLang.strINSC5,resLang.strINSC6,resLang.strINSC7,resLang.strINSC8,resLang.strINSC9,resLang.strINSC10,resLang.strINSC11,resLang.strINSC12,resLang.strINSC13,resLang.strINSC14,resLang.strINSC15,resLang.strINSC16,resLang.strINSC17,resLang.strINSC18,resLang.strINSC19,resLang.strINSC20,resLang.strSCUnassigned};

					strArySCINLV=new string[]{"PSTOPLV","MSTOPLV","PAUSELV","PAUSECLLV","CONTLV","ALMCLRLV","SENSORLV","HOMELV","OTLV","OTLV","ABORTLV","STARTLV","MCPLV","MCNLV","MGHPLV","MGHNLV","CONLV","FREELV","PECLRLV","TLLV"};
				}
				strArySCINLVG=new string[]{"IN1LV","IN2LV","IN3LV","IN4LV","IN5LV","IN6LV","IN7LV","IN8LV","IN9LV"};

				//出力信号
				strArySCOUT=new string[]{"OUTMOVE","OUTRUN","OUTEND","OUTHOMEP","OUTALARM","OUTPSTS","OUTLC","OUTREADY","OUTMBFREE"};

				strArySCOUTLV=new string[]{"MOVELV","RUNLV","ENDLV","HOMEPLV","ALARMLV","PSTSLV","LCLV","READYLV","--"};

				strArySCOUTSC=new string[]{resLang.strOUTSC1,resLang.strOUTSC2,resLang.strOUTSC3,resLang.strOUTSC4,resLang.strOUTSC5,resLang.strOUTSC6,resLang.strOUTSC7,resLang.strOUTSC8,resLang.strOUTSC9,resLang.strSCUnassigned};

				//ﾛｯｸ入力信号
				if(fltfirmver<=2.02f) {
					strArySCRIN=new string[]{"RINPSTOP","RINMSTOP","RINMGHP","RINPAUSE","RINPAUSECL","RINALMCLR","RINSENSOR","RINHOME","RINLSP","RINLSN","RINPECLR","RINTL"};
					strArySCRINSC=new string[]{resLang.strRINSC1,resLang.strRINSC2,resLang.strRINSC3,resLang.strRINSC4,resLang.strRINSC5,resLang.strRINSC7,resLang.strRINSC8,resLang.strRINSC9,resLang.strRINSC10,resLang.strRINSC11,resLang.strRINSC12,resLang.strRINSC13,resLang.strSCUnassigned};
				}
				else {
					strArySCRIN=new string[]{"RINPSTOP","RINMSTOP","RINMGHP","RINPAUSE","RINPAUSECL","RINCONT","RINALMCLR","RINSENSOR","RINHOME","RINLSP","RINLSN","RINPECLR","RINTL"};
					strArySCRINSC=new string[]{resLang.strRINSC1,resLang.strRINSC2,resLang.strRINSC3,resLang.strRINSC4,resLang.strRINSC5,resLang.strRINSC6,resLang.strRINSC7,resLang.strRINSC8,resLang.strRINSC9,resLang.strRINSC10,resLang.strRINSC11,resLang.strRINSC12,resLang.strRINSC13,resLang.strSCUnassigned};
				}

				//ﾛｯｸ出力信号
				strArySCROUT=new string[]{"ROUTRUN","ROUTPSTS","ROUTMBFREE","ROUTABSDATA"};

				strArySCROUTSC=new string[]{resLang.strROUTSC1,resLang.strROUTSC2,resLang.strROUTSC3,resLang.strROUTSC4,resLang.strSCUnassigned};

				//専用ｺﾏﾝﾄﾞ信号
				strArySCDIN=new string[]{"DINALARM","DINEND","DINTIMS","DINTIMDEXTZ","DINREADY","DINMOVE","DINLC"};

				strArySCDINSC=new string[]{resLang.strDINSC1,resLang.strDINSC2,resLang.strDINSC3_v2,resLang.strDINSC4_v2,resLang.strDINSC5,resLang.strDINSC6,resLang.strDINSC7};

				strArySCDOUT=new string[]{"DOUTCON","DOUTCOFF","DOUTACLDCL","DOUTTL","DOUTCS","DOUTFREE","DOUTMBFREE","DOUTM0","DOUTM1","DOUTM2","DOUTPRESET","DOUTREQ","DOUTHOME","DOUTHMSTOP"};

				strArySCDOUTSC=new string[]{resLang.strDOUTSC1,resLang.strDOUTSC2,resLang.strDOUTSC3,resLang.strDOUTSC4,resLang.strDOUTSC5,resLang.strDOUTSC6,resLang.strDOUTSC7,resLang.strDOUTSC8,resLang.strDOUTSC9,resLang.strDOUTSC10,resLang.strDOUTSC11,resLang.strDOUTSC12,resLang.strDOUTSC13,resLang.strDOUTSC14};

				//ｺﾝﾄﾛｰﾙ別
					strArySCDABS=new string[]{"DINPR","DINP0","DINP1","DOUTCK"};//絶対位置指定ｺﾏﾝﾄﾞ
					// From 2.00 the switch covers models 0 to 5. PCON (0) fills its combos
					// directly here, and the table walk further down is skipped for it.
					switch(intCMNCMNo) {
						case 0://PCON
							strArySCDINMdl=new string[]{"DINALARM","DINEND","DINTIMS","DINREADY","DINMOVE","DINLC"};
							strArySCDINMdlSC=new string[]{resLang.strDINSC1,resLang.strDINSC2,resLang.strDINSC3_v2,resLang.strDINSC5,resLang.strDINSC6,resLang.strDINSC7};

							//ｼｰｹﾝｻの度にｺﾝﾎﾞの中身がかわってしまうため、都度ｸﾘｱする。
								foreach(ComboBox cmb in cmbSCDIN) {
									foreach(string str in strArySCDINMdlSC) {
										cmb.Items.Add(str);
									}
								}
								// Slot 6 is emptied, and slot 7 keeps only the DINTIMDEXTZ text
								// (strDINSC4_v2, which is absent from the PCON list). As a result,
								// that command is offered on slot 7 alone.
								cmbSCDIN6.Items.Clear();
								cmbSCDIN7.Items.Clear();
								cmbSCDIN7.Items.Add(resLang.strDINSC4_v2);
								// Each DOUT combo gets the full 2.x DOUT text list, in
								// strArySCDOUT order.
								foreach(ComboBox cmb in cmbSCDOUT) {
									foreach(string str in strArySCDOUTSC) {
										cmb.Items.Add(str);
									}
								}
							break;
						case 1://NCON
							strArySCDINMdl=new string[]{"DINALARM","DINMOVE","DINEND","DINREADY","DINLC","DINTIMS","DINTIMDEXTZ"};
							strArySCDINMdlSC=new string[]{resLang.strDINSC1,resLang.strDINSC6,resLang.strDINSC2,resLang.strDINSC5,resLang.strDINSC7,resLang.strDINSC3_v2,resLang.strDINSC4_v2};

							// A leading digit marks a command that shares the previous slot. For
							// example, "1DOUTTL" lands on the same combo as DOUTCS and is stored
							// in column 1 of strArySCDOUTCmd.
							strArySCDOUTMdl=new string[]{"DOUTCON","DOUTACLDCL","DOUTREQ","DOUTCS","1DOUTTL","DOUTM0","DOUTM1","DOUTPRESET","1DOUTM2","DOUTFREE"};
							strArySCDOUTMdlSC=new string[]{resLang.strDOUTSC1,resLang.strDOUTSC3,resLang.strDOUTSC12,resLang.strDOUTSC5,resLang.strDOUTSC4,resLang.strDOUTSC8,resLang.strDOUTSC9,resLang.strDOUTSC11,resLang.strDOUTSC10,resLang.strDOUTSC6};
							break;
						case 2://RCON
							strArySCDINMdl=new string[]{"DINALARM","--","--","--","DINLC","DINTIMS","DINTIMDEXTZ"};
							strArySCDINMdlSC=new string[]{resLang.strDINSC1,"--","--","--",resLang.strDINSC7,resLang.strDINSC3_v2,resLang.strDINSC4_v2};

							strArySCDOUTMdl=new string[]{"DOUTCOFF","--","--","DOUTCS","--","--","--","--"};
							strArySCDOUTMdlSC=new string[]{resLang.strDOUTSC2,"--","--",resLang.strDOUTSC5,"--","--","--","--"};
							break;
						case 3://ACON
							strArySCDINMdl=new string[]{"DINALARM","--","DINEND","DINMOVE","DINLC","DINTIMS","DINTIMDEXTZ"};
							strArySCDINMdlSC=new string[]{resLang.strDINSC1,"--",resLang.strDINSC2,resLang.strDINSC6,resLang.strDINSC7,resLang.strDINSC3_v2,resLang.strDINSC4_v2};

							strArySCDOUTMdl=new string[]{"DOUTCOFF","DOUTACLDCL","DOUTREQ","--","DOUTHMSTOP","--","DOUTHOME","1DOUTPRESET","DOUTFREE"};
							strArySCDOUTMdlSC=new string[]{resLang.strDOUTSC2,resLang.strDOUTSC3,resLang.strDOUTSC12,"--",resLang.strDOUTSC14,"--",resLang.strDOUTSC13,resLang.strDOUTSC11,resLang.strDOUTSC6};
							break;
						case 4://SCON
							strArySCDINMdl=new string[]{"DINALARM","--","DINEND","--","--","DINTIMS","DINTIMDEXTZ"};
							strArySCDINMdlSC=new string[]{resLang.strDINSC1,"--",resLang.strDINSC2,"--","--",resLang.strDINSC3_v2,resLang.strDINSC4_v2};

							strArySCDOUTMdl=new string[]{"DOUTCOFF","DOUTACLDCL","--","DOUTCS","--","--","--","--"};
							strArySCDOUTMdlSC=new string[]{resLang.strDOUTSC2,resLang.strDOUTSC3,"--",resLang.strDOUTSC5,"--","--","--","--"};
							break;
						case 5://FCON
							strArySCDINMdl=new string[]{"DINALARM","DINMOVE","DINEND","DINREADY","DINLC","DINTIMS","DINTIMDEXTZ"};
							strArySCDINMdlSC=new string[]{resLang.strDINSC1,resLang.strDINSC6,resLang.strDINSC2,resLang.strDINSC5,resLang.strDINSC7,resLang.strDINSC3_v2,resLang.strDINSC4_v2};

							strArySCDOUTMdl=new string[]{"DOUTCON","DOUTACLDCL","DOUTREQ","DOUTTL","DOUTM0","DOUTM1","DOUTPRESET","1DOUTM2","DOUTFREE"};
							strArySCDOUTMdlSC=new string[]{resLang.strDOUTSC1,resLang.strDOUTSC3,resLang.strDOUTSC12,resLang.strDOUTSC4,resLang.strDOUTSC8,resLang.strDOUTSC9,resLang.strDOUTSC11,resLang.strDOUTSC10,resLang.strDOUTSC6};
							break;
					}
					// Reverse of the rename in the pre-2.00 branch: TIM1/TIM2 entries become
					// TIMDEXTZ/TIMS.
					for(i2=0;i2<=lstPEOnlineRef.Items.Count-1;i2++) {
						lstPEOnlineRef.Items[i2]=lstPEOnlineRef.Items[i2].ToString().Replace("TIM1","TIMDEXTZ");
						lstPEOnlineRef.Items[i2]=lstPEOnlineRef.Items[i2].ToString().Replace("TIM2","TIMS");
					}
			}




			// Below 2.00 there are no absolute-position commands, so the last DOUT command becomes
			// strSCLastCmd and intSCDABS is 0. From 2.00, intSCDABS is 4 and DOUTCK, the last of
			// the four, is used.
			if(strArySCDABS==null) {//絶対位置指定ｺﾏﾝﾄﾞ
				intSCDABS=0;
				strSCLastCmd=strArySCDOUT[strArySCDOUT.Length-1];
			}
			else {
				intSCDABS=strArySCDABS.Length;
				strSCLastCmd=strArySCDABS[strArySCDABS.Length-1];
			}
		
			// The timer choices are the TIM1/TIM2 texts below 2.00 and the TIMDEXTZ/TIMS texts
			// from 2.00.
			cmbSCTIM.Items.Clear();
			foreach(string str in strArySCTIM) {
				cmbSCTIM.Items.Add(str);
			}

			// Each general combo lists every display text, with the unassigned text replaced by
			// the combo's own 1-based name. For example, the third combo in cmbSCIN ends with
			// "IN3". The same pattern is repeated for OUT, RIN and ROUT.
			i2=0;
			foreach(ComboBox cmb in cmbSCIN) {
				i2++;
				cmb.Items.Clear();
				foreach(string str in strArySCINSC) {
					if(str != resLang.strSCUnassigned) {
						cmb.Items.Add(str);		
					}
					else {
						cmb.Items.Add("IN"+i2.ToString());
					}
				}
			}
			i2=0;
			foreach(ComboBox cmb in cmbSCOUT) {
				i2++;
				cmb.Items.Clear();
				foreach(string str in strArySCOUTSC) {
					if(str != resLang.strSCUnassigned) {
						cmb.Items.Add(str);		
					}
					else {
						cmb.Items.Add("OUT"+i2.ToString());
					}
				}
			}

			i2=0;
			foreach(ComboBox cmb in cmbSCRIN) {
				i2++;
				cmb.Items.Clear();
				foreach(string str in strArySCRINSC) {
					if(str != resLang.strSCUnassigned) {
						cmb.Items.Add(str);		
					}
					else {
						cmb.Items.Add("RIN"+i2.ToString());
					}
				}
			}
			i2=0;
			foreach(ComboBox cmb in cmbSCROUT) {
				i2++;
				cmb.Items.Clear();
				foreach(string str in strArySCROUTSC) {
					if(str != resLang.strSCUnassigned) {
						cmb.Items.Add(str);		
					}
					else {
						cmb.Items.Add("ROUT"+i2.ToString());
					}
				}
			}
			//Firmver 2.00以上でﾄﾞﾗｲﾊﾞ専用信号が自由割り付け可になったため、指定されたｺﾏﾝﾄﾞを間違って修正しないように以下の処理を行った。

				//ﾌｧｰﾑｳｪｱの同じverで比べて（1.05以下・2.00以上）"専用ｺﾏﾝﾄﾞ＋絶対・相対ｺﾏﾝﾄﾞ"で固定されている機種（コントローラ番号で判断)。
				if(fltfirmver < 2.0f || intCMNCMNo != 0) {
					// This block runs for every model below 2.00 and for every model except PCON
					// from 2.00, since PCON from 2.00 already filled its combos in the switch.
					i2=0;
					int i3=0;
					// Only non-"--" slots get a text, and strArySCDINCmd is 1-based, so slot i2 is
					// stored at i2+1. For example, RCON below 2.00 fills cmbSCDIN[0], [5] and [6]
					// and sets strArySCDINCmd[1], [6] and [7].
					foreach(string str in strArySCDINMdl) {
						if(str != "--") {
							cmbSCDIN[i2].Items.Add(strArySCDINMdlSC[i2]);
							strArySCDINCmd[i2+1]=str;
						}
						i2++;
					}
					i2=0;
					i3=0;

					// i4 follows the combo index and is lowered permanently by each digit prefix,
					// so every later entry moves back by that amount. i2 keeps the raw position,
					// which indexes the parallel text array.
					int i4=-1;
					foreach(string str in strArySCDOUTMdl) {
						i4++;
						if(str != "--") {
							string tmpstr=str;
							// Only the first character is read as the column digit. NCON from
							// 2.00: "1DOUTTL" at position 4 gives i3=1 and i4=3, so it joins
							// DOUTCS on cmbSCDOUT[3] and goes to strArySCDOUTCmd[4,1]. DOUTM0 then
							// lands on slot 4, "1DOUTM2" joins DOUTPRESET on slot 6, and DOUTFREE
							// ends on slot 7. Ten entries thus fill eight combos.
							if(str[0] != 'D') {
								i3=int.Parse(str[0].ToString());
								tmpstr=str.Remove(0,1);
							}
							i4-=i3;
							cmbSCDOUT[i4].Items.Add(strArySCDOUTMdlSC[i2]);//strArySCDOUTCmdSCを使う方が良さそうだがｺｰﾄﾞへの影響が大きいと思われるため見送った。
							strArySCDOUTCmd[i4+1,i3]=tmpstr;
						}
						i2++;
						// i3 is reset after each entry so that unprefixed commands go to column 0.
						i3=0;
					}
				}

			//COMBOの表記で今の機種に適応されないものを切り捨てる。

			i2=0;
			// strCMNNADIO collects the 1-based numbers of dedicated slots left without items: DIN
			// numbers first, then a comma, then DOUT numbers. For example, RCON below 2.00 leaves
			// DIN slots 2 to 5 empty, giving "2345" followed by any later empty slots.
			strCMNNADIO="";
			foreach(ComboBox cmb in cmbSCDIN) {
				i2++;
				// A slot with any command gets its own name appended as its last item, and that
				// name is shown as the current text. An empty slot keeps no items and its label is
				// blanked.
				if(cmb.Items.Count >= 1) {
					cmb.Items.Add("IN"+i2.ToString());
					cmb.Text="IN"+i2.ToString();
				}
				else {
					strCMNNADIO+=i2.ToString();
					lblSCDIN[i2-1].Text="";
				}
			}
			// For PCON, slot 6 is always emptied and listed as unassigned, even after its fallback
			// name was added above; an empty slot 6 is listed by the loop already. Its label is not
			// blanked.
			if(intCMNCMNo == 0 && cmbSCDIN6.Items.Count >= 1) {//１ブロックで４専用ｺﾏﾝﾄﾞなので一つくらい良いかなって・・・
				cmbSCDIN6.Items.Clear();
				strCMNNADIO+="6";
			}
			// The comma separates the DIN part of strCMNNADIO from the DOUT part and is always
			// written, even when both parts are empty.
			strCMNNADIO+=",";
			i2=0;
			foreach(ComboBox cmb in cmbSCDOUT) {
				i2++;
				if(cmb.Items.Count >= 1) {
					cmb.Items.Add("OUT"+i2.ToString());
					cmb.Text="OUT"+i2.ToString();
				}
				else {
					strCMNNADIO+=i2.ToString();
					lblSCDOUT[i2-1].Text="";
				}
			}

			// For IN, OUT, RIN and ROUT these counts equal the index of the combo's own-name
			// entry, because each display array is one entry longer than its command array.
			intCMNUnassignedIN = strArySCIN.Length;
			intCMNUnassignedOUT = strArySCOUT.Length;
			intCMNUnassignedRIN = strArySCRIN.Length;
			intCMNUnassignedROUT = strArySCROUT.Length;
			intCMNUnassignedDIN = strArySCDINMdl.Length;
			intCMNUnassignedDOUT = strArySCDOUT.Length;

			blSCread=false;//ｼｰｹﾝｻに入れるのはADIOｺﾏﾝﾄﾞ以外が指定された時だけFalseにする。
			//ﾚﾍﾞﾙ信号は0に初期化しておく。
			foreach(string str in strArySCINLV) {
				htSCdata[str]="0";
			}
			foreach(string str in strArySCOUTLV) {
				htSCdata[str]="0";
			}
		}
	}
}
