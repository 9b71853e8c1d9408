/*
 * Byte-coded bus voltage kinds; the fixed voltages use their volt count as their value.
 */
using System.ComponentModel;

namespace Configurator.Core.Protocol.Objects.BusVoltage
{
    public enum BusVoltageType : byte
    {
        [Description("Unknown")] Unknown = 0,
        [Description("Custom")] Custom = 1,
        [Description("24V")] Bus24V = 24,
        [Description("48V")] Bus48V = 48,
    }
}
