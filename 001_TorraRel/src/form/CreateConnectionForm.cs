using System.Windows.Forms;

namespace TorraRel.form
{
    public partial class CreateConnectionForm : Form
    {
        public CreateConnectionForm(TorraRel.Models.Connection connection) { }

    }
}
