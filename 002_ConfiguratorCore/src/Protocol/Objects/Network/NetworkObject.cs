/*
 * Mirrors the network module status of network instance 1: module type, firmware version, MAC
 * address, IP configuration and link status bits. Read accepts only GetAll replies and decodes
 * every field from one fixed-layout payload. The string and IPAddress properties then format the
 * stored fields each time they are read. Outgoing requests are a GetAll, a Set of the IP
 * configuration and a Reset, each addressed through the base Build method.
 */
using System.Linq;
using System.Net;

namespace Configurator.Core.Protocol.Objects.Network
{
    public class NetworkObject : ProtocolObjectBase
    {
        /// <summary>
        /// These ids appear only in outgoing requests; replies are decoded as a whole regardless of
        /// their attribute.
        /// </summary>
        public enum InstanceAttribute : byte
        {
            None = 0,
            AnybusModule, /* AnybusModuleType */
            AnybusVersion, /* Struct */
            MacAddress, /* byte[6] */
            IpConfig,
            LinkStatus
        }

        private AnybusModuleType _moduleType;
        private byte _major;
        private byte _minor;
        private byte _patch;
        /// <summary>
        /// Starts as six zero bytes, so MacAddress can be formatted before any reply has arrived.
        /// </summary>
        private byte[] _macAddress = new byte[6];

        private bool _dhcpEnabled;
        private uint _ipAddress;
        private uint _ipSubnet;
        private uint _ipGateway;
        private byte _linkStatus;

        public string Version => $"{_major}.{_minor}.{_patch}";
        public string AnybusModule => FormatAnybusModule();

        /// <summary>
        /// Each status tests one AnybusLinkStatusType mask against the link status byte; any
        /// non-zero result reads as connected or established.
        /// </summary>
        public string LinkStatus => (_linkStatus & AnybusLinkStatusType.LinkConnected) == 0 ? "Disconnected" : "Connected";
        public string Port1Status => (_linkStatus & AnybusLinkStatusType.Port1Connected) == 0 ? "Disconnected" : "Connected";
        public string Port2Status => (_linkStatus & AnybusLinkStatusType.Port2Connected) == 0 ? "Disconnected" : "Connected";
        public string IpStatus => (_linkStatus & AnybusLinkStatusType.IpEstablished) == 0 ? "Not established" : "Established";

        public bool DhcpEnabled => _dhcpEnabled;
        /// <summary>
        /// A new IPAddress is built on each access from a value whose lowest byte is the first
        /// octet, the same packing ToUInt32 produces.
        /// </summary>
        public IPAddress IpAddress => new IPAddress(_ipAddress);
        public IPAddress IpSubnetMask => new IPAddress(_ipSubnet);
        public IPAddress IpGatewayAddress => new IPAddress(_ipGateway);
        /// <summary>
        /// Example: bytes 00 1A 2B 3C 4D 5E format as 00:1A:2B:3C:4D:5E, two uppercase hex digits
        /// per byte.
        /// </summary>
        public string MacAddress => string.Join(":", _macAddress.Select(b => b.ToString("X2")));

        public NetworkObject() : base(MessageObject.Network, 0x01) { }

        public ProtocolMessage GetAll() => Build((byte)InstanceAttribute.None, MessageOperation.GetAll);

        /// <summary>
        /// Payload is the DHCP flag followed by address, mask and gateway as uint32, the same order
        /// Read decodes them after the MAC address.
        /// </summary>
        public ProtocolMessage SetIpConfig(bool dhcpEnabled, IPAddress ipAddress, IPAddress ipSubnetMask, IPAddress ipGatewayAddress)
        {
            var message = Build((byte)InstanceAttribute.IpConfig, MessageOperation.Set);
            var stream = new DataStreamWriter(ProtocolMessage.MaximumDataSize);
            stream.WriteBool(dhcpEnabled);
            stream.WriteUInt32(ToUInt32(ipAddress));
            stream.WriteUInt32(ToUInt32(ipSubnetMask));
            stream.WriteUInt32(ToUInt32(ipGatewayAddress));
            message.Data = stream.Data;
            return message;
        }

        public ProtocolMessage ResetIp() => Build((byte)InstanceAttribute.None, MessageOperation.Reset);

        public override bool Read(ProtocolMessage message)
        {
            if (message.Operation != MessageOperation.GetAll)
            {
                return false;
            }

            var stream = new DataStreamReader(message.Data);

            // Wire order: module type byte (with AnybusModuleType.Unknown as the fallback
            // argument), major, minor, patch, six MAC bytes, DHCP flag, IP, subnet, gateway, link
            // status byte. Fields are written as they are read, so a short payload leaves the
            // earlier ones updated without raising an update.
            if (!stream.ReadUInt8Enum(out _moduleType, AnybusModuleType.Unknown) ||
                !stream.ReadUInt8(out _major) ||
                !stream.ReadUInt8(out _minor) ||
                !stream.ReadUInt8(out _patch) ||
                !stream.ReadData(out _macAddress, 6) ||
                !stream.ReadBool(out _dhcpEnabled) ||
                !stream.ReadUInt32(out _ipAddress) || 
                !stream.ReadUInt32(out _ipSubnet) ||
                !stream.ReadUInt32(out _ipGateway) ||
                !stream.ReadUInt8(out _linkStatus))
            {
                return false;
            }

            RaiseUpdated();

            return true;
        }

        /// <summary>
        /// Any value not listed maps to "Unknown", the same text as Unknown itself.
        /// </summary>
        private string FormatAnybusModule()
        {
            switch (_moduleType)
            {
                case AnybusModuleType.Unknown:
                    return "Unknown";
                case AnybusModuleType.ProfinetIrt:
                    return "PROFINET-IRT";
                case AnybusModuleType.ModbusTcp:
                    return "Modbus TCP";
                case AnybusModuleType.EthernetIp:
                    return "EtherNet/IP";
                case AnybusModuleType.CommonEthernet:
                    return "Common Ethernet";
                case AnybusModuleType.EthernetIpIIoT:
                    return "EtherNet/IP IIoT";
                default:
                    return "Unknown";
            }
        }

        private static uint ToUInt32(IPAddress address)
        {
            var bytes = address.GetAddressBytes();
            return (uint) (bytes[0] | (bytes[1] << 8) | (bytes[2] << 16) | (bytes[3] << 24));
        }
    }
}
