namespace TorraRel.uc.config
{
    partial class ConfigUC_HeatCostAllocator
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo richiesto per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigUC_HeatCostAllocator));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.nuKC = new DevExpress.XtraEditors.SpinEdit();
            this.chAllF = new DevExpress.XtraEditors.CheckEdit();
            this.chAllC = new DevExpress.XtraEditors.CheckEdit();
            this.chAllB = new DevExpress.XtraEditors.CheckEdit();
            this.txtResetPwd = new DevExpress.XtraEditors.TextEdit();
            this.btnResetAllarm = new DevExpress.XtraEditors.SimpleButton();
            this.ckWeekend = new DevExpress.XtraEditors.CheckEdit();
            this.pbBattery = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblBatteryValue = new DevExpress.XtraEditors.LabelControl();
            this.lblBattery = new DevExpress.XtraEditors.LabelControl();
            this.cbToHour = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbFromHour = new DevExpress.XtraEditors.ComboBoxEdit();
            this.nuStopDayTrasm = new System.Windows.Forms.NumericUpDown();
            this.ckUpdateTrasmParam = new DevExpress.XtraEditors.CheckEdit();
            this.ckHistory = new DevExpress.XtraEditors.CheckEdit();
            this.nuStartDayTrasm = new System.Windows.Forms.NumericUpDown();
            this.nuInterval = new System.Windows.Forms.NumericUpDown();
            this.cbWeek = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblResetDay = new DevExpress.XtraEditors.LabelControl();
            this.rgConfigType = new DevExpress.XtraEditors.RadioGroup();
            this.btnComputeKQ = new DevExpress.XtraEditors.SimpleButton();
            this.cbKC_KQ = new System.Windows.Forms.ComboBox();
            this.btnSaveKC_KQ = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpenKCList = new DevExpress.XtraEditors.SimpleButton();
            this.rgDeviceType_Splitter = new DevExpress.XtraEditors.RadioGroup();
            this.rgDeviceVers = new DevExpress.XtraEditors.RadioGroup();
            this.ckUpdatePeriod = new DevExpress.XtraEditors.CheckEdit();
            this.nuResetMonth = new System.Windows.Forms.NumericUpDown();
            this.nuResetDay = new System.Windows.Forms.NumericUpDown();
            this.ck12 = new DevExpress.XtraEditors.CheckEdit();
            this.lblCalcConsumo = new DevExpress.XtraEditors.LabelControl();
            this.rg1 = new DevExpress.XtraEditors.RadioGroup();
            this.rg2 = new DevExpress.XtraEditors.RadioGroup();
            this.rg3 = new DevExpress.XtraEditors.RadioGroup();
            this.ckUpdateKcKq = new DevExpress.XtraEditors.CheckEdit();
            this.rg4 = new DevExpress.XtraEditors.RadioGroup();
            this.rg5 = new DevExpress.XtraEditors.RadioGroup();
            this.rg6 = new DevExpress.XtraEditors.RadioGroup();
            this.rg7 = new DevExpress.XtraEditors.RadioGroup();
            this.rg8 = new DevExpress.XtraEditors.RadioGroup();
            this.rg9 = new DevExpress.XtraEditors.RadioGroup();
            this.rg10 = new DevExpress.XtraEditors.RadioGroup();
            this.rg11 = new DevExpress.XtraEditors.RadioGroup();
            this.rg12 = new DevExpress.XtraEditors.RadioGroup();
            this.lblSummerMode = new DevExpress.XtraEditors.LabelControl();
            this.lblHCAOff = new DevExpress.XtraEditors.LabelControl();
            this.lblComfort = new DevExpress.XtraEditors.LabelControl();
            this.ck1 = new DevExpress.XtraEditors.CheckEdit();
            this.ck2 = new DevExpress.XtraEditors.CheckEdit();
            this.ck3 = new DevExpress.XtraEditors.CheckEdit();
            this.ck4 = new DevExpress.XtraEditors.CheckEdit();
            this.ck5 = new DevExpress.XtraEditors.CheckEdit();
            this.ck6 = new DevExpress.XtraEditors.CheckEdit();
            this.ck7 = new DevExpress.XtraEditors.CheckEdit();
            this.ck8 = new DevExpress.XtraEditors.CheckEdit();
            this.ck9 = new DevExpress.XtraEditors.CheckEdit();
            this.ck10 = new DevExpress.XtraEditors.CheckEdit();
            this.ck11 = new DevExpress.XtraEditors.CheckEdit();
            this.ckJan = new DevExpress.XtraEditors.CheckEdit();
            this.ckFeb = new DevExpress.XtraEditors.CheckEdit();
            this.ckMar = new DevExpress.XtraEditors.CheckEdit();
            this.ckApr = new DevExpress.XtraEditors.CheckEdit();
            this.ckMay = new DevExpress.XtraEditors.CheckEdit();
            this.ckJun = new DevExpress.XtraEditors.CheckEdit();
            this.ckAgu = new DevExpress.XtraEditors.CheckEdit();
            this.ckJul = new DevExpress.XtraEditors.CheckEdit();
            this.ckSep = new DevExpress.XtraEditors.CheckEdit();
            this.ckOct = new DevExpress.XtraEditors.CheckEdit();
            this.ckNov = new DevExpress.XtraEditors.CheckEdit();
            this.ckDec = new DevExpress.XtraEditors.CheckEdit();
            this.ckCryptData = new DevExpress.XtraEditors.CheckEdit();
            this.btnManageCrypt = new DevExpress.XtraEditors.SimpleButton();
            this.nuKQ = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyGrpMonths = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyGrpHistory = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyGrpCrypt = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyGrpCalcPeriod = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyRg1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyRg2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyRg3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyRg4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyRg5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyRg6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyRg7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyRg8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyRg9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyRg10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyRg11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyRg12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyResetMonth = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyResetDay = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyGrpKC_KQ = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyKC_KQ = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyKC = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyKQ = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lyGrpDays = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyGrpWeekDay = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyWeek = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyInterval = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyStartDayTrasm = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyStopDayTrasm = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyCkInterval = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyFromHour = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyToHour = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyWeekend = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyGrpResetAll = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyTxtResetPwd = new DevExpress.XtraLayout.LayoutControlItem();
            this.lychAllB = new DevExpress.XtraLayout.LayoutControlItem();
            this.lychAllC = new DevExpress.XtraLayout.LayoutControlItem();
            this.lychAllF = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuKC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chAllF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chAllC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chAllB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResetPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckWeekend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBattery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbToHour.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFromHour.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuStopDayTrasm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUpdateTrasmParam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckHistory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuStartDayTrasm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWeek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgConfigType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDeviceType_Splitter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDeviceVers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUpdatePeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuResetMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuResetDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUpdateKcKq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckJan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckMar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckApr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckMay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckJun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckAgu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckJul.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckOct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckNov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckDec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckCryptData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuKQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyGrpMonths)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyGrpHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyGrpCrypt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyGrpCalcPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyRg1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyRg2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyRg3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyRg4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyRg5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyRg6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyRg7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyRg8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyRg9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyRg10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyRg11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyRg12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyResetMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyResetDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyGrpKC_KQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyKC_KQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyKC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyKQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyGrpDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyGrpWeekDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyWeek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyStartDayTrasm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyStopDayTrasm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyCkInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyFromHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyToHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyWeekend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyGrpResetAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyTxtResetPwd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lychAllB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lychAllC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lychAllF)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.nuKC);
            this.layoutControl1.Controls.Add(this.chAllF);
            this.layoutControl1.Controls.Add(this.chAllC);
            this.layoutControl1.Controls.Add(this.chAllB);
            this.layoutControl1.Controls.Add(this.txtResetPwd);
            this.layoutControl1.Controls.Add(this.btnResetAllarm);
            this.layoutControl1.Controls.Add(this.ckWeekend);
            this.layoutControl1.Controls.Add(this.pbBattery);
            this.layoutControl1.Controls.Add(this.lblBatteryValue);
            this.layoutControl1.Controls.Add(this.lblBattery);
            this.layoutControl1.Controls.Add(this.cbToHour);
            this.layoutControl1.Controls.Add(this.cbFromHour);
            this.layoutControl1.Controls.Add(this.nuStopDayTrasm);
            this.layoutControl1.Controls.Add(this.ckUpdateTrasmParam);
            this.layoutControl1.Controls.Add(this.ckHistory);
            this.layoutControl1.Controls.Add(this.nuStartDayTrasm);
            this.layoutControl1.Controls.Add(this.nuInterval);
            this.layoutControl1.Controls.Add(this.cbWeek);
            this.layoutControl1.Controls.Add(this.lblResetDay);
            this.layoutControl1.Controls.Add(this.rgConfigType);
            this.layoutControl1.Controls.Add(this.btnComputeKQ);
            this.layoutControl1.Controls.Add(this.cbKC_KQ);
            this.layoutControl1.Controls.Add(this.btnSaveKC_KQ);
            this.layoutControl1.Controls.Add(this.btnOpenKCList);
            this.layoutControl1.Controls.Add(this.rgDeviceType_Splitter);
            this.layoutControl1.Controls.Add(this.rgDeviceVers);
            this.layoutControl1.Controls.Add(this.ckUpdatePeriod);
            this.layoutControl1.Controls.Add(this.nuResetMonth);
            this.layoutControl1.Controls.Add(this.nuResetDay);
            this.layoutControl1.Controls.Add(this.ck12);
            this.layoutControl1.Controls.Add(this.lblCalcConsumo);
            this.layoutControl1.Controls.Add(this.rg1);
            this.layoutControl1.Controls.Add(this.rg2);
            this.layoutControl1.Controls.Add(this.rg3);
            this.layoutControl1.Controls.Add(this.ckUpdateKcKq);
            this.layoutControl1.Controls.Add(this.rg4);
            this.layoutControl1.Controls.Add(this.rg5);
            this.layoutControl1.Controls.Add(this.rg6);
            this.layoutControl1.Controls.Add(this.rg7);
            this.layoutControl1.Controls.Add(this.rg8);
            this.layoutControl1.Controls.Add(this.rg9);
            this.layoutControl1.Controls.Add(this.rg10);
            this.layoutControl1.Controls.Add(this.rg11);
            this.layoutControl1.Controls.Add(this.rg12);
            this.layoutControl1.Controls.Add(this.lblSummerMode);
            this.layoutControl1.Controls.Add(this.lblHCAOff);
            this.layoutControl1.Controls.Add(this.lblComfort);
            this.layoutControl1.Controls.Add(this.ck1);
            this.layoutControl1.Controls.Add(this.ck2);
            this.layoutControl1.Controls.Add(this.ck3);
            this.layoutControl1.Controls.Add(this.ck4);
            this.layoutControl1.Controls.Add(this.ck5);
            this.layoutControl1.Controls.Add(this.ck6);
            this.layoutControl1.Controls.Add(this.ck7);
            this.layoutControl1.Controls.Add(this.ck8);
            this.layoutControl1.Controls.Add(this.ck9);
            this.layoutControl1.Controls.Add(this.ck10);
            this.layoutControl1.Controls.Add(this.ck11);
            this.layoutControl1.Controls.Add(this.ckJan);
            this.layoutControl1.Controls.Add(this.ckFeb);
            this.layoutControl1.Controls.Add(this.ckMar);
            this.layoutControl1.Controls.Add(this.ckApr);
            this.layoutControl1.Controls.Add(this.ckMay);
            this.layoutControl1.Controls.Add(this.ckJun);
            this.layoutControl1.Controls.Add(this.ckAgu);
            this.layoutControl1.Controls.Add(this.ckJul);
            this.layoutControl1.Controls.Add(this.ckSep);
            this.layoutControl1.Controls.Add(this.ckOct);
            this.layoutControl1.Controls.Add(this.ckNov);
            this.layoutControl1.Controls.Add(this.ckDec);
            this.layoutControl1.Controls.Add(this.ckCryptData);
            this.layoutControl1.Controls.Add(this.btnManageCrypt);
            this.layoutControl1.Controls.Add(this.nuKQ);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.LookAndFeel.SkinName = "Office 2016 Colorful";
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(593, 383, 250, 350);
            this.layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(687, 600);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // nuKC
            // 
            this.nuKC.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nuKC.Location = new System.Drawing.Point(526, 279);
            this.nuKC.MaximumSize = new System.Drawing.Size(80, 0);
            this.nuKC.MinimumSize = new System.Drawing.Size(80, 0);
            this.nuKC.Name = "nuKC";
            this.nuKC.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.nuKC.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.nuKC.Properties.Appearance.Options.UseFont = true;
            this.nuKC.Properties.Appearance.Options.UseTextOptions = true;
            this.nuKC.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.nuKC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.nuKC.Properties.DisplayFormat.FormatString = "n3";
            this.nuKC.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.nuKC.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nuKC.Properties.MaxValue = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.nuKC.Properties.MinValue = new decimal(new int[] {
            4,
            0,
            0,
            196608});
            this.nuKC.Size = new System.Drawing.Size(80, 20);
            this.nuKC.StyleController = this.layoutControl1;
            this.nuKC.TabIndex = 56;
            this.nuKC.EditValueChanged += new System.EventHandler(this.nuKC_EditValueChanged);
            // 
            // chAllF
            // 
            this.chAllF.Enabled = false;
            this.chAllF.Location = new System.Drawing.Point(217, 529);
            this.chAllF.Name = "chAllF";
            this.chAllF.Properties.Caption = "F";
            this.chAllF.Size = new System.Drawing.Size(100, 19);
            this.chAllF.StyleController = this.layoutControl1;
            this.chAllF.TabIndex = 75;
            // 
            // chAllC
            // 
            this.chAllC.Enabled = false;
            this.chAllC.Location = new System.Drawing.Point(114, 529);
            this.chAllC.Name = "chAllC";
            this.chAllC.Properties.Caption = "C";
            this.chAllC.Size = new System.Drawing.Size(99, 19);
            this.chAllC.StyleController = this.layoutControl1;
            this.chAllC.TabIndex = 73;
            // 
            // chAllB
            // 
            this.chAllB.Enabled = false;
            this.chAllB.Location = new System.Drawing.Point(11, 529);
            this.chAllB.Name = "chAllB";
            this.chAllB.Properties.Caption = "B";
            this.chAllB.Size = new System.Drawing.Size(99, 19);
            this.chAllB.StyleController = this.layoutControl1;
            this.chAllB.TabIndex = 72;
            // 
            // txtResetPwd
            // 
            this.txtResetPwd.Location = new System.Drawing.Point(66, 505);
            this.txtResetPwd.Name = "txtResetPwd";
            this.txtResetPwd.Properties.MaxLength = 4;
            this.txtResetPwd.Size = new System.Drawing.Size(251, 20);
            this.txtResetPwd.StyleController = this.layoutControl1;
            this.txtResetPwd.TabIndex = 70;
            this.txtResetPwd.EditValueChanged += new System.EventHandler(this.txtResetPwd_EditValueChanged);
            // 
            // btnResetAllarm
            // 
            this.btnResetAllarm.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResetAllarm.Appearance.Options.UseFont = true;
            this.btnResetAllarm.Enabled = false;
            this.btnResetAllarm.Location = new System.Drawing.Point(64, 567);
            this.btnResetAllarm.MaximumSize = new System.Drawing.Size(200, 30);
            this.btnResetAllarm.MinimumSize = new System.Drawing.Size(200, 30);
            this.btnResetAllarm.Name = "btnResetAllarm";
            this.btnResetAllarm.Size = new System.Drawing.Size(200, 30);
            this.btnResetAllarm.StyleController = this.layoutControl1;
            this.btnResetAllarm.TabIndex = 50;
            this.btnResetAllarm.Text = "RESET ALLARMI";
            this.btnResetAllarm.Click += new System.EventHandler(this.btnResetAllarm_Click);
            // 
            // ckWeekend
            // 
            this.ckWeekend.Location = new System.Drawing.Point(11, 306);
            this.ckWeekend.Name = "ckWeekend";
            this.ckWeekend.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckWeekend.Properties.Appearance.Options.UseFont = true;
            this.ckWeekend.Properties.Caption = "Inviare durante weekend";
            this.ckWeekend.Size = new System.Drawing.Size(308, 19);
            this.ckWeekend.StyleController = this.layoutControl1;
            this.ckWeekend.TabIndex = 35;
            this.ckWeekend.CheckedChanged += new System.EventHandler(this.ckWeekend_CheckedChanged);
            // 
            // pbBattery
            // 
            this.pbBattery.Location = new System.Drawing.Point(433, -5);
            this.pbBattery.Name = "pbBattery";
            this.pbBattery.Properties.EndColor = System.Drawing.Color.LimeGreen;
            this.pbBattery.Properties.Maximum = 150;
            this.pbBattery.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.pbBattery.Properties.ReadOnly = true;
            this.pbBattery.Properties.StartColor = System.Drawing.Color.LimeGreen;
            this.pbBattery.Properties.Step = 1;
            this.pbBattery.Size = new System.Drawing.Size(219, 6);
            this.pbBattery.StyleController = this.layoutControl1;
            this.pbBattery.TabIndex = 69;
            // 
            // lblBatteryValue
            // 
            this.lblBatteryValue.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatteryValue.Appearance.Options.UseFont = true;
            this.lblBatteryValue.Location = new System.Drawing.Point(430, -24);
            this.lblBatteryValue.Name = "lblBatteryValue";
            this.lblBatteryValue.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblBatteryValue.Size = new System.Drawing.Size(224, 15);
            this.lblBatteryValue.StyleController = this.layoutControl1;
            this.lblBatteryValue.TabIndex = 68;
            this.lblBatteryValue.Text = "5 anni e 6 mesi";
            // 
            // lblBattery
            // 
            this.lblBattery.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBattery.Appearance.Options.UseFont = true;
            this.lblBattery.Location = new System.Drawing.Point(330, -24);
            this.lblBattery.Name = "lblBattery";
            this.lblBattery.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblBattery.Size = new System.Drawing.Size(96, 25);
            this.lblBattery.StyleController = this.layoutControl1;
            this.lblBattery.TabIndex = 67;
            this.lblBattery.Text = "Durata batteria:";
            // 
            // cbToHour
            // 
            this.cbToHour.EditValue = "18";
            this.cbToHour.Location = new System.Drawing.Point(239, 255);
            this.cbToHour.MaximumSize = new System.Drawing.Size(80, 0);
            this.cbToHour.MinimumSize = new System.Drawing.Size(80, 0);
            this.cbToHour.Name = "cbToHour";
            this.cbToHour.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbToHour.Properties.Appearance.Options.UseFont = true;
            this.cbToHour.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbToHour.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbToHour.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbToHour.Properties.Items.AddRange(new object[] {
            "14",
            "16",
            "18",
            "20",
            "22",
            "24"});
            this.cbToHour.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbToHour.Size = new System.Drawing.Size(80, 20);
            this.cbToHour.StyleController = this.layoutControl1;
            this.cbToHour.TabIndex = 33;
            this.cbToHour.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
            // 
            // cbFromHour
            // 
            this.cbFromHour.EditValue = "8";
            this.cbFromHour.Location = new System.Drawing.Point(86, 255);
            this.cbFromHour.MaximumSize = new System.Drawing.Size(80, 0);
            this.cbFromHour.MinimumSize = new System.Drawing.Size(80, 0);
            this.cbFromHour.Name = "cbFromHour";
            this.cbFromHour.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFromHour.Properties.Appearance.Options.UseFont = true;
            this.cbFromHour.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFromHour.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbFromHour.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbFromHour.Properties.Items.AddRange(new object[] {
            "0",
            "2",
            "4",
            "6",
            "8",
            "10",
            "12"});
            this.cbFromHour.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbFromHour.Size = new System.Drawing.Size(80, 20);
            this.cbFromHour.StyleController = this.layoutControl1;
            this.cbFromHour.TabIndex = 32;
            this.cbFromHour.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
            // 
            // nuStopDayTrasm
            // 
            this.nuStopDayTrasm.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nuStopDayTrasm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.nuStopDayTrasm.Location = new System.Drawing.Point(239, 329);
            this.nuStopDayTrasm.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.nuStopDayTrasm.MaximumSize = new System.Drawing.Size(80, 0);
            this.nuStopDayTrasm.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nuStopDayTrasm.MinimumSize = new System.Drawing.Size(80, 0);
            this.nuStopDayTrasm.Name = "nuStopDayTrasm";
            this.nuStopDayTrasm.Size = new System.Drawing.Size(80, 22);
            this.nuStopDayTrasm.TabIndex = 37;
            this.nuStopDayTrasm.Value = new decimal(new int[] {
            31,
            0,
            0,
            0});
            // 
            // ckUpdateTrasmParam
            // 
            this.ckUpdateTrasmParam.EditValue = true;
            this.ckUpdateTrasmParam.Location = new System.Drawing.Point(11, 208);
            this.ckUpdateTrasmParam.Name = "ckUpdateTrasmParam";
            this.ckUpdateTrasmParam.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckUpdateTrasmParam.Properties.Appearance.Options.UseFont = true;
            this.ckUpdateTrasmParam.Properties.Caption = "Aggiorna parametri di trasmissione";
            this.ckUpdateTrasmParam.Size = new System.Drawing.Size(308, 19);
            this.ckUpdateTrasmParam.StyleController = this.layoutControl1;
            this.ckUpdateTrasmParam.TabIndex = 30;
            // 
            // ckHistory
            // 
            this.ckHistory.Location = new System.Drawing.Point(339, 399);
            this.ckHistory.Name = "ckHistory";
            this.ckHistory.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckHistory.Properties.Appearance.Options.UseFont = true;
            this.ckHistory.Properties.Caption = "Invia storici";
            this.ckHistory.Size = new System.Drawing.Size(306, 19);
            this.ckHistory.StyleController = this.layoutControl1;
            this.ckHistory.TabIndex = 59;
            this.ckHistory.CheckedChanged += new System.EventHandler(this.ck_CheckedChanged);
            // 
            // nuStartDayTrasm
            // 
            this.nuStartDayTrasm.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nuStartDayTrasm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.nuStartDayTrasm.Location = new System.Drawing.Point(86, 329);
            this.nuStartDayTrasm.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nuStartDayTrasm.MaximumSize = new System.Drawing.Size(80, 0);
            this.nuStartDayTrasm.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nuStartDayTrasm.MinimumSize = new System.Drawing.Size(80, 0);
            this.nuStartDayTrasm.Name = "nuStartDayTrasm";
            this.nuStartDayTrasm.Size = new System.Drawing.Size(80, 22);
            this.nuStartDayTrasm.TabIndex = 36;
            this.nuStartDayTrasm.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nuInterval
            // 
            this.nuInterval.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nuInterval.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.nuInterval.Location = new System.Drawing.Point(239, 231);
            this.nuInterval.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.nuInterval.MaximumSize = new System.Drawing.Size(80, 0);
            this.nuInterval.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nuInterval.MinimumSize = new System.Drawing.Size(80, 0);
            this.nuInterval.Name = "nuInterval";
            this.nuInterval.Size = new System.Drawing.Size(80, 22);
            this.nuInterval.TabIndex = 31;
            this.nuInterval.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nuInterval.ValueChanged += new System.EventHandler(this.nu_ValueChanged);
            // 
            // cbWeek
            // 
            this.cbWeek.Location = new System.Drawing.Point(86, 282);
            this.cbWeek.Name = "cbWeek";
            this.cbWeek.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbWeek.Properties.Appearance.Options.UseFont = true;
            this.cbWeek.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbWeek.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbWeek.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbWeek.Properties.Items.AddRange(new object[] {
            "solo lunedì",
            "da lunedì a martedì",
            "da lunedì a mercoledì",
            "da lunedì a giovedì",
            "da lunedì a venerdì",
            "da lunedì a sabato",
            "tutti i giorni"});
            this.cbWeek.Size = new System.Drawing.Size(233, 20);
            this.cbWeek.StyleController = this.layoutControl1;
            this.cbWeek.TabIndex = 34;
            this.cbWeek.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
            // 
            // lblResetDay
            // 
            this.lblResetDay.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResetDay.Appearance.Options.UseFont = true;
            this.lblResetDay.Appearance.Options.UseTextOptions = true;
            this.lblResetDay.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblResetDay.Location = new System.Drawing.Point(392, 49);
            this.lblResetDay.Name = "lblResetDay";
            this.lblResetDay.Size = new System.Drawing.Size(67, 14);
            this.lblResetDay.StyleController = this.layoutControl1;
            this.lblResetDay.TabIndex = 12;
            this.lblResetDay.Text = "Giorno reset";
            // 
            // rgConfigType
            // 
            this.rgConfigType.Location = new System.Drawing.Point(2, -24);
            this.rgConfigType.MaximumSize = new System.Drawing.Size(324, 0);
            this.rgConfigType.MinimumSize = new System.Drawing.Size(324, 0);
            this.rgConfigType.Name = "rgConfigType";
            this.rgConfigType.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(146)))), ((int)(((byte)(0)))));
            this.rgConfigType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgConfigType.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.rgConfigType.Properties.Appearance.Options.UseBackColor = true;
            this.rgConfigType.Properties.Appearance.Options.UseFont = true;
            this.rgConfigType.Properties.Appearance.Options.UseForeColor = true;
            this.rgConfigType.Properties.Columns = 3;
            this.rgConfigType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)(0), "WALK BY"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)(1), "AMR"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)(2), "AVANZATA")});
            this.rgConfigType.Size = new System.Drawing.Size(324, 25);
            this.rgConfigType.StyleController = this.layoutControl1;
            this.rgConfigType.TabIndex = 2;
            this.rgConfigType.SelectedIndexChanged += new System.EventHandler(this.rgConfigType_SelectedIndexChanged);
            this.rgConfigType.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rgConfigType_EditValueChanging);
            // 
            // btnComputeKQ
            // 
            this.btnComputeKQ.Image = ((System.Drawing.Image)(resources.GetObject("btnComputeKQ.Image")));
            this.btnComputeKQ.Location = new System.Drawing.Point(339, 304);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        #endregion
    }
}
