/*
 * Plain value structs holding speed bounds; SpeedRange adds the matching bounds of a float input,
 * and every field defaults to zero.
 */
namespace Configurator.Core.Protocol.Objects.Pump
{
    public struct SpeedLimits
    {
        public uint MinimumSpeedDrpm;
        public uint MaximumSpeedDrpm;
    }

    public struct SpeedRange
    {
        public uint MinimumSpeedDrpm;
        public uint MaximumSpeedDrpm;
        public float MinimumInput;
        public float MaximumInput;
    }
}
