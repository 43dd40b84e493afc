using System.Windows.Forms;

namespace TorraRel.form
{
    public partial class LoginForm : Form
    {
        public LoginForm() { }

    }
}
