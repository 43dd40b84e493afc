namespace TorraRel.uc.main
{
    partial class TreeUC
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
            this.splitCtrl = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.treeColLabel = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeColNodeType2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeColDeviceNum = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitCtrl)).BeginInit();
            this.splitCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            this.SuspendLayout();
            // 
            // splitCtrl: the tree on the left, the panel of the page on the right
            // 
            this.splitCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitCtrl.Horizontal = true;
            this.splitCtrl.Name = "splitCtrl";
            this.splitCtrl.Panel1.Controls.Add(this.treeList);
            this.splitCtrl.Size = new System.Drawing.Size(1188, 632);
            this.splitCtrl.SplitterPosition = 300;
            // 
            // treeList
            // 
            this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeColLabel, this.treeColNodeType2, this.treeColDeviceNum});
            this.treeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList.KeyFieldName = "ID_NODE";
            this.treeList.Name = "treeList";
            this.treeList.ParentFieldName = "ID_FATHER";
            this.treeList.RootValue = 0;
            this.treeList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList_FocusedNodeChanged);
            this.treeColLabel.Caption = "Nodo";
            this.treeColLabel.FieldName = "LABEL";
            this.treeColLabel.Name = "treeColLabel";
            this.treeColLabel.Visible = true;
            this.treeColNodeType2.Caption = "Tipo";
            this.treeColNodeType2.FieldName = "ID_NODETYPE2";
            this.treeColNodeType2.Name = "treeColNodeType2";
            this.treeColNodeType2.Visible = true;
            this.treeColDeviceNum.Caption = "Moduli";
            this.treeColDeviceNum.FieldName = "DEVICE_NUM";
            this.treeColDeviceNum.Name = "treeColDeviceNum";
            this.treeColDeviceNum.Visible = true;
            // 
            // TreeUC
            // 
            this.Controls.Add(this.splitCtrl);
            this.Name = "TreeUC";
            this.Size = new System.Drawing.Size(1188, 632);
            ((System.ComponentModel.ISupportInitialize)(this.splitCtrl)).EndInit();
            this.splitCtrl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SplitContainerControl splitCtrl;
        public DevExpress.XtraTreeList.TreeList treeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeColLabel;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeColNodeType2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeColDeviceNum;
    }
}
