/*
 * Byte-coded device kinds, each with display text in its Description attribute.
 */
using System.ComponentModel;

namespace Configurator.Core.Protocol.Objects.Device
{
    public enum DeviceType : byte
    {
        [Description("Unknown")] Unknown = 0,
        [Description("OEM Panel Mount")] OemPanelMount = 1,
    }
}
