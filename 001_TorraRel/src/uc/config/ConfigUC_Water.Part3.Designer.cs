using System;
using System.Windows.Forms;
using System.Collections.Generic;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout.Utils;

using System.Drawing;

namespace TorraRel.uc.config
{
    public partial class ConfigUC_Water : UserControl
    {
        #region InitializedGUI
        /// <summary>
        /// Every weekday box shares ckDays_CheckedChanged and every month box shares
        /// ckMonths_CheckedChanged. The masks fix the count of dash-separated hex pairs: 4 for
        /// txtDevAdd, 16 for the three keys, 8 for both EUIs.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.ckTue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckTue.Properties.Appearance.Options.UseFont = true;
            this.ckTue.Properties.Caption = "Martedì";
            this.ckTue.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckTue.Size = new System.Drawing.Size(40, 19);
            this.ckTue.StyleController = this.layoutControl1;
            this.ckTue.TabIndex = 15;
            this.ckTue.CheckedChanged += new System.EventHandler(this.ckDays_CheckedChanged);

            this.ckAgu.Location = new System.Drawing.Point(115, 464);
            this.ckAgu.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckAgu.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckAgu.Name = "ckAgu";
            this.ckAgu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckAgu.Properties.Appearance.Options.UseFont = true;
            this.ckAgu.Properties.Caption = "Agosto";
            this.ckAgu.Size = new System.Drawing.Size(100, 19);
            this.ckAgu.StyleController = this.layoutControl1;
            this.ckAgu.TabIndex = 29;
            this.ckAgu.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);

            this.ckWed.EditValue = true;
            this.ckWed.Location = new System.Drawing.Point(100, 340);
            this.ckWed.MaximumSize = new System.Drawing.Size(40, 0);
            this.ckWed.MinimumSize = new System.Drawing.Size(40, 0);
            this.ckWed.Name = "ckWed";
            this.ckWed.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckWed.Properties.Appearance.Options.UseFont = true;
            this.ckWed.Properties.Caption = "Mercoledì";
            this.ckWed.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckWed.Size = new System.Drawing.Size(40, 19);
            this.ckWed.StyleController = this.layoutControl1;
            this.ckWed.TabIndex = 16;
            this.ckWed.CheckedChanged += new System.EventHandler(this.ckDays_CheckedChanged);

