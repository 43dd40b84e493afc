using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;


namespace TorraRel.uc.config
{
    public partial class ConfigUC_Heat : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Both hour combos share cb_SelectedIndexChanged, and weekday and month boxes share one
        /// handler each; nuInterval accepts 60–1000, nuHistory up to 28.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigUC_Heat));
            this.cbFromHour.StyleController = this.layoutControl1;
            this.cbFromHour.TabIndex = 8;
            this.cbFromHour.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
            // 
            // cbToHour
            // 
            this.cbToHour.EditValue = "18";
            this.cbToHour.Location = new System.Drawing.Point(233, 45);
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
            this.cbToHour.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbToHour.Size = new System.Drawing.Size(80, 20);
            this.cbToHour.StyleController = this.layoutControl1;
            this.cbToHour.TabIndex = 9;
            this.cbToHour.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
            // 
            // ckWeekend
            // 
            this.ckWeekend.Location = new System.Drawing.Point(11, 100);
            this.ckWeekend.Name = "ckWeekend";
            this.ckWeekend.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckWeekend.Properties.Appearance.Options.UseFont = true;
            this.ckWeekend.Properties.Caption = "Inviare durante weekend";
            this.ckWeekend.Size = new System.Drawing.Size(308, 19);
            this.ckWeekend.StyleController = this.layoutControl1;
            this.ckWeekend.TabIndex = 10;
            this.ckWeekend.CheckedChanged += new System.EventHandler(this.ckWeekend_CheckedChanged);
            // 
            // ckMon
            // 
            this.ckMon.EditValue = true;
            this.ckMon.Location = new System.Drawing.Point(11, 140);
            this.ckMon.MaximumSize = new System.Drawing.Size(40, 0);
            this.ckMon.MinimumSize = new System.Drawing.Size(40, 0);
            this.ckMon.Name = "ckMon";
            this.ckMon.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckMon.Properties.Appearance.Options.UseFont = true;
            this.ckMon.Properties.Caption = "Lunedì";
            this.ckMon.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckMon.Size = new System.Drawing.Size(40, 19);
            this.ckMon.StyleController = this.layoutControl1;
            this.ckMon.TabIndex = 11;
            this.ckMon.CheckedChanged += new System.EventHandler(this.ckDays_CheckedChanged);
            // 
            // ckTue
            // 
            this.ckTue.EditValue = true;
            this.ckTue.Location = new System.Drawing.Point(56, 140);
            this.ckTue.MaximumSize = new System.Drawing.Size(40, 0);
            this.ckTue.MinimumSize = new System.Drawing.Size(40, 0);
            this.ckTue.Name = "ckTue";
            this.ckTue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckTue.Properties.Appearance.Options.UseFont = true;
            this.ckTue.Properties.Caption = "Martedì";
            this.ckTue.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckTue.Size = new System.Drawing.Size(40, 19);
            this.ckTue.StyleController = this.layoutControl1;
            this.ckTue.TabIndex = 12;
            this.ckTue.CheckedChanged += new System.EventHandler(this.ckDays_CheckedChanged);
            // 
            // ckWed
            // 
            this.ckWed.EditValue = true;
            this.ckWed.Location = new System.Drawing.Point(100, 140);
            this.ckWed.MaximumSize = new System.Drawing.Size(40, 0);
            this.ckWed.MinimumSize = new System.Drawing.Size(40, 0);
            this.ckWed.Name = "ckWed";
            this.ckWed.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckWed.Properties.Appearance.Options.UseFont = true;
            this.ckWed.Properties.Caption = "Mercoledì";
            this.ckWed.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckWed.Size = new System.Drawing.Size(40, 19);
            this.ckWed.StyleController = this.layoutControl1;
            this.ckWed.TabIndex = 13;
            this.ckWed.CheckedChanged += new System.EventHandler(this.ckDays_CheckedChanged);
            // 
            // ckThu
            // 
            this.ckThu.EditValue = true;
            this.ckThu.Location = new System.Drawing.Point(145, 140);
            this.ckThu.MaximumSize = new System.Drawing.Size(40, 0);
            this.ckThu.MinimumSize = new System.Drawing.Size(40, 0);
            this.ckThu.Name = "ckThu";
            this.ckThu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckThu.Properties.Appearance.Options.UseFont = true;
            this.ckThu.Properties.Caption = "Giovedì";
            this.ckThu.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckThu.Size = new System.Drawing.Size(40, 19);
            this.ckThu.StyleController = this.layoutControl1;
            this.ckThu.TabIndex = 14;
            this.ckThu.CheckedChanged += new System.EventHandler(this.ckDays_CheckedChanged);
            // 
            // ckFri
            // 
            this.ckFri.EditValue = true;
            this.ckFri.Location = new System.Drawing.Point(189, 140);
            this.ckFri.MaximumSize = new System.Drawing.Size(40, 0);
            this.ckFri.MinimumSize = new System.Drawing.Size(40, 0);
            this.ckFri.Name = "ckFri";
            this.ckFri.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckFri.Properties.Appearance.Options.UseFont = true;
            this.ckFri.Properties.Caption = "Venerdì";
            this.ckFri.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckFri.Size = new System.Drawing.Size(40, 19);
            this.ckFri.StyleController = this.layoutControl1;
            this.ckFri.TabIndex = 15;
            this.ckFri.CheckedChanged += new System.EventHandler(this.ckDays_CheckedChanged);
            // 
            // ckSat
            // 
            this.ckSat.EditValue = true;
            this.ckSat.Location = new System.Drawing.Point(234, 140);
            this.ckSat.MaximumSize = new System.Drawing.Size(40, 0);
            this.ckSat.MinimumSize = new System.Drawing.Size(40, 0);
            this.ckSat.Name = "ckSat";
            this.ckSat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckSat.Properties.Appearance.Options.UseFont = true;
            this.ckSat.Properties.Caption = "Sabato ";
            this.ckSat.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckSat.Size = new System.Drawing.Size(40, 19);
            this.ckSat.StyleController = this.layoutControl1;
            this.ckSat.TabIndex = 16;
            this.ckSat.CheckedChanged += new System.EventHandler(this.ckDays_CheckedChanged);
            // 
            // ckSun
            // 
            this.ckSun.EditValue = true;
            this.ckSun.Location = new System.Drawing.Point(278, 140);
            this.ckSun.MaximumSize = new System.Drawing.Size(40, 0);
            this.ckSun.MinimumSize = new System.Drawing.Size(40, 0);
            this.ckSun.Name = "ckSun";
            this.ckSun.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckSun.Properties.Appearance.Options.UseFont = true;
            this.ckSun.Properties.Caption = "Domenica";
            this.ckSun.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckSun.Size = new System.Drawing.Size(40, 19);
            this.ckSun.StyleController = this.layoutControl1;
            this.ckSun.TabIndex = 17;
            this.ckSun.CheckedChanged += new System.EventHandler(this.ckDays_CheckedChanged);
            // 
            // ckTransInterval
            // 
            this.ckTransInterval.EditValue = true;
            this.ckTransInterval.Location = new System.Drawing.Point(11, -33);
            this.ckTransInterval.MaximumSize = new System.Drawing.Size(140, 0);
            this.ckTransInterval.MinimumSize = new System.Drawing.Size(140, 0);
            this.ckTransInterval.Name = "ckTransInterval";
            this.ckTransInterval.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckTransInterval.Properties.Appearance.Options.UseFont = true;
            this.ckTransInterval.Properties.Caption = "Imposta intervallo";
            this.ckTransInterval.Size = new System.Drawing.Size(140, 19);
            this.ckTransInterval.StyleController = this.layoutControl1;
            this.ckTransInterval.TabIndex = 5;
            this.ckTransInterval.CheckedChanged += new System.EventHandler(this.ck_CheckedChanged);
            // 
            // nuInterval
            // 
            this.nuInterval.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nuInterval.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.nuInterval.Location = new System.Drawing.Point(160, -33);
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
            this.nuInterval.TabIndex = 6;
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
            this.lblIntervalUM.Location = new System.Drawing.Point(249, -33);
            this.lblIntervalUM.Name = "lblIntervalUM";
            this.lblIntervalUM.Size = new System.Drawing.Size(70, 20);
            this.lblIntervalUM.StyleController = this.layoutControl1;
            this.lblIntervalUM.TabIndex = 57;
            this.lblIntervalUM.Text = "secondi";
            // 
            // ckMonthInterval
            // 
            this.ckMonthInterval.Location = new System.Drawing.Point(11, 198);
            this.ckMonthInterval.MaximumSize = new System.Drawing.Size(300, 0);
            this.ckMonthInterval.MinimumSize = new System.Drawing.Size(300, 0);
            this.ckMonthInterval.Name = "ckMonthInterval";
            this.ckMonthInterval.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckMonthInterval.Properties.Appearance.Options.UseFont = true;
            this.ckMonthInterval.Properties.Caption = "Trasmettere nei mesi";
            this.ckMonthInterval.Size = new System.Drawing.Size(300, 19);
            this.ckMonthInterval.StyleController = this.layoutControl1;
            this.ckMonthInterval.TabIndex = 18;
            this.ckMonthInterval.CheckedChanged += new System.EventHandler(this.ck_CheckedChanged);
            // 
            // ckJan
            // 
            this.ckJan.EditValue = true;
            this.ckJan.Location = new System.Drawing.Point(11, 221);
            this.ckJan.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckJan.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckJan.Name = "ckJan";
            this.ckJan.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckJan.Properties.Appearance.Options.UseFont = true;
            this.ckJan.Properties.Caption = "Gennaio";
            this.ckJan.Size = new System.Drawing.Size(100, 19);
            this.ckJan.StyleController = this.layoutControl1;
            this.ckJan.TabIndex = 19;
            this.ckJan.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckFeb
            // 
            this.ckFeb.EditValue = true;
            this.ckFeb.Location = new System.Drawing.Point(115, 221);
            this.ckFeb.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckFeb.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckFeb.Name = "ckFeb";
            this.ckFeb.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckFeb.Properties.Appearance.Options.UseFont = true;
            this.ckFeb.Properties.Caption = "Febbraio";
            this.ckFeb.Size = new System.Drawing.Size(100, 19);
            this.ckFeb.StyleController = this.layoutControl1;
            this.ckFeb.TabIndex = 20;
            this.ckFeb.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckMar
            // 
            this.ckMar.EditValue = true;
            this.ckMar.Location = new System.Drawing.Point(219, 221);
            this.ckMar.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckMar.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckMar.Name = "ckMar";
            this.ckMar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckMar.Properties.Appearance.Options.UseFont = true;
            this.ckMar.Properties.Caption = "Marzo";
            this.ckMar.Size = new System.Drawing.Size(100, 19);
            this.ckMar.StyleController = this.layoutControl1;
            this.ckMar.TabIndex = 21;
            this.ckMar.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckApr
            // 
            this.ckApr.Location = new System.Drawing.Point(11, 244);
            this.ckApr.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckApr.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckApr.Name = "ckApr";
            this.ckApr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckApr.Properties.Appearance.Options.UseFont = true;
            this.ckApr.Properties.Caption = "Aprile";
            this.ckApr.Size = new System.Drawing.Size(100, 19);
            this.ckApr.StyleController = this.layoutControl1;
            this.ckApr.TabIndex = 22;
            this.ckApr.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckMay
            // 
            this.ckMay.Location = new System.Drawing.Point(115, 244);
            this.ckMay.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckMay.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckMay.Name = "ckMay";
            this.ckMay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckMay.Properties.Appearance.Options.UseFont = true;
            this.ckMay.Properties.Caption = "Maggio";
            this.ckMay.Size = new System.Drawing.Size(100, 19);
            this.ckMay.StyleController = this.layoutControl1;
            this.ckMay.TabIndex = 23;
            this.ckMay.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckJun
            // 
            this.ckJun.Location = new System.Drawing.Point(219, 244);
            this.ckJun.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckJun.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckJun.Name = "ckJun";
            this.ckJun.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckJun.Properties.Appearance.Options.UseFont = true;
            this.ckJun.Properties.Caption = "Giugno";
            this.ckJun.Size = new System.Drawing.Size(100, 19);
            this.ckJun.StyleController = this.layoutControl1;
            this.ckJun.TabIndex = 24;
            this.ckJun.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckAgu
            // 
            this.ckAgu.Location = new System.Drawing.Point(115, 267);
            this.ckAgu.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckAgu.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckAgu.Name = "ckAgu";
            this.ckAgu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckAgu.Properties.Appearance.Options.UseFont = true;
            this.ckAgu.Properties.Caption = "Agosto";
            this.ckAgu.Size = new System.Drawing.Size(100, 19);
            this.ckAgu.StyleController = this.layoutControl1;
            this.ckAgu.TabIndex = 26;
            this.ckAgu.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckJul
            // 
            this.ckJul.Location = new System.Drawing.Point(11, 267);
            this.ckJul.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckJul.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckJul.Name = "ckJul";
            this.ckJul.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckJul.Properties.Appearance.Options.UseFont = true;
            this.ckJul.Properties.Caption = "Luglio";
            this.ckJul.Size = new System.Drawing.Size(100, 19);
            this.ckJul.StyleController = this.layoutControl1;
            this.ckJul.TabIndex = 25;
            this.ckJul.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckSep
            // 
            this.ckSep.EditValue = true;
            this.ckSep.Location = new System.Drawing.Point(219, 267);
            this.ckSep.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckSep.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckSep.Name = "ckSep";
            this.ckSep.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckSep.Properties.Appearance.Options.UseFont = true;
            this.ckSep.Properties.Caption = "Settembre";
            this.ckSep.Size = new System.Drawing.Size(100, 19);
            this.ckSep.StyleController = this.layoutControl1;
            this.ckSep.TabIndex = 27;
            this.ckSep.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckOct
            // 
            this.ckOct.EditValue = true;
            this.ckOct.Location = new System.Drawing.Point(11, 290);
            this.ckOct.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckOct.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckOct.Name = "ckOct";
            this.ckOct.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckOct.Properties.Appearance.Options.UseFont = true;
            this.ckOct.Properties.Caption = "Ottobre";
            this.ckOct.Size = new System.Drawing.Size(100, 19);
            this.ckOct.StyleController = this.layoutControl1;
            this.ckOct.TabIndex = 28;
            this.ckOct.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckNov
            // 
            this.ckNov.EditValue = true;
            this.ckNov.Location = new System.Drawing.Point(115, 290);
            this.ckNov.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckNov.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckNov.Name = "ckNov";
            this.ckNov.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckNov.Properties.Appearance.Options.UseFont = true;
            this.ckNov.Properties.Caption = "Novembre";
            this.ckNov.Size = new System.Drawing.Size(100, 19);
            this.ckNov.StyleController = this.layoutControl1;
            this.ckNov.TabIndex = 29;
            this.ckNov.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckDec
            // 
            this.ckDec.EditValue = true;
            this.ckDec.Location = new System.Drawing.Point(219, 290);
            this.ckDec.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckDec.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckDec.Name = "ckDec";
            this.ckDec.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckDec.Properties.Appearance.Options.UseFont = true;
            this.ckDec.Properties.Caption = "Dicembre";
            this.ckDec.Size = new System.Drawing.Size(100, 19);
            this.ckDec.StyleController = this.layoutControl1;
            this.ckDec.TabIndex = 30;
            this.ckDec.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckCryptData
            // 
            this.ckCryptData.EditValue = true;
            this.ckCryptData.Location = new System.Drawing.Point(374, 577);
            this.ckCryptData.MaximumSize = new System.Drawing.Size(300, 0);
            this.ckCryptData.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckCryptData.Name = "ckCryptData";
            this.ckCryptData.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckCryptData.Properties.Appearance.Options.UseFont = true;
            this.ckCryptData.Properties.Caption = "Criptatura dati ";
            this.ckCryptData.Size = new System.Drawing.Size(271, 19);
            this.ckCryptData.StyleController = this.layoutControl1;
            this.ckCryptData.TabIndex = 44;
            // 
            // btnManageCrypt
            // 
            this.btnManageCrypt.Image = ((System.Drawing.Image)(resources.GetObject("btnManageCrypt.Image")));
            this.btnManageCrypt.Location = new System.Drawing.Point(339, 577);
            this.btnManageCrypt.MaximumSize = new System.Drawing.Size(22, 22);
            this.btnManageCrypt.MinimumSize = new System.Drawing.Size(22, 22);
            this.btnManageCrypt.Name = "btnManageCrypt";
            this.btnManageCrypt.Size = new System.Drawing.Size(22, 22);
            this.btnManageCrypt.StyleController = this.layoutControl1;
            this.btnManageCrypt.TabIndex = 43;
            this.btnManageCrypt.Click += new System.EventHandler(this.btnManageCrypt_Click);
            // 
            // cbUM
            // 
            this.cbUM.Location = new System.Drawing.Point(160, -88);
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
            this.cbUM.TabIndex = 4;
            this.cbUM.SelectedIndexChanged += new System.EventHandler(this.cbUM_SelectedIndexChanged);
            // 
            // ckUpdateValue
            // 
            this.ckUpdateValue.EditValue = true;
            this.ckUpdateValue.Location = new System.Drawing.Point(11, -112);
            this.ckUpdateValue.MaximumSize = new System.Drawing.Size(140, 0);
            this.ckUpdateValue.MinimumSize = new System.Drawing.Size(140, 0);
            this.ckUpdateValue.Name = "ckUpdateValue";
            this.ckUpdateValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckUpdateValue.Properties.Appearance.Options.UseFont = true;
            this.ckUpdateValue.Properties.Caption = "Aggiornare consumo";
            this.ckUpdateValue.Size = new System.Drawing.Size(140, 19);
            this.ckUpdateValue.StyleController = this.layoutControl1;
            this.ckUpdateValue.TabIndex = 2;
            // 
            // nuValue
            // 
            this.nuValue.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nuValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.nuValue.Location = new System.Drawing.Point(160, -112);
            this.nuValue.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nuValue.MaximumSize = new System.Drawing.Size(80, 0);
            this.nuValue.MinimumSize = new System.Drawing.Size(80, 0);
            this.nuValue.Name = "nuValue";
            this.nuValue.Size = new System.Drawing.Size(80, 22);
            this.nuValue.TabIndex = 3;
            // 
            // lblValue
            // 
            this.lblValue.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValue.Appearance.Options.UseFont = true;
            this.lblValue.Location = new System.Drawing.Point(249, -112);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(70, 20);
            this.lblValue.StyleController = this.layoutControl1;
            this.lblValue.TabIndex = 56;
            this.lblValue.Text = "J";
            // 
            // ckUpdateDate
            // 
            this.ckUpdateDate.EditValue = true;
            this.ckUpdateDate.Location = new System.Drawing.Point(339, 523);
            this.ckUpdateDate.Name = "ckUpdateDate";
            this.ckUpdateDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckUpdateDate.Properties.Appearance.Options.UseFont = true;
            this.ckUpdateDate.Properties.Caption = "Aggiorna Data Ora";
            this.ckUpdateDate.Size = new System.Drawing.Size(306, 19);
            this.ckUpdateDate.StyleController = this.layoutControl1;
            this.ckUpdateDate.TabIndex = 42;
            // 
            // ckDeleteAllarm
            // 
            this.ckDeleteAllarm.EditValue = true;
            this.ckDeleteAllarm.Location = new System.Drawing.Point(339, 446);
            this.ckDeleteAllarm.MaximumSize = new System.Drawing.Size(300, 0);
            this.ckDeleteAllarm.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckDeleteAllarm.Name = "ckDeleteAllarm";
            this.ckDeleteAllarm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckDeleteAllarm.Properties.Appearance.Options.UseFont = true;
            this.ckDeleteAllarm.Properties.Caption = "Cancella storico";
            this.ckDeleteAllarm.Size = new System.Drawing.Size(300, 19);
            this.ckDeleteAllarm.StyleController = this.layoutControl1;
            this.ckDeleteAllarm.TabIndex = 40;
            // 
            // ckDeleteRead
            // 
            this.ckDeleteRead.EditValue = true;
            this.ckDeleteRead.Location = new System.Drawing.Point(339, 469);
            this.ckDeleteRead.MaximumSize = new System.Drawing.Size(300, 0);
            this.ckDeleteRead.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckDeleteRead.Name = "ckDeleteRead";
            this.ckDeleteRead.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckDeleteRead.Properties.Appearance.Options.UseFont = true;
            this.ckDeleteRead.Properties.Caption = "Cancella Letture ";
            this.ckDeleteRead.Size = new System.Drawing.Size(300, 19);
            this.ckDeleteRead.StyleController = this.layoutControl1;
            this.ckDeleteRead.TabIndex = 41;
            // 
            // ckHistory
            // 
            this.ckHistory.Location = new System.Drawing.Point(339, -193);
            this.ckHistory.Name = "ckHistory";
            this.ckHistory.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckHistory.Properties.Appearance.Options.UseFont = true;
            this.ckHistory.Properties.Caption = "Invio storico";
            this.ckHistory.Size = new System.Drawing.Size(306, 19);
            this.ckHistory.StyleController = this.layoutControl1;
            this.ckHistory.TabIndex = 31;
            this.ckHistory.CheckedChanged += new System.EventHandler(this.ck_CheckedChanged);
            // 
            // nuHistory
            // 
            this.nuHistory.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nuHistory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.nuHistory.Location = new System.Drawing.Point(481, -170);
            this.nuHistory.Maximum = new decimal(new int[] {
            28,
            0,
            0,
            0});
            this.nuHistory.MaximumSize = new System.Drawing.Size(80, 0);
            this.nuHistory.MinimumSize = new System.Drawing.Size(80, 0);
            this.nuHistory.Name = "nuHistory";
            this.nuHistory.Size = new System.Drawing.Size(80, 22);
            this.nuHistory.TabIndex = 32;
            // 
            // ckBattery
            // 
            this.ckBattery.Location = new System.Drawing.Point(339, 392);
            this.ckBattery.Name = "ckBattery";
            this.ckBattery.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckBattery.Properties.Appearance.Options.UseFont = true;
            this.ckBattery.Properties.Caption = "Condizioni batteria";
            this.ckBattery.Size = new System.Drawing.Size(306, 19);
            this.ckBattery.StyleController = this.layoutControl1;
            this.ckBattery.TabIndex = 39;
            this.ckBattery.CheckedChanged += new System.EventHandler(this.ck_CheckedChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyGrpMoreDataTXE,
            this.layoutControlItem28,
            this.lyBatteryHeader,
            this.lyBatteryText,
            this.lyBatteryBar,
            this.emptySpaceItem3,
            this.emptySpaceItem2,
            this.lyGrpHistory,
            this.lyGrpDateTime,
            this.lyGrpCrypt,
            this.lyForceConfig,
            this.lyGrpMonths,
            this.lyGrpTrasm,
            this.lyGrpDeleteData,
            this.lyGrpDays,
            this.lyGrpHours,
            this.lyGrpMoreData,
            this.lyGrpHydrosonis,
            this.lyGrpInterval,
            this.lyGrpUpdateValue,
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.lyGrpTrasmTXH,
            this.lyMeterTXH});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, -280);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(681, 954);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lyGrpMoreDataTXE
            // 
            this.lyGrpMoreDataTXE.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGrpMoreDataTXE.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(15)))), ((int)(((byte)(37)))));
            this.lyGrpMoreDataTXE.AppearanceGroup.Options.UseFont = true;
            this.lyGrpMoreDataTXE.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpMoreDataTXE.CustomizationFormText = "Invio dati supplementari";
            this.lyGrpMoreDataTXE.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem37});
            this.lyGrpMoreDataTXE.Location = new System.Drawing.Point(328, 646);
            this.lyGrpMoreDataTXE.Name = "lyGrpMoreDataTXE";
            this.lyGrpMoreDataTXE.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpMoreDataTXE.Size = new System.Drawing.Size(328, 54);
            this.lyGrpMoreDataTXE.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
            this.lyGrpMoreDataTXE.Text = "Invio dati supplementari";
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.ckBattery;
            this.layoutControlItem37.CustomizationFormText = "layoutControlItem37";
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem37.MaxSize = new System.Drawing.Size(310, 23);
            this.layoutControlItem37.MinSize = new System.Drawing.Size(310, 23);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(310, 23);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.rgConfigType;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem28.MaxSize = new System.Drawing.Size(328, 29);
            this.layoutControlItem28.MinSize = new System.Drawing.Size(328, 29);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(328, 29);
            this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // lyBatteryHeader
            // 
            this.lyBatteryHeader.Control = this.lblBattery;
            this.lyBatteryHeader.Location = new System.Drawing.Point(328, 32);
            this.lyBatteryHeader.MaxSize = new System.Drawing.Size(100, 29);
            this.lyBatteryHeader.MinSize = new System.Drawing.Size(100, 29);
            this.lyBatteryHeader.Name = "lyBatteryHeader";
            this.lyBatteryHeader.Size = new System.Drawing.Size(100, 29);
            this.lyBatteryHeader.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyBatteryHeader.TextSize = new System.Drawing.Size(0, 0);
            this.lyBatteryHeader.TextVisible = false;
            // 
            // lyBatteryText
            // 
            this.lyBatteryText.Control = this.lblBatteryValue;
            this.lyBatteryText.Location = new System.Drawing.Point(428, 32);
            this.lyBatteryText.MaxSize = new System.Drawing.Size(228, 19);
            this.lyBatteryText.MinSize = new System.Drawing.Size(228, 19);
            this.lyBatteryText.Name = "lyBatteryText";
            this.lyBatteryText.Size = new System.Drawing.Size(228, 19);
            this.lyBatteryText.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyBatteryText.TextSize = new System.Drawing.Size(0, 0);
            this.lyBatteryText.TextVisible = false;
            // 
            // lyBatteryBar
            // 
            this.lyBatteryBar.Control = this.pbBattery;
            this.lyBatteryBar.Location = new System.Drawing.Point(428, 51);
            this.lyBatteryBar.MaxSize = new System.Drawing.Size(228, 10);
            this.lyBatteryBar.MinSize = new System.Drawing.Size(228, 10);
            this.lyBatteryBar.Name = "lyBatteryBar";
            this.lyBatteryBar.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 4, 2, 2);
            this.lyBatteryBar.Size = new System.Drawing.Size(228, 10);
            this.lyBatteryBar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyBatteryBar.TextSize = new System.Drawing.Size(0, 0);
            this.lyBatteryBar.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(656, 32);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(1, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(25, 922);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 598);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(328, 356);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lyGrpHistory
            // 
            this.lyGrpHistory.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGrpHistory.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(15)))), ((int)(((byte)(37)))));
            this.lyGrpHistory.AppearanceGroup.Options.UseFont = true;
            this.lyGrpHistory.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpHistory.CustomizationFormText = "Storico";
            this.lyGrpHistory.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem22,
            this.lyHistory});
            this.lyGrpHistory.Location = new System.Drawing.Point(328, 61);
            this.lyGrpHistory.Name = "lyGrpHistory";
            this.lyGrpHistory.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGrpHistory.Size = new System.Drawing.Size(328, 78);
            this.lyGrpHistory.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
            this.lyGrpHistory.Text = "Storico";
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.ckHistory;
            this.layoutControlItem22.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem22.MaxSize = new System.Drawing.Size(310, 23);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(310, 23);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(310, 23);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.Text = "layoutControlItem6";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // lyHistory
            // 
            this.lyHistory.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyHistory.AppearanceItemCaption.Options.UseFont = true;
            this.lyHistory.Control = this.nuHistory;
        }
    }
}
