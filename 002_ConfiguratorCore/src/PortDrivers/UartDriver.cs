/*
 * Wraps a SerialPort: it opens and closes the link, writes outgoing bytes, and collects incoming
 * bytes into a shared list guarded by a lock. The port's receive event drains the port into that
 * list and then invokes the gotData callback. Consumers call ReceivedData to take everything
 * buffered so far. When a read or write fails, Abort detaches the event handlers and closes the
 * port on a separate thread. The driver is then left disconnected until Connect is called again.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using NLog;

namespace Configurator.Core.PortDrivers
{
    public class UartDriver
    {
        private static readonly Logger _log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// 65536 bytes, so a single Read call can take up to that many bytes from the port at once.
        /// </summary>
        private readonly byte[]        _receiveBuffer = new byte[UInt16.MaxValue + 1];
        private readonly object        _lock = new object();

        private const int RxTxTimeoutMilliseconds = 5000;

        private SerialPort            _port;
        
        private readonly List<byte>    _receivedData = new List<byte> { 0 };
        private Action<string>         _errorHandler;
        private Action                 _gotData;

        /// <summary>
        /// False both before any Connect and after Disconnect or Abort, because those clear _port.
        /// </summary>
        public bool Connected => _port != null && _port.IsOpen;

        public UartDriver(Action gotData)
        {
            _gotData  = gotData;
        }

        public IEnumerable<string> PortNames()
        {
            try
            {
                // COM names are sorted by a three-digit padded key, so "COM2" becomes "COM002" and
                // sorts before "COM10" ("COM010"). Distinct drops duplicate names, and ToArray
                // forces the query inside the try block. A name like "COMx" makes int.Parse throw,
                // which leads to the empty result below.
                return SerialPort.GetPortNames().Distinct().OrderBy(name => name.StartsWith("COM") ? $"COM{int.Parse(name.Substring(3)):000}" : name).ToArray();
            }
            catch(Exception e)
            {
                _log.Error(e);
            }

            // An empty list means either no ports were found or enumeration failed.
            return new string[0];
        }

        public bool Connect(UartDriverConnectParameters parameters)
        {
            // Null parameters throw instead of returning false; every other failure is reported by
            // the return value.
            var p = parameters ?? throw new ArgumentOutOfRangeException(nameof(parameters));
            
            try 
            { 
                _port = new SerialPort(p.PortName, p.BaudRate, p.Parity, p.DataBits, p.StopBits)
                {
                    ReceivedBytesThreshold = 1, 
                    ReadTimeout            = RxTxTimeoutMilliseconds,
                    WriteTimeout           = RxTxTimeoutMilliseconds
                }; 
                
                _port.Open();
                // Handlers are attached only after Open succeeds, so a failed open leaves no
                // subscriptions behind.
                _port.DataReceived  += Port_DataReceived;
                _port.ErrorReceived += Port_ErrorReceived;
                _errorHandler = p.ErrorHandler;

                return true;
            } 
            catch (Exception e) 
            {
                _log.Warn(e.Message);
                
                // Disposes a port that was created but failed to open, then returns the driver to
                // the not-connected state.
                _port?.Dispose();
                _port = null;
                
                return false;
            }
        }

        public void Disconnect()
        {
            if (_port == null)
            {
                return;
            }
            
            try
            {
                // Handlers are removed before Close so no receive or error events reach this
                // driver during shutdown.
                _port.DataReceived  -= Port_DataReceived;
                _port.ErrorReceived -= Port_ErrorReceived;
                _port.Close();
            }
            catch(Exception e)
            {
                _log.Warn(e.Message);
            }
            finally
            {
                // Runs even when Close throws, so the driver always ends up disconnected.
                _port = null;
            }
        }

        private void Abort()
        {
            if (_port == null)
            {
                return;
            }
            
            _port.DataReceived  -= Port_DataReceived;
            _port.ErrorReceived -= Port_ErrorReceived;
            var port = _port;
            // Close runs on its own thread so the caller, which can be the port's receive-event
            // thread, does not wait for it. _port is cleared at once.
            new Thread(() => { port.Close(); }).Start();
            _port = null;
        }

        public byte[] ReceivedData()
        {
            byte[] data;

            lock(_lock)
            {
                // Copy and clear happen under one lock, so bytes added by the receive handler land
                // either in this result or in the next call, never in both or neither.
                data = _receivedData.ToArray();
                _receivedData.Clear();
            }

            return data;
        }

        public void TransmitData(byte[] data)
        {
            // While disconnected, data is dropped without an error.
            if (_port == null)
            {
                return;
            }

            try
            {
                _port.Write(data, 0, data.Length);
            }
            catch(Exception e)
            {
                _log.Error(e);

                // A write failure, such as the 5000 ms write timeout, tears down the connection.
                Abort();
            }
        }

        private void Port_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (_port == null)
            {
                return;
            }
            
            try
            {
                // _port is rechecked on every pass because Abort or Disconnect may null it while
                // the loop runs.
                while (_port != null)
                {
                    if(_port.BytesToRead == 0)
                    {
                        break;
                    }

                    var len = _port.Read(_receiveBuffer, 0, _receiveBuffer.Length);

                    var segment = new ArraySegment<byte>(_receiveBuffer, 0, len);

                    lock (_lock)
                    {
                        _receivedData.AddRange(segment);
                    }
                    
                    // The callback fires once per chunk read, outside the lock, so it may call
                    // ReceivedData.
                    _gotData?.Invoke();
                }
            }
            catch(Exception ex)
            {
                _log.Error(ex);

                Abort();
            }
        }

        private void Port_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            string error = null;
            
            switch (e.EventType)
            {
                case SerialError.RXOver:
                {
                    error =
                        "An input buffer overflow has occurred. There is either no room in the input buffer, or a character was received after the end-of-file (EOF) character.";
                    break;
                }

                case SerialError.Overrun:
                {
                    error = "A character-buffer overrun has occurred. The next character is lost.";
                    break;
                }

                case SerialError.RXParity:
                {
                    error = "The hardware detected a parity error";
                    break;
                }
                
                case SerialError.Frame:
                {
                    error = "The hardware detected a framing error.";
                    break;
                }

                case SerialError.TXFull:
                {
                    error = "The application tried to transmit a character, but the output buffer was full.";
                    break;
                }
            }
            
            // Error types not listed above reach the handler as a null string.
            _errorHandler?.Invoke(error);
        }
    }
}
