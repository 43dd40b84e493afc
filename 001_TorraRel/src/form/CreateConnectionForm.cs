/*
 * Edits a download-server Connection in a dialog: the constructor copies the existing record's
 * four values into the text boxes, and Save writes them back through DBManager by connection id,
 * or adds a record. The dialog then closes with OK. Cancel writes nothing.
 */
using System;
using System.Windows.Forms;
using TorraRel.db;
using TorraRel.Models;

namespace TorraRel.form
{
    /// <summary>
    /// A server the last readings are downloaded from (US_CONN): a new one when connection is
    /// null, otherwise that one, changed in place.
    /// </summary>
    public partial class CreateConnectionForm : Form
    {
        private Connection connection;

        public CreateConnectionForm(Connection connection)
        {
            InitializeComponent();
            this.connection = connection;
            if (connection != null)
            {
                txtServer.Text = connection.server;
                txtName.Text = connection.name;
                txtUsername.Text = connection.username;
                txtPassword.Text = connection.password;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (connection == null)
            {
                DBManager.AddConnection(txtServer.Text, txtName.Text, txtUsername.Text, txtPassword.Text);
            }
            else
            {
                // Only the id is taken from the original object; all four text boxes overwrite the
                // stored values, including those left unchanged.
                DBManager.ModifyConnection(connection.id, txtServer.Text, txtName.Text, txtUsername.Text, txtPassword.Text);
            }
            // This is reached only after the DBManager call returns, so an OK result means the
            // write was issued.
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
