/*
 * Tracks the BLDC monitor state of motor instance 4: whether monitoring is enabled, the minimum
 * sample period and a list of target and actual speed pairs. Requests are Get messages or a Set
 * carrying one bool. Read accepts only Get or Set replies and dispatches on the attribute id to a
 * reader. Each reader checks the payload size before decoding into the properties and raising an
 * update.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Configurator.Core.Protocol.Objects.Motor
{
    public class BldcMonitorObject : ProtocolObjectBase
    {
        /// <summary>
        /// Marshal.SizeOf gives 8 bytes for this struct, two 4-byte float backing fields, and
        /// ReadSpeedData uses that size to check the payload length.
        /// </summary>
        public struct BldcMonitorSpeed
        {
            public float TargetSpeedDrpm { get; set; }
            public float ActualSpeedDrpm { get; set; }
        }

        public enum Attribute : byte
        {
            MinimumSamplePeriodMs,
            Enable, /* BldcMonitorEnable */
            Speeds
        }

        public bool Enabled { get; private set; }
        public uint MinimumSamplePeriodMs { get; private set; }

        /// <summary>
        /// The same list instance is cleared and refilled on every Speeds reply rather than
        /// replaced, so callers holding it see the change.
        /// </summary>
        public List<BldcMonitorSpeed> SpeedData { get; } = new List<BldcMonitorSpeed>();

        public BldcMonitorObject() : base(MessageObject.Motor, 0x04) { }

        public ProtocolMessage Get(Attribute attribute) => Build((byte)attribute, MessageOperation.Get);

        public ProtocolMessage SetEnable(bool enable)
        {
            var message = Build((byte)Attribute.Enable, MessageOperation.Set);
            var stream = new DataStreamWriter(ProtocolMessage.MaximumDataSize);

            stream.WriteBool(enable);
            message.Data = stream.Data;
            return message;
        }

        public override bool Read(ProtocolMessage message)
        {
            if (message.Operation != MessageOperation.Get && message.Operation != MessageOperation.Set)
            {
                return false;
            }

            var stream = new DataStreamReader(message.Data);

            if (message.Attribute == (byte) Attribute.MinimumSamplePeriodMs)
            {
                return ReadMinimumSamplePeriodMs(stream);
            }

            if (message.Attribute == (byte)Attribute.Enable)
            {
                return ReadEnabled(stream);
            }

            // Any other attribute, or a rejected speed payload, yields false.
            return message.Attribute == (byte) Attribute.Speeds && ReadSpeedData(stream);
        }

        private bool ReadSpeedData(DataStreamReader stream)
        {
            // Cleared before the length check, so a rejected payload leaves the list empty rather
            // than holding the old pairs.
            SpeedData.Clear();

            // Example: 24 bytes remaining gives three pairs; 20 bytes fails the modulo check and
            // nothing is added.
            if (stream.SizeRemaining % Marshal.SizeOf(typeof(BldcMonitorSpeed)) != 0)
            {
                return false;
            }

            while (stream.SizeRemaining > 0)
            {
                // Each pass reads target speed first, then actual speed.
                var speed = new BldcMonitorSpeed();
                stream.ReadFloat(out var f);
                speed.TargetSpeedDrpm = f;
                stream.ReadFloat(out f);
                speed.ActualSpeedDrpm = f;

                SpeedData.Add(speed);
            }

            RaiseUpdated();

            return true;
        }

        private bool ReadEnabled(DataStreamReader stream)
        {
            // Exactly one byte is required; an empty or longer payload is rejected and Enabled
            // keeps its previous value.
            if (stream.SizeRemaining != 1)
            {
                return false;
            }

            stream.ReadBool(out var enabled);
            Enabled = enabled;

            RaiseUpdated();

            return true;
        }

        private bool ReadMinimumSamplePeriodMs(DataStreamReader stream)
        {
            // A payload of 4 bytes, or any non-zero multiple of 4, passes this check; only the
            // first value is used.
            if (stream.SizeRemaining == 0 || stream.SizeRemaining % Marshal.SizeOf(typeof(uint)) != 0)
            {
                return false;
            }

            stream.ReadUInt32(out var period);
            MinimumSamplePeriodMs = period;

            RaiseUpdated();

            return true;
        }
    }
}
