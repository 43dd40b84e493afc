using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using TorraRel.db;
using TorraRel.form;
using TorraRel.Properties;
using TorraRel.uc.grid;

namespace TorraRel.uc.main
{
    /// <summary>
    /// The main screen (form 13): the tree of TR_NODES on the left and, on the right, the panel of
    /// the ribbon page shown: the modules of the focused list, its readings, its archive or the
    /// configuration. The ribbon's node, module and reading jobs run here on the focused node.
    /// </summary>
    public partial class TreeUC : UserControl
    {
        public short ucform_id = 13;

        private MainForm mainForm;
        public TreeListViewState treeListViewState;
        public ListUC listUC;
        public ReadUC readUC;
        public ConfigureUC configUC;
        public ArchiveUC archiveUC;
        public long idSelectedNode = -1;
        public short idNodeType = -1;

        /// <summary>
        /// The panel shown, as MainForm's page change passes it: 0 list, 1 archive, 2 readings,
        /// 3 configuration.
        /// </summary>
        private int activeType = 0;

        /// <summary>
        /// Set while the tree is loaded again: the focus moves then without the user choosing a
        /// node, and the callers load the panel themselves.
        /// </summary>
        private bool loadingTree = false;

        public TreeUC(MainForm mainForm)
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            this.mainForm = mainForm;
            listUC = new ListUC();
            readUC = new ReadUC();
            configUC = new ConfigureUC(mainForm);
            archiveUC = new ArchiveUC();
            LangManager.LoadLanguageUC(this, ucform_id);
            LoadTree();
            treeList.ExpandAll();
            changeActiveType(0);
            changeNode();
        }

        public void LoadLanguage()
        {
            LangManager.LoadLanguageUC(this, ucform_id);
            listUC.LoadLanguage();
            readUC.LoadLanguage();
            archiveUC.LoadLanguage();
            configUC.LoadLanguage();
        }

        #region Tree

        /// <summary>
        /// The tree with the number of modules of each node.
        /// </summary>
        public void LoadTree()
        {
            ReloadTree(DBManager.GetTree());
        }

        /// <summary>
        /// The tree with "read/total" modules of each node.
        /// </summary>
        public void ReloadTreeInReading()
        {
            ReloadTree(DBManager.GetTreeInReading());
        }

        /// <summary>
        /// The tree of a plant just opened, all expanded.
        /// </summary>
        public void LoadTreeNew()
        {
            loadingTree = true;
            treeList.DataSource = activeType == 2 ? DBManager.GetTreeInReading() : DBManager.GetTree();
            treeList.ExpandAll();
            loadingTree = false;
        }

        private void ReloadTree(DataTable tree)
        {
            if (treeListViewState == null)
            {
                treeListViewState = new TreeListViewState(treeList);
            }
            loadingTree = true;
            treeListViewState.SaveState();
            treeList.DataSource = tree;
            treeListViewState.LoadState();
            loadingTree = false;
        }

