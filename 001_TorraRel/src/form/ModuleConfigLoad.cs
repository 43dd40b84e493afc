/*
 * Shows the templates of one device category in a grid. Load fills the public config, consumption
 * and pwdIR fields and then closes with OK, so the caller should read them only after that result.
 * Typing a serial switches the source from the focused grid row to the module's stored rows, and
 * the window title follows that switch. A successful Delete reloads the grid from the database.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TorraRel.db;
using TorraRel.Properties;

namespace TorraRel.form
{
    /// <summary>
    /// Chooses a configuration for the panel of a device category: a template of the category from the list
    /// (Delete removes the focused one), or, when a serial is typed, the configuration stored for that
    /// module. The IR password typed goes with it; a module's stored one is used when none is typed.
    /// </summary>
    public partial class ModuleConfigLoad : DevExpress.XtraEditors.XtraForm
    {
        private short ucform_id = 116;
        private short deviceType;
        private string title;
        public string config = "";
        public string consumption = "";
        public string pwdIR = "";

        public ModuleConfigLoad(short deviceType)
        {
            InitializeComponent();
            this.deviceType = deviceType;
            LangManager.LoadLanguageUC(this, ucform_id);
            // Captured after LoadLanguageUC so it holds the translated caption, which
            // txtSerial_EditValueChanged restores when the serial is cleared.
            title = Text;
            loadTemplates();
        }

        private void loadTemplates()
        {
            gcListOfConfig.DataSource = DBManager.GetTemplateByDeviceType(deviceType);
        }

        private void txtSerial_EditValueChanged(object sender, EventArgs e)
        {
            Text = txtSerial.Text.Trim() == "" ? title : LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.ModuleConfigLoad_Title2));
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            string serial = txtSerial.Text.Trim();
            DataRow row;
            if (serial != "")
            {
                // Only the first row with a non-empty CONFIG_DATAGRAM counts. If no row has one,
                // row stays null and the no-configuration message is shown.
                row = DBManager.GetModuleConfig(DBManager.isSerialInList(serial, deviceType), serial).AsEnumerable()
                    .FirstOrDefault(r => r["CONFIG_DATAGRAM"].ToString() != "");
                if (row != null)
                {
                    config = row["CONFIG_DATAGRAM"].ToString();
                    consumption = row["CONSUMPTION"].ToString();
                    // The typed password is used untrimmed; only an empty box falls back to the
                    // stored IRPWD.
                    pwdIR = txtPwd.Text != "" ? txtPwd.Text : row["IRPWD"].ToString();
                }
            }
            else
            {
                row = vwListOfConfig.GetFocusedDataRow();
                if (row != null)
                {
                    config = row["CONFIG_STR"].ToString();
                    // consumption is not set on this path, and an empty password box gives an
                    // empty pwdIR.
                    pwdIR = txtPwd.Text;
                }
            }
            // When no row is found, the dialog stays open and the result fields keep their
            // previous values.
            if (row == null)
            {
                LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Resources.ModuleConfigLoad_NoConfig), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void gcListOfConfig_KeyDown(object sender, KeyEventArgs e)
        {
            DataRow row = vwListOfConfig.GetFocusedDataRow();
            if (e.KeyCode == Keys.Delete && row != null && DBManager.DeleteTemplateConfig(row["ID_TEMPLATE"].ToString()))
                loadTemplates();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
