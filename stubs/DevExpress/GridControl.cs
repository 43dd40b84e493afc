// Part of the stand-in for the DevExpress WinForms controls: the grid control, its columns, its column menu
// and the CSV export options. The grid is a Windows Forms DataGridView bound to the DataSource through the
// GridView (GridView.cs), whose columns decide what it shows.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Hosts a DataGridView and rebinds through the GridView whenever DataSource or MainView is
    /// set, so either may be set first. Each GridColumn wraps one DataGridView text column and
    /// keeps its own VisibleIndex only until it joins a view's collection. Once it joins, its
    /// position comes from that collection's Shown list. Adding a column inserts it into Shown at
    /// its VisibleIndex, clamped to the list's length; removing or clearing takes it out. Every
    /// such change ends with the view's SyncColumns. The column menu builds its items as actions on
    /// the same DataGridView and column, so sorting and hiding act at once.
    /// </summary>
    public class GridControl : Control, ISupportInitialize
    {
        /// <summary>The handle of no row (the program's own "no row matched" value).</summary>
        public const int InvalidRowHandle = int.MinValue;

        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false,
            AllowUserToDeleteRows = false, AllowUserToOrderColumns = true,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false
        };
        object dataSource;
        BaseView mainView;

        public GridControl() { Controls.Add(Grid); Grid.KeyDown += (s, e) => OnKeyDown(e); }

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; (mainView as GridView)?.Bind(); }
        }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                if (value is GridView v) { v.GridControl = this; v.Bind(); }
            }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public void ExportToCsv(string filePath, XtraPrinting.CsvExportOptions options)
            => (mainView as GridView).ExportToCsv(filePath, options);

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>A grid column: a DataGridView column of the bound field, placed by the view.</summary>
    public class GridColumn
    {
        internal readonly DataGridViewTextBoxColumn Col = new DataGridViewTextBoxColumn();
        internal GridColumnCollection Owner;
        int visibleIndex = -1;   // kept until the column joins a view's columns

        public GridColumn()
        {
            Col.Tag = this;
            Col.SortMode = DataGridViewColumnSortMode.Programmatic;   // the view sorts on a left click
            OptionsColumn = new OptionsColumn(Col);
        }

        public string Name { get => Col.Name; set => Col.Name = value; }
        public string FieldName { get => Col.DataPropertyName; set => Col.DataPropertyName = value; }
        public string Caption { get => Col.HeaderText; set => Col.HeaderText = value; }
        public int Width { get => Col.Width; set => Col.Width = value; }
        public OptionsColumn OptionsColumn { get; }
        public int AbsoluteIndex => Owner == null ? -1 : Owner.IndexOf(this);

        /// <summary>Position among the visible columns; -1 when hidden. Setting it moves the column there.</summary>
        public int VisibleIndex
        {
            get => Owner == null ? visibleIndex : Owner.Shown.IndexOf(this);
            set
            {
                if (Owner == null) { visibleIndex = value; return; }
                Owner.Shown.Remove(this);
                if (value >= 0) Owner.Shown.Insert(Math.Min(value, Owner.Shown.Count), this);
                Owner.View?.SyncColumns();
            }
        }

        public bool Visible
        {
            get => VisibleIndex >= 0;
            set { if (value != Visible) VisibleIndex = value ? int.MaxValue : -1; }
        }

        internal GridColumn Clone()
        {
            var c = new GridColumn { Name = Name, FieldName = FieldName, Caption = Caption, Width = Width };
            c.OptionsColumn.AllowEdit = OptionsColumn.AllowEdit;
            return c;
        }
    }

    public class OptionsColumn
    {
        readonly DataGridViewColumn col;
        internal OptionsColumn(DataGridViewColumn col) { this.col = col; }
        public bool AllowEdit { get => !col.ReadOnly; set => col.ReadOnly = !value; }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        internal readonly GridView View;
        internal readonly List<GridColumn> Shown = new List<GridColumn>();   // the visible columns in order

        internal GridColumnCollection(GridView view) { View = view; }

        /// <summary>The column with this name or field name; null when there is none.</summary>
        public GridColumn this[string name]
        {
            get
            {
                foreach (GridColumn c in this) if (c.Name == name) return c;
                foreach (GridColumn c in this) if (c.FieldName == name) return c;
                return null;
            }
        }

        public void AddRange(GridColumn[] columns) { foreach (GridColumn c in columns) Add(c); }

        protected override void InsertItem(int index, GridColumn item)
        {
            int vi = item.VisibleIndex;
            base.InsertItem(index, item);
            item.Owner = this;
            if (vi >= 0) Shown.Insert(Math.Min(vi, Shown.Count), item);
            View.SyncColumns();
        }

        protected override void RemoveItem(int index)
        {
            Shown.Remove(this[index]);
            this[index].Owner = null;
            base.RemoveItem(index);
            View.SyncColumns();
        }

        protected override void ClearItems()
        {
            foreach (GridColumn c in this) c.Owner = null;
            Shown.Clear();
            base.ClearItems();
            View.SyncColumns();
        }
    }
}

namespace DevExpress.XtraGrid.Menu
{
    using DevExpress.XtraGrid.Columns;

    /// <summary>The menu shown on a right click on a column header; the program may hide items before it shows.</summary>
    public class GridViewColumnMenu
    {
        readonly ContextMenuStrip strip = new ContextMenuStrip();

        public GridViewColumnMenu(GridView view, GridColumn column)
        {
            DataGridView grid = view.GridControl.Grid;
            Add("Sort Ascending", () => grid.Sort(column.Col, ListSortDirection.Ascending));
            Add("Sort Descending", () => grid.Sort(column.Col, ListSortDirection.Descending));
            Add("Clear Sorting", () =>
            {
                if (grid.DataSource is DataView dv) dv.Sort = "";
                if (grid.SortedColumn != null) grid.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            });
            Items.Add(new ToolStripSeparator());
            Add("Hide This Column", () => column.Visible = false);
            var chooser = new ToolStripMenuItem("Column Chooser");
            foreach (GridColumn c in view.Columns)
                chooser.DropDownItems.Add(new ToolStripMenuItem(c.Caption, null, (s, e) => c.Visible = !c.Visible) { Checked = c.Visible });
            Items.Add(chooser);
            Items.Add(new ToolStripSeparator());
            Add("Best Fit", () => grid.AutoResizeColumn(column.Col.Index, DataGridViewAutoSizeColumnMode.AllCells));
            Add("Best Fit (all columns)", view.BestFitColumns);
            Add("Show All Columns", () => { foreach (GridColumn c in view.Columns) c.Visible = true; });
        }

        public ToolStripItemCollection Items => strip.Items;

        void Add(string text, Action action) => Items.Add(text, null, (s, e) => action());

        internal void Show() => strip.Show(Cursor.Position);
    }
}

namespace DevExpress.XtraPrinting
{
    public class CsvExportOptions
    {
        public CsvExportOptions(string separator, Encoding encoding)
        {
            Separator = separator;
            Encoding = encoding;
        }
        public string Separator { get; set; }
        public Encoding Encoding { get; set; }
    }
}
