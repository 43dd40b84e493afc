using System;
using System.IO;
using System.Windows.Forms;
using TorraRel.db;

namespace TorraRel.form
{
    /// <summary>
    /// The full report of a heat cost allocator read over IrDA (form 114), the text of
    /// IrDAManager.PrintIRDAMoreInfo; Save writes it to a text file.
    /// </summary>
    public partial class ShowIrDAMoreInfo : Form
    {
        public short ucform_id = 114;

        public ShowIrDAMoreInfo(string info)
        {
            InitializeComponent();
            // The report ends its lines with "\n" alone; the text box breaks lines at "\r\n".
            txtInfo.Text = info.Replace("\n", Environment.NewLine);

            LangManager.LoadLanguageUC(this, ucform_id);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            saveFileDialog.Filter = "Text|*.txt";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                File.WriteAllText(saveFileDialog.FileName, txtInfo.Text, LangManager.GetEncoding());
            }
        }
    }
}
