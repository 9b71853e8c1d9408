/*
 * Byte-coded sources that can control the pump, from None at 0 to Network at 6.
 */
namespace Configurator.Core.Protocol.Objects.Pump
{
    public enum PumpControlInput : byte
    {
        None = 0,
        EnableLine = 1,
        Voltage = 2,
        Current = 3,
        Frequency = 4,
        Application = 5,
        Network = 6,
    }
}
