using System.Data;
using TorraRel.communication;
using TorraRel.db;
using TorraRel.utils;

namespace TorraRel.uc.grid
{
    /// <summary>
    /// Readings of a heat cost allocator list (form 109), decoded by
    /// ReadManager.parseHeatCostAllocDatagram. The reading columns shown are those selected in
    /// DB_READCOLUMNS (Manage Heat Cost Allocator Column).
    /// </summary>
    public partial class ReadHeatCostAllocatorUC : ReadGridUC
    {
        public ReadHeatCostAllocatorUC(bool isArchive)
        {
            InitializeComponent();
            Init(109, (short)AppConstants.RN_TYPE.ALLOCATOR_NODE, isArchive, ReadManager.parseHeatCostAllocDatagram, LegendUtils.brushHeatCostAlloc);
        }

        protected override void ShowColumns()
        {
            DataTable columns = DBManager.GetHeatCostAllocatorColumns();
            foreach (DataRow dr in columns.Rows)
            {
                vwReadList.Columns[dr["LABEL"].ToString()].Visible = dr["ISSELECTED"].ToString() == "1";
            }
        }

        /// <summary>
        /// A module counts as read when it sent the packets the selected columns need (NUMPACK 1
        /// the reading, 2 the history, 3 both), as the tree counts it.
        /// </summary>
        protected override int ReadState(DataRow row)
        {
            if (row["colIsCrypt"].ToString() == "1" || row["colIsCryptHist"].ToString() == "1")
            {
                return 2;
            }
            bool read = !string.IsNullOrEmpty(row["colDatagram"].ToString());
            bool hist = !string.IsNullOrEmpty(row["colHistDatagram"].ToString());
            switch (row["colNumPack"].ToString())
            {
                case "1": return read ? 0 : 1;
                case "2": return hist ? 0 : 1;
                default: return read && hist ? 0 : 1;
            }
        }
    }
}
