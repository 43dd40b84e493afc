using DevExpress.XtraGrid.Columns;

namespace TorraRel.uc.grid
{
    partial class ReadGridUC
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

        /// <summary>
        /// The title, the grid and the columns every readings panel has; the customer columns
        /// (colContatore ... colNote) start hidden and show with the details.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.gcReadList = new DevExpress.XtraGrid.GridControl();
            this.vwReadList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new GridColumn { Name = "colID", FieldName = "colID" };
            this.colIdNode = new GridColumn { Name = "colIdNode", FieldName = "colIdNode" };
            this.colIDDevice = new GridColumn { Name = "colIDDevice", FieldName = "colIDDevice", Caption = "ID", VisibleIndex = 0 };
            this.colModulo = new GridColumn { Name = "colModulo", FieldName = "colModulo", Caption = "Modulo", VisibleIndex = 1 };
            this.colContatore = new GridColumn { Name = "colContatore", FieldName = "colContatore", Caption = "Contatore" };
            this.colAddress = new GridColumn { Name = "colAddress", FieldName = "colAddress", Caption = "Indirizzo" };
            this.colNumber = new GridColumn { Name = "colNumber", FieldName = "colNumber", Caption = "Civico" };
            this.colSurname = new GridColumn { Name = "colSurname", FieldName = "colSurname", Caption = "Cognome" };
            this.colName = new GridColumn { Name = "colName", FieldName = "colName", Caption = "Nome" };
            this.colCity = new GridColumn { Name = "colCity", FieldName = "colCity", Caption = "Città" };
            this.colPostalCode = new GridColumn { Name = "colPostalCode", FieldName = "colPostalCode", Caption = "CAP" };
            this.colNote = new GridColumn { Name = "colNote", FieldName = "colNote", Caption = "Note" };
            this.colData = new GridColumn { Name = "colData", FieldName = "colData", Caption = "Data lettura", VisibleIndex = 2 };
            this.colDataInDatagram = new GridColumn { Name = "colDataInDatagram", FieldName = "colDataInDatagram", Caption = "Data nel datagramma", VisibleIndex = 3 };
            this.colSelfRead = new GridColumn { Name = "colSelfRead", FieldName = "colSelfRead", Caption = "Autolettura", VisibleIndex = 4 };
            this.colDatagram = new GridColumn { Name = "colDatagram", FieldName = "colDatagram" };
            this.colIsCrypt = new GridColumn { Name = "colIsCrypt", FieldName = "colIsCrypt" };
            this.colErrAlarm = new GridColumn { Name = "colErrAlarm", FieldName = "colErrAlarm" };
            ((System.ComponentModel.ISupportInitialize)(this.gcReadList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwReadList)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(751, 20);
            // 
            // vwReadList (its columns fixed in width before the grid shows them)
            // 
            this.vwReadList.OptionsView.ColumnAutoWidth = false;
            this.vwReadList.Columns.AddRange(new GridColumn[] {
            this.colID, this.colIdNode, this.colIDDevice, this.colModulo, this.colContatore, this.colAddress, this.colNumber,
            this.colSurname, this.colName, this.colCity, this.colPostalCode, this.colNote, this.colData, this.colDataInDatagram,
            this.colSelfRead, this.colDatagram, this.colIsCrypt, this.colErrAlarm});
            this.vwReadList.GridControl = this.gcReadList;
            this.vwReadList.Name = "vwReadList";
            this.vwReadList.OptionsView.ShowGroupPanel = false;
            this.vwReadList.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.vwReadList_RowCellStyle);
            // 
            // gcReadList
            // 
            this.gcReadList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcReadList.MainView = this.vwReadList;
            this.gcReadList.Name = "gcReadList";
            this.gcReadList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vwReadList});
            // 
            // ReadGridUC
            // 
            this.Controls.Add(this.gcReadList);
            this.Controls.Add(this.lblTitle);
            this.Name = "ReadGridUC";
            this.Size = new System.Drawing.Size(751, 386);
            ((System.ComponentModel.ISupportInitialize)(this.gcReadList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwReadList)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblTitle;
        public DevExpress.XtraGrid.GridControl gcReadList;
        public DevExpress.XtraGrid.Views.Grid.GridView vwReadList;
        private GridColumn colID;
        private GridColumn colIdNode;
        private GridColumn colIDDevice;
        private GridColumn colModulo;
        private GridColumn colContatore;
        private GridColumn colAddress;
        private GridColumn colNumber;
        private GridColumn colSurname;
        private GridColumn colName;
        private GridColumn colCity;
        private GridColumn colPostalCode;
        private GridColumn colNote;
        private GridColumn colData;
        private GridColumn colDataInDatagram;
        private GridColumn colSelfRead;
        private GridColumn colDatagram;
        private GridColumn colIsCrypt;
        private GridColumn colErrAlarm;
    }
}