        private void treeList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (!loadingTree)
            {
                changeNode();
            }
        }

        public void changeActiveType(int type)
        {
            activeType = type;
            splitCtrl.Panel2.Controls.Clear();
            switch (type)
            {
                case 0: splitCtrl.Panel2.Controls.Add(listUC); break;
                case 1: splitCtrl.Panel2.Controls.Add(archiveUC); break;
                case 2: splitCtrl.Panel2.Controls.Add(readUC); break;
                case 3: splitCtrl.Panel2.Controls.Add(configUC); break;
            }
        }

        /// <summary>
        /// Takes the focused node and shows it in the active panel, with the legend and the
        /// ribbon groups of its type.
        /// </summary>
        public void changeNode()
        {
            TreeListNode node = treeList.FocusedNode;
            string title = "";
            if (node == null || node is TreeListAutoFilterNode)
            {
                idSelectedNode = -1;
                idNodeType = -1;
            }
            else
            {
                idSelectedNode = long.Parse(node["ID_NODE"].ToString());
                idNodeType = short.Parse(node["ID_NODETYPE"].ToString());
                title = node["LABEL"].ToString();
            }
            switch (activeType)
            {
                case 0:
                    listUC.changeNode(idSelectedNode);
                    break;
                case 1:
                    archiveUC.changeNode(idSelectedNode, idNodeType, title, NodeTypeText(idNodeType));
                    mainForm.LoadLegend(idNodeType);
                    break;
                case 2:
                    readUC.changeModuleType(node, title, NodeTypeText(idNodeType), mainForm.hideread);
                    mainForm.LoadLegend(idNodeType);
                    mainForm.ShowHeatCostAllocatorConfig(idNodeType);
                    break;
                case 3:
                    // A list node shows the config panel of its category.
                    if (idNodeType >= 1 && idNodeType <= 5)
                        configUC.rgDeviceCat.EditValue = idNodeType;
                    break;
            }
        }

        private static string NodeTypeText(short nodeType)
        {
            switch (nodeType)
            {
                case (short)AppConstants.RN_TYPE.WATER_METER_NODE: return LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.TreeUC_NodeTypeWater));
                case (short)AppConstants.RN_TYPE.HEAT_METER_NODE: return LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.TreeUC_NodeTypeHeat));
                case (short)AppConstants.RN_TYPE.ALLOCATOR_NODE: return LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.TreeUC_NodeTypeSplitter));
                case (short)AppConstants.RN_TYPE.AMBIENT_SENSOR_NODE: return LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.TreeUC_NodeTypeAmbSensor));
                case (short)AppConstants.RN_TYPE.OTHER_DEVICE_NODE: return LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.TreeUC_NodeTypeOther));
                default: return "";
            }
        }

        /// <summary>
        /// Focuses a node after a reload, opening the nodes above it.
        /// </summary>
        private void FocusNode(long idNode)
        {
            TreeListNode node = treeList.FindNodeByKeyID(idNode);
            for (TreeListNode father = node == null ? null : node.ParentNode; father != null; father = father.ParentNode)
            {
                father.Expanded = true;
            }
            // changeNode runs once, here, whether or not the focus moves.
            loadingTree = true;
            treeList.FocusedNode = node;
            loadingTree = false;
            changeNode();
        }

        #endregion

        #region Nodes

        public void barBtnAddNode()
        {
            AddNode(1, (short)AppConstants.RN_TYPE.FLAT_NODE);
        }

        public void barBtnAddSubNode()
        {
            AddNode(2, (short)AppConstants.RN_TYPE.FLAT_NODE);
        }

        public void barBtnAddLeaf()
        {
            AddNode(2, (short)AppConstants.RN_TYPE.WATER_METER_NODE);
        }

        /// <summary>
        /// Level 1 adds the node beside the focused one (at the top with none), level 2 under it;
        /// only a folder (type 0) takes nodes under it.
        /// </summary>
        private void AddNode(short level, short nodeType)
        {
            CreateNodeForm form = new CreateNodeForm(level, nodeType);
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            long idFather = 0;
            TreeListNode node = treeList.FocusedNode;
            if (node != null && form.level == 1)
            {
                idFather = long.Parse(node["ID_FATHER"].ToString());
            }
            else if (node != null)
            {
                if (idNodeType != (short)AppConstants.RN_TYPE.FLAT_NODE)
                {
                    LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Resources.TreeUC_AddNodeToInvalidNode), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                idFather = idSelectedNode;
            }
            long idNode;
            if (!DBManager.AddNode(form.nodeLabel, idFather, form.nodeType, out idNode))
            {
                LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Resources.TreeUC_AddNodeError), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            LoadTree();
            FocusNode(idNode);
        }

        public void barBtnRenameNode()
        {
            if (idSelectedNode == -1)
            {
                return;
            }
            string label = treeList.FocusedNode["LABEL"].ToString();
            SelectTextForm form = new SelectTextForm(102, label, MaskType.None);
            form.SetDefaultValue(label);
            form.ShowDialog();
            if (string.IsNullOrEmpty(form.inserted_value))
            {
                return;
            }
            DBManager.UpdateNodeLabel(idSelectedNode, form.inserted_value);
            LoadTree();
            changeNode();
        }

        /// <summary>
        /// Deletes the node with its sub-nodes and their modules, readings and archive, once the
        /// user confirms.
        /// </summary>
        public void barBtnDeleteNode()
        {
            if (idSelectedNode == -1)
            {
                return;
            }
            if (MessageBox.Show(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.TreeUC_DeleteNode)), "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                return;
            }
            if (!DBManager.DeleteNode(idSelectedNode))
            {
                LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Resources.TreeUC_DeleteNodeError), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            LoadTree();
            changeNode();
        }

        public void barBtnMoveNodeUp()
        {
            MoveNode(-1);
        }

        public void barBtnMoveNodeDown()
        {
            MoveNode(1);
        }

        /// <summary>
        /// Swaps the node with the sibling before (-1) or after (1) it and numbers the siblings
        /// again from 0.
        /// </summary>
        private void MoveNode(int step)
        {
            if (idSelectedNode == -1)
            {
                return;
            }
            DataTable siblings = DBManager.GetNodesByFatherNode(long.Parse(treeList.FocusedNode["ID_FATHER"].ToString()));
            List<long> ids = new List<long>();
            foreach (DataRow row in siblings.Rows)
            {
                ids.Add(long.Parse(row["ID_NODE"].ToString()));
            }
            int index = ids.IndexOf(idSelectedNode);
            if (index + step < 0 || index + step >= ids.Count)
            {
                return;
            }
            ids[index] = ids[index + step];
            ids[index + step] = idSelectedNode;
            List<string> queries = new List<string>();
            for (int order = 0; order < ids.Count; order++)
            {
                queries.Add(DBManager.UpdateOrderString(ids[order], order));
            }
            DBManager.UpdateNodeOrders(queries);
            LoadTree();
        }

        /// <summary>
        /// Moves the node under the folder chosen in the Select Node form, after its last child.
        /// </summary>
        public void barBtnMoveNode()
        {
            if (idSelectedNode == -1)
            {
                return;
            }
            SelectNodeForm form = new SelectNodeForm(DBManager.GetFatherNodesTree(), idSelectedNode, -1);
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            long idNode = idSelectedNode;
            DataTable children = DBManager.GetNodesByFatherNode(form.idSelectedNode);
            int order = children.Rows.Count == 0 ? 0 : int.Parse(children.Rows[children.Rows.Count - 1]["ORDER_NUM"].ToString()) + 1;
            if (!DBManager.UpdateFatherNode(idNode, form.idSelectedNode, order))
            {
                LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Resources.MainForm_MoveNodeError), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            LoadTree();
            FocusNode(idNode);
        }

        #endregion

        #region Modules

        /// <summary>
        /// A new module of the focused list; fromList starts it from the data of the module
        /// focused in the list.
        /// </summary>
        public void barBtnNewModule(bool fromList)
        {
            if (idNodeType <= (short)AppConstants.RN_TYPE.FLAT_NODE)
            {
                LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Resources.TreeUC_NewModuleError), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DataRow row = null;
            if (fromList)
            {
                row = listUC.getFocusDataRow();
                if (row == null)
                {
                    LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Resources.TreeUC_NewModuleErrorList), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            EditModule(new CreateModuleForm(idSelectedNode, idNodeType, -1, row));
        }

        public void barBtnUpdateModule()
        {
            DataRow row = listUC.getFocusDataRow();
            if (row != null)
            {
                EditModule(new CreateModuleForm(idSelectedNode, idNodeType, long.Parse(row["ID_MODULE"].ToString()), row));
            }
        }

        private void EditModule(CreateModuleForm form)
        {
            if (form.ShowDialog() == DialogResult.OK)
            {
                ModulesChanged(true, null);
            }
        }

        /// <summary>
        /// Shows the list and the tree's module counts again, after the message of a failed job.
        /// </summary>
        private void ModulesChanged(bool done, string errorName)
        {
            if (!done)
            {
                LangManager.ShowGenericMessage(errorName, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            LoadTree();
            listUC.changeNode(idSelectedNode);
        }

        /// <summary>
        /// Deletes the focused module with its configuration, readings and archive, once the user
        /// confirms.
        /// </summary>
        public void barBtnDeleteModule()
        {
            DataRow row = listUC.getFocusDataRow();
            if (row == null)
            {
                return;
            }
            if (MessageBox.Show(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.TreeUC_DeleteModuleInfo)), LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.dialogTitleDeleteModule)),
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                return;
            }
            ModulesChanged(DBManager.DeleteModule(long.Parse(row["ID_MODULE"].ToString())), LangManager.GetNameOf(() => Resources.TreeUC_DeleteModuleError));
        }

        /// <summary>
        /// Moves the focused module to the list of its type chosen in the Select Node form.
        /// </summary>
        public void barBtnMoveModule()
        {
            DataRow row = listUC.getFocusDataRow();
            if (row == null)
            {
                return;
            }
            SelectNodeForm form = new SelectNodeForm(DBManager.GetAllNodeOfNodeTyoe(idNodeType), idSelectedNode, idNodeType);
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            ModulesChanged(DBManager.UpdateModuleNode(form.idSelectedNode, long.Parse(row["ID_MODULE"].ToString())), LangManager.GetNameOf(() => Resources.TreeUC_MoveModuleError));
        }

        #endregion

        #region Readings

        public void barBtnShowDetails()
        {
            ShowDetails(true);
        }

        public void barBtnHideDetails()
        {
            ShowDetails(false);
        }

        private void ShowDetails(bool show)
        {
            foreach (ReadGridUC panel in new ReadGridUC[] { readUC.readWaterUC, readUC.readOtherUC, readUC.readHeatUC, readUC.readHeatCostAllocUC, readUC.readAmbSensorUC })
            {
                panel.showDetails(show);
            }
        }

        /// <summary>
        /// A self-reading of the module focused in the readings.
        /// </summary>
        public void barBtnAddSelfRead()
        {
            DataRow row = readUC.getFocusDataRow();
            if (row == null)
            {
                LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Resources.TreeUC_SelfReadErrorList), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            SelfReadForm form = new SelfReadForm(long.Parse(row["colID"].ToString()), row["colModulo"].ToString(), idNodeType);
            form.ShowDialog();
            ReloadTreeInReading();
            readUC.reloadData(idSelectedNode, mainForm.hideread);
        }

        /// <summary>
        /// The AES keys; the readings are shown again as the keys now decode them.
        /// </summary>
        public void barBtnAESKey()
        {
            new ManageAESKey().ShowDialog();
            if (activeType == 2)
            {
                ReloadTreeInReading();
                readUC.reloadData(idSelectedNode, mainForm.hideread);
            }
        }

        #endregion
    }
}
