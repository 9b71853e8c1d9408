/*
 * Connects a UART port to a COBS framer and the protocol codec, and matches replies to the
 * requests that caused them. Callers queue messages with SendMessage, and a 1 ms timer drains that
 * queue. Connect starts the timer and Disconnect stops it. Each pass gives a message a free
 * one-byte ID, packs and frames it, and records it in the sent list. Incoming bytes only trigger
 * the constructor's callback. The caller then pulls them with GetMessages, which decodes frames
 * and pairs each reply with a sent entry by ID. The sent list is shared by both threads and locked
 * on every use; an entry leaves it on a final reply or after one second.
 */
using Configurator.Core.PortDrivers;
using Configurator.Core.Protocol;
using Configurator.Core.Protocol.Utility;
using Configurator.Core.Transport;
using NLog;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Configurator.Core
{
    public class CommunicationPipeline : ICommunicationPipeline
    {
        public bool Connected => _portDriver.Connected;
        public IEnumerable<string> PortNames => _portDriver.PortNames();
        /// <summary>
        /// Replaced with a fresh object on each successful Connect, so a reference taken earlier
        /// stops receiving updates. The counters are raw byte totals, so on the transmit side they
        /// include sync markers and frame overhead.
        /// </summary>
        public CommunicationStatistics Statistics { get; private set; }
        /// <summary>
        /// Called with Sent after each transmitted message, on the timer thread, and with Received
        /// for each matched reply, on the thread that calls GetMessages.
        /// </summary>
        public Action<MessageDirection> MessageActivity { get; set; }

        /// <summary>
        /// The timer is created with no due time, so nothing is sent until Connect arms it. The
        /// port driver reports new bytes through UartHasData, which only forwards to receivedData;
        /// no decoding happens there.
        /// </summary>
        public CommunicationPipeline(Action receivedData)
        {
            _receivedData = receivedData;
            _portDriver = new UartDriver(UartHasData);
            _transport = new CobsTransport();
            _sentMessages = new List<MessageEntry>();
            _outgoingMessages = new ConcurrentQueue<ProtocolMessage>();
            Statistics = new CommunicationStatistics();
            _timer = new Timer(OutgoingMessageTimerCallback);
        }

        /// <summary>
        /// If the port fails to open, nothing else changes and the timer stays stopped. Otherwise
        /// the receive buffer is rebuilt and statistics start again from zero. The send counter is
        /// reset, so the next message is preceded by a sync marker. Neither the outgoing queue nor
        /// the sent list is cleared, and the message ID counter keeps running across connections.
        /// </summary>
        public void Connect(UartDriverConnectParameters parameters)
        {
            if (_portDriver.Connect(parameters) == false)
            {
                return;
            }
            // Must run before any transport Pack or Unpack, since it creates the encoder and the
            // receive buffer the transport uses.
            _transport.Initialise();
            _messageSentCount = 0;
            Statistics = new CommunicationStatistics();
            // First tick after 1 ms, then one every 1 ms.
            _timer.Change(1, 1);
        }

        public void Disconnect()
        {
            // The timer is stopped before the port is closed, so no new send pass starts after
            // this point. Queued messages stay queued for a later Connect.
            _timer.Change(Timeout.Infinite, Timeout.Infinite);
            if (_portDriver.Connected)
            {
                _portDriver.Disconnect();
            }
        }

        /// <summary>
        /// Only queues the message, so it can be called from any thread. The message's Id is
        /// overwritten when a timer pass sends it.
        /// </summary>
        public void SendMessage(ProtocolMessage message)
        {
            _outgoingMessages.Enqueue(message);
        }

        /// <summary>
        /// Runs on a timer thread every millisecond while connected, one pass at a time, since
        /// overlapping passes would hand out the same message ID twice. A message that fails with
        /// Failed or FailedToGetMessageId goes back to the tail of the queue, and the pass stops so
        /// it is retried on the next tick. A message that fails with PackFailure is dropped.
        /// </summary>
        private void OutgoingMessageTimerCallback(object state)
        {
            if (!Monitor.TryEnter(_sendLock))
            {
                return;
            }

            try
            {
                SendQueuedMessages();
            }
            finally
            {
                Monitor.Exit(_sendLock);
            }
        }

        /// <summary>
        /// A failed message is re-enqueued at the tail, so messages queued behind it go out before
        /// it on the next tick.
        /// </summary>
        private void SendQueuedMessages()
        {
            while (_outgoingMessages.TryDequeue(out var message))
            {
                var result = SendMessageInternal(message);
                if (result == SendMessageResult.FailedToGetMessageId || result == SendMessageResult.Failed)
                {
                    _outgoingMessages.Enqueue(message);
                    break;
                }
            }
        }

        private enum SendMessageResult
        {
            Success,
            Failed,
            PackFailure,
            FailedToGetMessageId
        }

        private SendMessageResult SendMessageInternal(ProtocolMessage message)
        {
            try
            {
                // Entries older than one second are dropped even if no final reply arrived, which
                // frees their IDs for reuse. The list is also touched from GetMessages on another
                // thread, so each use takes its lock; an exception here is treated as a transient
                // failure and the message is retried.
                lock (_sentMessages)
                {
                    _sentMessages.RemoveAll(e => e.SentTime < DateTime.Now.Subtract(_messageExpiry));
                }
            }
            catch
            {
                return SendMessageResult.Failed;
            }

            // The ID is chosen before packing. If packing then fails, no entry holds that ID, so
            // it stays free for later messages.
            if (NextId() == false)
            {
                return SendMessageResult.FailedToGetMessageId;
            }

            message.Id = _nextMessageId;
            // Pack runs with no size limit here, so failures come from the message's own fields,
            // such as a Reserved type or oversize data.
            var result = message.Pack(out var payload);
            _log.Info("SendMessage: Sending message: {message}, payload: {payload}", message.Format(), payload.Format());

            if (result != PackResult.Success)
            {
                _log.Error("SendMessage: Failed to pack message - PackResult: {result}, Message: {message}", result.ToString("G"), message.Format());
                return SendMessageResult.PackFailure;
            }

            // The entry is recorded before transmitting, so a reply that arrives quickly can
            // already be matched in GetMessages.
            lock (_sentMessages)
            {
                _sentMessages.Add(new MessageEntry(message));
            }
            // Post-increment: true only for the first message after Connect reset the count, so
            // one sync marker precedes the first frame of each connection.
            if (_messageSentCount++ == 0)
            {
                SendSyncMarker();
            }
            // Produces one COBS frame followed by the end-of-frame marker.
            var encoded = _transport.Pack(payload);
            _portDriver.TransmitData(encoded);
            MessageActivity?.Invoke(MessageDirection.Sent);
            _log.Debug("SendMessage: Transmitted data: {data}", encoded.Format());
            Statistics.TransmittedCount += encoded.Length;
            Statistics.TransmittedPayloadCount += payload.Length;
            return SendMessageResult.Success;
        }

        /// <summary>
        /// Advances _nextMessageId, wrapping 255 to 0, to the next value held by no pending entry.
        /// IDs are copied under the lock so the search runs without holding it. The loop tries 255
        /// candidates, every value except the one last handed out. If all are pending, it logs an
        /// overrun and returns false, and the caller retries on a later tick. Example: last ID 254
        /// with 255 and 0 pending gives 1.
        /// </summary>
        private bool NextId()
        {
            IEnumerable<byte> sentIdList;
            try
            {
                lock (_sentMessages)
                {
                    sentIdList = _sentMessages.Select(m => m.Sent.Id).ToArray();
                }
            }
            catch
            {
                return false;
            }

            for (var i = 0; i < byte.MaxValue; i++)
            {
                _nextMessageId = (byte)((_nextMessageId + 1) % (byte.MaxValue + 1));
                if (sentIdList.Contains(_nextMessageId) == false)
                {
                    return true;
                }
            }

            _log.Warn("SendMessage: Message ID overrun");
            return false;
        }

        private void UartHasData()
        {
            _receivedData?.Invoke();
        }

        /// <summary>
        /// Drains whatever bytes the port driver has buffered and returns one entry per reply that
        /// unpacks and matches a pending ID. An empty array means no new data or no matching reply.
        /// Bytes of an incomplete frame stay in the transport until a later call. Malformed
        /// payloads and replies with unknown IDs are logged and skipped.
        /// </summary>
        public MessageEntry[] GetMessages()
        {
            var data = _portDriver.ReceivedData();
            if (data.Length == 0)
            {
                return new MessageEntry[] { };
            }

            _log.Debug("GetMessages: Received data: {data}", data.Format());
            var unpacked = _transport.Unpack(data);

            var messages = new List<MessageEntry>();
            foreach (var payload in unpacked)
            {
                var message = new ProtocolMessage();
                var result = message.Unpack(payload);
                if (result != UnpackResult.Valid)
                {
                    _log.Warn("GetMessages: Failed to unpack message:  UnpackResult: {result}, payload: {payload}", result.ToString("G"), payload.Format());
                    continue;
                }

                _log.Info("GetMessages: Received message: {message}, payload: {payload}", message.Format(), payload.Format());
                MessageEntry entry;
                lock (_sentMessages)
                {
                    // Matching is by ID alone; NextId skips IDs still in the list, so each pending
                    // entry has a distinct ID.
                    entry = _sentMessages.FirstOrDefault(e => e.Sent.Id == message.Id);
                }
                if (entry == null)
                {
                    _log.Warn("GetMessages: Failed to match received message with a sent message, id: {id}", message.Id);
                    continue;
                }

                var sent = entry.Sent;
                // Replies carry no class fields of their own on the wire, so the sent request's
                // Object, Instance, Attribute and Operation are copied onto the reply.
                if (sent.Type == MessageType.Request)
                {
                    message.Object = sent.Object;
                    message.Instance = sent.Instance;
                    message.Attribute = sent.Attribute;
                    message.Operation = sent.Operation;
                }

                // The same entry object is returned for every reply to it, and Received holds only
                // the latest one.
                entry.Received = message;
                messages.Add(entry);
                MessageActivity?.Invoke(MessageDirection.Received);
                // A final reply retires the entry so its ID can be reused. An entry that is not
                // final stays, and keeps matching later replies with the same ID until the
                // one-second expiry.
                if (entry.Received.FinalResponse())
                {
                    lock (_sentMessages)
                    {
                        _sentMessages.Remove(entry);
                    }
                }
            }

            // Counts every received byte, including framing and frames that failed to unpack,
            // against the decoded payload bytes.
            Statistics.ReceivedCount += data.Length;
            Statistics.ReceivedPayloadCount += unpacked.Sum(p => p.Length);
            return messages.ToArray();
        }

        /// <summary>
        /// Sends the transport's one-byte zero marker. It counts as transmitted bytes but not as
        /// payload, so it shows up as overhead.
        /// </summary>
        private void SendSyncMarker()
        {
            if (_portDriver.Connected == false)
            {
                return;
            }

            _portDriver.TransmitData(_transport.SyncMarker());
            Statistics.TransmittedCount += _transport.SyncMarker().Length;
        }

        private static readonly Logger _log = LogManager.GetCurrentClassLogger();
        private static readonly TimeSpan _messageExpiry = TimeSpan.FromSeconds(1.0);
        private readonly UartDriver _portDriver;
        private readonly CobsTransport _transport;
        private int _messageSentCount;
        /// <summary>
        /// Persists across connections. NextId advances it before each send, so the first ID after
        /// construction is 1.
        /// </summary>
        private byte _nextMessageId;
        private readonly List<MessageEntry> _sentMessages;
        private readonly Action _receivedData;
        private readonly ConcurrentQueue<ProtocolMessage> _outgoingMessages;
        private readonly Timer _timer;
        /// <summary>
        /// Held by a timer pass for its whole run; a tick that finds it taken returns at once.
        /// </summary>
        private readonly object _sendLock = new object();
    }

    /// <summary>
    /// Running byte totals for one connection; ToString reports payload against raw bytes and the
    /// share taken by framing.
    /// </summary>
    public class CommunicationStatistics
    {
        public int TransmittedCount { get; set; }
        public int TransmittedPayloadCount { get; set; }
        public int ReceivedCount { get; set; }
        public int ReceivedPayloadCount { get; set; }

        public override string ToString()
        {
            // Overhead is the share of raw bytes that were not payload, and is 0 before any
            // traffic. Example: 100 bytes received carrying 80 payload bytes gives (100 - 80) /
            // 100 * 100 = 20.0%.
            var rxOverhead = ReceivedCount == 0 ? 0.0 : (ReceivedCount - ReceivedPayloadCount) / (double)ReceivedCount * 100.0;
            var txOverhead = TransmittedCount == 0 ? 0.0 : (TransmittedCount - TransmittedPayloadCount) / (double)TransmittedCount * 100.0;
            return $"Rx: {ReceivedPayloadCount}/{ReceivedCount} (overhead {rxOverhead:F1}%)" +
                   $" Tx: {TransmittedPayloadCount}/{TransmittedCount} (overhead {txOverhead:F1}%)";
        }
    }

    /// <summary>
    /// Pairs a sent request with the most recent reply matched to it; SentTime drives the
    /// one-second expiry in the sent list.
    /// </summary>
    public class MessageEntry
    {
        public readonly DateTime SentTime;
        public readonly ProtocolMessage Sent;
        public ProtocolMessage Received;

        public MessageEntry(ProtocolMessage sent)
        {
            SentTime = DateTime.Now;
            Sent = sent;
            Received = null;
        }
    }
}
