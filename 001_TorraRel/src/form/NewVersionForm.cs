using System.Windows.Forms;

namespace TorraRel.form
{
    public partial class NewVersionForm : Form
    {
        public NewVersionForm(string title, string text, string url) { }

    }
}
