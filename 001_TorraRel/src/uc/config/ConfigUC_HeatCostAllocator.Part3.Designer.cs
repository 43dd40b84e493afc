namespace TorraRel.uc.config {
    partial class ConfigUC_HeatCostAllocator {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3() {
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItem34.MaxSize = new System.Drawing.Size(328, 29);
            this.layoutControlItem34.MinSize = new System.Drawing.Size(328, 29);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(328, 29);
            this.layoutControlItem34.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            //
            //lyGrpMonths
            //
            this.lyGrpMonths.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGrpMonths.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(146)))), ((int)(((byte)(0)))));
            this.lyGrpMonths.AppearanceGroup.Options.UseFont = true;
            this.lyGrpMonths.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpMonths.CustomizationFormText = "Trasmettere nei mesi";
            this.lyGrpMonths.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem5,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13});
            this.lyGrpMonths.Location = new System.Drawing.Point(0, 448);
            this.lyGrpMonths.Name = "lyGrpMonths";
            this.lyGrpMonths.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpMonths.Size = new System.Drawing.Size(328, 122);
            this.lyGrpMonths.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.lyGrpMonths.Text = "Trasmettere nei mesi";
            //
            //layoutControlItem17
            //
            this.layoutControlItem17.Control = this.ckJan;
            this.layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(104, 23);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            //
            //layoutControlItem18
            //
            this.layoutControlItem18.Control = this.ckFeb;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(104, 0);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(104, 23);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            //
            //layoutControlItem5
            //
            this.layoutControlItem5.Control = this.ckMar;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem29";
            this.layoutControlItem5.Location = new System.Drawing.Point(208, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(104, 23);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "layoutControlItem29";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            //
            //layoutControlItem19
            //
            this.layoutControlItem19.Control = this.ckApr;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(104, 23);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            //
            //layoutControlItem20
            //
            this.layoutControlItem20.Control = this.ckMay;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(104, 23);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(104, 23);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            //
            //layoutControlItem6
            //
            this.layoutControlItem6.Control = this.ckJun;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem21";
            this.layoutControlItem6.Location = new System.Drawing.Point(208, 23);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(104, 23);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "layoutControlItem21";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            //
            //layoutControlItem7
            //
            this.layoutControlItem7.Control = this.ckAgu;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem23";
            this.layoutControlItem7.Location = new System.Drawing.Point(104, 46);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(104, 23);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "layoutControlItem23";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            //
            //layoutControlItem9
            //
            this.layoutControlItem9.Control = this.ckJul;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(104, 23);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "layoutControlItem22";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            //
            //layoutControlItem10
            //
            this.layoutControlItem10.Control = this.ckSep;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem24";
            this.layoutControlItem10.Location = new System.Drawing.Point(208, 46);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(104, 23);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "layoutControlItem24";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            //
            //layoutControlItem11
            //
            this.layoutControlItem11.Control = this.ckOct;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem25";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(104, 23);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "layoutControlItem25";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            //
            //layoutControlItem12
            //
            this.layoutControlItem12.Control = this.ckNov;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem26";
            this.layoutControlItem12.Location = new System.Drawing.Point(104, 69);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(104, 23);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "layoutControlItem26";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            //
            //layoutControlItem13
            //
            this.layoutControlItem13.Control = this.ckDec;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem27";
            this.layoutControlItem13.Location = new System.Drawing.Point(208, 69);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(104, 23);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "layoutControlItem27";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            //
            //lyGrpHistory
            //
            this.lyGrpHistory.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGrpHistory.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(146)))), ((int)(((byte)(0)))));
            this.lyGrpHistory.AppearanceGroup.Options.UseFont = true;
            this.lyGrpHistory.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpHistory.CustomizationFormText = "Storico";
            this.lyGrpHistory.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21});
            this.lyGrpHistory.Location = new System.Drawing.Point(328, 464);
            this.lyGrpHistory.Name = "lyGrpHistory";
            this.lyGrpHistory.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpHistory.Size = new System.Drawing.Size(328, 53);
            this.lyGrpHistory.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
            this.lyGrpHistory.Text = "Storico";
            //
            //layoutControlItem21
            //
            this.layoutControlItem21.Control = this.ckHistory;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(0, 23);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(86, 23);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(310, 23);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            //
            //lyGrpCrypt
            //
            this.lyGrpCrypt.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGrpCrypt.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(146)))), ((int)(((byte)(0)))));
            this.lyGrpCrypt.AppearanceGroup.Options.UseFont = true;
            this.lyGrpCrypt.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpCrypt.CustomizationFormText = "Criptatura ";
            this.lyGrpCrypt.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem23,
            this.layoutControlItem24});
            this.lyGrpCrypt.Location = new System.Drawing.Point(328, 517);
            this.lyGrpCrypt.Name = "lyGrpCrypt";
            this.lyGrpCrypt.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpCrypt.Size = new System.Drawing.Size(328, 56);
            this.lyGrpCrypt.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
            this.lyGrpCrypt.Text = "Criptatura ";
            //
            //layoutControlItem23
            //
            this.layoutControlItem23.Control = this.ckCryptData;
            this.layoutControlItem23.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem23.Location = new System.Drawing.Point(28, 0);
            this.layoutControlItem23.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(115, 26);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.layoutControlItem23.Size = new System.Drawing.Size(282, 26);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem23.Text = "layoutControlItem5";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            //
            //layoutControlItem24
            //
            this.layoutControlItem24.Control = this.btnManageCrypt;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem30";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem24.MaxSize = new System.Drawing.Size(28, 26);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(28, 26);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(28, 26);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.Text = "layoutControlItem30";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            //
            //lyGrpCalcPeriod
            //
            this.lyGrpCalcPeriod.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGrpCalcPeriod.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(146)))), ((int)(((byte)(0)))));
            this.lyGrpCalcPeriod.AppearanceGroup.Options.UseFont = true;
            this.lyGrpCalcPeriod.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpCalcPeriod.CustomizationFormText = "Cancellazione dati";
            this.lyGrpCalcPeriod.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlGroup2,
            this.lyResetMonth,
            this.lyResetDay,
            this.layoutControlItem22});
            this.lyGrpCalcPeriod.Location = new System.Drawing.Point(0, 93);
            this.lyGrpCalcPeriod.Name = "lyGrpCalcPeriod";
            this.lyGrpCalcPeriod.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 0, 4);
            this.lyGrpCalcPeriod.Size = new System.Drawing.Size(656, 180);
            this.lyGrpCalcPeriod.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
            this.lyGrpCalcPeriod.Text = "Periodo di calcolo";
            //
            //layoutControlItem4
            //
            this.layoutControlItem4.Control = this.ckUpdatePeriod;
            this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem4.FillControlToClientArea = false;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(212, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 5);
            this.layoutControlItem4.Size = new System.Drawing.Size(291, 44);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            //
            //layoutControlGroup2
            //
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem37,
            this.lyRg1,
            this.lyRg2,
            this.lyRg3,
            this.lyRg4,
            this.lyRg5,
            this.lyRg6,
            this.lyRg7,
            this.lyRg8,
            this.lyRg9,
            this.lyRg10,
            this.lyRg11,
            this.lyRg12,
            this.layoutControlItem50,
            this.layoutControlItem51,
            this.layoutControlItem53,
            this.layoutControlItem54,
            this.layoutControlItem55,
            this.layoutControlItem56,
            this.layoutControlItem57,
            this.layoutControlItem58,
            this.layoutControlItem59,
            this.layoutControlItem60,
            this.layoutControlItem61,
            this.layoutControlItem62,
            this.layoutControlItem63,
            this.layoutControlItem36,
            this.layoutControlItem52});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 44);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(638, 108);
            this.layoutControlGroup2.TextVisible = false;
            //
            //layoutControlItem37
            //
            this.layoutControlItem37.Control = this.lblCalcConsumo;
            this.layoutControlItem37.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem37.MaxSize = new System.Drawing.Size(0, 42);
            this.layoutControlItem37.MinSize = new System.Drawing.Size(133, 42);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(194, 42);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem37.Text = "layoutControlItem5";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            //
            //lyRg1
            //
            this.lyRg1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyRg1.AppearanceItemCaption.Options.UseFont = true;
            this.lyRg1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lyRg1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lyRg1.Control = this.rg1;
            this.lyRg1.CustomizationFormText = "I";
            this.lyRg1.Location = new System.Drawing.Point(194, 0);
            this.lyRg1.MaxSize = new System.Drawing.Size(37, 0);
            this.lyRg1.MinSize = new System.Drawing.Size(1, 85);
            this.lyRg1.Name = "lyRg1";
            this.lyRg1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.lyRg1.Size = new System.Drawing.Size(37, 85);
            this.lyRg1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyRg1.Text = "I";
            this.lyRg1.TextLocation = DevExpress.Utils.Locations.Top;
            this.lyRg1.TextSize = new System.Drawing.Size(148, 14);
            //
            //lyRg2
            //
            this.lyRg2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyRg2.AppearanceItemCaption.Options.UseFont = true;
            this.lyRg2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lyRg2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lyRg2.Control = this.rg2;
            this.lyRg2.CustomizationFormText = "II";
            this.lyRg2.Location = new System.Drawing.Point(231, 0);
            this.lyRg2.MaxSize = new System.Drawing.Size(37, 0);
            this.lyRg2.MinSize = new System.Drawing.Size(1, 76);
            this.lyRg2.Name = "lyRg2";
            this.lyRg2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.lyRg2.Size = new System.Drawing.Size(37, 85);
            this.lyRg2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyRg2.Text = "II";
            this.lyRg2.TextLocation = DevExpress.Utils.Locations.Top;
            this.lyRg2.TextSize = new System.Drawing.Size(148, 14);
            //
            //lyRg3
            //
            this.lyRg3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyRg3.AppearanceItemCaption.Options.UseFont = true;
            this.lyRg3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lyRg3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lyRg3.Control = this.rg3;
            this.lyRg3.CustomizationFormText = "III";
            this.lyRg3.Location = new System.Drawing.Point(268, 0);
            this.lyRg3.MaxSize = new System.Drawing.Size(37, 0);
            this.lyRg3.MinSize = new System.Drawing.Size(1, 76);
            this.lyRg3.Name = "lyRg3";
            this.lyRg3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.lyRg3.Size = new System.Drawing.Size(37, 85);
            this.lyRg3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyRg3.Text = "III";
            this.lyRg3.TextLocation = DevExpress.Utils.Locations.Top;
            this.lyRg3.TextSize = new System.Drawing.Size(148, 14);
            //
            //lyRg4
            //
            this.lyRg4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyRg4.AppearanceItemCaption.Options.UseFont = true;
            this.lyRg4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lyRg4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lyRg4.Control = this.rg4;
            this.lyRg4.CustomizationFormText = "IV";
            this.lyRg4.Location = new System.Drawing.Point(305, 0);
            this.lyRg4.MaxSize = new System.Drawing.Size(37, 0);
            this.lyRg4.MinSize = new System.Drawing.Size(1, 76);
            this.lyRg4.Name = "lyRg4";
            this.lyRg4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.lyRg4.Size = new System.Drawing.Size(37, 85);
            this.lyRg4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyRg4.Text = "IV";
            this.lyRg4.TextLocation = DevExpress.Utils.Locations.Top;
            this.lyRg4.TextSize = new System.Drawing.Size(148, 14);
            //
            //lyRg5
            //
            this.lyRg5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyRg5.AppearanceItemCaption.Options.UseFont = true;
            this.lyRg5.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lyRg5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lyRg5.Control = this.rg5;
            this.lyRg5.CustomizationFormText = "V";
            this.lyRg5.Location = new System.Drawing.Point(342, 0);
            this.lyRg5.MaxSize = new System.Drawing.Size(37, 0);
            this.lyRg5.MinSize = new System.Drawing.Size(1, 76);
            this.lyRg5.Name = "lyRg5";
            this.lyRg5.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.lyRg5.Size = new System.Drawing.Size(37, 85);
            this.lyRg5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyRg5.Text = "V";
            this.lyRg5.TextLocation = DevExpress.Utils.Locations.Top;
            this.lyRg5.TextSize = new System.Drawing.Size(148, 14);
            //
            //lyRg6
            //
            this.lyRg6.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyRg6.AppearanceItemCaption.Options.UseFont = true;
            this.lyRg6.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lyRg6.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lyRg6.Control = this.rg6;
            this.lyRg6.CustomizationFormText = "VI";
            this.lyRg6.Location = new System.Drawing.Point(379, 0);
            this.lyRg6.MaxSize = new System.Drawing.Size(37, 0);
            this.lyRg6.MinSize = new System.Drawing.Size(1, 76);
            this.lyRg6.Name = "lyRg6";
            this.lyRg6.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.lyRg6.Size = new System.Drawing.Size(37, 85);
            this.lyRg6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyRg6.Text = "VI";
            this.lyRg6.TextLocation = DevExpress.Utils.Locations.Top;
            this.lyRg6.TextSize = new System.Drawing.Size(148, 14);
            //
            //lyRg7
            //
            this.lyRg7.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyRg7.AppearanceItemCaption.Options.UseFont = true;
            this.lyRg7.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lyRg7.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lyRg7.Control = this.rg7;
            this.lyRg7.CustomizationFormText = "VII";
            this.lyRg7.Location = new System.Drawing.Point(416, 0);
            this.lyRg7.MaxSize = new System.Drawing.Size(37, 0);
            this.lyRg7.MinSize = new System.Drawing.Size(1, 76);
            this.lyRg7.Name = "lyRg7";
            this.lyRg7.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.lyRg7.Size = new System.Drawing.Size(37, 85);
            this.lyRg7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyRg7.Text = "VII";
            this.lyRg7.TextLocation = DevExpress.Utils.Locations.Top;
            this.lyRg7.TextSize = new System.Drawing.Size(148, 14);
            //
            //lyRg8
            //
            this.lyRg8.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyRg8.AppearanceItemCaption.Options.UseFont = true;
            this.lyRg8.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lyRg8.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lyRg8.Control = this.rg8;
            this.lyRg8.CustomizationFormText = "VIII";
            this.lyRg8.Location = new System.Drawing.Point(453, 0);
            this.lyRg8.MaxSize = new System.Drawing.Size(37, 0);
            this.lyRg8.MinSize = new System.Drawing.Size(1, 76);
            this.lyRg8.Name = "lyRg8";
            this.lyRg8.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.lyRg8.Size = new System.Drawing.Size(37, 85);
            this.lyRg8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyRg8.Text = "VIII";
            this.lyRg8.TextLocation = DevExpress.Utils.Locations.Top;
            this.lyRg8.TextSize = new System.Drawing.Size(148, 14);
            //
            //lyRg9
            //
            this.lyRg9.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyRg9.AppearanceItemCaption.Options.UseFont = true;
            this.lyRg9.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lyRg9.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lyRg9.Control = this.rg9;
            this.lyRg9.CustomizationFormText = "IX";
            this.lyRg9.Location = new System.Drawing.Point(490, 0);
            this.lyRg9.MaxSize = new System.Drawing.Size(37, 0);
            this.lyRg9.MinSize = new System.Drawing.Size(1, 76);
            this.lyRg9.Name = "lyRg9";
            this.lyRg9.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.lyRg9.Size = new System.Drawing.Size(37, 85);
            this.lyRg9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyRg9.Text = "IX";
            this.lyRg9.TextLocation = DevExpress.Utils.Locations.Top;
            this.lyRg9.TextSize = new System.Drawing.Size(148, 14);
            //
            //lyRg10
            //
            this.lyRg10.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyRg10.AppearanceItemCaption.Options.UseFont = true;
            this.lyRg10.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lyRg10.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lyRg10.Control = this.rg10;
            this.lyRg10.CustomizationFormText = "X";
            this.lyRg10.Location = new System.Drawing.Point(527, 0);
            this.lyRg10.MaxSize = new System.Drawing.Size(37, 0);
            this.lyRg10.MinSize = new System.Drawing.Size(1, 76);
            this.lyRg10.Name = "lyRg10";
            this.lyRg10.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.lyRg10.Size = new System.Drawing.Size(37, 85);
            this.lyRg10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyRg10.Text = "X";
            this.lyRg10.TextLocation = DevExpress.Utils.Locations.Top;
            this.lyRg10.TextSize = new System.Drawing.Size(148, 14);
            //
            //lyRg11
            //
            this.lyRg11.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyRg11.AppearanceItemCaption.Options.UseFont = true;
            this.lyRg11.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lyRg11.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lyRg11.Control = this.rg11;
            this.lyRg11.CustomizationFormText = "XI";
            this.lyRg11.Location = new System.Drawing.Point(564, 0);
            this.lyRg11.MaxSize = new System.Drawing.Size(37, 0);
            this.lyRg11.MinSize = new System.Drawing.Size(1, 76);
            this.lyRg11.Name = "lyRg11";
            this.lyRg11.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.lyRg11.Size = new System.Drawing.Size(37, 85);
            this.lyRg11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyRg11.Text = "XI";
            this.lyRg11.TextLocation = DevExpress.Utils.Locations.Top;
            this.lyRg11.TextSize = new System.Drawing.Size(148, 14);
            //
            //lyRg12
            //
            this.lyRg12.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyRg12.AppearanceItemCaption.Options.UseFont = true;
            this.lyRg12.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lyRg12.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lyRg12.Control = this.rg12;
            this.lyRg12.CustomizationFormText = "XII";
            this.lyRg12.Location = new System.Drawing.Point(601, 0);
            this.lyRg12.MaxSize = new System.Drawing.Size(37, 0);
            this.lyRg12.MinSize = new System.Drawing.Size(1, 76);
            this.lyRg12.Name = "lyRg12";
            this.lyRg12.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.lyRg12.Size = new System.Drawing.Size(37, 85);
            this.lyRg12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyRg12.Text = "XII";
            this.lyRg12.TextLocation = DevExpress.Utils.Locations.Top;
            this.lyRg12.TextSize = new System.Drawing.Size(148, 14);
            //
            //layoutControlItem50
            //
            this.layoutControlItem50.Control = this.lblSummerMode;
            this.layoutControlItem50.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem50.Location = new System.Drawing.Point(0, 42);
            this.layoutControlItem50.MaxSize = new System.Drawing.Size(0, 20);
            this.layoutControlItem50.MinSize = new System.Drawing.Size(83, 20);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(194, 20);
            this.layoutControlItem50.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem50.Text = "layoutControlItem6";
            this.layoutControlItem50.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem50.TextVisible = false;
            //
            //layoutControlItem51
            //
            this.layoutControlItem51.Control = this.lblHCAOff;
            this.layoutControlItem51.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 62);
            this.layoutControlItem51.MaxSize = new System.Drawing.Size(0, 23);
            this.layoutControlItem51.MinSize = new System.Drawing.Size(102, 23);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(194, 23);
            this.layoutControlItem51.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem51.Text = "layoutControlItem7";
            this.layoutControlItem51.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem51.TextVisible = false;
            //
            //layoutControlItem53
            //
            this.layoutControlItem53.Control = this.ck1;
            this.layoutControlItem53.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem53.Location = new System.Drawing.Point(194, 85);
            this.layoutControlItem53.MinSize = new System.Drawing.Size(30, 23);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.layoutControlItem53.Size = new System.Drawing.Size(37, 23);
            this.layoutControlItem53.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem53.Text = "layoutControlItem9";
            this.layoutControlItem53.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem53.TextVisible = false;
            //
            //layoutControlItem54
            //
            this.layoutControlItem54.Control = this.ck2;
            this.layoutControlItem54.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem54.Location = new System.Drawing.Point(231, 85);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.layoutControlItem54.Size = new System.Drawing.Size(37, 23);
            this.layoutControlItem54.Text = "layoutControlItem10";
            this.layoutControlItem54.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem54.TextVisible = false;
            //
            //layoutControlItem55
            //
            this.layoutControlItem55.Control = this.ck3;
            this.layoutControlItem55.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem55.Location = new System.Drawing.Point(268, 85);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.layoutControlItem55.Size = new System.Drawing.Size(37, 23);
            this.layoutControlItem55.Text = "layoutControlItem11";
            this.layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem55.TextVisible = false;
            //
            //layoutControlItem56
            //
            this.layoutControlItem56.Control = this.ck4;
            this.layoutControlItem56.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem56.Location = new System.Drawing.Point(305, 85);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.layoutControlItem56.Size = new System.Drawing.Size(37, 23);
            this.layoutControlItem56.Text = "layoutControlItem12";
            this.layoutControlItem56.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem56.TextVisible = false;
            //
            //layoutControlItem57
            //
            this.layoutControlItem57.Control = this.ck5;
            this.layoutControlItem57.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem57.Location = new System.Drawing.Point(342, 85);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.layoutControlItem57.Size = new System.Drawing.Size(37, 23);
            this.layoutControlItem57.Text = "layoutControlItem13";
            this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem57.TextVisible = false;
            //
            //layoutControlItem58
            //
            this.layoutControlItem58.Control = this.ck6;
            this.layoutControlItem58.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem58.Location = new System.Drawing.Point(379, 85);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.layoutControlItem58.Size = new System.Drawing.Size(37, 23);
            this.layoutControlItem58.Text = "layoutControlItem14";
            this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem58.TextVisible = false;
            //
            //layoutControlItem59
            //
            this.layoutControlItem59.Control = this.ck7;
            this.layoutControlItem59.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem59.Location = new System.Drawing.Point(416, 85);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.layoutControlItem59.Size = new System.Drawing.Size(37, 23);
            this.layoutControlItem59.Text = "layoutControlItem15";
            this.layoutControlItem59.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem59.TextVisible = false;
            //
            //layoutControlItem60
            //
            this.layoutControlItem60.Control = this.ck8;
            this.layoutControlItem60.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem60.Location = new System.Drawing.Point(453, 85);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.layoutControlItem60.Size = new System.Drawing.Size(37, 23);
            this.layoutControlItem60.Text = "layoutControlItem16";
            this.layoutControlItem60.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem60.TextVisible = false;
        }

        #endregion
    }
}
