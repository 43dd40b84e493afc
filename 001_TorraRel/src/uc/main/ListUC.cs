/*
 * Binds a DevExpress grid to the module rows of one node and routes the commands of its context
 * menu. New, update, delete and move hand off to the main form kept in Session, so this control
 * holds no state of its own beyond the grid's data source. Callers reach the focused row through
 * getFocusDataRow. Show configuration reads the focused row's ID_MODULE and MODULE, asks DBManager
 * for the matching configuration and lists its first row.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TorraRel.db;
using TorraRel.Properties;
using TorraRel.utils;

namespace TorraRel.uc.main
{
    /// <summary>
    /// The modules of the focused list node (form 12), with a menu that runs the ribbon's module
    /// jobs and shows a module's stored configuration.
    /// </summary>
    public partial class ListUC : UserControl
    {
        /// <summary>
        /// Form number that LangManager loads this control's texts by, both at construction and
        /// again in LoadLanguage.
        /// </summary>
        public short ucform_id = 12;

        public ListUC()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            LangManager.LoadLanguageUC(this, ucform_id);
        }

        public void LoadLanguage()
        {
            LangManager.LoadLanguageUC(this, ucform_id);
        }

        public void changeNode(long idNode)
        {
            gcList.DataSource = DBManager.GetDevicesListByNode(idNode);
        }

        public DataRow getFocusDataRow()
        {
            return vwList.GetFocusedDataRow();
        }

        private void menuNew_Click(object sender, EventArgs e)
        {
            Session.mainForm.barNewModule(false);
        }

        private void menuUpdate_Click(object sender, EventArgs e)
        {
            Session.mainForm.barUpdateModule();
        }

        private void menuDelete_Click(object sender, EventArgs e)
        {
            Session.mainForm.barDeleteModule();
        }

        private void mMoveModule_Click(object sender, EventArgs e)
        {
            Session.mainForm.barMoveModule();
        }

        /// <summary>
        /// The configuration stored for the focused module (TR_MODULECONFIG, by id or serial).
        /// </summary>
        private void menuShowModuleConfig_Click(object sender, EventArgs e)
        {
            DataRow row = getFocusDataRow();
            // With no focused row, as in an empty list, the command does nothing.
            if (row == null)
            {
                return;
            }
            DataTable config = DBManager.GetModuleConfig(long.Parse(row["ID_MODULE"].ToString()), row["MODULE"].ToString());
            if (config == null || config.Rows.Count == 0)
            {
                LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Resources.ListUC_ConfigNotPresent), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Builds one line per column, name then value, from the first row only: columns ID and
            // PORT holding 7 and 80 give "ID: 7\nPORT: 80".
            string text = string.Join("\n", config.Columns.Cast<DataColumn>().Select(c => c.ColumnName + ": " + config.Rows[0][c]));
            LangManager.ShowGenericMessageTrans(text, LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.menuShowModuleConfig)), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
