/*
 * Checks the trimmed name in order: empty, already used in the category, then the insert itself.
 * It stops at the first failure, shows that message and keeps the dialog open; only a successful
 * insert closes it with OK.
 */
using System;
using System.Windows.Forms;
using TorraRel.db;
using TorraRel.Properties;

namespace TorraRel.form
{
    /// <summary>
    /// Saves a configuration string of a device category as a named template (DB_TEMPLATECONFIG); a name
    /// must be given and may be used once per category.
    /// </summary>
    public partial class ModuleConfigSave : DevExpress.XtraEditors.XtraForm
    {
        private short ucform_id = 115;
        private string configStr;
        private short deviceType;

        public ModuleConfigSave(string configStr, short deviceType)
        {
            InitializeComponent();
            // The configuration string is stored exactly as passed; this form never changes it.
            this.configStr = configStr;
            this.deviceType = deviceType;
            LangManager.LoadLanguageUC(this, ucform_id);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            // error stays null only when all three checks pass. Any result other than -1 from
            // CheckIfExistTemplateName counts as a taken name, and no insert runs for an empty or
            // taken name.
            string error = null;
            if (name == "")
                error = LangManager.GetNameOf(() => Resources.ModuleConfigSave_EmptyNameError);
            else if (DBManager.CheckIfExistTemplateName(name, deviceType) != -1)
                error = LangManager.GetNameOf(() => Resources.ModuleConfigSave_AlreadyExistNameError);
            else if (!DBManager.InsertTemplateConfig(name, configStr, deviceType))
                error = LangManager.GetNameOf(() => Resources.ModuleConfigSave_SaveError);
            if (error != null)
            {
                // The typed name is kept, so it can be corrected and saved again.
                LangManager.ShowGenericMessage(error, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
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