            this.ckJul.Location = new System.Drawing.Point(11, 464);
            this.ckJul.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckJul.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckJul.Name = "ckJul";
            this.ckJul.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckJul.Properties.Appearance.Options.UseFont = true;
            this.ckJul.Properties.Caption = "Luglio";
            this.ckJul.Size = new System.Drawing.Size(100, 19);
            this.ckJul.StyleController = this.layoutControl1;
            this.ckJul.TabIndex = 28;
            this.ckJul.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);

            this.ckThu.EditValue = true;
            this.ckThu.Location = new System.Drawing.Point(145, 340);
            this.ckThu.MaximumSize = new System.Drawing.Size(40, 0);
            this.ckThu.MinimumSize = new System.Drawing.Size(40, 0);
            this.ckThu.Name = "ckThu";
            this.ckThu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckThu.Properties.Appearance.Options.UseFont = true;
            this.ckThu.Properties.Caption = "Giovedì";
            this.ckThu.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckThu.Size = new System.Drawing.Size(40, 19);
            this.ckThu.StyleController = this.layoutControl1;
            this.ckThu.TabIndex = 17;
            this.ckThu.CheckedChanged += new System.EventHandler(this.ckDays_CheckedChanged);

            this.ckJun.Location = new System.Drawing.Point(219, 441);
            this.ckJun.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckJun.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckJun.Name = "ckJun";
            this.ckJun.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckJun.Properties.Appearance.Options.UseFont = true;
            this.ckJun.Properties.Caption = "Giugno";
            this.ckJun.Size = new System.Drawing.Size(100, 19);
            this.ckJun.StyleController = this.layoutControl1;
            this.ckJun.TabIndex = 27;
            this.ckJun.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);

            this.ckFri.EditValue = true;
            this.ckFri.Location = new System.Drawing.Point(189, 340);
            this.ckFri.MaximumSize = new System.Drawing.Size(40, 0);
            this.ckFri.MinimumSize = new System.Drawing.Size(40, 0);
            this.ckFri.Name = "ckFri";
            this.ckFri.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckFri.Properties.Appearance.Options.UseFont = true;
            this.ckFri.Properties.Caption = "Venerdì";
            this.ckFri.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckFri.Size = new System.Drawing.Size(40, 19);
            this.ckFri.StyleController = this.layoutControl1;
            this.ckFri.TabIndex = 18;
            this.ckFri.CheckedChanged += new System.EventHandler(this.ckDays_CheckedChanged);

            this.ckMay.Location = new System.Drawing.Point(115, 441);
            this.ckMay.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckMay.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckMay.Name = "ckMay";
            this.ckMay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckMay.Properties.Appearance.Options.UseFont = true;
            this.ckMay.Properties.Caption = "Maggio";
            this.ckMay.Size = new System.Drawing.Size(100, 19);
            this.ckMay.StyleController = this.layoutControl1;
            this.ckMay.TabIndex = 26;
            this.ckMay.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);

            this.ckSat.EditValue = true;
            this.ckSat.Location = new System.Drawing.Point(234, 340);
            this.ckSat.MaximumSize = new System.Drawing.Size(40, 0);
            this.ckSat.MinimumSize = new System.Drawing.Size(40, 0);
            this.ckSat.Name = "ckSat";
            this.ckSat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckSat.Properties.Appearance.Options.UseFont = true;
            this.ckSat.Properties.Caption = "Sabato ";
            this.ckSat.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckSat.Size = new System.Drawing.Size(40, 19);
            this.ckSat.StyleController = this.layoutControl1;
            this.ckSat.TabIndex = 19;
            this.ckSat.CheckedChanged += new System.EventHandler(this.ckDays_CheckedChanged);

            this.ckApr.Location = new System.Drawing.Point(11, 441);
            this.ckApr.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckApr.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckApr.Name = "ckApr";
            this.ckApr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckApr.Properties.Appearance.Options.UseFont = true;
            this.ckApr.Properties.Caption = "Aprile";
            this.ckApr.Size = new System.Drawing.Size(100, 19);
            this.ckApr.StyleController = this.layoutControl1;
            this.ckApr.TabIndex = 25;
            this.ckApr.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);

            this.ckSun.EditValue = true;
            this.ckSun.Location = new System.Drawing.Point(278, 340);
            this.ckSun.MaximumSize = new System.Drawing.Size(40, 0);
            this.ckSun.MinimumSize = new System.Drawing.Size(40, 0);
            this.ckSun.Name = "ckSun";
            this.ckSun.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckSun.Properties.Appearance.Options.UseFont = true;
            this.ckSun.Properties.Caption = "Domenica";
            this.ckSun.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckSun.Size = new System.Drawing.Size(40, 19);
            this.ckSun.StyleController = this.layoutControl1;
            this.ckSun.TabIndex = 20;
            this.ckSun.CheckedChanged += new System.EventHandler(this.ckDays_CheckedChanged);

            this.ckFeb.EditValue = true;
            this.ckFeb.Location = new System.Drawing.Point(115, 417);
            this.ckFeb.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckFeb.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckFeb.Name = "ckFeb";
            this.ckFeb.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckFeb.Properties.Appearance.Options.UseFont = true;
            this.ckFeb.Properties.Caption = "Febbraio";
            this.ckFeb.Size = new System.Drawing.Size(100, 19);
            this.ckFeb.StyleController = this.layoutControl1;
            this.ckFeb.TabIndex = 23;
            this.ckFeb.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);

            this.ckMonthInterval.Location = new System.Drawing.Point(11, 393);
            this.ckMonthInterval.MaximumSize = new System.Drawing.Size(300, 0);
            this.ckMonthInterval.MinimumSize = new System.Drawing.Size(300, 0);
            this.ckMonthInterval.Name = "ckMonthInterval";
            this.ckMonthInterval.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckMonthInterval.Properties.Appearance.Options.UseFont = true;
            this.ckMonthInterval.Properties.Caption = "Trasmettere nei mesi";
            this.ckMonthInterval.Size = new System.Drawing.Size(300, 19);
            this.ckMonthInterval.StyleController = this.layoutControl1;
            this.ckMonthInterval.TabIndex = 21;
            this.ckMonthInterval.CheckedChanged += new System.EventHandler(this.ck_CheckedChanged);

            this.ckJan.EditValue = true;
            this.ckJan.Location = new System.Drawing.Point(11, 417);
            this.ckJan.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckJan.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckJan.Name = "ckJan";
            this.ckJan.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckJan.Properties.Appearance.Options.UseFont = true;
            this.ckJan.Properties.Caption = "Gennaio";
            this.ckJan.Size = new System.Drawing.Size(100, 19);
            this.ckJan.StyleController = this.layoutControl1;
            this.ckJan.TabIndex = 22;
            this.ckJan.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);

            this.ckMar.EditValue = true;
            this.ckMar.Location = new System.Drawing.Point(219, 417);
            this.ckMar.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckMar.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckMar.Name = "ckMar";
            this.ckMar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckMar.Properties.Appearance.Options.UseFont = true;
            this.ckMar.Properties.Caption = "Marzo";
            this.ckMar.Size = new System.Drawing.Size(100, 19);
            this.ckMar.StyleController = this.layoutControl1;
            this.ckMar.TabIndex = 24;
            this.ckMar.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);

            //
            // rgMediumWater
            //
            this.rgMediumWater.EditValue = ((short)(1));
            this.rgMediumWater.Location = new System.Drawing.Point(86, -163);
            this.rgMediumWater.Name = "rgMediumWater";
            this.rgMediumWater.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.rgMediumWater.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgMediumWater.Properties.Appearance.Options.UseBackColor = true;
            this.rgMediumWater.Properties.Appearance.Options.UseFont = true;
            this.rgMediumWater.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgMediumWater.Properties.Columns = 4;
            this.rgMediumWater.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "Water"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2)), "Hot Water")});
            this.rgMediumWater.Size = new System.Drawing.Size(233, 25);
            this.rgMediumWater.StyleController = this.layoutControl1;
            this.rgMediumWater.TabIndex = 4;

            //
            // txtPwdIR
            //
            this.txtPwdIR.EditValue = "";
            this.txtPwdIR.Location = new System.Drawing.Point(444, -182);
            this.txtPwdIR.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.txtPwdIR.Name = "txtPwdIR";
            this.txtPwdIR.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPwdIR.Properties.Appearance.Options.UseFont = true;
            this.txtPwdIR.Properties.Mask.EditMask = "[0-9a-fA-F]{8}";
            this.txtPwdIR.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPwdIR.Properties.MaxLength = 8;
            this.txtPwdIR.Size = new System.Drawing.Size(64, 20);
            this.txtPwdIR.StyleController = this.layoutControl1;
            this.txtPwdIR.TabIndex = 66;

            //
            // btnSbloccaIR
            //
            this.btnSbloccaIR.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSbloccaIR.Appearance.Options.UseFont = true;
            this.btnSbloccaIR.Enabled = false;
            this.btnSbloccaIR.Location = new System.Drawing.Point(580, -182);
            this.btnSbloccaIR.MaximumSize = new System.Drawing.Size(55, 20);
            this.btnSbloccaIR.MinimumSize = new System.Drawing.Size(55, 20);
            this.btnSbloccaIR.Name = "btnSbloccaIR";
            this.btnSbloccaIR.Size = new System.Drawing.Size(55, 20);
            this.btnSbloccaIR.StyleController = this.layoutControl1;
            this.btnSbloccaIR.TabIndex = 68;
            this.btnSbloccaIR.Text = "Sblocca";
            this.btnSbloccaIR.Click += new System.EventHandler(this.btnSbloccaIR_Click);

            //
            // btnBloccaIR
            //
            this.btnBloccaIR.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBloccaIR.Appearance.Options.UseFont = true;
            this.btnBloccaIR.Enabled = false;
            this.btnBloccaIR.Location = new System.Drawing.Point(517, -182);
            this.btnBloccaIR.MaximumSize = new System.Drawing.Size(55, 20);
            this.btnBloccaIR.MinimumSize = new System.Drawing.Size(55, 20);
            this.btnBloccaIR.Name = "btnBloccaIR";
            this.btnBloccaIR.Size = new System.Drawing.Size(55, 20);
            this.btnBloccaIR.StyleController = this.layoutControl1;
            this.btnBloccaIR.TabIndex = 67;
            this.btnBloccaIR.Text = "Blocca";
            this.btnBloccaIR.Click += new System.EventHandler(this.btnBloccaIR_Click);

            this.ckAggDataOra.EditValue = true;
            this.ckAggDataOra.Location = new System.Drawing.Point(339, -339);
            this.ckAggDataOra.MaximumSize = new System.Drawing.Size(300, 0);
            this.ckAggDataOra.Name = "ckAggDataOra";
            this.ckAggDataOra.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckAggDataOra.Properties.Appearance.Options.UseFont = true;
            this.ckAggDataOra.Properties.Caption = "Aggiorna Dati";
            this.ckAggDataOra.Size = new System.Drawing.Size(292, 19);
            this.ckAggDataOra.StyleController = this.layoutControl1;
            this.ckAggDataOra.TabIndex = 37;
            this.ckAggDataOra.CheckedChanged += new System.EventHandler(this.ckAggDataOra_CheckedChanged);

            this.btnConfigura.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfigura.Appearance.Options.UseFont = true;
            this.btnConfigura.Enabled = false;
            this.btnConfigura.Location = new System.Drawing.Point(344, 97);
            this.btnConfigura.MaximumSize = new System.Drawing.Size(150, 20);
            this.btnConfigura.MinimumSize = new System.Drawing.Size(55, 20);
            this.btnConfigura.Name = "btnConfigura";
            this.btnConfigura.Size = new System.Drawing.Size(150, 20);
            this.btnConfigura.StyleController = this.layoutControl1;
            this.btnConfigura.TabIndex = 67;
            this.btnConfigura.Text = "Configura";
            this.btnConfigura.Click += new System.EventHandler(this.btnConfigura_Click);

            this.ckResetAllarmi.AllowDrop = true;
            this.ckResetAllarmi.EditValue = true;
            this.ckResetAllarmi.Location = new System.Drawing.Point(11, 541);
            this.ckResetAllarmi.MaximumSize = new System.Drawing.Size(300, 0);
            this.ckResetAllarmi.Name = "ckResetAllarmi";
            this.ckResetAllarmi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckResetAllarmi.Properties.Appearance.Options.UseFont = true;
            this.ckResetAllarmi.Properties.Caption = "Reset Allarmi";
            this.ckResetAllarmi.Size = new System.Drawing.Size(300, 19);
            this.ckResetAllarmi.StyleController = this.layoutControl1;
            this.ckResetAllarmi.TabIndex = 37;

            this.btnResetAllarmi.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResetAllarmi.Appearance.Options.UseFont = true;
            this.btnResetAllarmi.Location = new System.Drawing.Point(64, 580);
            this.btnResetAllarmi.MaximumSize = new System.Drawing.Size(200, 30);
            this.btnResetAllarmi.MinimumSize = new System.Drawing.Size(200, 30);
            this.btnResetAllarmi.Name = "btnResetAllarmi";
            this.btnResetAllarmi.Size = new System.Drawing.Size(200, 30);
            this.btnResetAllarmi.StyleController = this.layoutControl1;
            this.btnResetAllarmi.TabIndex = 50;
            this.btnResetAllarmi.Text = "RESET ALLARMI";
            this.btnResetAllarmi.Click += new System.EventHandler(this.btnResetAllarmi_Click_1);

            //
            // rgHidridigitType
            //
            this.rgHidridigitType.Location = new System.Drawing.Point(2, -917);
            this.rgHidridigitType.Name = "rgHidridigitType";
            this.rgHidridigitType.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(37, 152, 195);
            this.rgHidridigitType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgHidridigitType.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.rgHidridigitType.Properties.Appearance.Options.UseBackColor = true;
            this.rgHidridigitType.Properties.Appearance.Options.UseFont = true;
            this.rgHidridigitType.Properties.Appearance.Options.UseForeColor = true;
            this.rgHidridigitType.Properties.Columns = 3;
            this.rgHidridigitType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), "wM-Bus Only"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "Combo")});
            this.rgHidridigitType.Size = new System.Drawing.Size(324, 25);
            this.rgHidridigitType.StyleController = this.layoutControl1;
            this.rgHidridigitType.TabIndex = 1;
            this.rgHidridigitType.SelectedIndexChanged += new System.EventHandler(this.rgHidridigitType_SelectedIndexChanged);

            this.numericUpDown2.Enabled = false;
            this.numericUpDown2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.numericUpDown2.Location = new System.Drawing.Point(16, -271);
            this.numericUpDown2.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numericUpDown2.MaximumSize = new System.Drawing.Size(120, 0);
            this.numericUpDown2.MinimumSize = new System.Drawing.Size(110, 0);
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(110, 22);
            this.numericUpDown2.TabIndex = 3;

            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(135, -271);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(184, 20);
            this.labelControl2.StyleController = this.layoutControl1;
            this.labelControl2.TabIndex = 56;
            this.labelControl2.Text = "litri";

            this.ckUpdateValue.EditValue = true;
            this.ckUpdateValue.Location = new System.Drawing.Point(11, -325);
            this.ckUpdateValue.MaximumSize = new System.Drawing.Size(150, 0);
            this.ckUpdateValue.MinimumSize = new System.Drawing.Size(140, 0);
            this.ckUpdateValue.Name = "ckUpdateValue";
            this.ckUpdateValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckUpdateValue.Properties.Appearance.Options.UseFont = true;
            this.ckUpdateValue.Properties.Caption = "Aggiornare consumo";
            this.ckUpdateValue.Size = new System.Drawing.Size(150, 19);
            this.ckUpdateValue.StyleController = this.layoutControl1;
            this.ckUpdateValue.TabIndex = 2;

            this.nuValue.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nuValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.nuValue.Location = new System.Drawing.Point(172, -325);
            this.nuValue.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nuValue.MaximumSize = new System.Drawing.Size(120, 0);
            this.nuValue.MinimumSize = new System.Drawing.Size(110, 0);
            this.nuValue.Name = "nuValue";
            this.nuValue.Size = new System.Drawing.Size(110, 22);
            this.nuValue.TabIndex = 3;

            this.lblValue.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValue.Appearance.Options.UseFont = true;
            this.lblValue.Location = new System.Drawing.Point(291, -325);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(28, 20);
            this.lblValue.StyleController = this.layoutControl1;
            this.lblValue.TabIndex = 56;
            this.lblValue.Text = "litri";

            //
            // rgComboType
            //
            this.rgComboType.Location = new System.Drawing.Point(2, -888);
            this.rgComboType.Name = "rgComboType";
            this.rgComboType.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(37, 152, 195);
            this.rgComboType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgComboType.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.rgComboType.Properties.Appearance.Options.UseBackColor = true;
            this.rgComboType.Properties.Appearance.Options.UseFont = true;
            this.rgComboType.Properties.Appearance.Options.UseForeColor = true;
            this.rgComboType.Properties.Columns = 3;
            this.rgComboType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), "wM-Bus"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "LoRaWAN")});
            this.rgComboType.Size = new System.Drawing.Size(324, 25);
            this.rgComboType.StyleController = this.layoutControl1;
            this.rgComboType.TabIndex = 1;
            this.rgComboType.SelectedIndexChanged += new System.EventHandler(this.rgComboType_SelectedIndexChanged_1);

            this.btnLeggi.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLeggi.Appearance.Options.UseFont = true;
            this.btnLeggi.Location = new System.Drawing.Point(344, 41);
            this.btnLeggi.MaximumSize = new System.Drawing.Size(150, 20);
            this.btnLeggi.MinimumSize = new System.Drawing.Size(55, 20);
            this.btnLeggi.Name = "btnLeggi";
            this.btnLeggi.Size = new System.Drawing.Size(150, 20);
            this.btnLeggi.StyleController = this.layoutControl1;
            this.btnLeggi.TabIndex = 67;
            this.btnLeggi.Text = "Leggi";
            this.btnLeggi.Click += new System.EventHandler(this.btnLeggi_Click);

            this.ckRadioOn.EditValue = true;
            this.ckRadioOn.Enabled = false;
            this.ckRadioOn.Location = new System.Drawing.Point(339, -727);
            this.ckRadioOn.MaximumSize = new System.Drawing.Size(300, 0);
            this.ckRadioOn.Name = "ckRadioOn";
            this.ckRadioOn.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckRadioOn.Properties.Appearance.Options.UseFont = true;
            this.ckRadioOn.Properties.Caption = "Radio On";
            this.ckRadioOn.Size = new System.Drawing.Size(292, 19);
            this.ckRadioOn.StyleController = this.layoutControl1;
            this.ckRadioOn.TabIndex = 37;

            this.ckLoraOn.EditValue = true;
            this.ckLoraOn.Enabled = false;
            this.ckLoraOn.Location = new System.Drawing.Point(339, -781);
            this.ckLoraOn.MaximumSize = new System.Drawing.Size(300, 0);
            this.ckLoraOn.Name = "ckLoraOn";
            this.ckLoraOn.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckLoraOn.Properties.Appearance.Options.UseFont = true;
            this.ckLoraOn.Properties.Caption = "Lora On";
            this.ckLoraOn.Size = new System.Drawing.Size(292, 19);
            this.ckLoraOn.StyleController = this.layoutControl1;
            this.ckLoraOn.TabIndex = 37;

            this.rgTypeLora.EditValue = ((short)(1));
            this.rgTypeLora.Location = new System.Drawing.Point(11, -781);
            this.rgTypeLora.Name = "rgTypeLora";
            this.rgTypeLora.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.rgTypeLora.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgTypeLora.Properties.Appearance.Options.UseBackColor = true;
            this.rgTypeLora.Properties.Appearance.Options.UseFont = true;
            this.rgTypeLora.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgTypeLora.Properties.Columns = 4;
            this.rgTypeLora.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), "ABP"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "OTAA")});
            this.rgTypeLora.Size = new System.Drawing.Size(308, 25);
            this.rgTypeLora.StyleController = this.layoutControl1;
            this.rgTypeLora.TabIndex = 4;
            this.rgTypeLora.SelectedIndexChanged += new System.EventHandler(this.rgTypeLora_SelectedIndexChanged);
            //
            // txtDevAdd
            //
            this.txtDevAdd.EditValue = "";
            this.txtDevAdd.Location = new System.Drawing.Point(20, -713);
            this.txtDevAdd.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.txtDevAdd.Name = "txtDevAdd";
            this.txtDevAdd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDevAdd.Properties.Appearance.Options.UseFont = true;
            this.txtDevAdd.Properties.Mask.EditMask = "[0-9A-Fa-f]{2}(-[0-9A-Fa-f]{2}){3}";
            this.txtDevAdd.Properties.Mask.IgnoreMaskBlank = false;
            this.txtDevAdd.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDevAdd.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDevAdd.Size = new System.Drawing.Size(292, 20);
            this.txtDevAdd.StyleController = this.layoutControl1;
            this.txtDevAdd.TabIndex = 66;
            //
            // txtAppSKey
            //
            this.txtAppSKey.EditValue = "";
            this.txtAppSKey.Location = new System.Drawing.Point(20, -667);
            this.txtAppSKey.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.txtAppSKey.Name = "txtAppSKey";
            this.txtAppSKey.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtAppSKey.Properties.Appearance.Options.UseFont = true;
            this.txtAppSKey.Properties.Mask.EditMask = "[0-9A-Fa-f]{2}(-[0-9A-Fa-f]{2}){15}";
            this.txtAppSKey.Properties.Mask.IgnoreMaskBlank = false;
            this.txtAppSKey.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAppSKey.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAppSKey.Size = new System.Drawing.Size(292, 20);
            this.txtAppSKey.StyleController = this.layoutControl1;
            this.txtAppSKey.TabIndex = 66;
            //
            // txtNwkSKey
            //
            this.txtNwkSKey.EditValue = "";
            this.txtNwkSKey.Location = new System.Drawing.Point(20, -621);
            this.txtNwkSKey.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.txtNwkSKey.Name = "txtNwkSKey";
            this.txtNwkSKey.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNwkSKey.Properties.Appearance.Options.UseFont = true;
            this.txtNwkSKey.Properties.Mask.EditMask = "[0-9A-Fa-f]{2}(-[0-9A-Fa-f]{2}){15}";
            this.txtNwkSKey.Properties.Mask.IgnoreMaskBlank = false;
            this.txtNwkSKey.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNwkSKey.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtNwkSKey.Size = new System.Drawing.Size(292, 20);
            this.txtNwkSKey.StyleController = this.layoutControl1;
            this.txtNwkSKey.TabIndex = 66;
            //
            // txtAppKey
            //
            this.txtAppKey.EditValue = "";
            this.txtAppKey.Location = new System.Drawing.Point(20, -548);
            this.txtAppKey.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.txtAppKey.Name = "txtAppKey";
            this.txtAppKey.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtAppKey.Properties.Appearance.Options.UseFont = true;
            this.txtAppKey.Properties.Mask.EditMask = "[0-9A-Fa-f]{2}(-[0-9A-Fa-f]{2}){15}";
            this.txtAppKey.Properties.Mask.IgnoreMaskBlank = false;
            this.txtAppKey.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAppKey.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAppKey.Size = new System.Drawing.Size(292, 20);
            this.txtAppKey.StyleController = this.layoutControl1;
            this.txtAppKey.TabIndex = 66;
            //
            // txtAppEui
            //
            this.txtAppEui.EditValue = "";
            this.txtAppEui.Location = new System.Drawing.Point(20, -506);
            this.txtAppEui.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.txtAppEui.Name = "txtAppEui";
            this.txtAppEui.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAppEui.Properties.Appearance.Options.UseFont = true;
            this.txtAppEui.Properties.Mask.EditMask = "[0-9A-Fa-f]{2}(-[0-9A-Fa-f]{2}){7}";
            this.txtAppEui.Properties.Mask.IgnoreMaskBlank = false;
            this.txtAppEui.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAppEui.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAppEui.Size = new System.Drawing.Size(292, 20);
            this.txtAppEui.StyleController = this.layoutControl1;
            this.txtAppEui.TabIndex = 66;
            //
            // txtDevEui
            //
            this.txtDevEui.EditValue = "";
            this.txtDevEui.Enabled = false;
            this.txtDevEui.Location = new System.Drawing.Point(20, -464);
            this.txtDevEui.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.txtDevEui.Name = "txtDevEui";
            this.txtDevEui.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDevEui.Properties.Appearance.Options.UseFont = true;
            this.txtDevEui.Properties.Mask.EditMask = "[0-9A-Fa-f]{2}(-[0-9A-Fa-f]{2}){7}";
            this.txtDevEui.Properties.Mask.IgnoreMaskBlank = false;
            this.txtDevEui.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDevEui.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDevEui.Size = new System.Drawing.Size(292, 20);
            this.txtDevEui.StyleController = this.layoutControl1;
            this.txtDevEui.TabIndex = 66;

            this.btnJoin.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnJoin.Appearance.Options.UseFont = true;
            this.btnJoin.Location = new System.Drawing.Point(344, -15);
            this.btnJoin.MaximumSize = new System.Drawing.Size(150, 20);
            this.btnJoin.MinimumSize = new System.Drawing.Size(55, 20);
            this.btnJoin.Name = "btnJoin";
            this.btnJoin.Size = new System.Drawing.Size(150, 20);
            this.btnJoin.StyleController = this.layoutControl1;
            this.btnJoin.TabIndex = 67;
            this.btnJoin.Text = "Forza Join";
            this.btnJoin.Click += new System.EventHandler(this.btnJoin_Click);

            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem3,
            this.lyDeviceType,
            this.lyGrpUpdateValue,
            this.lyGrpFlussoInverso,
            this.lyGrpTrxFrz,
            this.lyConfig,
            this.lyGrpIWM_TX3,
            this.lyGrpTemp,
            this.lyGrpTXE,
            this.lyGrpAllarm,
            this.lyGrpHistory,
            this.lyGrpMoreData,
            this.lyGrpDateTime,
            this.lyDataOra,
            this.lyGrpHours,
            this.lyGrpDays,
            this.lyGrpQMax,
            this.lyGrpInterval,
            this.lyGrpDeleteData,
            this.lyGrpMonths,
            this.lyRadioOn,
            this.lyTypeLora,
            this.emptySpaceItem4,
            this.lyCkResetAllarmi,
            this.lybtnReset,
            this.emptySpaceItem2,
            this.lyGrpPwdIR,
            this.lyGrpCrypt,
            this.lyGrpImpConfig,
            this.lyGrpLeggi,
            this.lyGrpConfigura,
            this.lyLoraOn,
            this.lyGrpJoin,
            this.lyHidridigitType,
            this.lyComboType,
            this.emptySpaceItem1,
            this.lyComboBat1,
            this.lyComboBat3,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.lyComboBat4,
            this.lyComboBat2,
            this.lyConfigType,
            this.lyComboBat5,
            this.lyComboBat6,
            this.lyComboBat7,
            this.lyComboBat8,
            this.lyComboBat9});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, -951);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 7;
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(685, 1573);
            this.layoutControlGroup1.TextVisible = false;

            this.layoutControlItem1.Control = this.lblBattery;
            this.layoutControlItem1.Location = new System.Drawing.Point(338, 32);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(90, 18);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(90, 29);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;

            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(642, 32);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(1, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(43, 1541);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);

            this.lyDeviceType.Control = this.rgDeviceType_Water;
            this.lyDeviceType.CustomizationFormText = "layoutControlItem1";
            this.lyDeviceType.Location = new System.Drawing.Point(0, 0);
            this.lyDeviceType.MaxSize = new System.Drawing.Size(0, 32);
            this.lyDeviceType.MinSize = new System.Drawing.Size(54, 32);
            this.lyDeviceType.Name = "lyDeviceType";
            this.lyDeviceType.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 5);
            this.lyDeviceType.Size = new System.Drawing.Size(685, 32);
            this.lyDeviceType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyDeviceType.TextSize = new System.Drawing.Size(0, 0);
            this.lyDeviceType.TextVisible = false;

            this.lyGrpUpdateValue.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            this.lyGrpUpdateValue.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(37, 152, 195);
            this.lyGrpUpdateValue.AppearanceGroup.Options.UseFont = true;
            this.lyGrpUpdateValue.AppearanceGroup.Options.UseForeColor = true;
            this.lyGrpUpdateValue.CustomizationFormText = "Consumo";
            this.lyGrpUpdateValue.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyckUpdateValue,
            this.lyValue,
            this.layoutControlItem2});
            this.lyGrpUpdateValue.Location = new System.Drawing.Point(0, 601);
            this.lyGrpUpdateValue.Name = "lyGrpUpdateValue";
        }
        #endregion
    }
}
