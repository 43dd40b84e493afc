namespace TorraRel.form
{
    partial class SelectNodeForm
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
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.treeColLabel = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lyTreeList = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyOk = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyCancel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.treeList);
            this.layoutControl1.Controls.Add(this.btnOk);
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // treeList
            // 
            this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeColLabel});
            this.treeList.KeyFieldName = "ID_NODE";
            this.treeList.Name = "treeList";
            this.treeList.ParentFieldName = "ID_FATHER";
            this.treeList.RootValue = 0;
            this.treeColLabel.Caption = "Nodo";
            this.treeColLabel.FieldName = "LABEL";
            this.treeColLabel.Name = "treeColLabel";
            this.treeColLabel.Visible = true;
            // 
            // btnOk, btnCancel
            // 
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Annulla";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyTreeList, this.lyOk, this.lyCancel});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(400, 420);
            this.layoutControlGroup1.TextVisible = false;
            this.lyTreeList.Control = this.treeList;
            this.lyTreeList.Location = new System.Drawing.Point(0, 0);
            this.lyTreeList.Name = "lyTreeList";
            this.lyTreeList.Size = new System.Drawing.Size(380, 350);
            this.lyTreeList.Text = "Seleziona il nodo";
            this.lyTreeList.TextLocation = DevExpress.Utils.Locations.Top;
            this.lyOk.Control = this.btnOk;
            this.lyOk.Location = new System.Drawing.Point(0, 356);
            this.lyOk.Name = "lyOk";
            this.lyOk.Size = new System.Drawing.Size(190, 34);
            this.lyOk.TextVisible = false;
            this.lyCancel.Control = this.btnCancel;
            this.lyCancel.Location = new System.Drawing.Point(190, 356);
            this.lyCancel.Name = "lyCancel";
            this.lyCancel.Size = new System.Drawing.Size(190, 34);
            this.lyCancel.TextVisible = false;
            // 
            // SelectNodeForm
            // 
            this.ClientSize = new System.Drawing.Size(400, 420);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectNodeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Seleziona nodo";
            this.Shown += new System.EventHandler(this.SelectNodeForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraTreeList.TreeList treeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeColLabel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControlItem lyTreeList;
        private DevExpress.XtraLayout.LayoutControlItem lyOk;
        private DevExpress.XtraLayout.LayoutControlItem lyCancel;
    }
}
