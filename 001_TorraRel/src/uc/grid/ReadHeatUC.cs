using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace TorraRel.uc.grid
{
    public partial class ReadHeatUC : UserControl
    {
        public GridControl gcReadList = new GridControl();
        public GridView vwReadList = new GridView();

        public ReadHeatUC(bool b) { }

        public void LoadLanguage() { }
        public void changeNode(long idNode, bool hideread) { }
        public void reloadNode(long idNode, bool hideread) { }

        public void setTitle(string title) { }
        public void setType(string type) { }
        public DataRow getFocusDataRow() { return null; }
    }
}
