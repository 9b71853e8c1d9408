namespace Configurator.Core.Protocol.Objects.Logging
{
    /// <summary>
    /// This is an object intended for debug purposes only.
    /// </summary>
    public class LoggingObject : ProtocolObjectBase
    {
        /// <summary>
        /// Logging attributes.
        /// </summary>
        public enum Attribute : byte
        {
            None            = 0,
            FirstEntry      = 1,
            NextEntry       = 2
        }
        
        public string    LogEntry;
        
        /// <summary>
        /// Creates a Logging protocol object.
        /// </summary>
        public LoggingObject() :
            base(MessageObject.Logging, 1)
        {}

        public ProtocolMessage ClearLog()
        {
            return Build((byte)Attribute.None, MessageOperation.Reset);
        }
        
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
            // A Reset reply carries no data and is accepted without raising an update, so LogEntry
            // keeps its last value.
            if (message.Operation == MessageOperation.Reset)
            {
                return true;
            }

            if (message.Operation != MessageOperation.Get)
            {
                return false;
            }

            var reader = new DataStreamReader(message.Data);

            // First and next entries have the same payload; both replace LogEntry with one string.
            switch(message.Attribute)
            {
                case (byte)Attribute.FirstEntry:
                case (byte)Attribute.NextEntry:
                {
                    if(!reader.ReadString(out LogEntry))
                    {
                        return false;
                    }
                    break;
                }
                
                default:
                {
                    return false;
                }
            }

            RaiseUpdated(0);

            return true;
        }
    }
}
