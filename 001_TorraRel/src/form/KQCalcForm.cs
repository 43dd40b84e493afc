using System;
using System.Windows.Forms;
using TorraRel.db;

namespace TorraRel.form
{
    /// <summary>
    /// Computes the KQ factor of a radiator (form 118): its power over the reference power. Save
    /// hands it to the caller in factor.
    /// </summary>
    public partial class KQCalcForm : Form
    {
        public short ucform_id = 118;
        public double factor;

        public KQCalcForm()
        {
            InitializeComponent();
            ComputeFactor(null, EventArgs.Empty);

            LangManager.LoadLanguageUC(this, ucform_id);
        }

        private void ComputeFactor(object sender, EventArgs e)
        {
            factor = (double)nuPower.Value / (double)nuPowerRif.Value;
            txtFactor.Text = factor.ToString("n3");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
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
