using System.Windows.Forms;

namespace TorraRel.form
{
    /// <summary>
    /// A small window that shows text while the program works.
    /// </summary>
    public partial class LoadingForm : Form
    {
        public LoadingForm(string text)
        {
            InitializeComponent();
            lblText.Text = text;
        }
    }
}
