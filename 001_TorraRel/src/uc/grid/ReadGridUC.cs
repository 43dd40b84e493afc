using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using TorraRel.db;
using TorraRel.utils;

namespace TorraRel.uc.grid
{
    /// <summary>
    /// What the readings panels of water (and other devices), heat, heat cost allocators and
    /// ambient sensors share: the readings of a node (or, in the archive, its last readings and
    /// the archive of one module) decoded by ReadManager into the grid columns, coloured as the
    /// ribbon legend says. Each panel adds its own columns and names its decoder.
    /// </summary>
    public partial class ReadGridUC : UserControl
    {
        private short ucform_id;
        private short nodeType;
        private bool isArchive;
        private Func<DataTable, DataRow, DataRow, DataRow> parse;
        /// <summary>
        /// LegendUtils brushes: OK, Error (not read), ErrorCrypt, then one per alarm column.
        /// </summary>
        private Brush[] legend;
        private string[] alarmColumns;
        private GridUtils gridState = new GridUtils();
        private string title = "";
        private string type = "";

        protected ReadGridUC()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
        }

        protected void Init(short ucform_id, short nodeType, bool isArchive, Func<DataTable, DataRow, DataRow, DataRow> parse, Brush[] legend, params string[] alarmColumns)
        {
            this.ucform_id = ucform_id;
            this.nodeType = nodeType;
            this.isArchive = isArchive;
            this.parse = parse;
            this.legend = legend;
            this.alarmColumns = alarmColumns;
            LoadLanguage();
        }

        public void LoadLanguage()
        {
            LangManager.LoadLanguageUC(this, ucform_id);
        }

        /// <summary>
        /// The readings of the node's modules (in the archive: the readings of each module's last
        /// day); hideread keeps only the modules not read yet or still encrypted.
        /// </summary>
        public void changeNode(long idNode, bool hideread)
        {
            Fill(isArchive ? DBManager.GetHistListByNode(idNode) : DBManager.GetReadListByNode(idNode, hideread));
        }

        /// <summary>
        /// As changeNode, keeping the focused module and the scroll position.
        /// </summary>
        public void reloadNode(long idNode, bool hideread)
        {
            gridState.SaveStateReadList(vwReadList, "colID");
            changeNode(idNode, hideread);
            gridState.LoadStateReadList(vwReadList, "colID");
        }

        /// <summary>
        /// Every reading of one module, the buffered one and the archived ones, newest first.
        /// </summary>
        public void changeModule(long idModule)
        {
            Fill(DBManager.GetArchiveListByModule(idModule));
        }

        /// <summary>
        /// One grid row per row of dt, with the columns of the grid; rows the decoder gives up on
        /// are left out.
        /// </summary>
        private void Fill(DataTable dt)
        {
            ShowColumns();
            DataTable tbl = new DataTable();
            foreach (GridColumn column in vwReadList.Columns)
            {
                tbl.Columns.Add(column.FieldName);
            }
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    DataRow newDr = parse(tbl, dr, tbl.NewRow());
                    if (newDr != null)
                    {
                        tbl.Rows.Add(newDr);
                    }
                }
            }
            gcReadList.DataSource = tbl;
        }

        /// <summary>
        /// Lets a panel choose its visible columns before each load.
        /// </summary>
        protected virtual void ShowColumns()
        {
        }

        public void showDetails(bool show)
        {
            GridUtils.showDetails(show, vwReadList, nodeType);
        }

        public void setTitle(string title)
        {
            this.title = title;
            lblTitle.Text = this.title + " - " + this.type;
        }

        public void setType(string type)
        {
            this.type = type;
            lblTitle.Text = this.title + " - " + this.type;
        }

        public DataRow getFocusDataRow()
        {
            return vwReadList.GetFocusedDataRow();
        }

        /// <summary>
        /// 0 read and decoded, 1 not read, 2 still encrypted: the first three legend entries.
        /// </summary>
        protected virtual int ReadState(DataRow row)
        {
            if (row["colIsCrypt"].ToString() == "1")
            {
                return 2;
            }
            return string.IsNullOrEmpty(row["colDatagram"].ToString()) ? 1 : 0;
        }

        /// <summary>
        /// The module cell shows the state of the reading, each alarm cell that is set its alarm.
        /// </summary>
        private void vwReadList_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridUtils.setColorToAutoFilterRow(vwReadList, e);
            DataRow row = vwReadList.GetDataRow(e.RowHandle);
            if (row == null)
            {
                return;
            }
            if (e.Column.FieldName == "colModulo")
            {
                e.Appearance.BackColor = ((SolidBrush)legend[ReadState(row)]).Color;
                e.Appearance.ForeColor = Color.White;
                return;
            }
            int alarm = Array.IndexOf(alarmColumns, e.Column.FieldName);
            if (alarm >= 0 && row[e.Column.FieldName].ToString() == "1")
            {
                e.Appearance.BackColor = ((SolidBrush)legend[3 + alarm]).Color;
            }
        }
    }
}
