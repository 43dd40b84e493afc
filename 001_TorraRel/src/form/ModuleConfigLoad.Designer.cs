namespace TorraRel.form
{
    partial class ModuleConfigLoad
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
            this.gcListOfConfig = new DevExpress.XtraGrid.GridControl();
            this.vwListOfConfig = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtSerial = new DevExpress.XtraEditors.TextEdit();
            this.txtPwd = new DevExpress.XtraEditors.TextEdit();
            this.btnLoad = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyListOfConfig = new DevExpress.XtraLayout.LayoutControlItem();
            this.lySerial = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyPwd = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyBtnLoad = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyBtnCancel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcListOfConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwListOfConfig)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.gcListOfConfig);
            this.layoutControl1.Controls.Add(this.txtSerial);
            this.layoutControl1.Controls.Add(this.txtPwd);
            this.layoutControl1.Controls.Add(this.btnLoad);
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.TabIndex = 0;
            // 
            // gcListOfConfig
            // 
            this.gcListOfConfig.MainView = this.vwListOfConfig;
            this.gcListOfConfig.Name = "gcListOfConfig";
            this.gcListOfConfig.TabIndex = 0;
            this.gcListOfConfig.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vwListOfConfig});
            this.gcListOfConfig.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcListOfConfig_KeyDown);
            // 
            // vwListOfConfig
            // 
            this.vwListOfConfig.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colDate});
            this.vwListOfConfig.GridControl = this.gcListOfConfig;
            this.vwListOfConfig.Name = "vwListOfConfig";
            this.vwListOfConfig.OptionsView.ShowGroupPanel = false;
            this.vwListOfConfig.DoubleClick += new System.EventHandler(this.btnLoad_Click);
            // 
            // colName
            // 
            this.colName.Caption = "Nome";
            this.colName.FieldName = "TEMPLATE_NAME";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 200;
            // 
            // colDate
            // 
            this.colDate.Caption = "Data";
            this.colDate.FieldName = "DATE_TEMPLATE";
            this.colDate.Name = "colDate";
            this.colDate.OptionsColumn.AllowEdit = false;
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 1;
            this.colDate.Width = 130;
            // 
            // txtSerial, txtPwd
            // 
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.TabIndex = 1;
            this.txtSerial.EditValueChanged += new System.EventHandler(this.txtSerial_EditValueChanged);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.Properties.MaxLength = 8;
            this.txtPwd.TabIndex = 2;
            // 
            // btnLoad, btnCancel
            // 
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.TabIndex = 3;
            this.btnLoad.Text = "Carica";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Annulla";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyListOfConfig,
            this.lySerial,
            this.lyPwd,
            this.lyBtnLoad,
            this.lyBtnCancel});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(400, 310);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lyListOfConfig
            // 
            this.lyListOfConfig.Control = this.gcListOfConfig;
            this.lyListOfConfig.Location = new System.Drawing.Point(0, 0);
            this.lyListOfConfig.Name = "lyListOfConfig";
            this.lyListOfConfig.Size = new System.Drawing.Size(380, 220);
            this.lyListOfConfig.Text = "Configurazioni salvate:";
            this.lyListOfConfig.TextLocation = DevExpress.Utils.Locations.Top;
            this.lyListOfConfig.TextSize = new System.Drawing.Size(200, 13);
            // 
            // lySerial
            // 
            this.lySerial.Control = this.txtSerial;
            this.lySerial.Location = new System.Drawing.Point(0, 220);
            this.lySerial.Name = "lySerial";
            this.lySerial.Size = new System.Drawing.Size(380, 24);
            this.lySerial.Text = "Seriale";
            this.lySerial.TextSize = new System.Drawing.Size(100, 13);
            // 
            // lyPwd
            // 
            this.lyPwd.Control = this.txtPwd;
            this.lyPwd.Location = new System.Drawing.Point(0, 244);
            this.lyPwd.Name = "lyPwd";
            this.lyPwd.Size = new System.Drawing.Size(380, 24);
            this.lyPwd.Text = "Password IR";
            this.lyPwd.TextSize = new System.Drawing.Size(100, 13);
            // 
            // lyBtnLoad
            // 
            this.lyBtnLoad.Control = this.btnLoad;
            this.lyBtnLoad.Location = new System.Drawing.Point(0, 268);
            this.lyBtnLoad.Name = "lyBtnLoad";
            this.lyBtnLoad.Size = new System.Drawing.Size(190, 30);
            this.lyBtnLoad.TextVisible = false;
            // 
            // lyBtnCancel
            // 
            this.lyBtnCancel.Control = this.btnCancel;
            this.lyBtnCancel.Location = new System.Drawing.Point(190, 268);
            this.lyBtnCancel.Name = "lyBtnCancel";
            this.lyBtnCancel.Size = new System.Drawing.Size(190, 30);
            this.lyBtnCancel.TextVisible = false;
            // 
            // ModuleConfigLoad
            // 
            this.ClientSize = new System.Drawing.Size(400, 310);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ModuleConfigLoad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Carica configurazione";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcListOfConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwListOfConfig)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gcListOfConfig;
        private DevExpress.XtraGrid.Views.Grid.GridView vwListOfConfig;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraEditors.TextEdit txtSerial;
        private DevExpress.XtraEditors.TextEdit txtPwd;
        private DevExpress.XtraEditors.SimpleButton btnLoad;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lyListOfConfig;
        private DevExpress.XtraLayout.LayoutControlItem lySerial;
        private DevExpress.XtraLayout.LayoutControlItem lyPwd;
        private DevExpress.XtraLayout.LayoutControlItem lyBtnLoad;
        private DevExpress.XtraLayout.LayoutControlItem lyBtnCancel;
    }
}
