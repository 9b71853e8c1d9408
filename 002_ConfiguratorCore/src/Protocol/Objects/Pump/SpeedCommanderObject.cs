/*
 * Holds the settings of speed-commander instance 1: the enable-line speed with its limits, and the
 * current, voltage and frequency speed ranges, each with a matching limits range. Read dispatches
 * on the attribute id regardless of operation and decodes into the field for that id, then raises
 * an update. Requests are Get, SetDefault, a Set of the enable-line speed and a Set of one of the
 * three writable speed ranges.
 */
namespace Configurator.Core.Protocol.Objects.Pump
{
    public class SpeedCommanderObject : ProtocolObjectBase
    {
        /// <summary>
        /// Ids run 0 to 8; each range id is followed by its limits id, with the enable-line pair
        /// between voltage and frequency.
        /// </summary>
        public enum Attribute : byte
        {
            None,
            CurrentSpeedRange,
            CurrentSpeedRangeLimits,
            VoltageSpeedRange,
            VoltageSpeedRangeLimits,
            EnableLineSpeed, /* UInt32 */
            EnableLineSpeedLimits,
            FrequencySpeedRange,
            FrequencySpeedRangeLimits
        }

        /// <summary>
        /// Same ids as the matching Attribute members (1, 3, 7), which restricts SetSpeedRange to
        /// the three writable ranges; no limits id can be passed.
        /// </summary>
        public enum InstanceAttributeSpeedRange : byte
        {
            CurrentSpeedRange = 1,
            VoltageSpeedRange = 3,
            FrequencySpeedRange = 7,
        }

        public uint EnableLineSpeed;
        public SpeedLimits EnableLineSpeedLimits;
        public SpeedRange CurrentSpeedRange;
        public SpeedRange CurrentSpeedRangeLimits;
        public SpeedRange VoltageSpeedRange;
        public SpeedRange VoltageSpeedRangeLimits;
        public SpeedRange FrequencySpeedRange;
        public SpeedRange FrequencySpeedRangeLimits;

        public SpeedCommanderObject() : base(MessageObject.SpeedCommander, 0x01)
        {
        }

        public ProtocolMessage Get(Attribute attribute) => Build((byte)attribute, MessageOperation.Get);
        public ProtocolMessage SetDefault(Attribute attribute) => Build((byte)attribute, MessageOperation.SetDefault);

        public ProtocolMessage SetEnableLineSpeed(uint enableLineSpeedDrpm)
        {
            var message = Build((byte)Attribute.EnableLineSpeed, MessageOperation.Set);
            var stream = new DataStreamWriter(ProtocolMessage.MaximumDataSize);

            // Payload is one uint32.
            stream.WriteUInt32(enableLineSpeedDrpm);
            message.Data = stream.Data;
            return message;
        }

        public ProtocolMessage SetSpeedRange(InstanceAttributeSpeedRange attribute,
            SpeedRange range)
        {
            var message =
                Build((byte)attribute, MessageOperation.Set);
            var stream = new DataStreamWriter(ProtocolMessage.MaximumDataSize);

            // Minimum and maximum speed as uint32, then minimum and maximum input as float, the
            // order ReadSpeedRange decodes.
            stream.WriteUInt32(range.MinimumSpeedDrpm);
            stream.WriteUInt32(range.MaximumSpeedDrpm);
            stream.WriteFloat(range.MinimumInput);
            stream.WriteFloat(range.MaximumInput);
            message.Data = stream.Data;
            return message;
        }

        public override bool Read(ProtocolMessage message)
        {
            switch (message.Attribute)
            {
                case (byte)Attribute.EnableLineSpeed: return ReadEnableLineSpeed(message);
                case (byte)Attribute.EnableLineSpeedLimits: return ReadEnableLineSpeedLimits(message);
                case (byte)Attribute.CurrentSpeedRange: return ReadSpeedRange(out CurrentSpeedRange, message);
                case (byte)Attribute.CurrentSpeedRangeLimits: return ReadSpeedRange(out CurrentSpeedRangeLimits, message);
                case (byte)Attribute.VoltageSpeedRange: return ReadSpeedRange(out VoltageSpeedRange, message);
                case (byte)Attribute.VoltageSpeedRangeLimits: return ReadSpeedRange(out VoltageSpeedRangeLimits, message);
                case (byte)Attribute.FrequencySpeedRange: return ReadSpeedRange(out FrequencySpeedRange, message);
                case (byte)Attribute.FrequencySpeedRangeLimits: return ReadSpeedRange(out FrequencySpeedRangeLimits, message);
            }

            // None and unknown ids return false.
            return false;
        }

        private bool ReadEnableLineSpeed(ProtocolMessage message)
        {
            var stream = new DataStreamReader(message.Data);

            if (!stream.ReadUInt32(out EnableLineSpeed))
            {
                return false;
            }

            RaiseUpdated();
            return true;
        }

        private bool ReadEnableLineSpeedLimits(ProtocolMessage message)
        {
            var stream = new DataStreamReader(message.Data);

            // Fills the two limits in place; if the second read fails, the minimum keeps its new
            // value and no update is raised.
            if (!stream.ReadUInt32(out EnableLineSpeedLimits.MinimumSpeedDrpm) ||
                !stream.ReadUInt32(out EnableLineSpeedLimits.MaximumSpeedDrpm))
            {
                return false;
            }

            RaiseUpdated();

            return true;
        }

        /// <summary>
        /// Because range is an out parameter bound to a field, the first assignment resets that
        /// field before any read. A short payload therefore leaves it partly filled and raises no
        /// update. Example: a reply for CurrentSpeedRangeLimits writes only
        /// CurrentSpeedRangeLimits.
        /// </summary>
        private bool ReadSpeedRange(out SpeedRange range, ProtocolMessage message)
        {
            range = new SpeedRange();

            var stream = new DataStreamReader(message.Data);

            if (!stream.ReadUInt32(out range.MinimumSpeedDrpm) ||
                !stream.ReadUInt32(out range.MaximumSpeedDrpm) ||
                !stream.ReadFloat(out range.MinimumInput) ||
                !stream.ReadFloat(out range.MaximumInput))
            {
                return false;
            }

            RaiseUpdated();

            return true;
        }
    }
}
