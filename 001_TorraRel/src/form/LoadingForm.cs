using System.Windows.Forms;

namespace TorraRel.form
{
    public partial class LoadingForm : Form
    {
        public LoadingForm(string text) { }

    }
}
