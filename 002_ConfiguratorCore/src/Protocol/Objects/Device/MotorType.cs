/*
 * Byte-coded motor kinds with display text in Description attributes.
 */
using System.ComponentModel;

namespace Configurator.Core.Protocol.Objects.Device
{
    public enum MotorType : byte
    {
        /// <summary>
        /// Unknown has no Description attribute, unlike the other members.
        /// </summary>
        Unknown = 0,
        [Description("BLDC")] Bldc = 1,
        [Description("NEMA17")] Nema17 = 2,
        [Description("NEMA24a")] Nema24a = 3,
        [Description("NEMA24b")] Nema24b = 4,
    }
}
