using System;
using System.Data;
using System.Windows.Forms;
using TorraRel.db;

namespace TorraRel.form
{
    /// <summary>
    /// Chooses the heat cost allocator reading columns (form 111): one box per row of
    /// DB_READCOLUMNS, named by its translated label and checked when ISSELECTED is 1. result
    /// tells the caller that a new choice was saved.
    /// </summary>
    public partial class ManageHeatCostAllocColumn : Form
    {
        public short ucform_id = 111;
        public bool result;

        /// <summary>
        /// DB_READCOLUMNS; box i is row i.
        /// </summary>
        private DataTable tbl;

        public ManageHeatCostAllocColumn()
        {
            InitializeComponent();
            tbl = DBManager.GetHeatCostAllocatorColumns();
            foreach (DataRow row in tbl.Rows)
            {
                clbColumns.Items.Add(LangManager.TranslatedMessage(row["LABEL"].ToString()), row["ISSELECTED"].ToString() == "1");
            }

            LangManager.LoadLanguageUC(this, ucform_id);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < tbl.Rows.Count; i++)
            {
                tbl.Rows[i]["ISSELECTED"] = clbColumns.GetItemChecked(i) ? 1 : 0;
            }
            result = DBManager.SaveHeatCostAllocatorColumns(tbl);
            if (result)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Properties.Resources.HeatCostAllocator_UpdateError), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
