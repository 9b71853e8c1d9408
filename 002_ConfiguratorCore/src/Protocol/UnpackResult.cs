namespace Configurator.Core.Protocol
{
    /// <summary>
    /// Unpack a packet received as raw data into a message structure.
    /// 
    /// VALID - Message was unpacked successfully.
    ///
    /// IMCOMPLETE - Not a complete message; this can happen when the raw data
    ///            - is buffered because the protocol layer may not have the 
    ///            - complete message yet.
    ///
    /// INVALID_TYPE - Message type in the packet is invalid.
    /// 
    /// INVALID_SIZE - Packet size is larger than the maximum message size,
    ///              - probably a corrupt packet once we get here...
    /// 
    /// MISMATCH - Packet contains a size that does not match the expected
    ///          - size for the message type in the packet.
    /// </summary>
    public enum UnpackResult
    {
        /// <summary>
        /// Incomplete is not an error, just buffered data waiting for more bytes.
        /// </summary>
        Valid                   = 0,
        Incomplete              = 1,
        InvalidType             = 2,
        InvalidSize             = 3,
        SizeMismatch            = 4
    };
}
