using TorraRel.communication;
using TorraRel.utils;

namespace TorraRel.uc.grid
{
    /// <summary>
    /// Readings of an ambient sensor list (form 106), decoded by ReadManager.parseAmbDatagram.
    /// </summary>
    public partial class ReadAmbSensorUC : ReadGridUC
    {
        public ReadAmbSensorUC(bool isArchive)
        {
            InitializeComponent();
            Init(106, (short)AppConstants.RN_TYPE.AMBIENT_SENSOR_NODE, isArchive, ReadManager.parseAmbDatagram, LegendUtils.brushAmbSensor,
                "colErrTempExced", "colErrHumExced", "colErrSensor", "colErrRimMod", "colErrBatt");
        }
    }
}
