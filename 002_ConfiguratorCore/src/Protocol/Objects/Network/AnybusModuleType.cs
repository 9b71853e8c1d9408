/*
 * Byte-coded network module kinds, with Unknown at 0 as the default.
 */
namespace Configurator.Core.Protocol.Objects.Network
{
    public enum AnybusModuleType : byte
    {
        Unknown = 0,
        ProfinetIrt = 1,
        ModbusTcp = 2,
        EthernetIp = 3,
        CommonEthernet = 4,
        EthernetIpIIoT = 5,
    }
}
