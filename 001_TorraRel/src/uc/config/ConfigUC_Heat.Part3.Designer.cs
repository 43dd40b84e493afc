namespace TorraRel.uc.config
{
    partial class ConfigUC_Heat
    {
        #region Codice generato da Progettazione componenti

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.lyHistory.CustomizationFormText = "Storico consumo mensile:";
            this.lyHistory.Location = new System.Drawing.Point(0, 23);
            this.lyHistory.MaxSize = new System.Drawing.Size(310, 24);
            this.lyHistory.MinSize = new System.Drawing.Size(310, 24);
            this.lyHistory.Name = "lyHistory";
            this.lyHistory.Size = new System.Drawing.Size(310, 24);
            this.lyHistory.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyHistory.Text = "Storico consumo mensile:";
            this.lyHistory.TextSize = new System.Drawing.Size(139, 14);
            // 
            // lyGrpDateTime
            // 
            this.lyGrpDateTime.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGrpDateTime.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(15)))), ((int)(((byte)(37)))));
            this.lyGrpDateTime.AppearanceGroup.Options.UseFont = true;
            this.lyGrpDateTime.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpDateTime.CustomizationFormText = "Data Ora";
            this.lyGrpDateTime.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16});
            this.lyGrpDateTime.Location = new System.Drawing.Point(328, 777);
            this.lyGrpDateTime.Name = "lyGrpDateTime";
            this.lyGrpDateTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpDateTime.Size = new System.Drawing.Size(328, 54);
            this.lyGrpDateTime.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
            this.lyGrpDateTime.Text = "Data Ora";
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.ckUpdateDate;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(310, 23);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(310, 23);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(310, 23);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "layoutControlItem3";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // lyGrpCrypt
            // 
            this.lyGrpCrypt.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGrpCrypt.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(15)))), ((int)(((byte)(37)))));
            this.lyGrpCrypt.AppearanceGroup.Options.UseFont = true;
            this.lyGrpCrypt.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpCrypt.CustomizationFormText = "Criptatura ";
            this.lyGrpCrypt.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.layoutControlItem15});
            this.lyGrpCrypt.Location = new System.Drawing.Point(328, 831);
            this.lyGrpCrypt.Name = "lyGrpCrypt";
            this.lyGrpCrypt.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpCrypt.Size = new System.Drawing.Size(328, 57);
            this.lyGrpCrypt.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
            this.lyGrpCrypt.Text = "Criptatura ";
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.ckCryptData;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem14.Location = new System.Drawing.Point(27, 0);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(283, 26);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(283, 26);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.layoutControlItem14.Size = new System.Drawing.Size(283, 26);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "layoutControlItem5";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.btnManageCrypt;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem30";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(27, 26);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(27, 26);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(27, 26);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "layoutControlItem30";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // lyForceConfig
            // 
            this.lyForceConfig.Control = this.btnForceConfig;
            this.lyForceConfig.ControlAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.lyForceConfig.FillControlToClientArea = false;
            this.lyForceConfig.Location = new System.Drawing.Point(328, 888);
            this.lyForceConfig.MaxSize = new System.Drawing.Size(328, 42);
            this.lyForceConfig.MinSize = new System.Drawing.Size(328, 42);
            this.lyForceConfig.Name = "lyForceConfig";
            this.lyForceConfig.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 2);
            this.lyForceConfig.Size = new System.Drawing.Size(328, 42);
            this.lyForceConfig.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyForceConfig.TextSize = new System.Drawing.Size(0, 0);
            this.lyForceConfig.TextVisible = false;
            // 
            // lyGrpMonths
            // 
            this.lyGrpMonths.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGrpMonths.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(15)))), ((int)(((byte)(37)))));
            this.lyGrpMonths.AppearanceGroup.Options.UseFont = true;
            this.lyGrpMonths.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpMonths.CustomizationFormText = "Trasmettere nei mesi";
            this.lyGrpMonths.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem33,
            this.layoutControlItem34});
            this.lyGrpMonths.Location = new System.Drawing.Point(0, 452);
            this.lyGrpMonths.Name = "lyGrpMonths";
            this.lyGrpMonths.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpMonths.Size = new System.Drawing.Size(328, 146);
            this.lyGrpMonths.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.lyGrpMonths.Text = "Trasmettere nei mesi";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.ckMonthInterval;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(312, 23);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(312, 23);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(312, 23);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.ckJan;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(104, 23);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "layoutControlItem17";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.ckFeb;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem6.Location = new System.Drawing.Point(104, 23);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(104, 23);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "layoutControlItem18";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.ckMar;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem29";
            this.layoutControlItem7.Location = new System.Drawing.Point(208, 23);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(104, 23);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "layoutControlItem29";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.ckApr;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(104, 23);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "layoutControlItem19";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.ckMay;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem10.Location = new System.Drawing.Point(104, 46);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(104, 23);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "layoutControlItem20";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.ckJun;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem21";
            this.layoutControlItem11.Location = new System.Drawing.Point(208, 46);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(104, 23);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "layoutControlItem21";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.ckAgu;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem23";
            this.layoutControlItem12.Location = new System.Drawing.Point(104, 69);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(104, 23);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "layoutControlItem23";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.ckJul;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(104, 23);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "layoutControlItem22";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.ckSep;
            this.layoutControlItem31.CustomizationFormText = "layoutControlItem24";
            this.layoutControlItem31.Location = new System.Drawing.Point(208, 69);
            this.layoutControlItem31.MaxSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(104, 23);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.Text = "layoutControlItem24";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.ckOct;
            this.layoutControlItem32.CustomizationFormText = "layoutControlItem25";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItem32.MaxSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem32.MinSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(104, 23);
            this.layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem32.Text = "layoutControlItem25";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.ckNov;
            this.layoutControlItem33.CustomizationFormText = "layoutControlItem26";
            this.layoutControlItem33.Location = new System.Drawing.Point(104, 92);
            this.layoutControlItem33.MaxSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem33.MinSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(104, 23);
            this.layoutControlItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem33.Text = "layoutControlItem26";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.ckDec;
            this.layoutControlItem34.CustomizationFormText = "layoutControlItem27";
            this.layoutControlItem34.Location = new System.Drawing.Point(208, 92);
            this.layoutControlItem34.MaxSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem34.MinSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(104, 23);
            this.layoutControlItem34.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem34.Text = "layoutControlItem27";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // lyGrpTrasm
            // 
            this.lyGrpTrasm.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGrpTrasm.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(15)))), ((int)(((byte)(37)))));
            this.lyGrpTrasm.AppearanceGroup.Options.UseFont = true;
            this.lyGrpTrasm.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpTrasm.CustomizationFormText = "Allarmi";
            this.lyGrpTrasm.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19});
            this.lyGrpTrasm.Location = new System.Drawing.Point(328, 362);
            this.lyGrpTrasm.Name = "lyGrpTrasm";
            this.lyGrpTrasm.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpTrasm.Size = new System.Drawing.Size(328, 181);
            this.lyGrpTrasm.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
            this.lyGrpTrasm.Text = "Configurazione trasmissione";
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.rgConfigTrasm;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(310, 150);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(310, 150);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(310, 150);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // lyGrpDeleteData
            // 
            this.lyGrpDeleteData.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGrpDeleteData.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(15)))), ((int)(((byte)(37)))));
            this.lyGrpDeleteData.AppearanceGroup.Options.UseFont = true;
            this.lyGrpDeleteData.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpDeleteData.CustomizationFormText = "Cancellazione dati";
            this.lyGrpDeleteData.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.layoutControlItem21});
            this.lyGrpDeleteData.Location = new System.Drawing.Point(328, 700);
            this.lyGrpDeleteData.Name = "lyGrpDeleteData";
            this.lyGrpDeleteData.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpDeleteData.Size = new System.Drawing.Size(328, 77);
            this.lyGrpDeleteData.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
            this.lyGrpDeleteData.Text = "Cancellazione dati";
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.ckDeleteAllarm;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(0, 23);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(101, 23);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(310, 23);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Text = "layoutControlItem4";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.ckDeleteRead;
            this.layoutControlItem21.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(310, 23);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(310, 23);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(310, 23);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.Text = "layoutControlItem31";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // lyGrpDays
            // 
            this.lyGrpDays.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGrpDays.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(15)))), ((int)(((byte)(37)))));
            this.lyGrpDays.AppearanceGroup.Options.UseFont = true;
            this.lyGrpDays.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpDays.CustomizationFormText = "Trasmettere nei giorni";
            this.lyGrpDays.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyWeekend,
            this.lyGrpWeekDay});
            this.lyGrpDays.Location = new System.Drawing.Point(0, 354);
            this.lyGrpDays.Name = "lyGrpDays";
            this.lyGrpDays.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpDays.Size = new System.Drawing.Size(328, 98);
            this.lyGrpDays.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.lyGrpDays.Text = "Trasmettere nei giorni";
            // 
            // lyWeekend
            // 
            this.lyWeekend.Control = this.ckWeekend;
            this.lyWeekend.CustomizationFormText = "lyWeekend";
            this.lyWeekend.Location = new System.Drawing.Point(0, 0);
            this.lyWeekend.MaxSize = new System.Drawing.Size(312, 23);
            this.lyWeekend.MinSize = new System.Drawing.Size(312, 23);
            this.lyWeekend.Name = "lyWeekend";
            this.lyWeekend.Size = new System.Drawing.Size(312, 23);
            this.lyWeekend.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyWeekend.TextSize = new System.Drawing.Size(0, 0);
            this.lyWeekend.TextVisible = false;
            // 
            // lyGrpWeekDay
            // 
            this.lyGrpWeekDay.CustomizationFormText = "lyGrpWeekDay";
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
            this.lyMon.CustomizationFormText = "Lun";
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
            this.lyTue.CustomizationFormText = "Mar";
            this.lyTue.Location = new System.Drawing.Point(45, 0);
            this.lyTue.MaxSize = new System.Drawing.Size(44, 44);
            this.lyTue.MinSize = new System.Drawing.Size(44, 44);
            this.lyTue.Name = "lyTue";
            this.lyTue.Size = new System.Drawing.Size(44, 44);
            this.lyTue.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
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
            this.lyWed.CustomizationFormText = "Mer";
            this.lyWed.Location = new System.Drawing.Point(89, 0);
            this.lyWed.MaxSize = new System.Drawing.Size(45, 44);
            this.lyWed.MinSize = new System.Drawing.Size(45, 44);
            this.lyWed.Name = "lyWed";
            this.lyWed.Size = new System.Drawing.Size(45, 44);
            this.lyWed.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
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
            this.lyThu.CustomizationFormText = "Gio";
            this.lyThu.Location = new System.Drawing.Point(134, 0);
            this.lyThu.MaxSize = new System.Drawing.Size(44, 44);
            this.lyThu.MinSize = new System.Drawing.Size(44, 44);
            this.lyThu.Name = "lyThu";
            this.lyThu.Size = new System.Drawing.Size(44, 44);
            this.lyThu.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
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
            this.lyFri.CustomizationFormText = "Ven";
            this.lyFri.Location = new System.Drawing.Point(178, 0);
            this.lyFri.MaxSize = new System.Drawing.Size(45, 44);
            this.lyFri.MinSize = new System.Drawing.Size(45, 44);
            this.lyFri.Name = "lyFri";
            this.lyFri.Size = new System.Drawing.Size(45, 44);
            this.lyFri.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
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
            this.lySat.CustomizationFormText = "Sab";
            this.lySat.Location = new System.Drawing.Point(223, 0);
            this.lySat.MaxSize = new System.Drawing.Size(44, 44);
            this.lySat.MinSize = new System.Drawing.Size(44, 44);
            this.lySat.Name = "lySat";
            this.lySat.Size = new System.Drawing.Size(44, 44);
            this.lySat.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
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
            this.lySun.ControlAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.lySun.CustomizationFormText = "Dom";
            this.lySun.Location = new System.Drawing.Point(267, 0);
            this.lySun.MaxSize = new System.Drawing.Size(45, 44);
            this.lySun.MinSize = new System.Drawing.Size(45, 44);
            this.lySun.Name = "lySun";
            this.lySun.Size = new System.Drawing.Size(45, 44);
            this.lySun.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lySun.Text = "Dom";
            this.lySun.TextLocation = DevExpress.Utils.Locations.Top;
            this.lySun.TextSize = new System.Drawing.Size(139, 14);
            // 
            // lyGrpHours
            // 
            this.lyGrpHours.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGrpHours.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(15)))), ((int)(((byte)(37)))));
            this.lyGrpHours.AppearanceGroup.Options.UseFont = true;
            this.lyGrpHours.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpHours.CustomizationFormText = "Fasce orarie ";
            this.lyGrpHours.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem30,
            this.lyFromHour,
            this.lyToHour});
            this.lyGrpHours.Location = new System.Drawing.Point(0, 276);
            this.lyGrpHours.Name = "lyGrpHours";
            this.lyGrpHours.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpHours.Size = new System.Drawing.Size(328, 78);
            this.lyGrpHours.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.lyGrpHours.Text = "Fasce orarie ";
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.ckHourInterval;
            this.layoutControlItem30.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem30.MaxSize = new System.Drawing.Size(312, 23);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(312, 23);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(312, 23);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.Text = "layoutControlItem7";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // lyFromHour
            // 
            this.lyFromHour.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyFromHour.AppearanceItemCaption.Options.UseFont = true;
            this.lyFromHour.Control = this.cbFromHour;
            this.lyFromHour.CustomizationFormText = "Da ore:";
            this.lyFromHour.Location = new System.Drawing.Point(0, 23);
            this.lyFromHour.MaxSize = new System.Drawing.Size(149, 24);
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
            this.lyToHour.CustomizationFormText = "A ore:";
            this.lyToHour.Location = new System.Drawing.Point(149, 23);
            this.lyToHour.MaxSize = new System.Drawing.Size(163, 24);
            this.lyToHour.MinSize = new System.Drawing.Size(163, 24);
            this.lyToHour.Name = "lyToHour";
            this.lyToHour.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.lyToHour.Size = new System.Drawing.Size(163, 24);
            this.lyToHour.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyToHour.Text = "A ore:";
            this.lyToHour.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lyToHour.TextSize = new System.Drawing.Size(60, 13);
            this.lyToHour.TextToControlDistance = 5;
            // 
            // lyGrpMoreData
            // 
            this.lyGrpMoreData.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGrpMoreData.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(15)))), ((int)(((byte)(37)))));
            this.lyGrpMoreData.AppearanceGroup.Options.UseFont = true;
            this.lyGrpMoreData.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpMoreData.CustomizationFormText = "Invio dati supplementari";
            this.lyGrpMoreData.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyInfoFrigorie,
            this.lyInfoTemp,
            this.lyInfoInput,
            this.lyAddCalorieMemoryDayTXH,
            this.lyAddFrigorieMemoryDayTXH});
            this.lyGrpMoreData.Location = new System.Drawing.Point(328, 139);
            this.lyGrpMoreData.Name = "lyGrpMoreData";
            this.lyGrpMoreData.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpMoreData.Size = new System.Drawing.Size(328, 146);
            this.lyGrpMoreData.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
            this.lyGrpMoreData.Text = "Invio dati supplementari";
            // 
            // lyInfoFrigorie
            // 
            this.lyInfoFrigorie.Control = this.ckInfoFrigorie;
            this.lyInfoFrigorie.Location = new System.Drawing.Point(0, 0);
            this.lyInfoFrigorie.MaxSize = new System.Drawing.Size(310, 23);
            this.lyInfoFrigorie.MinSize = new System.Drawing.Size(310, 23);
            this.lyInfoFrigorie.Name = "lyInfoFrigorie";
            this.lyInfoFrigorie.Size = new System.Drawing.Size(310, 23);
            this.lyInfoFrigorie.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyInfoFrigorie.TextSize = new System.Drawing.Size(0, 0);
            this.lyInfoFrigorie.TextVisible = false;
            // 
            // lyInfoTemp
            // 
            this.lyInfoTemp.Control = this.ckInfoTemp;
            this.lyInfoTemp.Location = new System.Drawing.Point(0, 23);
            this.lyInfoTemp.MaxSize = new System.Drawing.Size(310, 23);
            this.lyInfoTemp.MinSize = new System.Drawing.Size(310, 23);
            this.lyInfoTemp.Name = "lyInfoTemp";
            this.lyInfoTemp.Size = new System.Drawing.Size(310, 23);
            this.lyInfoTemp.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyInfoTemp.TextSize = new System.Drawing.Size(0, 0);
            this.lyInfoTemp.TextVisible = false;
            // 
            // lyInfoInput
            // 
            this.lyInfoInput.Control = this.ckInfoInput;
            this.lyInfoInput.Location = new System.Drawing.Point(0, 46);
            this.lyInfoInput.MaxSize = new System.Drawing.Size(310, 23);
            this.lyInfoInput.MinSize = new System.Drawing.Size(310, 23);
            this.lyInfoInput.Name = "lyInfoInput";
            this.lyInfoInput.Size = new System.Drawing.Size(310, 23);
            this.lyInfoInput.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyInfoInput.TextSize = new System.Drawing.Size(0, 0);
            this.lyInfoInput.TextVisible = false;
            // 
            // lyAddCalorieMemoryDayTXH
            // 
            this.lyAddCalorieMemoryDayTXH.Control = this.ckAddCalorieMemoryDayTXH;
            this.lyAddCalorieMemoryDayTXH.Location = new System.Drawing.Point(0, 69);
            this.lyAddCalorieMemoryDayTXH.Name = "lyAddCalorieMemoryDayTXH";
            this.lyAddCalorieMemoryDayTXH.Size = new System.Drawing.Size(310, 23);
            this.lyAddCalorieMemoryDayTXH.TextSize = new System.Drawing.Size(0, 0);
            this.lyAddCalorieMemoryDayTXH.TextVisible = false;
            // 
            // lyAddFrigorieMemoryDayTXH
            // 
            this.lyAddFrigorieMemoryDayTXH.Control = this.ckAddFrigorieMemoryDayTXH;
            this.lyAddFrigorieMemoryDayTXH.Location = new System.Drawing.Point(0, 92);
            this.lyAddFrigorieMemoryDayTXH.Name = "lyAddFrigorieMemoryDayTXH";
            this.lyAddFrigorieMemoryDayTXH.Size = new System.Drawing.Size(310, 23);
            this.lyAddFrigorieMemoryDayTXH.TextSize = new System.Drawing.Size(0, 0);
            this.lyAddFrigorieMemoryDayTXH.TextVisible = false;
            // 
            // lyGrpHydrosonis
            // 
            this.lyGrpHydrosonis.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }

        #endregion
    }
}
