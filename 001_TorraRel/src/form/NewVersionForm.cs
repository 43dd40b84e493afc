using System.Diagnostics;
using System.Windows.Forms;

namespace TorraRel.form
{
    /// <summary>
    /// Tells that a new version is out, with a link to it that opens in the browser.
    /// </summary>
    public partial class NewVersionForm : Form
    {
        public NewVersionForm(string title, string text, string url)
        {
            InitializeComponent();
            Text = title;
            lblText.Text = text;
            lnkUrl.Text = url;
        }

        private void lnkUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(lnkUrl.Text);
        }
    }
}
