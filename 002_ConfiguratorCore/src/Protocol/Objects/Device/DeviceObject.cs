/*
 * Requests and decodes the device type and application version, and builds set-default and reset
 * requests. Replies go to private fields, which are exposed only as formatted strings. Observers
 * are notified with None after each successful decode.
 */
using Configurator.Core.Protocol.Utility;

namespace Configurator.Core.Protocol.Objects.Device
{
    public class DeviceObject : ProtocolObjectBase
    {
        public enum ClassAttribute : byte
        {
            None               = 0,
            Type               = 1,
            ApplicationVersion = 2
        }
        
        /// <summary>
        /// Private fields, so they can be passed as out arguments; readers use the string
        /// properties.
        /// </summary>
        private DeviceType  _deviceType;
        private byte   _appVersionMajor;
        private byte   _appVersionMinor;
        private byte   _appVersionPatch;

        public string DeviceTypeAsString => Formatters.Description(_deviceType);

        /// <summary>
        /// All three parts zero gives "Informal/Unknown". For example, 1, 2 and 3 gives "V1.2.3".
        /// </summary>
        public string AppVersionAsString => _appVersionMajor == 0 && _appVersionMinor == 0 && _appVersionPatch == 0 ?
            "Informal/Unknown" : $"V{_appVersionMajor}.{_appVersionMinor}.{_appVersionPatch}";

        public DeviceObject() :
            base(MessageObject.Device, 1)
        {}
    
        public ProtocolMessage Get(ClassAttribute attribute)
        {
            return Build((byte) attribute, MessageOperation.Get);
        }

        public ProtocolMessage ClassSetDefault()
        {
            // Class-level requests use attribute None and carry no data.
            return Build((byte) ClassAttribute.None, MessageOperation.SetDefault);
        }

        public ProtocolMessage Reset()
        {
            return Build((byte) ClassAttribute.None, MessageOperation.Reset);
        }

        public override bool Read(ProtocolMessage message)
        {
            // Dispatch is by attribute alone; the operation and message type are not checked.
            switch(message.Attribute)
            {
                case (byte) ClassAttribute.Type:
                {
                    return ReadType(message);
                }
                
                case (byte) ClassAttribute.ApplicationVersion:
                {
                    return ReadAppVersion(message);
                }
            }

            return false;
        }

        private bool ReadType(ProtocolMessage message)
        {
            var reader = new DataStreamReader(message.Data);

            if (!reader.ReadUInt8Enum(out _deviceType, DeviceType.Unknown))
            {
                return false;
            }

            RaiseUpdated((byte) ClassAttribute.None);

            return true;
        }

        private bool ReadAppVersion(ProtocolMessage message)
        {
            var reader = new DataStreamReader(message.Data);

            // With a 2-byte payload, major and minor are updated but patch keeps its old value,
            // and false is returned.
            if (!reader.ReadUInt8(out _appVersionMajor) ||
                !reader.ReadUInt8(out _appVersionMinor) ||
                !reader.ReadUInt8(out _appVersionPatch))
            {
                return false;
            }

            RaiseUpdated((byte) ClassAttribute.None);

            return true;
        }
    }
}
