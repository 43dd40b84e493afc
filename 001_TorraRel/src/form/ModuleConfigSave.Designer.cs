namespace TorraRel.form
{
    partial class ModuleConfigSave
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
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lySaveModuleConfig = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyBtnSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyBtnCancel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.TabIndex = 0;
            // 
            // txtName
            // 
            this.txtName.Name = "txtName";
            this.txtName.Properties.MaxLength = 50;
            this.txtName.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Salva";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Annulla";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lySaveModuleConfig,
            this.lyBtnSave,
            this.lyBtnCancel});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(360, 80);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lySaveModuleConfig
            // 
            this.lySaveModuleConfig.Control = this.txtName;
            this.lySaveModuleConfig.Location = new System.Drawing.Point(0, 0);
            this.lySaveModuleConfig.Name = "lySaveModuleConfig";
            this.lySaveModuleConfig.Size = new System.Drawing.Size(340, 40);
            this.lySaveModuleConfig.Text = "Nome della configurazione:";
            this.lySaveModuleConfig.TextLocation = DevExpress.Utils.Locations.Top;
            this.lySaveModuleConfig.TextSize = new System.Drawing.Size(200, 13);
            // 
            // lyBtnSave
            // 
            this.lyBtnSave.Control = this.btnSave;
            this.lyBtnSave.Location = new System.Drawing.Point(0, 40);
            this.lyBtnSave.Name = "lyBtnSave";
            this.lyBtnSave.Size = new System.Drawing.Size(170, 30);
            this.lyBtnSave.TextVisible = false;
            // 
            // lyBtnCancel
            // 
            this.lyBtnCancel.Control = this.btnCancel;
            this.lyBtnCancel.Location = new System.Drawing.Point(170, 40);
            this.lyBtnCancel.Name = "lyBtnCancel";
            this.lyBtnCancel.Size = new System.Drawing.Size(170, 30);
            this.lyBtnCancel.TextVisible = false;
            // 
            // ModuleConfigSave
            // 
            this.ClientSize = new System.Drawing.Size(360, 90);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ModuleConfigSave";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Salva configurazione";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lySaveModuleConfig;
        private DevExpress.XtraLayout.LayoutControlItem lyBtnSave;
        private DevExpress.XtraLayout.LayoutControlItem lyBtnCancel;
    }
}
