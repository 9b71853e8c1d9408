/*
 * Requests and parses the bus-voltage range. The range type and millivolt limits are read straight
 * into public fields, then observers are notified.
 */
namespace Configurator.Core.Protocol.Objects.BusVoltage
{
    public class BusVoltageObject : ProtocolObjectBase
    {
        public enum Attribute : byte
        {
            None      = 0,
            Range     = 1
        }

        /// <summary>
        /// Public fields rather than properties, because ReadRange passes them as out arguments.
        /// </summary>
        public BusVoltageType   RangeType;
        public uint             MinimumMilliVolts;
        public uint             MaximumMilliVolts;

        public BusVoltageObject() :
            base(MessageObject.BusVoltage, 1)
        {}

        public ProtocolMessage Get(Attribute attribute)
        {
            return Build((byte) attribute, MessageOperation.Get);
        }

        public override bool Read(ProtocolMessage message)
        {
            // Only the attribute is checked, so a Range reply with any operation is parsed.
            if (message.Attribute != (byte) Attribute.Range)
            {
                return false;
            }

            return ReadRange(message);
        }

        private bool ReadRange(ProtocolMessage message)
        {
            var reader = new DataStreamReader(message.Data);

            // Reading stops at the first failure, but fields already read keep their new values. A
            // payload needs at least 9 bytes: 1 + 4 + 4.
            if (!reader.ReadUInt8Enum(out RangeType, BusVoltageType.Unknown) ||
                !reader.ReadUInt32(out MinimumMilliVolts) ||
                !reader.ReadUInt32(out MaximumMilliVolts))
            {
                return false;
            }

            // Observers get None, not Range, as the attribute code.
            RaiseUpdated((byte) Attribute.None);

            return true;
        }
    }
}
