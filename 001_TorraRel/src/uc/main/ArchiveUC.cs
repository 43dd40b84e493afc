using System.Data;
using System.Windows.Forms;
using TorraRel.db;
using TorraRel.form;
using TorraRel.Properties;
using TorraRel.uc.grid;

namespace TorraRel.uc.main
{
    /// <summary>
    /// The archive of the focused list: above, the last day's readings of each of its modules;
    /// below (lyReadList), every reading of the module focused above, newest first. Both export
    /// through the export wizard, and the whole reading buffer to a text file.
    /// </summary>
    public partial class ArchiveUC : UserControl
    {
        public short ucform_id = 216;

        /// <summary>
        /// The panels by node type (1 water ... 5 other), for the node and for its module.
        /// </summary>
        private ReadGridUC[] nodePanels;
        private ReadGridUC[] modulePanels;
        private long idNode = -1;
        private short nodeType = 0;

        public ArchiveUC()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            nodePanels = new ReadGridUC[] { null, new ReadWaterUC(false, true, false), new ReadHeatUC(true), new ReadHeatCostAllocatorUC(true), new ReadAmbSensorUC(true), new ReadWaterUC(true, true, false) };
            modulePanels = new ReadGridUC[] { null, new ReadWaterUC(false, true, false), new ReadHeatUC(true), new ReadHeatCostAllocatorUC(true), new ReadAmbSensorUC(true), new ReadWaterUC(true, true, false) };
            for (short type = 1; type < nodePanels.Length; type++)
            {
                short panelType = type;
                nodePanels[type].showDetails(true);
                modulePanels[type].showDetails(true);
                nodePanels[type].vwReadList.FocusedRowChanged += (s, e) => { if (panelType == nodeType) changeModule(); };
            }
            LangManager.LoadLanguageUC(this, ucform_id);
        }

        public void LoadLanguage()
        {
            LangManager.LoadLanguageUC(this, ucform_id);
            for (int type = 1; type < nodePanels.Length; type++)
            {
                nodePanels[type].LoadLanguage();
                modulePanels[type].LoadLanguage();
            }
        }

        /// <summary>
        /// Shows the panels of the node's type; a folder shows none.
        /// </summary>
        public void changeNode(long idNode, short nodeType, string title, string type)
        {
            this.idNode = idNode;
            this.nodeType = nodeType;
            splitCtrl.Panel1.Controls.Clear();
            lyReadList.Controls.Clear();
            if (!IsList())
            {
                return;
            }
            nodePanels[nodeType].setTitle(title);
            nodePanels[nodeType].setType(type);
            nodePanels[nodeType].changeNode(idNode, false);
            splitCtrl.Panel1.Controls.Add(nodePanels[nodeType]);
            lyReadList.Controls.Add(modulePanels[nodeType]);
            changeModule();
        }

        private bool IsList()
        {
            return nodeType > (short)AppConstants.RN_TYPE.FLAT_NODE && nodeType < nodePanels.Length;
        }

        private void changeModule()
        {
            DataRow row = nodePanels[nodeType].getFocusDataRow();
            modulePanels[nodeType].changeModule(row == null ? -1 : long.Parse(row["colID"].ToString()));
        }

        public void ExportArchive(short exportType)
        {
            Export(exportType, modulePanels);
        }

        public void ExportLastLett(short exportType)
        {
            Export(exportType, nodePanels);
        }

        /// <summary>
        /// The export wizard on the panel's grid, as the readings export does.
        /// </summary>
        private void Export(short exportType, ReadGridUC[] panels)
        {
            if (!IsList())
            {
                LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Resources.MainForm_ImportExportSelectNodeError), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            WizardExport exform = new WizardExport(exportType, nodeType, idNode, panels[nodeType].gcReadList, panels[nodeType].vwReadList);
            exform.ShowDialog();
            if (exform.DialogResult == DialogResult.OK)
            {
                LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Resources.MainForm_ExportReadingOk), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (exform.DialogResult == DialogResult.Abort)
            {
                LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Resources.MainForm_ExportReadingError), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The last readings of every module and the readings out of list, one hex telegram a
        /// line, as the reading import reads them back.
        /// </summary>
        public void ExportBuffLett()
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Text|*.txt";
            dialog.Title = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.textMessageExportFile));
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            if (FileManager.Exportbuffer(dialog.FileName, DBManager.getAllLastRead()))
            {
                LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Resources.MainForm_ExportReadingOk), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Resources.MainForm_ExportReadingError), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
