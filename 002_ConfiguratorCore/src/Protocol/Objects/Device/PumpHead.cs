/*
 * Byte-coded pump head models numbered in sequence from None at 0 to 29, each paired with its
 * display text in a Description attribute.
 */
using System.ComponentModel;

namespace Configurator.Core.Protocol.Objects.Device
{
    public enum PumpHead : byte
    {
        [Description("None")] None = 0,
        /// <summary>
        /// C# identifiers cannot start with a digit, so numeric model names carry a leading
        /// underscore and the Description keeps the plain name shown to users.
        /// </summary>
        [Description("114DV")] _114DV = 1,
        [Description("114DVP")] _114DVP = 2,
        [Description("116DV")] _116DV = 3,
        [Description("116DVP")] _116DVP = 4,
        [Description("304MC3")] _304MC3 = 5,
        [Description("304MCX3")] _304MCX3 = 6,
        [Description("304MC5")] _304MC5 = 7,
        [Description("313D")] _313D = 8,
        [Description("313D2")] _313D2 = 9,
        [Description("313X")] _313X = 10,
        [Description("313X2")] _313X2 = 11,
        [Description("314D")] _314D = 12,
        [Description("314D2")] _314D2 = 13,
        [Description("314X")] _314X = 14,
        [Description("314X2")] _314X2 = 15,
        [Description("520R")] _520R = 16,
        [Description("520R2")] _520R2 = 17,
        [Description("520REH")] _520REH = 18,
        [Description("520REL")] _520REL = 19,
        [Description("520REM")] _520REM = 20,
        [Description("520RET")] _520RET = 21,
        /// <summary>
        /// Names that already start with a letter need no underscore; the value stays the next
        /// number in the sequence.
        /// </summary>
        [Description("PM300D")] PM300D = 22,
        [Description("PM300D2")] PM300D2 = 23,
        [Description("PM300DL")] PM300DL = 24,
        [Description("PM300DL2")] PM300DL2 = 25,
        [Description("RXMD4BarCW")] RXMD4BarCW = 26,
        [Description("RXMD4BarCCW")] RXMD4BarCCW = 27,
        [Description("RXMD6BarCW")] RXMD6BarCW = 28,
        [Description("RXMD6BarCCW")] RXMD6BarCCW = 29,
    }
}
