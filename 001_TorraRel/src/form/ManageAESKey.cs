using System.Windows.Forms;

namespace TorraRel.form
{
    public partial class ManageAESKey : Form
    {
        public ManageAESKey() { }

    }
}
