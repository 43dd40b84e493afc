namespace TorraRel.uc.config
{
    partial class ConfigUC_AmbSensor
    {
        /// <summary>
        /// The panel as the other config panels lay it out: the sensor model and profile on top, the battery
        /// estimate beside the profile, the schedule groups (interval, hours, days, months) on the left, the
        /// sensors, history, date and encryption groups on the right.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.rgDeviceType_AmbSensor = new DevExpress.XtraEditors.RadioGroup();
            this.rgConfigType = new DevExpress.XtraEditors.RadioGroup();
            this.lblBattery = new DevExpress.XtraEditors.LabelControl();
            this.lblBatteryValue = new DevExpress.XtraEditors.LabelControl();
            this.pbBattery = new DevExpress.XtraEditors.ProgressBarControl();
            this.ckTemp = new DevExpress.XtraEditors.CheckEdit();
            this.ckHum = new DevExpress.XtraEditors.CheckEdit();
            this.ckTransInterval = new DevExpress.XtraEditors.CheckEdit();
            this.lblIntervalUM = new DevExpress.XtraEditors.LabelControl();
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
            this.ckMonthInterval = new DevExpress.XtraEditors.CheckEdit();
            this.ckJan = new DevExpress.XtraEditors.CheckEdit();
            this.ckFeb = new DevExpress.XtraEditors.CheckEdit();
            this.ckMar = new DevExpress.XtraEditors.CheckEdit();
            this.ckApr = new DevExpress.XtraEditors.CheckEdit();
            this.ckMay = new DevExpress.XtraEditors.CheckEdit();
            this.ckJun = new DevExpress.XtraEditors.CheckEdit();
            this.ckJul = new DevExpress.XtraEditors.CheckEdit();
            this.ckAgu = new DevExpress.XtraEditors.CheckEdit();
            this.ckSep = new DevExpress.XtraEditors.CheckEdit();
            this.ckOct = new DevExpress.XtraEditors.CheckEdit();
            this.ckNov = new DevExpress.XtraEditors.CheckEdit();
            this.ckDec = new DevExpress.XtraEditors.CheckEdit();
            this.ckHistory = new DevExpress.XtraEditors.CheckEdit();
            this.ckDeleteAllarm = new DevExpress.XtraEditors.CheckEdit();
            this.ckUpdateDate = new DevExpress.XtraEditors.CheckEdit();
            this.btnManageCrypt = new DevExpress.XtraEditors.SimpleButton();
            this.ckCryptData = new DevExpress.XtraEditors.CheckEdit();
            this.nuInterval = new System.Windows.Forms.NumericUpDown();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyGrpSensorType = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyGrpInterval = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyGrpHours = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyGrpDays = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyGrpWeekDay = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyGrpMonths = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyGrpMoreData = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyGrpDateTime = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyGrpCrypt = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyIntervalUM = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyWeekend = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyMon = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyTue = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyWed = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyThu = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyFri = new DevExpress.XtraLayout.LayoutControlItem();
            this.lySat = new DevExpress.XtraLayout.LayoutControlItem();
            this.lySun = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lySendHistory = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyDeleteHistory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuInterval)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.rgDeviceType_AmbSensor);
            this.layoutControl1.Controls.Add(this.rgConfigType);
            this.layoutControl1.Controls.Add(this.lblBattery);
            this.layoutControl1.Controls.Add(this.lblBatteryValue);
            this.layoutControl1.Controls.Add(this.pbBattery);
            this.layoutControl1.Controls.Add(this.ckTemp);
            this.layoutControl1.Controls.Add(this.ckHum);
            this.layoutControl1.Controls.Add(this.ckTransInterval);
            this.layoutControl1.Controls.Add(this.lblIntervalUM);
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
            this.layoutControl1.Controls.Add(this.ckMonthInterval);
            this.layoutControl1.Controls.Add(this.ckJan);
            this.layoutControl1.Controls.Add(this.ckFeb);
            this.layoutControl1.Controls.Add(this.ckMar);
            this.layoutControl1.Controls.Add(this.ckApr);
            this.layoutControl1.Controls.Add(this.ckMay);
            this.layoutControl1.Controls.Add(this.ckJun);
            this.layoutControl1.Controls.Add(this.ckJul);
            this.layoutControl1.Controls.Add(this.ckAgu);
            this.layoutControl1.Controls.Add(this.ckSep);
            this.layoutControl1.Controls.Add(this.ckOct);
            this.layoutControl1.Controls.Add(this.ckNov);
            this.layoutControl1.Controls.Add(this.ckDec);
            this.layoutControl1.Controls.Add(this.ckHistory);
            this.layoutControl1.Controls.Add(this.ckDeleteAllarm);
            this.layoutControl1.Controls.Add(this.ckUpdateDate);
            this.layoutControl1.Controls.Add(this.btnManageCrypt);
            this.layoutControl1.Controls.Add(this.ckCryptData);
            this.layoutControl1.Controls.Add(this.nuInterval);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(698, 500);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // rgDeviceType_AmbSensor
            // 
            this.rgDeviceType_AmbSensor.EditValue = ((short)(40));
            this.rgDeviceType_AmbSensor.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(139)))), ((int)(((byte)(34)))));
            this.rgDeviceType_AmbSensor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgDeviceType_AmbSensor.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.rgDeviceType_AmbSensor.Properties.Appearance.Options.UseBackColor = true;
            this.rgDeviceType_AmbSensor.Properties.Appearance.Options.UseFont = true;
            this.rgDeviceType_AmbSensor.Properties.Appearance.Options.UseForeColor = true;
            this.rgDeviceType_AmbSensor.Properties.Columns = 5;
            this.rgDeviceType_AmbSensor.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(40)), "Sensore ambiente")});
            this.rgDeviceType_AmbSensor.Name = "rgDeviceType_AmbSensor";
            this.rgDeviceType_AmbSensor.Size = new System.Drawing.Size(677, 25);
            this.rgDeviceType_AmbSensor.StyleController = this.layoutControl1;
            this.rgDeviceType_AmbSensor.TabIndex = 0;
            // 
            // rgConfigType
            // 
            this.rgConfigType.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(139)))), ((int)(((byte)(34)))));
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
            this.rgConfigType.Name = "rgConfigType";
            this.rgConfigType.Size = new System.Drawing.Size(324, 25);
            this.rgConfigType.StyleController = this.layoutControl1;
            this.rgConfigType.TabIndex = 1;
            this.rgConfigType.SelectedIndexChanged += new System.EventHandler(this.rgConfigType_SelectedIndexChanged);
            this.rgConfigType.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rgConfigType_EditValueChanging);
            // 
            // lblBattery
            // 
            this.lblBattery.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBattery.Appearance.Options.UseFont = true;
            this.lblBattery.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblBattery.Text = "Durata batteria:";
            this.lblBattery.Name = "lblBattery";
            this.lblBattery.Size = new System.Drawing.Size(96, 25);
            this.lblBattery.StyleController = this.layoutControl1;
            this.lblBattery.TabIndex = 2;
            // 
            // lblBatteryValue
            // 
            this.lblBatteryValue.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatteryValue.Appearance.Options.UseFont = true;
            this.lblBatteryValue.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblBatteryValue.Text = "5 anni e 6 mesi";
            this.lblBatteryValue.Name = "lblBatteryValue";
            this.lblBatteryValue.Size = new System.Drawing.Size(224, 15);
            this.lblBatteryValue.StyleController = this.layoutControl1;
            this.lblBatteryValue.TabIndex = 3;
            // 
            // pbBattery
            // 
            this.pbBattery.Properties.EndColor = System.Drawing.Color.LimeGreen;
            this.pbBattery.Properties.Maximum = 150;
            this.pbBattery.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.pbBattery.Properties.ReadOnly = true;
            this.pbBattery.Properties.StartColor = System.Drawing.Color.LimeGreen;
            this.pbBattery.Properties.Step = 1;
            this.pbBattery.Name = "pbBattery";
            this.pbBattery.Size = new System.Drawing.Size(219, 6);
            this.pbBattery.StyleController = this.layoutControl1;
            this.pbBattery.TabIndex = 4;
            // 
            // ckTemp
            // 
            this.ckTemp.EditValue = true;
            this.ckTemp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckTemp.Properties.Appearance.Options.UseFont = true;
            this.ckTemp.Properties.Caption = "Temperatura";
            this.ckTemp.Name = "ckTemp";
            this.ckTemp.Size = new System.Drawing.Size(130, 19);
            this.ckTemp.StyleController = this.layoutControl1;
            this.ckTemp.TabIndex = 5;
            this.ckTemp.CheckedChanged += new System.EventHandler(this.ckTemp_CheckedChanged);
            // 
            // ckHum
            // 
            this.ckHum.EditValue = true;
            this.ckHum.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckHum.Properties.Appearance.Options.UseFont = true;
            this.ckHum.Properties.Caption = "Umidità";
            this.ckHum.Name = "ckHum";
            this.ckHum.Size = new System.Drawing.Size(130, 19);
            this.ckHum.StyleController = this.layoutControl1;
            this.ckHum.TabIndex = 6;
            this.ckHum.CheckedChanged += new System.EventHandler(this.ckHum_CheckedChanged);
            // 
            // ckTransInterval
            // 
            this.ckTransInterval.EditValue = true;
            this.ckTransInterval.MaximumSize = new System.Drawing.Size(140, 0);
            this.ckTransInterval.MinimumSize = new System.Drawing.Size(140, 0);
            this.ckTransInterval.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckTransInterval.Properties.Appearance.Options.UseFont = true;
            this.ckTransInterval.Properties.Caption = "Imposta intervallo";
            this.ckTransInterval.Name = "ckTransInterval";
            this.ckTransInterval.Size = new System.Drawing.Size(140, 19);
            this.ckTransInterval.StyleController = this.layoutControl1;
            this.ckTransInterval.TabIndex = 7;
            this.ckTransInterval.CheckedChanged += new System.EventHandler(this.ck_CheckedChanged);
            // 
            // nuInterval
            // 
            this.nuInterval.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.nuInterval.TabIndex = 8;
            this.nuInterval.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nuInterval.ValueChanged += new System.EventHandler(this.nu_ValueChanged);
            // 
            // lblIntervalUM
            // 
            this.lblIntervalUM.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntervalUM.Appearance.Options.UseFont = true;
            this.lblIntervalUM.Text = "secondi";
            this.lblIntervalUM.Name = "lblIntervalUM";
            this.lblIntervalUM.Size = new System.Drawing.Size(70, 20);
            this.lblIntervalUM.StyleController = this.layoutControl1;
            this.lblIntervalUM.TabIndex = 9;
            // 
            // ckHourInterval
            // 
            this.ckHourInterval.EditValue = true;
            this.ckHourInterval.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckHourInterval.Properties.Appearance.Options.UseFont = true;
            this.ckHourInterval.Properties.Caption = "Trasmettere nelle ore";
            this.ckHourInterval.Name = "ckHourInterval";
            this.ckHourInterval.Size = new System.Drawing.Size(300, 19);
            this.ckHourInterval.StyleController = this.layoutControl1;
            this.ckHourInterval.TabIndex = 10;
            this.ckHourInterval.CheckedChanged += new System.EventHandler(this.ck_CheckedChanged);
            // 
            // cbFromHour
            // 
            this.cbFromHour.EditValue = "6";
            this.cbFromHour.MaximumSize = new System.Drawing.Size(80, 0);
            this.cbFromHour.MinimumSize = new System.Drawing.Size(80, 0);
            this.cbFromHour.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFromHour.Properties.Appearance.Options.UseFont = true;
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
            this.cbFromHour.Name = "cbFromHour";
            this.cbFromHour.Size = new System.Drawing.Size(80, 20);
            this.cbFromHour.StyleController = this.layoutControl1;
            this.cbFromHour.TabIndex = 11;
            this.cbFromHour.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
            // 
            // cbToHour
            // 
            this.cbToHour.EditValue = "20";
            this.cbToHour.MaximumSize = new System.Drawing.Size(80, 0);
            this.cbToHour.MinimumSize = new System.Drawing.Size(80, 0);
            this.cbToHour.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbToHour.Properties.Appearance.Options.UseFont = true;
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
            this.cbToHour.Name = "cbToHour";
            this.cbToHour.Size = new System.Drawing.Size(80, 20);
            this.cbToHour.StyleController = this.layoutControl1;
            this.cbToHour.TabIndex = 12;
            this.cbToHour.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
            // 
            // ckWeekend
            // 
            this.ckWeekend.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckWeekend.Properties.Appearance.Options.UseFont = true;
            this.ckWeekend.Properties.Caption = "Inviare durante weekend";
            this.ckWeekend.Name = "ckWeekend";
            this.ckWeekend.Size = new System.Drawing.Size(308, 19);
            this.ckWeekend.StyleController = this.layoutControl1;
            this.ckWeekend.TabIndex = 13;
            this.ckWeekend.CheckedChanged += new System.EventHandler(this.ckWeekend_CheckedChanged);
            // 
            // ckMon
            // 
            this.ckMon.EditValue = true;
            this.ckMon.MaximumSize = new System.Drawing.Size(40, 0);
            this.ckMon.MinimumSize = new System.Drawing.Size(40, 0);
            this.ckMon.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckMon.Properties.Appearance.Options.UseFont = true;
            this.ckMon.Properties.Caption = "Lunedì";
            this.ckMon.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckMon.Name = "ckMon";
            this.ckMon.Size = new System.Drawing.Size(40, 19);
            this.ckMon.StyleController = this.layoutControl1;
            this.ckMon.TabIndex = 14;
            this.ckMon.CheckedChanged += new System.EventHandler(this.ckDays_CheckedChanged);
            // 
            // ckTue
            // 
            this.ckTue.EditValue = true;
            this.ckTue.MaximumSize = new System.Drawing.Size(40, 0);
            this.ckTue.MinimumSize = new System.Drawing.Size(40, 0);
            this.ckTue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckTue.Properties.Appearance.Options.UseFont = true;
            this.ckTue.Properties.Caption = "Martedì";
            this.ckTue.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckTue.Name = "ckTue";
            this.ckTue.Size = new System.Drawing.Size(40, 19);
            this.ckTue.StyleController = this.layoutControl1;
            this.ckTue.TabIndex = 15;
            this.ckTue.CheckedChanged += new System.EventHandler(this.ckDays_CheckedChanged);
            // 
            // ckWed
            // 
            this.ckWed.EditValue = true;
            this.ckWed.MaximumSize = new System.Drawing.Size(40, 0);
            this.ckWed.MinimumSize = new System.Drawing.Size(40, 0);
            this.ckWed.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckWed.Properties.Appearance.Options.UseFont = true;
            this.ckWed.Properties.Caption = "Mercoledì";
            this.ckWed.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckWed.Name = "ckWed";
            this.ckWed.Size = new System.Drawing.Size(40, 19);
            this.ckWed.StyleController = this.layoutControl1;
            this.ckWed.TabIndex = 16;
            this.ckWed.CheckedChanged += new System.EventHandler(this.ckDays_CheckedChanged);
            // 
            // ckThu
            // 
            this.ckThu.EditValue = true;
            this.ckThu.MaximumSize = new System.Drawing.Size(40, 0);
            this.ckThu.MinimumSize = new System.Drawing.Size(40, 0);
            this.ckThu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckThu.Properties.Appearance.Options.UseFont = true;
            this.ckThu.Properties.Caption = "Giovedì";
            this.ckThu.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckThu.Name = "ckThu";
            this.ckThu.Size = new System.Drawing.Size(40, 19);
            this.ckThu.StyleController = this.layoutControl1;
            this.ckThu.TabIndex = 17;
            this.ckThu.CheckedChanged += new System.EventHandler(this.ckDays_CheckedChanged);
            // 
            // ckFri
            // 
            this.ckFri.EditValue = true;
            this.ckFri.MaximumSize = new System.Drawing.Size(40, 0);
            this.ckFri.MinimumSize = new System.Drawing.Size(40, 0);
            this.ckFri.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckFri.Properties.Appearance.Options.UseFont = true;
            this.ckFri.Properties.Caption = "Venerdì";
            this.ckFri.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckFri.Name = "ckFri";
            this.ckFri.Size = new System.Drawing.Size(40, 19);
            this.ckFri.StyleController = this.layoutControl1;
            this.ckFri.TabIndex = 18;
            this.ckFri.CheckedChanged += new System.EventHandler(this.ckDays_CheckedChanged);
            // 
            // ckSat
            // 
            this.ckSat.MaximumSize = new System.Drawing.Size(40, 0);
            this.ckSat.MinimumSize = new System.Drawing.Size(40, 0);
            this.ckSat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckSat.Properties.Appearance.Options.UseFont = true;
            this.ckSat.Properties.Caption = "Sabato";
            this.ckSat.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckSat.Name = "ckSat";
            this.ckSat.Size = new System.Drawing.Size(40, 19);
            this.ckSat.StyleController = this.layoutControl1;
            this.ckSat.TabIndex = 19;
            this.ckSat.CheckedChanged += new System.EventHandler(this.ckDays_CheckedChanged);
            // 
            // ckSun
            // 
            this.ckSun.MaximumSize = new System.Drawing.Size(40, 0);
            this.ckSun.MinimumSize = new System.Drawing.Size(40, 0);
            this.ckSun.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckSun.Properties.Appearance.Options.UseFont = true;
            this.ckSun.Properties.Caption = "Domenica";
            this.ckSun.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckSun.Name = "ckSun";
            this.ckSun.Size = new System.Drawing.Size(40, 19);
            this.ckSun.StyleController = this.layoutControl1;
            this.ckSun.TabIndex = 20;
            this.ckSun.CheckedChanged += new System.EventHandler(this.ckDays_CheckedChanged);
            // 
            // ckMonthInterval
            // 
            this.ckMonthInterval.EditValue = true;
            this.ckMonthInterval.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckMonthInterval.Properties.Appearance.Options.UseFont = true;
            this.ckMonthInterval.Properties.Caption = "Trasmettere nei mesi";
            this.ckMonthInterval.Name = "ckMonthInterval";
            this.ckMonthInterval.Size = new System.Drawing.Size(300, 19);
            this.ckMonthInterval.StyleController = this.layoutControl1;
            this.ckMonthInterval.TabIndex = 21;
            this.ckMonthInterval.CheckedChanged += new System.EventHandler(this.ck_CheckedChanged);
            // 
            // ckJan
            // 
            this.ckJan.EditValue = true;
            this.ckJan.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckJan.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckJan.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckJan.Properties.Appearance.Options.UseFont = true;
            this.ckJan.Properties.Caption = "Gennaio";
            this.ckJan.Name = "ckJan";
            this.ckJan.Size = new System.Drawing.Size(100, 19);
            this.ckJan.StyleController = this.layoutControl1;
            this.ckJan.TabIndex = 22;
            this.ckJan.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckFeb
            // 
            this.ckFeb.EditValue = true;
            this.ckFeb.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckFeb.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckFeb.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckFeb.Properties.Appearance.Options.UseFont = true;
            this.ckFeb.Properties.Caption = "Febbraio";
            this.ckFeb.Name = "ckFeb";
            this.ckFeb.Size = new System.Drawing.Size(100, 19);
            this.ckFeb.StyleController = this.layoutControl1;
            this.ckFeb.TabIndex = 23;
            this.ckFeb.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckMar
            // 
            this.ckMar.EditValue = true;
            this.ckMar.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckMar.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckMar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckMar.Properties.Appearance.Options.UseFont = true;
            this.ckMar.Properties.Caption = "Marzo";
            this.ckMar.Name = "ckMar";
            this.ckMar.Size = new System.Drawing.Size(100, 19);
            this.ckMar.StyleController = this.layoutControl1;
            this.ckMar.TabIndex = 24;
            this.ckMar.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckApr
            // 
            this.ckApr.EditValue = true;
            this.ckApr.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckApr.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckApr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckApr.Properties.Appearance.Options.UseFont = true;
            this.ckApr.Properties.Caption = "Aprile";
            this.ckApr.Name = "ckApr";
            this.ckApr.Size = new System.Drawing.Size(100, 19);
            this.ckApr.StyleController = this.layoutControl1;
            this.ckApr.TabIndex = 25;
            this.ckApr.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckMay
            // 
            this.ckMay.EditValue = true;
            this.ckMay.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckMay.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckMay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckMay.Properties.Appearance.Options.UseFont = true;
            this.ckMay.Properties.Caption = "Maggio";
            this.ckMay.Name = "ckMay";
            this.ckMay.Size = new System.Drawing.Size(100, 19);
            this.ckMay.StyleController = this.layoutControl1;
            this.ckMay.TabIndex = 26;
            this.ckMay.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckJun
            // 
            this.ckJun.EditValue = true;
            this.ckJun.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckJun.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckJun.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckJun.Properties.Appearance.Options.UseFont = true;
            this.ckJun.Properties.Caption = "Giugno";
            this.ckJun.Name = "ckJun";
            this.ckJun.Size = new System.Drawing.Size(100, 19);
            this.ckJun.StyleController = this.layoutControl1;
            this.ckJun.TabIndex = 27;
            this.ckJun.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckJul
            // 
            this.ckJul.EditValue = true;
            this.ckJul.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckJul.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckJul.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckJul.Properties.Appearance.Options.UseFont = true;
            this.ckJul.Properties.Caption = "Luglio";
            this.ckJul.Name = "ckJul";
            this.ckJul.Size = new System.Drawing.Size(100, 19);
            this.ckJul.StyleController = this.layoutControl1;
            this.ckJul.TabIndex = 28;
            this.ckJul.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckAgu
            // 
            this.ckAgu.EditValue = true;
            this.ckAgu.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckAgu.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckAgu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckAgu.Properties.Appearance.Options.UseFont = true;
            this.ckAgu.Properties.Caption = "Agosto";
            this.ckAgu.Name = "ckAgu";
            this.ckAgu.Size = new System.Drawing.Size(100, 19);
            this.ckAgu.StyleController = this.layoutControl1;
            this.ckAgu.TabIndex = 29;
            this.ckAgu.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckSep
            // 
            this.ckSep.EditValue = true;
            this.ckSep.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckSep.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckSep.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckSep.Properties.Appearance.Options.UseFont = true;
            this.ckSep.Properties.Caption = "Settembre";
            this.ckSep.Name = "ckSep";
            this.ckSep.Size = new System.Drawing.Size(100, 19);
            this.ckSep.StyleController = this.layoutControl1;
            this.ckSep.TabIndex = 30;
            this.ckSep.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckOct
            // 
            this.ckOct.EditValue = true;
            this.ckOct.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckOct.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckOct.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckOct.Properties.Appearance.Options.UseFont = true;
            this.ckOct.Properties.Caption = "Ottobre";
            this.ckOct.Name = "ckOct";
            this.ckOct.Size = new System.Drawing.Size(100, 19);
            this.ckOct.StyleController = this.layoutControl1;
            this.ckOct.TabIndex = 31;
            this.ckOct.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckNov
            // 
            this.ckNov.EditValue = true;
            this.ckNov.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckNov.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckNov.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckNov.Properties.Appearance.Options.UseFont = true;
            this.ckNov.Properties.Caption = "Novembre";
            this.ckNov.Name = "ckNov";
            this.ckNov.Size = new System.Drawing.Size(100, 19);
            this.ckNov.StyleController = this.layoutControl1;
            this.ckNov.TabIndex = 32;
            this.ckNov.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckDec
            // 
            this.ckDec.EditValue = true;
            this.ckDec.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckDec.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckDec.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckDec.Properties.Appearance.Options.UseFont = true;
            this.ckDec.Properties.Caption = "Dicembre";
            this.ckDec.Name = "ckDec";
            this.ckDec.Size = new System.Drawing.Size(100, 19);
            this.ckDec.StyleController = this.layoutControl1;
            this.ckDec.TabIndex = 33;
            this.ckDec.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckHistory
            // 
            this.ckHistory.EditValue = true;
            this.ckHistory.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckHistory.Properties.Appearance.Options.UseFont = true;
            this.ckHistory.Properties.Caption = "Invio storico";
            this.ckHistory.Name = "ckHistory";
            this.ckHistory.Size = new System.Drawing.Size(306, 19);
            this.ckHistory.StyleController = this.layoutControl1;
            this.ckHistory.TabIndex = 34;
            this.ckHistory.CheckedChanged += new System.EventHandler(this.ck_CheckedChanged);
            // 
            // ckDeleteAllarm
            // 
            this.ckDeleteAllarm.EditValue = true;
            this.ckDeleteAllarm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckDeleteAllarm.Properties.Appearance.Options.UseFont = true;
            this.ckDeleteAllarm.Properties.Caption = "Cancella storico";
            this.ckDeleteAllarm.Name = "ckDeleteAllarm";
            this.ckDeleteAllarm.Size = new System.Drawing.Size(306, 19);
            this.ckDeleteAllarm.StyleController = this.layoutControl1;
            this.ckDeleteAllarm.TabIndex = 35;
            this.ckDeleteAllarm.CheckedChanged += new System.EventHandler(this.ck_CheckedChanged);
            // 
            // ckUpdateDate
            // 
            this.ckUpdateDate.EditValue = true;
            this.ckUpdateDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckUpdateDate.Properties.Appearance.Options.UseFont = true;
            this.ckUpdateDate.Properties.Caption = "Aggiorna Data Ora";
            this.ckUpdateDate.Name = "ckUpdateDate";
            this.ckUpdateDate.Size = new System.Drawing.Size(306, 19);
            this.ckUpdateDate.StyleController = this.layoutControl1;
            this.ckUpdateDate.TabIndex = 36;
            this.ckUpdateDate.CheckedChanged += new System.EventHandler(this.ck_CheckedChanged);
            // 
            // btnManageCrypt
            // 
            this.btnManageCrypt.MaximumSize = new System.Drawing.Size(22, 22);
            this.btnManageCrypt.MinimumSize = new System.Drawing.Size(22, 22);
            this.btnManageCrypt.Name = "btnManageCrypt";
            this.btnManageCrypt.Size = new System.Drawing.Size(22, 22);
            this.btnManageCrypt.StyleController = this.layoutControl1;
            this.btnManageCrypt.TabIndex = 37;
            this.btnManageCrypt.Click += new System.EventHandler(this.btnManageCrypt_Click);
            // 
            // ckCryptData
            // 
            this.ckCryptData.EditValue = true;
            this.ckCryptData.MaximumSize = new System.Drawing.Size(300, 0);
            this.ckCryptData.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckCryptData.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckCryptData.Properties.Appearance.Options.UseFont = true;
            this.ckCryptData.Properties.Caption = "Criptatura dati ";
            this.ckCryptData.Name = "ckCryptData";
            this.ckCryptData.Size = new System.Drawing.Size(271, 19);
            this.ckCryptData.StyleController = this.layoutControl1;
            this.ckCryptData.TabIndex = 38;
            this.ckCryptData.CheckedChanged += new System.EventHandler(this.ck_CheckedChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem19,
            this.layoutControlItem6,
            this.layoutControlItem5,
            this.layoutControlItem1,
            this.emptySpaceItem3,
            this.lyGrpInterval,
            this.lyGrpHours,
            this.lyGrpDays,
            this.lyGrpMonths,
            this.emptySpaceItem1,
            this.lyGrpSensorType,
            this.lyGrpMoreData,
            this.lyGrpDateTime,
            this.lyGrpCrypt,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(681, 490);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.rgDeviceType_AmbSensor;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 5);
            this.layoutControlItem2.Size = new System.Drawing.Size(681, 32);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.rgConfigType;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(328, 29);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lblBattery;
            this.layoutControlItem6.Location = new System.Drawing.Point(328, 32);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(100, 29);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lblBatteryValue;
            this.layoutControlItem5.Location = new System.Drawing.Point(428, 32);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(228, 19);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.pbBattery;
            this.layoutControlItem1.Location = new System.Drawing.Point(428, 51);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 4, 2, 2);
            this.layoutControlItem1.Size = new System.Drawing.Size(228, 10);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(656, 32);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(25, 458);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lyGrpInterval
            // 
            this.lyGrpInterval.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGrpInterval.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(139)))), ((int)(((byte)(34)))));
            this.lyGrpInterval.AppearanceGroup.Options.UseFont = true;
            this.lyGrpInterval.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpInterval.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem28,
            this.lyIntervalUM,
            this.layoutControlItem16});
            this.lyGrpInterval.Location = new System.Drawing.Point(0, 61);
            this.lyGrpInterval.Name = "lyGrpInterval";
            this.lyGrpInterval.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpInterval.Size = new System.Drawing.Size(328, 54);
            this.lyGrpInterval.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.lyGrpInterval.Text = "Intervallo di trasmissione";
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.ckTransInterval;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(144, 24);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // lyIntervalUM
            // 
            this.lyIntervalUM.Control = this.nuInterval;
            this.lyIntervalUM.Location = new System.Drawing.Point(144, 0);
            this.lyIntervalUM.Name = "lyIntervalUM";
            this.lyIntervalUM.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 2, 2, 2);
            this.lyIntervalUM.Size = new System.Drawing.Size(89, 24);
            this.lyIntervalUM.TextSize = new System.Drawing.Size(0, 0);
            this.lyIntervalUM.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.lblIntervalUM;
            this.layoutControlItem16.Location = new System.Drawing.Point(233, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 2, 2, 2);
            this.layoutControlItem16.Size = new System.Drawing.Size(79, 24);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // lyGrpHours
            // 
            this.lyGrpHours.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGrpHours.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(139)))), ((int)(((byte)(34)))));
            this.lyGrpHours.AppearanceGroup.Options.UseFont = true;
            this.lyGrpHours.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpHours.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12});
            this.lyGrpHours.Location = new System.Drawing.Point(0, 115);
            this.lyGrpHours.Name = "lyGrpHours";
            this.lyGrpHours.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpHours.Size = new System.Drawing.Size(328, 78);
            this.lyGrpHours.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.lyGrpHours.Text = "Fasce orarie ";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.ckHourInterval;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(312, 24);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem11.Control = this.cbFromHour;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(149, 24);
            this.layoutControlItem11.Text = "Da ore:";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(60, 13);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem12.Control = this.cbToHour;
            this.layoutControlItem12.Location = new System.Drawing.Point(149, 24);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.layoutControlItem12.Size = new System.Drawing.Size(163, 24);
            this.layoutControlItem12.Text = "A ore:";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(60, 13);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // lyGrpDays
            // 
            this.lyGrpDays.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGrpDays.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(139)))), ((int)(((byte)(34)))));
            this.lyGrpDays.AppearanceGroup.Options.UseFont = true;
            this.lyGrpDays.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpDays.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyWeekend,
            this.lyGrpWeekDay});
            this.lyGrpDays.Location = new System.Drawing.Point(0, 193);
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
            this.lyWeekend.Name = "lyWeekend";
            this.lyWeekend.Size = new System.Drawing.Size(312, 23);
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
            this.lyMon.Name = "lyMon";
            this.lyMon.Size = new System.Drawing.Size(45, 44);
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
            this.lyTue.Name = "lyTue";
            this.lyTue.Size = new System.Drawing.Size(44, 44);
            this.lyTue.Text = "Mar";
            this.lyTue.TextLocation = DevExpress.Utils.Locations.Top;
            this.lyTue.TextSize = new System.Drawing.Size(139, 14);
            // 
            // lyWed
            // 
            this.lyWed.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyWed.AppearanceItemCaption.Options.UseFont = true;
            this.lyWed.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lyWed.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lyWed.Control = this.ckWed;
            this.lyWed.Location = new System.Drawing.Point(89, 0);
            this.lyWed.Name = "lyWed";
            this.lyWed.Size = new System.Drawing.Size(45, 44);
            this.lyWed.Text = "Mer";
            this.lyWed.TextLocation = DevExpress.Utils.Locations.Top;
            this.lyWed.TextSize = new System.Drawing.Size(139, 14);
            // 
            // lyThu
            // 
            this.lyThu.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyThu.AppearanceItemCaption.Options.UseFont = true;
            this.lyThu.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lyThu.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lyThu.Control = this.ckThu;
            this.lyThu.Location = new System.Drawing.Point(134, 0);
            this.lyThu.Name = "lyThu";
            this.lyThu.Size = new System.Drawing.Size(44, 44);
            this.lyThu.Text = "Gio";
            this.lyThu.TextLocation = DevExpress.Utils.Locations.Top;
            this.lyThu.TextSize = new System.Drawing.Size(139, 14);
            // 
            // lyFri
            // 
            this.lyFri.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyFri.AppearanceItemCaption.Options.UseFont = true;
            this.lyFri.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lyFri.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lyFri.Control = this.ckFri;
            this.lyFri.Location = new System.Drawing.Point(178, 0);
            this.lyFri.Name = "lyFri";
            this.lyFri.Size = new System.Drawing.Size(45, 44);
            this.lyFri.Text = "Ven";
            this.lyFri.TextLocation = DevExpress.Utils.Locations.Top;
            this.lyFri.TextSize = new System.Drawing.Size(139, 14);
            // 
            // lySat
            // 
            this.lySat.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lySat.AppearanceItemCaption.Options.UseFont = true;
            this.lySat.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lySat.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lySat.Control = this.ckSat;
            this.lySat.Location = new System.Drawing.Point(223, 0);
            this.lySat.Name = "lySat";
            this.lySat.Size = new System.Drawing.Size(44, 44);
            this.lySat.Text = "Sab";
            this.lySat.TextLocation = DevExpress.Utils.Locations.Top;
            this.lySat.TextSize = new System.Drawing.Size(139, 14);
            // 
            // lySun
            // 
            this.lySun.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lySun.AppearanceItemCaption.Options.UseFont = true;
            this.lySun.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lySun.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lySun.Control = this.ckSun;
            this.lySun.Location = new System.Drawing.Point(267, 0);
            this.lySun.Name = "lySun";
            this.lySun.Size = new System.Drawing.Size(45, 44);
            this.lySun.Text = "Dom";
            this.lySun.TextLocation = DevExpress.Utils.Locations.Top;
            this.lySun.TextSize = new System.Drawing.Size(139, 14);
            // 
            // lyGrpMonths
            // 
            this.lyGrpMonths.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGrpMonths.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(139)))), ((int)(((byte)(34)))));
            this.lyGrpMonths.AppearanceGroup.Options.UseFont = true;
            this.lyGrpMonths.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpMonths.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem34,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.layoutControlItem37,
            this.layoutControlItem38,
            this.layoutControlItem39,
            this.layoutControlItem40,
            this.layoutControlItem41,
            this.layoutControlItem42,
            this.layoutControlItem43,
            this.layoutControlItem44,
            this.layoutControlItem45,
            this.layoutControlItem46});
            this.lyGrpMonths.Location = new System.Drawing.Point(0, 290);
            this.lyGrpMonths.Name = "lyGrpMonths";
            this.lyGrpMonths.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpMonths.Size = new System.Drawing.Size(328, 148);
            this.lyGrpMonths.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.lyGrpMonths.Text = "Trasmettere nei mesi";
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.ckMonthInterval;
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(312, 24);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.ckJan;
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(104, 24);
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.ckFeb;
            this.layoutControlItem36.Location = new System.Drawing.Point(104, 24);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(104, 24);
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextVisible = false;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.ckMar;
            this.layoutControlItem37.Location = new System.Drawing.Point(208, 24);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(104, 24);
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.ckApr;
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(104, 23);
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.ckMay;
            this.layoutControlItem39.Location = new System.Drawing.Point(104, 48);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(104, 23);
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.ckJun;
            this.layoutControlItem40.Location = new System.Drawing.Point(208, 48);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(104, 23);
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.ckJul;
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 71);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(104, 24);
            this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextVisible = false;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.ckAgu;
            this.layoutControlItem42.Location = new System.Drawing.Point(104, 71);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(104, 24);
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextVisible = false;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.ckSep;
            this.layoutControlItem43.Location = new System.Drawing.Point(208, 71);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(104, 24);
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextVisible = false;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.ckOct;
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 95);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(104, 23);
            this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem44.TextVisible = false;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.ckNov;
            this.layoutControlItem45.Location = new System.Drawing.Point(104, 95);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(104, 23);
            this.layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem45.TextVisible = false;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.ckDec;
            this.layoutControlItem46.Location = new System.Drawing.Point(208, 95);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(104, 23);
            this.layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem46.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 438);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(328, 52);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lyGrpSensorType
            // 
            this.lyGrpSensorType.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGrpSensorType.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(139)))), ((int)(((byte)(34)))));
            this.lyGrpSensorType.AppearanceGroup.Options.UseFont = true;
            this.lyGrpSensorType.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpSensorType.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem3,
            this.emptySpaceItem4});
            this.lyGrpSensorType.Location = new System.Drawing.Point(328, 61);
            this.lyGrpSensorType.Name = "lyGrpSensorType";
            this.lyGrpSensorType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpSensorType.Size = new System.Drawing.Size(328, 54);
            this.lyGrpSensorType.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.lyGrpSensorType.Text = "Sensori";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.ckTemp;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(140, 24);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.ckHum;
            this.layoutControlItem3.Location = new System.Drawing.Point(140, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(140, 24);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(280, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(32, 24);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lyGrpMoreData
            // 
            this.lyGrpMoreData.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGrpMoreData.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(139)))), ((int)(((byte)(34)))));
            this.lyGrpMoreData.AppearanceGroup.Options.UseFont = true;
            this.lyGrpMoreData.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpMoreData.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lySendHistory,
            this.lyDeleteHistory});
            this.lyGrpMoreData.Location = new System.Drawing.Point(328, 115);
            this.lyGrpMoreData.Name = "lyGrpMoreData";
            this.lyGrpMoreData.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpMoreData.Size = new System.Drawing.Size(328, 78);
            this.lyGrpMoreData.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.lyGrpMoreData.Text = "Storico";
            // 
            // lySendHistory
            // 
            this.lySendHistory.Control = this.ckHistory;
            this.lySendHistory.Location = new System.Drawing.Point(0, 0);
            this.lySendHistory.Name = "lySendHistory";
            this.lySendHistory.Size = new System.Drawing.Size(312, 24);
            this.lySendHistory.TextSize = new System.Drawing.Size(0, 0);
            this.lySendHistory.TextVisible = false;
            // 
            // lyDeleteHistory
            // 
            this.lyDeleteHistory.Control = this.ckDeleteAllarm;
            this.lyDeleteHistory.Location = new System.Drawing.Point(0, 24);
            this.lyDeleteHistory.Name = "lyDeleteHistory";
            this.lyDeleteHistory.Size = new System.Drawing.Size(312, 24);
            this.lyDeleteHistory.TextSize = new System.Drawing.Size(0, 0);
            this.lyDeleteHistory.TextVisible = false;
            // 
            // lyGrpDateTime
            // 
            this.lyGrpDateTime.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGrpDateTime.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(139)))), ((int)(((byte)(34)))));
            this.lyGrpDateTime.AppearanceGroup.Options.UseFont = true;
            this.lyGrpDateTime.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpDateTime.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8});
            this.lyGrpDateTime.Location = new System.Drawing.Point(328, 193);
            this.lyGrpDateTime.Name = "lyGrpDateTime";
            this.lyGrpDateTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpDateTime.Size = new System.Drawing.Size(328, 54);
            this.lyGrpDateTime.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.lyGrpDateTime.Text = "Data Ora";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.ckUpdateDate;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(312, 24);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // lyGrpCrypt
            // 
            this.lyGrpCrypt.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGrpCrypt.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(139)))), ((int)(((byte)(34)))));
            this.lyGrpCrypt.AppearanceGroup.Options.UseFont = true;
            this.lyGrpCrypt.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpCrypt.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem30,
            this.layoutControlItem9});
            this.lyGrpCrypt.Location = new System.Drawing.Point(328, 247);
            this.lyGrpCrypt.Name = "lyGrpCrypt";
            this.lyGrpCrypt.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpCrypt.Size = new System.Drawing.Size(328, 57);
            this.lyGrpCrypt.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.lyGrpCrypt.Text = "Criptatura ";
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.btnManageCrypt;
            this.layoutControlItem30.FillControlToClientArea = false;
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(27, 26);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.ckCryptData;
            this.layoutControlItem9.Location = new System.Drawing.Point(27, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.layoutControlItem9.Size = new System.Drawing.Size(285, 26);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(328, 304);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(328, 186);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ConfigUC_AmbSensor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(236)))), ((int)(((byte)(204)))));
            this.Controls.Add(this.layoutControl1);
            this.Name = "ConfigUC_AmbSensor";
            this.Size = new System.Drawing.Size(698, 500);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nuInterval)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
