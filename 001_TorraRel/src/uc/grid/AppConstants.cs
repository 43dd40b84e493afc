/*
 * Groups shared constants; each node type member has an explicit number, so stored integer codes
 * cast straight to it.
 */
namespace TorraRel.uc.grid
{
    public static class AppConstants
    {
        /// <summary>The ID_NODETYPE values of TR_NODES.</summary>
        public enum RN_TYPE { FLAT_NODE = 0, WATER_METER_NODE = 1, HEAT_METER_NODE = 2, ALLOCATOR_NODE = 3, AMBIENT_SENSOR_NODE = 4, OTHER_DEVICE_NODE = 5 }
    }
}
