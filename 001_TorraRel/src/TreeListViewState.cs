using System.Collections.Generic;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace TorraRel
{
    /// <summary>
    /// Keeps which nodes of a tree list are expanded and which one has the focus, by their key
    /// (KeyFieldName), so that they can be given back after the tree is loaded again.
    /// </summary>
    public class TreeListViewState
    {
        private TreeList treeList;
        private List<object> expanded = new List<object>();
        private object focused;

        public TreeListViewState(TreeList treeList)
        {
            this.treeList = treeList;
        }

        public void SaveState()
        {
            expanded.Clear();
            SaveExpanded(treeList.Nodes);
            focused = treeList.FocusedNode == null ? null : treeList.FocusedNode[treeList.KeyFieldName];
        }

        private void SaveExpanded(TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes)
            {
                if (node.Expanded)
                {
                    expanded.Add(node[treeList.KeyFieldName]);
                }
                SaveExpanded(node.Nodes);
            }
        }

        /// <summary>
        /// Nodes that are no longer in the tree are skipped; the focus stays where it is when its
        /// node is gone.
        /// </summary>
        public void LoadState()
        {
            foreach (object key in expanded)
            {
                TreeListNode node = treeList.FindNodeByKeyID(key);
                if (node != null)
                {
                    node.Expanded = true;
                }
            }
            TreeListNode focusedNode = focused == null ? null : treeList.FindNodeByKeyID(focused);
            if (focusedNode != null)
            {
                treeList.FocusedNode = focusedNode;
            }
        }
    }
}
