using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using TorraRel.db;

namespace TorraRel.form
{
    /// <summary>
    /// The radiators of KC_LIST (form 117) with their KC factors. The user picks a radiator and
    /// one of its KC cells; Load hands that KC to the caller in kc.
    /// </summary>
    public partial class KCListForm : Form
    {
        public short ucform_id = 117;
        public decimal kc;

        /// <summary>
        /// The KC columns offered for the allocator's kind.
        /// </summary>
        private GridColumn[] kcColumns;

        /// <summary>
        /// remote: the allocator measures the radiator through a remote sensor (HydroClima-EXT), so
        /// the remote-sensor KCs are offered; otherwise those of an allocator on the radiator.
        /// </summary>
        public KCListForm(bool remote)
        {
            InitializeComponent();
            GridColumn[] onRadiator = { colKc_V1_66, colKc_V2_66, colKc_V2_75 };
            GridColumn[] remoteSensor = { colKc_Remote_66, colKc_Remote_75 };
            kcColumns = remote ? remoteSensor : onRadiator;
            foreach (GridColumn col in remote ? onRadiator : remoteSensor)
            {
                col.Visible = false;
            }

            // NAME holds a label (ResourceHeaterTypeN) of this form, shown translated.
            DataTable tbl = DBManager.GetKCList();
            foreach (DataRow row in tbl.Rows)
            {
                row["NAME"] = LangManager.TranslatedMessage(row["NAME"].ToString());
            }
            gcKCList.DataSource = tbl;

            LangManager.LoadLanguageUC(this, ucform_id);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            GridColumn col = vwKCList.FocusedColumn;
            if (vwKCList.FocusedRowHandle < 0 || Array.IndexOf(kcColumns, col) < 0)
                return;
            kc = Convert.ToDecimal(vwKCList.GetRowCellValue(vwKCList.FocusedRowHandle, col));
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
