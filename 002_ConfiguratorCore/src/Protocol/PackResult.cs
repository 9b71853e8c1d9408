namespace Configurator.Core.Protocol
{
    /// <summary>
    /// Pack the packet into a buffer to transmit.
    ///
    /// SUCCESS - Message was packed successfully.
    /// 
    /// INSUFFICIENT_BUFFER_SPACE - The provided buffer was not large enough to
    ///                           ompletely pack the message into.  
    /// 
    /// INVALID_TYPE - The packet to pack defines an invalid message type.
    /// 
    /// INVALID_ID - The packet to pack defines an invalid message ID.
    ///
    /// INVALID_MESSAGE_SIZE - The data size specified by the packet is too 
    ///                        large to fit a complete message in our 
    ///                        transmit buffer.  Also returned if the data 
    ///                        size specified by the packet is larger than
    ///                        MAX_MESSAGE_DATA_SIZE for us to even pack it.
    /// </summary>
    public enum PackResult
    {
        /// <summary>
        /// The names here differ from the summary above; the values are what matter.
        /// </summary>
        Success                   = 0,
        InsufficientPayloadSpace  = 1,
        InvalidType               = 2,
        InvalidId                 = 3,
        InvalidSize               = 4,
    };
}
