/*
 * Holds the serial settings for Connect. Defaults are 115200 baud, 8 data bits, one stop bit and
 * Parity.None; PortName has no default.
 */
using System;
using System.IO.Ports;

namespace Configurator.Core.PortDrivers
{
    public class UartDriverConnectParameters
    {
        public string PortName { get; set; }
        public int    BaudRate { get; set; } = 115200;
        public Parity Parity   { get; set; }
        public int    DataBits { get; set; } = 8;
        public StopBits StopBits { get; set; } = StopBits.One;
        public Action<string> ErrorHandler { get; set; }
    }
}
