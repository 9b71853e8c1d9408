using System.Collections.Generic;

namespace Configurator.Core.Protocol.Objects.Motor
{
    /// <summary>
    /// This object allows the user to control (receive/send) associated command 
    /// and data.  These settings allow the user to distinguish control 
    /// between torque, speed, and simple RPM.  
    /// 
    /// The user is also provided with a means of setting the
    /// appropriate values while the pump is in use.  In addition to 
    /// the means of setting the appropriate values, the user is provided with a 
    /// method of setting a single precision floating point number for the 
    /// acceleration and deceleration.  These values (expressed in rpm/s) are an 
    /// upwards limit to the acceleration associated with the command cycle.  For 
    /// example if the command speed is to be changed from 0 to 1,000 rpm, the
    /// acceleration value provides a linear limit to the run time. In actuality the
    /// acceleration is useful when smooth acceleration is required.  As you change
    /// the command mode, the acceleration value should change.  For similar reasons 
    /// a deceleration floating point value is provided.  A Command Mode is 
    /// provided to determine operation as a steady state entity.  i.e. RPM command 
    /// yields an RPM state.
    ///
    /// However once the command mode is changed, the acceleration and 
    /// deceleration may needed to be changed to preserve the ability to stop or 
    /// change modes as smooth transitions.
    /// 
    /// ClassAttribute #3 acceleration
    /// ClassAttribute #4 deceleration
    /// </summary>
    public class MotorStepperObject : ProtocolObjectBase
    {
        /// <summary>
        /// Motor attributes.
        /// </summary>
        public enum Attribute : byte
        {
            None                    = 0,
            StepperOperationMode    = 1,
            MotorIsRunning          = 2,
            Acceleration            = 3,
            Deceleration            = 4,
            TorqueIndex             = 5,
            TorqueTargets           = 6
        }

        public StepperOperationMode     StepperOperationMode;

        public bool                     MotorIsRunning;
        
        public float                    AccelerationRpmS;

        public float                    DecelerationRpmS;

        public byte                     TorqueIndex;

        public List<float>              TorqueTargets { get; } = new List<float>();

        /// <summary>
        /// Creates a Motor protocol object.
        /// </summary>
        public MotorStepperObject() :
            base(MessageObject.Motor, 2)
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
            if (message.Operation != MessageOperation.Get || message.Type != MessageType.AckStatus)
            {
                return false;
            }

            if (message.Attribute == (byte) Attribute.StepperOperationMode)
            {
                return ReadStepperOperationMode(message);
            }

            if (message.Attribute == (byte) Attribute.MotorIsRunning)
            {
                return ReadMotorIsRunning(message);
            }

            if (message.Attribute == (byte) Attribute.Acceleration)
            {
                return ReadAcceleration(message);
            }

            if (message.Attribute == (byte) Attribute.Deceleration)
            {
                return ReadDeceleration(message);
            }

            if (message.Attribute == (byte) Attribute.TorqueIndex)
            {
                return ReadTorqueIndex(message);
            }

            if (message.Attribute == (byte) Attribute.TorqueTargets)
            {
                return ReadTorqueTargets(message);
            }

            return false;
        }

        private bool ReadTorqueIndex(ProtocolMessage message)
        {
            var reader = new DataStreamReader(message.Data);

            if (!reader.ReadUInt8(out TorqueIndex))
            {
                return false;
            }
            
            RaiseUpdated(0);
            
            return true;
        }

        /// <summary>
        /// Floats are read until the reader runs out, so a trailing partial float is dropped
        /// without error.
        /// </summary>
        private bool ReadTorqueTargets(ProtocolMessage message)
        {
            // The list is cleared first, so an empty reply leaves no targets and returns false
            // without notifying observers.
            TorqueTargets.Clear();

            var reader = new DataStreamReader(message.Data);
            
            while(true)
            {
                float value;
                
                if (!reader.ReadFloat(out value))
                {
                    break;
                }
            
                TorqueTargets.Add(value);
            }
            
            // A reply that holds no complete float counts as a failed read.
            if (TorqueTargets.Count == 0)
            {
                return false;
            }
                        
            RaiseUpdated(0);
            
            return true;
        }

        private bool ReadAcceleration(ProtocolMessage message)
        {
            var reader = new DataStreamReader(message.Data);

            if (!reader.ReadFloat(out AccelerationRpmS))
            {
                return false;
            }
            
            // Every attribute of this object reports its update with attribute 0, so observers
            // cannot tell which value changed.
            RaiseUpdated(0);
            
            return true;
        }

        private bool ReadDeceleration(ProtocolMessage message)
        {
            var reader = new DataStreamReader(message.Data);

            if (!reader.ReadFloat(out DecelerationRpmS))
            {
                return false;
            }
            
            RaiseUpdated(0);
            
            return true;
        }

        private bool ReadMotorIsRunning(ProtocolMessage message)
        {
            var reader = new DataStreamReader(message.Data);

            if (!reader.ReadBool(out MotorIsRunning))
            {
                return false;
            }
            
            RaiseUpdated(0);
            
            return true;
        }

        private bool ReadStepperOperationMode(ProtocolMessage message)
        {
            var reader = new DataStreamReader(message.Data);

            // An unrecognised mode byte falls back to StepperOperationMode.Current, as
            // ReadUInt8Enum's default argument.
            if (!reader.ReadUInt8Enum(out StepperOperationMode, StepperOperationMode.Current))
            {
                return false;
            }
            
            RaiseUpdated(0);
            
            return true;
        }

        public ProtocolMessage SetStepperOperationMode(StepperOperationMode mode)
        {
            var message = Build((byte) Attribute.StepperOperationMode, MessageOperation.Set);
            
            var writer = new DataStreamWriter(ProtocolMessage.MaximumDataSize);

            writer.WriteUInt8Enum(mode);
            
            message.Data = writer.Data;
            
            return message;
        }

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

        /// <summary>
        /// Only the index can be set; the TorqueTargets list is read-only through this object.
        /// </summary>
        public ProtocolMessage SetTorqueIndex(byte index)
        {
            var message = Build((byte)Attribute.TorqueIndex, MessageOperation.Set);
            
            var writer = new DataStreamWriter(ProtocolMessage.MaximumDataSize);
            
            writer.WriteUInt8(index);
            
            message.Data = writer.Data;
            
            return message;
        }
    }
}
