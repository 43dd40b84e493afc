using System.Windows.Forms;

namespace TorraRel.uc.backStage
{
    public partial class UsersUC : UserControl
    {
        public void LoadLanguage() { }

    }
}
