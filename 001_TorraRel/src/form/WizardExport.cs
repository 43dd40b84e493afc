using System.Windows.Forms;

namespace TorraRel.form
{
    public partial class WizardExport : Form
    {
        public WizardExport(short exportType, short idNodeType, long idNode, DevExpress.XtraGrid.GridControl grid, DevExpress.XtraGrid.Views.Grid.GridView view) { }
        public void nextStep2(bool exported) { }
    }
}
