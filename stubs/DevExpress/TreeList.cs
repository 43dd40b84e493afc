// Part of the stand-in for the DevExpress WinForms controls: the tree list, a Windows Forms TreeView built
// from the rows of its DataSource by KeyFieldName and ParentFieldName; each node carries its row and shows
// the visible columns' values, with the visible columns' captions above the tree.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeList : Control, ISupportInitialize
    {
        readonly TreeView tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        readonly Label header = new Label { Dock = DockStyle.Top, AutoSize = true };
        TreeListNode focused;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Controls.Add(tree);
            Controls.Add(header);
            tree.AfterSelect += (s, e) => OnFocusedNodeChanged();
        }

        object dataSource, rootValue;
        string keyFieldName, parentFieldName;

        // Setting any of these builds the nodes anew.
        public object DataSource { get => dataSource; set { dataSource = value; RefreshDataSource(); } }
        public string KeyFieldName { get => keyFieldName; set { keyFieldName = value; RefreshDataSource(); } }
        public string ParentFieldName { get => parentFieldName; set { parentFieldName = value; RefreshDataSource(); } }
        /// <summary>The parent value of the top-level rows (rows whose parent is not in the data are top-level too).</summary>
        public object RootValue { get => rootValue; set { rootValue = value; RefreshDataSource(); } }
        public TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes { get; } = new TreeListNodes();

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public TreeListNode FocusedNode
        {
            get => focused;
            set { tree.SelectedNode = value?.TreeNode; OnFocusedNodeChanged(); }
        }

        void OnFocusedNodeChanged()
        {
            TreeListNode old = focused;
            focused = tree.SelectedNode?.Tag as TreeListNode;
            if (old != focused) FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs());
        }

        /// <summary>Builds the nodes anew from the data source; the focus stays on the node with the same key, else goes to the first node.</summary>
        public void RefreshDataSource()
        {
            object focusedKey = KeyFieldName == null ? null : focused?[KeyFieldName];
            DataView view = View;
            tree.BeginUpdate();
            tree.SelectedNode = null;
            tree.Nodes.Clear();
            Nodes.Clear();
            if (view != null)
            {
                if (Columns.Count == 0)
                    foreach (DataColumn dc in view.Table.Columns)
                        if (dc.ColumnName != KeyFieldName && dc.ColumnName != ParentFieldName)
                            Columns.Add(new TreeListColumn { FieldName = dc.ColumnName, Caption = dc.Caption, Visible = true });
                var byKey = new Dictionary<string, TreeListNode>();
                var nodes = new List<TreeListNode>();
                for (int i = 0; i < view.Count; i++)
                {
                    var node = new TreeListNode(view[i].Row);
                    nodes.Add(node);
                    if (KeyFieldName != null) byKey[Str(node[KeyFieldName])] = node;
                }
                foreach (TreeListNode node in nodes)
                {
                    TreeListNode p = null;
                    string parent = ParentFieldName == null ? null : Str(node[ParentFieldName]);
                    if (parent != null && parent != Str(RootValue) && byKey.TryGetValue(parent, out p) && p == node) p = null;
                    node.ParentNode = p;
                    (p == null ? Nodes : p.Nodes).Add(node);
                    (p == null ? tree.Nodes : p.TreeNode.Nodes).Add(node.TreeNode);
                }
            }
            ShowColumns();
            tree.EndUpdate();
            FocusedNode = (focusedKey == null ? null : FindNodeByKeyID(focusedKey)) ?? Nodes.FirstOrDefault();
        }

        /// <summary>Shows the visible columns' captions above the tree and their values on each node.</summary>
        internal void ShowColumns()
        {
            TreeListColumn[] shown = Columns.Where(c => c.Visible).ToArray();
            header.Text = string.Join(" | ", shown.Select(c => c.Caption));
            header.Visible = shown.Length > 0;
            foreach (TreeListNode node in AllNodes(Nodes))
                node.TreeNode.Text = string.Join(" | ", shown.Select(c => Str(node[c.FieldName])));
        }

        static string Str(object value) => Convert.ToString(value);

        static IEnumerable<TreeListNode> AllNodes(TreeListNodes nodes)
            => nodes.SelectMany(n => new[] { n }.Concat(AllNodes(n.Nodes)));

        public TreeListNode FindNodeByFieldValue(string fieldName, object cellValue)
            => AllNodes(Nodes).FirstOrDefault(n => Str(n[fieldName]) == Str(cellValue));

        public TreeListNode FindNodeByKeyID(object keyID) => FindNodeByFieldValue(KeyFieldName, keyID);

        DataView View => DataSource as DataView ?? (DataSource as DataTable)?.DefaultView;

        public void ExpandAll() => tree.ExpandAll();
        public void CollapseAll() => tree.CollapseAll();

        /// <summary>
        /// Both do nothing in this stub, so changes made between them take effect at once, whereas
        /// the DevExpress TreeList defers its initialization until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// This is empty here, unlike DevExpress, whose arguments give the newly focused node and the
    /// old one (Node and OldNode).
    /// </summary>
    public class FocusedNodeChangedEventArgs : EventArgs
    {
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        string caption;
        bool visible;
        internal TreeList Tree;

        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get => caption; set { caption = value; Tree?.ShowColumns(); } }
        public bool Visible { get => visible; set { visible = value; Tree?.ShowColumns(); } }
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        readonly TreeList tree;
        internal TreeListColumnCollection(TreeList tree) { this.tree = tree; }

        public void AddRange(TreeListColumn[] columns) { foreach (TreeListColumn c in columns) Add(c); }

        protected override void InsertItem(int index, TreeListColumn item)
        {
            base.InsertItem(index, item);
            item.Tree = tree;
            tree.ShowColumns();
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        internal readonly TreeNode TreeNode = new TreeNode();

        internal TreeListNode(DataRow row)
        {
            Row = row;
            TreeNode.Tag = this;
        }

        internal DataRow Row { get; }
        public TreeListNode ParentNode { get; internal set; }
        public TreeListNodes Nodes { get; } = new TreeListNodes();

        public bool Expanded
        {
            get => TreeNode.IsExpanded;
            set { if (value) TreeNode.Expand(); else TreeNode.Collapse(); }
        }

        public object GetValue(string fieldName) => Row?[fieldName];
        public object this[string fieldName] => GetValue(fieldName);
    }

    /// <summary>The auto-filter row of a tree list; the stand-in's tree shows none.</summary>
    public class TreeListAutoFilterNode : TreeListNode
    {
        internal TreeListAutoFilterNode() : base(null) { }
    }

    public class TreeListNodes : List<TreeListNode> { }
}
