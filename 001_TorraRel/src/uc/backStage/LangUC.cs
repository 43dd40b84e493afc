using System.Windows.Forms;

namespace TorraRel.uc.backStage
{
    public partial class LangUC : UserControl
    {
        public void LoadLanguage() { }
        public void loadDefLanguage() { }
    }
}
