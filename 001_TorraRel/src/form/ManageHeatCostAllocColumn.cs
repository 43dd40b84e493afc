using System.Windows.Forms;

namespace TorraRel.form
{
    public partial class ManageHeatCostAllocColumn : Form
    {
        public ManageHeatCostAllocColumn() { }
        public bool result;
    }
}
