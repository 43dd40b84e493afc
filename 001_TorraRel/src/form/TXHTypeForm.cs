using System.Windows.Forms;

namespace TorraRel.form
{
    /// <summary>
    /// Shows which TXH meter type is which (the picture TXH_types), for the meter type choice of
    /// the heat configuration panel.
    /// </summary>
    public partial class TXHTypeForm : Form
    {
        public TXHTypeForm()
        {
            InitializeComponent();
        }
    }
}
