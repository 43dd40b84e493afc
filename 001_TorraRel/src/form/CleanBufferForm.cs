using System.Windows.Forms;

namespace TorraRel.form
{
    public partial class CleanBufferForm : Form
    {
        public CleanBufferForm() { }

    }
}
