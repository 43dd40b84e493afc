using System.Windows.Forms;

namespace TorraRel.uc.grid
{
    public partial class ReadOutListUC : UserControl
    {
        public void LoadLanguage() { }
        public void LoadData() { }
        public bool MoveAllReadOut(short nodeType, long idNode) { return false; }
        public bool MoveReadOut(short nodeType, long idNode) { return false; }
        public void DeleteAllReadOut() { }
        public void DeleteReadOut() { }
    }
}
