/*
 * Represents the protocol-level object, instance 0, used to query the protocol version and
 * keep-alive and to start or stop a session. Only version replies are decoded: Read stores three
 * version bytes and raises an update, and returns false for every other attribute.
 */
namespace Configurator.Core.Protocol.Objects
{
    public class ProtocolObject : ProtocolObjectBase
    {
        public enum Attribute : byte
        {
            KeepAlive,
            Version,
            StartSession
        }

        private byte _major;
        private byte _minor;
        private byte _patch;

        /// <summary>
        /// Example: bytes 1, 4, 0 format as V1.4.0.
        /// </summary>
        public string Version => $"V{_major}.{_minor}.{_patch}";

        public ProtocolObject() : base(MessageObject.Protocol, 0) { }

        public ProtocolMessage GetVersion() => Build((byte)Attribute.Version, MessageOperation.Get);
        public ProtocolMessage GetKeepAlive() => Build((byte)Attribute.KeepAlive, MessageOperation.Get);

        /// <summary>
        /// Payload is the active flag followed by the keep-alive period as uint16; the period is 0
        /// when not given.
        /// </summary>
        public ProtocolMessage SetStartSession(bool active, ushort keepAlivePeriodMs = 0)
        {
            var message = Build((byte)Attribute.StartSession, MessageOperation.Set);
            var stream = new DataStreamWriter(ProtocolMessage.MaximumDataSize);
            stream.WriteBool(active);
            stream.WriteUInt16(keepAlivePeriodMs);
            message.Data = stream.Data;
            return message;
        }

        public override bool Read(ProtocolMessage message)
        {
            // Only the attribute is checked, so a version reply is decoded whatever its operation.
            if (message.Attribute != (byte)Attribute.Version)
            {
                return false;
            }

            var stream = new DataStreamReader(message.Data);
            if (!stream.ReadUInt8(out _major) ||
                !stream.ReadUInt8(out _minor) ||
                !stream.ReadUInt8(out _patch))
            {
                return false;
            }

            RaiseUpdated();

            return true;
        }
    }
}
