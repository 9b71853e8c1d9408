/*
 * Byte-coded stepper modes; Current is bit 3 alone, and Voltage has all bits clear.
 */
namespace Configurator.Core.Protocol.Objects.Motor
{
    public enum StepperOperationMode : byte
    {
        Voltage = 0x00,
        Current = 0x08,
    }
}
