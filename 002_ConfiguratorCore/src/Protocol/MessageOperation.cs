namespace Configurator.Core.Protocol
{
    /// <summary>
    /// Message operation codes.
    /// </summary>
    public enum MessageOperation
    {
        /// <summary>
        /// Codes are sent on the wire; codes from 0x80 up are for custom operations, and 0xff marks
        /// an invalid one.
        /// </summary>
        Get             = 0,        // Get the specified attribute
        GetAll          = 1,        // Get all attributes - reserved
        Set             = 2,        // Set the specified attribute
        SetAll          = 3,        // Set all attributes - reserved
        SetDefault      = 4,        // Set attribute to default
        Reset           = 5,        // Reset object attributes to defaults or clear data
        Subscribe       = 6,        // Subscribe to object notifications - reserved for future use
        Unsubscribe     = 7,        // Stop object notifications - reserved for future use
        Update          = 8,        // Update notification - reserved for future use
        Acknowledge     = 9,        // Positive acknowledge - reserved for future use
        Verify          = 10,       // Verify previous set
        Count           = 11,        // Get count
        
        Custom          = 0x80,     // Start of custom operations
        Invalid         = 0xff      // Invalid operation code
    }
}
