using System.Windows.Forms;

namespace TorraRel.form
{
    public partial class WizardImport : Form
    {
        public WizardImport(short importType, short idNodeType, long idNode) { }
        public string line_with_error = "";
    }
}
