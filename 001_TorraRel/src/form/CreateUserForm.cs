using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TorraRel.db;

namespace TorraRel.form
{
    /// <summary>
    /// New or changed user (form 100): username, the password twice, and rights 1-4 (lists, module
    /// configuration, data import, program settings), stored in US_USERS and US_RIGHTS.
    /// </summary>
    public partial class CreateUserForm : Form
    {
        private const short ucform_id = 100;
        private readonly int id_user = -1;

        /// <summary>
        /// user is the US_USERS row to change; null makes a new user.
        /// </summary>
        public CreateUserForm(DataRow user)
        {
            InitializeComponent();
            if (user != null)
            {
                id_user = Convert.ToInt32(user["ID_USER"]);
                txtUsername.Text = user["USERNAME"].ToString();
                txtPwd1.Text = txtPwd2.Text = user["PWD"].ToString();
                foreach (DataRow right in DBManager.GetUserRights(id_user).Rows)
                    Rights[Convert.ToInt32(right["ID_RIGHT"]) - 1].Checked = true;
            }
            LangManager.LoadLanguageUC(this, ucform_id);
        }

        /// <summary>
        /// The check box of right N is Rights[N - 1].
        /// </summary>
        private CheckEdit[] Rights => new[] { ck1, ck2, ck3, ck4 };

        private void btnSave_Click(object sender, EventArgs e)
        {
            string error = SaveUser();
            if (error != null)
            {
                LangManager.ShowGenericMessage(error, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Stores the user; otherwise gives the name of the message to show.
        /// </summary>
        internal string SaveUser()
        {
            if (txtUsername.Text == "" || txtPwd1.Text == "")
                return LangManager.GetNameOf(() => Properties.Resources.NewUserForm_MissingField);
            if (txtPwd1.Text != txtPwd2.Text)
                return LangManager.GetNameOf(() => Properties.Resources.NewUserForm_PwdsNotEquals);
            if (DBManager.ExistUsername(txtUsername.Text, id_user))
                return LangManager.GetNameOf(() => Properties.Resources.NewUserForm_UserAlreadyExist);
            List<int> rights = Enumerable.Range(1, 4).Where(r => Rights[r - 1].Checked).ToList();
            if (!DBManager.SaveUser(id_user, txtUsername.Text, txtPwd1.Text, rights))
                return LangManager.GetNameOf(() => Properties.Resources.NewUserForm_NewUserError);
            return null;
        }
    }
}
