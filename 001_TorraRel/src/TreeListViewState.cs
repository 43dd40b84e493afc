using DevExpress.XtraTreeList;

namespace TorraRel
{
    public class TreeListViewState
    {
        private TreeList treeList;

        public TreeListViewState(TreeList treeList)
        {
            this.treeList = treeList;
        }

        public void SaveState() { }

        public void LoadState() { }
    }
}
