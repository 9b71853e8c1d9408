namespace Configurator.Core.Protocol
{
    /// <summary>
    /// Object IDs - each protocol object has a unique ID.
    /// </summary>
    public enum MessageObject
    {
        /// <summary>
        /// These values are sent on the wire as the object ID, so changing them breaks
        /// compatibility with the device.
        /// </summary>
        Protocol            = 0,    // Commands relating to protocol communication/session
        Device              = 1,    // Commands relating to device configuration
        Pump                = 2,    // Commands relating to pump functionality
        Motor               = 3,    // Commands relating to motor functionaliy
        AnalogInput         = 4,    // Commands relating to analog input functionality
        SpeedCommander      = 5,    // Commands relating to the speed commander 
        Network             = 6,    // Commands relating to network functionality
        Logging             = 7,    // Commands relating to message logging/data logging
        BusVoltage          = 8     // Commands relating to bus voltage functionality
    }
}
