/*
 * Runs one pump connection, from opening the port to passing replies on. Connect opens a pipeline,
 * starts a session with a keep-alive timeout and asks the OEM device object for all its
 * attributes. The first update of that object, seen in ProtocolObjectUpdated, marks the connection
 * live and tells the form. Tick runs periodically: it drops a lost pipeline and hands the message
 * counts to the LED. ProcessMessages passes acknowledged replies to every registered object that
 * handles them.
 */
using System.Linq;
using System.Threading;
using Configurator.Core;
using Configurator.Core.PortDrivers;
using Configurator.Core.Protocol;
using Configurator.Core.Protocol.Objects;
using Configurator.Core.Protocol.Objects.Device;

namespace Configurator.Forms
{
    /// <summary>
    /// Owns the connection to the pump: one pipeline per connection, the pump features read from
    /// the OEM device object, and the dispatch of replies to the registered protocol objects.
    /// </summary>
    public class ApplicationLogic : IProtocolMessageSender, IApplicationFunctions, IProtocolObjectObserver
    {
        /// <summary>
        /// The pump ends the session when it hears nothing for this many update intervals.
        /// </summary>
        private const int KeepAliveUpdateIntervals = 4;

        private readonly IApplicationUi _ui;
        private readonly IProtocolObjectRegistry _registry;
        private readonly OemDeviceObject _oemDeviceObject;
        private CommunicationPipeline _pipeline;
        /// <summary>
        /// Counts since the last Tick. CountMessage increments them, and Tick reads and zeroes each
        /// in one Interlocked.Exchange, so no count is lost between the read and the reset.
        /// </summary>
        private int _messagesSent;
        private int _messagesReceived;

        public UartDriverConnectParameters ConnectionParametersTemplate { get; }
        public PumpFeatures PumpFeatures { get; private set; }
        public bool Connected { get; private set; }

        public ApplicationLogic(IApplicationUi ui, IProtocolObjectRegistry registry)
        {
            _ui = ui;
            _registry = registry;
            _oemDeviceObject = registry.GetProtocolObject<OemDeviceObject>();
            _oemDeviceObject.RegisterObserver(this);
            // The template outlives each connection and keeps its error handler; Connect changes
            // only PortName.
            ConnectionParametersTemplate = new UartDriverConnectParameters
            {
                ErrorHandler = error => _ui.SetStatus(StatusType.Error, error)
            };
        }

        /// <summary>
        /// Opens the port and starts the session. The form is told of the connection once the
        /// pump type has been read, in ProtocolObjectUpdated.
        /// </summary>
        public bool Connect(string portName, int updateIntervalMs)
        {
            _pipeline = new CommunicationPipeline(_ui.ReceivedData) { MessageActivity = CountMessage };
            ConnectionParametersTemplate.PortName = portName;
            _pipeline.Connect(ConnectionParametersTemplate);
            // Clearing the pipeline on failure makes Tick, ProcessMessages and SendMessage act as
            // if no connection exists.
            if (!_pipeline.Connected)
            {
                _pipeline = null;
                return false;
            }

            var protocolObject = _registry.GetProtocolObject<ProtocolObject>();
            // The timeout is four update intervals, so 250 ms gives 1000 ms. The ushort cast wraps
            // intervals above 16383 ms, since 16384 × 4 = 65536 becomes 0.
            _pipeline.SendMessage(protocolObject.SetStartSession(true, (ushort)(updateIntervalMs * KeepAliveUpdateIntervals)));
            // Connect returns with Connected still false; the reply to this request sets it.
            _pipeline.SendMessage(_oemDeviceObject.GetAll());
            return true;
        }

        public void Disconnect()
        {
            _pipeline?.Disconnect();
            _pipeline = null;
            Connected = false;
            // A fresh default PumpFeatures replaces the pump type read from the last pump.
            PumpFeatures = new PumpFeatures();
            _ui.SetGuiStateConnected(false);
        }

        public void Tick(int elapsedMs)
        {
            if (_pipeline == null)
            {
                return;
            }

            // The pipeline dropped on its own, so the connection is torn down and the loss is
            // reported.
            if (!_pipeline.Connected)
            {
                Disconnect();
                _ui.SetStatus(StatusType.Error, "Connection to the pump lost");
                return;
            }

            // Each value is the count since the previous Tick, because the exchange resets it to
            // zero.
            _ui.UpdateLed(Interlocked.Exchange(ref _messagesSent, 0), Interlocked.Exchange(ref _messagesReceived, 0));
            _ui.UpdateStatistics(_pipeline.Statistics);
        }

        /// <summary>
        /// Runs on the UI thread. Each acknowledged reply is read by every object that handles it;
        /// a refused request is reported in the status bar.
        /// </summary>
        public void ProcessMessages()
        {
            // With no pipeline, an empty array makes the loop do nothing.
            foreach (var entry in _pipeline?.GetMessages() ?? new MessageEntry[0])
            {
                var reply = entry.Received;
                if (reply.Type == MessageType.AckStatus)
                {
                    foreach (var protocolObject in _registry.All.Where(o => o.Handles(reply)))
                    {
                        protocolObject.Read(reply);
                    }
                }
                else if (reply.Type == MessageType.Nak || reply.Type == MessageType.NakStatus)
                {
                    _ui.SetStatus(StatusType.Error, $"{(MessageObject)reply.Object} attribute {reply.Attribute} {reply.Operation:G} refused: {reply.Type:G} {reply.Status:G}");
                }
            }
        }

        public void ProtocolObjectUpdated(IProtocolObject protocolObject, byte attribute)
        {
            // Features are rebuilt on every attribute update, not only the first.
            PumpFeatures = new PumpFeatures(_oemDeviceObject.PumpType);
            // The check on _pipeline keeps a reply that arrives after Disconnect from marking the
            // form connected again.
            if (Connected || _pipeline == null)
            {
                return;
            }

            Connected = true;
            _ui.SetGuiStateConnected(true);
        }

        public void SendMessage(ProtocolMessage message)
        {
            _pipeline?.SendMessage(message);
        }

        public void StatusMessage(StatusType type, string message)
        {
            _ui.SetStatus(type, message);
        }

        public void ResetToFactoryDefaults()
        {
            // Goes through SendMessage, so nothing is sent while disconnected.
            SendMessage(_registry.GetProtocolObject<DeviceObject>().ClassSetDefault());
        }

        private void CountMessage(MessageDirection direction)
        {
            if (direction == MessageDirection.Sent)
            {
                Interlocked.Increment(ref _messagesSent);
            }
            else
            {
                Interlocked.Increment(ref _messagesReceived);
            }
        }
    }
}
