// Part of the stand-in for the DevExpress WinForms controls: the grid view, which binds its GridControl's
// DataGridView to the data source, places the columns, follows the focused and selected rows (a row handle
// is the index of a visible row), colours cells, shows the column menu, and saves, restores and exports.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : BaseView
    {
        GridControl gridControl;
        DataGridView grid;   // the grid control's DataGridView once attached
        int focusedRow = GridControl.InvalidRowHandle;
        bool syncing, batch;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsView = new GridOptionsView(this);
        }

        public GridColumnCollection Columns { get; }
        public List<GridColumn> VisibleColumns => new List<GridColumn>(Columns.Shown);
        public GridOptionsView OptionsView { get; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event RowCellStyleEventHandler RowCellStyle;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event EventHandler DoubleClick;

        public GridControl GridControl
        {
            get => gridControl;
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                grid = value.Grid;
                grid.CurrentCellChanged += (s, e) => { if (!syncing) OnFocusedRowChanged(); };
                grid.CellFormatting += OnCellFormatting;
                grid.ColumnHeaderMouseClick += OnColumnHeaderMouseClick;
                grid.ColumnDisplayIndexChanged += (s, e) => { if (!syncing) ReadColumnOrder(); };
                grid.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
                ApplyOptions();
                SyncColumns();
            }
        }

        /// <summary>Binds the grid to the control's data source; a view without columns takes one per field.</summary>
        internal void Bind()
        {
            if (grid == null) return;
            object ds = gridControl.DataSource;
            grid.DataSource = ds is DataTable t ? new DataView(t) : ds;
            if (Columns.Count == 0) PopulateColumns();
            if (FocusedRowHandle == GridControl.InvalidRowHandle) FocusedRowHandle = 0;
            OnFocusedRowChanged();
        }

        DataTable Table => (grid?.DataSource as DataView)?.Table;

        public void PopulateColumns()
        {
            Batch(() =>
            {
                Columns.Clear();
                foreach (DataColumn dc in Table?.Columns.Cast<DataColumn>() ?? new DataColumn[0])
                    Columns.Add(new GridColumn { Name = "col" + dc.ColumnName, FieldName = dc.ColumnName, Caption = dc.Caption, VisibleIndex = Columns.Count });
            });
        }

        /// <summary>
        /// Gives the DataGridView the view's columns and visibility. When the set or the order of the visible
        /// columns changed it adds them anew, visible ones first in order (Mono's DataGridView misplaces columns
        /// moved by DisplayIndex), keeping focus, selection and scroll.
        /// </summary>
        internal void SyncColumns()
        {
            if (grid == null || batch) return;
            List<GridColumn> inGrid = grid.Columns.Cast<DataGridViewColumn>().Select(d => (GridColumn)d.Tag).ToList();
            bool rebuild = inGrid.Count != Columns.Count || !inGrid.All(Columns.Contains)
                || !inGrid.Where(Columns.Shown.Contains).SequenceEqual(Columns.Shown);
            int focused = FocusedRowHandle, top = TopRowIndex;
            int[] selected = GetSelectedRows();
            syncing = true;
            if (rebuild)
            {
                grid.Columns.Clear();
                foreach (GridColumn c in Columns.Shown.Concat(Columns.Except(Columns.Shown))) grid.Columns.Add(c.Col);
            }
            foreach (GridColumn c in Columns) c.Col.Visible = c.Visible;
            if (rebuild)
            {
                FocusedRowHandle = focused;
                foreach (int r in selected) SelectRow(r);
                TopRowIndex = top;
            }
            syncing = false;
            OnFocusedRowChanged();
        }

        /// <summary>Runs a change of many columns, then puts them in the grid once.</summary>
        void Batch(Action change)
        {
            batch = true;
            try { change(); } finally { batch = false; }
            SyncColumns();
        }

        /// <summary>Takes the order the user dragged the columns into.</summary>
        void ReadColumnOrder()
        {
            Columns.Shown.Clear();
            Columns.Shown.AddRange(Columns.Where(c => c.Col.Visible).OrderBy(c => c.Col.DisplayIndex));
        }

        internal void ApplyOptions()
        {
            if (grid == null) return;
            grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
        }

        /// <summary>Copies the other view's columns and options, and its event handlers too when copyEvents is set.</summary>
        public void Assign(GridView v, bool copyEvents)
        {
            Batch(() =>
            {
                Columns.Clear();
                foreach (GridColumn c in v.Columns) Columns.Add(c.Clone());
                Columns.Shown.AddRange(v.Columns.Shown.Select(c => Columns[v.Columns.IndexOf(c)]));
            });
            OptionsView.ColumnAutoWidth = v.OptionsView.ColumnAutoWidth;
            OptionsView.ShowGroupPanel = v.OptionsView.ShowGroupPanel;
            if (copyEvents)
            {
                FocusedRowChanged += v.FocusedRowChanged;
                RowCellStyle += v.RowCellStyle;
                PopupMenuShowing += v.PopupMenuShowing;
                DoubleClick += v.DoubleClick;
            }
        }

        // Rows: a row handle is the index of a row as the grid shows it.

        public int RowCount => grid?.Rows.Count ?? 0;

        bool IsDataRow(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount;

        public DataRow GetDataRow(int rowHandle)
            => IsDataRow(rowHandle) ? (grid.Rows[rowHandle].DataBoundItem as DataRowView)?.Row : null;

        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);

        public object GetRowCellValue(int rowHandle, string fieldName) => GetDataRow(rowHandle)?[fieldName];
        public object GetRowCellValue(int rowHandle, GridColumn column) => GetRowCellValue(rowHandle, column.FieldName);

        /// <summary>The stand-in grid shows no auto-filter row, so no handle is one.</summary>
        public bool IsFilterRow(int rowHandle) => false;

        /// <summary>The column of the focused cell; null when no cell has the focus. Setting it focuses that column's cell in the focused row.</summary>
        public GridColumn FocusedColumn
        {
            get => grid?.CurrentCell?.OwningColumn.Tag as GridColumn;
            set { if (grid?.CurrentCell != null && value?.Owner == Columns) grid.CurrentCell = grid.Rows[grid.CurrentCell.RowIndex].Cells[value.Col.Index]; }
        }

        public int FocusedRowHandle
        {
            get => grid?.CurrentCell?.RowIndex ?? GridControl.InvalidRowHandle;
            set
            {
                if (grid == null) return;
                DataGridViewColumn first = Columns.Shown.FirstOrDefault()?.Col;
                grid.CurrentCell = IsDataRow(value) && first != null ? grid.Rows[value].Cells[first.Index] : null;
            }
        }

        void OnFocusedRowChanged()
        {
            int prev = focusedRow;
            focusedRow = FocusedRowHandle;
            if (prev != focusedRow) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs());
        }

        public int TopRowIndex
        {
            get => grid?.FirstDisplayedScrollingRowIndex ?? 0;
            set { if (grid != null && IsDataRow(value)) grid.FirstDisplayedScrollingRowIndex = value; }
        }

        public int[] GetSelectedRows()
            => grid == null ? new int[0] : grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();

        public void SelectRow(int rowHandle) { if (IsDataRow(rowHandle)) grid.Rows[rowHandle].Selected = true; }

        public bool IsCellSelected(int rowHandle, GridColumn column)
            => IsDataRow(rowHandle) && column?.Owner == Columns && grid.Rows[rowHandle].Cells[column.Col.Index].Selected;

        // Editing

        public bool IsEditing => grid != null && grid.IsCurrentCellInEditMode;
        public Control ActiveEditor => grid?.EditingControl;
        public void ShowEditor() => grid?.BeginEdit(false);

        public void RefreshData()
        {
            if (grid?.DataSource != null && grid.BindingContext != null) ((CurrencyManager)grid.BindingContext[grid.DataSource]).Refresh();
        }

        public void BestFitColumns() => grid?.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (RowCellStyle == null || e.RowIndex < 0) return;
            var args = new RowCellStyleEventArgs(e.RowIndex, (GridColumn)grid.Columns[e.ColumnIndex].Tag, new AppearanceObject());
            RowCellStyle(this, args);
            if (!args.Appearance.BackColor.IsEmpty) e.CellStyle.BackColor = args.Appearance.BackColor;
            if (!args.Appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = args.Appearance.ForeColor;
        }

        /// <summary>A left click sorts by the column (Mono's own header sorting would answer the right button too); a right click shows the column menu.</summary>
        void OnColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0) return;
            DataGridViewColumn col = grid.Columns[e.ColumnIndex];
            if (e.Button == MouseButtons.Left)
                grid.Sort(col, grid.SortedColumn == col && grid.SortOrder == SortOrder.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending);
            if (e.Button != MouseButtons.Right) return;
            var menu = new GridViewColumnMenu(this, (GridColumn)col.Tag);
            PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs(menu));
            menu.Show();
        }

        // Layout: each column's name, field, caption, width and visible position, as XML.

        public void SaveLayoutToXml(string xmlFile)
        {
            new XElement("GridLayout", Columns.Select(c => new XElement("Column",
                new XAttribute("Name", c.Name ?? ""), new XAttribute("FieldName", c.FieldName ?? ""),
                new XAttribute("Caption", c.Caption ?? ""), new XAttribute("Width", c.Width),
                new XAttribute("VisibleIndex", c.VisibleIndex)))).Save(xmlFile);
        }

        public void RestoreLayoutFromXml(string xmlFile)
        {
            var shown = new List<KeyValuePair<int, GridColumn>>();
            foreach (XElement x in XElement.Load(xmlFile).Elements("Column"))
            {
                GridColumn c = Columns[(string)x.Attribute("Name")] ?? Columns[(string)x.Attribute("FieldName")];
                if (c == null) continue;
                c.Caption = (string)x.Attribute("Caption");
                c.Width = (int)x.Attribute("Width");
                Columns.Shown.Remove(c);
                if ((int)x.Attribute("VisibleIndex") >= 0) shown.Add(new KeyValuePair<int, GridColumn>((int)x.Attribute("VisibleIndex"), c));
            }
            Columns.Shown.InsertRange(0, shown.OrderBy(p => p.Key).Select(p => p.Value));
            SyncColumns();
        }

        /// <summary>Writes the visible columns' captions, then each row's shown values, in the options' separator and encoding.</summary>
        internal void ExportToCsv(string filePath, XtraPrinting.CsvExportOptions options)
        {
            var sb = new StringBuilder();
            sb.AppendLine(string.Join(options.Separator, Columns.Shown.Select(c => CsvField(c.Caption, options.Separator))));
            for (int r = 0; r < RowCount; r++)
                sb.AppendLine(string.Join(options.Separator, Columns.Shown.Select(c =>
                    CsvField(Convert.ToString(grid.Rows[r].Cells[c.Col.Index].FormattedValue), options.Separator))));
            File.WriteAllText(filePath, sb.ToString(), options.Encoding);
        }

        static string CsvField(string s, string separator)
            => s.Contains(separator) || s.Contains("\"") || s.Contains("\n") ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
    }

    public class GridOptionsView
    {
        readonly GridView view;
        bool columnAutoWidth = true;
        internal GridOptionsView(GridView view) { this.view = view; }

        public bool ColumnAutoWidth { get => columnAutoWidth; set { columnAutoWidth = value; view.ApplyOptions(); } }
        public bool ShowGroupPanel { get; set; } = true;   // the stand-in has no group panel
    }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            Appearance = appearance;
        }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridViewColumnMenu menu) { Menu = menu; }
        public GridViewColumnMenu Menu { get; }
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
}
