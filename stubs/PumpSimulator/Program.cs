// Stand-in for the pump (a device): serves one simulated pump on a pseudo-terminal whose slave
// is linked as the given port name, until killed.
//   mono PumpSimulator.exe /dev/ttyUSB0 StepperAnalog
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using Configurator.Core.Protocol.Objects.Device;

namespace PumpSimulator
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 2 || !Enum.TryParse(args[1], out PumpType pumpType) || pumpType == PumpType.Unknown)
            {
                Console.Error.WriteLine("usage: PumpSimulator.exe <port link> <" + string.Join("|", Enum.GetNames(typeof(PumpType))) + ">");
                return 2;
            }

            using (var terminal = new PseudoTerminal(args[0]))
            {
                Console.WriteLine($"{pumpType} pump on {args[0]} ({terminal.SlaveName})");
                new PumpLink(terminal, new SimulatedPump(pumpType)).Serve(new CancellationToken());
            }

            return 0;
        }
    }

    /// <summary>
    /// A pseudo-terminal pair in raw mode whose slave is linked as the port name.
    /// </summary>
    public sealed class PseudoTerminal : IDisposable
    {
        private const int O_RDWR = 2, O_NOCTTY = 0x100, O_NONBLOCK = 0x800, TCSANOW = 0;
        public const short POLLIN = 1, POLLHUP = 0x10;
        public const int EAGAIN = 11;

        private readonly string _link;
        public int Master { get; }
        public string SlaveName { get; }

        public PseudoTerminal(string link)
        {
            _link = link;
            Master = posix_openpt(O_RDWR | O_NOCTTY);
            if (Master < 0 || grantpt(Master) != 0 || unlockpt(Master) != 0)
            {
                throw new IOException("Cannot create a pseudo-terminal: errno " + Marshal.GetLastWin32Error());
            }

            SlaveName = Marshal.PtrToStringAnsi(ptsname(Master));
            var slave = open(SlaveName, O_RDWR | O_NOCTTY | O_NONBLOCK);
            var termios = new byte[256];
            if (slave < 0 || tcgetattr(slave, termios) != 0)
            {
                throw new IOException("Cannot open " + SlaveName + ": errno " + Marshal.GetLastWin32Error());
            }

            cfmakeraw(termios);
            tcsetattr(slave, TCSANOW, termios);
            close(slave);

            File.Delete(link);
            if (symlink(SlaveName, link) != 0)
            {
                throw new IOException("Cannot link " + link + ": errno " + Marshal.GetLastWin32Error());
            }
        }

        /// <summary>
        /// Waits up to timeoutMs for data; false when no client has the port open.
        /// </summary>
        public bool Poll(int timeoutMs, out bool readable)
        {
            var pfd = new PollFd { Fd = Master, Events = POLLIN };
            poll(ref pfd, 1, timeoutMs);
            readable = (pfd.Revents & POLLIN) != 0;
            return readable || (pfd.Revents & POLLHUP) == 0;
        }

        public int Read(byte[] buffer) => (int)read(Master, buffer, (IntPtr)buffer.Length);

        public void Write(byte[] data) => write(Master, data, (IntPtr)data.Length);

        public void Dispose()
        {
            File.Delete(_link);
            close(Master);
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd
        {
            public int Fd;
            public short Events;
            public short Revents;
        }

        [DllImport("libc", SetLastError = true)] private static extern int posix_openpt(int flags);
        [DllImport("libc", SetLastError = true)] private static extern int grantpt(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int unlockpt(int fd);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr ptsname(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)] private static extern int close(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc", SetLastError = true)] private static extern int tcsetattr(int fd, int action, byte[] termios);
        [DllImport("libc", SetLastError = true)] private static extern void cfmakeraw(byte[] termios);
        [DllImport("libc", SetLastError = true)] private static extern int symlink(string target, string link);
        [DllImport("libc", SetLastError = true)] private static extern int poll(ref PollFd fds, uint count, int timeout);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
    }
}
