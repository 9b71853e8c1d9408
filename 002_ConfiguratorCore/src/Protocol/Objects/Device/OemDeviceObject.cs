/*
 * Requests all OEM device details in one GetAll message and decodes the reply. The reply is read
 * field by field into public fields, and observers are notified once. It shares
 * MessageObject.Device with DeviceObject and differs only in the second constructor argument.
 */
using Configurator.Core.Protocol.Utility;

namespace Configurator.Core.Protocol.Objects.Device
{
    public class OemDeviceObject : ProtocolObjectBase
    {
        public enum Attribute : byte
        {
            None            = 0,
            PumpType        = 1,
            MotorType       = 2,
            PumpHead        = 3,
            SerialNumber    = 4,
            IsNetworkPump   = 5
        }

        /// <summary>
        /// Public fields so Read can pass them as out arguments.
        /// </summary>
        public PumpType PumpType;
        public MotorType MotorType;
        public PumpHead PumpHead;
        public bool IsNetworkPump;
        public string SerialNumber;
       
        /// <summary>
        /// Properly formatted pump type string.
        /// </summary>
        public string PumpTypeFormatted => Formatters.Description(PumpType);

        /// <summary>
        /// Properly formatted motor type string.
        /// </summary>
        public string MotorTypeFormatted => Formatters.Description(MotorType);

        /// <summary>
        /// Properly formatted pump head string.
        /// </summary>
        public string PumpHeadFormatted => Formatters.Description(PumpHead);

        public OemDeviceObject() :
            base(MessageObject.Device, 2)
        {}
    
        public ProtocolMessage GetAll()
        {
            // Attribute 0 with GetAll asks for every field in one reply.
            return Build(0, MessageOperation.GetAll);
        }

        public override bool Read(ProtocolMessage message)
        {
            // Only GetAll replies are decoded; single-attribute replies return false.
            if(message.Operation != MessageOperation.GetAll)
            {
                return false;
            }

            var reader = new DataStreamReader(message.Data);

            // The wire order is pump type, motor type, pump head, serial string, network flag. A
            // failure part-way leaves the fields read so far overwritten, and no update is raised.
            if (!reader.ReadUInt8Enum(out PumpType, PumpType.Unknown) ||
                !reader.ReadUInt8Enum(out MotorType, MotorType.Unknown) ||
                !reader.ReadUInt8Enum(out PumpHead, PumpHead.None) ||
                !reader.ReadString(out SerialNumber) ||
                !reader.ReadBool(out IsNetworkPump))
            {
                return false;
            }

            // Raised with None because the whole object changed at once.
            RaiseUpdated((byte) Attribute.None);

            return true;
        }
    }
}
