using System.Windows.Forms;

namespace TorraRel.form
{
    public partial class TXHTypeForm : Form
    {
        public TXHTypeForm() { }

    }
}
