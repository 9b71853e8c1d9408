/*
 * Holds the latest analog input readings (input current, input voltage, input frequency, bus
 * voltage and temperature) for instance 1 of the analog input object. It builds request messages
 * for these readings and decodes the replies. The request methods only return a ProtocolMessage.
 * Decoding happens when a reply is passed to Read. A GetAll reply fills all five floats, a Get or
 * Update reply fills one, and either way observers are then notified through RaiseUpdated.
 */
using static Configurator.Core.Protocol.Objects.AnalogInputObject.InstanceAttribute;

namespace Configurator.Core.Protocol.Objects
{
    public class AnalogInputObject : ProtocolObjectBase
    {
        /// <summary>
        /// Values are the wire attribute ids, 0 to 4 for the five readings; Count and None come
        /// after them and match no field.
        /// </summary>
        public enum InstanceAttribute : byte
        {
            InputCurrent,
            InputVoltage,
            InputFrequency,
            BusVoltage,
            Temperature,
            Count,
            None
        }

        public float InputCurrentMicroAmps;
        public float InputVoltageMilliVolts;
        public float InputFrequencyHz;
        public float BusVoltageMilliVolts;
        public float TemperatureDegC;

        public AnalogInputObject() : base(MessageObject.AnalogInput, 1) { }

        /// <summary>
        /// Sends attribute 0 with the GetAll operation; Read decodes such a reply as all five
        /// values whatever its attribute.
        /// </summary>
        public ProtocolMessage GetAll() => Build(0, MessageOperation.GetAll);

        public ProtocolMessage Get(InstanceAttribute attribute) => Build((byte) attribute, MessageOperation.Get);

        /// <summary>
        /// The period and on-change flag are encoded by the base class Subscribe overload taking a
        /// raw attribute byte.
        /// </summary>
        public ProtocolMessage Subscribe(InstanceAttribute attribute, ushort periodMs, bool onChange) =>
            Subscribe((byte) attribute, periodMs, onChange);

        public ProtocolMessage Unsubscribe(InstanceAttribute attribute) => Build((byte)attribute, MessageOperation.Unsubscribe);

        /// <summary>
        /// Any other operation, such as a Subscribe or Set reply, returns false and leaves the
        /// fields untouched.
        /// </summary>
        public override bool Read(ProtocolMessage message)
        {
            if (message.Operation == MessageOperation.GetAll)
            {
                return GetAll(message);
            }

            if (message.Operation == MessageOperation.Update || message.Operation == MessageOperation.Get)
            {
                return GetOrUpdate(message);
            }

            return false;
        }

        private bool GetAll(ProtocolMessage message)
        {
            var stream = new DataStreamReader(message.Data);

            // Reads five floats in enum order straight into the public fields; if a later read
            // fails, the earlier fields keep their new values but no update is raised.
            if (!(stream.ReadFloat(out InputCurrentMicroAmps) &&
                  stream.ReadFloat(out InputVoltageMilliVolts) &&
                  stream.ReadFloat(out InputFrequencyHz) &&
                  stream.ReadFloat(out BusVoltageMilliVolts) &&
                  stream.ReadFloat(out TemperatureDegC)))
            {
                return false;
            }

            RaiseUpdated();
            return true;
        }

        private bool GetOrUpdate(ProtocolMessage message)
        {
            var stream = new DataStreamReader(message.Data);

            switch (message.Attribute)
            {
                case (byte) InputCurrent:
                    if (!stream.ReadFloat(out InputCurrentMicroAmps)) return false;
                    break;
                case (byte)InputVoltage:
                    if (!stream.ReadFloat(out InputVoltageMilliVolts)) return false;
                    break;
                case (byte)InputFrequency:
                    if (!stream.ReadFloat(out InputFrequencyHz)) return false;
                    break;
                // Qualified because, inside this namespace, a bare BusVoltage would resolve to the
                // Configurator.Core.Protocol.Objects.BusVoltage namespace rather than the
                // statically imported enum member.
                case (byte)InstanceAttribute.BusVoltage:
                    if (!stream.ReadFloat(out BusVoltageMilliVolts)) return false;
                    break;
                case (byte)Temperature:
                    if (!stream.ReadFloat(out TemperatureDegC)) return false;
                    break;
                // Unknown attributes, including Count and None, read nothing yet still raise an
                // update and return true.
                default:
                    break;
            }

            RaiseUpdated();
            return true;
        }
    }
}
