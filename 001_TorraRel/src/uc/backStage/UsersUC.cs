/*
 * Shows the users from DBManager.GetUsers in the grid and rebuilds the default-user combo from the
 * same table. New and update both go through OpenUserForm, which reloads only when CreateUserForm
 * returns OK. Delete reloads before reporting its result. Picking a combo entry writes it back
 * through DBManager.SetDefaultUser. The loading flag keeps LoadUsers' own combo changes from
 * triggering that write.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using TorraRel.db;
using TorraRel.form;
using TorraRel.Properties;

namespace TorraRel.uc.backStage
{
    /// <summary>
    /// Backstage tab "Users" (form 11): the users of US_USERS, added and changed with
    /// CreateUserForm or deleted, and the user logged in at start without the login form.
    /// </summary>
    public partial class UsersUC : UserControl
    {
        private const short ucform_id = 11;
        /// <summary>
        /// True only while LoadUsers runs, so cbDefaultUser_EditValueChanged skips the values the
        /// reload sets.
        /// </summary>
        private bool loading = false;

        public UsersUC()
        {
            InitializeComponent();
            LoadUsers();
            LoadLanguage();
        }

        public void LoadLanguage()
        {
            LangManager.LoadLanguageUC(this, ucform_id);
            btnUpdateUser.Text = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.menuUpdate));
            btnDeleteUser.Text = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.menuDelete));
        }

        /// <summary>
        /// Shows the users, and which of them is the default one (none: the empty choice).
        /// </summary>
        private void LoadUsers()
        {
            loading = true;
            DataTable users = DBManager.GetUsers();
            gcUsers.DataSource = users;
            cbDefaultUser.Properties.Items.Clear();
            // The blank item has value -1 and stays selected when no row is marked default.
            cbDefaultUser.Properties.Items.Add(new ImageComboBoxItem("", -1, -1));
            cbDefaultUser.EditValue = -1;
            foreach (DataRow row in users.Rows)
            {
                int id_user = Convert.ToInt32(row["ID_USER"]);
                cbDefaultUser.Properties.Items.Add(new ImageComboBoxItem(row["USERNAME"].ToString(), id_user, -1));
                // Rows are checked in order, so if several rows hold "1" the last of them is the
                // one selected.
                if (row["IS_DEFAULT"].ToString() == "1")
                    cbDefaultUser.EditValue = id_user;
            }
            loading = false;
        }

        private void btnNewUser_Click(object sender, EventArgs e)
        {
            OpenUserForm(null);
        }

        /// <summary>
        /// Also wired to the grid's DoubleClick event; with no focused row nothing happens.
        /// </summary>
        private void btnUpdateUser_Click(object sender, EventArgs e)
        {
            DataRow user = vwUsers.GetFocusedDataRow();
            if (user != null)
                OpenUserForm(user);
        }

        private void OpenUserForm(DataRow user)
        {
            if (new CreateUserForm(user).ShowDialog() == DialogResult.OK)
                LoadUsers();
        }

        private void btnDeleteUser_Click(object sender, EventArgs e)
        {
            DataRow user = vwUsers.GetFocusedDataRow();
            if (user == null)
                return;
            bool deleted = DBManager.DeleteUser(Convert.ToInt32(user["ID_USER"]));
            // The list is reloaded whether or not the delete succeeded, so the grid shows the
            // table as it now is.
            LoadUsers();
            if (deleted)
                LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Resources.UserUC_DeleteUserOK), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
                LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Resources.UserUC_DeleteUserError), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void cbDefaultUser_EditValueChanged(object sender, EventArgs e)
        {
            if (loading)
                return;
            // Choosing the blank item sends -1; every item's value is an int, so the cast holds.
            if (DBManager.SetDefaultUser((int)cbDefaultUser.EditValue))
                LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Resources.UserUC_SetAsDefault), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
                LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Resources.UserUC_SetAsDefaultError), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
