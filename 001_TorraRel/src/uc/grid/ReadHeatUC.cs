using TorraRel.communication;
using TorraRel.utils;

namespace TorraRel.uc.grid
{
    /// <summary>
    /// Readings of a heat meter list (form 110), decoded by ReadManager.parseHeatDatagram.
    /// </summary>
    public partial class ReadHeatUC : ReadGridUC
    {
        public ReadHeatUC(bool isArchive)
        {
            InitializeComponent();
            Init(110, (short)AppConstants.RN_TYPE.HEAT_METER_NODE, isArchive, ReadManager.parseHeatDatagram, LegendUtils.brushHeat,
                "colErrBatt", "colErrFrodeMagn", "colErrSensor", "colErrRimMod");
        }
    }
}
