using System.Runtime.InteropServices;

namespace Configurator.Core.Protocol.Objects.Motor
{
    /// <summary>
    /// This object allows the user to monitor the measured rotational speed of the 
    /// stepping motor in real time.  The values are expressed as unsigned two-byte 
    /// integers in units of decimal RPM.
    /// 
    /// Attribute 0: Measured unsigned decimal RPM speeds expressed as unsigned two-
    /// byte integers.
    /// </summary>
    public class StepperMonitorObject : ProtocolObjectBase
    {
        public struct StepperMonitorSpeed
        {
            public short TargetSpeedDrpm { get; set; }
            public short ActualSpeedDrpm { get; set; }
        }

        /// <summary>
        /// Stepper Monitor attributes.
        /// </summary>
        public enum Attribute : byte
        {
            Speeds          = 0     // StepperMonitorSpeed
        }

        public StepperMonitorSpeed SpeedData { get; private set; }

        /// <summary>
        /// Creates a Stepper Monitor protocol object.
        /// </summary>
        public StepperMonitorObject() :
            base(MessageObject.Motor, 3)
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

        public override bool Read(ProtocolMessage message)
        {
            // Only handle Get operations
            if (message.Operation != MessageOperation.Get)
            {
                return false;
            }

            var stream = new DataStreamReader(message.Data);

            if (message.Attribute == (byte)Attribute.Speeds)
            {
                return ReadSpeedData(stream);
            }

            return false;
        }

        private bool ReadSpeedData(DataStreamReader stream)
        {
            // The check allows any non-empty whole multiple of 4 bytes; only the first
            // target/actual pair is read.
            if (stream.SizeRemaining == 0 || stream.SizeRemaining % Marshal.SizeOf(typeof(StepperMonitorSpeed)) != 0)
            {
                return false;
            }

            // Both speeds are signed 16-bit values in tenths of an RPM, so 1234 means 123.4 rpm.
            var speed = new StepperMonitorSpeed();

            short i16;
            stream.ReadInt16(out i16);
            speed.TargetSpeedDrpm = i16;
            stream.ReadInt16(out i16);
            speed.ActualSpeedDrpm = i16;

            SpeedData = speed;
            
            // This object reports its update with the Speeds attribute code, which is 0.
            RaiseUpdated((byte) Attribute.Speeds);

            return true;
        }
    }
}
