using System;
using System.Data;
using System.Windows.Forms;
using TorraRel.db;
using TorraRel.Properties;
using TorraRel.uc.grid;

namespace TorraRel.form
{
    /// <summary>
    /// New / Update Module form (103): the data of one module of a list. The serial is required
    /// and no other module of a list of the same device type may have it, since a reading finds
    /// its module by serial and type.
    /// </summary>
    public partial class CreateModuleForm : Form
    {
        public short ucform_id = 103;

        private long idNode;
        private short nodeType;
        private long idModule;

        /// <summary>
        /// idModule -1 adds a module to the list idNode; otherwise the module is edited. row, a
        /// row of TR_MODULELIST, fills the fields: all of them for an edit, for a new module all
        /// but the ID, serial and counter (the customer and place data of the module it comes
        /// from).
        /// </summary>
        public CreateModuleForm(long idNode, short nodeType, long idModule, DataRow row)
        {
            InitializeComponent();
            this.idNode = idNode;
            this.nodeType = nodeType;
            this.idModule = idModule;
            if (nodeType == (short)AppConstants.RN_TYPE.ALLOCATOR_NODE)
            {
                cbHCANote.Properties.Items.AddRange(new object[] {
                    LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.cbHCANote1)),
                    LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.cbHCANote2)),
                    LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.cbHCANote3)),
                    LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.cbHCANote4)),
                    LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.cbHCANote5)),
                    LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.cbHCANote6)),
                    LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.cbHCANote7)),
                    LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.cbHCANote8)) });
            }
            if (row != null)
            {
                if (idModule != -1)
                {
                    txtID.Text = row["ID_DEVICE"].ToString();
                    txtModulo.Text = row["MODULE"].ToString();
                    txtContatore.Text = row["COUNTER"].ToString();
                }
                txtSurname.Text = row["SURNAME"].ToString();
                txtName.Text = row["NAME"].ToString();
                txtAddress.Text = row["ADDRESS"].ToString();
                txtNumber.Text = row["NUMBER"].ToString();
                txtCity.Text = row["CITY"].ToString();
                txtPostalCode.Text = row["POSTAL_CODE"].ToString();
                cbHCANote.EditValue = row["NOTE"].ToString();
            }
            LangManager.LoadLanguageUC(this, ucform_id);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string serial = txtModulo.Text.Trim();
            if (string.IsNullOrEmpty(serial))
            {
                LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Resources.CreateModuleForm_EmptySerial), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            long idExisting = DBManager.isSerialInList(serial, nodeType);
            if (idExisting != -1 && idExisting != idModule)
            {
                LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Resources.CreateModuleForm_ExistingSerial), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            bool saved;
            if (idModule == -1)
            {
                long idNewModule;
                saved = DBManager.InsertNewModule(txtID.Text, serial, txtContatore.Text, txtAddress.Text, txtNumber.Text, txtSurname.Text, txtName.Text, txtCity.Text, txtPostalCode.Text, cbHCANote.Text,
                    "", "", "", "", "", idNode, out idNewModule)
                    && DBManager.AssociateConfigToNewModule(idNewModule, serial, idNode);
            }
            else
            {
                saved = DBManager.UpdateModule(idModule, txtID.Text, serial, txtContatore.Text, txtAddress.Text, txtNumber.Text, txtSurname.Text, txtName.Text, txtCity.Text, txtPostalCode.Text, cbHCANote.Text);
            }
            if (!saved)
            {
                LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Resources.CreateModuleForm_Error), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
