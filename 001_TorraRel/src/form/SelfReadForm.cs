using System;
using System.Windows.Forms;
using TorraRel.db;

namespace TorraRel.form
{
    /// <summary>
    /// A reading that the user took from a module's meter himself (form 105), stored in the
    /// module's buffer row (BF_BUFFER.SELF_READ), which a later radio reading of the module keeps.
    /// The check-code group asks for the module's serial as printed on it and for the value once
    /// more: the reading is stored only when both agree with what was entered above.
    /// </summary>
    public partial class SelfReadForm : Form
    {
        public short ucform_id = 105;

        private long idModule;
        private short deviceType;

        public SelfReadForm(long idModule, string serial, short deviceType)
        {
            InitializeComponent();
            this.idModule = idModule;
            this.deviceType = deviceType;
            txtSerial.Text = serial;

            LangManager.LoadLanguageUC(this, ucform_id);
        }

        /// <summary>
        /// Name of the message that refuses the entered data, null when they can be stored.
        /// </summary>
        private string CheckData()
        {
            if (txtSelfRead.Text.Trim() == "")
                return LangManager.GetNameOf(() => Properties.Resources.InsertSelfRead_DataError);
            if (txtVerifyCode.Text.Trim() == "" || txtVerifyRead.Text.Trim() == "")
                return LangManager.GetNameOf(() => Properties.Resources.InsertSelfRead_DataCheckNotInsert);
            if (txtVerifyCode.Text.Trim() != txtSerial.Text || txtVerifyRead.Text.Trim() != txtSelfRead.Text.Trim())
                return LangManager.GetNameOf(() => Properties.Resources.InsertSelfRead_DataCheckError);
            return null;
        }

        /// <summary>
        /// The module's buffer row gets the reading; a module without one gets a new row.
        /// </summary>
        private bool SaveSelfRead()
        {
            string self_read = txtSelfRead.Text.Trim();
            long id_buffer = DBManager.isDatagramInBuffer(txtSerial.Text, deviceType);
            if (id_buffer != -1)
            {
                return DBManager.UpdateSelfRead(id_buffer, self_read);
            }
            return DBManager.InsertSelfRead(txtSerial.Text, deviceType, idModule, self_read);
        }

        /// <summary>
        /// Shows the message that refuses the entered data; true when there is none.
        /// </summary>
        private bool DataAccepted()
        {
            string error = CheckData();
            if (error != null)
            {
                LangManager.ShowGenericMessage(error, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return error == null;
        }

        private void btnCheckCode_Click(object sender, EventArgs e)
        {
            DataAccepted();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!DataAccepted())
                return;
            if (SaveSelfRead())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Properties.Resources.InsertSelfRead_UpdateError), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
