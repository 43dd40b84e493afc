using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using System.IO.Ports;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Controls;
using System.Data.SQLite;
using Microsoft.CSharp;
using System.CodeDom.Compiler;

namespace TorraRel.uc.config
{
    public partial class ConfigUC_HeatCostAllocator : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// nuKQ's decimal constants mean step 0.01 and range 0.001 to 2; both reset-date spinners
        /// share one handler.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigUC_HeatCostAllocator));
            this.btnComputeKQ.MaximumSize = new System.Drawing.Size(22, 22);
            this.btnComputeKQ.MinimumSize = new System.Drawing.Size(22, 22);
            this.btnComputeKQ.Name = "btnComputeKQ";
            this.btnComputeKQ.Size = new System.Drawing.Size(22, 22);
            this.btnComputeKQ.StyleController = this.layoutControl1;
            this.btnComputeKQ.TabIndex = 55;
            this.btnComputeKQ.Click += new System.EventHandler(this.btnComputeKQ_Click);
            // 
            // cbKC_KQ
            // 
            this.cbKC_KQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKC_KQ.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbKC_KQ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.cbKC_KQ.FormattingEnabled = true;
            this.cbKC_KQ.Location = new System.Drawing.Point(339, 248);
            this.cbKC_KQ.Name = "cbKC_KQ";
            this.cbKC_KQ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbKC_KQ.Size = new System.Drawing.Size(306, 22);
            this.cbKC_KQ.TabIndex = 52;
            this.cbKC_KQ.SelectedIndexChanged += new System.EventHandler(this.cbKC_KQ_SelectedIndexChanged);
            // 
            // btnSaveKC_KQ
            // 
            this.btnSaveKC_KQ.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveKC_KQ.Appearance.Options.UseFont = true;
            this.btnSaveKC_KQ.Location = new System.Drawing.Point(339, 335);
            this.btnSaveKC_KQ.MaximumSize = new System.Drawing.Size(100, 30);
            this.btnSaveKC_KQ.MinimumSize = new System.Drawing.Size(100, 30);
            this.btnSaveKC_KQ.Name = "btnSaveKC_KQ";
            this.btnSaveKC_KQ.Size = new System.Drawing.Size(100, 30);
            this.btnSaveKC_KQ.StyleController = this.layoutControl1;
            this.btnSaveKC_KQ.TabIndex = 58;
            this.btnSaveKC_KQ.Text = "SALVA KC KQ ";
            this.btnSaveKC_KQ.Click += new System.EventHandler(this.btnSaveKC_KQ_Click);
            // 
            // btnOpenKCList
            // 
            this.btnOpenKCList.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenKCList.Image")));
            this.btnOpenKCList.Location = new System.Drawing.Point(339, 276);
            this.btnOpenKCList.MaximumSize = new System.Drawing.Size(22, 22);
            this.btnOpenKCList.MinimumSize = new System.Drawing.Size(22, 22);
            this.btnOpenKCList.Name = "btnOpenKCList";
            this.btnOpenKCList.Size = new System.Drawing.Size(22, 22);
            this.btnOpenKCList.StyleController = this.layoutControl1;
            this.btnOpenKCList.TabIndex = 53;
            this.btnOpenKCList.Click += new System.EventHandler(this.btnOpenKCList_Click);
            // 
            // rgDeviceType_Splitter
            // 
            this.rgDeviceType_Splitter.EditValue = ((short)(30));
            this.rgDeviceType_Splitter.Location = new System.Drawing.Point(2, -88);
            this.rgDeviceType_Splitter.MaximumSize = new System.Drawing.Size(0, 25);
            this.rgDeviceType_Splitter.MinimumSize = new System.Drawing.Size(0, 25);
            this.rgDeviceType_Splitter.Name = "rgDeviceType_Splitter";
            this.rgDeviceType_Splitter.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(146)))), ((int)(((byte)(0)))));
            this.rgDeviceType_Splitter.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgDeviceType_Splitter.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.rgDeviceType_Splitter.Properties.Appearance.Options.UseBackColor = true;
            this.rgDeviceType_Splitter.Properties.Appearance.Options.UseFont = true;
            this.rgDeviceType_Splitter.Properties.Appearance.Options.UseForeColor = true;
            this.rgDeviceType_Splitter.Properties.Columns = 2;
            this.rgDeviceType_Splitter.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(30)), "HydroClima RFM"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(31)), "HydroClima-EXT")});
            this.rgDeviceType_Splitter.Size = new System.Drawing.Size(666, 25);
            this.rgDeviceType_Splitter.StyleController = this.layoutControl1;
            this.rgDeviceType_Splitter.TabIndex = 0;
            this.rgDeviceType_Splitter.SelectedIndexChanged += new System.EventHandler(this.rgDeviceType_Splitter_SelectedIndexChanged);
            this.rgDeviceType_Splitter.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rgDeviceType_Splitter_EditValueChanging);
            // 
            // rgDeviceVers
            // 
            this.rgDeviceVers.EditValue = ((short)(0));
            this.rgDeviceVers.Location = new System.Drawing.Point(2, -56);
            this.rgDeviceVers.MaximumSize = new System.Drawing.Size(0, 25);
            this.rgDeviceVers.MinimumSize = new System.Drawing.Size(0, 25);
            this.rgDeviceVers.Name = "rgDeviceVers";
            this.rgDeviceVers.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(146)))), ((int)(((byte)(0)))));
            this.rgDeviceVers.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgDeviceVers.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.rgDeviceVers.Properties.Appearance.Options.UseBackColor = true;
            this.rgDeviceVers.Properties.Appearance.Options.UseFont = true;
            this.rgDeviceVers.Properties.Appearance.Options.UseForeColor = true;
            this.rgDeviceVers.Properties.Columns = 6;
            this.rgDeviceVers.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), "v2.9 OMS")});
            this.rgDeviceVers.Size = new System.Drawing.Size(666, 25);
            this.rgDeviceVers.StyleController = this.layoutControl1;
            this.rgDeviceVers.TabIndex = 1;
            this.rgDeviceVers.SelectedIndexChanged += new System.EventHandler(this.rgDeviceVers_SelectedIndexChanged);
            // 
            // ckUpdatePeriod
            // 
            this.ckUpdatePeriod.EditValue = true;
            this.ckUpdatePeriod.Location = new System.Drawing.Point(11, 35);
            this.ckUpdatePeriod.MaximumSize = new System.Drawing.Size(300, 0);
            this.ckUpdatePeriod.Name = "ckUpdatePeriod";
            this.ckUpdatePeriod.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.ckUpdatePeriod.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckUpdatePeriod.Properties.Appearance.Options.UseBackColor = true;
            this.ckUpdatePeriod.Properties.Appearance.Options.UseFont = true;
            this.ckUpdatePeriod.Properties.Caption = "Aggiornamento periodo di calcolo ";
            this.ckUpdatePeriod.Size = new System.Drawing.Size(287, 19);
            this.ckUpdatePeriod.StyleController = this.layoutControl1;
            this.ckUpdatePeriod.TabIndex = 3;
            // 
            // nuResetMonth
            // 
            this.nuResetMonth.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nuResetMonth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.nuResetMonth.Location = new System.Drawing.Point(564, 43);
            this.nuResetMonth.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.nuResetMonth.MaximumSize = new System.Drawing.Size(80, 0);
            this.nuResetMonth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nuResetMonth.MinimumSize = new System.Drawing.Size(80, 0);
            this.nuResetMonth.Name = "nuResetMonth";
            this.nuResetMonth.Size = new System.Drawing.Size(80, 22);
            this.nuResetMonth.TabIndex = 5;
            this.nuResetMonth.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.nuResetMonth.ValueChanged += new System.EventHandler(this.nuResetMonth_ValueChanged);
            // 
            // nuResetDay
            // 
            this.nuResetDay.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nuResetDay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.nuResetDay.Location = new System.Drawing.Point(471, 43);
            this.nuResetDay.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.nuResetDay.MaximumSize = new System.Drawing.Size(80, 0);
            this.nuResetDay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nuResetDay.MinimumSize = new System.Drawing.Size(80, 0);
            this.nuResetDay.Name = "nuResetDay";
            this.nuResetDay.Size = new System.Drawing.Size(80, 22);
            this.nuResetDay.TabIndex = 4;
            this.nuResetDay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nuResetDay.ValueChanged += new System.EventHandler(this.nuResetMonth_ValueChanged);
            // 
            // ck12
            // 
            this.ck12.Location = new System.Drawing.Point(615, 155);
            this.ck12.Name = "ck12";
            this.ck12.Properties.Caption = "";
            this.ck12.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ck12.Size = new System.Drawing.Size(30, 19);
            this.ck12.StyleController = this.layoutControl1;
            this.ck12.TabIndex = 29;
            // 
            // lblCalcConsumo
            // 
            this.lblCalcConsumo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCalcConsumo.Appearance.Options.UseFont = true;
            this.lblCalcConsumo.Appearance.Options.UseTextOptions = true;
            this.lblCalcConsumo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.lblCalcConsumo.Location = new System.Drawing.Point(11, 70);
            this.lblCalcConsumo.Name = "lblCalcConsumo";
            this.lblCalcConsumo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.lblCalcConsumo.Size = new System.Drawing.Size(190, 38);
            this.lblCalcConsumo.StyleController = this.layoutControl1;
            this.lblCalcConsumo.TabIndex = 9;
            this.lblCalcConsumo.Text = "Calcolo consumo attivo ";
            // 
            // rg1
            // 
            this.rg1.Location = new System.Drawing.Point(208, 87);
            this.rg1.MaximumSize = new System.Drawing.Size(30, 0);
            this.rg1.MinimumSize = new System.Drawing.Size(30, 0);
            this.rg1.Name = "rg1";
            this.rg1.Properties.Columns = 1;
            this.rg1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rg1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), " "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), " "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2)), " ")});
            this.rg1.Size = new System.Drawing.Size(30, 64);
            this.rg1.StyleController = this.layoutControl1;
            this.rg1.TabIndex = 6;
            // 
            // rg2
            // 
            this.rg2.Location = new System.Drawing.Point(245, 87);
            this.rg2.MaximumSize = new System.Drawing.Size(30, 0);
            this.rg2.MinimumSize = new System.Drawing.Size(30, 0);
            this.rg2.Name = "rg2";
            this.rg2.Properties.Columns = 1;
            this.rg2.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rg2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), " "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), " "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2)), " ")});
            this.rg2.Size = new System.Drawing.Size(30, 64);
            this.rg2.StyleController = this.layoutControl1;
            this.rg2.TabIndex = 7;
            // 
            // rg3
            // 
            this.rg3.Location = new System.Drawing.Point(282, 87);
            this.rg3.MaximumSize = new System.Drawing.Size(30, 0);
            this.rg3.MinimumSize = new System.Drawing.Size(30, 0);
            this.rg3.Name = "rg3";
            this.rg3.Properties.Columns = 1;
            this.rg3.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rg3.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), " "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), " "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2)), " ")});
            this.rg3.Size = new System.Drawing.Size(30, 64);
            this.rg3.StyleController = this.layoutControl1;
            this.rg3.TabIndex = 8;
            // 
            // ckUpdateKcKq
            // 
            this.ckUpdateKcKq.EditValue = true;
            this.ckUpdateKcKq.Location = new System.Drawing.Point(339, 208);
            this.ckUpdateKcKq.Name = "ckUpdateKcKq";
            this.ckUpdateKcKq.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckUpdateKcKq.Properties.Appearance.Options.UseFont = true;
            this.ckUpdateKcKq.Properties.Caption = "Aggiorna dati ";
            this.ckUpdateKcKq.Size = new System.Drawing.Size(306, 19);
            this.ckUpdateKcKq.StyleController = this.layoutControl1;
            this.ckUpdateKcKq.TabIndex = 51;
            // 
            // rg4
            // 
            this.rg4.Location = new System.Drawing.Point(319, 87);
            this.rg4.MaximumSize = new System.Drawing.Size(30, 0);
            this.rg4.MinimumSize = new System.Drawing.Size(30, 0);
            this.rg4.Name = "rg4";
            this.rg4.Properties.Columns = 1;
            this.rg4.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rg4.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), " "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), " "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2)), " ")});
            this.rg4.Size = new System.Drawing.Size(30, 64);
            this.rg4.StyleController = this.layoutControl1;
            this.rg4.TabIndex = 9;
            // 
            // rg5
            // 
            this.rg5.Location = new System.Drawing.Point(356, 87);
            this.rg5.MaximumSize = new System.Drawing.Size(30, 0);
            this.rg5.MinimumSize = new System.Drawing.Size(30, 0);
            this.rg5.Name = "rg5";
            this.rg5.Properties.Columns = 1;
            this.rg5.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rg5.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), " "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), " "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2)), " ")});
            this.rg5.Size = new System.Drawing.Size(30, 64);
            this.rg5.StyleController = this.layoutControl1;
            this.rg5.TabIndex = 10;
            // 
            // rg6
            // 
            this.rg6.Location = new System.Drawing.Point(393, 87);
            this.rg6.MaximumSize = new System.Drawing.Size(30, 0);
            this.rg6.MinimumSize = new System.Drawing.Size(30, 0);
            this.rg6.Name = "rg6";
            this.rg6.Properties.Columns = 1;
            this.rg6.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rg6.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), " "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), " "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2)), " ")});
            this.rg6.Size = new System.Drawing.Size(30, 64);
            this.rg6.StyleController = this.layoutControl1;
            this.rg6.TabIndex = 11;
            // 
            // rg7
            // 
            this.rg7.Location = new System.Drawing.Point(430, 87);
            this.rg7.MaximumSize = new System.Drawing.Size(30, 0);
            this.rg7.MinimumSize = new System.Drawing.Size(30, 0);
            this.rg7.Name = "rg7";
            this.rg7.Properties.Columns = 1;
            this.rg7.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rg7.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), " "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), " "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2)), " ")});
            this.rg7.Size = new System.Drawing.Size(30, 64);
            this.rg7.StyleController = this.layoutControl1;
            this.rg7.TabIndex = 12;
            // 
            // rg8
            // 
            this.rg8.Location = new System.Drawing.Point(467, 87);
            this.rg8.MaximumSize = new System.Drawing.Size(30, 0);
            this.rg8.MinimumSize = new System.Drawing.Size(30, 0);
            this.rg8.Name = "rg8";
            this.rg8.Properties.Columns = 1;
            this.rg8.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rg8.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), " "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), " "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2)), " ")});
            this.rg8.Size = new System.Drawing.Size(30, 64);
            this.rg8.StyleController = this.layoutControl1;
            this.rg8.TabIndex = 13;
            // 
            // rg9
            // 
            this.rg9.Location = new System.Drawing.Point(504, 87);
            this.rg9.MaximumSize = new System.Drawing.Size(30, 0);
            this.rg9.MinimumSize = new System.Drawing.Size(30, 0);
            this.rg9.Name = "rg9";
            this.rg9.Properties.Columns = 1;
            this.rg9.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rg9.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), " "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), " "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2)), " ")});
            this.rg9.Size = new System.Drawing.Size(30, 64);
            this.rg9.StyleController = this.layoutControl1;
            this.rg9.TabIndex = 14;
            // 
            // rg10
            // 
            this.rg10.Location = new System.Drawing.Point(541, 87);
            this.rg10.MaximumSize = new System.Drawing.Size(30, 0);
            this.rg10.MinimumSize = new System.Drawing.Size(30, 0);
            this.rg10.Name = "rg10";
            this.rg10.Properties.Columns = 1;
            this.rg10.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rg10.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), " "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), " "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2)), " ")});
            this.rg10.Size = new System.Drawing.Size(30, 64);
            this.rg10.StyleController = this.layoutControl1;
            this.rg10.TabIndex = 15;
            // 
            // rg11
            // 
            this.rg11.Location = new System.Drawing.Point(578, 87);
            this.rg11.MaximumSize = new System.Drawing.Size(30, 0);
            this.rg11.MinimumSize = new System.Drawing.Size(30, 0);
            this.rg11.Name = "rg11";
            this.rg11.Properties.Columns = 1;
            this.rg11.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rg11.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), " "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), " "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2)), " ")});
            this.rg11.Size = new System.Drawing.Size(30, 64);
            this.rg11.StyleController = this.layoutControl1;
            this.rg11.TabIndex = 16;
            // 
            // rg12
            // 
            this.rg12.Location = new System.Drawing.Point(615, 87);
            this.rg12.MaximumSize = new System.Drawing.Size(30, 0);
            this.rg12.MinimumSize = new System.Drawing.Size(30, 0);
            this.rg12.Name = "rg12";
            this.rg12.Properties.Columns = 1;
            this.rg12.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rg12.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), " "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), " "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2)), " ")});
            this.rg12.Size = new System.Drawing.Size(30, 64);
            this.rg12.StyleController = this.layoutControl1;
            this.rg12.TabIndex = 17;
            // 
            // lblSummerMode
            // 
            this.lblSummerMode.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSummerMode.Appearance.Options.UseFont = true;
            this.lblSummerMode.Location = new System.Drawing.Point(11, 112);
            this.lblSummerMode.Name = "lblSummerMode";
            this.lblSummerMode.Size = new System.Drawing.Size(190, 16);
            this.lblSummerMode.StyleController = this.layoutControl1;
            this.lblSummerMode.TabIndex = 10;
            this.lblSummerMode.Text = "Modalità estiva";
            // 
            // lblHCAOff
            // 
            this.lblHCAOff.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHCAOff.Appearance.Options.UseFont = true;
            this.lblHCAOff.Appearance.Options.UseTextOptions = true;
            this.lblHCAOff.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblHCAOff.Location = new System.Drawing.Point(11, 132);
            this.lblHCAOff.Name = "lblHCAOff";
            this.lblHCAOff.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblHCAOff.Size = new System.Drawing.Size(190, 19);
            this.lblHCAOff.StyleController = this.layoutControl1;
            this.lblHCAOff.TabIndex = 11;
            this.lblHCAOff.Text = "Ripartitore spento";
            // 
            // lblComfort
            // 
            this.lblComfort.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComfort.Appearance.Options.UseFont = true;
            this.lblComfort.Location = new System.Drawing.Point(11, 155);
            this.lblComfort.Name = "lblComfort";
            this.lblComfort.Size = new System.Drawing.Size(190, 19);
            this.lblComfort.StyleController = this.layoutControl1;
            this.lblComfort.TabIndex = 12;
            this.lblComfort.Text = "Registraz. comfort disabilitata";
            // 
            // ck1
            // 
            this.ck1.Location = new System.Drawing.Point(208, 155);
            this.ck1.Name = "ck1";
            this.ck1.Properties.Caption = "";
            this.ck1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ck1.Size = new System.Drawing.Size(30, 19);
            this.ck1.StyleController = this.layoutControl1;
            this.ck1.TabIndex = 18;
            // 
            // ck2
            // 
            this.ck2.Location = new System.Drawing.Point(245, 155);
            this.ck2.Name = "ck2";
            this.ck2.Properties.Caption = "";
            this.ck2.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ck2.Size = new System.Drawing.Size(30, 19);
            this.ck2.StyleController = this.layoutControl1;
            this.ck2.TabIndex = 19;
            // 
            // ck3
            // 
            this.ck3.Location = new System.Drawing.Point(282, 155);
            this.ck3.Name = "ck3";
            this.ck3.Properties.Caption = "";
            this.ck3.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ck3.Size = new System.Drawing.Size(30, 19);
            this.ck3.StyleController = this.layoutControl1;
            this.ck3.TabIndex = 20;
            // 
            // ck4
            // 
            this.ck4.Location = new System.Drawing.Point(319, 155);
            this.ck4.Name = "ck4";
            this.ck4.Properties.Caption = "";
            this.ck4.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ck4.Size = new System.Drawing.Size(30, 19);
            this.ck4.StyleController = this.layoutControl1;
            this.ck4.TabIndex = 21;
            // 
            // ck5
            // 
            this.ck5.Location = new System.Drawing.Point(356, 155);
            this.ck5.Name = "ck5";
            this.ck5.Properties.Caption = "";
            this.ck5.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ck5.Size = new System.Drawing.Size(30, 19);
            this.ck5.StyleController = this.layoutControl1;
            this.ck5.TabIndex = 22;
            // 
            // ck6
            // 
            this.ck6.Location = new System.Drawing.Point(393, 155);
            this.ck6.Name = "ck6";
            this.ck6.Properties.Caption = "";
            this.ck6.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ck6.Size = new System.Drawing.Size(30, 19);
            this.ck6.StyleController = this.layoutControl1;
            this.ck6.TabIndex = 23;
            // 
            // ck7
            // 
            this.ck7.Location = new System.Drawing.Point(430, 155);
            this.ck7.Name = "ck7";
            this.ck7.Properties.Caption = "";
            this.ck7.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ck7.Size = new System.Drawing.Size(30, 19);
            this.ck7.StyleController = this.layoutControl1;
            this.ck7.TabIndex = 24;
            // 
            // ck8
            // 
            this.ck8.Location = new System.Drawing.Point(467, 155);
            this.ck8.Name = "ck8";
            this.ck8.Properties.Caption = "";
            this.ck8.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ck8.Size = new System.Drawing.Size(30, 19);
            this.ck8.StyleController = this.layoutControl1;
            this.ck8.TabIndex = 25;
            // 
            // ck9
            // 
            this.ck9.Location = new System.Drawing.Point(504, 155);
            this.ck9.Name = "ck9";
            this.ck9.Properties.Caption = "";
            this.ck9.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ck9.Size = new System.Drawing.Size(30, 19);
            this.ck9.StyleController = this.layoutControl1;
            this.ck9.TabIndex = 26;
            // 
            // ck10
            // 
            this.ck10.Location = new System.Drawing.Point(541, 155);
            this.ck10.Name = "ck10";
            this.ck10.Properties.Caption = "";
            this.ck10.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ck10.Size = new System.Drawing.Size(30, 19);
            this.ck10.StyleController = this.layoutControl1;
            this.ck10.TabIndex = 27;
            // 
            // ck11
            // 
            this.ck11.Location = new System.Drawing.Point(578, 155);
            this.ck11.Name = "ck11";
            this.ck11.Properties.Caption = "";
            this.ck11.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ck11.Size = new System.Drawing.Size(30, 19);
            this.ck11.StyleController = this.layoutControl1;
            this.ck11.TabIndex = 28;
            // 
            // ckJan
            // 
            this.ckJan.EditValue = true;
            this.ckJan.Location = new System.Drawing.Point(11, 383);
            this.ckJan.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckJan.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckJan.Name = "ckJan";
            this.ckJan.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckJan.Properties.Appearance.Options.UseFont = true;
            this.ckJan.Properties.Caption = "Gennaio";
            this.ckJan.Size = new System.Drawing.Size(100, 19);
            this.ckJan.StyleController = this.layoutControl1;
            this.ckJan.TabIndex = 38;
            this.ckJan.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckFeb
            // 
            this.ckFeb.EditValue = true;
            this.ckFeb.Location = new System.Drawing.Point(115, 383);
            this.ckFeb.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckFeb.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckFeb.Name = "ckFeb";
            this.ckFeb.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckFeb.Properties.Appearance.Options.UseFont = true;
            this.ckFeb.Properties.Caption = "Febbraio";
            this.ckFeb.Size = new System.Drawing.Size(100, 19);
            this.ckFeb.StyleController = this.layoutControl1;
            this.ckFeb.TabIndex = 39;
            this.ckFeb.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckMar
            // 
            this.ckMar.EditValue = true;
            this.ckMar.Location = new System.Drawing.Point(219, 383);
            this.ckMar.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckMar.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckMar.Name = "ckMar";
            this.ckMar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckMar.Properties.Appearance.Options.UseFont = true;
            this.ckMar.Properties.Caption = "Marzo";
            this.ckMar.Size = new System.Drawing.Size(100, 19);
            this.ckMar.StyleController = this.layoutControl1;
            this.ckMar.TabIndex = 40;
            this.ckMar.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckApr
            // 
            this.ckApr.Location = new System.Drawing.Point(11, 406);
            this.ckApr.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckApr.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckApr.Name = "ckApr";
            this.ckApr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckApr.Properties.Appearance.Options.UseFont = true;
            this.ckApr.Properties.Caption = "Aprile";
            this.ckApr.Size = new System.Drawing.Size(100, 19);
            this.ckApr.StyleController = this.layoutControl1;
            this.ckApr.TabIndex = 41;
            this.ckApr.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckMay
            // 
            this.ckMay.Location = new System.Drawing.Point(115, 406);
            this.ckMay.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckMay.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckMay.Name = "ckMay";
            this.ckMay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckMay.Properties.Appearance.Options.UseFont = true;
            this.ckMay.Properties.Caption = "Maggio";
            this.ckMay.Size = new System.Drawing.Size(100, 19);
            this.ckMay.StyleController = this.layoutControl1;
            this.ckMay.TabIndex = 42;
            this.ckMay.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckJun
            // 
            this.ckJun.Location = new System.Drawing.Point(219, 406);
            this.ckJun.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckJun.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckJun.Name = "ckJun";
            this.ckJun.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckJun.Properties.Appearance.Options.UseFont = true;
            this.ckJun.Properties.Caption = "Giugno";
            this.ckJun.Size = new System.Drawing.Size(100, 19);
            this.ckJun.StyleController = this.layoutControl1;
            this.ckJun.TabIndex = 43;
            this.ckJun.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckAgu
            // 
            this.ckAgu.Location = new System.Drawing.Point(115, 429);
            this.ckAgu.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckAgu.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckAgu.Name = "ckAgu";
            this.ckAgu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckAgu.Properties.Appearance.Options.UseFont = true;
            this.ckAgu.Properties.Caption = "Agosto";
            this.ckAgu.Size = new System.Drawing.Size(100, 19);
            this.ckAgu.StyleController = this.layoutControl1;
            this.ckAgu.TabIndex = 45;
            this.ckAgu.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckJul
            // 
            this.ckJul.Location = new System.Drawing.Point(11, 429);
            this.ckJul.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckJul.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckJul.Name = "ckJul";
            this.ckJul.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckJul.Properties.Appearance.Options.UseFont = true;
            this.ckJul.Properties.Caption = "Luglio";
            this.ckJul.Size = new System.Drawing.Size(100, 19);
            this.ckJul.StyleController = this.layoutControl1;
            this.ckJul.TabIndex = 44;
            this.ckJul.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckSep
            // 
            this.ckSep.EditValue = true;
            this.ckSep.Location = new System.Drawing.Point(219, 429);
            this.ckSep.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckSep.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckSep.Name = "ckSep";
            this.ckSep.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckSep.Properties.Appearance.Options.UseFont = true;
            this.ckSep.Properties.Caption = "Settembre";
            this.ckSep.Size = new System.Drawing.Size(100, 19);
            this.ckSep.StyleController = this.layoutControl1;
            this.ckSep.TabIndex = 46;
            this.ckSep.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckOct
            // 
            this.ckOct.EditValue = true;
            this.ckOct.Location = new System.Drawing.Point(11, 452);
            this.ckOct.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckOct.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckOct.Name = "ckOct";
            this.ckOct.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckOct.Properties.Appearance.Options.UseFont = true;
            this.ckOct.Properties.Caption = "Ottobre";
            this.ckOct.Size = new System.Drawing.Size(100, 19);
            this.ckOct.StyleController = this.layoutControl1;
            this.ckOct.TabIndex = 47;
            this.ckOct.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckNov
            // 
            this.ckNov.EditValue = true;
            this.ckNov.Location = new System.Drawing.Point(115, 452);
            this.ckNov.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckNov.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckNov.Name = "ckNov";
            this.ckNov.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckNov.Properties.Appearance.Options.UseFont = true;
            this.ckNov.Properties.Caption = "Novembre";
            this.ckNov.Size = new System.Drawing.Size(100, 19);
            this.ckNov.StyleController = this.layoutControl1;
            this.ckNov.TabIndex = 48;
            this.ckNov.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckDec
            // 
            this.ckDec.EditValue = true;
            this.ckDec.Location = new System.Drawing.Point(219, 452);
            this.ckDec.MaximumSize = new System.Drawing.Size(100, 0);
            this.ckDec.MinimumSize = new System.Drawing.Size(100, 0);
            this.ckDec.Name = "ckDec";
            this.ckDec.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckDec.Properties.Appearance.Options.UseFont = true;
            this.ckDec.Properties.Caption = "Dicembre";
            this.ckDec.Size = new System.Drawing.Size(100, 19);
            this.ckDec.StyleController = this.layoutControl1;
            this.ckDec.TabIndex = 49;
            this.ckDec.CheckedChanged += new System.EventHandler(this.ckMonths_CheckedChanged);
            // 
            // ckCryptData
            // 
            this.ckCryptData.EditValue = true;
            this.ckCryptData.Location = new System.Drawing.Point(375, 452);
            this.ckCryptData.Name = "ckCryptData";
            this.ckCryptData.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckCryptData.Properties.Appearance.Options.UseFont = true;
            this.ckCryptData.Properties.Caption = "Criptatura dati ";
            this.ckCryptData.Size = new System.Drawing.Size(270, 19);
            this.ckCryptData.StyleController = this.layoutControl1;
            this.ckCryptData.TabIndex = 60;
            // 
            // btnManageCrypt
            // 
            this.btnManageCrypt.Image = ((System.Drawing.Image)(resources.GetObject("btnManageCrypt.Image")));
            this.btnManageCrypt.Location = new System.Drawing.Point(339, 452);
            this.btnManageCrypt.MaximumSize = new System.Drawing.Size(22, 22);
            this.btnManageCrypt.MinimumSize = new System.Drawing.Size(22, 22);
            this.btnManageCrypt.Name = "btnManageCrypt";
            this.btnManageCrypt.Size = new System.Drawing.Size(22, 22);
            this.btnManageCrypt.StyleController = this.layoutControl1;
            this.btnManageCrypt.TabIndex = 60;
            this.btnManageCrypt.Click += new System.EventHandler(this.btnManageCrypt_Click);
            // 
            // nuKQ
            // 
            this.nuKQ.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nuKQ.Location = new System.Drawing.Point(526, 306);
            this.nuKQ.MaximumSize = new System.Drawing.Size(80, 0);
            this.nuKQ.MinimumSize = new System.Drawing.Size(80, 0);
            this.nuKQ.Name = "nuKQ";
            this.nuKQ.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.nuKQ.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.nuKQ.Properties.Appearance.Options.UseFont = true;
            this.nuKQ.Properties.Appearance.Options.UseTextOptions = true;
            this.nuKQ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.nuKQ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.nuKQ.Properties.DisplayFormat.FormatString = "n3";
            this.nuKQ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.nuKQ.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nuKQ.Properties.MaxValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nuKQ.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nuKQ.Size = new System.Drawing.Size(80, 20);
            this.nuKQ.StyleController = this.layoutControl1;
            this.nuKQ.TabIndex = 57;
            this.nuKQ.EditValueChanged += new System.EventHandler(this.nuKQ_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem34,
            this.lyGrpMonths,
            this.lyGrpHistory,
            this.lyGrpCrypt,
            this.lyGrpCalcPeriod,
            this.lyGrpKC_KQ,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutControlItem2,
            this.layoutControlItem25,
            this.layoutControlItem27,
            this.emptySpaceItem3,
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.emptySpaceItem4,
            this.lyGrpDays,
            this.layoutControlItem28,
            this.lyGrpResetAll});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, -90);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(670, 690);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.rgConfigType;
        }
    }
}
