using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Mask;
using TorraRel.db;

namespace TorraRel.form
{
    /// <summary>
    /// Asks for one text: the title and caption come from the language tables of idForm (New /
    /// Rename Implant 212 / 213, Rename Node 102) or are given by the caller. inserted_value holds
    /// the text confirmed with OK and stays null when the form is cancelled or closed.
    /// </summary>
    public partial class SelectTextForm : Form
    {
        public string inserted_value = null;

        public SelectTextForm(int idForm, string value, MaskType maskType)
        {
            InitializeComponent();
            txtElement.Properties.Mask.MaskType = maskType;
            txtElement.Text = value;
            LangManager.LoadLanguageUC(this, (short)idForm);
        }

        public SelectTextForm(string value, string title, string label, MaskType maskType)
        {
            InitializeComponent();
            txtElement.Properties.Mask.MaskType = maskType;
            txtElement.Text = value;
            this.Text = title;
            lyTextElement.Text = label;
        }

        public void SetDefaultValue(string value)
        {
            txtElement.Text = value;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            inserted_value = txtElement.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
