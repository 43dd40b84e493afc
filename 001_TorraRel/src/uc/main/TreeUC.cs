using System.Windows.Forms;
using DevExpress.XtraTreeList;
using TorraRel.uc.grid;

namespace TorraRel.uc.main
{
    public partial class TreeUC : UserControl
    {
        private MainForm mainForm;
        public TreeList treeList = new TreeList();
        public TreeListViewState treeListViewState;
        public ListUC listUC = new ListUC();
        public ReadUC readUC = new ReadUC();
        public ConfigureUC configUC;
        public ArchiveUC archiveUC = new ArchiveUC();
        public long idSelectedNode = -1;
        public short idNodeType = -1;

        public TreeUC(MainForm mainForm)
        {
            this.mainForm = mainForm;
            configUC = new ConfigureUC(mainForm);
        }

        public void LoadLanguage() { }
        public void LoadTree() { }
        public void LoadTreeNew() { }
        public void ReloadTreeInReading() { }
        public void changeActiveType(int type) { }
        public void changeNode() { }
        public void barBtnAddNode() { }
        public void barBtnAddSubNode() { }
        public void barBtnAddLeaf() { }
        public void barBtnDeleteNode() { }
        public void barBtnRenameNode() { }
        public void barBtnMoveNodeUp() { }
        public void barBtnMoveNodeDown() { }
        public void barBtnMoveNode() { }
        public void barBtnNewModule(bool fromList) { }
        public void barBtnUpdateModule() { }
        public void barBtnDeleteModule() { }
        public void barBtnMoveModule() { }
        public void barBtnShowDetails() { }
        public void barBtnHideDetails() { }
        public void barBtnAddSelfRead() { }
        public void barBtnAESKey() { }
    }
}
