using System.Windows.Forms;

namespace TorraRel.form
{
    public partial class KCListForm : Form
    {
        public KCListForm(bool fromConfig) { }
        public decimal kc;
    }
}
