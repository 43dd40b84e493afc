namespace TorraRel.uc.wizard
{
    partial class Export2StepUC
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gcToExport = new DevExpress.XtraGrid.GridControl();
            this.vwToExport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveConfig = new DevExpress.XtraEditors.SimpleButton();
            this.edNewConfigName = new DevExpress.XtraEditors.TextEdit();
            this.btnLoadConfig = new DevExpress.XtraEditors.SimpleButton();
            this.cbConfigName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyGrpManageConfig = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lySaveConfig = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyLoadConfig = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcToExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwToExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edNewConfigName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbConfigName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyGrpManageConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lySaveConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyLoadConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.gcToExport);
            this.layoutControl1.Controls.Add(this.btnNext);
            this.layoutControl1.Controls.Add(this.btnSaveConfig);
            this.layoutControl1.Controls.Add(this.edNewConfigName);
            this.layoutControl1.Controls.Add(this.btnLoadConfig);
            this.layoutControl1.Controls.Add(this.cbConfigName);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(580, 545, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(641, 474);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gcToExport
            // 
            this.gcToExport.Location = new System.Drawing.Point(22, 201);
            this.gcToExport.MainView = this.vwToExport;
            this.gcToExport.Name = "gcToExport";
            this.gcToExport.Size = new System.Drawing.Size(597, 209);
            this.gcToExport.TabIndex = 16;
            this.gcToExport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vwToExport});
            // 
            // vwToExport
            // 
            this.vwToExport.GridControl = this.gcToExport;
            this.vwToExport.Name = "vwToExport";
            this.vwToExport.OptionsView.ColumnAutoWidth = false;
            this.vwToExport.OptionsView.ShowGroupPanel = false;
            this.vwToExport.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.vwToExport_PopupMenuShowing);
            // 
            // btnNext
            // 
            this.btnNext.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNext.Appearance.Options.UseFont = true;
            this.btnNext.Location = new System.Drawing.Point(519, 422);
            this.btnNext.MaximumSize = new System.Drawing.Size(100, 30);
            this.btnNext.MinimumSize = new System.Drawing.Size(100, 30);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(100, 30);
            this.btnNext.StyleController = this.layoutControl1;
            this.btnNext.TabIndex = 11;
            this.btnNext.Text = "ESPORTA";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnSaveConfig
            // 
            this.btnSaveConfig.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveConfig.Appearance.Options.UseFont = true;
            this.btnSaveConfig.Location = new System.Drawing.Point(507, 147);
            this.btnSaveConfig.MaximumSize = new System.Drawing.Size(100, 30);
            this.btnSaveConfig.MinimumSize = new System.Drawing.Size(100, 30);
            this.btnSaveConfig.Name = "btnSaveConfig";
            this.btnSaveConfig.Size = new System.Drawing.Size(100, 30);
            this.btnSaveConfig.StyleController = this.layoutControl1;
            this.btnSaveConfig.TabIndex = 15;
            this.btnSaveConfig.Text = "SALVA";
            this.btnSaveConfig.Click += new System.EventHandler(this.btnSaveConfig_Click);
            // 
            // edNewConfigName
            // 
            this.edNewConfigName.Location = new System.Drawing.Point(154, 116);
            this.edNewConfigName.Name = "edNewConfigName";
            this.edNewConfigName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edNewConfigName.Properties.Appearance.Options.UseFont = true;
            this.edNewConfigName.Size = new System.Drawing.Size(453, 22);
            this.edNewConfigName.StyleController = this.layoutControl1;
            this.edNewConfigName.TabIndex = 13;
            // 
            // btnLoadConfig
            // 
            this.btnLoadConfig.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoadConfig.Appearance.Options.UseFont = true;
            this.btnLoadConfig.Location = new System.Drawing.Point(507, 74);
            this.btnLoadConfig.MaximumSize = new System.Drawing.Size(100, 30);
            this.btnLoadConfig.MinimumSize = new System.Drawing.Size(100, 30);
            this.btnLoadConfig.Name = "btnLoadConfig";
            this.btnLoadConfig.Size = new System.Drawing.Size(100, 30);
            this.btnLoadConfig.StyleController = this.layoutControl1;
            this.btnLoadConfig.TabIndex = 14;
            this.btnLoadConfig.Text = "CARICA";
            this.btnLoadConfig.Click += new System.EventHandler(this.btnLoadConfig_Click);
            // 
            // cbConfigName
            // 
            this.cbConfigName.Location = new System.Drawing.Point(154, 43);
            this.cbConfigName.Name = "cbConfigName";
            this.cbConfigName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbConfigName.Properties.Appearance.Options.UseFont = true;
            this.cbConfigName.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbConfigName.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbConfigName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbConfigName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbConfigName.Size = new System.Drawing.Size(453, 22);
            this.cbConfigName.StyleController = this.layoutControl1;
            this.cbConfigName.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyGrpManageConfig,
            this.layoutControlItem12,
            this.layoutControlItem5});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 20, 10, 20);
            this.layoutControlGroup1.Size = new System.Drawing.Size(641, 474);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lyGrpManageConfig
            // 
            this.lyGrpManageConfig.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGrpManageConfig.AppearanceGroup.Options.UseFont = true;
            this.lyGrpManageConfig.CustomizationFormText = "Gestisci Configurazione";
            this.lyGrpManageConfig.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.lySaveConfig,
            this.layoutControlItem2,
            this.lyLoadConfig});
            this.lyGrpManageConfig.Location = new System.Drawing.Point(0, 0);
            this.lyGrpManageConfig.Name = "lyGrpManageConfig";
            this.lyGrpManageConfig.Size = new System.Drawing.Size(601, 181);
            this.lyGrpManageConfig.Text = "Gestisci Configurazione";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnSaveConfig;
            this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.FillControlToClientArea = false;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 99);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 7, 2);
            this.layoutControlItem4.Size = new System.Drawing.Size(577, 39);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // lySaveConfig
            // 
            this.lySaveConfig.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lySaveConfig.AppearanceItemCaption.Options.UseFont = true;
            this.lySaveConfig.Control = this.edNewConfigName;
            this.lySaveConfig.CustomizationFormText = "Salva configurazione con nome:";
            this.lySaveConfig.Location = new System.Drawing.Point(0, 65);
            this.lySaveConfig.Name = "lySaveConfig";
            this.lySaveConfig.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 2);
            this.lySaveConfig.Size = new System.Drawing.Size(577, 34);
            this.lySaveConfig.Text = "Salva configurazione:";
            this.lySaveConfig.TextLocation = DevExpress.Utils.Locations.Left;
            this.lySaveConfig.TextSize = new System.Drawing.Size(117, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnLoadConfig;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.FillControlToClientArea = false;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 7, 2);
            this.layoutControlItem2.Size = new System.Drawing.Size(577, 39);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // lyLoadConfig
            // 
            this.lyLoadConfig.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyLoadConfig.AppearanceItemCaption.Options.UseFont = true;
            this.lyLoadConfig.Control = this.cbConfigName;
            this.lyLoadConfig.CustomizationFormText = "Carica configurazione:";
            this.lyLoadConfig.Location = new System.Drawing.Point(0, 0);
            this.lyLoadConfig.Name = "lyLoadConfig";
            this.lyLoadConfig.Size = new System.Drawing.Size(577, 26);
            this.lyLoadConfig.Text = "Carica configurazione:";
            this.lyLoadConfig.TextLocation = DevExpress.Utils.Locations.Left;
            this.lyLoadConfig.TextSize = new System.Drawing.Size(117, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.btnNext;
            this.layoutControlItem12.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.FillControlToClientArea = false;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 402);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(0, 42);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(104, 42);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 2);
            this.layoutControlItem12.Size = new System.Drawing.Size(601, 42);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.gcToExport;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 181);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 2);
            this.layoutControlItem5.Size = new System.Drawing.Size(601, 221);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // Export2StepUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "Export2StepUC";
            this.Size = new System.Drawing.Size(641, 474);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcToExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwToExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edNewConfigName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbConfigName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyGrpManageConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lySaveConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyLoadConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbConfigName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lyLoadConfig;
        private DevExpress.XtraEditors.SimpleButton btnLoadConfig;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit edNewConfigName;
        private DevExpress.XtraLayout.LayoutControlItem lySaveConfig;
        private DevExpress.XtraEditors.SimpleButton btnSaveConfig;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpManageConfig;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraGrid.GridControl gcToExport;
        private DevExpress.XtraGrid.Views.Grid.GridView vwToExport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    }
}
