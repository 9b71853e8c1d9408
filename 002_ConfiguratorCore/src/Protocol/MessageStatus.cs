namespace Configurator.Core.Protocol
{
    /// <summary>
    /// Operation status codes.
    /// 
    /// SUCCESS      : Operation performed successfully.
    /// 
    /// FAILED       : Operation failed - use only if no other code applies.
    /// 
    /// INVALID_OBJ  : Failed to operate because the object in the message is
    ///              : invalid.
    /// 
    /// INVALID_INST : Failed to operate because the instance in the message is
    ///              : invalid.
    ///
    /// INVALID_ATTR : Failed to operate because the attribute in the message is
    ///              : invalid.
    /// 
    /// INVALID_OP   : Failed to operate because the operation in the message is
    ///              : invalid.
    /// 
    /// INVALID_MSG  : Failed to parse the message - she's invalid, bloated by 
    ///              : corrupt data.
    /// 
    /// INVALID_MSG_ID : Failed to operate because the message ID is invalid:
    ///                : the message ID may already be in use or we're out of 
    ///                : memory to track the message.
    ///                
    /// INVALID_MSG_DATA : Failed to operate because the message data is invalid.
    ///                    for example on a set request out of range data
    ///                    was received.
    ///
    /// NAK_RECEIVED   : Negative acknowledgement received; our message was
    ///                : understood but it elected to not perform the 
    ///                : operation.
    ///                
    /// MAX_SUBSCRIPTIONS_EXCEEDED : Response to subscription request indicates the
    ///                            : maximum number of subscriptions have been 
    ///                            : exceeded.
    ///                            
    /// NO_SUBSCRIPTION            : No subscription on file; respond with this
    ///                            : code if a teardown is requested, but no
    ///                            : subscription on record.
    ///                            
    /// INVALID_SUBSCRIBE_REQUEST : Invalid
    ///
    /// CUSTOM : Marks the initial code that can be used as an custom status code.
    /// </summary>
    public enum MessageStatus
    {
        /// <summary>
        /// Status codes are sent on the wire and must match the device firmware; 0x80 and above are
        /// custom.
        /// </summary>
        Success                 = 0,
        Failed                  = 1,
        InvalidObject           = 2,
        InvalidInstance         = 3,
        InvalidAttribute        = 4,
        InvalidOperation        = 5,
        InvalidMessage          = 6,
        InvalidMessageId        = 7,
        InvalidMessageData      = 8,
        NakReceived             = 9,
        MaxSubscriptionsExceeded  = 10,
        NoSubscription          = 11,
        InvalidSubscribeRequest = 12,
        
        Custom                  = 0x80
    };
}
