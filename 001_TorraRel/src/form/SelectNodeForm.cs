using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using TorraRel.db;
using TorraRel.Properties;

namespace TorraRel.form
{
    /// <summary>
    /// Select Node form (214): the node a node or a module moves to. A node moves under a folder
    /// that is neither itself nor one of its own sub-nodes; a module moves to another list of its
    /// device type.
    /// </summary>
    public partial class SelectNodeForm : Form
    {
        public short ucform_id = 214;

        /// <summary>
        /// The chosen node, set when the form closes with OK.
        /// </summary>
        public long idSelectedNode = -1;

        private long idNode;
        private short moduleType;

        /// <summary>
        /// nodes: the TR_NODES rows to choose from. idNode: the node that moves, or the list the
        /// module is in. moduleType: -1 when a node moves, else the device type of the module.
        /// </summary>
        public SelectNodeForm(DataTable nodes, long idNode, short moduleType)
        {
            InitializeComponent();
            this.idNode = idNode;
            this.moduleType = moduleType;
            treeList.DataSource = nodes;
            treeList.ExpandAll();
            LangManager.LoadLanguageUC(this, ucform_id);
        }

        private void SelectNodeForm_Shown(object sender, EventArgs e)
        {
            if (treeList.Nodes.Count == 0)
            {
                LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Resources.textErrorNoData), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            TreeListNode node = treeList.FocusedNode;
            if (node == null)
            {
                LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Resources.SelectNodeForm_Error), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            long id = long.Parse(node["ID_NODE"].ToString());
            if (id == idNode)
            {
                LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Resources.SelectNodeForm_ErrorSameNode), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            bool invalid = moduleType == -1 ? IsUnderMovedNode(node) : short.Parse(node["ID_NODETYPE"].ToString()) != moduleType;
            if (invalid)
            {
                LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Resources.SelectNodeForm_ErrorInvalidNode), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            idSelectedNode = id;
            DialogResult = DialogResult.OK;
            Close();
        }

        private bool IsUnderMovedNode(TreeListNode node)
        {
            for (TreeListNode father = node.ParentNode; father != null; father = father.ParentNode)
            {
                if (long.Parse(father["ID_NODE"].ToString()) == idNode)
                {
                    return true;
                }
            }
            return false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
