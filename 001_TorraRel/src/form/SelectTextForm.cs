using System.Windows.Forms;
using DevExpress.XtraEditors.Mask;

namespace TorraRel.form
{
    public partial class SelectTextForm : Form
    {
        public string inserted_value = "";

        public SelectTextForm(int idForm, string value, MaskType maskType) { }
        public SelectTextForm(string value, string title, string label, MaskType maskType) { }

        public void SetDefaultValue(string value) { }
    }
}
