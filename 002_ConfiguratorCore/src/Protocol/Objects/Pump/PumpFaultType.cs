/*
 * Byte-coded pump fault kinds numbered 0x01 to 0x0D, most with display text in Description
 * attributes.
 */
using System.ComponentModel;

namespace Configurator.Core.Protocol.Objects.Pump
{
    public enum PumpFaultType : byte
    {
        /// <summary>
        /// No member has the value 0, so a zero byte or default(PumpFaultType) casts to an unnamed
        /// value.
        /// </summary>
        [Description("Overvoltage")] OverVoltage = 0x01,
        [Description("Undervoltage")] UnderVoltage = 0x02,
        [Description("Overcurrent")] OverCurrent = 0x03,
        /// <summary>
        /// Software and Stall have no Description attribute, unlike the others.
        /// </summary>
        Software = 0x04,
        Stall = 0x05,
        [Description("Over-temperature warning")] OverTemperatureWarning = 0x06,
        [Description("Over-temperature shutdown")] OverTemperatureShutdown = 0x07,
        [Description("Inverter Vds overcurrent")] InverterVdsOvercurrent = 0x08,
        [Description("Inverter sense amplifier overcurrent")] InverterSenseAmplifierOvercurrent = 0x09,
        [Description("Inverter undervoltage lockout")] InverterUndervoltageLockout = 0x0A,
        [Description("Inverter gate drive")] InverterGateDrive = 0x0B,
        [Description("Inverter charge-pump undervoltage")] InverterChargePumpUnderVoltage = 0x0C,
        [Description("Voltage range")] VoltageRange = 0x0D,
    }
}
