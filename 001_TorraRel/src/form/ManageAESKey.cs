using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TorraRel.communication;
using TorraRel.db;

namespace TorraRel.form
{
    /// <summary>
    /// The AES keys of the plant (form 104). In global mode one of the five keys of DB_AESKEYS
    /// (ID_KEY 1-5) is the selected one, the key modules are programmed with; in individual mode
    /// none is selected and each module keeps its own key of TR_MODULECONFIG. ID_KEY 6 is the old
    /// TX1 key. Individual keys are imported from a "serial;key" file. Saved or imported keys are
    /// tried at once on the readings still encrypted in the buffer.
    /// </summary>
    public partial class ManageAESKey : Form
    {
        public short ucform_id = 104;

        /// <summary>
        /// The key boxes in ID_KEY order: index i holds key i + 1.
        /// </summary>
        private TextEdit[] txtKeys;

        public ManageAESKey()
        {
            InitializeComponent();
            txtKeys = new TextEdit[] { txtKey1, txtKey2, txtKey3, txtKey4, txtKey5, txtOldTX1Key };

            foreach (DataRow row in DBManager.GetAESKeyList().Rows)
            {
                int id_key = int.Parse(row["ID_KEY"].ToString());
                txtKeys[id_key - 1].Text = row["KEY"].ToString();
                if (row["IS_SELECTED"].ToString() == "1")
                {
                    rgSelectedKey.SelectedIndex = id_key - 1;
                }
            }
            rbGlobalKey.Checked = rgSelectedKey.SelectedIndex != -1;
            rbIndividualKey.Checked = !rbGlobalKey.Checked;

            LangManager.LoadLanguageUC(this, ucform_id);
        }

        private void rbGlobalKey_CheckedChanged(object sender, EventArgs e)
        {
            rgSelectedKey.Enabled = rbGlobalKey.Checked;
        }

        /// <summary>
        /// Writes every key; only in global mode does the chosen one get IS_SELECTED, so individual
        /// mode leaves no key selected.
        /// </summary>
        private bool SaveKeys()
        {
            bool res = true;
            for (int i = 0; i < txtKeys.Length; i++)
            {
                res &= DBManager.UpdateKey(txtKeys[i].Text, i + 1, rbGlobalKey.Checked && rgSelectedKey.SelectedIndex == i);
            }
            ReadManager.Instance.tryNewAESKey();
            return res;
        }

        /// <summary>
        /// The file names each module by its serial alone, so it is matched against the lists of
        /// every device type (1 water to 5 other). line_with_error holds the file lines that failed.
        /// </summary>
        internal bool ImportKeys(string filename, out string line_with_error)
        {
            bool res = true;
            line_with_error = "";
            for (short deviceType = 1; deviceType <= 5; deviceType++)
            {
                string lines;
                res &= FileManager.ImportKeysFile(filename, deviceType, ';', out lines, null);
                line_with_error += lines;
            }
            ReadManager.Instance.tryNewAESKey();
            return res;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SaveKeys())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Properties.Resources.AESKey_UpdateError), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnImportKeys_Click(object sender, EventArgs e)
        {
            openFileDialog.Filter = "Text|*.txt;*.csv|All|*.*";
            if (openFileDialog.ShowDialog() != DialogResult.OK)
                return;

            string line_with_error;
            if (ImportKeys(openFileDialog.FileName, out line_with_error))
            {
                LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Properties.Resources.AESKey_ImportingFileOK), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                LangManager.ShowGenericMessageTrans(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.AESKey_ImportFileError)) + "\n" + line_with_error, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
