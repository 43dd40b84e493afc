using DevExpress.XtraGrid.Columns;

namespace TorraRel.uc.grid
{
    partial class ReadOutListUC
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
            this.lyList = new System.Windows.Forms.GroupBox();
            this.gcReadOut = new DevExpress.XtraGrid.GridControl();
            this.vwReadOut = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colType = new GridColumn { Name = "colType", FieldName = "ID_DEVICETYPE", Caption = "Tipo", VisibleIndex = 0 };
            this.colSerial = new GridColumn { Name = "colSerial", FieldName = "SERIAL", Caption = "Seriale", VisibleIndex = 1 };
            this.colDate = new GridColumn { Name = "colDate", FieldName = "DATEINS", Caption = "Data", VisibleIndex = 2 };
            this.colRAW = new GridColumn { Name = "colRAW", FieldName = "RAW", Caption = "RAW", VisibleIndex = 3, Width = 600 };
            ((System.ComponentModel.ISupportInitialize)(this.gcReadOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwReadOut)).BeginInit();
            this.lyList.SuspendLayout();
            this.SuspendLayout();
            // 
            // lyList
            // 
            this.lyList.Controls.Add(this.gcReadOut);
            this.lyList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lyList.Name = "lyList";
            this.lyList.Text = "Letture fuori lista";
            // 
            // vwReadOut (its columns fixed in width before the grid shows them)
            // 
            this.vwReadOut.OptionsView.ColumnAutoWidth = false;
            this.vwReadOut.Columns.AddRange(new GridColumn[] { this.colType, this.colSerial, this.colDate, this.colRAW });
            this.vwReadOut.GridControl = this.gcReadOut;
            this.vwReadOut.Name = "vwReadOut";
            this.vwReadOut.OptionsView.ShowGroupPanel = false;
            // 
            // gcReadOut
            // 
            this.gcReadOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcReadOut.MainView = this.vwReadOut;
            this.gcReadOut.Name = "gcReadOut";
            this.gcReadOut.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vwReadOut});
            // 
            // ReadOutListUC
            // 
            this.Controls.Add(this.lyList);
            this.Name = "ReadOutListUC";
            this.Size = new System.Drawing.Size(751, 200);
            ((System.ComponentModel.ISupportInitialize)(this.gcReadOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwReadOut)).EndInit();
            this.lyList.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox lyList;
        private DevExpress.XtraGrid.GridControl gcReadOut;
        private DevExpress.XtraGrid.Views.Grid.GridView vwReadOut;
        private GridColumn colType;
        private GridColumn colSerial;
        private GridColumn colDate;
        private GridColumn colRAW;
    }
}
