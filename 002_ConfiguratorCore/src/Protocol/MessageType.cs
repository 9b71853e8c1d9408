namespace Configurator.Core.Protocol
{
    /// <summary>
    /// Message type codes.
    /// </summary>
    public enum MessageType
    {
        /// <summary>
        /// Type codes are sent on the wire; only 0 to 3 are defined.
        /// </summary>
        Request     = 0,    // A request, expects a command
        AckStatus   = 1,    // Positive acknowledge, includes message status
        Nak         = 2,    // Negative acknowledge
        NakStatus   = 3,    // Negative acknowledge with message status
        // all else reserved
        Reserved    = 0xff
    };
}
