/*
 * Tracks pump instance 1: its control input, fault bits, application speed, maximum application
 * speed and cover state. Requests are Get, SetDefault and Set messages built per attribute, plus a
 * fault acknowledge sent as a custom operation code. Read dispatches on the attribute id alone,
 * whatever the operation. Each reader decodes one value into its field and raises an update, but
 * the fault reader does so only when the bits change.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Configurator.Core.Protocol.Objects.Pump
{
    public class PumpObject : ProtocolObjectBase
    {
        public enum Attribute : byte
        {
            None = 0,
            Faults = 1,
            ControlInput, /* PumpControlInput */
            ApplicationSpeed, /* int32 dRPM */
            ApplicationSpeedEnable, /* bool */
            MaximumApplicationSpeed, /* Read only */
            CoverStatus /* Open=true, Closed=False */
        }

        /// <summary>
        /// Code 9 is sent through the custom-operation Build overload, not as a MessageOperation
        /// value.
        /// </summary>
        enum Operation : byte
        {
            AcknowledgeFault = 9
        }

        public PumpControlInput ControlInput;
        /// <summary>
        /// Bit n set means the PumpFaultType whose value is n is active; ActiveFaults decodes it.
        /// </summary>
        private uint _faults;
        public int ApplicationSpeed;
        public uint MaximumApplicationSpeed;
        public bool CoverOpen;

        /// <summary>
        /// Tests each enum value as a bit position. Example: _faults 0x5 yields the types with
        /// values 0 and 2. The filter runs lazily, so the result reflects _faults at enumeration
        /// time rather than at the call.
        /// </summary>
        public IEnumerable<PumpFaultType> ActiveFaults() =>
            Enum.GetValues(typeof(PumpFaultType)).Cast<PumpFaultType>().ToArray()
                .Where(type => (_faults & (1 << (byte) type)) != 0);

        public PumpObject() : base(MessageObject.Pump, 0x01) { }

        public ProtocolMessage Get(Attribute attribute) => Build((byte)attribute, MessageOperation.Get);
        public ProtocolMessage SetDefault(Attribute attribute) => Build((byte)attribute, MessageOperation.SetDefault);
        
        public ProtocolMessage SetControlInput(PumpControlInput input)
        {
            var message = Build((byte)Attribute.ControlInput, MessageOperation.Set);
            var stream = new DataStreamWriter(ProtocolMessage.MaximumDataSize);

            stream.WriteUInt8Enum(input);
            message.Data = stream.Data;
            return message;
        }

        public ProtocolMessage SetApplicationSpeed(int speedDrpm)
        {
            var message = Build((byte)Attribute.ApplicationSpeed, MessageOperation.Set);
            var stream = new DataStreamWriter(ProtocolMessage.MaximumDataSize);

            stream.WriteInt32(speedDrpm);
            message.Data = stream.Data;
            return message;
        }

        public ProtocolMessage AcknowledgeFault()
        {
            // Attribute None with operation code 9 and no payload.
            return Build((byte)Attribute.None, (byte)Operation.AcknowledgeFault);
        }

        public override bool Read(ProtocolMessage message)
        {
            // Faults through CoverStatus are handled; None and unknown ids fall through to false.
            switch (message.Attribute)
            {
                case (byte)Attribute.ControlInput: return ReadControlInput(message);
                case (byte)Attribute.Faults: return ReadFaults(message);
                case (byte)Attribute.ApplicationSpeed: return ReadApplicationSpeed(message);
                case (byte)Attribute.MaximumApplicationSpeed: return ReadMaximumApplicationSpeed(message);
                case (byte)Attribute.CoverStatus: return ReadCoverStatus(message);
            }
            return false;
        }

        private bool ReadControlInput(ProtocolMessage message)
        {
            var stream = new DataStreamReader(message.Data);

            // PumpControlInput.None is passed as the fallback argument of the enum read.
            if (!stream.ReadUInt8Enum(out ControlInput, PumpControlInput.None))
            {
                return false;
            }

            RaiseUpdated();

            return true;
        }

        private bool ReadFaults(ProtocolMessage message)
        {
            var stream = new DataStreamReader(message.Data);

            if (!stream.ReadUInt32(out var faults))
            {
                return false;
            }

            // An unchanged fault word still counts as handled but raises no update, so observers
            // hear only of changes.
            if (faults == _faults)
            {
                return true;
            }

            _faults = faults;
            RaiseUpdated();
            return true;
        }

        private bool ReadApplicationSpeed(ProtocolMessage message)
        {
            var stream = new DataStreamReader(message.Data);

            // Read as signed int32 straight into the public field, matching what
            // SetApplicationSpeed writes.
            if (!stream.ReadInt32(out ApplicationSpeed))
            {
                return false;
            }

            RaiseUpdated();

            return true;
        }

        private bool ReadMaximumApplicationSpeed(ProtocolMessage message)
        {
            var stream = new DataStreamReader(message.Data);

            if (!stream.ReadUInt32(out MaximumApplicationSpeed))
            {
                return false;
            }

            RaiseUpdated();
            return true;
        }

        private bool ReadCoverStatus(ProtocolMessage message)
        {
            var stream = new DataStreamReader(message.Data);

            // True means the cover is open.
            if (!stream.ReadBool(out CoverOpen))
            {
                return false;
            }

            RaiseUpdated();

            return true;
        }
    }
}
