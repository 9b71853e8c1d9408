/*
 * Byte-coded pump kinds combining a motor family and a control path, with voltage or current
 * variants for some stepper kinds.
 */
using System.ComponentModel;

namespace Configurator.Core.Protocol.Objects.Device
{
    public enum PumpType : byte
    {
        /// <summary>
        /// Unknown is 0, the default of a new or zeroed field, and has no Description.
        /// </summary>
        Unknown = 0,
        [Description("Stepper Analog")] StepperAnalog = 1,
        [Description("Stepper Analog Voltage")] StepperAnalogVoltage = 2,
        [Description("Stepper Analog Current")] StepperAnalogCurrent = 3,
        [Description("Stepper Network")] StepperNetwork = 4,
        [Description("Stepper Network Voltage")] StepperNetworkVoltage = 5,
        [Description("Stepper Network Current")] StepperNetworkCurrent = 6,
        [Description("BLDC Analog")] BldcAnalog = 7,
        [Description("BLDC Network")] BldcNetwork = 8,
    }
}
