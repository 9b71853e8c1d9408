// Part of the simulated pump (a device stand-in): frames requests and replies with the project's
// own CobsTransport and ProtocolMessage.
using System.Linq;
using System.Threading;
using Configurator.Core.Protocol;
using Configurator.Core.Transport;

namespace PumpSimulator
{
    public class PumpLink
    {
        private readonly PseudoTerminal _terminal;
        private readonly SimulatedPump _pump;

        public PumpLink(PseudoTerminal terminal, SimulatedPump pump)
        {
            _terminal = terminal;
            _pump = pump;
        }

        /// <summary>
        /// Answers each request until cancelled. When the client closes the port, the framing
        /// starts afresh, so a half-read frame of one client never joins the next one's bytes.
        /// </summary>
        public void Serve(CancellationToken cancellation)
        {
            var transport = new CobsTransport();
            transport.Initialise();
            var clientPresent = false;
            var buffer = new byte[4096];
            while (!cancellation.IsCancellationRequested)
            {
                if (!_terminal.Poll(50, out var readable))
                {
                    if (clientPresent)
                    {
                        transport.Initialise();
                        clientPresent = false;
                    }

                    Thread.Sleep(20);
                    continue;
                }

                var count = readable ? _terminal.Read(buffer) : 0;
                if (count <= 0)
                {
                    continue;
                }

                clientPresent = true;
                foreach (var payload in transport.Unpack(buffer.Take(count).ToArray()))
                {
                    var request = new ProtocolMessage();
                    if (request.Unpack(payload) != UnpackResult.Valid || request.Type != MessageType.Request)
                    {
                        continue;
                    }

                    if (_pump.Handle(request).Pack(out var reply) == PackResult.Success)
                    {
                        _terminal.Write(transport.Pack(reply));
                    }
                }
            }
        }
    }
}
