using System.Windows.Forms;

namespace TorraRel.form
{
    public partial class SelfReadForm : Form
    {
        public SelfReadForm(long idModule, string serial, short deviceType) { }
    }
}
