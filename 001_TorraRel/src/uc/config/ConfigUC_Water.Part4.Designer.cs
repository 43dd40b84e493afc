#if WATER
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace TorraRel.uc.config
{
    public partial class ConfigUC_Water : UserControl
    {
        private void InitializeComponentPart4()
        {
            this.lyGrpUpdateValue.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpUpdateValue.Size = new System.Drawing.Size(328, 54);
            this.lyGrpUpdateValue.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.lyGrpUpdateValue.Text = "Consumo";
            // 
            // lyckUpdateValue
            // 
            this.lyckUpdateValue.Control = this.ckUpdateValue;
            this.lyckUpdateValue.CustomizationFormText = "lyckUpdateValue";
            this.lyckUpdateValue.Location = new System.Drawing.Point(0, 0);
            this.lyckUpdateValue.MaxSize = new System.Drawing.Size(0, 24);
            this.lyckUpdateValue.MinSize = new System.Drawing.Size(144, 24);
            this.lyckUpdateValue.Name = "lyckUpdateValue";
            this.lyckUpdateValue.Size = new System.Drawing.Size(156, 24);
            this.lyckUpdateValue.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyckUpdateValue.TextSize = new System.Drawing.Size(0, 0);
            this.lyckUpdateValue.TextVisible = false;
            // 
            // lyValue
            // 
            this.lyValue.Control = this.nuValue;
            this.lyValue.CustomizationFormText = "litri";
            this.lyValue.Location = new System.Drawing.Point(156, 0);
            this.lyValue.MaxSize = new System.Drawing.Size(129, 24);
            this.lyValue.MinSize = new System.Drawing.Size(119, 24);
            this.lyValue.Name = "lyValue";
            this.lyValue.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 2, 2, 2);
            this.lyValue.Size = new System.Drawing.Size(119, 24);
            this.lyValue.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyValue.Text = "litri";
            this.lyValue.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lyValue.TextLocation = DevExpress.Utils.Locations.Right;
            this.lyValue.TextSize = new System.Drawing.Size(0, 0);
            this.lyValue.TextToControlDistance = 0;
            this.lyValue.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lblValue;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(275, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(24, 18);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 2, 2, 2);
            this.layoutControlItem2.Size = new System.Drawing.Size(37, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // lyGrpFlussoInverso
            // 
            this.lyGrpFlussoInverso.CustomizationFormText = "Consumo";
            this.lyGrpFlussoInverso.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyValue1,
            this.layoutControlItem12});
            this.lyGrpFlussoInverso.Location = new System.Drawing.Point(0, 655);
            this.lyGrpFlussoInverso.Name = "lyGrpFlussoInverso";
            this.lyGrpFlussoInverso.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpFlussoInverso.Size = new System.Drawing.Size(328, 54);
            this.lyGrpFlussoInverso.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.lyGrpFlussoInverso.Text = "Flusso Inverso";
            // 
            // lyValue1
            // 
            this.lyValue1.Control = this.numericUpDown2;
            this.lyValue1.CustomizationFormText = "litri";
            this.lyValue1.Location = new System.Drawing.Point(0, 0);
            this.lyValue1.MaxSize = new System.Drawing.Size(129, 24);
            this.lyValue1.MinSize = new System.Drawing.Size(119, 24);
            this.lyValue1.Name = "lyValue1";
            this.lyValue1.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 2, 2, 2);
            this.lyValue1.Size = new System.Drawing.Size(119, 24);
            this.lyValue1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyValue1.Text = "litri";
            this.lyValue1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lyValue1.TextLocation = DevExpress.Utils.Locations.Right;
            this.lyValue1.TextSize = new System.Drawing.Size(0, 0);
            this.lyValue1.TextToControlDistance = 0;
            this.lyValue1.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.labelControl2;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem12.Location = new System.Drawing.Point(119, 0);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(24, 18);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 2, 2, 2);
            this.layoutControlItem12.Size = new System.Drawing.Size(193, 24);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "layoutControlItem2";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // lyGrpTrxFrz
            // 
            this.lyGrpTrxFrz.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            this.lyGrpTrxFrz.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(152)))), ((int)(((byte)(195)))));
            this.lyGrpTrxFrz.AppearanceGroup.Options.UseFont = true;
            this.lyGrpTrxFrz.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpTrxFrz.CustomizationFormText = "Intervallo di trasmissione";
            this.lyGrpTrxFrz.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyLoraTrx});
            this.lyGrpTrxFrz.Location = new System.Drawing.Point(0, 709);
            this.lyGrpTrxFrz.Name = "lyGrpTrxFrz";
            this.lyGrpTrxFrz.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpTrxFrz.Size = new System.Drawing.Size(328, 54);
            this.lyGrpTrxFrz.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.lyGrpTrxFrz.Text = "Frequenza Trasmissione";
            // 
            // lyLoraTrx
            // 
            this.lyLoraTrx.Control = this.cbLoraTrx;
            this.lyLoraTrx.FillControlToClientArea = false;
            this.lyLoraTrx.Location = new System.Drawing.Point(0, 0);
            this.lyLoraTrx.Name = "lyLoraTrx";
            this.lyLoraTrx.Size = new System.Drawing.Size(312, 24);
            this.lyLoraTrx.Text = "Secondi";
            this.lyLoraTrx.TextLocation = DevExpress.Utils.Locations.Right;
            this.lyLoraTrx.TextSize = new System.Drawing.Size(139, 13);
            // 
            // lyConfig
            // 
            this.lyConfig.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            this.lyConfig.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(152)))), ((int)(((byte)(195)))));
            this.lyConfig.AppearanceGroup.Options.UseFont = true;
            this.lyConfig.AppearanceGroup.Options.UseForeColor = true;
            this.lyConfig.CustomizationFormText = "Configurazione TXE";
            this.lyConfig.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyGBMediumWater});
            this.lyConfig.Location = new System.Drawing.Point(0, 763);
            this.lyConfig.Name = "lyConfig";
            this.lyConfig.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyConfig.Size = new System.Drawing.Size(328, 59);
            this.lyConfig.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.lyConfig.Text = "Configurazione";
            this.lyConfig.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // lyGBMediumWater
            // 
            this.lyGBMediumWater.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lyGBMediumWater.AppearanceItemCaption.Options.UseFont = true;
            this.lyGBMediumWater.Control = this.rgMediumWater;
            this.lyGBMediumWater.CustomizationFormText = "Medium";
            this.lyGBMediumWater.Location = new System.Drawing.Point(0, 0);
            this.lyGBMediumWater.MaxSize = new System.Drawing.Size(0, 29);
            this.lyGBMediumWater.MinSize = new System.Drawing.Size(129, 29);
            this.lyGBMediumWater.Name = "lyGBMediumWater";
            this.lyGBMediumWater.Size = new System.Drawing.Size(312, 29);
            this.lyGBMediumWater.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyGBMediumWater.Text = "Medium";
            this.lyGBMediumWater.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lyGBMediumWater.TextSize = new System.Drawing.Size(70, 13);
            this.lyGBMediumWater.TextToControlDistance = 5;
            // 
            // lyGrpIWM_TX3
            // 
            this.lyGrpIWM_TX3.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGrpIWM_TX3.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(152)))), ((int)(((byte)(195)))));
            this.lyGrpIWM_TX3.AppearanceGroup.Options.UseFont = true;
            this.lyGrpIWM_TX3.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpIWM_TX3.CustomizationFormText = "Configurazione TXE";
            this.lyGrpIWM_TX3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyCounterType,
            this.lyKIndex,
            this.lyTxtPwdFTM,
            this.lyBtnSblocca,
            this.lyBtnBlocca});
            this.lyGrpIWM_TX3.Location = new System.Drawing.Point(0, 822);
            this.lyGrpIWM_TX3.Name = "lyGrpIWM_TX3";
            this.lyGrpIWM_TX3.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpIWM_TX3.Size = new System.Drawing.Size(328, 102);
            this.lyGrpIWM_TX3.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.lyGrpIWM_TX3.Text = "Configurazione TX3";
            this.lyGrpIWM_TX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // lyCounterType
            // 
            this.lyCounterType.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyCounterType.AppearanceItemCaption.Options.UseFont = true;
            this.lyCounterType.Control = this.cbCounterType;
            this.lyCounterType.Location = new System.Drawing.Point(0, 0);
            this.lyCounterType.MaxSize = new System.Drawing.Size(312, 24);
            this.lyCounterType.MinSize = new System.Drawing.Size(312, 24);
            this.lyCounterType.Name = "lyCounterType";
            this.lyCounterType.Size = new System.Drawing.Size(312, 24);
            this.lyCounterType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyCounterType.Text = "Tipo Contatore:";
            this.lyCounterType.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lyCounterType.TextSize = new System.Drawing.Size(110, 14);
            this.lyCounterType.TextToControlDistance = 5;
            // 
            // lyKIndex
            // 
            this.lyKIndex.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyKIndex.AppearanceItemCaption.Options.UseFont = true;
            this.lyKIndex.Control = this.cbKIndex;
            this.lyKIndex.Location = new System.Drawing.Point(0, 24);
            this.lyKIndex.MaxSize = new System.Drawing.Size(0, 24);
            this.lyKIndex.MinSize = new System.Drawing.Size(230, 24);
            this.lyKIndex.Name = "lyKIndex";
            this.lyKIndex.Size = new System.Drawing.Size(312, 24);
            this.lyKIndex.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyKIndex.Text = "Indice K:";
            this.lyKIndex.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lyKIndex.TextSize = new System.Drawing.Size(110, 14);
            this.lyKIndex.TextToControlDistance = 5;
            // 
            // lyTxtPwdFTM
            // 
            this.lyTxtPwdFTM.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyTxtPwdFTM.AppearanceItemCaption.Options.UseFont = true;
            this.lyTxtPwdFTM.Control = this.txtPwdFTM;
            this.lyTxtPwdFTM.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lyTxtPwdFTM.Location = new System.Drawing.Point(0, 48);
            this.lyTxtPwdFTM.MaxSize = new System.Drawing.Size(0, 24);
            this.lyTxtPwdFTM.MinSize = new System.Drawing.Size(169, 24);
            this.lyTxtPwdFTM.Name = "lyTxtPwdFTM";
            this.lyTxtPwdFTM.Size = new System.Drawing.Size(187, 24);
            this.lyTxtPwdFTM.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyTxtPwdFTM.Text = "Pwd FTM:";
            this.lyTxtPwdFTM.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lyTxtPwdFTM.TextLocation = DevExpress.Utils.Locations.Left;
            this.lyTxtPwdFTM.TextSize = new System.Drawing.Size(110, 13);
            this.lyTxtPwdFTM.TextToControlDistance = 5;
            // 
            // lyBtnSblocca
            // 
            this.lyBtnSblocca.Control = this.btnSblocca;
            this.lyBtnSblocca.Location = new System.Drawing.Point(250, 48);
            this.lyBtnSblocca.MaxSize = new System.Drawing.Size(62, 24);
            this.lyBtnSblocca.MinSize = new System.Drawing.Size(62, 24);
            this.lyBtnSblocca.Name = "lyBtnSblocca";
            this.lyBtnSblocca.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 2, 2, 2);
            this.lyBtnSblocca.Size = new System.Drawing.Size(62, 24);
            this.lyBtnSblocca.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyBtnSblocca.TextSize = new System.Drawing.Size(0, 0);
            this.lyBtnSblocca.TextVisible = false;
            // 
            // lyBtnBlocca
            // 
            this.lyBtnBlocca.Control = this.btnBlocca;
            this.lyBtnBlocca.Location = new System.Drawing.Point(187, 48);
            this.lyBtnBlocca.MaxSize = new System.Drawing.Size(63, 24);
            this.lyBtnBlocca.MinSize = new System.Drawing.Size(63, 24);
            this.lyBtnBlocca.Name = "lyBtnBlocca";
            this.lyBtnBlocca.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 2, 2, 2);
            this.lyBtnBlocca.Size = new System.Drawing.Size(63, 24);
            this.lyBtnBlocca.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyBtnBlocca.TextSize = new System.Drawing.Size(0, 0);
            this.lyBtnBlocca.TextVisible = false;
            // 
            // lyGrpTemp
            // 
            this.lyGrpTemp.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            this.lyGrpTemp.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(152)))), ((int)(((byte)(195)))));
            this.lyGrpTemp.AppearanceGroup.Options.UseFont = true;
            this.lyGrpTemp.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpTemp.CustomizationFormText = "Storico";
            this.lyGrpTemp.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem34});
            this.lyGrpTemp.Location = new System.Drawing.Point(0, 547);
            this.lyGrpTemp.Name = "lyGrpTemp";
            this.lyGrpTemp.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpTemp.Size = new System.Drawing.Size(328, 54);
            this.lyGrpTemp.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
            this.lyGrpTemp.Text = "Temperatura";
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.ckTemp;
            this.layoutControlItem34.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem34.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem34.MinSize = new System.Drawing.Size(92, 24);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(310, 24);
            this.layoutControlItem34.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem34.Text = "layoutControlItem6";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // lyGrpTXE
            // 
            this.lyGrpTXE.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGrpTXE.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(152)))), ((int)(((byte)(195)))));
            this.lyGrpTXE.AppearanceGroup.Options.UseFont = true;
            this.lyGrpTXE.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpTXE.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyUM,
            this.lyLiters,
            this.lyMedium});
            this.lyGrpTXE.Location = new System.Drawing.Point(0, 924);
            this.lyGrpTXE.Name = "lyGrpTXE";
            this.lyGrpTXE.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpTXE.Size = new System.Drawing.Size(328, 112);
            this.lyGrpTXE.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.lyGrpTXE.Text = "Configurazione TXE";
            this.lyGrpTXE.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // lyUM
            // 
            this.lyUM.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyUM.AppearanceItemCaption.Options.UseFont = true;
            this.lyUM.Control = this.cbUM;
            this.lyUM.Location = new System.Drawing.Point(0, 29);
            this.lyUM.MaxSize = new System.Drawing.Size(0, 24);
            this.lyUM.MinSize = new System.Drawing.Size(184, 24);
            this.lyUM.Name = "lyUM";
            this.lyUM.Size = new System.Drawing.Size(312, 24);
            this.lyUM.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyUM.Text = "UM";
            this.lyUM.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lyUM.TextSize = new System.Drawing.Size(144, 13);
            this.lyUM.TextToControlDistance = 5;
            // 
            // lyLiters
            // 
            this.lyLiters.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyLiters.AppearanceItemCaption.Options.UseFont = true;
            this.lyLiters.Control = this.rgLitres;
            this.lyLiters.Location = new System.Drawing.Point(0, 53);
            this.lyLiters.MaxSize = new System.Drawing.Size(0, 29);
            this.lyLiters.MinSize = new System.Drawing.Size(139, 29);
            this.lyLiters.Name = "lyLiters";
            this.lyLiters.Size = new System.Drawing.Size(312, 29);
            this.lyLiters.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyLiters.Text = "Moltiplicatore";
            this.lyLiters.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lyLiters.TextSize = new System.Drawing.Size(70, 13);
            this.lyLiters.TextToControlDistance = 5;
            // 
            // lyMedium
            // 
            this.lyMedium.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyMedium.AppearanceItemCaption.Options.UseFont = true;
            this.lyMedium.Control = this.rgMedium;
            this.lyMedium.Location = new System.Drawing.Point(0, 0);
            this.lyMedium.MaxSize = new System.Drawing.Size(0, 29);
            this.lyMedium.MinSize = new System.Drawing.Size(139, 29);
            this.lyMedium.Name = "lyMedium";
            this.lyMedium.Size = new System.Drawing.Size(312, 29);
            this.lyMedium.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyMedium.Text = "Medium";
            this.lyMedium.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lyMedium.TextSize = new System.Drawing.Size(70, 13);
            this.lyMedium.TextToControlDistance = 5;
            // 
            // lyGrpAllarm
            // 
            this.lyGrpAllarm.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGrpAllarm.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(152)))), ((int)(((byte)(195)))));
            this.lyGrpAllarm.AppearanceGroup.Options.UseFont = true;
            this.lyGrpAllarm.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpAllarm.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyAllarmWaterLoss,
            this.lyAllarmInvFlow,
            this.lyFrodeAllarm});
            this.lyGrpAllarm.Location = new System.Drawing.Point(328, 254);
            this.lyGrpAllarm.Name = "lyGrpAllarm";
            this.lyGrpAllarm.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpAllarm.Size = new System.Drawing.Size(314, 103);
            this.lyGrpAllarm.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
            this.lyGrpAllarm.Text = "Allarmi";
            // 
            // lyAllarmWaterLoss
            // 
            this.lyAllarmWaterLoss.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyAllarmWaterLoss.AppearanceItemCaption.Options.UseFont = true;
            this.lyAllarmWaterLoss.Control = this.cbAlarmWaterLoss;
            this.lyAllarmWaterLoss.Location = new System.Drawing.Point(0, 0);
            this.lyAllarmWaterLoss.MaxSize = new System.Drawing.Size(0, 25);
            this.lyAllarmWaterLoss.MinSize = new System.Drawing.Size(230, 25);
            this.lyAllarmWaterLoss.Name = "lyAllarmWaterLoss";
            this.lyAllarmWaterLoss.Size = new System.Drawing.Size(296, 25);
            this.lyAllarmWaterLoss.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyAllarmWaterLoss.Text = "Allarme perdita d'acqua";
            this.lyAllarmWaterLoss.TextSize = new System.Drawing.Size(139, 14);
            // 
            // lyAllarmInvFlow
            // 
            this.lyAllarmInvFlow.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyAllarmInvFlow.AppearanceItemCaption.Options.UseFont = true;
            this.lyAllarmInvFlow.Control = this.cbAlarmInvFlow;
            this.lyAllarmInvFlow.Location = new System.Drawing.Point(0, 25);
            this.lyAllarmInvFlow.MaxSize = new System.Drawing.Size(0, 25);
            this.lyAllarmInvFlow.MinSize = new System.Drawing.Size(230, 25);
            this.lyAllarmInvFlow.Name = "lyAllarmInvFlow";
            this.lyAllarmInvFlow.Size = new System.Drawing.Size(296, 25);
            this.lyAllarmInvFlow.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyAllarmInvFlow.Text = "Allarme flusso inverso:";
            this.lyAllarmInvFlow.TextSize = new System.Drawing.Size(139, 14);
            // 
            // lyFrodeAllarm
            // 
            this.lyFrodeAllarm.Control = this.ckFrodeAllarm;
            this.lyFrodeAllarm.Location = new System.Drawing.Point(0, 50);
            this.lyFrodeAllarm.MaxSize = new System.Drawing.Size(0, 23);
            this.lyFrodeAllarm.MinSize = new System.Drawing.Size(180, 23);
            this.lyFrodeAllarm.Name = "lyFrodeAllarm";
            this.lyFrodeAllarm.Size = new System.Drawing.Size(296, 23);
            this.lyFrodeAllarm.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyFrodeAllarm.TextSize = new System.Drawing.Size(0, 0);
            this.lyFrodeAllarm.TextVisible = false;
            this.lyFrodeAllarm.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // lyGrpHistory
            // 
            this.lyGrpHistory.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGrpHistory.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(152)))), ((int)(((byte)(195)))));
            this.lyGrpHistory.AppearanceGroup.Options.UseFont = true;
            this.lyGrpHistory.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpHistory.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.lyHistory});
            this.lyGrpHistory.Location = new System.Drawing.Point(328, 357);
            this.lyGrpHistory.Name = "lyGrpHistory";
            this.lyGrpHistory.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpHistory.Size = new System.Drawing.Size(314, 78);
            this.lyGrpHistory.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
            this.lyGrpHistory.Text = "Storico";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.ckHistory;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(92, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(296, 24);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // lyHistory
            // 
            this.lyHistory.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyHistory.AppearanceItemCaption.Options.UseFont = true;
            this.lyHistory.Control = this.nuHistory;
            this.lyHistory.Location = new System.Drawing.Point(0, 24);
            this.lyHistory.MaxSize = new System.Drawing.Size(0, 24);
            this.lyHistory.MinSize = new System.Drawing.Size(230, 24);
            this.lyHistory.Name = "lyHistory";
            this.lyHistory.Size = new System.Drawing.Size(296, 24);
            this.lyHistory.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyHistory.Text = "Storico consumo mensile:";
            this.lyHistory.TextSize = new System.Drawing.Size(139, 14);
            // 
            // lyGrpMoreData
            // 
            this.lyGrpMoreData.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGrpMoreData.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(152)))), ((int)(((byte)(195)))));
            this.lyGrpMoreData.AppearanceGroup.Options.UseFont = true;
            this.lyGrpMoreData.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpMoreData.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem35,
            this.lyTotInvFlow,
            this.layoutControlItem37});
            this.lyGrpMoreData.Location = new System.Drawing.Point(328, 435);
            this.lyGrpMoreData.Name = "lyGrpMoreData";
            this.lyGrpMoreData.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpMoreData.Size = new System.Drawing.Size(314, 99);
            this.lyGrpMoreData.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
            this.lyGrpMoreData.Text = "Invio dati supplementari";
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.ckSendDateHour;
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem35.MaxSize = new System.Drawing.Size(0, 23);
            this.layoutControlItem35.MinSize = new System.Drawing.Size(143, 23);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(296, 23);
            this.layoutControlItem35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            // 
            // lyTotInvFlow
            // 
            this.lyTotInvFlow.Control = this.ckTotInvFlow;
            this.lyTotInvFlow.Location = new System.Drawing.Point(0, 23);
            this.lyTotInvFlow.MaxSize = new System.Drawing.Size(0, 23);
            this.lyTotInvFlow.MinSize = new System.Drawing.Size(137, 23);
            this.lyTotInvFlow.Name = "lyTotInvFlow";
            this.lyTotInvFlow.Size = new System.Drawing.Size(296, 23);
            this.lyTotInvFlow.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyTotInvFlow.TextSize = new System.Drawing.Size(0, 0);
            this.lyTotInvFlow.TextVisible = false;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.ckBattery;
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem37.MaxSize = new System.Drawing.Size(0, 23);
            this.layoutControlItem37.MinSize = new System.Drawing.Size(125, 23);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(296, 23);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            // 
            // lyGrpDateTime
            // 
            this.lyGrpDateTime.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGrpDateTime.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(152)))), ((int)(((byte)(195)))));
            this.lyGrpDateTime.AppearanceGroup.Options.UseFont = true;
            this.lyGrpDateTime.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpDateTime.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.lyGrpDateTime.Location = new System.Drawing.Point(328, 534);
            this.lyGrpDateTime.Name = "lyGrpDateTime";
            this.lyGrpDateTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpDateTime.Size = new System.Drawing.Size(314, 53);
            this.lyGrpDateTime.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
            this.lyGrpDateTime.Text = "Data Ora";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.ckUpdateDate;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 23);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(126, 23);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(296, 23);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // lyDataOra
            // 
            this.lyDataOra.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            this.lyDataOra.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(152)))), ((int)(((byte)(195)))));
            this.lyDataOra.AppearanceGroup.Options.UseFont = true;
            this.lyDataOra.AppearanceGroup.Options.UseForeColor = true;
            this.lyDataOra.CustomizationFormText = "Storico";
            this.lyDataOra.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11});
            this.lyDataOra.Location = new System.Drawing.Point(328, 587);
            this.lyDataOra.Name = "lyDataOra";
            this.lyDataOra.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyDataOra.Size = new System.Drawing.Size(314, 55);
            this.lyDataOra.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 3);
            this.lyDataOra.Text = "Aggiorna Data Ora";
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.ckAggDataOra;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(92, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(296, 24);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "layoutControlItem6";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // lyGrpHours
            // 
            this.lyGrpHours.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGrpHours.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(152)))), ((int)(((byte)(195)))));
            this.lyGrpHours.AppearanceGroup.Options.UseFont = true;
            this.lyGrpHours.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpHours.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.lyFromHour,
            this.lyToHour});
            this.lyGrpHours.Location = new System.Drawing.Point(0, 1036);
            this.lyGrpHours.Name = "lyGrpHours";
            this.lyGrpHours.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpHours.Size = new System.Drawing.Size(328, 78);
            this.lyGrpHours.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.lyGrpHours.Text = "Fasce orarie ";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.ckHourInterval;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(304, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(312, 24);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // lyFromHour
            // 
            this.lyFromHour.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyFromHour.AppearanceItemCaption.Options.UseFont = true;
            this.lyFromHour.Control = this.cbFromHour;
            this.lyFromHour.Location = new System.Drawing.Point(0, 24);
            this.lyFromHour.MaxSize = new System.Drawing.Size(0, 24);
            this.lyFromHour.MinSize = new System.Drawing.Size(149, 24);
            this.lyFromHour.Name = "lyFromHour";
            this.lyFromHour.Size = new System.Drawing.Size(149, 24);
            this.lyFromHour.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyFromHour.Text = "Da ore:";
            this.lyFromHour.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lyFromHour.TextSize = new System.Drawing.Size(60, 13);
            this.lyFromHour.TextToControlDistance = 5;
            // 
            // lyToHour
            // 
            this.lyToHour.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyToHour.AppearanceItemCaption.Options.UseFont = true;
            this.lyToHour.Control = this.cbToHour;
            this.lyToHour.Location = new System.Drawing.Point(149, 24);
            this.lyToHour.MaxSize = new System.Drawing.Size(0, 24);
            this.lyToHour.MinSize = new System.Drawing.Size(157, 24);
            this.lyToHour.Name = "lyToHour";
            this.lyToHour.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.lyToHour.Size = new System.Drawing.Size(163, 24);
            this.lyToHour.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyToHour.Text = "A ore:";
            this.lyToHour.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lyToHour.TextSize = new System.Drawing.Size(60, 13);
            this.lyToHour.TextToControlDistance = 5;
            // 
            // lyGrpDays
            // 
            this.lyGrpDays.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGrpDays.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(152)))), ((int)(((byte)(195)))));
            this.lyGrpDays.AppearanceGroup.Options.UseFont = true;
            this.lyGrpDays.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpDays.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyWeekend,
            this.lyGrpWeekDay});
            this.lyGrpDays.Location = new System.Drawing.Point(0, 1222);
            this.lyGrpDays.Name = "lyGrpDays";
            this.lyGrpDays.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpDays.Size = new System.Drawing.Size(328, 97);
            this.lyGrpDays.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.lyGrpDays.Text = "Trasmettere nei giorni";
            // 
            // lyWeekend
            // 
            this.lyWeekend.Control = this.ckWeekend;
            this.lyWeekend.Location = new System.Drawing.Point(0, 0);
            this.lyWeekend.MaxSize = new System.Drawing.Size(0, 23);
            this.lyWeekend.MinSize = new System.Drawing.Size(164, 23);
            this.lyWeekend.Name = "lyWeekend";
            this.lyWeekend.Size = new System.Drawing.Size(312, 23);
            this.lyWeekend.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyWeekend.TextSize = new System.Drawing.Size(0, 0);
            this.lyWeekend.TextVisible = false;
            // 
            // lyGrpWeekDay
            // 
            this.lyGrpWeekDay.GroupBordersVisible = false;
            this.lyGrpWeekDay.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyMon,
            this.lyTue,
            this.lyWed,
            this.lyThu,
            this.lyFri,
            this.lySat,
            this.lySun});
            this.lyGrpWeekDay.Location = new System.Drawing.Point(0, 23);
            this.lyGrpWeekDay.Name = "lyGrpWeekDay";
            this.lyGrpWeekDay.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyGrpWeekDay.Size = new System.Drawing.Size(312, 44);
            this.lyGrpWeekDay.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyGrpWeekDay.TextVisible = false;
            // 
            // lyMon
            // 
            this.lyMon.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyMon.AppearanceItemCaption.Options.UseFont = true;
            this.lyMon.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lyMon.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lyMon.Control = this.ckMon;
            this.lyMon.Location = new System.Drawing.Point(0, 0);
            this.lyMon.MaxSize = new System.Drawing.Size(45, 44);
            this.lyMon.MinSize = new System.Drawing.Size(45, 44);
            this.lyMon.Name = "lyMon";
            this.lyMon.Size = new System.Drawing.Size(45, 44);
            this.lyMon.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyMon.Text = "Lun";
            this.lyMon.TextLocation = DevExpress.Utils.Locations.Top;
            this.lyMon.TextSize = new System.Drawing.Size(139, 14);
            // 
            // lyTue
            // 
            this.lyTue.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyTue.AppearanceItemCaption.Options.UseFont = true;
            this.lyTue.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lyTue.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lyTue.Control = this.ckTue;
            this.lyTue.Location = new System.Drawing.Point(45, 0);
            this.lyTue.MaxSize = new System.Drawing.Size(44, 44);
            this.lyTue.MinSize = new System.Drawing.Size(44, 44);
            this.lyTue.Name = "lyTue";
            this.lyTue.Size = new System.Drawing.Size(44, 44);
            this.lyTue.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyTue.Text = "Mar";
        }
    }
}
#endif
