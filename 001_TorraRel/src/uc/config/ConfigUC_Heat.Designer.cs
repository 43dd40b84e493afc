using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TorraRel.uc.config
{
    partial class ConfigUC_Heat
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice. 
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigUC_Heat));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnInfoMeter = new DevExpress.XtraEditors.SimpleButton();
            this.cbMeterType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbUMTXH = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ckAddFrigorieMemoryDayTXH = new DevExpress.XtraEditors.CheckEdit();
            this.ckAddCalorieMemoryDayTXH = new DevExpress.XtraEditors.CheckEdit();
            this.rgConfigTrasmTXH = new DevExpress.XtraEditors.RadioGroup();
            this.pbBattery = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblBatteryValue = new DevExpress.XtraEditors.LabelControl();
            this.lblBattery = new DevExpress.XtraEditors.LabelControl();
            this.btnForceConfig = new DevExpress.XtraEditors.SimpleButton();
            this.rgConfigType = new DevExpress.XtraEditors.RadioGroup();
            this.ckCalorieMemoryDay = new DevExpress.XtraEditors.CheckEdit();
            this.ckDatiIstantanei = new DevExpress.XtraEditors.CheckEdit();
            this.rgConfigTrasm = new DevExpress.XtraEditors.RadioGroup();
            this.ckInfoInput = new DevExpress.XtraEditors.CheckEdit();
            this.ckInfoTemp = new DevExpress.XtraEditors.CheckEdit();
            this.rgDeviceType_Heat = new DevExpress.XtraEditors.RadioGroup();
            this.ckInfoFrigorie = new DevExpress.XtraEditors.CheckEdit();
            this.ckHourInterval = new DevExpress.XtraEditors.CheckEdit();
            this.cbFromHour = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbToHour = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ckWeekend = new DevExpress.XtraEditors.CheckEdit();
            this.ckMon = new DevExpress.XtraEditors.CheckEdit();
            this.ckTue = new DevExpress.XtraEditors.CheckEdit();
            this.ckWed = new DevExpress.XtraEditors.CheckEdit();
            this.ckThu = new DevExpress.XtraEditors.CheckEdit();
            this.ckFri = new DevExpress.XtraEditors.CheckEdit();
            this.ckSat = new DevExpress.XtraEditors.CheckEdit();
            this.ckSun = new DevExpress.XtraEditors.CheckEdit();
            this.ckTransInterval = new DevExpress.XtraEditors.CheckEdit();
            this.nuInterval = new System.Windows.Forms.NumericUpDown();
            this.lblIntervalUM = new DevExpress.XtraEditors.LabelControl();
            this.ckMonthInterval = new DevExpress.XtraEditors.CheckEdit();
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
            this.cbUM = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ckUpdateValue = new DevExpress.XtraEditors.CheckEdit();
            this.nuValue = new System.Windows.Forms.NumericUpDown();
            this.lblValue = new DevExpress.XtraEditors.LabelControl();
            this.ckUpdateDate = new DevExpress.XtraEditors.CheckEdit();
            this.ckDeleteAllarm = new DevExpress.XtraEditors.CheckEdit();
            this.ckDeleteRead = new DevExpress.XtraEditors.CheckEdit();
            this.ckHistory = new DevExpress.XtraEditors.CheckEdit();
            this.nuHistory = new System.Windows.Forms.NumericUpDown();
            this.ckBattery = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyGrpMoreDataTXE = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyBatteryHeader = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyBatteryText = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyBatteryBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lyGrpHistory = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyHistory = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyGrpDateTime = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyGrpCrypt = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyForceConfig = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyGrpMonths = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyGrpTrasm = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyGrpDeleteData = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyGrpDays = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyWeekend = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyGrpWeekDay = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyMon = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyTue = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyWed = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyThu = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyFri = new DevExpress.XtraLayout.LayoutControlItem();
            this.lySat = new DevExpress.XtraLayout.LayoutControlItem();
            this.lySun = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyGrpHours = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyFromHour = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyToHour = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyGrpMoreData = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyInfoFrigorie = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyInfoTemp = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyInfoInput = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyAddCalorieMemoryDayTXH = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyAddFrigorieMemoryDayTXH = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyGrpHydrosonis = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyCalorieMemoryDay = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyDatiIstantanei = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyGrpInterval = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyIntervalUM = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyGrpUpdateValue = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyUM = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyGrpTrasmTXH = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyMeterTXH = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyMeterType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyUMTXH = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbMeterType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUMTXH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckAddFrigorieMemoryDayTXH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckAddCalorieMemoryDayTXH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgConfigTrasmTXH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBattery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgConfigType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckCalorieMemoryDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckDatiIstantanei.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgConfigTrasm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckInfoInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckInfoTemp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDeviceType_Heat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckInfoFrigorie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckHourInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFromHour.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbToHour.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckWeekend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckMon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckTue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckWed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckThu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckTransInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckMonthInterval.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.cbUM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUpdateValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUpdateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckDeleteAllarm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckDeleteRead.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckHistory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckBattery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyGrpMoreDataTXE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyBatteryHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyBatteryText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyBatteryBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyGrpHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyGrpDateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyGrpCrypt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyForceConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyGrpMonths)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyGrpTrasm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyGrpDeleteData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyGrpDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyWeekend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyGrpWeekDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyMon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyTue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyWed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyThu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyFri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lySat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lySun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyGrpHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyFromHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyToHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyGrpMoreData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyInfoFrigorie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyInfoTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyInfoInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyAddCalorieMemoryDayTXH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyAddFrigorieMemoryDayTXH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyGrpHydrosonis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyCalorieMemoryDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyDatiIstantanei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyGrpInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyIntervalUM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyGrpUpdateValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyUM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyGrpTrasmTXH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyMeterTXH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyMeterType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyUMTXH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.btnInfoMeter);
            this.layoutControl1.Controls.Add(this.cbMeterType);
            this.layoutControl1.Controls.Add(this.cbUMTXH);
            this.layoutControl1.Controls.Add(this.ckAddFrigorieMemoryDayTXH);
            this.layoutControl1.Controls.Add(this.ckAddCalorieMemoryDayTXH);
            this.layoutControl1.Controls.Add(this.rgConfigTrasmTXH);
            this.layoutControl1.Controls.Add(this.pbBattery);
            this.layoutControl1.Controls.Add(this.lblBatteryValue);
            this.layoutControl1.Controls.Add(this.lblBattery);
            this.layoutControl1.Controls.Add(this.btnForceConfig);
            this.layoutControl1.Controls.Add(this.rgConfigType);
            this.layoutControl1.Controls.Add(this.ckCalorieMemoryDay);
            this.layoutControl1.Controls.Add(this.ckDatiIstantanei);
            this.layoutControl1.Controls.Add(this.rgConfigTrasm);
            this.layoutControl1.Controls.Add(this.ckInfoInput);
            this.layoutControl1.Controls.Add(this.ckInfoTemp);
            this.layoutControl1.Controls.Add(this.rgDeviceType_Heat);
            this.layoutControl1.Controls.Add(this.ckInfoFrigorie);
            this.layoutControl1.Controls.Add(this.ckHourInterval);
            this.layoutControl1.Controls.Add(this.cbFromHour);
            this.layoutControl1.Controls.Add(this.cbToHour);
            this.layoutControl1.Controls.Add(this.ckWeekend);
            this.layoutControl1.Controls.Add(this.ckMon);
            this.layoutControl1.Controls.Add(this.ckTue);
            this.layoutControl1.Controls.Add(this.ckWed);
            this.layoutControl1.Controls.Add(this.ckThu);
            this.layoutControl1.Controls.Add(this.ckFri);
            this.layoutControl1.Controls.Add(this.ckSat);
            this.layoutControl1.Controls.Add(this.ckSun);
            this.layoutControl1.Controls.Add(this.ckTransInterval);
            this.layoutControl1.Controls.Add(this.nuInterval);
            this.layoutControl1.Controls.Add(this.lblIntervalUM);
            this.layoutControl1.Controls.Add(this.ckMonthInterval);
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
            this.layoutControl1.Controls.Add(this.cbUM);
            this.layoutControl1.Controls.Add(this.ckUpdateValue);
            this.layoutControl1.Controls.Add(this.nuValue);
            this.layoutControl1.Controls.Add(this.lblValue);
            this.layoutControl1.Controls.Add(this.ckUpdateDate);
            this.layoutControl1.Controls.Add(this.ckDeleteAllarm);
            this.layoutControl1.Controls.Add(this.ckDeleteRead);
            this.layoutControl1.Controls.Add(this.ckHistory);
            this.layoutControl1.Controls.Add(this.nuHistory);
            this.layoutControl1.Controls.Add(this.ckBattery);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.LookAndFeel.SkinName = "Office 2016 Colorful";
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(582, 27, 250, 350);
            this.layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(698, 674);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnInfoMeter
            // 
            this.btnInfoMeter.Image = ((System.Drawing.Image)(resources.GetObject("btnInfoMeter.Image")));
            this.btnInfoMeter.Location = new System.Drawing.Point(297, -193);
            this.btnInfoMeter.MaximumSize = new System.Drawing.Size(22, 22);
            this.btnInfoMeter.MinimumSize = new System.Drawing.Size(22, 22);
            this.btnInfoMeter.Name = "btnInfoMeter";
            this.btnInfoMeter.Size = new System.Drawing.Size(22, 22);
            this.btnInfoMeter.StyleController = this.layoutControl1;
            this.btnInfoMeter.TabIndex = 104;
            this.btnInfoMeter.Click += new System.EventHandler(this.btnInfoMeter_Click);
            // 
            // cbMeterType
            // 
            this.cbMeterType.EditValue = "Hydrocal";
            this.cbMeterType.Location = new System.Drawing.Point(64, -193);
            this.cbMeterType.Name = "cbMeterType";
            this.cbMeterType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMeterType.Properties.Appearance.Options.UseFont = true;
            this.cbMeterType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMeterType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbMeterType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbMeterType.Properties.Items.AddRange(new object[] {
            "Hydrocal",
            "Hydrocal 2",
            "Hydrosplit 1L\\ pulse",
            "Hydrosplit 10L\\ pulse",
            "Hydrosplit 100L\\pulse"});
            this.cbMeterType.Size = new System.Drawing.Size(224, 20);
            this.cbMeterType.StyleController = this.layoutControl1;
            this.cbMeterType.TabIndex = 103;
            // 
            // cbUMTXH
            // 
            this.cbUMTXH.EditValue = "MWh";
            this.cbUMTXH.Location = new System.Drawing.Point(64, -167);
            this.cbUMTXH.MaximumSize = new System.Drawing.Size(80, 0);
            this.cbUMTXH.MinimumSize = new System.Drawing.Size(80, 0);
            this.cbUMTXH.Name = "cbUMTXH";
            this.cbUMTXH.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbUMTXH.Properties.Appearance.Options.UseFont = true;
            this.cbUMTXH.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbUMTXH.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbUMTXH.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbUMTXH.Properties.Items.AddRange(new object[] {
            "MWh",
            "GJ"});
            this.cbUMTXH.Size = new System.Drawing.Size(80, 20);
            this.cbUMTXH.StyleController = this.layoutControl1;
            this.cbUMTXH.TabIndex = 102;
            // 
            // ckAddFrigorieMemoryDayTXH
            // 
            this.ckAddFrigorieMemoryDayTXH.Location = new System.Drawing.Point(339, -23);
            this.ckAddFrigorieMemoryDayTXH.Name = "ckAddFrigorieMemoryDayTXH";
            this.ckAddFrigorieMemoryDayTXH.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckAddFrigorieMemoryDayTXH.Properties.Appearance.Options.UseFont = true;
            this.ckAddFrigorieMemoryDayTXH.Properties.Caption = "Additional Memory Day Frigories";
            this.ckAddFrigorieMemoryDayTXH.Size = new System.Drawing.Size(306, 19);
            this.ckAddFrigorieMemoryDayTXH.StyleController = this.layoutControl1;
            this.ckAddFrigorieMemoryDayTXH.TabIndex = 101;
            this.ckAddFrigorieMemoryDayTXH.CheckedChanged += new System.EventHandler(this.ckAddFrigorieMemoryDayTXH_CheckedChanged);
            // 
            // ckAddCalorieMemoryDayTXH
            // 
            this.ckAddCalorieMemoryDayTXH.Location = new System.Drawing.Point(339, -46);
            this.ckAddCalorieMemoryDayTXH.Name = "ckAddCalorieMemoryDayTXH";
            this.ckAddCalorieMemoryDayTXH.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckAddCalorieMemoryDayTXH.Properties.Appearance.Options.UseFont = true;
            this.ckAddCalorieMemoryDayTXH.Properties.Caption = "Additional Memory Day Calories";
            this.ckAddCalorieMemoryDayTXH.Size = new System.Drawing.Size(306, 19);
            this.ckAddCalorieMemoryDayTXH.StyleController = this.layoutControl1;
            this.ckAddCalorieMemoryDayTXH.TabIndex = 100;
            this.ckAddCalorieMemoryDayTXH.CheckedChanged += new System.EventHandler(this.ckAddCalorieMemoryDayTXH_CheckedChanged);
            // 
            // rgConfigTrasmTXH
            // 
            this.rgConfigTrasmTXH.EditValue = ((short)(0));
            this.rgConfigTrasmTXH.Location = new System.Drawing.Point(337, 289);
            this.rgConfigTrasmTXH.Name = "rgConfigTrasmTXH";
            this.rgConfigTrasmTXH.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.rgConfigTrasmTXH.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgConfigTrasmTXH.Properties.Appearance.Options.UseBackColor = true;
            this.rgConfigTrasmTXH.Properties.Appearance.Options.UseFont = true;
            this.rgConfigTrasmTXH.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgConfigTrasmTXH.Properties.Columns = 1;
            this.rgConfigTrasmTXH.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)0, "Storico disabilitato "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)1, "12 mesi calorie "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)2, "12 mesi frigorie"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)3, "12 mesi calorie e frigorie")});
            this.rgConfigTrasmTXH.Size = new System.Drawing.Size(310, 68);
            this.rgConfigTrasmTXH.StyleController = this.layoutControl1;
            this.rgConfigTrasmTXH.TabIndex = 99;
            this.rgConfigTrasmTXH.SelectedIndexChanged += new System.EventHandler(this.rgConfigTrasmTXH_SelectedIndexChanged);
            // 
            // pbBattery
            // 
            this.pbBattery.Location = new System.Drawing.Point(433, -227);
            this.pbBattery.Name = "pbBattery";
            this.pbBattery.Properties.EndColor = System.Drawing.Color.LimeGreen;
            this.pbBattery.Properties.Maximum = 150;
            this.pbBattery.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.pbBattery.Properties.ReadOnly = true;
            this.pbBattery.Properties.StartColor = System.Drawing.Color.LimeGreen;
            this.pbBattery.Properties.Step = 1;
            this.pbBattery.Size = new System.Drawing.Size(219, 6);
            this.pbBattery.StyleController = this.layoutControl1;
            this.pbBattery.TabIndex = 98;
            // 
            // lblBatteryValue
            // 
            this.lblBatteryValue.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatteryValue.Appearance.Options.UseFont = true;
            this.lblBatteryValue.Location = new System.Drawing.Point(430, -246);
            this.lblBatteryValue.Name = "lblBatteryValue";
            this.lblBatteryValue.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblBatteryValue.Size = new System.Drawing.Size(224, 15);
            this.lblBatteryValue.StyleController = this.layoutControl1;
            this.lblBatteryValue.TabIndex = 97;
            this.lblBatteryValue.Text = "5 anni e 6 mesi";
            // 
            // lblBattery
            // 
            this.lblBattery.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBattery.Appearance.Options.UseFont = true;
            this.lblBattery.Location = new System.Drawing.Point(330, -246);
            this.lblBattery.Name = "lblBattery";
            this.lblBattery.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblBattery.Size = new System.Drawing.Size(96, 25);
            this.lblBattery.StyleController = this.layoutControl1;
            this.lblBattery.TabIndex = 96;
            this.lblBattery.Text = "Durata batteria:";
            // 
            // btnForceConfig
            // 
            this.btnForceConfig.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnForceConfig.Appearance.Options.UseFont = true;
            this.btnForceConfig.Enabled = false;
            this.btnForceConfig.Location = new System.Drawing.Point(392, 618);
            this.btnForceConfig.MaximumSize = new System.Drawing.Size(200, 30);
            this.btnForceConfig.MinimumSize = new System.Drawing.Size(200, 30);
            this.btnForceConfig.Name = "btnForceConfig";
            this.btnForceConfig.Size = new System.Drawing.Size(200, 30);
            this.btnForceConfig.StyleController = this.layoutControl1;
            this.btnForceConfig.TabIndex = 45;
            this.btnForceConfig.Text = "FORZA CONFIGURAZIONE";
            this.btnForceConfig.Click += new System.EventHandler(this.btnForceConfig_Click);
            // 
            // rgConfigType
            // 
            this.rgConfigType.Location = new System.Drawing.Point(2, -246);
            this.rgConfigType.Name = "rgConfigType";
            this.rgConfigType.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(15)))), ((int)(((byte)(37)))));
            this.rgConfigType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgConfigType.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.rgConfigType.Properties.Appearance.Options.UseBackColor = true;
            this.rgConfigType.Properties.Appearance.Options.UseFont = true;
            this.rgConfigType.Properties.Appearance.Options.UseForeColor = true;
            this.rgConfigType.Properties.Columns = 3;
            this.rgConfigType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)0, "WALK BY"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)1, "AMR"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)2, "AVANZATA")});
            this.rgConfigType.Size = new System.Drawing.Size(324, 25);
            this.rgConfigType.StyleController = this.layoutControl1;
            this.rgConfigType.TabIndex = 1;
            this.rgConfigType.SelectedIndexChanged += new System.EventHandler(this.rgConfigType_SelectedIndexChanged);
            this.rgConfigType.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rgConfigType_EditValueChanging);
            // 
            // ckCalorieMemoryDay
            // 
            this.ckCalorieMemoryDay.Location = new System.Drawing.Point(339, 31);
            this.ckCalorieMemoryDay.Name = "ckCalorieMemoryDay";
            this.ckCalorieMemoryDay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckCalorieMemoryDay.Properties.Appearance.Options.UseFont = true;
            this.ckCalorieMemoryDay.Properties.Caption = "Calorie al memory day";
            this.ckCalorieMemoryDay.Size = new System.Drawing.Size(306, 19);
            this.ckCalorieMemoryDay.StyleController = this.layoutControl1;
            this.ckCalorieMemoryDay.TabIndex = 36;
            this.ckCalorieMemoryDay.CheckedChanged += new System.EventHandler(this.ck_CheckedChanged);
            // 
            // ckDatiIstantanei
            // 
            this.ckDatiIstantanei.Location = new System.Drawing.Point(339, 54);
            this.ckDatiIstantanei.Name = "ckDatiIstantanei";
            this.ckDatiIstantanei.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckDatiIstantanei.Properties.Appearance.Options.UseFont = true;
            this.ckDatiIstantanei.Properties.Caption = "Dati istantanei";
            this.ckDatiIstantanei.Size = new System.Drawing.Size(306, 19);
            this.ckDatiIstantanei.StyleController = this.layoutControl1;
            this.ckDatiIstantanei.TabIndex = 37;
            this.ckDatiIstantanei.CheckedChanged += new System.EventHandler(this.ck_CheckedChanged);
            // 
            // rgConfigTrasm
            // 
            this.rgConfigTrasm.EditValue = ((short)(0));
            this.rgConfigTrasm.Location = new System.Drawing.Point(339, 108);
            this.rgConfigTrasm.Name = "rgConfigTrasm";
            this.rgConfigTrasm.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.rgConfigTrasm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgConfigTrasm.Properties.Appearance.Options.UseBackColor = true;
            this.rgConfigTrasm.Properties.Appearance.Options.UseFont = true;
            this.rgConfigTrasm.Properties.Appearance.Options.UseTextOptions = true;
            this.rgConfigTrasm.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.rgConfigTrasm.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgConfigTrasm.Properties.Columns = 1;
            this.rgConfigTrasm.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)0, "Storico disabilitato "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)1, "12 mesi calorie "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)2, "12 mesi calorie e frigorie"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)3, "6 mesi calori + 6 mesi input impulsi 1 e 2"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)4, "6 mesi calorie e frigorie + 6 mesi input impulsi 1 e 2")});
            this.rgConfigTrasm.Size = new System.Drawing.Size(306, 146);
            this.rgConfigTrasm.StyleController = this.layoutControl1;
            this.rgConfigTrasm.TabIndex = 38;
            this.rgConfigTrasm.SelectedIndexChanged += new System.EventHandler(this.rgConfigTrasm_SelectedIndexChanged);
            // 
            // ckInfoInput
            // 
            this.ckInfoInput.Location = new System.Drawing.Point(339, -69);
            this.ckInfoInput.Name = "ckInfoInput";
            this.ckInfoInput.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckInfoInput.Properties.Appearance.Options.UseFont = true;
            this.ckInfoInput.Properties.Caption = "Informazioni aggiuntive input impulsi";
            this.ckInfoInput.Size = new System.Drawing.Size(306, 19);
            this.ckInfoInput.StyleController = this.layoutControl1;
            this.ckInfoInput.TabIndex = 35;
            this.ckInfoInput.CheckedChanged += new System.EventHandler(this.ck_CheckedChanged);
            // 
            // ckInfoTemp
            // 
            this.ckInfoTemp.Location = new System.Drawing.Point(339, -92);
            this.ckInfoTemp.Name = "ckInfoTemp";
            this.ckInfoTemp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckInfoTemp.Properties.Appearance.Options.UseFont = true;
            this.ckInfoTemp.Properties.Caption = "Informazioni aggiuntive temperature";
            this.ckInfoTemp.Size = new System.Drawing.Size(306, 19);
            this.ckInfoTemp.StyleController = this.layoutControl1;
            this.ckInfoTemp.TabIndex = 34;
            this.ckInfoTemp.CheckedChanged += new System.EventHandler(this.ck_CheckedChanged);
            // 
            // rgDeviceType_Heat
            // 
            this.rgDeviceType_Heat.EditValue = ((short)(23));
            this.rgDeviceType_Heat.Location = new System.Drawing.Point(2, -278);
            this.rgDeviceType_Heat.MaximumSize = new System.Drawing.Size(0, 25);
            this.rgDeviceType_Heat.MinimumSize = new System.Drawing.Size(0, 25);
            this.rgDeviceType_Heat.Name = "rgDeviceType_Heat";
            this.rgDeviceType_Heat.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(15)))), ((int)(((byte)(37)))));
            this.rgDeviceType_Heat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgDeviceType_Heat.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.rgDeviceType_Heat.Properties.Appearance.Options.UseBackColor = true;
            this.rgDeviceType_Heat.Properties.Appearance.Options.UseFont = true;
            this.rgDeviceType_Heat.Properties.Appearance.Options.UseForeColor = true;
            this.rgDeviceType_Heat.Properties.Columns = 5;
            this.rgDeviceType_Heat.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)20, "HydroCal"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)21, "HydroSplit"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)22, "HydroSonis"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)23, "RFM-TXE1.1"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)24, "RFM-TXH")});
            this.rgDeviceType_Heat.Size = new System.Drawing.Size(677, 25);
            this.rgDeviceType_Heat.StyleController = this.layoutControl1;
            this.rgDeviceType_Heat.TabIndex = 0;
            this.rgDeviceType_Heat.SelectedIndexChanged += new System.EventHandler(this.rgDeviceType_Heat_SelectedIndexChanged);
            this.rgDeviceType_Heat.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rgDeviceType_Heat_EditValueChanging);
            // 
            // ckInfoFrigorie
            // 
            this.ckInfoFrigorie.Location = new System.Drawing.Point(339, -115);
            this.ckInfoFrigorie.Name = "ckInfoFrigorie";
            this.ckInfoFrigorie.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckInfoFrigorie.Properties.Appearance.Options.UseFont = true;
            this.ckInfoFrigorie.Properties.Caption = "Informazioni aggiuntive frigorie ";
            this.ckInfoFrigorie.Size = new System.Drawing.Size(306, 19);
            this.ckInfoFrigorie.StyleController = this.layoutControl1;
            this.ckInfoFrigorie.TabIndex = 33;
            this.ckInfoFrigorie.CheckedChanged += new System.EventHandler(this.ck_CheckedChanged);
            // 
            // ckHourInterval
            // 
            this.ckHourInterval.Location = new System.Drawing.Point(11, 22);
            this.ckHourInterval.MaximumSize = new System.Drawing.Size(300, 0);
            this.ckHourInterval.MinimumSize = new System.Drawing.Size(300, 0);
            this.ckHourInterval.Name = "ckHourInterval";
            this.ckHourInterval.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckHourInterval.Properties.Appearance.Options.UseFont = true;
            this.ckHourInterval.Properties.Caption = "Trasmettere nelle ore";
            this.ckHourInterval.Size = new System.Drawing.Size(300, 19);
            this.ckHourInterval.StyleController = this.layoutControl1;
            this.ckHourInterval.TabIndex = 7;
            this.ckHourInterval.CheckedChanged += new System.EventHandler(this.ck_CheckedChanged);
            // 
            // cbFromHour
            // 
            this.cbFromHour.EditValue = "8";
            this.cbFromHour.Location = new System.Drawing.Point(76, 45);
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
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        #endregion
    }
}
