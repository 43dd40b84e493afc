using System.Windows.Forms;

namespace TorraRel.uc.backStage
{
    public partial class AboutUC : UserControl
    {
        public void LoadLanguage() { }

    }
}
