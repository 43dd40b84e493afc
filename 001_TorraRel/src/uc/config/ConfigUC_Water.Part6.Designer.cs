namespace TorraRel.uc.config {
    public partial class ConfigUC_Water : System.Windows.Forms.UserControl {

		private void InitializeComponentPart6() {
			this.lyGrpPwdIR.AppearanceGroup.Options.UseFont = true;
			this.lyGrpPwdIR.AppearanceGroup.Options.UseForeColor = true;
			this.lyGrpPwdIR.CustomizationFormText = "Configurazione TXE";
			this.lyGrpPwdIR.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.lyTxtPwdIr,
			this.lyBtnSbloccaIR,
			this.lyBtnBloccaIR});
			this.lyGrpPwdIR.Location = new System.Drawing.Point(328, 744);
			this.lyGrpPwdIR.Name = "lyGrpPwdIR";
			this.lyGrpPwdIR.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
			this.lyGrpPwdIR.Size = new System.Drawing.Size(314, 54);
			this.lyGrpPwdIR.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
			this.lyGrpPwdIR.Text = "Password IR";
			this.lyGrpPwdIR.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
			// 
			// lyTxtPwdIr
			// 
			this.lyTxtPwdIr.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
			this.lyTxtPwdIr.AppearanceItemCaption.Options.UseFont = true;
			this.lyTxtPwdIr.Control = this.txtPwdIR;
			this.lyTxtPwdIr.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.lyTxtPwdIr.CustomizationFormText = "Password:";
			this.lyTxtPwdIr.Location = new System.Drawing.Point(0, 0);
			this.lyTxtPwdIr.MinSize = new System.Drawing.Size(169, 24);
			this.lyTxtPwdIr.Name = "lyTxtPwdIr";
			this.lyTxtPwdIr.Size = new System.Drawing.Size(173, 24);
			this.lyTxtPwdIr.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lyTxtPwdIr.Text = "Password:";
			this.lyTxtPwdIr.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.lyTxtPwdIr.TextLocation = DevExpress.Utils.Locations.Left;
			this.lyTxtPwdIr.TextSize = new System.Drawing.Size(100, 13);
			this.lyTxtPwdIr.TextToControlDistance = 5;
			// 
			// lyBtnSbloccaIR
			// 
			this.lyBtnSbloccaIR.Control = this.btnSbloccaIR;
			this.lyBtnSbloccaIR.CustomizationFormText = "lyBtnSblocca";
			this.lyBtnSbloccaIR.Location = new System.Drawing.Point(236, 0);
			this.lyBtnSbloccaIR.MaxSize = new System.Drawing.Size(62, 24);
			this.lyBtnSbloccaIR.MinSize = new System.Drawing.Size(62, 24);
			this.lyBtnSbloccaIR.Name = "lyBtnSbloccaIR";
			this.lyBtnSbloccaIR.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 2, 2, 2);
			this.lyBtnSbloccaIR.Size = new System.Drawing.Size(62, 24);
			this.lyBtnSbloccaIR.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lyBtnSbloccaIR.Text = "lyBtnSblocca";
			this.lyBtnSbloccaIR.TextSize = new System.Drawing.Size(0, 0);
			this.lyBtnSbloccaIR.TextVisible = false;
			// 
			// lyBtnBloccaIR
			// 
			this.lyBtnBloccaIR.Control = this.btnBloccaIR;
			this.lyBtnBloccaIR.CustomizationFormText = "lyBtnBlocca";
			this.lyBtnBloccaIR.Location = new System.Drawing.Point(173, 0);
			this.lyBtnBloccaIR.MaxSize = new System.Drawing.Size(63, 24);
			this.lyBtnBloccaIR.MinSize = new System.Drawing.Size(63, 24);
			this.lyBtnBloccaIR.Name = "lyBtnBloccaIR";
			this.lyBtnBloccaIR.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 2, 2, 2);
			this.lyBtnBloccaIR.Size = new System.Drawing.Size(63, 24);
			this.lyBtnBloccaIR.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lyBtnBloccaIR.Text = "lyBtnBlocca";
			this.lyBtnBloccaIR.TextSize = new System.Drawing.Size(0, 0);
			this.lyBtnBloccaIR.TextVisible = false;
			// 
			// lyGrpCrypt
			// 
			this.lyGrpCrypt.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lyGrpCrypt.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(152)))), ((int)(((byte)(195)))));
			this.lyGrpCrypt.AppearanceGroup.Options.UseFont = true;
			this.lyGrpCrypt.AppearanceGroup.Options.UseForeColor = true;
			this.lyGrpCrypt.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem5,
			this.layoutControlItem30});
			this.lyGrpCrypt.Location = new System.Drawing.Point(328, 798);
			this.lyGrpCrypt.Name = "lyGrpCrypt";
			this.lyGrpCrypt.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 3, 4);
			this.lyGrpCrypt.Size = new System.Drawing.Size(314, 59);
			this.lyGrpCrypt.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
			this.lyGrpCrypt.Text = "Criptatura ";
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Control = this.ckCryptData;
			this.layoutControlItem5.Location = new System.Drawing.Point(28, 0);
			this.layoutControlItem5.MaxSize = new System.Drawing.Size(268, 26);
			this.layoutControlItem5.MinSize = new System.Drawing.Size(268, 26);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
			this.layoutControlItem5.Size = new System.Drawing.Size(268, 26);
			this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem5.TextVisible = false;
			// 
			// layoutControlItem30
			// 
			this.layoutControlItem30.Control = this.btnManageCrypt;
			this.layoutControlItem30.FillControlToClientArea = false;
			this.layoutControlItem30.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem30.MaxSize = new System.Drawing.Size(28, 26);
			this.layoutControlItem30.MinSize = new System.Drawing.Size(28, 26);
			this.layoutControlItem30.Name = "layoutControlItem30";
			this.layoutControlItem30.Size = new System.Drawing.Size(28, 26);
			this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem30.TextVisible = false;
			// 
			// lyGrpImpConfig
			// 
			this.lyGrpImpConfig.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
			this.lyGrpImpConfig.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(152)))), ((int)(((byte)(195)))));
			this.lyGrpImpConfig.AppearanceGroup.Options.UseFont = true;
			this.lyGrpImpConfig.AppearanceGroup.Options.UseForeColor = true;
			this.lyGrpImpConfig.CustomizationFormText = "Configurazione TXE";
			this.lyGrpImpConfig.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem13,
			this.layoutControlItem14});
			this.lyGrpImpConfig.Location = new System.Drawing.Point(328, 857);
			this.lyGrpImpConfig.Name = "lyGrpImpConfig";
			this.lyGrpImpConfig.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
			this.lyGrpImpConfig.Size = new System.Drawing.Size(314, 54);
			this.lyGrpImpConfig.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
			this.lyGrpImpConfig.Text = "Impostazioni Config";
			this.lyGrpImpConfig.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutControlItem13
			// 
			this.layoutControlItem13.Control = this.txtMsWait;
			this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem13.MinSize = new System.Drawing.Size(200, 24);
			this.layoutControlItem13.Name = "layoutControlItem13";
			this.layoutControlItem13.Size = new System.Drawing.Size(200, 24);
			this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem13.TextVisible = false;
			// 
			// layoutControlItem14
			// 
			this.layoutControlItem14.Control = this.ckRadioONTest;
			this.layoutControlItem14.Location = new System.Drawing.Point(200, 0);
			this.layoutControlItem14.Name = "layoutControlItem14";
			this.layoutControlItem14.Size = new System.Drawing.Size(98, 24);
			this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem14.TextVisible = false;
			// 
			// lyGrpLeggi
			// 
			this.lyGrpLeggi.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
			this.lyGrpLeggi.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(152)))), ((int)(((byte)(195)))));
			this.lyGrpLeggi.AppearanceGroup.Options.UseFont = true;
			this.lyGrpLeggi.AppearanceGroup.Options.UseForeColor = true;
			this.lyGrpLeggi.CustomizationFormText = "Configurazione TXE";
			this.lyGrpLeggi.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.lybtnConfig1});
			this.lyGrpLeggi.Location = new System.Drawing.Point(328, 967);
			this.lyGrpLeggi.Name = "lyGrpLeggi";
			this.lyGrpLeggi.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
			this.lyGrpLeggi.Size = new System.Drawing.Size(314, 56);
			this.lyGrpLeggi.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
			this.lyGrpLeggi.Text = "Leggi";
			this.lyGrpLeggi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
			// 
			// lybtnConfig1
			// 
			this.lybtnConfig1.Control = this.btnLeggi;
			this.lybtnConfig1.CustomizationFormText = "lyBtnBlocca";
			this.lybtnConfig1.Location = new System.Drawing.Point(0, 0);
			this.lybtnConfig1.MaxSize = new System.Drawing.Size(298, 26);
			this.lybtnConfig1.MinSize = new System.Drawing.Size(298, 26);
			this.lybtnConfig1.Name = "lybtnConfig1";
			this.lybtnConfig1.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 2, 2, 2);
			this.lybtnConfig1.Size = new System.Drawing.Size(298, 26);
			this.lybtnConfig1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lybtnConfig1.Text = "lyBtnBlocca";
			this.lybtnConfig1.TextSize = new System.Drawing.Size(0, 0);
			this.lybtnConfig1.TextVisible = false;
			// 
			// lyGrpConfigura
			// 
			this.lyGrpConfigura.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
			this.lyGrpConfigura.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(152)))), ((int)(((byte)(195)))));
			this.lyGrpConfigura.AppearanceGroup.Options.UseFont = true;
			this.lyGrpConfigura.AppearanceGroup.Options.UseForeColor = true;
			this.lyGrpConfigura.CustomizationFormText = "Configurazione TXE";
			this.lyGrpConfigura.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.lybtnConfig});
			this.lyGrpConfigura.Location = new System.Drawing.Point(328, 1023);
			this.lyGrpConfigura.Name = "lyGrpConfigura";
			this.lyGrpConfigura.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
			this.lyGrpConfigura.Size = new System.Drawing.Size(314, 56);
			this.lyGrpConfigura.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
			this.lyGrpConfigura.Text = "Configura";
			this.lyGrpConfigura.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
			// 
			// lybtnConfig
			// 
			this.lybtnConfig.Control = this.btnConfigura;
			this.lybtnConfig.CustomizationFormText = "lyBtnBlocca";
			this.lybtnConfig.Location = new System.Drawing.Point(0, 0);
			this.lybtnConfig.MaxSize = new System.Drawing.Size(298, 26);
			this.lybtnConfig.MinSize = new System.Drawing.Size(298, 26);
			this.lybtnConfig.Name = "lybtnConfig";
			this.lybtnConfig.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 2, 2, 2);
			this.lybtnConfig.Size = new System.Drawing.Size(298, 26);
			this.lybtnConfig.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lybtnConfig.Text = "lyBtnBlocca";
			this.lybtnConfig.TextSize = new System.Drawing.Size(0, 0);
			this.lybtnConfig.TextVisible = false;
			// 
			// lyLoraOn
			// 
			this.lyLoraOn.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
			this.lyLoraOn.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(152)))), ((int)(((byte)(195)))));
			this.lyLoraOn.AppearanceGroup.Options.UseFont = true;
			this.lyLoraOn.AppearanceGroup.Options.UseForeColor = true;
			this.lyLoraOn.CustomizationFormText = "Storico";
			this.lyLoraOn.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem33});
			this.lyLoraOn.Location = new System.Drawing.Point(328, 145);
			this.lyLoraOn.Name = "lyLoraOn";
			this.lyLoraOn.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
			this.lyLoraOn.Size = new System.Drawing.Size(314, 54);
			this.lyLoraOn.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
			this.lyLoraOn.Text = "Lora On";
			// 
			// layoutControlItem33
			// 
			this.layoutControlItem33.Control = this.ckLoraOn;
			this.layoutControlItem33.CustomizationFormText = "layoutControlItem6";
			this.layoutControlItem33.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem33.MaxSize = new System.Drawing.Size(0, 24);
			this.layoutControlItem33.MinSize = new System.Drawing.Size(92, 24);
			this.layoutControlItem33.Name = "layoutControlItem33";
			this.layoutControlItem33.Size = new System.Drawing.Size(296, 24);
			this.layoutControlItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem33.Text = "layoutControlItem6";
			this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem33.TextVisible = false;
			// 
			// lyGrpJoin
			// 
			this.lyGrpJoin.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
			this.lyGrpJoin.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(152)))), ((int)(((byte)(195)))));
			this.lyGrpJoin.AppearanceGroup.Options.UseFont = true;
			this.lyGrpJoin.AppearanceGroup.Options.UseForeColor = true;
			this.lyGrpJoin.CustomizationFormText = "Configurazione TXE";
			this.lyGrpJoin.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.lybtnConfig2});
			this.lyGrpJoin.Location = new System.Drawing.Point(328, 911);
			this.lyGrpJoin.Name = "lyGrpJoin";
			this.lyGrpJoin.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
			this.lyGrpJoin.Size = new System.Drawing.Size(314, 56);
			this.lyGrpJoin.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
			this.lyGrpJoin.Text = "Forza Join";
			this.lyGrpJoin.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
			// 
			// lybtnConfig2
			// 
			this.lybtnConfig2.Control = this.btnJoin;
			this.lybtnConfig2.CustomizationFormText = "lyBtnBlocca";
			this.lybtnConfig2.Location = new System.Drawing.Point(0, 0);
			this.lybtnConfig2.MaxSize = new System.Drawing.Size(298, 26);
			this.lybtnConfig2.MinSize = new System.Drawing.Size(298, 26);
			this.lybtnConfig2.Name = "lybtnConfig2";
			this.lybtnConfig2.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 2, 2, 2);
			this.lybtnConfig2.Size = new System.Drawing.Size(298, 26);
			this.lybtnConfig2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lybtnConfig2.Text = "lyBtnBlocca";
			this.lybtnConfig2.TextSize = new System.Drawing.Size(0, 0);
			this.lybtnConfig2.TextVisible = false;
			// 
			// lyHidridigitType
			// 
			this.lyHidridigitType.Control = this.rgHidridigitType;
			this.lyHidridigitType.CustomizationFormText = "Tipo di configurazione: ";
			this.lyHidridigitType.Location = new System.Drawing.Point(0, 32);
			this.lyHidridigitType.MaxSize = new System.Drawing.Size(328, 29);
			this.lyHidridigitType.MinSize = new System.Drawing.Size(328, 29);
			this.lyHidridigitType.Name = "lyHidridigitType";
			this.lyHidridigitType.Size = new System.Drawing.Size(328, 29);
			this.lyHidridigitType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lyHidridigitType.Text = "Tipo di configurazione: ";
			this.lyHidridigitType.TextSize = new System.Drawing.Size(0, 0);
			this.lyHidridigitType.TextVisible = false;
			// 
			// lyComboType
			// 
			this.lyComboType.Control = this.rgComboType;
			this.lyComboType.CustomizationFormText = "Tipo di configurazione: ";
			this.lyComboType.Location = new System.Drawing.Point(0, 61);
			this.lyComboType.MaxSize = new System.Drawing.Size(328, 29);
			this.lyComboType.MinSize = new System.Drawing.Size(328, 29);
			this.lyComboType.Name = "lyComboType";
			this.lyComboType.Size = new System.Drawing.Size(328, 29);
			this.lyComboType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lyComboType.Text = "Tipo di configurazione: ";
			this.lyComboType.TextSize = new System.Drawing.Size(0, 0);
			this.lyComboType.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(328, 32);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(10, 113);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// lyComboBat1
			// 
			this.lyComboBat1.Control = this.lblBattwmbus;
			this.lyComboBat1.Location = new System.Drawing.Point(338, 89);
			this.lyComboBat1.MinSize = new System.Drawing.Size(67, 17);
			this.lyComboBat1.Name = "lyComboBat1";
			this.lyComboBat1.Size = new System.Drawing.Size(140, 28);
			this.lyComboBat1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lyComboBat1.TextSize = new System.Drawing.Size(0, 0);
			this.lyComboBat1.TextVisible = false;
			// 
			// lyComboBat3
			// 
			this.lyComboBat3.Control = this.lblbattvalwmbus;
			this.lyComboBat3.Location = new System.Drawing.Point(478, 89);
			this.lyComboBat3.MinSize = new System.Drawing.Size(67, 17);
			this.lyComboBat3.Name = "lyComboBat3";
			this.lyComboBat3.Size = new System.Drawing.Size(164, 17);
			this.lyComboBat3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lyComboBat3.TextSize = new System.Drawing.Size(0, 0);
			this.lyComboBat3.TextVisible = false;
			// 
			// layoutControlItem9
			// 
			this.layoutControlItem9.Control = this.lblBatteryValue;
			this.layoutControlItem9.Location = new System.Drawing.Point(428, 32);
			this.layoutControlItem9.MaxSize = new System.Drawing.Size(0, 18);
			this.layoutControlItem9.MinSize = new System.Drawing.Size(101, 18);
			this.layoutControlItem9.Name = "layoutControlItem9";
			this.layoutControlItem9.Size = new System.Drawing.Size(214, 18);
			this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem9.TextVisible = false;
			// 
			// layoutControlItem10
			// 
			this.layoutControlItem10.Control = this.pbBattery;
			this.layoutControlItem10.Location = new System.Drawing.Point(428, 50);
			this.layoutControlItem10.MaxSize = new System.Drawing.Size(0, 11);
			this.layoutControlItem10.MinSize = new System.Drawing.Size(59, 11);
			this.layoutControlItem10.Name = "layoutControlItem10";
			this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 4, 2, 2);
			this.layoutControlItem10.Size = new System.Drawing.Size(214, 11);
			this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem10.TextVisible = false;
			// 
			// lyComboBat4
			// 
			this.lyComboBat4.Control = this.lblbattvallora;
			this.lyComboBat4.Location = new System.Drawing.Point(478, 117);
			this.lyComboBat4.MinSize = new System.Drawing.Size(67, 17);
			this.lyComboBat4.Name = "lyComboBat4";
			this.lyComboBat4.Size = new System.Drawing.Size(164, 17);
			this.lyComboBat4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lyComboBat4.TextSize = new System.Drawing.Size(0, 0);
			this.lyComboBat4.TextVisible = false;
			// 
			// lyComboBat2
			// 
			this.lyComboBat2.Control = this.lblbattlora;
			this.lyComboBat2.Location = new System.Drawing.Point(338, 117);
			this.lyComboBat2.MinSize = new System.Drawing.Size(74, 18);
			this.lyComboBat2.Name = "lyComboBat2";
			this.lyComboBat2.Size = new System.Drawing.Size(140, 28);
			this.lyComboBat2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lyComboBat2.TextSize = new System.Drawing.Size(0, 0);
			this.lyComboBat2.TextVisible = false;
			// 
			// lyConfigType
			// 
			this.lyConfigType.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lyConfigType.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
			this.lyConfigType.AppearanceItemCaption.Options.UseFont = true;
			this.lyConfigType.AppearanceItemCaption.Options.UseForeColor = true;
			this.lyConfigType.Control = this.rgConfigType;
			this.lyConfigType.Location = new System.Drawing.Point(0, 90);
			this.lyConfigType.MaxSize = new System.Drawing.Size(328, 29);
			this.lyConfigType.MinSize = new System.Drawing.Size(328, 29);
			this.lyConfigType.Name = "lyConfigType";
			this.lyConfigType.Size = new System.Drawing.Size(328, 55);
			this.lyConfigType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lyConfigType.Text = "Tipo di configurazione: ";
			this.lyConfigType.TextSize = new System.Drawing.Size(0, 0);
			this.lyConfigType.TextVisible = false;
			// 
			// lyComboBat5
			// 
			this.lyComboBat5.Control = this.pbbattwmbus;
			this.lyComboBat5.Location = new System.Drawing.Point(478, 106);
			this.lyComboBat5.MaxSize = new System.Drawing.Size(0, 11);
			this.lyComboBat5.MinSize = new System.Drawing.Size(54, 11);
			this.lyComboBat5.Name = "lyComboBat5";
			this.lyComboBat5.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 4, 2, 2);
			this.lyComboBat5.Size = new System.Drawing.Size(164, 11);
			this.lyComboBat5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lyComboBat5.TextSize = new System.Drawing.Size(0, 0);
			this.lyComboBat5.TextVisible = false;
			// 
			// lyComboBat6
			// 
			this.lyComboBat6.Control = this.pbbattlora;
			this.lyComboBat6.Location = new System.Drawing.Point(478, 134);
			this.lyComboBat6.MaxSize = new System.Drawing.Size(0, 11);
			this.lyComboBat6.MinSize = new System.Drawing.Size(54, 11);
			this.lyComboBat6.Name = "lyComboBat6";
			this.lyComboBat6.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 4, 2, 2);
			this.lyComboBat6.Size = new System.Drawing.Size(164, 11);
			this.lyComboBat6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lyComboBat6.TextSize = new System.Drawing.Size(0, 0);
			this.lyComboBat6.TextVisible = false;
			// 
			// lyComboBat7
			// 
			this.lyComboBat7.Control = this.lblBattCombo;
			this.lyComboBat7.Location = new System.Drawing.Point(338, 61);
			this.lyComboBat7.MinSize = new System.Drawing.Size(67, 17);
			this.lyComboBat7.Name = "lyComboBat7";
			this.lyComboBat7.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 2);
			this.lyComboBat7.Size = new System.Drawing.Size(140, 28);
			this.lyComboBat7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lyComboBat7.TextSize = new System.Drawing.Size(0, 0);
			this.lyComboBat7.TextVisible = false;
			// 
			// lyComboBat8
			// 
			this.lyComboBat8.Control = this.lblBattValCombo;
			this.lyComboBat8.Location = new System.Drawing.Point(478, 61);
			this.lyComboBat8.MinSize = new System.Drawing.Size(67, 17);
			this.lyComboBat8.Name = "lyComboBat8";
			this.lyComboBat8.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 2);
			this.lyComboBat8.Size = new System.Drawing.Size(164, 17);
			this.lyComboBat8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lyComboBat8.TextSize = new System.Drawing.Size(0, 0);
			this.lyComboBat8.TextVisible = false;
			// 
			// lyComboBat9
			// 
			this.lyComboBat9.Control = this.pbBattComboVal;
			this.lyComboBat9.Location = new System.Drawing.Point(478, 78);
			this.lyComboBat9.MaxSize = new System.Drawing.Size(0, 11);
			this.lyComboBat9.MinSize = new System.Drawing.Size(59, 11);
			this.lyComboBat9.Name = "lyComboBat9";
			this.lyComboBat9.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 4, 2, 2);
			this.lyComboBat9.Size = new System.Drawing.Size(164, 11);
			this.lyComboBat9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lyComboBat9.TextSize = new System.Drawing.Size(0, 0);
			this.lyComboBat9.TextVisible = false;
			// 
			// ConfigUC_Water
			// 
			
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(224)))), ((int)(((byte)(248)))));
            this.Controls.Add(this.layoutControl1);
            this.Name = "ConfigUC_Water";
            this.Size = new System.Drawing.Size(702, 622);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbBattComboVal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbbattlora.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbbattwmbus.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckTemp.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbLoraTrx.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckRadioONTest.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMsWait.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPwdFTM.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbKIndex.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbCounterType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbBattery.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckWeekend.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckFrodeAllarm.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rgConfigType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rgLitres.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rgMedium.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbUM.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckCryptData.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbAlarmInvFlow.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckBattery.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbAlarmWaterLoss.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rgDeviceType_Water.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckDeleteInvFlow.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckUpdateDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckTotInvFlow.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckDeleteRead.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckSendDateHour.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckDeleteAllarm.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nuHistory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbQMax.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckTransInterval.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nuInterval)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckHourInterval.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbFromHour.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckHistory.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckDec.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckNov.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbToHour.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckOct.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckMon.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckSep.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckTue.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckAgu.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckWed.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckJul.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckThu.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckJun.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckFri.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckMay.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckSat.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckApr.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckSun.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckFeb.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckMonthInterval.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckJan.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckMar.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rgMediumWater.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPwdIR.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckAggDataOra.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckResetAllarmi.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rgHidridigitType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckUpdateValue.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nuValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rgComboType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckRadioOn.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckLoraOn.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rgTypeLora.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDevAdd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAppSKey.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNwkSKey.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAppKey.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAppEui.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDevEui.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyDeviceType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyGrpUpdateValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyckUpdateValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyGrpFlussoInverso)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyValue1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyGrpTrxFrz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyLoraTrx)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyConfig)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyGBMediumWater)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyGrpIWM_TX3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyCounterType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyKIndex)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyTxtPwdFTM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyBtnSblocca)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyBtnBlocca)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyGrpTemp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyGrpTXE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyUM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyLiters)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyMedium)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyGrpAllarm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyAllarmWaterLoss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyAllarmInvFlow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyFrodeAllarm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyGrpHistory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyHistory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyGrpMoreData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyTotInvFlow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyGrpDateTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyDataOra)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyGrpHours)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyFromHour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyToHour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyGrpDays)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyWeekend)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyGrpWeekDay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyMon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyTue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyWed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyThu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyFri)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lySat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lySun)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyGrpQMax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyQMax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyGrpInterval)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyIntervalUM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyGrpDeleteData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyDeleteInvFlow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyGrpMonths)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyRadioOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyTypeLora)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyrgTypeLora)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyGrpABPKey)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyTxtDevAdd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyAppSKey)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyNwkSKey)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyGrpOTAAKey)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyAppKey)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyAppEui)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyDevEui)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyCkResetAllarmi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lybtnReset)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyGrpPwdIR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyTxtPwdIr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyBtnSbloccaIR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyBtnBloccaIR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyGrpCrypt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyGrpImpConfig)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyGrpLeggi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lybtnConfig1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyGrpConfigura)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lybtnConfig)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyLoraOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyGrpJoin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lybtnConfig2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyHidridigitType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyComboType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyComboBat1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyComboBat3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyComboBat4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyComboBat2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyConfigType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyComboBat5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyComboBat6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyComboBat7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyComboBat8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lyComboBat9)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
