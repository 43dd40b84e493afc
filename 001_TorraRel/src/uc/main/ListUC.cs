using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace TorraRel.uc.main
{
    public partial class ListUC : UserControl
    {
        public GridControl gcList = new GridControl();
        public GridView vwList = new GridView();
    }
}
