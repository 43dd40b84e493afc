using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;

namespace TorraRel.form
{
    partial class CreateNodeForm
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
            this.rgType = new DevExpress.XtraEditors.RadioGroup();
            this.rgLevel = new DevExpress.XtraEditors.RadioGroup();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyNodeType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyLevel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lySave = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyCancel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.rgType);
            this.layoutControl1.Controls.Add(this.rgLevel);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // rgType: the ID_NODETYPE of the node
            // 
            this.rgType.Name = "rgType";
            this.rgType.Properties.Columns = 2;
            this.rgType.Properties.Items.AddRange(new RadioGroupItem[] {
            new RadioGroupItem((short)0, "Nodo"),
            new RadioGroupItem((short)1, "Acqua"),
            new RadioGroupItem((short)2, "Calore"),
            new RadioGroupItem((short)3, "Ripartitori"),
            new RadioGroupItem((short)4, "Sensori ambiente"),
            new RadioGroupItem((short)5, "Altro")});
            // 
            // rgLevel
            // 
            this.rgLevel.Name = "rgLevel";
            this.rgLevel.Properties.Columns = 2;
            this.rgLevel.Properties.Items.AddRange(new RadioGroupItem[] {
            new RadioGroupItem((short)1, "Stesso livello"),
            new RadioGroupItem((short)2, "Sottolivello")});
            // 
            // txtName
            // 
            this.txtName.Name = "txtName";
            this.txtName.Properties.MaxLength = 50;
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Salva";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Annulla";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyNodeType, this.lyLevel, this.lyName, this.lySave, this.lyCancel});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(400, 270);
            this.layoutControlGroup1.TextVisible = false;
            this.lyNodeType.Control = this.rgType;
            this.lyNodeType.Location = new System.Drawing.Point(0, 0);
            this.lyNodeType.Name = "lyNodeType";
            this.lyNodeType.Size = new System.Drawing.Size(380, 110);
            this.lyNodeType.Text = "Tipo";
            this.lyNodeType.TextLocation = DevExpress.Utils.Locations.Top;
            this.lyLevel.Control = this.rgLevel;
            this.lyLevel.Location = new System.Drawing.Point(0, 110);
            this.lyLevel.Name = "lyLevel";
            this.lyLevel.Size = new System.Drawing.Size(380, 56);
            this.lyLevel.Text = "Livello";
            this.lyLevel.TextLocation = DevExpress.Utils.Locations.Top;
            this.lyName.Control = this.txtName;
            this.lyName.Location = new System.Drawing.Point(0, 166);
            this.lyName.Name = "lyName";
            this.lyName.Size = new System.Drawing.Size(380, 30);
            this.lyName.Text = "Nome";
            this.lySave.Control = this.btnSave;
            this.lySave.Location = new System.Drawing.Point(0, 206);
            this.lySave.Name = "lySave";
            this.lySave.Size = new System.Drawing.Size(190, 34);
            this.lySave.TextVisible = false;
            this.lyCancel.Control = this.btnCancel;
            this.lyCancel.Location = new System.Drawing.Point(190, 206);
            this.lyCancel.Name = "lyCancel";
            this.lyCancel.Size = new System.Drawing.Size(190, 34);
            this.lyCancel.TextVisible = false;
            // 
            // CreateNodeForm
            // 
            this.ClientSize = new System.Drawing.Size(400, 270);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateNodeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nuovo nodo";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.RadioGroup rgType;
        private DevExpress.XtraEditors.RadioGroup rgLevel;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControlItem lyNodeType;
        private DevExpress.XtraLayout.LayoutControlItem lyLevel;
        private DevExpress.XtraLayout.LayoutControlItem lyName;
        private DevExpress.XtraLayout.LayoutControlItem lySave;
        private DevExpress.XtraLayout.LayoutControlItem lyCancel;
    }
}
