using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Configurator.Core.Protocol.Objects.Motor
{
    /// <summary>
    /// PID Controller for motor speed control.
    /// This is a CLASS_OBJECT.
    /// </summary>
    public class BldcSpeedPidObject : ProtocolObjectBase
    {
        /// <summary>
        /// PID Controller attributes.
        /// </summary>
        public enum Attribute : byte
        {
            Enable                  = 0,   // BOOL
            Params                  = 1,   // BldcSpeedPid
            Values                  = 2,   // BldcSpeedPidValues
        }

        /// <summary>
        /// PID parameters structure.
        /// </summary>
        public struct BldcSpeedPid
        {
            public short    KpGain      { get; set; }
            public ushort   KpDivisor   { get; set; }
            public short    KiGain      { get; set; }
            public ushort   KiDivisor   { get; set; }
            public short    KdGain      { get; set; }
            public ushort   KdDivisor   { get; set; }
            public ushort   MaxCurrent  { get; set; }
        }

        /// <summary>
        /// PID values structure.
        /// </summary>
        public struct BldcSpeedPidValues
        {
            public short    Error               { get; set; }
            public short    Prop                { get; set; }
            public short    Integral            { get; set; }
            public short    Diff                { get; set; }
            public short    Output              { get; set; }
            public short    CurrentMilliAmpsA   { get; set; }
            public short    CurrentMilliAmpsB   { get; set; }
        }

        public bool                     Enabled                 { get; private set; }
        public BldcSpeedPid             BldcSpeedPidParams      { get; private set; }
        public List<BldcSpeedPidValues> ValuesData              { get; } = new List<BldcSpeedPidValues>();


        /// <summary>
        /// Creates a PID Controller protocol object.
        /// </summary>
        public BldcSpeedPidObject() :
            base(MessageObject.Motor, 5)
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
        /// Builds a message to set the enabled attribute.
        /// </summary>
        /// <param name="enable">To enable or not to enable, that is the question.</param>
        /// <returns>The built message.</returns>
        public ProtocolMessage SetEnable(bool enable)
        {
            var msg = Build((byte)Attribute.Enable, MessageOperation.Set);
            
            var writer = new DataStreamWriter(ProtocolMessage.MaximumDataSize);
            writer.WriteBool(enable);
            msg.Data = writer.Data;
            
            return msg;
        }

        /// <summary>
        /// Builds a message to set the PID parameters.
        /// </summary>
        /// <param name="pid">The PID parameters.</param>
        /// <returns>The built message.</returns>
        public ProtocolMessage SetParams(BldcSpeedPid pid)
        {
            // The field order written here must match the order ReadParams reads back.
            var msg = Build((byte)Attribute.Params, MessageOperation.Set);
            
            var writer = new DataStreamWriter(ProtocolMessage.MaximumDataSize);
            writer.WriteInt16(pid.KpGain);
            writer.WriteUInt16(pid.KpDivisor);
            writer.WriteInt16(pid.KiGain);
            writer.WriteUInt16(pid.KiDivisor);
            writer.WriteInt16(pid.KdGain);
            writer.WriteUInt16(pid.KdDivisor);
            writer.WriteUInt16(pid.MaxCurrent);
            msg.Data = writer.Data;
            
            return msg;
        }

        /// <summary>
        /// Builds a message to set the PID parameters to factory default.
        /// </summary>
        /// <returns>The built message.</returns>
        public ProtocolMessage SetParamsDefault()
        {
            // SetDefault carries no payload; the device supplies the default values itself.
            return Build((byte)Attribute.Params, MessageOperation.SetDefault);
        }

        public override bool Read(ProtocolMessage message)
        {
            // Only handle Get operations
            if (message.Operation != MessageOperation.Get)
            {
                return false;
            }

            var stream = new DataStreamReader(message.Data);

            if (message.Attribute == (byte)Attribute.Enable)
            {
                return ReadEnable(stream);
            }

            if (message.Attribute == (byte)Attribute.Params)
            {
                return ReadParams(stream);
            }

            if (message.Attribute == (byte)Attribute.Values)
            {
                return ReadValues(stream);
            }

            return false;
        }

        private bool ReadEnable(DataStreamReader stream)
        {
            // The enable flag is exactly one byte; any other length is rejected and Enabled keeps
            // its previous value.
            if (stream.SizeRemaining != 1)
            {
                return false;
            }

            bool enabled;
            stream.ReadBool(out enabled);

            Enabled = enabled;
            RaiseUpdated((byte)Attribute.Enable);

            return true;
        }

        /// <summary>
        /// Wire layout is seven 16-bit fields in the order Kp gain, Kp divisor, Ki gain, Ki
        /// divisor, Kd gain, Kd divisor, max current, matching SetParams.
        /// </summary>
        private bool ReadParams(DataStreamReader stream)
        {
            // The check requires a non-empty whole multiple of the 14-byte struct size, so 28
            // bytes passes too; only the first set is read and any later ones are ignored.
            if (stream.SizeRemaining == 0 || stream.SizeRemaining % Marshal.SizeOf(typeof(BldcSpeedPid)) != 0)
            {
                return false;
            }

            // The struct is a value type, so it is filled locally and assigned to the property in
            // one step, and observers never see a half-filled set.
            var pid = new BldcSpeedPid();

            short i16;
            ushort u16;

            stream.ReadInt16(out i16);
            pid.KpGain = i16;
            stream.ReadUInt16(out u16);
            pid.KpDivisor = u16;
            stream.ReadInt16(out i16);
            pid.KiGain = i16;
            stream.ReadUInt16(out u16);
            pid.KiDivisor = u16;
            stream.ReadInt16(out i16);
            pid.KdGain = i16;
            stream.ReadUInt16(out u16);
            pid.KdDivisor = u16;
            stream.ReadUInt16(out u16);
            pid.MaxCurrent = u16;

            BldcSpeedPidParams = pid;
            RaiseUpdated((byte)Attribute.Params);

            return true;
        }

        private bool ReadValues(DataStreamReader stream)
        {
            // The list is cleared before the size check, so a badly sized reply leaves ValuesData
            // empty rather than holding the previous samples.
            ValuesData.Clear();

            // Each sample is seven 16-bit values, 14 bytes, so a 42-byte payload yields three
            // samples; an empty payload passes the check and yields an empty list.
            if (stream.SizeRemaining % Marshal.SizeOf(typeof(BldcSpeedPidValues)) != 0)
            {
                return false;
            }

            while (stream.SizeRemaining > 0)
            {
                var values = new BldcSpeedPidValues();

                short i16;

                stream.ReadInt16(out i16);
                values.Error = i16;
                stream.ReadInt16(out i16);
                values.Prop = i16;
                stream.ReadInt16(out i16);
                values.Integral = i16;
                stream.ReadInt16(out i16);
                values.Diff = i16;
                stream.ReadInt16(out i16);
                values.Output = i16;
                stream.ReadInt16(out i16);
                values.CurrentMilliAmpsA = i16;
                stream.ReadInt16(out i16);
                values.CurrentMilliAmpsB = i16;

                ValuesData.Add(values);
            }

            // Observers are notified with the Values code, including when no samples were received.
            RaiseUpdated((byte)Attribute.Values);

            return true;
        }
    }
}
