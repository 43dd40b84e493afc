using System;
using System.Windows.Forms;
using TorraRel.db;
using TorraRel.Properties;

namespace TorraRel.form
{
    /// <summary>
    /// Create Node form (101): the name, the type (folder, water, heat, heat cost allocator,
    /// ambient sensor, other) and the level (beside the focused node or under it) of a new node.
    /// </summary>
    public partial class CreateNodeForm : Form
    {
        public short ucform_id = 101;

        /// <summary>
        /// What the user chose, read when the form closes with OK.
        /// </summary>
        public string nodeLabel = "";
        public short nodeType = 0;
        public short level = 1;

        /// <summary>
        /// level 1 puts the node beside the focused one, 2 under it; nodeType is the ID_NODETYPE
        /// first chosen.
        /// </summary>
        public CreateNodeForm(short level, short nodeType)
        {
            InitializeComponent();
            rgLevel.EditValue = level;
            rgType.EditValue = nodeType;
            txtName.Text = LangManager.TranslatedMessage(level == 1 ? LangManager.GetNameOf(() => Resources.TreeUC_GenericNode) : LangManager.GetNameOf(() => Resources.TreeUC_GenericSubNode));
            LangManager.LoadLanguageUC(this, ucform_id);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            nodeLabel = txtName.Text;
            nodeType = (short)rgType.EditValue;
            level = (short)rgLevel.EditValue;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
