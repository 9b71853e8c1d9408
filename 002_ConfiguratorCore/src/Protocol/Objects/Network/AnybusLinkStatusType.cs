/*
 * Single-bit link status masks; combine them with OR and test them with AND, so 0x09 means link
 * connected with IP established.
 */
namespace Configurator.Core.Protocol.Objects.Network
{
    internal struct AnybusLinkStatusType
    {
        public const byte LinkConnected = 0x01;
        public const byte Port1Connected = 0x02;
        public const byte Port2Connected = 0x04;
        public const byte IpEstablished = 0x08;
    }
}
