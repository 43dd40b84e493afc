using System.Data;
using TorraRel.communication;
using TorraRel.utils;

namespace TorraRel.uc.grid
{
    /// <summary>
    /// Readings of a water list (form 107), or with isOther those of an "other devices" list
    /// (form 108), decoded by ReadManager.parseWaterDatagram.
    /// </summary>
    public partial class ReadWaterUC : ReadGridUC
    {
        /// <summary>
        /// isArchive shows the archive instead of the current readings. The third flag is given
        /// as false by every caller and nothing shows what it would change.
        /// </summary>
        public ReadWaterUC(bool isOther, bool isArchive, bool unused)
        {
            InitializeComponent();
            if (isOther)
            {
                Init(108, (short)AppConstants.RN_TYPE.OTHER_DEVICE_NODE, isArchive, ReadManager.parseWaterDatagram, LegendUtils.brushOther,
                    "colErrBatt", "colErrFrodeMagn");
            }
            else
            {
                Init(107, (short)AppConstants.RN_TYPE.WATER_METER_NODE, isArchive, ReadManager.parseWaterDatagram, LegendUtils.brushWater,
                    "colErrQMax", "colErrRimMod", "colErrBatt", "colErrFrodeOtt", "colErrFrodeMagn", "colErrInvFlow", "colErrWaterLoss", "colErrBurst", "colErrRevMeter");
            }
        }

        /// <summary>
        /// The reload after a Hydrodigit IR reading: the same as reloadNode.
        /// </summary>
        public void reloadNodeDiffData(long idNode, bool hideread)
        {
            reloadNode(idNode, hideread);
        }
    }
}
