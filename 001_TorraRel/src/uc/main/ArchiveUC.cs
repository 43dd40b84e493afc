using System.Windows.Forms;

namespace TorraRel.uc.main
{
    public partial class ArchiveUC : UserControl
    {
        public void ExportArchive(short exportType) { }
        public void ExportLastLett(short exportType) { }
        public void ExportBuffLett() { }
    }
}
