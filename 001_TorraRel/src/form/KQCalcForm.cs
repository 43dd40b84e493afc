using System.Windows.Forms;

namespace TorraRel.form
{
    public partial class KQCalcForm : Form
    {
        public KQCalcForm() { }
        public double factor;
    }
}
