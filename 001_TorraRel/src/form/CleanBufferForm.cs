using System;
using System.Windows.Forms;
using TorraRel.communication;
using TorraRel.db;

namespace TorraRel.form
{
    /// <summary>
    /// Opened when the reading buffer holds more than 5000 rows (form 113): removes the
    /// out-of-list readings, archives the readings still encrypted after 10 days, or both.
    /// </summary>
    public partial class CleanBufferForm : Form
    {
        private const short ucform_id = 113;

        public CleanBufferForm()
        {
            InitializeComponent();
            rgOption.SelectedIndex = 0;
            LangManager.LoadLanguageUC(this, ucform_id);
        }

        private void btnClean_Click(object sender, EventArgs e)
        {
            short option = (short)rgOption.EditValue;
            if (option != 2)
                ReadManager.Instance.CleanAllReadOutList();
            if (option != 1)
                ReadManager.Instance.CleanCriptedRead();
            Close();
        }
    }
}
