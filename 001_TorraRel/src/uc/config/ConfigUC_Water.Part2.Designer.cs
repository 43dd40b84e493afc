namespace TorraRel.uc.config {
    partial class ConfigUC_Water {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigUC_Water));
            this.ckRadioONTest.Properties.Caption = "Radio ON";
            this.ckRadioONTest.Size = new System.Drawing.Size(94, 19);
            this.ckRadioONTest.StyleController = this.layoutControl1;
            this.ckRadioONTest.TabIndex = 70;
            // 
            // txtMsWait
            // 
            this.txtMsWait.EditValue = "150";
            this.txtMsWait.Location = new System.Drawing.Point(339, -69);
            this.txtMsWait.Name = "txtMsWait";
            this.txtMsWait.Properties.Mask.EditMask = "D";
            this.txtMsWait.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMsWait.Size = new System.Drawing.Size(196, 20);
            this.txtMsWait.StyleController = this.layoutControl1;
            this.txtMsWait.TabIndex = 69;
            // 
            // btnSblocca
            // 
            this.btnSblocca.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSblocca.Appearance.Options.UseFont = true;
            this.btnSblocca.Enabled = false;
            this.btnSblocca.Location = new System.Drawing.Point(266, -56);
            this.btnSblocca.MaximumSize = new System.Drawing.Size(55, 20);
            this.btnSblocca.MinimumSize = new System.Drawing.Size(55, 20);
            this.btnSblocca.Name = "btnSblocca";
            this.btnSblocca.Size = new System.Drawing.Size(55, 20);
            this.btnSblocca.StyleController = this.layoutControl1;
            this.btnSblocca.TabIndex = 68;
            this.btnSblocca.Text = "Sblocca";
            this.btnSblocca.Click += new System.EventHandler(this.btnSblocca_Click);
            // 
            // btnBlocca
            // 
            this.btnBlocca.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBlocca.Appearance.Options.UseFont = true;
            this.btnBlocca.Enabled = false;
            this.btnBlocca.Location = new System.Drawing.Point(203, -56);
            this.btnBlocca.MaximumSize = new System.Drawing.Size(55, 20);
            this.btnBlocca.MinimumSize = new System.Drawing.Size(55, 20);
            this.btnBlocca.Name = "btnBlocca";
            this.btnBlocca.Size = new System.Drawing.Size(55, 20);
            this.btnBlocca.StyleController = this.layoutControl1;
            this.btnBlocca.TabIndex = 67;
            this.btnBlocca.Text = "Blocca";
            this.btnBlocca.Click += new System.EventHandler(this.btnBlocca_Click);
            // 
            // txtPwdFTM
            // 
            this.txtPwdFTM.EditValue = "";
            this.txtPwdFTM.Location = new System.Drawing.Point(126, -56);
            this.txtPwdFTM.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.txtPwdFTM.Name = "txtPwdFTM";
            this.txtPwdFTM.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPwdFTM.Properties.Appearance.Options.UseFont = true;
            this.txtPwdFTM.Properties.MaxLength = 8;
            this.txtPwdFTM.Size = new System.Drawing.Size(68, 20);
            this.txtPwdFTM.StyleController = this.layoutControl1;
            this.txtPwdFTM.TabIndex = 66;
            this.txtPwdFTM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPwdFTM_KeyPress);
            // 
            // cbKIndex
            // 
            this.cbKIndex.Enabled = false;
            this.cbKIndex.Location = new System.Drawing.Point(126, -80);
            this.cbKIndex.MinimumSize = new System.Drawing.Size(80, 0);
            this.cbKIndex.Name = "cbKIndex";
            this.cbKIndex.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbKIndex.Properties.Appearance.Options.UseFont = true;
            this.cbKIndex.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbKIndex.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbKIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbKIndex.Properties.Items.AddRange(new object[] {
            "litri",
            "US gallon"});
            this.cbKIndex.Size = new System.Drawing.Size(193, 20);
            this.cbKIndex.StyleController = this.layoutControl1;
            this.cbKIndex.TabIndex = 65;
            // 
            // cbCounterType
            // 
            this.cbCounterType.Location = new System.Drawing.Point(126, -104);
            this.cbCounterType.Name = "cbCounterType";
            this.cbCounterType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCounterType.Size = new System.Drawing.Size(193, 20);
            this.cbCounterType.StyleController = this.layoutControl1;
            this.cbCounterType.TabIndex = 64;
            this.cbCounterType.EditValueChanged += new System.EventHandler(this.cbCounterType_EditValueChanged);
            // 
            // pbBattery
            // 
            this.pbBattery.Location = new System.Drawing.Point(433, -899);
            this.pbBattery.Name = "pbBattery";
            this.pbBattery.Properties.EndColor = System.Drawing.Color.LimeGreen;
            this.pbBattery.Properties.Maximum = 150;
            this.pbBattery.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.pbBattery.Properties.ReadOnly = true;
            this.pbBattery.Properties.StartColor = System.Drawing.Color.LimeGreen;
            this.pbBattery.Properties.Step = 1;
            this.pbBattery.Size = new System.Drawing.Size(205, 7);
            this.pbBattery.StyleController = this.layoutControl1;
            this.pbBattery.TabIndex = 63;
            // 
            // lblBatteryValue
            // 
            this.lblBatteryValue.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatteryValue.Appearance.Options.UseFont = true;
            this.lblBatteryValue.Location = new System.Drawing.Point(430, -917);
            this.lblBatteryValue.Name = "lblBatteryValue";
            this.lblBatteryValue.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblBatteryValue.Size = new System.Drawing.Size(210, 14);
            this.lblBatteryValue.StyleController = this.layoutControl1;
            this.lblBatteryValue.TabIndex = 62;
            this.lblBatteryValue.Text = "5 anni e 6 mesi";
            // 
            // lblBattery
            // 
            this.lblBattery.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBattery.Appearance.Options.UseFont = true;
            this.lblBattery.Location = new System.Drawing.Point(340, -917);
            this.lblBattery.Name = "lblBattery";
            this.lblBattery.Size = new System.Drawing.Size(86, 25);
            this.lblBattery.StyleController = this.layoutControl1;
            this.lblBattery.TabIndex = 61;
            this.lblBattery.Text = "Durata batteria:";
            // 
            // ckWeekend
            // 
            this.ckWeekend.Location = new System.Drawing.Point(11, 296);
            this.ckWeekend.Name = "ckWeekend";
            this.ckWeekend.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckWeekend.Properties.Appearance.Options.UseFont = true;
            this.ckWeekend.Properties.Caption = "Inviare durante weekend";
            this.ckWeekend.Size = new System.Drawing.Size(308, 19);
            this.ckWeekend.StyleController = this.layoutControl1;
            this.ckWeekend.TabIndex = 13;
            this.ckWeekend.CheckedChanged += new System.EventHandler(this.ckWeekend_CheckedChanged);
            // 
            // ckFrodeAllarm
            // 
            this.ckFrodeAllarm.Location = new System.Drawing.Point(339, -622);
            this.ckFrodeAllarm.Name = "ckFrodeAllarm";
            this.ckFrodeAllarm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckFrodeAllarm.Properties.Appearance.Options.UseFont = true;
            this.ckFrodeAllarm.Properties.Caption = "Attivazione allarme antifrode";
            this.ckFrodeAllarm.Size = new System.Drawing.Size(292, 19);
            this.ckFrodeAllarm.StyleController = this.layoutControl1;
            this.ckFrodeAllarm.TabIndex = 36;
            this.ckFrodeAllarm.CheckedChanged += new System.EventHandler(this.ck_CheckedChanged);
            // 
            // btnManageCrypt
            // 
            this.btnManageCrypt.Image = ((System.Drawing.Image)(resources.GetObject("btnManageCrypt.Image")));
            this.btnManageCrypt.Location = new System.Drawing.Point(339, -127);
            this.btnManageCrypt.MaximumSize = new System.Drawing.Size(22, 22);
            this.btnManageCrypt.MinimumSize = new System.Drawing.Size(22, 22);
            this.btnManageCrypt.Name = "btnManageCrypt";
            this.btnManageCrypt.Size = new System.Drawing.Size(22, 22);
            this.btnManageCrypt.StyleController = this.layoutControl1;
            this.btnManageCrypt.TabIndex = 46;
            this.btnManageCrypt.Click += new System.EventHandler(this.btnManageCrypt_Click);
            // 
            // lblIntervalUM
            // 
            this.lblIntervalUM.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntervalUM.Appearance.Options.UseFont = true;
            this.lblIntervalUM.Location = new System.Drawing.Point(249, 242);
            this.lblIntervalUM.Name = "lblIntervalUM";
            this.lblIntervalUM.Size = new System.Drawing.Size(70, 20);
            this.lblIntervalUM.StyleController = this.layoutControl1;
            this.lblIntervalUM.TabIndex = 57;
            this.lblIntervalUM.Text = "secondi";
            // 
            // rgConfigType
            // 
            this.rgConfigType.Location = new System.Drawing.Point(2, -859);
            this.rgConfigType.Name = "rgConfigType";
            this.rgConfigType.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(152)))), ((int)(((byte)(195)))));
            this.rgConfigType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgConfigType.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.rgConfigType.Properties.Appearance.Options.UseBackColor = true;
            this.rgConfigType.Properties.Appearance.Options.UseFont = true;
            this.rgConfigType.Properties.Appearance.Options.UseForeColor = true;
            this.rgConfigType.Properties.Columns = 3;
            this.rgConfigType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), "WALK BY"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "AMR"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2)), "AVANZATA")});
            this.rgConfigType.Size = new System.Drawing.Size(324, 25);
            this.rgConfigType.StyleController = this.layoutControl1;
            this.rgConfigType.TabIndex = 1;
            this.rgConfigType.SelectedIndexChanged += new System.EventHandler(this.rgConfigType_SelectedIndexChanged);
            this.rgConfigType.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rgConfigType_EditValueChanging);
            // 
            // rgLitres
            // 
            this.rgLitres.EditValue = 1;
            this.rgLitres.Location = new System.Drawing.Point(86, 51);
            this.rgLitres.Name = "rgLitres";
            this.rgLitres.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.rgLitres.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgLitres.Properties.Appearance.Options.UseBackColor = true;
            this.rgLitres.Properties.Appearance.Options.UseFont = true;
            this.rgLitres.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgLitres.Properties.Columns = 4;
            this.rgLitres.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "1"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(10, "10"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(100, "100"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1000, "1000")});
            this.rgLitres.Size = new System.Drawing.Size(233, 25);
            this.rgLitres.StyleController = this.layoutControl1;
            this.rgLitres.TabIndex = 6;
            // 
            // rgMedium
            // 
            this.rgMedium.EditValue = ((short)(3));
            this.rgMedium.Location = new System.Drawing.Point(86, -2);
            this.rgMedium.Name = "rgMedium";
            this.rgMedium.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.rgMedium.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgMedium.Properties.Appearance.Options.UseBackColor = true;
            this.rgMedium.Properties.Appearance.Options.UseFont = true;
            this.rgMedium.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgMedium.Properties.Columns = 4;
            this.rgMedium.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "Heat"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2)), "Elec."),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(3)), "Water"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(4)), "Gas")});
            this.rgMedium.Size = new System.Drawing.Size(233, 25);
            this.rgMedium.StyleController = this.layoutControl1;
            this.rgMedium.TabIndex = 4;
            this.rgMedium.SelectedIndexChanged += new System.EventHandler(this.rgMedium_SelectedIndexChanged);
            // 
            // cbUM
            // 
            this.cbUM.Location = new System.Drawing.Point(160, 27);
            this.cbUM.MaximumSize = new System.Drawing.Size(80, 0);
            this.cbUM.MinimumSize = new System.Drawing.Size(80, 0);
            this.cbUM.Name = "cbUM";
            this.cbUM.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbUM.Properties.Appearance.Options.UseFont = true;
            this.cbUM.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbUM.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbUM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbUM.Properties.Items.AddRange(new object[] {
            "litri",
            "US gallon"});
            this.cbUM.Size = new System.Drawing.Size(80, 20);
            this.cbUM.StyleController = this.layoutControl1;
            this.cbUM.TabIndex = 5;
            this.cbUM.SelectedIndexChanged += new System.EventHandler(this.cbUM_SelectedIndexChanged);
            // 
            // ckCryptData
            // 
            this.ckCryptData.EditValue = true;
            this.ckCryptData.Location = new System.Drawing.Point(375, -127);
            this.ckCryptData.MaximumSize = new System.Drawing.Size(300, 0);
            this.ckCryptData.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckCryptData.Name = "ckCryptData";
            this.ckCryptData.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckCryptData.Properties.Appearance.Options.UseFont = true;
            this.ckCryptData.Properties.Caption = "Criptatura dati ";
            this.ckCryptData.Size = new System.Drawing.Size(256, 19);
            this.ckCryptData.StyleController = this.layoutControl1;
            this.ckCryptData.TabIndex = 47;
            // 
            // cbAlarmInvFlow
            // 
            this.cbAlarmInvFlow.EditValue = "200l";
            this.cbAlarmInvFlow.Location = new System.Drawing.Point(485, -647);
            this.cbAlarmInvFlow.MaximumSize = new System.Drawing.Size(80, 0);
            this.cbAlarmInvFlow.MinimumSize = new System.Drawing.Size(80, 0);
            this.cbAlarmInvFlow.Name = "cbAlarmInvFlow";
            this.cbAlarmInvFlow.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAlarmInvFlow.Properties.Appearance.Options.UseFont = true;
            this.cbAlarmInvFlow.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAlarmInvFlow.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbAlarmInvFlow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbAlarmInvFlow.Properties.Items.AddRange(new object[] {
            "20l",
            "50l",
            "200l"});
            this.cbAlarmInvFlow.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbAlarmInvFlow.Size = new System.Drawing.Size(80, 20);
            this.cbAlarmInvFlow.StyleController = this.layoutControl1;
            this.cbAlarmInvFlow.TabIndex = 35;
            // 
            // ckBattery
            // 
            this.ckBattery.Location = new System.Drawing.Point(339, -445);
            this.ckBattery.MaximumSize = new System.Drawing.Size(300, 0);
            this.ckBattery.Name = "ckBattery";
            this.ckBattery.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckBattery.Properties.Appearance.Options.UseFont = true;
            this.ckBattery.Properties.Caption = "Condizioni batteria";
            this.ckBattery.Size = new System.Drawing.Size(292, 19);
            this.ckBattery.StyleController = this.layoutControl1;
            this.ckBattery.TabIndex = 41;
            this.ckBattery.CheckedChanged += new System.EventHandler(this.ck_CheckedChanged);
            // 
            // cbAlarmWaterLoss
            // 
            this.cbAlarmWaterLoss.EditValue = "12h";
            this.cbAlarmWaterLoss.Location = new System.Drawing.Point(485, -672);
            this.cbAlarmWaterLoss.MaximumSize = new System.Drawing.Size(80, 0);
            this.cbAlarmWaterLoss.MinimumSize = new System.Drawing.Size(80, 0);
            this.cbAlarmWaterLoss.Name = "cbAlarmWaterLoss";
            this.cbAlarmWaterLoss.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAlarmWaterLoss.Properties.Appearance.Options.UseFont = true;
            this.cbAlarmWaterLoss.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAlarmWaterLoss.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbAlarmWaterLoss.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbAlarmWaterLoss.Properties.Items.AddRange(new object[] {
            "12h",
            "24h",
            "48h",
            "72h"});
            this.cbAlarmWaterLoss.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbAlarmWaterLoss.Size = new System.Drawing.Size(80, 20);
            this.cbAlarmWaterLoss.StyleController = this.layoutControl1;
            this.cbAlarmWaterLoss.TabIndex = 34;
            // 
            // rgDeviceType_Water
            // 
            this.rgDeviceType_Water.Location = new System.Drawing.Point(2, -949);
            this.rgDeviceType_Water.MaximumSize = new System.Drawing.Size(0, 25);
            this.rgDeviceType_Water.MinimumSize = new System.Drawing.Size(0, 25);
            this.rgDeviceType_Water.Name = "rgDeviceType_Water";
            this.rgDeviceType_Water.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(152)))), ((int)(((byte)(195)))));
            this.rgDeviceType_Water.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgDeviceType_Water.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.rgDeviceType_Water.Properties.Appearance.Options.UseBackColor = true;
            this.rgDeviceType_Water.Properties.Appearance.Options.UseFont = true;
            this.rgDeviceType_Water.Properties.Appearance.Options.UseForeColor = true;
            this.rgDeviceType_Water.Properties.Columns = 5;
            this.rgDeviceType_Water.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(10)), "RFM-TX1.1"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(11)), "RFM-TX2.1"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(12)), "RFM-TXE1.1"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(13)), "IWM-TX3"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(14)), "HYDRODIGIT")});
            this.rgDeviceType_Water.Size = new System.Drawing.Size(681, 25);
            this.rgDeviceType_Water.StyleController = this.layoutControl1;
            this.rgDeviceType_Water.TabIndex = 0;
            this.rgDeviceType_Water.SelectedIndexChanged += new System.EventHandler(this.rgDeviceType_Water_SelectedIndexChanged);
            this.rgDeviceType_Water.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rgDeviceType_Water_EditValueChanging);
            // 
            // ckDeleteInvFlow
            // 
            this.ckDeleteInvFlow.EditValue = true;
            this.ckDeleteInvFlow.Location = new System.Drawing.Point(339, -236);
            this.ckDeleteInvFlow.MaximumSize = new System.Drawing.Size(300, 0);
            this.ckDeleteInvFlow.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckDeleteInvFlow.Name = "ckDeleteInvFlow";
            this.ckDeleteInvFlow.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckDeleteInvFlow.Properties.Appearance.Options.UseFont = true;
            this.ckDeleteInvFlow.Properties.Caption = "Cancella letture flusso inverso ";
            this.ckDeleteInvFlow.Size = new System.Drawing.Size(292, 19);
            this.ckDeleteInvFlow.StyleController = this.layoutControl1;
            this.ckDeleteInvFlow.TabIndex = 45;
            // 
            // ckUpdateDate
            // 
            this.ckUpdateDate.EditValue = true;
            this.ckUpdateDate.Location = new System.Drawing.Point(339, -392);
            this.ckUpdateDate.MaximumSize = new System.Drawing.Size(300, 0);
            this.ckUpdateDate.Name = "ckUpdateDate";
            this.ckUpdateDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckUpdateDate.Properties.Appearance.Options.UseFont = true;
            this.ckUpdateDate.Properties.Caption = "Aggiorna Data Ora";
            this.ckUpdateDate.Size = new System.Drawing.Size(292, 19);
            this.ckUpdateDate.StyleController = this.layoutControl1;
            this.ckUpdateDate.TabIndex = 42;
            this.ckUpdateDate.CheckedChanged += new System.EventHandler(this.ckUpdateDate_CheckedChanged);
            // 
            // ckTotInvFlow
            // 
            this.ckTotInvFlow.Location = new System.Drawing.Point(339, -468);
            this.ckTotInvFlow.MaximumSize = new System.Drawing.Size(300, 0);
            this.ckTotInvFlow.Name = "ckTotInvFlow";
            this.ckTotInvFlow.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckTotInvFlow.Properties.Appearance.Options.UseFont = true;
            this.ckTotInvFlow.Properties.Caption = "Totale flusso inverso";
            this.ckTotInvFlow.Size = new System.Drawing.Size(292, 19);
            this.ckTotInvFlow.StyleController = this.layoutControl1;
            this.ckTotInvFlow.TabIndex = 40;
            this.ckTotInvFlow.CheckedChanged += new System.EventHandler(this.ck_CheckedChanged);
            // 
            // ckDeleteRead
            // 
            this.ckDeleteRead.EditValue = true;
            this.ckDeleteRead.Location = new System.Drawing.Point(339, -260);
            this.ckDeleteRead.MaximumSize = new System.Drawing.Size(300, 0);
            this.ckDeleteRead.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckDeleteRead.Name = "ckDeleteRead";
            this.ckDeleteRead.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckDeleteRead.Properties.Appearance.Options.UseFont = true;
            this.ckDeleteRead.Properties.Caption = "Cancella Letture ";
            this.ckDeleteRead.Size = new System.Drawing.Size(292, 19);
            this.ckDeleteRead.StyleController = this.layoutControl1;
            this.ckDeleteRead.TabIndex = 44;
            // 
            // ckSendDateHour
            // 
            this.ckSendDateHour.Location = new System.Drawing.Point(339, -491);
            this.ckSendDateHour.MaximumSize = new System.Drawing.Size(300, 0);
            this.ckSendDateHour.Name = "ckSendDateHour";
            this.ckSendDateHour.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckSendDateHour.Properties.Appearance.Options.UseFont = true;
            this.ckSendDateHour.Properties.Caption = "Invia Data ora interna";
            this.ckSendDateHour.Size = new System.Drawing.Size(292, 19);
            this.ckSendDateHour.StyleController = this.layoutControl1;
            this.ckSendDateHour.TabIndex = 39;
            this.ckSendDateHour.CheckedChanged += new System.EventHandler(this.ck_CheckedChanged);
            // 
            // ckDeleteAllarm
            // 
            this.ckDeleteAllarm.EditValue = true;
            this.ckDeleteAllarm.Location = new System.Drawing.Point(339, -284);
            this.ckDeleteAllarm.MaximumSize = new System.Drawing.Size(300, 0);
            this.ckDeleteAllarm.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckDeleteAllarm.Name = "ckDeleteAllarm";
            this.ckDeleteAllarm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckDeleteAllarm.Properties.Appearance.Options.UseFont = true;
            this.ckDeleteAllarm.Properties.Caption = "Cancella storico";
            this.ckDeleteAllarm.Size = new System.Drawing.Size(292, 19);
            this.ckDeleteAllarm.StyleController = this.layoutControl1;
            this.ckDeleteAllarm.TabIndex = 43;
            // 
            // nuHistory
            // 
            this.nuHistory.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nuHistory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.nuHistory.Location = new System.Drawing.Point(485, -545);
            this.nuHistory.Maximum = new decimal(new int[] {
            28,
            0,
            0,
            0});
            this.nuHistory.MaximumSize = new System.Drawing.Size(80, 0);
            this.nuHistory.MinimumSize = new System.Drawing.Size(80, 0);
            this.nuHistory.Name = "nuHistory";
            this.nuHistory.Size = new System.Drawing.Size(80, 22);
            this.nuHistory.TabIndex = 38;
            // 
            // cbQMax
            // 
            this.cbQMax.EditValue = "3";
            this.cbQMax.Location = new System.Drawing.Point(160, 188);
            this.cbQMax.MaximumSize = new System.Drawing.Size(80, 0);
            this.cbQMax.MinimumSize = new System.Drawing.Size(80, 0);
            this.cbQMax.Name = "cbQMax";
            this.cbQMax.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbQMax.Properties.Appearance.Options.UseFont = true;
            this.cbQMax.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbQMax.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbQMax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbQMax.Properties.Items.AddRange(new object[] {
            "1,25",
            "1,5",
            "2",
            "3",
            "3,125",
            "5",
            "7",
            "7,875",
            "12",
            "12,5",
            "20",
            "30",
            "31,25",
            "50",
            "78,75",
            "80",
            "120",
            "125",
            "200",
            "300",
            "312,5",
            "500",
            "787.5",
            "800",
            "1200",
            "1250",
            "2000",
            "3000"});
            this.cbQMax.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbQMax.Size = new System.Drawing.Size(80, 20);
            this.cbQMax.StyleController = this.layoutControl1;
            this.cbQMax.TabIndex = 7;
            // 
            // ckTransInterval
            // 
            this.ckTransInterval.EditValue = true;
            this.ckTransInterval.Location = new System.Drawing.Point(11, 242);
            this.ckTransInterval.MaximumSize = new System.Drawing.Size(140, 0);
            this.ckTransInterval.MinimumSize = new System.Drawing.Size(140, 0);
            this.ckTransInterval.Name = "ckTransInterval";
            this.ckTransInterval.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckTransInterval.Properties.Appearance.Options.UseFont = true;
            this.ckTransInterval.Properties.Caption = "Imposta intervallo";
            this.ckTransInterval.Size = new System.Drawing.Size(140, 19);
            this.ckTransInterval.StyleController = this.layoutControl1;
            this.ckTransInterval.TabIndex = 8;
            this.ckTransInterval.CheckedChanged += new System.EventHandler(this.ck_CheckedChanged);
            // 
            // nuInterval
            // 
            this.nuInterval.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nuInterval.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.nuInterval.Location = new System.Drawing.Point(160, 242);
            this.nuInterval.Maximum = new decimal(new int[] {
            1000,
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
            this.nuInterval.TabIndex = 9;
            this.nuInterval.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nuInterval.ValueChanged += new System.EventHandler(this.nu_ValueChanged);
            // 
            // ckHourInterval
            // 
            this.ckHourInterval.Location = new System.Drawing.Point(11, 110);
            this.ckHourInterval.MaximumSize = new System.Drawing.Size(300, 0);
            this.ckHourInterval.MinimumSize = new System.Drawing.Size(300, 0);
            this.ckHourInterval.Name = "ckHourInterval";
            this.ckHourInterval.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckHourInterval.Properties.Appearance.Options.UseFont = true;
            this.ckHourInterval.Properties.Caption = "Trasmettere nelle ore";
            this.ckHourInterval.Size = new System.Drawing.Size(300, 19);
            this.ckHourInterval.StyleController = this.layoutControl1;
            this.ckHourInterval.TabIndex = 10;
            this.ckHourInterval.CheckedChanged += new System.EventHandler(this.ck_CheckedChanged);
            // 
            // cbFromHour
            // 
            this.cbFromHour.EditValue = "8";
            this.cbFromHour.Location = new System.Drawing.Point(76, 134);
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
            this.cbFromHour.TabIndex = 11;
            this.cbFromHour.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
            // 
            // ckHistory
            // 
            this.ckHistory.Location = new System.Drawing.Point(339, -569);
            this.ckHistory.MaximumSize = new System.Drawing.Size(300, 0);
            this.ckHistory.Name = "ckHistory";
            this.ckHistory.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckHistory.Properties.Appearance.Options.UseFont = true;
            this.ckHistory.Properties.Caption = "Invio storico";
            this.ckHistory.Size = new System.Drawing.Size(292, 19);
            this.ckHistory.StyleController = this.layoutControl1;
            this.ckHistory.TabIndex = 37;
            this.ckHistory.CheckedChanged += new System.EventHandler(this.ck_CheckedChanged);
            // 
            // ckDec
            // 
            this.ckDec.EditValue = true;
            this.ckDec.Location = new System.Drawing.Point(219, 488);
            this.ckDec.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckDec.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckDec.Name = "ckDec";
            this.ckDec.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckDec.Properties.Appearance.Options.UseFont = true;
            this.ckDec.Properties.Caption = "Dicembre";
            this.ckDec.Size = new System.Drawing.Size(100, 19);
            this.ckDec.StyleController = this.layoutControl1;
            this.ckDec.TabIndex = 33;
            this.ckDec.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckNov
            // 
            this.ckNov.EditValue = true;
            this.ckNov.Location = new System.Drawing.Point(115, 488);
            this.ckNov.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckNov.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckNov.Name = "ckNov";
            this.ckNov.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckNov.Properties.Appearance.Options.UseFont = true;
            this.ckNov.Properties.Caption = "Novembre";
            this.ckNov.Size = new System.Drawing.Size(100, 19);
            this.ckNov.StyleController = this.layoutControl1;
            this.ckNov.TabIndex = 32;
            this.ckNov.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // cbToHour
            // 
            this.cbToHour.EditValue = "18";
            this.cbToHour.Location = new System.Drawing.Point(233, 134);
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
            this.cbToHour.TabIndex = 12;
            this.cbToHour.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
            // 
            // ckOct
            // 
            this.ckOct.EditValue = true;
            this.ckOct.Location = new System.Drawing.Point(11, 488);
            this.ckOct.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckOct.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckOct.Name = "ckOct";
            this.ckOct.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckOct.Properties.Appearance.Options.UseFont = true;
            this.ckOct.Properties.Caption = "Ottobre";
            this.ckOct.Size = new System.Drawing.Size(100, 19);
            this.ckOct.StyleController = this.layoutControl1;
            this.ckOct.TabIndex = 31;
            this.ckOct.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckMon
            // 
            this.ckMon.EditValue = true;
            this.ckMon.Location = new System.Drawing.Point(11, 340);
            this.ckMon.MaximumSize = new System.Drawing.Size(40, 0);
            this.ckMon.MinimumSize = new System.Drawing.Size(40, 0);
            this.ckMon.Name = "ckMon";
            this.ckMon.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckMon.Properties.Appearance.Options.UseFont = true;
            this.ckMon.Properties.Caption = "Lunedì";
            this.ckMon.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckMon.Size = new System.Drawing.Size(40, 19);
            this.ckMon.StyleController = this.layoutControl1;
            this.ckMon.TabIndex = 14;
            this.ckMon.CheckedChanged += new System.EventHandler(this.ckDays_CheckedChanged);
            // 
            // ckSep
            // 
            this.ckSep.EditValue = true;
            this.ckSep.Location = new System.Drawing.Point(219, 464);
            this.ckSep.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckSep.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckSep.Name = "ckSep";
            this.ckSep.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckSep.Properties.Appearance.Options.UseFont = true;
            this.ckSep.Properties.Caption = "Settembre";
            this.ckSep.Size = new System.Drawing.Size(100, 19);
            this.ckSep.StyleController = this.layoutControl1;
            this.ckSep.TabIndex = 30;
            this.ckSep.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckTue
            // 
            this.ckTue.EditValue = true;
            this.ckTue.Location = new System.Drawing.Point(56, 340);
            this.ckTue.MaximumSize = new System.Drawing.Size(40, 0);
            this.ckTue.MinimumSize = new System.Drawing.Size(40, 0);
            this.ckTue.Name = "ckTue";
        }

        #endregion
    }
}
