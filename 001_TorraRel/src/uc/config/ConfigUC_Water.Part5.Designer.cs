namespace TorraRel.uc.config
{
    partial class ConfigUC_Water
    {
        /// <summary>
        /// The layout items between the weekday captions and the IR password group: the hours after the days,
        /// QMax and interval, the months, reset alarms, the radio and LoRa groups and the delete-data group.
        /// </summary>
        private void InitializeComponentPart5()
        {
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
            // lyGrpQMax
            // 
            this.lyGrpQMax.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGrpQMax.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(152)))), ((int)(((byte)(195)))));
            this.lyGrpQMax.AppearanceGroup.Options.UseFont = true;
            this.lyGrpQMax.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpQMax.CustomizationFormText = "Portata";
            this.lyGrpQMax.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyQMax});
            this.lyGrpQMax.Location = new System.Drawing.Point(0, 1114);
            this.lyGrpQMax.Name = "lyGrpQMax";
            this.lyGrpQMax.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpQMax.Size = new System.Drawing.Size(328, 54);
            this.lyGrpQMax.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.lyGrpQMax.Text = "Portata";
            // 
            // lyQMax
            // 
            this.lyQMax.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyQMax.AppearanceItemCaption.Options.UseFont = true;
            this.lyQMax.Control = this.cbQMax;
            this.lyQMax.CustomizationFormText = "Qmax (m3/h)";
            this.lyQMax.Location = new System.Drawing.Point(0, 0);
            this.lyQMax.MaxSize = new System.Drawing.Size(0, 24);
            this.lyQMax.MinSize = new System.Drawing.Size(184, 24);
            this.lyQMax.Name = "lyQMax";
            this.lyQMax.Size = new System.Drawing.Size(312, 24);
            this.lyQMax.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyQMax.Text = "Qmax (m3/h)";
            this.lyQMax.TextSize = new System.Drawing.Size(144, 13);
            this.lyQMax.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lyQMax.TextToControlDistance = 5;
            // 
            // lyGrpInterval
            // 
            this.lyGrpInterval.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGrpInterval.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(152)))), ((int)(((byte)(195)))));
            this.lyGrpInterval.AppearanceGroup.Options.UseFont = true;
            this.lyGrpInterval.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpInterval.CustomizationFormText = "Intervallo di trasmissione";
            this.lyGrpInterval.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem28,
            this.lyIntervalUM,
            this.layoutControlItem16});
            this.lyGrpInterval.Location = new System.Drawing.Point(0, 1168);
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
            this.layoutControlItem28.MaxSize = new System.Drawing.Size(144, 24);
            this.layoutControlItem28.MinSize = new System.Drawing.Size(144, 24);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(144, 24);
            this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // lyIntervalUM
            // 
            this.lyIntervalUM.Control = this.nuInterval;
            this.lyIntervalUM.Location = new System.Drawing.Point(144, 0);
            this.lyIntervalUM.MaxSize = new System.Drawing.Size(89, 24);
            this.lyIntervalUM.MinSize = new System.Drawing.Size(89, 24);
            this.lyIntervalUM.Name = "lyIntervalUM";
            this.lyIntervalUM.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 2, 2, 2);
            this.lyIntervalUM.Size = new System.Drawing.Size(89, 24);
            this.lyIntervalUM.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyIntervalUM.TextSize = new System.Drawing.Size(0, 0);
            this.lyIntervalUM.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.lblIntervalUM;
            this.layoutControlItem16.Location = new System.Drawing.Point(233, 0);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(79, 24);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(79, 24);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 2, 2, 2);
            this.layoutControlItem16.Size = new System.Drawing.Size(79, 24);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // lyGrpDeleteData
            // 
            this.lyGrpDeleteData.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGrpDeleteData.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(152)))), ((int)(((byte)(195)))));
            this.lyGrpDeleteData.AppearanceGroup.Options.UseFont = true;
            this.lyGrpDeleteData.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpDeleteData.CustomizationFormText = "Cancellazione dati";
            this.lyGrpDeleteData.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem31,
            this.lyDeleteInvFlow});
            this.lyGrpDeleteData.Location = new System.Drawing.Point(328, 642);
            this.lyGrpDeleteData.Name = "lyGrpDeleteData";
            this.lyGrpDeleteData.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpDeleteData.Size = new System.Drawing.Size(314, 102);
            this.lyGrpDeleteData.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
            this.lyGrpDeleteData.Text = "Cancellazione dati";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.ckDeleteAllarm;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(101, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(296, 24);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.ckDeleteRead;
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem31.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(101, 24);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(296, 24);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // lyDeleteInvFlow
            // 
            this.lyDeleteInvFlow.Control = this.ckDeleteInvFlow;
            this.lyDeleteInvFlow.Location = new System.Drawing.Point(0, 48);
            this.lyDeleteInvFlow.MaxSize = new System.Drawing.Size(0, 24);
            this.lyDeleteInvFlow.MinSize = new System.Drawing.Size(101, 24);
            this.lyDeleteInvFlow.Name = "lyDeleteInvFlow";
            this.lyDeleteInvFlow.Size = new System.Drawing.Size(296, 24);
            this.lyDeleteInvFlow.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyDeleteInvFlow.TextSize = new System.Drawing.Size(0, 0);
            this.lyDeleteInvFlow.TextVisible = false;
            // 
            // lyGrpMonths
            // 
            this.lyGrpMonths.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGrpMonths.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(152)))), ((int)(((byte)(195)))));
            this.lyGrpMonths.AppearanceGroup.Options.UseFont = true;
            this.lyGrpMonths.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpMonths.CustomizationFormText = "Trasmettere nei mesi";
            this.lyGrpMonths.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem29,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem26,
            this.layoutControlItem27});
            this.lyGrpMonths.Location = new System.Drawing.Point(0, 1319);
            this.lyGrpMonths.Name = "lyGrpMonths";
            this.lyGrpMonths.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpMonths.Size = new System.Drawing.Size(328, 148);
            this.lyGrpMonths.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.lyGrpMonths.Text = "Trasmettere nei mesi";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.ckMonthInterval;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(312, 24);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(312, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(312, 24);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.ckJan;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(104, 24);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.ckFeb;
            this.layoutControlItem18.Location = new System.Drawing.Point(104, 24);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(104, 24);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.ckMar;
            this.layoutControlItem29.Location = new System.Drawing.Point(208, 24);
            this.layoutControlItem29.MaxSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem29.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(104, 24);
            this.layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.ckApr;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(104, 23);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.ckMay;
            this.layoutControlItem20.Location = new System.Drawing.Point(104, 48);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(104, 23);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.ckJun;
            this.layoutControlItem21.Location = new System.Drawing.Point(208, 48);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(104, 23);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.ckJul;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 71);
            this.layoutControlItem22.MaxSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(104, 24);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.ckAgu;
            this.layoutControlItem23.Location = new System.Drawing.Point(104, 71);
            this.layoutControlItem23.MaxSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(104, 24);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.ckSep;
            this.layoutControlItem24.Location = new System.Drawing.Point(208, 71);
            this.layoutControlItem24.MaxSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(104, 24);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.ckOct;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 95);
            this.layoutControlItem25.MaxSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem25.MinSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(104, 23);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.ckNov;
            this.layoutControlItem26.Location = new System.Drawing.Point(104, 95);
            this.layoutControlItem26.MaxSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem26.MinSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(104, 23);
            this.layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.ckDec;
            this.layoutControlItem27.Location = new System.Drawing.Point(208, 95);
            this.layoutControlItem27.MaxSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem27.MinSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(104, 23);
            this.layoutControlItem27.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // lyRadioOn
            // 
            this.lyRadioOn.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyRadioOn.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(152)))), ((int)(((byte)(195)))));
            this.lyRadioOn.AppearanceGroup.Options.UseFont = true;
            this.lyRadioOn.AppearanceGroup.Options.UseForeColor = true;
            this.lyRadioOn.CustomizationFormText = "Radio On";
            this.lyRadioOn.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem32});
            this.lyRadioOn.Location = new System.Drawing.Point(328, 199);
            this.lyRadioOn.Name = "lyRadioOn";
            this.lyRadioOn.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyRadioOn.Size = new System.Drawing.Size(314, 55);
            this.lyRadioOn.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
            this.lyRadioOn.Text = "Radio On";
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.ckRadioOn;
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem32.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem32.MinSize = new System.Drawing.Size(92, 24);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(296, 24);
            this.layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // lyTypeLora
            // 
            this.lyTypeLora.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyTypeLora.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(152)))), ((int)(((byte)(195)))));
            this.lyTypeLora.AppearanceGroup.Options.UseFont = true;
            this.lyTypeLora.AppearanceGroup.Options.UseForeColor = true;
            this.lyTypeLora.CustomizationFormText = "LoRaWAN";
            this.lyTypeLora.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyrgTypeLora,
            this.lyGrpABPKey,
            this.lyGrpOTAAKey,
            this.layoutControlItem38});
            this.lyTypeLora.Location = new System.Drawing.Point(0, 145);
            this.lyTypeLora.Name = "lyTypeLora";
            this.lyTypeLora.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyTypeLora.Size = new System.Drawing.Size(328, 402);
            this.lyTypeLora.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.lyTypeLora.Text = "LoRaWAN";
            // 
            // lyrgTypeLora
            // 
            this.lyrgTypeLora.Control = this.rgTypeLora;
            this.lyrgTypeLora.Location = new System.Drawing.Point(0, 0);
            this.lyrgTypeLora.MaxSize = new System.Drawing.Size(0, 29);
            this.lyrgTypeLora.MinSize = new System.Drawing.Size(139, 29);
            this.lyrgTypeLora.Name = "lyrgTypeLora";
            this.lyrgTypeLora.Size = new System.Drawing.Size(312, 29);
            this.lyrgTypeLora.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyrgTypeLora.TextSize = new System.Drawing.Size(0, 0);
            this.lyrgTypeLora.TextVisible = false;
            // 
            // lyGrpABPKey
            // 
            this.lyGrpABPKey.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGrpABPKey.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(152)))), ((int)(((byte)(195)))));
            this.lyGrpABPKey.AppearanceGroup.Options.UseFont = true;
            this.lyGrpABPKey.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpABPKey.CustomizationFormText = "Chiavi ABP";
            this.lyGrpABPKey.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyTxtDevAdd,
            this.lyAppSKey,
            this.lyNwkSKey});
            this.lyGrpABPKey.Location = new System.Drawing.Point(0, 29);
            this.lyGrpABPKey.Name = "lyGrpABPKey";
            this.lyGrpABPKey.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpABPKey.Size = new System.Drawing.Size(312, 156);
            this.lyGrpABPKey.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.lyGrpABPKey.Text = "Chiavi ABP";
            // 
            // lyTxtDevAdd
            // 
            this.lyTxtDevAdd.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyTxtDevAdd.AppearanceItemCaption.Options.UseFont = true;
            this.lyTxtDevAdd.Control = this.txtDevAdd;
            this.lyTxtDevAdd.CustomizationFormText = "DevAddr";
            this.lyTxtDevAdd.Location = new System.Drawing.Point(0, 0);
            this.lyTxtDevAdd.MaxSize = new System.Drawing.Size(0, 42);
            this.lyTxtDevAdd.MinSize = new System.Drawing.Size(120, 42);
            this.lyTxtDevAdd.Name = "lyTxtDevAdd";
            this.lyTxtDevAdd.Size = new System.Drawing.Size(296, 42);
            this.lyTxtDevAdd.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyTxtDevAdd.Text = "DevAddr";
            this.lyTxtDevAdd.TextLocation = DevExpress.Utils.Locations.Top;
            this.lyTxtDevAdd.TextSize = new System.Drawing.Size(139, 14);
            // 
            // lyAppSKey
            // 
            this.lyAppSKey.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyAppSKey.AppearanceItemCaption.Options.UseFont = true;
            this.lyAppSKey.Control = this.txtAppSKey;
            this.lyAppSKey.CustomizationFormText = "AppSKey";
            this.lyAppSKey.Location = new System.Drawing.Point(0, 42);
            this.lyAppSKey.MaxSize = new System.Drawing.Size(0, 42);
            this.lyAppSKey.MinSize = new System.Drawing.Size(120, 42);
            this.lyAppSKey.Name = "lyAppSKey";
            this.lyAppSKey.Size = new System.Drawing.Size(296, 42);
            this.lyAppSKey.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyAppSKey.Text = "AppSKey";
            this.lyAppSKey.TextLocation = DevExpress.Utils.Locations.Top;
            this.lyAppSKey.TextSize = new System.Drawing.Size(139, 14);
            // 
            // lyNwkSKey
            // 
            this.lyNwkSKey.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyNwkSKey.AppearanceItemCaption.Options.UseFont = true;
            this.lyNwkSKey.Control = this.txtNwkSKey;
            this.lyNwkSKey.CustomizationFormText = "NwkSKey";
            this.lyNwkSKey.Location = new System.Drawing.Point(0, 84);
            this.lyNwkSKey.MaxSize = new System.Drawing.Size(0, 42);
            this.lyNwkSKey.MinSize = new System.Drawing.Size(120, 42);
            this.lyNwkSKey.Name = "lyNwkSKey";
            this.lyNwkSKey.Size = new System.Drawing.Size(296, 42);
            this.lyNwkSKey.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyNwkSKey.Text = "NwkSKey";
            this.lyNwkSKey.TextLocation = DevExpress.Utils.Locations.Top;
            this.lyNwkSKey.TextSize = new System.Drawing.Size(139, 14);
            // 
            // lyGrpOTAAKey
            // 
            this.lyGrpOTAAKey.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGrpOTAAKey.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(152)))), ((int)(((byte)(195)))));
            this.lyGrpOTAAKey.AppearanceGroup.Options.UseFont = true;
            this.lyGrpOTAAKey.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpOTAAKey.CustomizationFormText = "Chiavi OTAA";
            this.lyGrpOTAAKey.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyAppKey,
            this.lyAppEui,
            this.lyDevEui});
            this.lyGrpOTAAKey.Location = new System.Drawing.Point(0, 185);
            this.lyGrpOTAAKey.Name = "lyGrpOTAAKey";
            this.lyGrpOTAAKey.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpOTAAKey.Size = new System.Drawing.Size(312, 156);
            this.lyGrpOTAAKey.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.lyGrpOTAAKey.Text = "Chiavi OTAA";
            // 
            // lyAppKey
            // 
            this.lyAppKey.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyAppKey.AppearanceItemCaption.Options.UseFont = true;
            this.lyAppKey.Control = this.txtAppKey;
            this.lyAppKey.CustomizationFormText = "AppKey";
            this.lyAppKey.Location = new System.Drawing.Point(0, 0);
            this.lyAppKey.MaxSize = new System.Drawing.Size(0, 42);
            this.lyAppKey.MinSize = new System.Drawing.Size(120, 42);
            this.lyAppKey.Name = "lyAppKey";
            this.lyAppKey.Size = new System.Drawing.Size(296, 42);
            this.lyAppKey.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyAppKey.Text = "AppKey";
            this.lyAppKey.TextLocation = DevExpress.Utils.Locations.Top;
            this.lyAppKey.TextSize = new System.Drawing.Size(139, 14);
            // 
            // lyAppEui
            // 
            this.lyAppEui.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyAppEui.AppearanceItemCaption.Options.UseFont = true;
            this.lyAppEui.Control = this.txtAppEui;
            this.lyAppEui.CustomizationFormText = "AppEUI";
            this.lyAppEui.Location = new System.Drawing.Point(0, 42);
            this.lyAppEui.MaxSize = new System.Drawing.Size(0, 42);
            this.lyAppEui.MinSize = new System.Drawing.Size(120, 42);
            this.lyAppEui.Name = "lyAppEui";
            this.lyAppEui.Size = new System.Drawing.Size(296, 42);
            this.lyAppEui.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyAppEui.Text = "AppEUI";
            this.lyAppEui.TextLocation = DevExpress.Utils.Locations.Top;
            this.lyAppEui.TextSize = new System.Drawing.Size(139, 14);
            // 
            // lyDevEui
            // 
            this.lyDevEui.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyDevEui.AppearanceItemCaption.Options.UseFont = true;
            this.lyDevEui.Control = this.txtDevEui;
            this.lyDevEui.CustomizationFormText = "DevEUI";
            this.lyDevEui.Location = new System.Drawing.Point(0, 84);
            this.lyDevEui.MaxSize = new System.Drawing.Size(0, 42);
            this.lyDevEui.MinSize = new System.Drawing.Size(120, 42);
            this.lyDevEui.Name = "lyDevEui";
            this.lyDevEui.Size = new System.Drawing.Size(296, 42);
            this.lyDevEui.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyDevEui.Text = "DevEUI";
            this.lyDevEui.TextLocation = DevExpress.Utils.Locations.Top;
            this.lyDevEui.TextSize = new System.Drawing.Size(139, 14);
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.btnScriviKeyLora;
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 341);
            this.layoutControlItem38.MaxSize = new System.Drawing.Size(0, 31);
            this.layoutControlItem38.MinSize = new System.Drawing.Size(154, 24);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(312, 31);
            this.layoutControlItem38.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(328, 1079);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(314, 247);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lyCkResetAllarmi
            // 
            this.lyCkResetAllarmi.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyCkResetAllarmi.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(152)))), ((int)(((byte)(195)))));
            this.lyCkResetAllarmi.AppearanceGroup.Options.UseFont = true;
            this.lyCkResetAllarmi.AppearanceGroup.Options.UseForeColor = true;
            this.lyCkResetAllarmi.CustomizationFormText = "Reset Allarmi";
            this.lyCkResetAllarmi.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem15});
            this.lyCkResetAllarmi.Location = new System.Drawing.Point(0, 1467);
            this.lyCkResetAllarmi.Name = "lyCkResetAllarmi";
            this.lyCkResetAllarmi.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyCkResetAllarmi.Size = new System.Drawing.Size(328, 54);
            this.lyCkResetAllarmi.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.lyCkResetAllarmi.Text = "Reset Allarmi";
            this.lyCkResetAllarmi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.ckResetAllarmi;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(92, 24);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(312, 24);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // lybtnReset
            // 
            this.lybtnReset.Control = this.btnResetAllarmi;
            this.lybtnReset.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lybtnReset.Location = new System.Drawing.Point(0, 1521);
            this.lybtnReset.MaxSize = new System.Drawing.Size(0, 52);
            this.lybtnReset.MinSize = new System.Drawing.Size(204, 34);
            this.lybtnReset.Name = "lybtnReset";
            this.lybtnReset.Size = new System.Drawing.Size(328, 52);
            this.lybtnReset.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lybtnReset.TextSize = new System.Drawing.Size(0, 0);
            this.lybtnReset.TextVisible = false;
            this.lybtnReset.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(328, 1326);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(314, 247);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lyGrpPwdIR
            // 
            this.lyGrpPwdIR.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGrpPwdIR.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(152)))), ((int)(((byte)(195)))));
        }
    }
}
