namespace Configurator.Core.Protocol.Objects.Motor
{
    /// <summary>
    /// The Motor object adds simple support for the run / stop commensurately
    /// with the use of the speed commander.  The run / stop uses Class Attribute
    /// 1 for RunEnable.
    /// 
    /// The Set Speed and Actual Speed are Instance Attribute based.  The 
    /// SetSpeed uses Instance Attribute 2.  Query of the motor.  Attribute #4 is 
    /// for the encoder value comparison.
    /// </summary>
    public class MotorObject : ProtocolObjectBase
    {
        /// <summary>
        /// Motor attributes.
        /// </summary>
        public enum Attribute : byte
        {
            None            = 0,
            RunEnable       = 1,
            SetSpeed        = 2,
            ActualSpeed     = 3,
            EncoderData     = 4,
            Acceleration    = 5,
            Deceleration    = 6
        }
        
        public bool     ActualSpeedReliable;
        public int      ActualSpeed;
        public float    AccelerationRpmS;
        public float    DecelerationRpmS;
        
        
        /// <summary>
        /// Creates a Motor protocol object.
        /// </summary>
        public MotorObject() :
            base(MessageObject.Motor, 1)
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
            // Only positive acknowledgements to a Get are parsed here; a Nak or a plain request
            // with the same attribute is ignored.
            if (message.Operation != MessageOperation.Get || message.Type != MessageType.AckStatus)
            {
                return false;
            }

            if(message.Attribute == (byte)Attribute.ActualSpeed)
            {
                return ReadActualSpeed(message);
            }

            if(message.Attribute == (byte)Attribute.Acceleration)
            {
                return ReadAcceleration(message);
            }

            if(message.Attribute == (byte)Attribute.Deceleration)
            {
                return ReadDeceleration(message);
            }
           
            return false;
        }

        /// <summary>
        /// The payload is a 32-bit speed followed by a reliability flag. ActualSpeed is written
        /// before the flag is read, so a short payload can leave a new speed next to a stale flag
        /// and no update raised.
        /// </summary>
        private bool ReadActualSpeed(ProtocolMessage message)
        {
            var reader = new DataStreamReader(message.Data);

            if (!reader.ReadInt32(out ActualSpeed) ||
                !reader.ReadBool(out ActualSpeedReliable))
            {
                return false;
            }

            // Speed updates are reported with attribute 0, while ramp updates use their own
            // attribute codes.
            RaiseUpdated(0);

            return true;
        }

        private bool ReadAcceleration(ProtocolMessage message)
        {
            var reader = new DataStreamReader(message.Data);
            
            // A failed read returns false without raising an update.
            if (!reader.ReadFloat(out AccelerationRpmS))
            {
                return false;
            }
            
            RaiseUpdated((byte)Attribute.Acceleration);
            
            return true;
        }

        private bool ReadDeceleration(ProtocolMessage message)
        {
            var reader = new DataStreamReader(message.Data);
            
            if (!reader.ReadFloat(out DecelerationRpmS))
            {
                return false;
            }
            
            RaiseUpdated((byte)Attribute.Deceleration);
            
            return true;
        }
        
        /// <summary>
        /// The ramp value is a single-precision float in rpm/s, written with no range check.
        /// </summary>
        public ProtocolMessage SetAcceleration(float accelerationRpmS)
        {
            var message = Build((byte)Attribute.Acceleration, MessageOperation.Set);
            
            var writer = new DataStreamWriter(ProtocolMessage.MaximumDataSize);
            
            writer.WriteFloat(accelerationRpmS);
            
            message.Data = writer.Data;
            
            return message;
        }

        public ProtocolMessage SetDeceleration(float decelerationRpmS)
        {
            var message = Build((byte)Attribute.Deceleration, MessageOperation.Set);
            
            var writer = new DataStreamWriter(ProtocolMessage.MaximumDataSize);
            
            writer.WriteFloat(decelerationRpmS);
            
            message.Data = writer.Data;
            
            return message;
        }
    }
}
