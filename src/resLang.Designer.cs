namespace SOLVOTEC {
    /// <summary>
    ///   指定されたカルチャと資源に一致する、ローカライズされた文字列などを検索する、厳密に型指定されたリソース クラス。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションを指定して ResGen
    // を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class resLang {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal resLang() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SOLVOTEC.resLang", typeof(resLang).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての資源参照の現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string dtBtn1 {
            get {
                return ResourceManager.GetString("dtBtn1", resourceCulture);
            }
        }
        
        internal static string dtBtn2 {
            get {
                return ResourceManager.GetString("dtBtn2", resourceCulture);
            }
        }
        
        internal static string mcLblDISMA {
            get {
                return ResourceManager.GetString("mcLblDISMA", resourceCulture);
            }
        }
        
        internal static string mcLblDISMI {
            get {
                return ResourceManager.GetString("mcLblDISMI", resourceCulture);
            }
        }
        
        internal static string msgChangeLang {
            get {
                return ResourceManager.GetString("msgChangeLang", resourceCulture);
            }
        }
        
        internal static string msgchkSerialPort {
            get {
                return ResourceManager.GetString("msgchkSerialPort", resourceCulture);
            }
        }
        
        internal static string msgDeviceBusy {
            get {
                return ResourceManager.GetString("msgDeviceBusy", resourceCulture);
            }
        }
        
        internal static string msgDisconReset {
            get {
                return ResourceManager.GetString("msgDisconReset", resourceCulture);
            }
        }
        
        internal static string msgDTbyHand {
            get {
                return ResourceManager.GetString("msgDTbyHand", resourceCulture);
            }
        }
        
        internal static string msgDTDelete {
            get {
                return ResourceManager.GetString("msgDTDelete", resourceCulture);
            }
        }
        
        internal static string msgDTSave {
            get {
                return ResourceManager.GetString("msgDTSave", resourceCulture);
            }
        }
        
        internal static string msgEditError1 {
            get {
                return ResourceManager.GetString("msgEditError1", resourceCulture);
            }
        }
        
        internal static string msgError01 {
            get {
                return ResourceManager.GetString("msgError01", resourceCulture);
            }
        }
        
        internal static string msgError02 {
            get {
                return ResourceManager.GetString("msgError02", resourceCulture);
            }
        }
        
        internal static string msgError03 {
            get {
                return ResourceManager.GetString("msgError03", resourceCulture);
            }
        }
        
        internal static string msgError04 {
            get {
                return ResourceManager.GetString("msgError04", resourceCulture);
            }
        }
        
        internal static string msgError05 {
            get {
                return ResourceManager.GetString("msgError05", resourceCulture);
            }
        }
        
        internal static string msgError06 {
            get {
                return ResourceManager.GetString("msgError06", resourceCulture);
            }
        }
        
        internal static string msgError07 {
            get {
                return ResourceManager.GetString("msgError07", resourceCulture);
            }
        }
        
        internal static string msgError08 {
            get {
                return ResourceManager.GetString("msgError08", resourceCulture);
            }
        }
        
        internal static string msgError09 {
            get {
                return ResourceManager.GetString("msgError09", resourceCulture);
            }
        }
        
        internal static string msgError10 {
            get {
                return ResourceManager.GetString("msgError10", resourceCulture);
            }
        }
        
        internal static string msgError11 {
            get {
                return ResourceManager.GetString("msgError11", resourceCulture);
            }
        }
        
        internal static string msgError12 {
            get {
                return ResourceManager.GetString("msgError12", resourceCulture);
            }
        }
        
        internal static string msgError13 {
            get {
                return ResourceManager.GetString("msgError13", resourceCulture);
            }
        }
        
        internal static string msgError14 {
            get {
                return ResourceManager.GetString("msgError14", resourceCulture);
            }
        }
        
        internal static string msgError15 {
            get {
                return ResourceManager.GetString("msgError15", resourceCulture);
            }
        }
        
        internal static string msgError16 {
            get {
                return ResourceManager.GetString("msgError16", resourceCulture);
            }
        }
        
        internal static string msgError17 {
            get {
                return ResourceManager.GetString("msgError17", resourceCulture);
            }
        }
        
        internal static string msgError18 {
            get {
                return ResourceManager.GetString("msgError18", resourceCulture);
            }
        }
        
        internal static string msgError19 {
            get {
                return ResourceManager.GetString("msgError19", resourceCulture);
            }
        }
        
        internal static string msgError20 {
            get {
                return ResourceManager.GetString("msgError20", resourceCulture);
            }
        }
        
        internal static string msgError21 {
            get {
                return ResourceManager.GetString("msgError21", resourceCulture);
            }
        }
        
        internal static string msgError22 {
            get {
                return ResourceManager.GetString("msgError22", resourceCulture);
            }
        }
        
        internal static string msgError23 {
            get {
                return ResourceManager.GetString("msgError23", resourceCulture);
            }
        }
        
        internal static string msgError24 {
            get {
                return ResourceManager.GetString("msgError24", resourceCulture);
            }
        }
        
        internal static string msgError25 {
            get {
                return ResourceManager.GetString("msgError25", resourceCulture);
            }
        }
        
        internal static string msgError26 {
            get {
                return ResourceManager.GetString("msgError26", resourceCulture);
            }
        }
        
        internal static string msgError27 {
            get {
                return ResourceManager.GetString("msgError27", resourceCulture);
            }
        }
        
        internal static string msgError28 {
            get {
                return ResourceManager.GetString("msgError28", resourceCulture);
            }
        }
        
        internal static string msgExit {
            get {
                return ResourceManager.GetString("msgExit", resourceCulture);
            }
        }
        
        internal static string msginfoblueAZVariable {
            get {
                return ResourceManager.GetString("msginfoblueAZVariable", resourceCulture);
            }
        }
        
        internal static string msginfoblueClearingSeq {
            get {
                return ResourceManager.GetString("msginfoblueClearingSeq", resourceCulture);
            }
        }
        
        internal static string msginfoblueClearingSeq2 {
            get {
                return ResourceManager.GetString("msginfoblueClearingSeq2", resourceCulture);
            }
        }
        
        internal static string msginfoblueDInputAssignment {
            get {
                return ResourceManager.GetString("msginfoblueDInputAssignment", resourceCulture);
            }
        }
        
        internal static string msginfoblueDLSeq {
            get {
                return ResourceManager.GetString("msginfoblueDLSeq", resourceCulture);
            }
        }
        
        internal static string msginfoblueDOutputAssignment {
            get {
                return ResourceManager.GetString("msginfoblueDOutputAssignment", resourceCulture);
            }
        }
        
        internal static string msginfoblueINlevel {
            get {
                return ResourceManager.GetString("msginfoblueINlevel", resourceCulture);
            }
        }
        
        internal static string msginfoblueInputAssignment {
            get {
                return ResourceManager.GetString("msginfoblueInputAssignment", resourceCulture);
            }
        }
        
        internal static string msginfoblueInputLevel {
            get {
                return ResourceManager.GetString("msginfoblueInputLevel", resourceCulture);
            }
        }
        
        internal static string msginfoblueOutputAssignment {
            get {
                return ResourceManager.GetString("msginfoblueOutputAssignment", resourceCulture);
            }
        }
        
        internal static string msginfoblueOutputLevel {
            get {
                return ResourceManager.GetString("msginfoblueOutputLevel", resourceCulture);
            }
        }
        
        internal static string msginfobluePositionData {
            get {
                return ResourceManager.GetString("msginfobluePositionData", resourceCulture);
            }
        }
        
        internal static string msginfoblueRInputAssignment {
            get {
                return ResourceManager.GetString("msginfoblueRInputAssignment", resourceCulture);
            }
        }
        
        internal static string msginfoblueROutputAssignment {
            get {
                return ResourceManager.GetString("msginfoblueROutputAssignment", resourceCulture);
            }
        }
        
        internal static string msginfoblueSyspara {
            get {
                return ResourceManager.GetString("msginfoblueSyspara", resourceCulture);
            }
        }
        
        internal static string msginfoblueUPSeq {
            get {
                return ResourceManager.GetString("msginfoblueUPSeq", resourceCulture);
            }
        }
        
        internal static string msginfoblueUserVariable {
            get {
                return ResourceManager.GetString("msginfoblueUserVariable", resourceCulture);
            }
        }
        
        internal static string msginfoDTDeletePos {
            get {
                return ResourceManager.GetString("msginfoDTDeletePos", resourceCulture);
            }
        }
        
        internal static string msginfoDTPOS {
            get {
                return ResourceManager.GetString("msginfoDTPOS", resourceCulture);
            }
        }
        
        internal static string msginfoDTSavePos {
            get {
                return ResourceManager.GetString("msginfoDTSavePos", resourceCulture);
            }
        }
        
        internal static string msginfoNoDevice {
            get {
                return ResourceManager.GetString("msginfoNoDevice", resourceCulture);
            }
        }
        
        internal static string msginfoPEClearSeq {
            get {
                return ResourceManager.GetString("msginfoPEClearSeq", resourceCulture);
            }
        }
        
        internal static string msginfoPEDelSeq {
            get {
                return ResourceManager.GetString("msginfoPEDelSeq", resourceCulture);
            }
        }
        
        internal static string msginfoPEDLAll {
            get {
                return ResourceManager.GetString("msginfoPEDLAll", resourceCulture);
            }
        }
        
        internal static string msginfoPEDLPreSeq {
            get {
                return ResourceManager.GetString("msginfoPEDLPreSeq", resourceCulture);
            }
        }
        
        internal static string msginfoPEDLSeq {
            get {
                return ResourceManager.GetString("msginfoPEDLSeq", resourceCulture);
            }
        }
        
        internal static string msginfoPEDLSeq2 {
            get {
                return ResourceManager.GetString("msginfoPEDLSeq2", resourceCulture);
            }
        }
        
        internal static string msginfoPEUPAll {
            get {
                return ResourceManager.GetString("msginfoPEUPAll", resourceCulture);
            }
        }
        
        internal static string msginfoPEUPSeq {
            get {
                return ResourceManager.GetString("msginfoPEUPSeq", resourceCulture);
            }
        }
        
        internal static string msginfoReset {
            get {
                return ResourceManager.GetString("msginfoReset", resourceCulture);
            }
        }
        
        internal static string msginfoSaveEEPROM {
            get {
                return ResourceManager.GetString("msginfoSaveEEPROM", resourceCulture);
            }
        }
        
        internal static string msginfoScanOnlineDevice {
            get {
                return ResourceManager.GetString("msginfoScanOnlineDevice", resourceCulture);
            }
        }
        
        internal static string msginfoSCDLparameter {
            get {
                return ResourceManager.GetString("msginfoSCDLparameter", resourceCulture);
            }
        }
        
        internal static string msginfoUPIO {
            get {
                return ResourceManager.GetString("msginfoUPIO", resourceCulture);
            }
        }
        
        internal static string msginfoUPMotion {
            get {
                return ResourceManager.GetString("msginfoUPMotion", resourceCulture);
            }
        }
        
        internal static string msgMCFileNotFound {
            get {
                return ResourceManager.GetString("msgMCFileNotFound", resourceCulture);
            }
        }
        
        internal static string msgMCParameterEntryError {
            get {
                return ResourceManager.GetString("msgMCParameterEntryError", resourceCulture);
            }
        }
        
        internal static string msgMCPEOutofRange {
            get {
                return ResourceManager.GetString("msgMCPEOutofRange", resourceCulture);
            }
        }
        
        internal static string msgMCPEUnsupportedPrecision {
            get {
                return ResourceManager.GetString("msgMCPEUnsupportedPrecision", resourceCulture);
            }
        }
        
        internal static string msgMCPEValueisInvalid {
            get {
                return ResourceManager.GetString("msgMCPEValueisInvalid", resourceCulture);
            }
        }
        
        internal static string msgPEDLDALARM1 {
            get {
                return ResourceManager.GetString("msgPEDLDALARM1", resourceCulture);
            }
        }
        
        internal static string msgPEDLDALARM2 {
            get {
                return ResourceManager.GetString("msgPEDLDALARM2", resourceCulture);
            }
        }
        
        internal static string msgPEDLDALARM3 {
            get {
                return ResourceManager.GetString("msgPEDLDALARM3", resourceCulture);
            }
        }
        
        internal static string msgPEDLErrorInfo {
            get {
                return ResourceManager.GetString("msgPEDLErrorInfo", resourceCulture);
            }
        }
        
        internal static string msgPEDLFileFormat {
            get {
                return ResourceManager.GetString("msgPEDLFileFormat", resourceCulture);
            }
        }
        
        internal static string msgPEDLSeq1 {
            get {
                return ResourceManager.GetString("msgPEDLSeq1", resourceCulture);
            }
        }
        
        internal static string msgPEDLSeq2 {
            get {
                return ResourceManager.GetString("msgPEDLSeq2", resourceCulture);
            }
        }
        
        internal static string msgPEDLSeq3 {
            get {
                return ResourceManager.GetString("msgPEDLSeq3", resourceCulture);
            }
        }
        
        internal static string msgPEDLSeq4 {
            get {
                return ResourceManager.GetString("msgPEDLSeq4", resourceCulture);
            }
        }
        
        internal static string msgPEDLSeqOverWrite {
            get {
                return ResourceManager.GetString("msgPEDLSeqOverWrite", resourceCulture);
            }
        }
        
        internal static string msgPEFRerr {
            get {
                return ResourceManager.GetString("msgPEFRerr", resourceCulture);
            }
        }
        
        internal static string msgPENoSeqs {
            get {
                return ResourceManager.GetString("msgPENoSeqs", resourceCulture);
            }
        }
        
        internal static string msgPErenum {
            get {
                return ResourceManager.GetString("msgPErenum", resourceCulture);
            }
        }
        
        internal static string msgPERunSeqEd {
            get {
                return ResourceManager.GetString("msgPERunSeqEd", resourceCulture);
            }
        }
        
        internal static string msgPESameSeqName {
            get {
                return ResourceManager.GetString("msgPESameSeqName", resourceCulture);
            }
        }
        
        internal static string msgPESD1 {
            get {
                return ResourceManager.GetString("msgPESD1", resourceCulture);
            }
        }
        
        internal static string msgPESD2 {
            get {
                return ResourceManager.GetString("msgPESD2", resourceCulture);
            }
        }
        
        internal static string msgPESD3 {
            get {
                return ResourceManager.GetString("msgPESD3", resourceCulture);
            }
        }
        
        internal static string msgPESDCP1 {
            get {
                return ResourceManager.GetString("msgPESDCP1", resourceCulture);
            }
        }
        
        internal static string msgPESDCP2 {
            get {
                return ResourceManager.GetString("msgPESDCP2", resourceCulture);
            }
        }
        
        internal static string msgPESDCP3 {
            get {
                return ResourceManager.GetString("msgPESDCP3", resourceCulture);
            }
        }
        
        internal static string msgPESDCP4 {
            get {
                return ResourceManager.GetString("msgPESDCP4", resourceCulture);
            }
        }
        
        internal static string msgPESeqEdEmpty {
            get {
                return ResourceManager.GetString("msgPESeqEdEmpty", resourceCulture);
            }
        }
        
        internal static string msgPETranslation {
            get {
                return ResourceManager.GetString("msgPETranslation", resourceCulture);
            }
        }
        
        internal static string msgPETranslation2 {
            get {
                return ResourceManager.GetString("msgPETranslation2", resourceCulture);
            }
        }
        
        internal static string msgPETranslationDLseq {
            get {
                return ResourceManager.GetString("msgPETranslationDLseq", resourceCulture);
            }
        }
        
        internal static string msgPEUpSeq {
            get {
                return ResourceManager.GetString("msgPEUpSeq", resourceCulture);
            }
        }
        
        internal static string msgSaveReset {
            get {
                return ResourceManager.GetString("msgSaveReset", resourceCulture);
            }
        }
        
        internal static string msgSCAssignmentIO {
            get {
                return ResourceManager.GetString("msgSCAssignmentIO", resourceCulture);
            }
        }
        
        internal static string msgTermBaud {
            get {
                return ResourceManager.GetString("msgTermBaud", resourceCulture);
            }
        }
        
        internal static string msgUpdateCurrentlyNewest {
            get {
                return ResourceManager.GetString("msgUpdateCurrentlyNewest", resourceCulture);
            }
        }
        
        internal static string msgUpdateNewest {
            get {
                return ResourceManager.GetString("msgUpdateNewest", resourceCulture);
            }
        }
        
        internal static string msgUsePeriod {
            get {
                return ResourceManager.GetString("msgUsePeriod", resourceCulture);
            }
        }
        
        internal static string peBtn1 {
            get {
                return ResourceManager.GetString("peBtn1", resourceCulture);
            }
        }
        
        internal static string peBtn10 {
            get {
                return ResourceManager.GetString("peBtn10", resourceCulture);
            }
        }
        
        internal static string peBtn2 {
            get {
                return ResourceManager.GetString("peBtn2", resourceCulture);
            }
        }
        
        internal static string peBtn3 {
            get {
                return ResourceManager.GetString("peBtn3", resourceCulture);
            }
        }
        
        internal static string peBtn4 {
            get {
                return ResourceManager.GetString("peBtn4", resourceCulture);
            }
        }
        
        internal static string peBtn5 {
            get {
                return ResourceManager.GetString("peBtn5", resourceCulture);
            }
        }
        
        internal static string peBtn6 {
            get {
                return ResourceManager.GetString("peBtn6", resourceCulture);
            }
        }
        
        internal static string peBtn7 {
            get {
                return ResourceManager.GetString("peBtn7", resourceCulture);
            }
        }
        
        internal static string peBtn8 {
            get {
                return ResourceManager.GetString("peBtn8", resourceCulture);
            }
        }
        
        internal static string peBtn9 {
            get {
                return ResourceManager.GetString("peBtn9", resourceCulture);
            }
        }
        
        internal static string SNerr01 {
            get {
                return ResourceManager.GetString("SNerr01", resourceCulture);
            }
        }
        
        internal static string SNerr02 {
            get {
                return ResourceManager.GetString("SNerr02", resourceCulture);
            }
        }
        
        internal static string SNerr03 {
            get {
                return ResourceManager.GetString("SNerr03", resourceCulture);
            }
        }
        
        internal static string SNerr04 {
            get {
                return ResourceManager.GetString("SNerr04", resourceCulture);
            }
        }
        
        internal static string SNerr05 {
            get {
                return ResourceManager.GetString("SNerr05", resourceCulture);
            }
        }
        
        internal static string SNerr06 {
            get {
                return ResourceManager.GetString("SNerr06", resourceCulture);
            }
        }
        
        internal static string SNerr07 {
            get {
                return ResourceManager.GetString("SNerr07", resourceCulture);
            }
        }
        
        internal static string SNerr08 {
            get {
                return ResourceManager.GetString("SNerr08", resourceCulture);
            }
        }
        
        internal static string SNerr09 {
            get {
                return ResourceManager.GetString("SNerr09", resourceCulture);
            }
        }
        
        internal static string SNerr10 {
            get {
                return ResourceManager.GetString("SNerr10", resourceCulture);
            }
        }
        
        internal static string SNerr11 {
            get {
                return ResourceManager.GetString("SNerr11", resourceCulture);
            }
        }
        
        internal static string SNerr12 {
            get {
                return ResourceManager.GetString("SNerr12", resourceCulture);
            }
        }
        
        internal static string SNerr13 {
            get {
                return ResourceManager.GetString("SNerr13", resourceCulture);
            }
        }
        
        internal static string SNerr14 {
            get {
                return ResourceManager.GetString("SNerr14", resourceCulture);
            }
        }
        
        internal static string SNerr15 {
            get {
                return ResourceManager.GetString("SNerr15", resourceCulture);
            }
        }
        
        internal static string SNerr16 {
            get {
                return ResourceManager.GetString("SNerr16", resourceCulture);
            }
        }
        
        internal static string SNerr17 {
            get {
                return ResourceManager.GetString("SNerr17", resourceCulture);
            }
        }
        
        internal static string SNerr18 {
            get {
                return ResourceManager.GetString("SNerr18", resourceCulture);
            }
        }
        
        internal static string SNerr19 {
            get {
                return ResourceManager.GetString("SNerr19", resourceCulture);
            }
        }
        
        internal static string SNerr20 {
            get {
                return ResourceManager.GetString("SNerr20", resourceCulture);
            }
        }
        
        internal static string SNerr21 {
            get {
                return ResourceManager.GetString("SNerr21", resourceCulture);
            }
        }
        
        internal static string SNerr22 {
            get {
                return ResourceManager.GetString("SNerr22", resourceCulture);
            }
        }
        
        internal static string SNerr23 {
            get {
                return ResourceManager.GetString("SNerr23", resourceCulture);
            }
        }
        
        internal static string SNerr24 {
            get {
                return ResourceManager.GetString("SNerr24", resourceCulture);
            }
        }
        
        internal static string SNerr25 {
            get {
                return ResourceManager.GetString("SNerr25", resourceCulture);
            }
        }
        
        internal static string SNerr26 {
            get {
                return ResourceManager.GetString("SNerr26", resourceCulture);
            }
        }
        
        internal static string SNerr27 {
            get {
                return ResourceManager.GetString("SNerr27", resourceCulture);
            }
        }
        
        internal static string SNerr28 {
            get {
                return ResourceManager.GetString("SNerr28", resourceCulture);
            }
        }
        
        internal static string SNerr29 {
            get {
                return ResourceManager.GetString("SNerr29", resourceCulture);
            }
        }
        
        internal static string SNerr30 {
            get {
                return ResourceManager.GetString("SNerr30", resourceCulture);
            }
        }
        
        internal static string SNerr31 {
            get {
                return ResourceManager.GetString("SNerr31", resourceCulture);
            }
        }
        
        internal static string SNerr32 {
            get {
                return ResourceManager.GetString("SNerr32", resourceCulture);
            }
        }
        
        internal static string SNerr33 {
            get {
                return ResourceManager.GetString("SNerr33", resourceCulture);
            }
        }
        
        internal static string SNerr34 {
            get {
                return ResourceManager.GetString("SNerr34", resourceCulture);
            }
        }
        
        internal static string SNerr35 {
            get {
                return ResourceManager.GetString("SNerr35", resourceCulture);
            }
        }
        
        internal static string SNerr36 {
            get {
                return ResourceManager.GetString("SNerr36", resourceCulture);
            }
        }
        
        internal static string SNerr37 {
            get {
                return ResourceManager.GetString("SNerr37", resourceCulture);
            }
        }
        
        internal static string SNerr38 {
            get {
                return ResourceManager.GetString("SNerr38", resourceCulture);
            }
        }
        
        internal static string SNerr39 {
            get {
                return ResourceManager.GetString("SNerr39", resourceCulture);
            }
        }
        
        internal static string SNerr40 {
            get {
                return ResourceManager.GetString("SNerr40", resourceCulture);
            }
        }
        
        internal static string SNerr41 {
            get {
                return ResourceManager.GetString("SNerr41", resourceCulture);
            }
        }
        
        internal static string SNerr42 {
            get {
                return ResourceManager.GetString("SNerr42", resourceCulture);
            }
        }
        
        internal static string SNerr43 {
            get {
                return ResourceManager.GetString("SNerr43", resourceCulture);
            }
        }
        
        internal static string SNerrELSE {
            get {
                return ResourceManager.GetString("SNerrELSE", resourceCulture);
            }
        }
        
        internal static string SNerrNo {
            get {
                return ResourceManager.GetString("SNerrNo", resourceCulture);
            }
        }
        
        internal static string strACinfoSetting {
            get {
                return ResourceManager.GetString("strACinfoSetting", resourceCulture);
            }
        }
        
        internal static string strACmenuARPM {
            get {
                return ResourceManager.GetString("strACmenuARPM", resourceCulture);
            }
        }
        
        internal static string strACmenuESMCPosition {
            get {
                return ResourceManager.GetString("strACmenuESMCPosition", resourceCulture);
            }
        }
        
        internal static string strACmenuESMCPre {
            get {
                return ResourceManager.GetString("strACmenuESMCPre", resourceCulture);
            }
        }
        
        internal static string strACmenuESMCSensorless {
            get {
                return ResourceManager.GetString("strACmenuESMCSensorless", resourceCulture);
            }
        }
        
        internal static string strACmenuNX {
            get {
                return ResourceManager.GetString("strACmenuNX", resourceCulture);
            }
        }
        
        internal static string strDINSC1 {
            get {
                return ResourceManager.GetString("strDINSC1", resourceCulture);
            }
        }
        
        internal static string strDINSC2 {
            get {
                return ResourceManager.GetString("strDINSC2", resourceCulture);
            }
        }
        
        internal static string strDINSC3 {
            get {
                return ResourceManager.GetString("strDINSC3", resourceCulture);
            }
        }
        
        internal static string strDINSC3_v2 {
            get {
                return ResourceManager.GetString("strDINSC3_v2", resourceCulture);
            }
        }
        
        internal static string strDINSC4 {
            get {
                return ResourceManager.GetString("strDINSC4", resourceCulture);
            }
        }
        
        internal static string strDINSC4_v2 {
            get {
                return ResourceManager.GetString("strDINSC4_v2", resourceCulture);
            }
        }
        
        internal static string strDINSC5 {
            get {
                return ResourceManager.GetString("strDINSC5", resourceCulture);
            }
        }
        
        internal static string strDINSC6 {
            get {
                return ResourceManager.GetString("strDINSC6", resourceCulture);
            }
        }
        
        internal static string strDINSC7 {
            get {
                return ResourceManager.GetString("strDINSC7", resourceCulture);
            }
        }
        
        internal static string strDOUTSC1 {
            get {
                return ResourceManager.GetString("strDOUTSC1", resourceCulture);
            }
        }
        
        internal static string strDOUTSC10 {
            get {
                return ResourceManager.GetString("strDOUTSC10", resourceCulture);
            }
        }
        
        internal static string strDOUTSC11 {
            get {
                return ResourceManager.GetString("strDOUTSC11", resourceCulture);
            }
        }
        
        internal static string strDOUTSC12 {
            get {
                return ResourceManager.GetString("strDOUTSC12", resourceCulture);
            }
        }
        
        internal static string strDOUTSC13 {
            get {
                return ResourceManager.GetString("strDOUTSC13", resourceCulture);
            }
        }
        
        internal static string strDOUTSC14 {
            get {
                return ResourceManager.GetString("strDOUTSC14", resourceCulture);
            }
        }
        
        internal static string strDOUTSC2 {
            get {
                return ResourceManager.GetString("strDOUTSC2", resourceCulture);
            }
        }
        
        internal static string strDOUTSC3 {
            get {
                return ResourceManager.GetString("strDOUTSC3", resourceCulture);
            }
        }
        
        internal static string strDOUTSC4 {
            get {
                return ResourceManager.GetString("strDOUTSC4", resourceCulture);
            }
        }
        
        internal static string strDOUTSC5 {
            get {
                return ResourceManager.GetString("strDOUTSC5", resourceCulture);
            }
        }
        
        internal static string strDOUTSC6 {
            get {
                return ResourceManager.GetString("strDOUTSC6", resourceCulture);
            }
        }
        
        internal static string strDOUTSC7 {
            get {
                return ResourceManager.GetString("strDOUTSC7", resourceCulture);
            }
        }
        
        internal static string strDOUTSC8 {
            get {
                return ResourceManager.GetString("strDOUTSC8", resourceCulture);
            }
        }
        
        internal static string strDOUTSC9 {
            get {
                return ResourceManager.GetString("strDOUTSC9", resourceCulture);
            }
        }
        
        internal static string strINSC1 {
            get {
                return ResourceManager.GetString("strINSC1", resourceCulture);
            }
        }
        
        internal static string strINSC10 {
            get {
                return ResourceManager.GetString("strINSC10", resourceCulture);
            }
        }
        
        internal static string strINSC11 {
            get {
                return ResourceManager.GetString("strINSC11", resourceCulture);
            }
        }
        
        internal static string strINSC12 {
            get {
                return ResourceManager.GetString("strINSC12", resourceCulture);
            }
        }
        
        internal static string strINSC13 {
            get {
                return ResourceManager.GetString("strINSC13", resourceCulture);
            }
        }
        
        internal static string strINSC14 {
            get {
                return ResourceManager.GetString("strINSC14", resourceCulture);
            }
        }
        
        internal static string strINSC15 {
            get {
                return ResourceManager.GetString("strINSC15", resourceCulture);
            }
        }
        
        internal static string strINSC16 {
            get {
                return ResourceManager.GetString("strINSC16", resourceCulture);
            }
        }
        
        internal static string strINSC17 {
            get {
                return ResourceManager.GetString("strINSC17", resourceCulture);
            }
        }
        
        internal static string strINSC18 {
            get {
                return ResourceManager.GetString("strINSC18", resourceCulture);
            }
        }
        
        internal static string strINSC19 {
            get {
                return ResourceManager.GetString("strINSC19", resourceCulture);
            }
        }
        
        internal static string strINSC2 {
            get {
                return ResourceManager.GetString("strINSC2", resourceCulture);
            }
        }
        
        internal static string strINSC20 {
            get {
                return ResourceManager.GetString("strINSC20", resourceCulture);
            }
        }
        
        internal static string strINSC3 {
            get {
                return ResourceManager.GetString("strINSC3", resourceCulture);
            }
        }
        
        internal static string strINSC4 {
            get {
                return ResourceManager.GetString("strINSC4", resourceCulture);
            }
        }
        
        internal static string strINSC5 {
            get {
                return ResourceManager.GetString("strINSC5", resourceCulture);
            }
        }
        
        internal static string strINSC6 {
            get {
                return ResourceManager.GetString("strINSC6", resourceCulture);
            }
        }
        
        internal static string strINSC7 {
            get {
                return ResourceManager.GetString("strINSC7", resourceCulture);
            }
        }
        
        internal static string strINSC8 {
            get {
                return ResourceManager.GetString("strINSC8", resourceCulture);
            }
        }
        
        internal static string strINSC9 {
            get {
                return ResourceManager.GetString("strINSC9", resourceCulture);
            }
        }
        
        internal static string strOUTSC1 {
            get {
                return ResourceManager.GetString("strOUTSC1", resourceCulture);
            }
        }
        
        internal static string strOUTSC2 {
            get {
                return ResourceManager.GetString("strOUTSC2", resourceCulture);
            }
        }
        
        internal static string strOUTSC3 {
            get {
                return ResourceManager.GetString("strOUTSC3", resourceCulture);
            }
        }
        
        internal static string strOUTSC4 {
            get {
                return ResourceManager.GetString("strOUTSC4", resourceCulture);
            }
        }
        
        internal static string strOUTSC5 {
            get {
                return ResourceManager.GetString("strOUTSC5", resourceCulture);
            }
        }
        
        internal static string strOUTSC6 {
            get {
                return ResourceManager.GetString("strOUTSC6", resourceCulture);
            }
        }
        
        internal static string strOUTSC7 {
            get {
                return ResourceManager.GetString("strOUTSC7", resourceCulture);
            }
        }
        
        internal static string strOUTSC8 {
            get {
                return ResourceManager.GetString("strOUTSC8", resourceCulture);
            }
        }
        
        internal static string strOUTSC9 {
            get {
                return ResourceManager.GetString("strOUTSC9", resourceCulture);
            }
        }
        
        internal static string strPEDLNotModelMatch {
            get {
                return ResourceManager.GetString("strPEDLNotModelMatch", resourceCulture);
            }
        }
        
        internal static string strPEMaxByte {
            get {
                return ResourceManager.GetString("strPEMaxByte", resourceCulture);
            }
        }
        
        internal static string strPENameChange {
            get {
                return ResourceManager.GetString("strPENameChange", resourceCulture);
            }
        }
        
        internal static string strPENoChange {
            get {
                return ResourceManager.GetString("strPENoChange", resourceCulture);
            }
        }
        
        internal static string strPESDdelall {
            get {
                return ResourceManager.GetString("strPESDdelall", resourceCulture);
            }
        }
        
        internal static string strPESDdelall2 {
            get {
                return ResourceManager.GetString("strPESDdelall2", resourceCulture);
            }
        }
        
        internal static string strRINSC1 {
            get {
                return ResourceManager.GetString("strRINSC1", resourceCulture);
            }
        }
        
        internal static string strRINSC10 {
            get {
                return ResourceManager.GetString("strRINSC10", resourceCulture);
            }
        }
        
        internal static string strRINSC11 {
            get {
                return ResourceManager.GetString("strRINSC11", resourceCulture);
            }
        }
        
        internal static string strRINSC12 {
            get {
                return ResourceManager.GetString("strRINSC12", resourceCulture);
            }
        }
        
        internal static string strRINSC13 {
            get {
                return ResourceManager.GetString("strRINSC13", resourceCulture);
            }
        }
        
        internal static string strRINSC2 {
            get {
                return ResourceManager.GetString("strRINSC2", resourceCulture);
            }
        }
        
        internal static string strRINSC3 {
            get {
                return ResourceManager.GetString("strRINSC3", resourceCulture);
            }
        }
        
        internal static string strRINSC4 {
            get {
                return ResourceManager.GetString("strRINSC4", resourceCulture);
            }
        }
        
        internal static string strRINSC5 {
            get {
                return ResourceManager.GetString("strRINSC5", resourceCulture);
            }
        }
        
        internal static string strRINSC6 {
            get {
                return ResourceManager.GetString("strRINSC6", resourceCulture);
            }
        }
        
        internal static string strRINSC7 {
            get {
                return ResourceManager.GetString("strRINSC7", resourceCulture);
            }
        }
        
        internal static string strRINSC8 {
            get {
                return ResourceManager.GetString("strRINSC8", resourceCulture);
            }
        }
        
        internal static string strRINSC9 {
            get {
                return ResourceManager.GetString("strRINSC9", resourceCulture);
            }
        }
        
        internal static string strROUTSC1 {
            get {
                return ResourceManager.GetString("strROUTSC1", resourceCulture);
            }
        }
        
        internal static string strROUTSC2 {
            get {
                return ResourceManager.GetString("strROUTSC2", resourceCulture);
            }
        }
        
        internal static string strROUTSC3 {
            get {
                return ResourceManager.GetString("strROUTSC3", resourceCulture);
            }
        }
        
        internal static string strROUTSC4 {
            get {
                return ResourceManager.GetString("strROUTSC4", resourceCulture);
            }
        }
        
        internal static string strSCFactorySetting {
            get {
                return ResourceManager.GetString("strSCFactorySetting", resourceCulture);
            }
        }
        
        internal static string strSCinitprm {
            get {
                return ResourceManager.GetString("strSCinitprm", resourceCulture);
            }
        }
        
        internal static string strSCTIM1 {
            get {
                return ResourceManager.GetString("strSCTIM1", resourceCulture);
            }
        }
        
        internal static string strSCTIM2 {
            get {
                return ResourceManager.GetString("strSCTIM2", resourceCulture);
            }
        }
        
        internal static string strSCTIMDEXTZ {
            get {
                return ResourceManager.GetString("strSCTIMDEXTZ", resourceCulture);
            }
        }
        
        internal static string strSCTIMS {
            get {
                return ResourceManager.GetString("strSCTIMS", resourceCulture);
            }
        }
        
        internal static string strSCUnassigned {
            get {
                return ResourceManager.GetString("strSCUnassigned", resourceCulture);
            }
        }
        
        internal static string strSPSPortClose {
            get {
                return ResourceManager.GetString("strSPSPortClose", resourceCulture);
            }
        }
    }
}
