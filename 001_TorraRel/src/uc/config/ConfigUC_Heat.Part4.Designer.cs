using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace TorraRel.uc.config
{
	public partial class ConfigUC_Heat
	{
		private void InitializeComponentPart4()
		{
			lyGrpHydrosonis.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(215, 15, 37);
			lyGrpHydrosonis.AppearanceGroup.Options.UseFont = true;
			lyGrpHydrosonis.AppearanceGroup.Options.UseForeColor = true;
			lyGrpHydrosonis.CustomizationFormText = "Cancellazione dati";
			lyGrpHydrosonis.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lyCalorieMemoryDay, lyDatiIstantanei });
			lyGrpHydrosonis.Location = new System.Drawing.Point(328, 285);
			lyGrpHydrosonis.Name = "lyGrpHydrosonis";
			lyGrpHydrosonis.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
			lyGrpHydrosonis.Size = new System.Drawing.Size(328, 77);
			lyGrpHydrosonis.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
			lyGrpHydrosonis.Text = "HydroSonis";
			// 
			// lyCalorieMemoryDay
			// 
			lyCalorieMemoryDay.Control = ckCalorieMemoryDay;
			lyCalorieMemoryDay.Location = new System.Drawing.Point(0, 0);
			lyCalorieMemoryDay.Name = "lyCalorieMemoryDay";
			lyCalorieMemoryDay.Size = new System.Drawing.Size(310, 23);
			lyCalorieMemoryDay.TextSize = new System.Drawing.Size(0, 0);
			lyCalorieMemoryDay.TextVisible = false;
			// 
			// lyDatiIstantanei
			// 
			lyDatiIstantanei.Control = ckDatiIstantanei;
			lyDatiIstantanei.Location = new System.Drawing.Point(0, 23);
			lyDatiIstantanei.Name = "lyDatiIstantanei";
			lyDatiIstantanei.Size = new System.Drawing.Size(310, 23);
			lyDatiIstantanei.TextSize = new System.Drawing.Size(0, 0);
			lyDatiIstantanei.TextVisible = false;
			// 
			// lyGrpInterval
			// 
			lyGrpInterval.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lyGrpInterval.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(215, 15, 37);
			lyGrpInterval.AppearanceGroup.Options.UseFont = true;
			lyGrpInterval.AppearanceGroup.Options.UseForeColor = true;
			lyGrpInterval.CustomizationFormText = "Intervallo di trasmissione";
			lyGrpInterval.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem3, lyIntervalUM, layoutControlItem4 });
			lyGrpInterval.Location = new System.Drawing.Point(0, 221);
			lyGrpInterval.Name = "lyGrpInterval";
			lyGrpInterval.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
			lyGrpInterval.Size = new System.Drawing.Size(328, 55);
			lyGrpInterval.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
			lyGrpInterval.Text = "Intervallo di trasmissione";
			// 
			// layoutControlItem3
			// 
			layoutControlItem3.Control = ckTransInterval;
			layoutControlItem3.CustomizationFormText = "layoutControlItem28";
			layoutControlItem3.Location = new System.Drawing.Point(0, 0);
			layoutControlItem3.MaxSize = new System.Drawing.Size(144, 24);
			layoutControlItem3.MinSize = new System.Drawing.Size(144, 24);
			layoutControlItem3.Name = "layoutControlItem3";
			layoutControlItem3.Size = new System.Drawing.Size(144, 24);
			layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem3.Text = "layoutControlItem28";
			layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem3.TextVisible = false;
			// 
			// lyIntervalUM
			// 
			lyIntervalUM.Control = nuInterval;
			lyIntervalUM.CustomizationFormText = "secondi";
			lyIntervalUM.Location = new System.Drawing.Point(144, 0);
			lyIntervalUM.MaxSize = new System.Drawing.Size(89, 24);
			lyIntervalUM.MinSize = new System.Drawing.Size(89, 24);
			lyIntervalUM.Name = "lyIntervalUM";
			lyIntervalUM.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 2, 2, 2);
			lyIntervalUM.Size = new System.Drawing.Size(89, 24);
			lyIntervalUM.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			lyIntervalUM.Text = "secondi";
			lyIntervalUM.TextLocation = DevExpress.Utils.Locations.Left;
			lyIntervalUM.TextSize = new System.Drawing.Size(0, 0);
			lyIntervalUM.TextVisible = false;
			// 
			// layoutControlItem4
			// 
			layoutControlItem4.Control = lblIntervalUM;
			layoutControlItem4.CustomizationFormText = "layoutControlItem16";
			layoutControlItem4.Location = new System.Drawing.Point(233, 0);
			layoutControlItem4.MaxSize = new System.Drawing.Size(79, 24);
			layoutControlItem4.MinSize = new System.Drawing.Size(79, 24);
			layoutControlItem4.Name = "layoutControlItem4";
			layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 2, 2, 2);
			layoutControlItem4.Size = new System.Drawing.Size(79, 24);
			layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem4.Text = "layoutControlItem16";
			layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem4.TextVisible = false;
			// 
			// lyGrpUpdateValue
			// 
			lyGrpUpdateValue.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lyGrpUpdateValue.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(215, 15, 37);
			lyGrpUpdateValue.AppearanceGroup.Options.UseFont = true;
			lyGrpUpdateValue.AppearanceGroup.Options.UseForeColor = true;
			lyGrpUpdateValue.CustomizationFormText = "Consumo";
			lyGrpUpdateValue.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem17, lyValue, layoutControlItem18, lyUM });
			lyGrpUpdateValue.Location = new System.Drawing.Point(0, 142);
			lyGrpUpdateValue.Name = "lyGrpUpdateValue";
			lyGrpUpdateValue.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
			lyGrpUpdateValue.Size = new System.Drawing.Size(328, 79);
			lyGrpUpdateValue.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
			lyGrpUpdateValue.Text = "Consumo";
			// 
			// layoutControlItem17
			// 
			layoutControlItem17.Control = ckUpdateValue;
			layoutControlItem17.CustomizationFormText = "layoutControlItem33";
			layoutControlItem17.Location = new System.Drawing.Point(0, 0);
			layoutControlItem17.MaxSize = new System.Drawing.Size(144, 24);
			layoutControlItem17.MinSize = new System.Drawing.Size(144, 24);
			layoutControlItem17.Name = "layoutControlItem17";
			layoutControlItem17.Size = new System.Drawing.Size(144, 24);
			layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem17.Text = "layoutControlItem33";
			layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem17.TextVisible = false;
			// 
			// lyValue
			// 
			lyValue.Control = nuValue;
			lyValue.CustomizationFormText = "litri";
			lyValue.Location = new System.Drawing.Point(144, 0);
			lyValue.MaxSize = new System.Drawing.Size(89, 24);
			lyValue.MinSize = new System.Drawing.Size(89, 24);
			lyValue.Name = "lyValue";
			lyValue.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 2, 2, 2);
			lyValue.Size = new System.Drawing.Size(89, 24);
			lyValue.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			lyValue.Text = "litri";
			lyValue.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			lyValue.TextLocation = DevExpress.Utils.Locations.Left;
			lyValue.TextSize = new System.Drawing.Size(0, 0);
			lyValue.TextToControlDistance = 0;
			lyValue.TextVisible = false;
			// 
			// layoutControlItem18
			// 
			layoutControlItem18.Control = lblValue;
			layoutControlItem18.CustomizationFormText = "layoutControlItem2";
			layoutControlItem18.Location = new System.Drawing.Point(233, 0);
			layoutControlItem18.MaxSize = new System.Drawing.Size(79, 24);
			layoutControlItem18.MinSize = new System.Drawing.Size(79, 24);
			layoutControlItem18.Name = "layoutControlItem18";
			layoutControlItem18.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 2, 2, 2);
			layoutControlItem18.Size = new System.Drawing.Size(79, 24);
			layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem18.Text = "layoutControlItem2";
			layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem18.TextVisible = false;
			// 
			// lyUM
			// 
			lyUM.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lyUM.AppearanceItemCaption.Options.UseFont = true;
			lyUM.Control = cbUM;
			lyUM.CustomizationFormText = "UM";
			lyUM.Location = new System.Drawing.Point(0, 24);
			lyUM.MaxSize = new System.Drawing.Size(312, 24);
			lyUM.MinSize = new System.Drawing.Size(312, 24);
			lyUM.Name = "lyUM";
			lyUM.Size = new System.Drawing.Size(312, 24);
			lyUM.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			lyUM.Text = "UM";
			lyUM.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			lyUM.TextSize = new System.Drawing.Size(144, 13);
			lyUM.TextToControlDistance = 5;
			// 
			// emptySpaceItem1
			// 
			emptySpaceItem1.AllowHotTrack = false;
			emptySpaceItem1.Location = new System.Drawing.Point(328, 930);
			emptySpaceItem1.MinSize = new System.Drawing.Size(104, 24);
			emptySpaceItem1.Name = "emptySpaceItem1";
			emptySpaceItem1.Size = new System.Drawing.Size(328, 24);
			emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem1
			// 
			layoutControlItem1.Control = rgDeviceType_Heat;
			layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			layoutControlItem1.MaxSize = new System.Drawing.Size(0, 32);
			layoutControlItem1.MinSize = new System.Drawing.Size(54, 32);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 5);
			layoutControlItem1.Size = new System.Drawing.Size(681, 32);
			layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem1.TextVisible = false;
			// 
			// lyGrpTrasmTXH
			// 
			lyGrpTrasmTXH.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lyGrpTrasmTXH.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(215, 15, 37);
			lyGrpTrasmTXH.AppearanceGroup.Options.UseFont = true;
			lyGrpTrasmTXH.AppearanceGroup.Options.UseForeColor = true;
			lyGrpTrasmTXH.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem25 });
			lyGrpTrasmTXH.Location = new System.Drawing.Point(328, 543);
			lyGrpTrasmTXH.Name = "lyGrpTrasmTXH";
			lyGrpTrasmTXH.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
			lyGrpTrasmTXH.Size = new System.Drawing.Size(328, 103);
			lyGrpTrasmTXH.Text = "Configurazione trasmissione";
			// 
			// layoutControlItem25
			// 
			layoutControlItem25.Control = rgConfigTrasmTXH;
			layoutControlItem25.Location = new System.Drawing.Point(0, 0);
			layoutControlItem25.MaxSize = new System.Drawing.Size(0, 72);
			layoutControlItem25.MinSize = new System.Drawing.Size(54, 72);
			layoutControlItem25.Name = "layoutControlItem25";
			layoutControlItem25.Size = new System.Drawing.Size(314, 72);
			layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem25.TextVisible = false;
			// 
			// lyMeterTXH
			// 
			lyMeterTXH.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lyMeterTXH.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(215, 15, 37);
			lyMeterTXH.AppearanceGroup.Options.UseFont = true;
			lyMeterTXH.AppearanceGroup.Options.UseForeColor = true;
			lyMeterTXH.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lyMeterType, lyUMTXH, layoutControlItem29 });
			lyMeterTXH.Location = new System.Drawing.Point(0, 61);
			lyMeterTXH.Name = "lyMeterTXH";
			lyMeterTXH.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
			lyMeterTXH.Size = new System.Drawing.Size(328, 81);
			lyMeterTXH.Text = "Meter TXH";
			// 
			// lyMeterType
			// 
			lyMeterType.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lyMeterType.AppearanceItemCaption.Options.UseFont = true;
			lyMeterType.Control = cbMeterType;
			lyMeterType.Location = new System.Drawing.Point(0, 0);
			lyMeterType.MinSize = new System.Drawing.Size(109, 24);
			lyMeterType.Name = "lyMeterType";
			lyMeterType.Size = new System.Drawing.Size(283, 26);
			lyMeterType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			lyMeterType.Text = "Meter:";
			lyMeterType.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			lyMeterType.TextSize = new System.Drawing.Size(50, 20);
			lyMeterType.TextToControlDistance = 5;
			// 
			// lyUMTXH
			// 
			lyUMTXH.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lyUMTXH.AppearanceItemCaption.Options.UseFont = true;
			lyUMTXH.Control = cbUMTXH;
			lyUMTXH.Location = new System.Drawing.Point(0, 26);
			lyUMTXH.Name = "lyUMTXH";
			lyUMTXH.Size = new System.Drawing.Size(314, 24);
			lyUMTXH.Text = "UM";
			lyUMTXH.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			lyUMTXH.TextSize = new System.Drawing.Size(50, 20);
			lyUMTXH.TextToControlDistance = 5;
			// 
			// layoutControlItem29
			// 
			layoutControlItem29.Control = btnInfoMeter;
			layoutControlItem29.Location = new System.Drawing.Point(283, 0);
			layoutControlItem29.Name = "layoutControlItem29";
			layoutControlItem29.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 2, 2, 2);
			layoutControlItem29.Size = new System.Drawing.Size(31, 26);
			layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem29.TextVisible = false;
			// 
			// ConfigUC_Heat
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.FromArgb(239, 168, 176);
			Controls.Add(layoutControl1);
			Name = "ConfigUC_Heat";
			Size = new System.Drawing.Size(698, 674);
			((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
			layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(cbMeterType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(cbUMTXH.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ckAddFrigorieMemoryDayTXH.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ckAddCalorieMemoryDayTXH.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(rgConfigTrasmTXH.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pbBattery.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(rgConfigType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ckCalorieMemoryDay.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ckDatiIstantanei.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(rgConfigTrasm.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ckInfoInput.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ckInfoTemp.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(rgDeviceType_Heat.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ckInfoFrigorie.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ckHourInterval.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(cbFromHour.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(cbToHour.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ckWeekend.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ckMon.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ckTue.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ckWed.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ckThu.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ckFri.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ckSat.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ckSun.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ckTransInterval.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nuInterval)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ckMonthInterval.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ckJan.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ckFeb.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ckMar.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ckApr.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ckMay.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ckJun.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ckAgu.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ckJul.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ckSep.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ckOct.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ckNov.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ckDec.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ckCryptData.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(cbUM.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ckUpdateValue.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nuValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ckUpdateDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ckDeleteAllarm.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ckDeleteRead.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ckHistory.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nuHistory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ckBattery.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyGrpMoreDataTXE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem37)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyBatteryHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyBatteryText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyBatteryBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyGrpHistory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyHistory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyGrpDateTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyGrpCrypt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyForceConfig)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyGrpMonths)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem34)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyGrpTrasm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyGrpDeleteData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyGrpDays)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyWeekend)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyGrpWeekDay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyMon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyTue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyWed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyThu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyFri)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lySat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lySun)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyGrpHours)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyFromHour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyToHour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyGrpMoreData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyInfoFrigorie)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyInfoTemp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyInfoInput)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyAddCalorieMemoryDayTXH)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyAddFrigorieMemoryDayTXH)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyGrpHydrosonis)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyCalorieMemoryDay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyDatiIstantanei)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyGrpInterval)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyIntervalUM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyGrpUpdateValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyUM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyGrpTrasmTXH)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyMeterTXH)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyMeterType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lyUMTXH)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem29)).EndInit();
			ResumeLayout(false);

		}
	}
}
