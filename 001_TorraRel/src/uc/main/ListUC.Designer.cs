using DevExpress.XtraGrid.Columns;

namespace TorraRel.uc.main
{
    partial class ListUC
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
        /// The columns follow the order of TR_MODULELIST, which the list export reads the rows by.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gcList = new DevExpress.XtraGrid.GridControl();
            this.vwList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.menuList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuNew = new System.Windows.Forms.ToolStripMenuItem();
            this.menuUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mMoveModule = new System.Windows.Forms.ToolStripMenuItem();
            this.menuShowModuleConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.colID = new GridColumn { Name = "colID", FieldName = "ID_MODULE" };
            this.colIdNode = new GridColumn { Name = "colIdNode", FieldName = "ID_NODE" };
            this.colIDDevice = new GridColumn { Name = "colIDDevice", FieldName = "ID_DEVICE", Caption = "ID", VisibleIndex = 0 };
            this.colModulo = new GridColumn { Name = "colModulo", FieldName = "MODULE", Caption = "Modulo", VisibleIndex = 1 };
            this.colContatore = new GridColumn { Name = "colContatore", FieldName = "COUNTER", Caption = "Contatore", VisibleIndex = 2 };
            this.colAddress = new GridColumn { Name = "colAddress", FieldName = "ADDRESS", Caption = "Indirizzo", VisibleIndex = 3 };
            this.colNumber = new GridColumn { Name = "colNumber", FieldName = "NUMBER", Caption = "Civico", VisibleIndex = 4 };
            this.colSurname = new GridColumn { Name = "colSurname", FieldName = "SURNAME", Caption = "Cognome", VisibleIndex = 5 };
            this.colName = new GridColumn { Name = "colName", FieldName = "NAME", Caption = "Nome", VisibleIndex = 6 };
            this.colCity = new GridColumn { Name = "colCity", FieldName = "CITY", Caption = "Città", VisibleIndex = 7 };
            this.colPostalCode = new GridColumn { Name = "colPostalCode", FieldName = "POSTAL_CODE", Caption = "CAP", VisibleIndex = 8 };
            this.colNote = new GridColumn { Name = "colNote", FieldName = "NOTE", Caption = "Note", VisibleIndex = 9 };
            this.colProgressivo = new GridColumn { Name = "colProgressivo", FieldName = "PROGRESSIVO" };
            this.colServizio = new GridColumn { Name = "colServizio", FieldName = "SERVIZIO" };
            this.colCodStacco = new GridColumn { Name = "colCodStacco", FieldName = "CODSTACCO" };
            this.colUbicazione = new GridColumn { Name = "colUbicazione", FieldName = "UBICAZIONE" };
            this.colEUI = new GridColumn { Name = "colEUI", FieldName = "EUI" };
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwList)).BeginInit();
            this.menuList.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcList
            // 
            this.gcList.ContextMenuStrip = this.menuList;
            this.gcList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcList.MainView = this.vwList;
            this.gcList.Name = "gcList";
            this.gcList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vwList});
            // 
            // vwList
            // 
            this.vwList.Columns.AddRange(new GridColumn[] {
            this.colID, this.colIdNode, this.colIDDevice, this.colModulo, this.colContatore, this.colAddress, this.colNumber,
            this.colSurname, this.colName, this.colCity, this.colPostalCode, this.colNote, this.colProgressivo, this.colServizio,
            this.colCodStacco, this.colUbicazione, this.colEUI});
            this.vwList.GridControl = this.gcList;
            this.vwList.Name = "vwList";
            this.vwList.OptionsView.ShowGroupPanel = false;
            // 
            // menuList
            // 
            this.menuList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuNew, this.menuUpdate, this.menuDelete, this.mMoveModule, this.menuShowModuleConfig});
            this.menuList.Name = "menuList";
            this.menuNew.Name = "menuNew";
            this.menuNew.Text = "Nuovo";
            this.menuNew.Click += new System.EventHandler(this.menuNew_Click);
            this.menuUpdate.Name = "menuUpdate";
            this.menuUpdate.Text = "Modifica";
            this.menuUpdate.Click += new System.EventHandler(this.menuUpdate_Click);
            this.menuDelete.Name = "menuDelete";
            this.menuDelete.Text = "Cancella";
            this.menuDelete.Click += new System.EventHandler(this.menuDelete_Click);
            this.mMoveModule.Name = "mMoveModule";
            this.mMoveModule.Text = "Sposta modulo";
            this.mMoveModule.Click += new System.EventHandler(this.mMoveModule_Click);
            this.menuShowModuleConfig.Name = "menuShowModuleConfig";
            this.menuShowModuleConfig.Text = "Mostra configurazione";
            this.menuShowModuleConfig.Click += new System.EventHandler(this.menuShowModuleConfig_Click);
            // 
            // ListUC
            // 
            this.Controls.Add(this.gcList);
            this.Name = "ListUC";
            this.Size = new System.Drawing.Size(751, 386);
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwList)).EndInit();
            this.menuList.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public DevExpress.XtraGrid.GridControl gcList;
        public DevExpress.XtraGrid.Views.Grid.GridView vwList;
        private System.Windows.Forms.ContextMenuStrip menuList;
        private System.Windows.Forms.ToolStripMenuItem menuNew;
        private System.Windows.Forms.ToolStripMenuItem menuUpdate;
        private System.Windows.Forms.ToolStripMenuItem menuDelete;
        private System.Windows.Forms.ToolStripMenuItem mMoveModule;
        private System.Windows.Forms.ToolStripMenuItem menuShowModuleConfig;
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
        private GridColumn colProgressivo;
        private GridColumn colServizio;
        private GridColumn colCodStacco;
        private GridColumn colUbicazione;
        private GridColumn colEUI;
    }
}
