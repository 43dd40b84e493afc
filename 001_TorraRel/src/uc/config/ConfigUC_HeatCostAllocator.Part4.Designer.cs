using System.Windows.Forms;

namespace TorraRel.uc.config
{
    public partial class ConfigUC_HeatCostAllocator : UserControl
    {
        /// <summary>
        /// Comfort checkboxes share row y=85, 37 px apart: 490, 527, 564, 601.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.layoutControlItem61.Control = this.ck9;
            this.layoutControlItem61.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem61.Location = new System.Drawing.Point(490, 85);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.layoutControlItem61.Size = new System.Drawing.Size(37, 23);
            this.layoutControlItem61.Text = "layoutControlItem17";
            this.layoutControlItem61.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem61.TextVisible = false;
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.ck10;
            this.layoutControlItem62.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem62.Location = new System.Drawing.Point(527, 85);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.layoutControlItem62.Size = new System.Drawing.Size(37, 23);
            this.layoutControlItem62.Text = "layoutControlItem18";
            this.layoutControlItem62.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem62.TextVisible = false;
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.ck11;
            this.layoutControlItem63.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem63.Location = new System.Drawing.Point(564, 85);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.layoutControlItem63.Size = new System.Drawing.Size(37, 23);
            this.layoutControlItem63.Text = "layoutControlItem19";
            this.layoutControlItem63.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem63.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.ck12;
            this.layoutControlItem36.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem36.Location = new System.Drawing.Point(601, 85);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.layoutControlItem36.Size = new System.Drawing.Size(37, 23);
            this.layoutControlItem36.Text = "layoutControlItem20";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextVisible = false;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.lblComfort;
            this.layoutControlItem52.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem52.Location = new System.Drawing.Point(0, 85);
            this.layoutControlItem52.MaxSize = new System.Drawing.Size(0, 23);
            this.layoutControlItem52.MinSize = new System.Drawing.Size(162, 23);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(194, 23);
            this.layoutControlItem52.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem52.Text = "layoutControlItem8";
            this.layoutControlItem52.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem52.TextVisible = false;
            // 
            // lyResetMonth
            // 
            this.lyResetMonth.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lyResetMonth.AppearanceItemCaption.Options.UseFont = true;
            this.lyResetMonth.Control = this.nuResetMonth;
            this.lyResetMonth.Location = new System.Drawing.Point(545, 0);
            this.lyResetMonth.MaxSize = new System.Drawing.Size(93, 44);
            this.lyResetMonth.MinSize = new System.Drawing.Size(93, 44);
            this.lyResetMonth.Name = "lyResetMonth";
            this.lyResetMonth.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 5);
            this.lyResetMonth.Size = new System.Drawing.Size(93, 44);
            this.lyResetMonth.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyResetMonth.Text = "mese";
            this.lyResetMonth.TextLocation = DevExpress.Utils.Locations.Top;
            this.lyResetMonth.TextSize = new System.Drawing.Size(148, 14);
            // 
            // lyResetDay
            // 
            this.lyResetDay.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lyResetDay.AppearanceItemCaption.Options.UseFont = true;
            this.lyResetDay.Control = this.nuResetDay;
            this.lyResetDay.Location = new System.Drawing.Point(452, 0);
            this.lyResetDay.MaxSize = new System.Drawing.Size(93, 44);
            this.lyResetDay.MinSize = new System.Drawing.Size(93, 44);
            this.lyResetDay.Name = "lyResetDay";
            this.lyResetDay.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 5);
            this.lyResetDay.Size = new System.Drawing.Size(93, 44);
            this.lyResetDay.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyResetDay.Text = "giorno";
            this.lyResetDay.TextLocation = DevExpress.Utils.Locations.Top;
            this.lyResetDay.TextSize = new System.Drawing.Size(148, 14);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.lblResetDay;
            this.layoutControlItem22.ControlAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.layoutControlItem22.FillControlToClientArea = false;
            this.layoutControlItem22.Location = new System.Drawing.Point(291, 0);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(71, 21);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 5);
            this.layoutControlItem22.Size = new System.Drawing.Size(161, 44);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // lyGrpKC_KQ
            // 
            this.lyGrpKC_KQ.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            this.lyGrpKC_KQ.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(146)))), ((int)(((byte)(0)))));
            this.lyGrpKC_KQ.AppearanceGroup.Options.UseFont = true;
            this.lyGrpKC_KQ.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpKC_KQ.CustomizationFormText = "Invio dati supplementari";
            this.lyGrpKC_KQ.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.lyKC_KQ,
            this.layoutControlItem16,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.lyKC,
            this.lyKQ});
            this.lyGrpKC_KQ.Location = new System.Drawing.Point(328, 273);
            this.lyGrpKC_KQ.Name = "lyGrpKC_KQ";
            this.lyGrpKC_KQ.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpKC_KQ.Size = new System.Drawing.Size(328, 191);
            this.lyGrpKC_KQ.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
            this.lyGrpKC_KQ.Text = "KC - KQ";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.ckUpdateKcKq;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(0, 23);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(102, 23);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(310, 23);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // lyKC_KQ
            // 
            this.lyKC_KQ.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lyKC_KQ.AppearanceItemCaption.Options.UseFont = true;
            this.lyKC_KQ.Control = this.cbKC_KQ;
            this.lyKC_KQ.Location = new System.Drawing.Point(0, 23);
            this.lyKC_KQ.MaxSize = new System.Drawing.Size(0, 45);
            this.lyKC_KQ.MinSize = new System.Drawing.Size(152, 45);
            this.lyKC_KQ.Name = "lyKC_KQ";
            this.lyKC_KQ.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 5);
            this.lyKC_KQ.Size = new System.Drawing.Size(310, 45);
            this.lyKC_KQ.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyKC_KQ.Text = "KC - KQ salvate:";
            this.lyKC_KQ.TextLocation = DevExpress.Utils.Locations.Top;
            this.lyKC_KQ.TextSize = new System.Drawing.Size(148, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.btnSaveKC_KQ;
            this.layoutControlItem16.FillControlToClientArea = false;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 124);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(0, 37);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(104, 37);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlItem16.Size = new System.Drawing.Size(310, 37);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.btnOpenKCList;
            this.layoutControlItem14.FillControlToClientArea = false;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(28, 26);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(28, 26);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(28, 27);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.btnComputeKQ;
            this.layoutControlItem15.FillControlToClientArea = false;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 95);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(28, 29);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(28, 29);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 3, 2);
            this.layoutControlItem15.Size = new System.Drawing.Size(28, 29);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // lyKC
            // 
            this.lyKC.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lyKC.AppearanceItemCaption.Options.UseFont = true;
            this.lyKC.Control = this.nuKC;
            this.lyKC.Location = new System.Drawing.Point(28, 68);
            this.lyKC.Name = "lyKC";
            this.lyKC.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 5, 2);
            this.lyKC.Size = new System.Drawing.Size(282, 27);
            this.lyKC.Text = "Coefficiente radiatore (Kc):";
            this.lyKC.TextSize = new System.Drawing.Size(148, 14);
            // 
            // lyKQ
            // 
            this.lyKQ.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lyKQ.AppearanceItemCaption.Options.UseFont = true;
            this.lyKQ.Control = this.nuKQ;
            this.lyKQ.CustomizationFormText = "layoutControlItem26";
            this.lyKQ.Location = new System.Drawing.Point(28, 95);
            this.lyKQ.Name = "lyKQ";
            this.lyKQ.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 5, 2);
            this.lyKQ.Size = new System.Drawing.Size(282, 29);
            this.lyKQ.Text = "Coefficiente potenza (Kq):";
            this.lyKQ.TextSize = new System.Drawing.Size(148, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 689);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(328, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(328, 1);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(328, 1);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(328, 573);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(328, 0);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(328, 1);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(328, 117);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lblBattery;
            this.layoutControlItem2.Location = new System.Drawing.Point(328, 64);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(100, 29);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(100, 29);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(100, 29);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.lblBatteryValue;
            this.layoutControlItem25.Location = new System.Drawing.Point(428, 64);
            this.layoutControlItem25.MinSize = new System.Drawing.Size(101, 18);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(228, 19);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.pbBattery;
            this.layoutControlItem27.Location = new System.Drawing.Point(428, 83);
            this.layoutControlItem27.MinSize = new System.Drawing.Size(59, 10);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 4, 2, 2);
            this.layoutControlItem27.Size = new System.Drawing.Size(228, 10);
            this.layoutControlItem27.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(657, 64);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(1, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(13, 626);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.rgDeviceType_Splitter;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(54, 32);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 5);
            this.layoutControlItem1.Size = new System.Drawing.Size(670, 32);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.rgDeviceVers;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(54, 32);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 5);
            this.layoutControlItem3.Size = new System.Drawing.Size(670, 32);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "layoutControlItem1";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(656, 64);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(1, 24);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(1, 626);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lyGrpDays
            // 
            this.lyGrpDays.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            this.lyGrpDays.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(146)))), ((int)(((byte)(0)))));
            this.lyGrpDays.AppearanceGroup.Options.UseFont = true;
            this.lyGrpDays.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpDays.CustomizationFormText = "Trasmettere nei giorni";
            this.lyGrpDays.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyGrpWeekDay});
            this.lyGrpDays.Location = new System.Drawing.Point(0, 273);
            this.lyGrpDays.Name = "lyGrpDays";
            this.lyGrpDays.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpDays.Size = new System.Drawing.Size(328, 175);
            this.lyGrpDays.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.lyGrpDays.Text = "Trasmissione primaria";
            // 
            // lyGrpWeekDay
            // 
            this.lyGrpWeekDay.CustomizationFormText = "lyGrpWeekDay";
            this.lyGrpWeekDay.GroupBordersVisible = false;
            this.lyGrpWeekDay.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyWeek,
            this.lyInterval,
            this.lyStartDayTrasm,
            this.lyStopDayTrasm,
            this.lyCkInterval,
            this.lyFromHour,
            this.lyToHour,
            this.lyWeekend});
            this.lyGrpWeekDay.Location = new System.Drawing.Point(0, 0);
            this.lyGrpWeekDay.Name = "lyGrpWeekDay";
            this.lyGrpWeekDay.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyGrpWeekDay.Size = new System.Drawing.Size(312, 145);
            this.lyGrpWeekDay.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyGrpWeekDay.TextVisible = false;
            // 
            // lyWeek
            // 
            this.lyWeek.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lyWeek.AppearanceItemCaption.Options.UseFont = true;
            this.lyWeek.Control = this.cbWeek;
            this.lyWeek.Location = new System.Drawing.Point(0, 71);
            this.lyWeek.MaxSize = new System.Drawing.Size(0, 27);
            this.lyWeek.MinSize = new System.Drawing.Size(129, 27);
            this.lyWeek.Name = "lyWeek";
            this.lyWeek.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.lyWeek.Size = new System.Drawing.Size(312, 27);
            this.lyWeek.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyWeek.Text = "Settimana: ";
            this.lyWeek.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lyWeek.TextSize = new System.Drawing.Size(70, 13);
            this.lyWeek.TextToControlDistance = 5;
            // 
            // lyInterval
            // 
            this.lyInterval.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lyInterval.AppearanceItemCaption.Options.UseFont = true;
            this.lyInterval.Control = this.nuInterval;
            this.lyInterval.Location = new System.Drawing.Point(0, 23);
            this.lyInterval.MaxSize = new System.Drawing.Size(0, 24);
            this.lyInterval.MinSize = new System.Drawing.Size(305, 24);
            this.lyInterval.Name = "lyInterval";
            this.lyInterval.Size = new System.Drawing.Size(312, 24);
            this.lyInterval.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyInterval.Text = "Intervallo di trasmissione";
            this.lyInterval.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lyInterval.TextSize = new System.Drawing.Size(223, 13);
            this.lyInterval.TextToControlDistance = 5;
            // 
            // lyStartDayTrasm
            // 
            this.lyStartDayTrasm.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lyStartDayTrasm.AppearanceItemCaption.Options.UseFont = true;
            this.lyStartDayTrasm.Control = this.nuStartDayTrasm;
            this.lyStartDayTrasm.Location = new System.Drawing.Point(0, 121);
            this.lyStartDayTrasm.MaxSize = new System.Drawing.Size(159, 24);
            this.lyStartDayTrasm.MinSize = new System.Drawing.Size(159, 24);
            this.lyStartDayTrasm.Name = "lyStartDayTrasm";
            this.lyStartDayTrasm.Size = new System.Drawing.Size(159, 24);
            this.lyStartDayTrasm.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyStartDayTrasm.Text = "dal giorno";
            this.lyStartDayTrasm.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lyStartDayTrasm.TextSize = new System.Drawing.Size(70, 13);
            this.lyStartDayTrasm.TextToControlDistance = 5;
            this.lyStartDayTrasm.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // lyStopDayTrasm
            // 
            this.lyStopDayTrasm.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lyStopDayTrasm.AppearanceItemCaption.Options.UseFont = true;
            this.lyStopDayTrasm.Control = this.nuStopDayTrasm;
            this.lyStopDayTrasm.Location = new System.Drawing.Point(159, 121);
            this.lyStopDayTrasm.MinSize = new System.Drawing.Size(147, 24);
            this.lyStopDayTrasm.Name = "lyStopDayTrasm";
            this.lyStopDayTrasm.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.lyStopDayTrasm.Size = new System.Drawing.Size(153, 24);
            this.lyStopDayTrasm.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyStopDayTrasm.Text = "al:";
            this.lyStopDayTrasm.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lyStopDayTrasm.TextSize = new System.Drawing.Size(56, 13);
            this.lyStopDayTrasm.TextToControlDistance = 5;
            this.lyStopDayTrasm.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // lyCkInterval
            // 
            this.lyCkInterval.Control = this.ckUpdateTrasmParam;
            this.lyCkInterval.Location = new System.Drawing.Point(0, 0);
            this.lyCkInterval.MaxSize = new System.Drawing.Size(0, 23);
            this.lyCkInterval.MinSize = new System.Drawing.Size(211, 23);
            this.lyCkInterval.Name = "lyCkInterval";
            this.lyCkInterval.Size = new System.Drawing.Size(312, 23);
            this.lyCkInterval.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyCkInterval.TextSize = new System.Drawing.Size(0, 0);
            this.lyCkInterval.TextVisible = false;
            // 
            // lyFromHour
            // 
            this.lyFromHour.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lyFromHour.AppearanceItemCaption.Options.UseFont = true;
            this.lyFromHour.Control = this.cbFromHour;
            this.lyFromHour.Location = new System.Drawing.Point(0, 47);
            this.lyFromHour.MaxSize = new System.Drawing.Size(0, 24);
            this.lyFromHour.MinSize = new System.Drawing.Size(159, 24);
            this.lyFromHour.Name = "lyFromHour";
            this.lyFromHour.Size = new System.Drawing.Size(159, 24);
            this.lyFromHour.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyFromHour.Text = "Dalle:";
            this.lyFromHour.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lyFromHour.TextSize = new System.Drawing.Size(70, 20);
            this.lyFromHour.TextToControlDistance = 5;
            // 
            // lyToHour
            // 
            this.lyToHour.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lyToHour.AppearanceItemCaption.Options.UseFont = true;
            this.lyToHour.Control = this.cbToHour;
            this.lyToHour.Location = new System.Drawing.Point(159, 47);
            this.lyToHour.MaxSize = new System.Drawing.Size(0, 24);
            this.lyToHour.MinSize = new System.Drawing.Size(147, 24);
            this.lyToHour.Name = "lyToHour";
            this.lyToHour.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.lyToHour.Size = new System.Drawing.Size(153, 24);
            this.lyToHour.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyToHour.Text = "Alle: ";
            this.lyToHour.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lyToHour.TextSize = new System.Drawing.Size(56, 20);
            this.lyToHour.TextToControlDistance = 5;
            // 
            // lyWeekend
            // 
            this.lyWeekend.Control = this.ckWeekend;
            this.lyWeekend.Location = new System.Drawing.Point(0, 98);
            this.lyWeekend.MaxSize = new System.Drawing.Size(0, 23);
            this.lyWeekend.MinSize = new System.Drawing.Size(164, 23);
            this.lyWeekend.Name = "lyWeekend";
            this.lyWeekend.Size = new System.Drawing.Size(312, 23);
            this.lyWeekend.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyWeekend.TextSize = new System.Drawing.Size(0, 0);
            this.lyWeekend.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.btnResetAllarm;
            this.layoutControlItem28.ControlAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.layoutControlItem28.FillControlToClientArea = false;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 647);
            this.layoutControlItem28.MaxSize = new System.Drawing.Size(328, 42);
            this.layoutControlItem28.MinSize = new System.Drawing.Size(328, 42);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 2);
            this.layoutControlItem28.Size = new System.Drawing.Size(328, 42);
            this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // lyGrpResetAll
            // 
            this.lyGrpResetAll.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            this.lyGrpResetAll.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(146)))), ((int)(((byte)(0)))));
            this.lyGrpResetAll.AppearanceGroup.Options.UseFont = true;
            this.lyGrpResetAll.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpResetAll.CustomizationFormText = "Criptatura ";
            this.lyGrpResetAll.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyTxtResetPwd,
            this.lychAllB,
            this.lychAllC,
            this.lychAllF});
            this.lyGrpResetAll.Location = new System.Drawing.Point(0, 570);
            this.lyGrpResetAll.Name = "lyGrpResetAll";
            this.lyGrpResetAll.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpResetAll.Size = new System.Drawing.Size(328, 77);
            this.lyGrpResetAll.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
            this.lyGrpResetAll.Text = "Reset generale allarmi";
            // 
            // lyTxtResetPwd
            // 
            this.lyTxtResetPwd.Control = this.txtResetPwd;
            this.lyTxtResetPwd.FillControlToClientArea = false;
            this.lyTxtResetPwd.Location = new System.Drawing.Point(0, 0);
            this.lyTxtResetPwd.MaxSize = new System.Drawing.Size(310, 24);
            this.lyTxtResetPwd.MinSize = new System.Drawing.Size(310, 24);
            this.lyTxtResetPwd.Name = "lyTxtResetPwd";
            this.lyTxtResetPwd.Size = new System.Drawing.Size(310, 24);
            this.lyTxtResetPwd.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyTxtResetPwd.Text = "Password:";
            this.lyTxtResetPwd.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lyTxtResetPwd.TextSize = new System.Drawing.Size(50, 20);
            this.lyTxtResetPwd.TextToControlDistance = 5;
            // 
            // lychAllB
            // 
            this.lychAllB.Control = this.chAllB;
            this.lychAllB.Location = new System.Drawing.Point(0, 24);
            this.lychAllB.MaxSize = new System.Drawing.Size(103, 23);
            this.lychAllB.MinSize = new System.Drawing.Size(103, 23);
            this.lychAllB.Name = "lychAllB";
            this.lychAllB.Size = new System.Drawing.Size(103, 23);
            this.lychAllB.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lychAllB.TextSize = new System.Drawing.Size(0, 0);
            this.lychAllB.TextVisible = false;
            this.lychAllB.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lychAllC
            // 
            this.lychAllC.Control = this.chAllC;
            this.lychAllC.Location = new System.Drawing.Point(103, 24);
        }
    }
}
