namespace TorraRel.Properties {
    using System;
    
    
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder.
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file .ResX, quindi rieseguire ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TorraRel.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        internal static System.Drawing.Bitmap acqua {
            get {
                object obj = ResourceManager.GetObject("acqua", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string Activation_error {
            get {
                return ResourceManager.GetString("Activation_error", resourceCulture);
            }
        }
        internal static string AESKey_ImportFileError {
            get {
                return ResourceManager.GetString("AESKey_ImportFileError", resourceCulture);
            }
        }
        internal static string AESKey_ImportingFileOK {
            get {
                return ResourceManager.GetString("AESKey_ImportingFileOK", resourceCulture);
            }
        }
        internal static string AESKey_UpdateError {
            get {
                return ResourceManager.GetString("AESKey_UpdateError", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap ambiente {
            get {
                object obj = ResourceManager.GetObject("ambiente", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string angStatusFW26_F12 {
            get {
                return ResourceManager.GetString("angStatusFW26_F12", resourceCulture);
            }
        }
        internal static string barBtnAddConn {
            get {
                return ResourceManager.GetString("barBtnAddConn", resourceCulture);
            }
        }
        internal static string barBtnDeleteConn {
            get {
                return ResourceManager.GetString("barBtnDeleteConn", resourceCulture);
            }
        }
        internal static string barBtnDeleteImplant {
            get {
                return ResourceManager.GetString("barBtnDeleteImplant", resourceCulture);
            }
        }
        internal static string barBtnDowloadLett {
            get {
                return ResourceManager.GetString("barBtnDowloadLett", resourceCulture);
            }
        }
        internal static string barBtnExportBuffer {
            get {
                return ResourceManager.GetString("barBtnExportBuffer", resourceCulture);
            }
        }
        internal static string barBtnLastLetNodoCSV {
            get {
                return ResourceManager.GetString("barBtnLastLetNodoCSV", resourceCulture);
            }
        }
        internal static string barBtnLastLetNodoXML {
            get {
                return ResourceManager.GetString("barBtnLastLetNodoXML", resourceCulture);
            }
        }
        internal static string barBtnRenConn {
            get {
                return ResourceManager.GetString("barBtnRenConn", resourceCulture);
            }
        }
        internal static string barCheckHideReaded {
            get {
                return ResourceManager.GetString("barCheckHideReaded", resourceCulture);
            }
        }
        internal static string barLblSelectConn {
            get {
                return ResourceManager.GetString("barLblSelectConn", resourceCulture);
            }
        }
        internal static string btnActive {
            get {
                return ResourceManager.GetString("btnActive", resourceCulture);
            }
        }
        internal static string btnBlocca {
            get {
                return ResourceManager.GetString("btnBlocca", resourceCulture);
            }
        }
        internal static string btnJoin {
            get {
                return ResourceManager.GetString("btnJoin", resourceCulture);
            }
        }
        internal static string btnLeggi {
            get {
                return ResourceManager.GetString("btnLeggi", resourceCulture);
            }
        }
        internal static string btnMoveModule {
            get {
                return ResourceManager.GetString("btnMoveModule", resourceCulture);
            }
        }
        internal static string btnReadIR {
            get {
                return ResourceManager.GetString("btnReadIR", resourceCulture);
            }
        }
        internal static string btnResetAllarmi {
            get {
                return ResourceManager.GetString("btnResetAllarmi", resourceCulture);
            }
        }
        internal static string btnSblocca {
            get {
                return ResourceManager.GetString("btnSblocca", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap calore {
            get {
                object obj = ResourceManager.GetObject("calore", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string cbHCANote1 {
            get {
                return ResourceManager.GetString("cbHCANote1", resourceCulture);
            }
        }
        internal static string cbHCANote2 {
            get {
                return ResourceManager.GetString("cbHCANote2", resourceCulture);
            }
        }
        internal static string cbHCANote3 {
            get {
                return ResourceManager.GetString("cbHCANote3", resourceCulture);
            }
        }
        internal static string cbHCANote4 {
            get {
                return ResourceManager.GetString("cbHCANote4", resourceCulture);
            }
        }
        internal static string cbHCANote5 {
            get {
                return ResourceManager.GetString("cbHCANote5", resourceCulture);
            }
        }
        internal static string cbHCANote6 {
            get {
                return ResourceManager.GetString("cbHCANote6", resourceCulture);
            }
        }
        internal static string cbHCANote7 {
            get {
                return ResourceManager.GetString("cbHCANote7", resourceCulture);
            }
        }
        internal static string cbHCANote8 {
            get {
                return ResourceManager.GetString("cbHCANote8", resourceCulture);
            }
        }
        internal static string ckFrodeAllarm {
            get {
                return ResourceManager.GetString("ckFrodeAllarm", resourceCulture);
            }
        }
        internal static string ckLoraOn {
            get {
                return ResourceManager.GetString("ckLoraOn", resourceCulture);
            }
        }
        internal static string ckRadioOn {
            get {
                return ResourceManager.GetString("ckRadioOn", resourceCulture);
            }
        }
        internal static string ckResetAllarmi {
            get {
                return ResourceManager.GetString("ckResetAllarmi", resourceCulture);
            }
        }
        internal static string ckTemp {
            get {
                return ResourceManager.GetString("ckTemp", resourceCulture);
            }
        }
        internal static string ckTotInvFlow {
            get {
                return ResourceManager.GetString("ckTotInvFlow", resourceCulture);
            }
        }
        internal static string colATKATT {
            get {
                return ResourceManager.GetString("colATKATT", resourceCulture);
            }
        }
        internal static string colATKATT_Date {
            get {
                return ResourceManager.GetString("colATKATT_Date", resourceCulture);
            }
        }
        internal static string colC {
            get {
                return ResourceManager.GetString("colC", resourceCulture);
            }
        }
        internal static string colConsumo {
            get {
                return ResourceManager.GetString("colConsumo", resourceCulture);
            }
        }
        internal static string colDateDOP {
            get {
                return ResourceManager.GetString("colDateDOP", resourceCulture);
            }
        }
        internal static string colDateDRZ {
            get {
                return ResourceManager.GetString("colDateDRZ", resourceCulture);
            }
        }
        internal static string colErrBatt {
            get {
                return ResourceManager.GetString("colErrBatt", resourceCulture);
            }
        }
        internal static string colErrBurst {
            get {
                return ResourceManager.GetString("colErrBurst", resourceCulture);
            }
        }
        internal static string colErrFrodeMagn {
            get {
                return ResourceManager.GetString("colErrFrodeMagn", resourceCulture);
            }
        }
        internal static string colErrFrodeOtt {
            get {
                return ResourceManager.GetString("colErrFrodeOtt", resourceCulture);
            }
        }
        internal static string colErrHumExced {
            get {
                return ResourceManager.GetString("colErrHumExced", resourceCulture);
            }
        }
        internal static string colErrInvFlow {
            get {
                return ResourceManager.GetString("colErrInvFlow", resourceCulture);
            }
        }
        internal static string colErrQMax {
            get {
                return ResourceManager.GetString("colErrQMax", resourceCulture);
            }
        }
        internal static string colErrRevMeter {
            get {
                return ResourceManager.GetString("colErrRevMeter", resourceCulture);
            }
        }
        internal static string colErrRimMod {
            get {
                return ResourceManager.GetString("colErrRimMod", resourceCulture);
            }
        }
        internal static string colErrSensor {
            get {
                return ResourceManager.GetString("colErrSensor", resourceCulture);
            }
        }
        internal static string colErrTempExced {
            get {
                return ResourceManager.GetString("colErrTempExced", resourceCulture);
            }
        }
        internal static string colErrWaterLoss {
            get {
                return ResourceManager.GetString("colErrWaterLoss", resourceCulture);
            }
        }
        internal static string colKey {
            get {
                return ResourceManager.GetString("colKey", resourceCulture);
            }
        }
        internal static string colStatus {
            get {
                return ResourceManager.GetString("colStatus", resourceCulture);
            }
        }
        internal static string colSTKU {
            get {
                return ResourceManager.GetString("colSTKU", resourceCulture);
            }
        }
        internal static string colSTO {
            get {
                return ResourceManager.GetString("colSTO", resourceCulture);
            }
        }
        internal static string colSTOU {
            get {
                return ResourceManager.GetString("colSTOU", resourceCulture);
            }
        }
        internal static string colTempMax {
            get {
                return ResourceManager.GetString("colTempMax", resourceCulture);
            }
        }
        internal static string colTT16 {
            get {
                return ResourceManager.GetString("colTT16", resourceCulture);
            }
        }
        internal static string colU {
            get {
                return ResourceManager.GetString("colU", resourceCulture);
            }
        }
        internal static string colUCN_1 {
            get {
                return ResourceManager.GetString("colUCN_1", resourceCulture);
            }
        }
        internal static string colUCN_10 {
            get {
                return ResourceManager.GetString("colUCN_10", resourceCulture);
            }
        }
        internal static string colUCN_11 {
            get {
                return ResourceManager.GetString("colUCN_11", resourceCulture);
            }
        }
        internal static string colUCN_12 {
            get {
                return ResourceManager.GetString("colUCN_12", resourceCulture);
            }
        }
        internal static string colUCN_2 {
            get {
                return ResourceManager.GetString("colUCN_2", resourceCulture);
            }
        }
        internal static string colUCN_3 {
            get {
                return ResourceManager.GetString("colUCN_3", resourceCulture);
            }
        }
        internal static string colUCN_4 {
            get {
                return ResourceManager.GetString("colUCN_4", resourceCulture);
            }
        }
        internal static string colUCN_5 {
            get {
                return ResourceManager.GetString("colUCN_5", resourceCulture);
            }
        }
        internal static string colUCN_6 {
            get {
                return ResourceManager.GetString("colUCN_6", resourceCulture);
            }
        }
        internal static string colUCN_7 {
            get {
                return ResourceManager.GetString("colUCN_7", resourceCulture);
            }
        }
        internal static string colUCN_8 {
            get {
                return ResourceManager.GetString("colUCN_8", resourceCulture);
            }
        }
        internal static string colUCN_9 {
            get {
                return ResourceManager.GetString("colUCN_9", resourceCulture);
            }
        }
        internal static string colUTotal {
            get {
                return ResourceManager.GetString("colUTotal", resourceCulture);
            }
        }
        internal static string ConfigUC_InvalidNode {
            get {
                return ResourceManager.GetString("ConfigUC_InvalidNode", resourceCulture);
            }
        }
        internal static string ConfigUC_ModuleAddError {
            get {
                return ResourceManager.GetString("ConfigUC_ModuleAddError", resourceCulture);
            }
        }
        internal static string ConfigUC_ModuleAddOK {
            get {
                return ResourceManager.GetString("ConfigUC_ModuleAddOK", resourceCulture);
            }
        }
        internal static string ConfigUC_SerialAlreadyExist {
            get {
                return ResourceManager.GetString("ConfigUC_SerialAlreadyExist", resourceCulture);
            }
        }
        internal static string ConfigureUC_ckAddModuleToNode {
            get {
                return ResourceManager.GetString("ConfigureUC_ckAddModuleToNode", resourceCulture);
            }
        }
        internal static string ConfigureUC_ckAddModuleToSerial {
            get {
                return ResourceManager.GetString("ConfigureUC_ckAddModuleToSerial", resourceCulture);
            }
        }
        internal static string ConnectUC_OpenCOMPortError {
            get {
                return ResourceManager.GetString("ConnectUC_OpenCOMPortError", resourceCulture);
            }
        }
        internal static string ConnectUC_PortDisconnected {
            get {
                return ResourceManager.GetString("ConnectUC_PortDisconnected", resourceCulture);
            }
        }
        internal static string CreateModuleForm_EmptySerial {
            get {
                return ResourceManager.GetString("CreateModuleForm_EmptySerial", resourceCulture);
            }
        }
        internal static string CreateModuleForm_Error {
            get {
                return ResourceManager.GetString("CreateModuleForm_Error", resourceCulture);
            }
        }
        internal static string CreateModuleForm_ExistingSerial {
            get {
                return ResourceManager.GetString("CreateModuleForm_ExistingSerial", resourceCulture);
            }
        }
        internal static string dialogDeleteTemplateConfig {
            get {
                return ResourceManager.GetString("dialogDeleteTemplateConfig", resourceCulture);
            }
        }
        internal static string dialogErrorOperation {
            get {
                return ResourceManager.GetString("dialogErrorOperation", resourceCulture);
            }
        }
        internal static string dialogImplantAlreadyExist {
            get {
                return ResourceManager.GetString("dialogImplantAlreadyExist", resourceCulture);
            }
        }
        internal static string dialogMessageDeleteConn {
            get {
                return ResourceManager.GetString("dialogMessageDeleteConn", resourceCulture);
            }
        }
        internal static string dialogMessageDeleteImplant {
            get {
                return ResourceManager.GetString("dialogMessageDeleteImplant", resourceCulture);
            }
        }
        internal static string dialogMEssageKODowload {
            get {
                return ResourceManager.GetString("dialogMEssageKODowload", resourceCulture);
            }
        }
        internal static string dialogMEssageOKDowload {
            get {
                return ResourceManager.GetString("dialogMEssageOKDowload", resourceCulture);
            }
        }
        internal static string dialogTitleDeleteConn {
            get {
                return ResourceManager.GetString("dialogTitleDeleteConn", resourceCulture);
            }
        }
        internal static string dialogTitleDeleteImplant {
            get {
                return ResourceManager.GetString("dialogTitleDeleteImplant", resourceCulture);
            }
        }
        internal static string dialogTitleDeleteModule {
            get {
                return ResourceManager.GetString("dialogTitleDeleteModule", resourceCulture);
            }
        }
        internal static string dialogTitleImportModule {
            get {
                return ResourceManager.GetString("dialogTitleImportModule", resourceCulture);
            }
        }
        internal static string dockPnlConnect {
            get {
                return ResourceManager.GetString("dockPnlConnect", resourceCulture);
            }
        }
        internal static string errorLettura {
            get {
                return ResourceManager.GetString("errorLettura", resourceCulture);
            }
        }
        internal static string errorWriteIR {
            get {
                return ResourceManager.GetString("errorWriteIR", resourceCulture);
            }
        }
        internal static string Export1Step_ErrorEmptyFile {
            get {
                return ResourceManager.GetString("Export1Step_ErrorEmptyFile", resourceCulture);
            }
        }
        internal static string Export1Step_ErrorEmptyFileType {
            get {
                return ResourceManager.GetString("Export1Step_ErrorEmptyFileType", resourceCulture);
            }
        }
        internal static string Export1Step_ErrorEmptySeparatore {
            get {
                return ResourceManager.GetString("Export1Step_ErrorEmptySeparatore", resourceCulture);
            }
        }
        internal static string Export2Step_ErrorEmptyConfigName {
            get {
                return ResourceManager.GetString("Export2Step_ErrorEmptyConfigName", resourceCulture);
            }
        }
        internal static string Export2Step_ErrorEmptyLoadConfig {
            get {
                return ResourceManager.GetString("Export2Step_ErrorEmptyLoadConfig", resourceCulture);
            }
        }
        internal static string Export2Step_ErrorLoadConfig {
            get {
                return ResourceManager.GetString("Export2Step_ErrorLoadConfig", resourceCulture);
            }
        }
        internal static string Export2Step_ErrorSaveConfig {
            get {
                return ResourceManager.GetString("Export2Step_ErrorSaveConfig", resourceCulture);
            }
        }
        internal static string Export2Step_OkLoadConfig {
            get {
                return ResourceManager.GetString("Export2Step_OkLoadConfig", resourceCulture);
            }
        }
        internal static string Export2Step_OkSaveConfig {
            get {
                return ResourceManager.GetString("Export2Step_OkSaveConfig", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap Generico {
            get {
                object obj = ResourceManager.GetObject("Generico", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Icon geswy001 {
            get {
                object obj = ResourceManager.GetObject("geswy001", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        internal static System.Drawing.Bitmap cybenia_logo {
            get {
                object obj = ResourceManager.GetObject("cybenia_logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap gmb_i {
            get {
                object obj = ResourceManager.GetObject("gmb_i", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap gmdm_i_ac {
            get {
                object obj = ResourceManager.GetObject("gmdm_i_ac", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap gmdm_i_af {
            get {
                object obj = ResourceManager.GetObject("gmdm_i_af", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string HeatCostAllocator_UpdateError {
            get {
                return ResourceManager.GetString("HeatCostAllocator_UpdateError", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap Heater1 {
            get {
                object obj = ResourceManager.GetObject("Heater1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Heater10 {
            get {
                object obj = ResourceManager.GetObject("Heater10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Heater11 {
            get {
                object obj = ResourceManager.GetObject("Heater11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Heater12 {
            get {
                object obj = ResourceManager.GetObject("Heater12", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Heater13 {
            get {
                object obj = ResourceManager.GetObject("Heater13", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Heater14 {
            get {
                object obj = ResourceManager.GetObject("Heater14", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Heater15 {
            get {
                object obj = ResourceManager.GetObject("Heater15", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Heater16 {
            get {
                object obj = ResourceManager.GetObject("Heater16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Heater17 {
            get {
                object obj = ResourceManager.GetObject("Heater17", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Heater18 {
            get {
                object obj = ResourceManager.GetObject("Heater18", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Heater19 {
            get {
                object obj = ResourceManager.GetObject("Heater19", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Heater2 {
            get {
                object obj = ResourceManager.GetObject("Heater2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Heater20 {
            get {
                object obj = ResourceManager.GetObject("Heater20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Heater21 {
            get {
                object obj = ResourceManager.GetObject("Heater21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Heater22 {
            get {
                object obj = ResourceManager.GetObject("Heater22", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Heater23 {
            get {
                object obj = ResourceManager.GetObject("Heater23", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Heater24 {
            get {
                object obj = ResourceManager.GetObject("Heater24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Heater25 {
            get {
                object obj = ResourceManager.GetObject("Heater25", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Heater26 {
            get {
                object obj = ResourceManager.GetObject("Heater26", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Heater27 {
            get {
                object obj = ResourceManager.GetObject("Heater27", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Heater28 {
            get {
                object obj = ResourceManager.GetObject("Heater28", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Heater29 {
            get {
                object obj = ResourceManager.GetObject("Heater29", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Heater3 {
            get {
                object obj = ResourceManager.GetObject("Heater3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Heater30 {
            get {
                object obj = ResourceManager.GetObject("Heater30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Heater4 {
            get {
                object obj = ResourceManager.GetObject("Heater4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Heater5 {
            get {
                object obj = ResourceManager.GetObject("Heater5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Heater6 {
            get {
                object obj = ResourceManager.GetObject("Heater6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Heater7 {
            get {
                object obj = ResourceManager.GetObject("Heater7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Heater8 {
            get {
                object obj = ResourceManager.GetObject("Heater8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Heater9 {
            get {
                object obj = ResourceManager.GetObject("Heater9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string heatFrodeMagnText {
            get {
                return ResourceManager.GetString("heatFrodeMagnText", resourceCulture);
            }
        }
        internal static string hiErrConfCombo {
            get {
                return ResourceManager.GetString("hiErrConfCombo", resourceCulture);
            }
        }
        internal static string hiErrConfig {
            get {
                return ResourceManager.GetString("hiErrConfig", resourceCulture);
            }
        }
        internal static string hiErrConfRadioOnly {
            get {
                return ResourceManager.GetString("hiErrConfRadioOnly", resourceCulture);
            }
        }
        internal static string hiErrDevEui {
            get {
                return ResourceManager.GetString("hiErrDevEui", resourceCulture);
            }
        }
        internal static string hiErrDoReadingLora {
            get {
                return ResourceManager.GetString("hiErrDoReadingLora", resourceCulture);
            }
        }
        internal static string hiErrDoReadingRadio {
            get {
                return ResourceManager.GetString("hiErrDoReadingRadio", resourceCulture);
            }
        }
        internal static string hiErrMassimo12H {
            get {
                return ResourceManager.GetString("hiErrMassimo12H", resourceCulture);
            }
        }
        internal static string hydroSonis_bit2Error {
            get {
                return ResourceManager.GetString("hydroSonis_bit2Error", resourceCulture);
            }
        }
        internal static string hydroSonis_bit3Error {
            get {
                return ResourceManager.GetString("hydroSonis_bit3Error", resourceCulture);
            }
        }
        internal static string hydroSonis_bit4Error {
            get {
                return ResourceManager.GetString("hydroSonis_bit4Error", resourceCulture);
            }
        }
        internal static string hydroSonis_bit5Error {
            get {
                return ResourceManager.GetString("hydroSonis_bit5Error", resourceCulture);
            }
        }
        internal static string hydroSonis_bit6Error {
            get {
                return ResourceManager.GetString("hydroSonis_bit6Error", resourceCulture);
            }
        }
        internal static string hydroSonis_bit7Error {
            get {
                return ResourceManager.GetString("hydroSonis_bit7Error", resourceCulture);
            }
        }
        internal static System.Drawing.Icon hydrosplit {
            get {
                object obj = ResourceManager.GetObject("hydrosplit", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        internal static string Import1Step_ErrorEmptyFile {
            get {
                return ResourceManager.GetString("Import1Step_ErrorEmptyFile", resourceCulture);
            }
        }
        internal static string Import1Step_ErrorEmptySeparatore {
            get {
                return ResourceManager.GetString("Import1Step_ErrorEmptySeparatore", resourceCulture);
            }
        }
        internal static string Import1Step_ErrorEmptyType {
            get {
                return ResourceManager.GetString("Import1Step_ErrorEmptyType", resourceCulture);
            }
        }
        internal static string Import2Step_ErrorParsing {
            get {
                return ResourceManager.GetString("Import2Step_ErrorParsing", resourceCulture);
            }
        }
        internal static string Import2Step_ErrorSerialColumn {
            get {
                return ResourceManager.GetString("Import2Step_ErrorSerialColumn", resourceCulture);
            }
        }
        internal static string InsertSelfRead_DataCheckError {
            get {
                return ResourceManager.GetString("InsertSelfRead_DataCheckError", resourceCulture);
            }
        }
        internal static string InsertSelfRead_DataCheckNotInsert {
            get {
                return ResourceManager.GetString("InsertSelfRead_DataCheckNotInsert", resourceCulture);
            }
        }
        internal static string InsertSelfRead_DataError {
            get {
                return ResourceManager.GetString("InsertSelfRead_DataError", resourceCulture);
            }
        }
        internal static string InsertSelfRead_UpdateError {
            get {
                return ResourceManager.GetString("InsertSelfRead_UpdateError", resourceCulture);
            }
        }
        internal static string KCKQList_DuplicateName {
            get {
                return ResourceManager.GetString("KCKQList_DuplicateName", resourceCulture);
            }
        }
        internal static string LandysErrF0 {
            get {
                return ResourceManager.GetString("LandysErrF0", resourceCulture);
            }
        }
        internal static string LandysErrF0Pre {
            get {
                return ResourceManager.GetString("LandysErrF0Pre", resourceCulture);
            }
        }
        internal static string LandysErrF1 {
            get {
                return ResourceManager.GetString("LandysErrF1", resourceCulture);
            }
        }
        internal static string LandysErrF2 {
            get {
                return ResourceManager.GetString("LandysErrF2", resourceCulture);
            }
        }
        internal static string LandysErrF3 {
            get {
                return ResourceManager.GetString("LandysErrF3", resourceCulture);
            }
        }
        internal static string LandysErrF4 {
            get {
                return ResourceManager.GetString("LandysErrF4", resourceCulture);
            }
        }
        internal static string LandysErrF4Pre {
            get {
                return ResourceManager.GetString("LandysErrF4Pre", resourceCulture);
            }
        }
        internal static string LandysErrF5 {
            get {
                return ResourceManager.GetString("LandysErrF5", resourceCulture);
            }
        }
        internal static string LandysErrF6 {
            get {
                return ResourceManager.GetString("LandysErrF6", resourceCulture);
            }
        }
        internal static string LandysErrF7 {
            get {
                return ResourceManager.GetString("LandysErrF7", resourceCulture);
            }
        }
        internal static string LandysErrF8 {
            get {
                return ResourceManager.GetString("LandysErrF8", resourceCulture);
            }
        }
        internal static string LandysErrF9 {
            get {
                return ResourceManager.GetString("LandysErrF9", resourceCulture);
            }
        }
        internal static string LandysErrIncInstFlow {
            get {
                return ResourceManager.GetString("LandysErrIncInstFlow", resourceCulture);
            }
        }
        internal static string LandysErrIncInstTsens {
            get {
                return ResourceManager.GetString("LandysErrIncInstTsens", resourceCulture);
            }
        }
        internal static string LandysErrNegFlow {
            get {
                return ResourceManager.GetString("LandysErrNegFlow", resourceCulture);
            }
        }
        internal static string LandysErrNegTempDiff {
            get {
                return ResourceManager.GetString("LandysErrNegTempDiff", resourceCulture);
            }
        }
        internal static string LandysErrUnstallFlow {
            get {
                return ResourceManager.GetString("LandysErrUnstallFlow", resourceCulture);
            }
        }
        internal static string LandysErrUnstallReturn {
            get {
                return ResourceManager.GetString("LandysErrUnstallReturn", resourceCulture);
            }
        }
        internal static string langADataConteggio {
            get {
                return ResourceManager.GetString("langADataConteggio", resourceCulture);
            }
        }
        internal static string langAMediaComfort {
            get {
                return ResourceManager.GetString("langAMediaComfort", resourceCulture);
            }
        }
        internal static string langANumConteggi {
            get {
                return ResourceManager.GetString("langANumConteggi", resourceCulture);
            }
        }
        internal static string langANumConteggi1Sens {
            get {
                return ResourceManager.GetString("langANumConteggi1Sens", resourceCulture);
            }
        }
        internal static string langANumConteggi2Sens {
            get {
                return ResourceManager.GetString("langANumConteggi2Sens", resourceCulture);
            }
        }
        internal static string langANumConteggiEstate {
            get {
                return ResourceManager.GetString("langANumConteggiEstate", resourceCulture);
            }
        }
        internal static string langANumMisureTK21 {
            get {
                return ResourceManager.GetString("langANumMisureTK21", resourceCulture);
            }
        }
        internal static string langANumMisureTK28 {
            get {
                return ResourceManager.GetString("langANumMisureTK28", resourceCulture);
            }
        }
        internal static string langANumMisureTK35 {
            get {
                return ResourceManager.GetString("langANumMisureTK35", resourceCulture);
            }
        }
        internal static string langANumMisureTT16 {
            get {
                return ResourceManager.GetString("langANumMisureTT16", resourceCulture);
            }
        }
        internal static string langATempMedia {
            get {
                return ResourceManager.GetString("langATempMedia", resourceCulture);
            }
        }
        internal static string langAUnitaC {
            get {
                return ResourceManager.GetString("langAUnitaC", resourceCulture);
            }
        }
        internal static string langBloccaError {
            get {
                return ResourceManager.GetString("langBloccaError", resourceCulture);
            }
        }
        internal static string langBloccaErrorLong {
            get {
                return ResourceManager.GetString("langBloccaErrorLong", resourceCulture);
            }
        }
        internal static string langBloccaOK {
            get {
                return ResourceManager.GetString("langBloccaOK", resourceCulture);
            }
        }
        internal static string langC {
            get {
                return ResourceManager.GetString("langC", resourceCulture);
            }
        }
        internal static string langCodificaTxPrim {
            get {
                return ResourceManager.GetString("langCodificaTxPrim", resourceCulture);
            }
        }
        internal static string langConteggioTotUnita {
            get {
                return ResourceManager.GetString("langConteggioTotUnita", resourceCulture);
            }
        }
        internal static string langDataATKATT {
            get {
                return ResourceManager.GetString("langDataATKATT", resourceCulture);
            }
        }
        internal static string langDataAttivazione {
            get {
                return ResourceManager.GetString("langDataAttivazione", resourceCulture);
            }
        }
        internal static string langDataConfig {
            get {
                return ResourceManager.GetString("langDataConfig", resourceCulture);
            }
        }
        internal static string langDataConteggio {
            get {
                return ResourceManager.GetString("langDataConteggio", resourceCulture);
            }
        }
        internal static string langDataFineCalcolo {
            get {
                return ResourceManager.GetString("langDataFineCalcolo", resourceCulture);
            }
        }
        internal static string langDataInizioCalcolo {
            get {
                return ResourceManager.GetString("langDataInizioCalcolo", resourceCulture);
            }
        }
        internal static string langDataLetture {
            get {
                return ResourceManager.GetString("langDataLetture", resourceCulture);
            }
        }
        internal static string langDataOra {
            get {
                return ResourceManager.GetString("langDataOra", resourceCulture);
            }
        }
        internal static string langDatiMensili {
            get {
                return ResourceManager.GetString("langDatiMensili", resourceCulture);
            }
        }
        internal static string langDOP {
            get {
                return ResourceManager.GetString("langDOP", resourceCulture);
            }
        }
        internal static string langEveryday {
            get {
                return ResourceManager.GetString("langEveryday", resourceCulture);
            }
        }
        internal static string langFromMonToFri {
            get {
                return ResourceManager.GetString("langFromMonToFri", resourceCulture);
            }
        }
        internal static string langFromMonToSat {
            get {
                return ResourceManager.GetString("langFromMonToSat", resourceCulture);
            }
        }
        internal static string langFromMonToThu {
            get {
                return ResourceManager.GetString("langFromMonToThu", resourceCulture);
            }
        }
        internal static string langFromMonToTue {
            get {
                return ResourceManager.GetString("langFromMonToTue", resourceCulture);
            }
        }
        internal static string langFromMonToWed {
            get {
                return ResourceManager.GetString("langFromMonToWed", resourceCulture);
            }
        }
        internal static string langFTMSent {
            get {
                return ResourceManager.GetString("langFTMSent", resourceCulture);
            }
        }
        internal static string langGiorniTxPrim {
            get {
                return ResourceManager.GetString("langGiorniTxPrim", resourceCulture);
            }
        }
        internal static string langKC {
            get {
                return ResourceManager.GetString("langKC", resourceCulture);
            }
        }
        internal static string langKCKQName {
            get {
                return ResourceManager.GetString("langKCKQName", resourceCulture);
            }
        }
        internal static string langKQ {
            get {
                return ResourceManager.GetString("langKQ", resourceCulture);
            }
        }
        internal static string langMaxATKATT {
            get {
                return ResourceManager.GetString("langMaxATKATT", resourceCulture);
            }
        }
        internal static string langMDataATKATT {
            get {
                return ResourceManager.GetString("langMDataATKATT", resourceCulture);
            }
        }
        internal static string langMesiCalcolo {
            get {
                return ResourceManager.GetString("langMesiCalcolo", resourceCulture);
            }
        }
        internal static string langMesiComfort {
            get {
                return ResourceManager.GetString("langMesiComfort", resourceCulture);
            }
        }
        internal static string langMesiEstate {
            get {
                return ResourceManager.GetString("langMesiEstate", resourceCulture);
            }
        }
        internal static string langMesiSpento {
            get {
                return ResourceManager.GetString("langMesiSpento", resourceCulture);
            }
        }
        internal static string langMesiTxPrim {
            get {
                return ResourceManager.GetString("langMesiTxPrim", resourceCulture);
            }
        }
        internal static string langMinATKATT {
            get {
                return ResourceManager.GetString("langMinATKATT", resourceCulture);
            }
        }
        internal static string langMMaxATKATT {
            get {
                return ResourceManager.GetString("langMMaxATKATT", resourceCulture);
            }
        }
        internal static string langMMinATKATT {
            get {
                return ResourceManager.GetString("langMMinATKATT", resourceCulture);
            }
        }
        internal static string langMonth {
            get {
                return ResourceManager.GetString("langMonth", resourceCulture);
            }
        }
        internal static string langNumConteggi {
            get {
                return ResourceManager.GetString("langNumConteggi", resourceCulture);
            }
        }
        internal static string langNumConteggi1Sens {
            get {
                return ResourceManager.GetString("langNumConteggi1Sens", resourceCulture);
            }
        }
        internal static string langNumConteggi2Sens {
            get {
                return ResourceManager.GetString("langNumConteggi2Sens", resourceCulture);
            }
        }
        internal static string langNumConteggiEstate {
            get {
                return ResourceManager.GetString("langNumConteggiEstate", resourceCulture);
            }
        }
        internal static string langNumMisureSTK {
            get {
                return ResourceManager.GetString("langNumMisureSTK", resourceCulture);
            }
        }
        internal static string langNumMisureSTO {
            get {
                return ResourceManager.GetString("langNumMisureSTO", resourceCulture);
            }
        }
        internal static string langNumMisureTemp {
            get {
                return ResourceManager.GetString("langNumMisureTemp", resourceCulture);
            }
        }
        internal static string langNumRegSTK {
            get {
                return ResourceManager.GetString("langNumRegSTK", resourceCulture);
            }
        }
        internal static string langNumSerie {
            get {
                return ResourceManager.GetString("langNumSerie", resourceCulture);
            }
        }
        internal static string langOnlyMonday {
            get {
                return ResourceManager.GetString("langOnlyMonday", resourceCulture);
            }
        }
        internal static string langOraFineTxPrim {
            get {
                return ResourceManager.GetString("langOraFineTxPrim", resourceCulture);
            }
        }
        internal static string langOraInizioTxPrim {
            get {
                return ResourceManager.GetString("langOraInizioTxPrim", resourceCulture);
            }
        }
        internal static string langParamWord {
            get {
                return ResourceManager.GetString("langParamWord", resourceCulture);
            }
        }
        internal static string langPeriodoAttuale {
            get {
                return ResourceManager.GetString("langPeriodoAttuale", resourceCulture);
            }
        }
        internal static string langPeriodoTxPrim {
            get {
                return ResourceManager.GetString("langPeriodoTxPrim", resourceCulture);
            }
        }
        internal static string langPrimoGiornoTxPrim {
            get {
                return ResourceManager.GetString("langPrimoGiornoTxPrim", resourceCulture);
            }
        }
        internal static string langPrimoMeseCalcolo {
            get {
                return ResourceManager.GetString("langPrimoMeseCalcolo", resourceCulture);
            }
        }
        internal static string langProgError {
            get {
                return ResourceManager.GetString("langProgError", resourceCulture);
            }
        }
        internal static string langProgErrorLong {
            get {
                return ResourceManager.GetString("langProgErrorLong", resourceCulture);
            }
        }
        internal static string langProgOK {
            get {
                return ResourceManager.GetString("langProgOK", resourceCulture);
            }
        }
        internal static string langProgOKLong {
            get {
                return ResourceManager.GetString("langProgOKLong", resourceCulture);
            }
        }
        internal static string langProgSent {
            get {
                return ResourceManager.GetString("langProgSent", resourceCulture);
            }
        }
        internal static string langProgSentLong {
            get {
                return ResourceManager.GetString("langProgSentLong", resourceCulture);
            }
        }
        internal static string langProgWrongDevice {
            get {
                return ResourceManager.GetString("langProgWrongDevice", resourceCulture);
            }
        }
        internal static string langProgWrongUM {
            get {
                return ResourceManager.GetString("langProgWrongUM", resourceCulture);
            }
        }
        internal static string langReadIrdaOK {
            get {
                return ResourceManager.GetString("langReadIrdaOK", resourceCulture);
            }
        }
        internal static string langSbloccaError {
            get {
                return ResourceManager.GetString("langSbloccaError", resourceCulture);
            }
        }
        internal static string langSbloccaErrorLong {
            get {
                return ResourceManager.GetString("langSbloccaErrorLong", resourceCulture);
            }
        }
        internal static string langSbloccaOK {
            get {
                return ResourceManager.GetString("langSbloccaOK", resourceCulture);
            }
        }
        internal static string langStato {
            get {
                return ResourceManager.GetString("langStato", resourceCulture);
            }
        }
        internal static string langStatusFW26_A0 {
            get {
                return ResourceManager.GetString("langStatusFW26_A0", resourceCulture);
            }
        }
        internal static string langStatusFW26_A1 {
            get {
                return ResourceManager.GetString("langStatusFW26_A1", resourceCulture);
            }
        }
        internal static string langStatusFW26_A2 {
            get {
                return ResourceManager.GetString("langStatusFW26_A2", resourceCulture);
            }
        }
        internal static string langStatusFW26_A3 {
            get {
                return ResourceManager.GetString("langStatusFW26_A3", resourceCulture);
            }
        }
        internal static string langStatusFW26_B4 {
            get {
                return ResourceManager.GetString("langStatusFW26_B4", resourceCulture);
            }
        }
        internal static string langStatusFW26_B5 {
            get {
                return ResourceManager.GetString("langStatusFW26_B5", resourceCulture);
            }
        }
        internal static string langStatusFW26_B6 {
            get {
                return ResourceManager.GetString("langStatusFW26_B6", resourceCulture);
            }
        }
        internal static string langStatusFW26_C7 {
            get {
                return ResourceManager.GetString("langStatusFW26_C7", resourceCulture);
            }
        }
        internal static string langStatusFW26_D8 {
            get {
                return ResourceManager.GetString("langStatusFW26_D8", resourceCulture);
            }
        }
        internal static string langStatusFW26_E10 {
            get {
                return ResourceManager.GetString("langStatusFW26_E10", resourceCulture);
            }
        }
        internal static string langStatusFW26_E9 {
            get {
                return ResourceManager.GetString("langStatusFW26_E9", resourceCulture);
            }
        }
        internal static string langStatusFW26_F11 {
            get {
                return ResourceManager.GetString("langStatusFW26_F11", resourceCulture);
            }
        }
        internal static string langStatusFW26_F12 {
            get {
                return ResourceManager.GetString("langStatusFW26_F12", resourceCulture);
            }
        }
        internal static string langStatusFW26_F13 {
            get {
                return ResourceManager.GetString("langStatusFW26_F13", resourceCulture);
            }
        }
        internal static string langStatusFW26_F14 {
            get {
                return ResourceManager.GetString("langStatusFW26_F14", resourceCulture);
            }
        }
        internal static string langStatusFW26_F15 {
            get {
                return ResourceManager.GetString("langStatusFW26_F15", resourceCulture);
            }
        }
        internal static string langSTK {
            get {
                return ResourceManager.GetString("langSTK", resourceCulture);
            }
        }
        internal static string langSTKMedia {
            get {
                return ResourceManager.GetString("langSTKMedia", resourceCulture);
            }
        }
        internal static string langSTO {
            get {
                return ResourceManager.GetString("langSTO", resourceCulture);
            }
        }
        internal static string langSTOMedia {
            get {
                return ResourceManager.GetString("langSTOMedia", resourceCulture);
            }
        }
        internal static string langSTOMedia2 {
            get {
                return ResourceManager.GetString("langSTOMedia2", resourceCulture);
            }
        }
        internal static string langSTOMediaMensile {
            get {
                return ResourceManager.GetString("langSTOMediaMensile", resourceCulture);
            }
        }
        internal static string langStoricoSTK {
            get {
                return ResourceManager.GetString("langStoricoSTK", resourceCulture);
            }
        }
        internal static string langStoricoSTO {
            get {
                return ResourceManager.GetString("langStoricoSTO", resourceCulture);
            }
        }
        internal static string langStoricoU {
            get {
                return ResourceManager.GetString("langStoricoU", resourceCulture);
            }
        }
        internal static string langStoricoUC {
            get {
                return ResourceManager.GetString("langStoricoUC", resourceCulture);
            }
        }
        internal static string langTK21 {
            get {
                return ResourceManager.GetString("langTK21", resourceCulture);
            }
        }
        internal static string langTK28 {
            get {
                return ResourceManager.GetString("langTK28", resourceCulture);
            }
        }
        internal static string langTK35 {
            get {
                return ResourceManager.GetString("langTK35", resourceCulture);
            }
        }
        internal static string langTT16 {
            get {
                return ResourceManager.GetString("langTT16", resourceCulture);
            }
        }
        internal static string langTxPrim {
            get {
                return ResourceManager.GetString("langTxPrim", resourceCulture);
            }
        }
        internal static string langTypeHum {
            get {
                return ResourceManager.GetString("langTypeHum", resourceCulture);
            }
        }
        internal static string langTypeTemp {
            get {
                return ResourceManager.GetString("langTypeTemp", resourceCulture);
            }
        }
        internal static string langTypeTempHum {
            get {
                return ResourceManager.GetString("langTypeTempHum", resourceCulture);
            }
        }
        internal static string LangUC_ImportError {
            get {
                return ResourceManager.GetString("LangUC_ImportError", resourceCulture);
            }
        }
        internal static string LangUC_ImportOk {
            get {
                return ResourceManager.GetString("LangUC_ImportOk", resourceCulture);
            }
        }
        internal static string langUDataATKATT {
            get {
                return ResourceManager.GetString("langUDataATKATT", resourceCulture);
            }
        }
        internal static string langUDataConteggio {
            get {
                return ResourceManager.GetString("langUDataConteggio", resourceCulture);
            }
        }
        internal static string langUltimoGiornoTxPrim {
            get {
                return ResourceManager.GetString("langUltimoGiornoTxPrim", resourceCulture);
            }
        }
        internal static string langUltimoMeseCalcolo {
            get {
                return ResourceManager.GetString("langUltimoMeseCalcolo", resourceCulture);
            }
        }
        internal static string langUltimoPeriodo {
            get {
                return ResourceManager.GetString("langUltimoPeriodo", resourceCulture);
            }
        }
        internal static string langUMaxATKATT {
            get {
                return ResourceManager.GetString("langUMaxATKATT", resourceCulture);
            }
        }
        internal static string langUMediaComfort {
            get {
                return ResourceManager.GetString("langUMediaComfort", resourceCulture);
            }
        }
        internal static string langUMinATKATT {
            get {
                return ResourceManager.GetString("langUMinATKATT", resourceCulture);
            }
        }
        internal static string langUnitaConsumo {
            get {
                return ResourceManager.GetString("langUnitaConsumo", resourceCulture);
            }
        }
        internal static string langUNumConteggi {
            get {
                return ResourceManager.GetString("langUNumConteggi", resourceCulture);
            }
        }
        internal static string langUNumConteggi1Sens {
            get {
                return ResourceManager.GetString("langUNumConteggi1Sens", resourceCulture);
            }
        }
        internal static string langUNumConteggi2Sens {
            get {
                return ResourceManager.GetString("langUNumConteggi2Sens", resourceCulture);
            }
        }
        internal static string langUNumConteggiEstate {
            get {
                return ResourceManager.GetString("langUNumConteggiEstate", resourceCulture);
            }
        }
        internal static string langUNumMisureTK21 {
            get {
                return ResourceManager.GetString("langUNumMisureTK21", resourceCulture);
            }
        }
        internal static string langUNumMisureTK28 {
            get {
                return ResourceManager.GetString("langUNumMisureTK28", resourceCulture);
            }
        }
        internal static string langUNumMisureTK35 {
            get {
                return ResourceManager.GetString("langUNumMisureTK35", resourceCulture);
            }
        }
        internal static string langUNumMisureTT16 {
            get {
                return ResourceManager.GetString("langUNumMisureTT16", resourceCulture);
            }
        }
        internal static string langUTempMedia {
            get {
                return ResourceManager.GetString("langUTempMedia", resourceCulture);
            }
        }
        internal static string langUTotal {
            get {
                return ResourceManager.GetString("langUTotal", resourceCulture);
            }
        }
        internal static string langUUnitaC {
            get {
                return ResourceManager.GetString("langUUnitaC", resourceCulture);
            }
        }
        internal static string langVers {
            get {
                return ResourceManager.GetString("langVers", resourceCulture);
            }
        }
        internal static string langYear {
            get {
                return ResourceManager.GetString("langYear", resourceCulture);
            }
        }
        internal static string lblCounterType1 {
            get {
                return ResourceManager.GetString("lblCounterType1", resourceCulture);
            }
        }
        internal static string lblCounterType2 {
            get {
                return ResourceManager.GetString("lblCounterType2", resourceCulture);
            }
        }
        internal static string lblCounterType3 {
            get {
                return ResourceManager.GetString("lblCounterType3", resourceCulture);
            }
        }
        internal static string lblCounterType4 {
            get {
                return ResourceManager.GetString("lblCounterType4", resourceCulture);
            }
        }
        internal static string lblCounterType5 {
            get {
                return ResourceManager.GetString("lblCounterType5", resourceCulture);
            }
        }
        internal static string lblCounterType6 {
            get {
                return ResourceManager.GetString("lblCounterType6", resourceCulture);
            }
        }
        internal static string lblCounterType7 {
            get {
                return ResourceManager.GetString("lblCounterType7", resourceCulture);
            }
        }
        internal static string lblDemoVers1 {
            get {
                return ResourceManager.GetString("lblDemoVers1", resourceCulture);
            }
        }
        internal static string lblDemoVers2 {
            get {
                return ResourceManager.GetString("lblDemoVers2", resourceCulture);
            }
        }
        internal static string lblDemoVers3 {
            get {
                return ResourceManager.GetString("lblDemoVers3", resourceCulture);
            }
        }
        internal static string lbLegendAmbSensorBatt {
            get {
                return ResourceManager.GetString("lbLegendAmbSensorBatt", resourceCulture);
            }
        }
        internal static string lbLegendAmbSensorError {
            get {
                return ResourceManager.GetString("lbLegendAmbSensorError", resourceCulture);
            }
        }
        internal static string lbLegendAmbSensorErrorCrypt {
            get {
                return ResourceManager.GetString("lbLegendAmbSensorErrorCrypt", resourceCulture);
            }
        }
        internal static string lbLegendAmbSensorHumExced {
            get {
                return ResourceManager.GetString("lbLegendAmbSensorHumExced", resourceCulture);
            }
        }
        internal static string lbLegendAmbSensorOK {
            get {
                return ResourceManager.GetString("lbLegendAmbSensorOK", resourceCulture);
            }
        }
        internal static string lbLegendAmbSensorRimMod {
            get {
                return ResourceManager.GetString("lbLegendAmbSensorRimMod", resourceCulture);
            }
        }
        internal static string lbLegendAmbSensorSensor {
            get {
                return ResourceManager.GetString("lbLegendAmbSensorSensor", resourceCulture);
            }
        }
        internal static string lbLegendAmbSensorTempExced {
            get {
                return ResourceManager.GetString("lbLegendAmbSensorTempExced", resourceCulture);
            }
        }
        internal static string lbLegendHeatBatt {
            get {
                return ResourceManager.GetString("lbLegendHeatBatt", resourceCulture);
            }
        }
        internal static string lbLegendHeatCostAlError {
            get {
                return ResourceManager.GetString("lbLegendHeatCostAlError", resourceCulture);
            }
        }
        internal static string lbLegendHeatCostAlErrorCrypt {
            get {
                return ResourceManager.GetString("lbLegendHeatCostAlErrorCrypt", resourceCulture);
            }
        }
        internal static string lbLegendHeatCostAlOK {
            get {
                return ResourceManager.GetString("lbLegendHeatCostAlOK", resourceCulture);
            }
        }
        internal static string lbLegendHeatError {
            get {
                return ResourceManager.GetString("lbLegendHeatError", resourceCulture);
            }
        }
        internal static string lbLegendHeatErrorCrypt {
            get {
                return ResourceManager.GetString("lbLegendHeatErrorCrypt", resourceCulture);
            }
        }
        internal static string lbLegendHeatFrodeMagn {
            get {
                return ResourceManager.GetString("lbLegendHeatFrodeMagn", resourceCulture);
            }
        }
        internal static string lbLegendHeatOK {
            get {
                return ResourceManager.GetString("lbLegendHeatOK", resourceCulture);
            }
        }
        internal static string lbLegendHeatRimMod {
            get {
                return ResourceManager.GetString("lbLegendHeatRimMod", resourceCulture);
            }
        }
        internal static string lbLegendHeatSensor {
            get {
                return ResourceManager.GetString("lbLegendHeatSensor", resourceCulture);
            }
        }
        internal static string lbLegendOtherBatt {
            get {
                return ResourceManager.GetString("lbLegendOtherBatt", resourceCulture);
            }
        }
        internal static string lbLegendOtherError {
            get {
                return ResourceManager.GetString("lbLegendOtherError", resourceCulture);
            }
        }
        internal static string lbLegendOtherErrorCrypt {
            get {
                return ResourceManager.GetString("lbLegendOtherErrorCrypt", resourceCulture);
            }
        }
        internal static string lbLegendOtherFrodeMagn {
            get {
                return ResourceManager.GetString("lbLegendOtherFrodeMagn", resourceCulture);
            }
        }
        internal static string lbLegendOtherOK {
            get {
                return ResourceManager.GetString("lbLegendOtherOK", resourceCulture);
            }
        }
        internal static string lbLegendWaterBatt {
            get {
                return ResourceManager.GetString("lbLegendWaterBatt", resourceCulture);
            }
        }
        internal static string lbLegendWaterError {
            get {
                return ResourceManager.GetString("lbLegendWaterError", resourceCulture);
            }
        }
        internal static string lbLegendWaterErrorCrypt {
            get {
                return ResourceManager.GetString("lbLegendWaterErrorCrypt", resourceCulture);
            }
        }
        internal static string lbLegendWaterFrodeMagn {
            get {
                return ResourceManager.GetString("lbLegendWaterFrodeMagn", resourceCulture);
            }
        }
        internal static string lbLegendWaterFrodeOttica {
            get {
                return ResourceManager.GetString("lbLegendWaterFrodeOttica", resourceCulture);
            }
        }
        internal static string lbLegendWaterInvFlow {
            get {
                return ResourceManager.GetString("lbLegendWaterInvFlow", resourceCulture);
            }
        }
        internal static string lbLegendWaterLoss {
            get {
                return ResourceManager.GetString("lbLegendWaterLoss", resourceCulture);
            }
        }
        internal static string lbLegendWaterOK {
            get {
                return ResourceManager.GetString("lbLegendWaterOK", resourceCulture);
            }
        }
        internal static string lbLegendWaterQMax {
            get {
                return ResourceManager.GetString("lbLegendWaterQMax", resourceCulture);
            }
        }
        internal static string lbLegendWaterRimMod {
            get {
                return ResourceManager.GetString("lbLegendWaterRimMod", resourceCulture);
            }
        }
        internal static string lblGiri {
            get {
                return ResourceManager.GetString("lblGiri", resourceCulture);
            }
        }
        internal static string lblKIndex1 {
            get {
                return ResourceManager.GetString("lblKIndex1", resourceCulture);
            }
        }
        internal static string lblKIndex2 {
            get {
                return ResourceManager.GetString("lblKIndex2", resourceCulture);
            }
        }
        internal static string lblKIndex3 {
            get {
                return ResourceManager.GetString("lblKIndex3", resourceCulture);
            }
        }
        internal static string lblLegendWaterBurst {
            get {
                return ResourceManager.GetString("lblLegendWaterBurst", resourceCulture);
            }
        }
        internal static string lblLegendWaterRevMEter {
            get {
                return ResourceManager.GetString("lblLegendWaterRevMEter", resourceCulture);
            }
        }
        internal static string lblLicenseActive {
            get {
                return ResourceManager.GetString("lblLicenseActive", resourceCulture);
            }
        }
        internal static string lblProgStatusActive {
            get {
                return ResourceManager.GetString("lblProgStatusActive", resourceCulture);
            }
        }
        internal static string lblProgStatusDisactive {
            get {
                return ResourceManager.GetString("lblProgStatusDisactive", resourceCulture);
            }
        }
        internal static string lblStatusBarProgActive {
            get {
                return ResourceManager.GetString("lblStatusBarProgActive", resourceCulture);
            }
        }
        internal static string lblStatusReading {
            get {
                return ResourceManager.GetString("lblStatusReading", resourceCulture);
            }
        }
        internal static string lblStatusReadingIrda {
            get {
                return ResourceManager.GetString("lblStatusReadingIrda", resourceCulture);
            }
        }
        internal static string lblStatusReadingRadioIrda {
            get {
                return ResourceManager.GetString("lblStatusReadingRadioIrda", resourceCulture);
            }
        }
        internal static string lblStatusReady {
            get {
                return ResourceManager.GetString("lblStatusReady", resourceCulture);
            }
        }
        internal static string lblUMBTU {
            get {
                return ResourceManager.GetString("lblUMBTU", resourceCulture);
            }
        }
        internal static string lblUMdakWh {
            get {
                return ResourceManager.GetString("lblUMdakWh", resourceCulture);
            }
        }
        internal static string lblUMhkWh {
            get {
                return ResourceManager.GetString("lblUMhkWh", resourceCulture);
            }
        }
        internal static string lblUMJoule {
            get {
                return ResourceManager.GetString("lblUMJoule", resourceCulture);
            }
        }
        internal static string lblUMkCal {
            get {
                return ResourceManager.GetString("lblUMkCal", resourceCulture);
            }
        }
        internal static string lblUMkJ {
            get {
                return ResourceManager.GetString("lblUMkJ", resourceCulture);
            }
        }
        internal static string lblUMkWh {
            get {
                return ResourceManager.GetString("lblUMkWh", resourceCulture);
            }
        }
        internal static string lblUMLiters {
            get {
                return ResourceManager.GetString("lblUMLiters", resourceCulture);
            }
        }
        internal static string lblUMUSGallon {
            get {
                return ResourceManager.GetString("lblUMUSGallon", resourceCulture);
            }
        }
        internal static string lblUser {
            get {
                return ResourceManager.GetString("lblUser", resourceCulture);
            }
        }
        internal static string lblVerDemoExpired {
            get {
                return ResourceManager.GetString("lblVerDemoExpired", resourceCulture);
            }
        }
        internal static string LicenseForm {
            get {
                return ResourceManager.GetString("LicenseForm", resourceCulture);
            }
        }
        internal static string LicenseForm_EmailBodyPref {
            get {
                return ResourceManager.GetString("LicenseForm_EmailBodyPref", resourceCulture);
            }
        }
        internal static string LicenseForm_EmailBodySuff {
            get {
                return ResourceManager.GetString("LicenseForm_EmailBodySuff", resourceCulture);
            }
        }
        internal static string LicenseForm_EmailSendError {
            get {
                return ResourceManager.GetString("LicenseForm_EmailSendError", resourceCulture);
            }
        }
        internal static string LicenseForm_EmailSubject {
            get {
                return ResourceManager.GetString("LicenseForm_EmailSubject", resourceCulture);
            }
        }
        internal static string LicenseForm_FieldError {
            get {
                return ResourceManager.GetString("LicenseForm_FieldError", resourceCulture);
            }
        }
        internal static string LicenseForm_PwdError {
            get {
                return ResourceManager.GetString("LicenseForm_PwdError", resourceCulture);
            }
        }
        internal static string ListUC_ConfigNotPresent {
            get {
                return ResourceManager.GetString("ListUC_ConfigNotPresent", resourceCulture);
            }
        }
        internal static string Login_EmptyUsernamePwd {
            get {
                return ResourceManager.GetString("Login_EmptyUsernamePwd", resourceCulture);
            }
        }
        internal static string Login_UsernamePwdNotCorrect {
            get {
                return ResourceManager.GetString("Login_UsernamePwdNotCorrect", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap logo_b_meters {
            get {
                object obj = ResourceManager.GetObject("logo_b_meters", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string lyAppEui {
            get {
                return ResourceManager.GetString("lyAppEui", resourceCulture);
            }
        }
        internal static string lyAppKey {
            get {
                return ResourceManager.GetString("lyAppKey", resourceCulture);
            }
        }
        internal static string lyAppSKey {
            get {
                return ResourceManager.GetString("lyAppSKey", resourceCulture);
            }
        }
        internal static string lyBtnResetAllarmi {
            get {
                return ResourceManager.GetString("lyBtnResetAllarmi", resourceCulture);
            }
        }
        internal static string lyCkResetAllarmi {
            get {
                return ResourceManager.GetString("lyCkResetAllarmi", resourceCulture);
            }
        }
        internal static string lyDevEui {
            get {
                return ResourceManager.GetString("lyDevEui", resourceCulture);
            }
        }
        internal static string lyGrpABPKey {
            get {
                return ResourceManager.GetString("lyGrpABPKey", resourceCulture);
            }
        }
        internal static string lyGrpJoin {
            get {
                return ResourceManager.GetString("lyGrpJoin", resourceCulture);
            }
        }
        internal static string lyGrpLeggi {
            get {
                return ResourceManager.GetString("lyGrpLeggi", resourceCulture);
            }
        }
        internal static string lyGrpOTAAKey {
            get {
                return ResourceManager.GetString("lyGrpOTAAKey", resourceCulture);
            }
        }
        internal static string lyGrpResetAll {
            get {
                return ResourceManager.GetString("lyGrpResetAll", resourceCulture);
            }
        }
        internal static string lyGrpTemp {
            get {
                return ResourceManager.GetString("lyGrpTemp", resourceCulture);
            }
        }
        internal static string lyGrpTrxFrz {
            get {
                return ResourceManager.GetString("lyGrpTrxFrz", resourceCulture);
            }
        }
        internal static string lyLoraOn {
            get {
                return ResourceManager.GetString("lyLoraOn", resourceCulture);
            }
        }
        internal static string lyLoraTrx {
            get {
                return ResourceManager.GetString("lyLoraTrx", resourceCulture);
            }
        }
        internal static string lyNwkSKey {
            get {
                return ResourceManager.GetString("lyNwkSKey", resourceCulture);
            }
        }
        internal static string lyRadioOn {
            get {
                return ResourceManager.GetString("lyRadioOn", resourceCulture);
            }
        }
        internal static string lyTextElement {
            get {
                return ResourceManager.GetString("lyTextElement", resourceCulture);
            }
        }
        internal static string lyTxtDevAdd {
            get {
                return ResourceManager.GetString("lyTxtDevAdd", resourceCulture);
            }
        }
        internal static string lyTxtPwdAes {
            get {
                return ResourceManager.GetString("lyTxtPwdAes", resourceCulture);
            }
        }
        internal static string lyTxtResetPwd {
            get {
                return ResourceManager.GetString("lyTxtResetPwd", resourceCulture);
            }
        }
        internal static string lyTypeLora {
            get {
                return ResourceManager.GetString("lyTypeLora", resourceCulture);
            }
        }
        internal static string lyTypeLora1 {
            get {
                return ResourceManager.GetString("lyTypeLora1", resourceCulture);
            }
        }
        internal static string lyTypeLora2 {
            get {
                return ResourceManager.GetString("lyTypeLora2", resourceCulture);
            }
        }
        internal static string MainForm_ExportKeyError {
            get {
                return ResourceManager.GetString("MainForm_ExportKeyError", resourceCulture);
            }
        }
        internal static string MainForm_ExportKeyOk {
            get {
                return ResourceManager.GetString("MainForm_ExportKeyOk", resourceCulture);
            }
        }
        internal static string MainForm_ExportListError {
            get {
                return ResourceManager.GetString("MainForm_ExportListError", resourceCulture);
            }
        }
        internal static string MainForm_ExportListOk {
            get {
                return ResourceManager.GetString("MainForm_ExportListOk", resourceCulture);
            }
        }
        internal static string MainForm_ExportReadingError {
            get {
                return ResourceManager.GetString("MainForm_ExportReadingError", resourceCulture);
            }
        }
        internal static string MainForm_ExportReadingOk {
            get {
                return ResourceManager.GetString("MainForm_ExportReadingOk", resourceCulture);
            }
        }
        internal static string MainForm_ImportExportSelectNodeError {
            get {
                return ResourceManager.GetString("MainForm_ImportExportSelectNodeError", resourceCulture);
            }
        }
        internal static string MainForm_ImportListError {
            get {
                return ResourceManager.GetString("MainForm_ImportListError", resourceCulture);
            }
        }
        internal static string MainForm_ImportListErrorLine {
            get {
                return ResourceManager.GetString("MainForm_ImportListErrorLine", resourceCulture);
            }
        }
        internal static string MainForm_ImportListErrorXML {
            get {
                return ResourceManager.GetString("MainForm_ImportListErrorXML", resourceCulture);
            }
        }
        internal static string MainForm_ImportListOk {
            get {
                return ResourceManager.GetString("MainForm_ImportListOk", resourceCulture);
            }
        }
        internal static string MainForm_ImportReadingError {
            get {
                return ResourceManager.GetString("MainForm_ImportReadingError", resourceCulture);
            }
        }
        internal static string MainForm_ImportReadingOk {
            get {
                return ResourceManager.GetString("MainForm_ImportReadingOk", resourceCulture);
            }
        }
        internal static string MainForm_MoveNodeError {
            get {
                return ResourceManager.GetString("MainForm_MoveNodeError", resourceCulture);
            }
        }
        internal static string MainForm_PortIRError {
            get {
                return ResourceManager.GetString("MainForm_PortIRError", resourceCulture);
            }
        }
        internal static string MainHeaderToast {
            get {
                return ResourceManager.GetString("MainHeaderToast", resourceCulture);
            }
        }
        internal static string mb_FTMPwdError_lengthOrZero {
            get {
                return ResourceManager.GetString("mb_FTMPwdError_lengthOrZero", resourceCulture);
            }
        }
        internal static string mb_FTMPwdError_title {
            get {
                return ResourceManager.GetString("mb_FTMPwdError_title", resourceCulture);
            }
        }
        internal static string menuDelete {
            get {
                return ResourceManager.GetString("menuDelete", resourceCulture);
            }
        }
        internal static string menuNew {
            get {
                return ResourceManager.GetString("menuNew", resourceCulture);
            }
        }
        internal static string menuShowModuleConfig {
            get {
                return ResourceManager.GetString("menuShowModuleConfig", resourceCulture);
            }
        }
        internal static string menuUpdate {
            get {
                return ResourceManager.GetString("menuUpdate", resourceCulture);
            }
        }
        internal static string mMoveModule {
            get {
                return ResourceManager.GetString("mMoveModule", resourceCulture);
            }
        }
        internal static string ModuleConfigLoad_NoConfig {
            get {
                return ResourceManager.GetString("ModuleConfigLoad_NoConfig", resourceCulture);
            }
        }
        internal static string ModuleConfigLoad_Title2 {
            get {
                return ResourceManager.GetString("ModuleConfigLoad_Title2", resourceCulture);
            }
        }
        internal static string ModuleConfigSave_AlreadyExistConfigError {
            get {
                return ResourceManager.GetString("ModuleConfigSave_AlreadyExistConfigError", resourceCulture);
            }
        }
        internal static string ModuleConfigSave_AlreadyExistNameError {
            get {
                return ResourceManager.GetString("ModuleConfigSave_AlreadyExistNameError", resourceCulture);
            }
        }
        internal static string ModuleConfigSave_EmptyNameError {
            get {
                return ResourceManager.GetString("ModuleConfigSave_EmptyNameError", resourceCulture);
            }
        }
        internal static string ModuleConfigSave_SaveError {
            get {
                return ResourceManager.GetString("ModuleConfigSave_SaveError", resourceCulture);
            }
        }
        internal static string msgIrdaAndRadio {
            get {
                return ResourceManager.GetString("msgIrdaAndRadio", resourceCulture);
            }
        }
        internal static string need_online_check {
            get {
                return ResourceManager.GetString("need_online_check", resourceCulture);
            }
        }
        internal static string NewImplant_lyTextElement {
            get {
                return ResourceManager.GetString("NewImplant_lyTextElement", resourceCulture);
            }
        }
        internal static string NewImplant_SelectTextForm {
            get {
                return ResourceManager.GetString("NewImplant_SelectTextForm", resourceCulture);
            }
        }
        internal static string NewImplantError {
            get {
                return ResourceManager.GetString("NewImplantError", resourceCulture);
            }
        }
        internal static string NewUserForm_MissingField {
            get {
                return ResourceManager.GetString("NewUserForm_MissingField", resourceCulture);
            }
        }
        internal static string NewUserForm_NewUserError {
            get {
                return ResourceManager.GetString("NewUserForm_NewUserError", resourceCulture);
            }
        }
        internal static string NewUserForm_PwdsNotEquals {
            get {
                return ResourceManager.GetString("NewUserForm_PwdsNotEquals", resourceCulture);
            }
        }
        internal static string NewUserForm_UserAlreadyExist {
            get {
                return ResourceManager.GetString("NewUserForm_UserAlreadyExist", resourceCulture);
            }
        }
        internal static string opRiuscita {
            get {
                return ResourceManager.GetString("opRiuscita", resourceCulture);
            }
        }
        internal static string pwdIrError {
            get {
                return ResourceManager.GetString("pwdIrError", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap question_mark {
            get {
                object obj = ResourceManager.GetObject("question_mark", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string rbPgGestCon {
            get {
                return ResourceManager.GetString("rbPgGestCon", resourceCulture);
            }
        }
        internal static string ReadOutUC_TypeError {
            get {
                return ResourceManager.GetString("ReadOutUC_TypeError", resourceCulture);
            }
        }
        internal static string ReadOutUC_TypeError2 {
            get {
                return ResourceManager.GetString("ReadOutUC_TypeError2", resourceCulture);
            }
        }
        internal static string RenameImplant_lyTextElement {
            get {
                return ResourceManager.GetString("RenameImplant_lyTextElement", resourceCulture);
            }
        }
        internal static string RenameImplant_SelectTextForm {
            get {
                return ResourceManager.GetString("RenameImplant_SelectTextForm", resourceCulture);
            }
        }
        internal static string RenameImplantError {
            get {
                return ResourceManager.GetString("RenameImplantError", resourceCulture);
            }
        }
        internal static string ResourceHeaterType1 {
            get {
                return ResourceManager.GetString("ResourceHeaterType1", resourceCulture);
            }
        }
        internal static string ResourceHeaterType10 {
            get {
                return ResourceManager.GetString("ResourceHeaterType10", resourceCulture);
            }
        }
        internal static string ResourceHeaterType11 {
            get {
                return ResourceManager.GetString("ResourceHeaterType11", resourceCulture);
            }
        }
        internal static string ResourceHeaterType12 {
            get {
                return ResourceManager.GetString("ResourceHeaterType12", resourceCulture);
            }
        }
        internal static string ResourceHeaterType13 {
            get {
                return ResourceManager.GetString("ResourceHeaterType13", resourceCulture);
            }
        }
        internal static string ResourceHeaterType14 {
            get {
                return ResourceManager.GetString("ResourceHeaterType14", resourceCulture);
            }
        }
        internal static string ResourceHeaterType15 {
            get {
                return ResourceManager.GetString("ResourceHeaterType15", resourceCulture);
            }
        }
        internal static string ResourceHeaterType16 {
            get {
                return ResourceManager.GetString("ResourceHeaterType16", resourceCulture);
            }
        }
        internal static string ResourceHeaterType17 {
            get {
                return ResourceManager.GetString("ResourceHeaterType17", resourceCulture);
            }
        }
        internal static string ResourceHeaterType18 {
            get {
                return ResourceManager.GetString("ResourceHeaterType18", resourceCulture);
            }
        }
        internal static string ResourceHeaterType19 {
            get {
                return ResourceManager.GetString("ResourceHeaterType19", resourceCulture);
            }
        }
        internal static string ResourceHeaterType2 {
            get {
                return ResourceManager.GetString("ResourceHeaterType2", resourceCulture);
            }
        }
        internal static string ResourceHeaterType20 {
            get {
                return ResourceManager.GetString("ResourceHeaterType20", resourceCulture);
            }
        }
        internal static string ResourceHeaterType21 {
            get {
                return ResourceManager.GetString("ResourceHeaterType21", resourceCulture);
            }
        }
        internal static string ResourceHeaterType22 {
            get {
                return ResourceManager.GetString("ResourceHeaterType22", resourceCulture);
            }
        }
        internal static string ResourceHeaterType23 {
            get {
                return ResourceManager.GetString("ResourceHeaterType23", resourceCulture);
            }
        }
        internal static string ResourceHeaterType24 {
            get {
                return ResourceManager.GetString("ResourceHeaterType24", resourceCulture);
            }
        }
        internal static string ResourceHeaterType25 {
            get {
                return ResourceManager.GetString("ResourceHeaterType25", resourceCulture);
            }
        }
        internal static string ResourceHeaterType26 {
            get {
                return ResourceManager.GetString("ResourceHeaterType26", resourceCulture);
            }
        }
        internal static string ResourceHeaterType27 {
            get {
                return ResourceManager.GetString("ResourceHeaterType27", resourceCulture);
            }
        }
        internal static string ResourceHeaterType28 {
            get {
                return ResourceManager.GetString("ResourceHeaterType28", resourceCulture);
            }
        }
        internal static string ResourceHeaterType29 {
            get {
                return ResourceManager.GetString("ResourceHeaterType29", resourceCulture);
            }
        }
        internal static string ResourceHeaterType3 {
            get {
                return ResourceManager.GetString("ResourceHeaterType3", resourceCulture);
            }
        }
        internal static string ResourceHeaterType30 {
            get {
                return ResourceManager.GetString("ResourceHeaterType30", resourceCulture);
            }
        }
        internal static string ResourceHeaterType4 {
            get {
                return ResourceManager.GetString("ResourceHeaterType4", resourceCulture);
            }
        }
        internal static string ResourceHeaterType5 {
            get {
                return ResourceManager.GetString("ResourceHeaterType5", resourceCulture);
            }
        }
        internal static string ResourceHeaterType6 {
            get {
                return ResourceManager.GetString("ResourceHeaterType6", resourceCulture);
            }
        }
        internal static string ResourceHeaterType7 {
            get {
                return ResourceManager.GetString("ResourceHeaterType7", resourceCulture);
            }
        }
        internal static string ResourceHeaterType8 {
            get {
                return ResourceManager.GetString("ResourceHeaterType8", resourceCulture);
            }
        }
        internal static string ResourceHeaterType9 {
            get {
                return ResourceManager.GetString("ResourceHeaterType9", resourceCulture);
            }
        }
        internal static string rgComboType1 {
            get {
                return ResourceManager.GetString("rgComboType1", resourceCulture);
            }
        }
        internal static string rgComboType2 {
            get {
                return ResourceManager.GetString("rgComboType2", resourceCulture);
            }
        }
        internal static string rgDeviceCat5 {
            get {
                return ResourceManager.GetString("rgDeviceCat5", resourceCulture);
            }
        }
        internal static string rgDeviceType_Heat4 {
            get {
                return ResourceManager.GetString("rgDeviceType_Heat4", resourceCulture);
            }
        }
        internal static string rgHidridigitType1 {
            get {
                return ResourceManager.GetString("rgHidridigitType1", resourceCulture);
            }
        }
        internal static string rgHidridigitType2 {
            get {
                return ResourceManager.GetString("rgHidridigitType2", resourceCulture);
            }
        }
        internal static string ribPgGrpLegend {
            get {
                return ResourceManager.GetString("ribPgGrpLegend", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap ripartitore {
            get {
                object obj = ResourceManager.GetObject("ripartitore", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string SelectNodeForm_Error {
            get {
                return ResourceManager.GetString("SelectNodeForm_Error", resourceCulture);
            }
        }
        internal static string SelectNodeForm_ErrorInvalidNode {
            get {
                return ResourceManager.GetString("SelectNodeForm_ErrorInvalidNode", resourceCulture);
            }
        }
        internal static string SelectNodeForm_ErrorSameNode {
            get {
                return ResourceManager.GetString("SelectNodeForm_ErrorSameNode", resourceCulture);
            }
        }
        internal static string seleziona_IR {
            get {
                return ResourceManager.GetString("seleziona_IR", resourceCulture);
            }
        }
        internal static string textErrorDbNotValid {
            get {
                return ResourceManager.GetString("textErrorDbNotValid", resourceCulture);
            }
        }
        internal static string textErrorNoData {
            get {
                return ResourceManager.GetString("textErrorNoData", resourceCulture);
            }
        }
        internal static string textMessageDeleteReadingText {
            get {
                return ResourceManager.GetString("textMessageDeleteReadingText", resourceCulture);
            }
        }
        internal static string textMessageDeleteReadingTitle {
            get {
                return ResourceManager.GetString("textMessageDeleteReadingTitle", resourceCulture);
            }
        }
        internal static string textMessageExportFile {
            get {
                return ResourceManager.GetString("textMessageExportFile", resourceCulture);
            }
        }
        internal static string textMessageMoveAllReadOutText {
            get {
                return ResourceManager.GetString("textMessageMoveAllReadOutText", resourceCulture);
            }
        }
        internal static string textMessageMoveAllReadOutTitle {
            get {
                return ResourceManager.GetString("textMessageMoveAllReadOutTitle", resourceCulture);
            }
        }
        internal static string textMessageNewVersionAvailable {
            get {
                return ResourceManager.GetString("textMessageNewVersionAvailable", resourceCulture);
            }
        }
        internal static string textMessageNewVersionAvailableTitle {
            get {
                return ResourceManager.GetString("textMessageNewVersionAvailableTitle", resourceCulture);
            }
        }
        internal static string ToolTip_AmbReadUC_colHist1 {
            get {
                return ResourceManager.GetString("ToolTip_AmbReadUC_colHist1", resourceCulture);
            }
        }
        internal static string TreeUC_AddNodeError {
            get {
                return ResourceManager.GetString("TreeUC_AddNodeError", resourceCulture);
            }
        }
        internal static string TreeUC_AddNodeToInvalidNode {
            get {
                return ResourceManager.GetString("TreeUC_AddNodeToInvalidNode", resourceCulture);
            }
        }
        internal static string TreeUC_DeleteModuleError {
            get {
                return ResourceManager.GetString("TreeUC_DeleteModuleError", resourceCulture);
            }
        }
        internal static string TreeUC_DeleteModuleInfo {
            get {
                return ResourceManager.GetString("TreeUC_DeleteModuleInfo", resourceCulture);
            }
        }
        internal static string TreeUC_DeleteNode {
            get {
                return ResourceManager.GetString("TreeUC_DeleteNode", resourceCulture);
            }
        }
        internal static string TreeUC_DeleteNodeError {
            get {
                return ResourceManager.GetString("TreeUC_DeleteNodeError", resourceCulture);
            }
        }
        internal static string TreeUC_GenericNode {
            get {
                return ResourceManager.GetString("TreeUC_GenericNode", resourceCulture);
            }
        }
        internal static string TreeUC_GenericSubNode {
            get {
                return ResourceManager.GetString("TreeUC_GenericSubNode", resourceCulture);
            }
        }
        internal static string TreeUC_MoveModuleError {
            get {
                return ResourceManager.GetString("TreeUC_MoveModuleError", resourceCulture);
            }
        }
        internal static string TreeUC_NewModuleError {
            get {
                return ResourceManager.GetString("TreeUC_NewModuleError", resourceCulture);
            }
        }
        internal static string TreeUC_NewModuleErrorList {
            get {
                return ResourceManager.GetString("TreeUC_NewModuleErrorList", resourceCulture);
            }
        }
        internal static string TreeUC_NodeTypeAmbSensor {
            get {
                return ResourceManager.GetString("TreeUC_NodeTypeAmbSensor", resourceCulture);
            }
        }
        internal static string TreeUC_NodeTypeHeat {
            get {
                return ResourceManager.GetString("TreeUC_NodeTypeHeat", resourceCulture);
            }
        }
        internal static string TreeUC_NodeTypeOther {
            get {
                return ResourceManager.GetString("TreeUC_NodeTypeOther", resourceCulture);
            }
        }
        internal static string TreeUC_NodeTypeSplitter {
            get {
                return ResourceManager.GetString("TreeUC_NodeTypeSplitter", resourceCulture);
            }
        }
        internal static string TreeUC_NodeTypeWater {
            get {
                return ResourceManager.GetString("TreeUC_NodeTypeWater", resourceCulture);
            }
        }
        internal static string TreeUC_SelfReadErrorList {
            get {
                return ResourceManager.GetString("TreeUC_SelfReadErrorList", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap TXH_types {
            get {
                object obj = ResourceManager.GetObject("TXH_types", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string UserUC_DeleteUserError {
            get {
                return ResourceManager.GetString("UserUC_DeleteUserError", resourceCulture);
            }
        }
        internal static string UserUC_DeleteUserOK {
            get {
                return ResourceManager.GetString("UserUC_DeleteUserOK", resourceCulture);
            }
        }
        internal static string UserUC_SetAsDefault {
            get {
                return ResourceManager.GetString("UserUC_SetAsDefault", resourceCulture);
            }
        }
        internal static string UserUC_SetAsDefaultError {
            get {
                return ResourceManager.GetString("UserUC_SetAsDefaultError", resourceCulture);
            }
        }
        internal static string Version {
            get {
                return ResourceManager.GetString("Version", resourceCulture);
            }
        }
        internal static string VersionCybenia {
            get {
                return ResourceManager.GetString("VersionCybenia", resourceCulture);
            }
        }
        internal static string VersionFensaZa {
            get {
                return ResourceManager.GetString("VersionFensaZa", resourceCulture);
            }
        }
        internal static string waitConf {
            get {
                return ResourceManager.GetString("waitConf", resourceCulture);
            }
        }
        internal static string waterFrodeMagnText {
            get {
                return ResourceManager.GetString("waterFrodeMagnText", resourceCulture);
            }
        }
        internal static string waterFrodeOttText {
            get {
                return ResourceManager.GetString("waterFrodeOttText", resourceCulture);
            }
        }
        internal static string waterRimModuloText {
            get {
                return ResourceManager.GetString("waterRimModuloText", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap wdek_50_ac {
            get {
                object obj = ResourceManager.GetObject("wdek_50_ac", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap wdek_50_af {
            get {
                object obj = ResourceManager.GetObject("wdek_50_af", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string ATTENTION {
            get {
                return ResourceManager.GetString("ATTENTION", resourceCulture);
            }
        }
        internal static string FWCOMBOWARN {
            get {
                return ResourceManager.GetString("FWCOMBOWARN", resourceCulture);
            }
        }
        internal static string ORDINARYVERSION {
            get {
                return ResourceManager.GetString("ORDINARYVERSION", resourceCulture);
            }
        }
        internal static string VersionJalvizaServizi {
            get {
                return ResourceManager.GetString("VersionJalvizaServizi", resourceCulture);
            }
        }
    }
}
