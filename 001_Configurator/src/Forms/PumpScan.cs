/*
 * Finds which serial ports have a pump attached. It opens each port in turn, sends a version
 * request and waits briefly for a reply that the protocol object accepts. Start runs the scan on
 * the thread pool, reports progress through the supplied IProgress and returns the matching port
 * names. Replies reach the scan through ReceivedData, the callback given to every pipeline, which
 * moves them into a concurrent queue that the ping loop drains. The connect parameters and the
 * queue are shared across ports, so ports are scanned one after another.
 */
using Configurator.Core;
using Configurator.Core.PortDrivers;
using Configurator.Core.Protocol;
using Configurator.Core.Protocol.Objects;
using NLog;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Configurator.Forms
{
    /// <summary>
    /// One progress report: a percentage from 0 to 100 and a status text.
    /// </summary>
    public struct ProgressUpdate
    {
        public int Percent;
        public string Message;

        public ProgressUpdate(int percent, string message)
        {
            Percent = percent;
            Message = message;
        }
    }

    public class PumpScan
    {
        private static readonly Logger _log = LogManager.GetCurrentClassLogger();
        private const int PingDurationMilliseconds = 300;
        private const int PingIntervalMilliseconds = 50;

        /// <summary>
        /// Not readonly because PumpRespondsToPing replaces it with a fresh pipeline for each port;
        /// the one built in the constructor serves StartScan's PortNames call.
        /// </summary>
        private ICommunicationPipeline _communication;
        private readonly ProtocolObject _protocolObject;
        private readonly UartDriverConnectParameters _parameters;
        private readonly ConcurrentQueue<MessageEntry> _receivedMessages;

        public PumpScan(IProtocolObjectRegistry registry, UartDriverConnectParameters parameters)
        {
            _communication = new CommunicationPipeline(ReceivedData);
            _receivedMessages = new ConcurrentQueue<MessageEntry>();
            _protocolObject = registry.GetProtocolObject<ProtocolObject>();
            _parameters = parameters;
        }

        public async Task<IEnumerable<string>> Start(IProgress<ProgressUpdate> progressUpdate)
        {
            return await Task.Run(() => StartScan(progressUpdate));
        }

        private IEnumerable<string> StartScan(IProgress<ProgressUpdate> progressUpdate)
        {
            progressUpdate.Report(new ProgressUpdate(0, "Collecting port names ..."));

            var portNames = _communication.PortNames.ToArray();
            if (portNames.Length == 0)
            {
                progressUpdate.Report(new ProgressUpdate(100, "No COM ports present"));
                return Array.Empty<string>();
            }

            progressUpdate.Report(new ProgressUpdate(0, "Scanning started"));

            var found = new List<string>();

            for (int i = 0, count = portNames.Length; i < count; i++)
            {
                if (PumpRespondsToPing(portNames[i], i, count, progressUpdate))
                {
                    found.Add(portNames[i]);
                }
            }

            progressUpdate.Report(new ProgressUpdate(100, $"Pump scan complete, pumps found: {found.Count}"));

            return found.ToArray();
        }

        private void ReceivedData()
        {
            foreach(var entry in _communication.GetMessages())
            {
                _receivedMessages.Enqueue(entry);
            }
        }

        private bool PumpRespondsToPing(string portName, int number, int count, IProgress<ProgressUpdate> progressUpdate)
        {
            // Each port gets an equal share of the progress bar: with 4 ports the share is 25, so
            // port index 2 starts at 50 percent.
            var pingIncrements = 100.0 / count;
            var percentComplete = pingIncrements * number;

            _parameters.PortName = portName;

            try
            {
                progressUpdate.Report(new ProgressUpdate((int)percentComplete, "Connecting to " + portName + " ..."));

                _communication = new CommunicationPipeline(ReceivedData);
                _communication.Connect(_parameters);

                if (!_communication.Connected) return false;

                var version = _protocolObject.GetVersion();

                _communication.SendMessage(version);

                // 300 / 50 gives six polls, and each one sleeps 50 ms and then checks every queued
                // message, so a port has about 300 ms to answer. With a 25 percent share starting
                // at 50, the polls report 50, 52, 55, 57, 60 and 62.
                for (int i = 0; i < PingDurationMilliseconds / PingIntervalMilliseconds; i++)
                {
                    var loopPercent = (int)(((pingIncrements / 10.0) * i) + percentComplete);
                    progressUpdate.Report(new ProgressUpdate(loopPercent, "Pinging " + portName + " ..."));

                    Thread.Sleep(PingIntervalMilliseconds);

                    while (_receivedMessages.TryDequeue(out MessageEntry entry))
                    {
                        if (_protocolObject.Read(entry.Received))
                        {
                            return true;
                        }
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
            finally
            {
                // Runs on every exit, including the true return, so the port is closed and
                // leftover replies are discarded before the next port is tried.
                _communication?.Disconnect();

                while (!_receivedMessages.IsEmpty)
                {
                    _receivedMessages.TryDequeue(out MessageEntry entry);
                }
            }

            return false;
        }
    }
}
