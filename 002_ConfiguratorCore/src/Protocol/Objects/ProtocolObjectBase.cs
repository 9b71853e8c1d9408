/*
 * Shared base for protocol objects. It stores the object and instance ids that a subclass passes
 * in and decides which incoming messages belong to it. It also builds request messages addressed
 * to it and passes update notices to registered observers. Subclasses build requests with Build or
 * Subscribe, implement Read, and call RaiseUpdated after a successful decode.
 */
using System.Collections.Generic;

namespace Configurator.Core.Protocol.Objects {
    public abstract class ProtocolObjectBase : IProtocolObject {
        private readonly List<IProtocolObjectObserver> _observers = new List<IProtocolObjectObserver>();

        public byte ObjectId { get; }
        public byte InstanceId { get; }
        public bool AllInstances { get; }

        /// <summary>
        /// For objects that match every instance: InstanceId stays 0 and Handles ignores the
        /// message instance.
        /// </summary>
        protected ProtocolObjectBase(byte objectId) {
            ObjectId = objectId;
            AllInstances = true;
        }

        protected ProtocolObjectBase(MessageObject objectId, byte instanceId) {
            ObjectId = (byte)objectId;
            InstanceId = instanceId;
            AllInstances = false;
        }

        /// <summary>
        /// Duplicate registrations are ignored, so each observer is notified once per update.
        /// </summary>
        public void RegisterObserver(IProtocolObjectObserver observer) {
            if (_observers.Contains(observer)) {
                return;
            }
            _observers.Add(observer);
        }

        /// <summary>
        /// Observers are called synchronously in registration order; the subclasses here all call
        /// it with no argument, so observers receive attribute 0.
        /// </summary>
        protected void RaiseUpdated(byte attribute = 0) {
            foreach (var observer in _observers) {
                observer.ProtocolObjectUpdated(this, attribute);
            }
        }

        /// <summary>
        /// Example: an object built with MessageObject.Pump and instance 1 handles a Pump message
        /// for instance 1 but not one for instance 2.
        /// </summary>
        public bool Handles(ProtocolMessage message) =>
            message.Object == ObjectId && (AllInstances || message.Instance == InstanceId);


        protected ProtocolMessage Build(byte attributeId, MessageOperation operation) => new ProtocolMessage {
            Type = MessageType.Request,
            Object = ObjectId,
            Instance = InstanceId,
            Attribute = attributeId,
            Operation = operation
        };

        /// <summary>
        /// For operation codes outside MessageOperation: the operation is set to Custom and the raw
        /// byte is carried in OperationCode.
        /// </summary>
        protected ProtocolMessage Build(byte attributeId, byte operation) => new ProtocolMessage {
            Type = MessageType.Request,
            Object = ObjectId,
            Instance = InstanceId,
            Attribute = attributeId,
            Operation = MessageOperation.Custom,
            OperationCode = operation
        };

        /// <summary>
        /// Payload is the period as uint16 followed by the on-change flag.
        /// </summary>
        protected ProtocolMessage Subscribe(byte attributeId, ushort periodMs, bool onChange) {
            var message = new ProtocolMessage {
                Type = MessageType.Request,
                Object = ObjectId,
                Instance = InstanceId,
                Attribute = attributeId,
                Operation = MessageOperation.Subscribe
            };
            var stream = new DataStreamWriter(ProtocolMessage.MaximumDataSize);

            stream.WriteUInt16(periodMs);
            stream.WriteBool(onChange);
            message.Data = stream.Data;
            return message;
        }

        public abstract bool Read(ProtocolMessage message);
    }
}
