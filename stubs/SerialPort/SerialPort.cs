// Stand-in for System.IO.Ports.SerialPort, which under Mono cannot run UartDriver: setting
// ReceivedBytesThreshold throws NotImplementedException, and Open fails on a pseudo-terminal (DTR
// ioctl). Compiled into ConfiguratorCore only when the build is not on Windows. Declared in the
// global namespace so that UartDriver's unqualified names bind to it ahead of System.IO.Ports;
// Parity, StopBits and SerialError stay the framework's. Only the members UartDriver uses.
// The device is opened through libc; baud rate, parity, data and stop bits are kept but not
// applied, since a pseudo-terminal has no line settings that matter.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

internal class SerialDataReceivedEventArgs : EventArgs
{
}

internal class SerialErrorReceivedEventArgs : EventArgs
{
    public SerialError EventType { get; }
}

internal class SerialPort : IDisposable
{
    private const int O_RDWR = 2, O_NOCTTY = 0x100, O_NONBLOCK = 0x800;
    private const short POLLIN = 1, POLLOUT = 4;
    private const int EAGAIN = 11, EINTR = 4, TCIOFLUSH = 2;
    private const int PollTimeoutMilliseconds = 50;

    private readonly List<byte> _received = new List<byte>();
    private int _fd = -1;
    private Thread _reader;

    public string PortName { get; }
    public int BaudRate { get; }
    public Parity Parity { get; }
    public int DataBits { get; }
    public StopBits StopBits { get; }
    public int ReceivedBytesThreshold { get; set; } = 1;
    public int ReadTimeout { get; set; }
    public int WriteTimeout { get; set; }
    public bool IsOpen => _reader != null;

    public event EventHandler<SerialDataReceivedEventArgs> DataReceived;
#pragma warning disable 67 // A pseudo-terminal has no line errors, so this is never raised.
    public event EventHandler<SerialErrorReceivedEventArgs> ErrorReceived;
#pragma warning restore 67

    public SerialPort(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits)
    {
        PortName = portName;
        BaudRate = baudRate;
        Parity = parity;
        DataBits = dataBits;
        StopBits = stopBits;
    }

    /// <summary>
    /// This machine's serial devices.
    /// </summary>
    public static string[] GetPortNames() =>
        Directory.GetFiles("/dev", "ttyUSB*").Concat(Directory.GetFiles("/dev", "ttyACM*")).ToArray();

    public void Open()
    {
        var fd = open(PortName, O_RDWR | O_NOCTTY | O_NONBLOCK);
        if (fd < 0)
        {
            throw new IOException($"Cannot open {PortName}: errno {Marshal.GetLastWin32Error()}");
        }

        // Whatever an earlier user of the port left unread is not this connection's.
        tcflush(fd, TCIOFLUSH);
        _fd = fd;
        _reader = new Thread(ReadLoop) { IsBackground = true, Name = "SerialPort " + PortName };
        _reader.Start();
    }

    /// <summary>
    /// Does not wait for the reader, whose DataReceived handler may be waiting on the thread that
    /// closes. The reader closes the descriptor itself once it sees it is no longer the port's
    /// reader, so a later Open never shares its bytes with it.
    /// </summary>
    public void Close()
    {
        _reader = null;
        _fd = -1;
    }

    public void Dispose() => Close();

    public int BytesToRead
    {
        get
        {
            lock (_received)
            {
                return _received.Count;
            }
        }
    }

    public int Read(byte[] buffer, int offset, int count)
    {
        lock (_received)
        {
            var n = Math.Min(count, _received.Count);
            _received.CopyTo(0, buffer, offset, n);
            _received.RemoveRange(0, n);
            return n;
        }
    }

    public void Write(byte[] buffer, int offset, int count)
    {
        var data = buffer.Skip(offset).Take(count).ToArray();
        var written = 0;
        while (written < data.Length)
        {
            var fd = _fd;
            if (fd < 0)
            {
                throw new InvalidOperationException("The port is closed.");
            }

            var n = (int)write(fd, data.Skip(written).ToArray(), (IntPtr)(data.Length - written));
            if (n >= 0)
            {
                written += n;
                continue;
            }

            var errno = Marshal.GetLastWin32Error();
            if (errno == EINTR)
            {
                continue;
            }

            if (errno != EAGAIN)
            {
                throw new IOException($"Write to {PortName} failed: errno {errno}");
            }

            var pfd = new PollFd { Fd = fd, Events = POLLOUT };
            if (poll(ref pfd, 1, WriteTimeout) == 0)
            {
                throw new TimeoutException($"Write to {PortName} timed out");
            }
        }
    }

    private void ReadLoop()
    {
        var self = Thread.CurrentThread;
        var fd = _fd;
        var buffer = new byte[4096];
        while (_reader == self)
        {
            var pfd = new PollFd { Fd = fd, Events = POLLIN };
            var ready = poll(ref pfd, 1, PollTimeoutMilliseconds);
            if (ready == 0 || (ready < 0 && Marshal.GetLastWin32Error() == EINTR) || _reader != self)
            {
                continue;
            }

            var n = ready > 0 ? (int)read(fd, buffer, (IntPtr)buffer.Length) : -1;
            if (n < 0 && Marshal.GetLastWin32Error() == EAGAIN)
            {
                continue;
            }

            // End of file or an error: the device is gone, and the next Write reports it.
            if (n <= 0)
            {
                break;
            }

            lock (_received)
            {
                _received.AddRange(buffer.Take(n));
            }

            DataReceived?.Invoke(this, new SerialDataReceivedEventArgs());
        }

        if (_reader == self)
        {
            _fd = -1;
        }

        close(fd);
    }

    [StructLayout(LayoutKind.Sequential)]
    private struct PollFd
    {
        public int Fd;
        public short Events;
        public short Revents;
    }

    [DllImport("libc", SetLastError = true)]
    private static extern int open(string path, int flags);

    [DllImport("libc", SetLastError = true)]
    private static extern int close(int fd);

    [DllImport("libc", SetLastError = true)]
    private static extern IntPtr read(int fd, byte[] buffer, IntPtr count);

    [DllImport("libc", SetLastError = true)]
    private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);

    [DllImport("libc", SetLastError = true)]
    private static extern int poll(ref PollFd fds, uint count, int timeout);

    [DllImport("libc", SetLastError = true)]
    private static extern int tcflush(int fd, int queueSelector);
}
