namespace TorraRel.form
{
    partial class KCListForm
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
            this.gcKCList = new DevExpress.XtraGrid.GridControl();
            this.vwKCList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpacing = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKc_V1_66 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKc_V2_66 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKc_V2_75 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKc_Remote_66 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKc_Remote_75 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnLoad = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyLoad = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gcKCList);
            this.layoutControl1.Controls.Add(this.btnLoad);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(860, 500);
            this.layoutControl1.TabIndex = 0;
            // 
            // gcKCList
            // 
            this.gcKCList.MainView = this.vwKCList;
            this.gcKCList.Name = "gcKCList";
            this.gcKCList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vwKCList});
            // 
            // vwKCList
            // 
            this.vwKCList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colName,
            this.colSpacing,
            this.colKc_V1_66,
            this.colKc_V2_66,
            this.colKc_V2_75,
            this.colKc_Remote_66,
            this.colKc_Remote_75,
            this.colImage});
            this.vwKCList.GridControl = this.gcKCList;
            this.vwKCList.Name = "vwKCList";
            this.vwKCList.OptionsView.ColumnAutoWidth = false;
            this.vwKCList.OptionsView.ShowGroupPanel = false;
            // 
            // columns
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID_KC";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowEdit = false;
            this.colID.VisibleIndex = 0;
            this.colID.Width = 40;
            this.colName.Caption = "Nome";
            this.colName.FieldName = "NAME";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 200;
            this.colSpacing.Caption = "Interasse";
            this.colSpacing.FieldName = "SPACING";
            this.colSpacing.Name = "colSpacing";
            this.colSpacing.OptionsColumn.AllowEdit = false;
            this.colSpacing.VisibleIndex = 2;
            this.colSpacing.Width = 70;
            this.colKc_V1_66.Caption = "KC V1 66%";
            this.colKc_V1_66.FieldName = "KC_V1_66";
            this.colKc_V1_66.Name = "colKc_V1_66";
            this.colKc_V1_66.OptionsColumn.AllowEdit = false;
            this.colKc_V1_66.VisibleIndex = 3;
            this.colKc_V1_66.Width = 80;
            this.colKc_V2_66.Caption = "KC V2 66%";
            this.colKc_V2_66.FieldName = "KC_V2_66";
            this.colKc_V2_66.Name = "colKc_V2_66";
            this.colKc_V2_66.OptionsColumn.AllowEdit = false;
            this.colKc_V2_66.VisibleIndex = 4;
            this.colKc_V2_66.Width = 80;
            this.colKc_V2_75.Caption = "KC V2 75%";
            this.colKc_V2_75.FieldName = "KC_V2_75";
            this.colKc_V2_75.Name = "colKc_V2_75";
            this.colKc_V2_75.OptionsColumn.AllowEdit = false;
            this.colKc_V2_75.VisibleIndex = 5;
            this.colKc_V2_75.Width = 80;
            this.colKc_Remote_66.Caption = "KC remoto 66%";
            this.colKc_Remote_66.FieldName = "KC_REMOTE_66";
            this.colKc_Remote_66.Name = "colKc_Remote_66";
            this.colKc_Remote_66.OptionsColumn.AllowEdit = false;
            this.colKc_Remote_66.VisibleIndex = 6;
            this.colKc_Remote_66.Width = 90;
            this.colKc_Remote_75.Caption = "KC remoto 75%";
            this.colKc_Remote_75.FieldName = "KC_REMOTE_75";
            this.colKc_Remote_75.Name = "colKc_Remote_75";
            this.colKc_Remote_75.OptionsColumn.AllowEdit = false;
            this.colKc_Remote_75.VisibleIndex = 7;
            this.colKc_Remote_75.Width = 90;
            this.colImage.Caption = "Immagine";
            this.colImage.FieldName = "IMAGE";
            this.colImage.Name = "colImage";
            this.colImage.OptionsColumn.AllowEdit = false;
            this.colImage.VisibleIndex = 8;
            this.colImage.Width = 90;
            // 
            // btnLoad
            // 
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.StyleController = this.layoutControl1;
            this.btnLoad.Text = "Carica";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyGrid,
            this.lyLoad});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(860, 500);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lyGrid
            // 
            this.lyGrid.Control = this.gcKCList;
            this.lyGrid.Location = new System.Drawing.Point(0, 0);
            this.lyGrid.Name = "lyGrid";
            this.lyGrid.Size = new System.Drawing.Size(840, 440);
            this.lyGrid.Text = "Scegliere il radiatore e la cella del suo KC";
            this.lyGrid.TextLocation = DevExpress.Utils.Locations.Top;
            this.lyGrid.TextSize = new System.Drawing.Size(300, 13);
            // 
            // lyLoad
            // 
            this.lyLoad.Control = this.btnLoad;
            this.lyLoad.Location = new System.Drawing.Point(720, 450);
            this.lyLoad.Name = "lyLoad";
            this.lyLoad.Size = new System.Drawing.Size(120, 30);
            this.lyLoad.TextVisible = false;
            // 
            // KCListForm
            // 
            this.ClientSize = new System.Drawing.Size(860, 500);
            this.Controls.Add(this.layoutControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KCListForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Elenco KC";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gcKCList;
        private DevExpress.XtraGrid.Views.Grid.GridView vwKCList;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colSpacing;
        private DevExpress.XtraGrid.Columns.GridColumn colKc_V1_66;
        private DevExpress.XtraGrid.Columns.GridColumn colKc_V2_66;
        private DevExpress.XtraGrid.Columns.GridColumn colKc_V2_75;
        private DevExpress.XtraGrid.Columns.GridColumn colKc_Remote_66;
        private DevExpress.XtraGrid.Columns.GridColumn colKc_Remote_75;
        private DevExpress.XtraGrid.Columns.GridColumn colImage;
        private DevExpress.XtraEditors.SimpleButton btnLoad;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lyGrid;
        private DevExpress.XtraLayout.LayoutControlItem lyLoad;
    }
}
