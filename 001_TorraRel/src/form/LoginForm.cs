using System;
using System.Windows.Forms;
using TorraRel.db;
using TorraRel.utils;

namespace TorraRel.form
{
    /// <summary>
    /// Login (form 1): a username and password of US_USERS log that user in (Session); closing the
    /// form without it leaves Session.id_entity_logged as the caller set it.
    /// </summary>
    public partial class LoginForm : Form
    {
        private const short ucform_id = 1;

        public LoginForm()
        {
            InitializeComponent();
            LangManager.LoadLanguageUC(this, ucform_id);
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            string error = CheckLogin(txtUsername.Text, txtPassword.Text);
            if (error != null)
            {
                LangManager.ShowGenericMessage(error, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Close();
        }

        /// <summary>
        /// Logs the user in; otherwise gives the name of the message to show.
        /// </summary>
        internal string CheckLogin(string username, string pwd)
        {
            if (username == "" || pwd == "")
                return LangManager.GetNameOf(() => Properties.Resources.Login_EmptyUsernamePwd);
            int id_user = DBManager.GetUserByLogin(username, pwd);
            if (id_user < 0)
                return LangManager.GetNameOf(() => Properties.Resources.Login_UsernamePwdNotCorrect);
            Session.id_entity_logged = id_user;
            Session.username_logged = username;
            return null;
        }
    }
}
