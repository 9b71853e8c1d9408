/*
 * Builds Get and Set requests for the analog input object and parses the replies. Read dispatches
 * enable and bus-voltage payloads to helpers that check the exact size first and then decode. The
 * helpers store the results in properties and notify observers with the attribute code. Only the
 * bus-voltage attributes are decoded; messages for the other attributes return false.
 */
namespace Configurator.Core.Protocol.Objects.Analog
{
    /// <summary>
    /// Object for monitoring multiple analog inputs, such as bus voltage and motor current.
    /// </summary>
    public class AnalogMonitorObject : ProtocolObjectBase
    {
        /// <summary>
        /// One bus-voltage sample: two 32-bit values followed by two arrays of 32 16-bit readings.
        /// </summary>
        public struct AnalogMonitorValues
        {
            public uint     Scaled      { get; set; }
            public uint     Decimated   { get; set; }
            public ushort[] Ref3V0      { get; set; }
            public ushort[] Adc         { get; set; }
        }

        /// <summary>
        /// Analog Monitor attributes.
        /// </summary>
        public enum Attribute : byte
        {
            BusVoltageEnable    = 1,
            BusVoltage          = 2,
            CurrentEnable       = 3,
            Current             = 4,
            VoltageEnable       = 5,
            Voltage             = 6
        }

        /// <summary>
        /// Replaced as a whole struct only after a complete 136-byte payload has been read.
        /// </summary>
        public AnalogMonitorValues  BusVoltage          { get; private set; }
        /// <summary>
        /// Read clears this before dispatching, so any Get or Set reply leaves it false unless a
        /// bus-voltage payload decodes.
        /// </summary>
        public bool                 BusVoltageValid     { get; private set; }
        public bool                 BusVoltageEnabled   { get; private set; }

        /// <summary>
        /// Creates an Analog Monitor protocol object.
        /// </summary>
        public AnalogMonitorObject() :
            base(MessageObject.AnalogInput, 2)
        {}

        /// <summary>
        /// Builds a message to get the specified attribute.
        /// </summary>
        /// <param name="attribute">The attribute to get.</param>
        /// <returns>The built message.</returns>
        public ProtocolMessage Get(Attribute attribute)
        {
            return Build((byte)attribute, MessageOperation.Get);
        }

        /// <summary>
        /// Builds a message to set the specified attribute.
        /// </summary>
        /// <param name="attribute">The attribute to set.</param>
        /// <param name="enable">Enable value.</param>
        /// <returns>The built message.</returns>
        public ProtocolMessage SetEnable(Attribute attribute, bool enable)
        {
            // The attribute is not checked, so any attribute code gets a one-bool payload.
            var msg = Build((byte)attribute, MessageOperation.Set);

            var writer = new DataStreamWriter(ProtocolMessage.MaximumDataSize);
            writer.WriteBool(enable);
            msg.Data = writer.Data;

            return msg;
        }

        public override bool Read(ProtocolMessage message)
        {
            // Only handle Get and Set operations
            if (message.Operation != MessageOperation.Get &&
                message.Operation != MessageOperation.Set)
            {
                return false;
            }

            // Reset first, so an enable reply or an unrecognised attribute leaves the voltage
            // marked invalid.
            BusVoltageValid = false;

            var stream = new DataStreamReader(message.Data);

            if (message.Attribute == (byte)Attribute.BusVoltageEnable)
            {
                return ReadBusVoltageEnabled(stream);
            }

            if (message.Attribute == (byte)Attribute.BusVoltage)
            {
                return ReadBusVoltage(stream);
            }

            return false;
        }

        private bool ReadBusVoltageEnabled(DataStreamReader stream)
        {
            // An enable reply must be exactly one byte; anything longer or shorter is rejected
            // before reading.
            if (stream.SizeRemaining != 1)
            {
                return false;
            }

            bool enabled;
            // The ReadBool result is not checked because the size check above already guarantees
            // one byte.
            stream.ReadBool(out enabled);

            BusVoltageEnabled = enabled;

            RaiseUpdated((byte)Attribute.BusVoltageEnable);

            return true;
        }

        private bool ReadBusVoltage(DataStreamReader stream)
        {
            // Size follows from the layout: 4 + 4 bytes, plus 32 × 2 for Ref3V0, plus 32 × 2 for
            // Adc, giving 8 + 64 + 64 = 136.
            if (stream.SizeRemaining != 136)
            {
                return false;
            }

            var value = new AnalogMonitorValues();

            uint u32;

            // Reads are not checked individually because the exact-size check above guarantees
            // enough bytes for every field.
            stream.ReadUInt32(out u32);
            value.Scaled = u32;
            stream.ReadUInt32(out u32);
            value.Decimated = u32;

            value.Ref3V0 = new ushort[32];

            for (var i = 0; i < 32; ++ i)
            {
                ushort u16;
                stream.ReadUInt16(out u16);
                value.Ref3V0[i] = u16;
            }

            value.Adc = new ushort[32];

            for (var i = 0; i < 32; ++i)
            {
                ushort u16;
                stream.ReadUInt16(out u16);
                value.Adc[i] = u16;
            }

            // The struct is assigned only after all fields are filled, so observers never see a
            // half-built sample.
            BusVoltage = value;
            BusVoltageValid = true;

            RaiseUpdated((byte)Attribute.BusVoltage);

            return true;
        }
    }
    }
