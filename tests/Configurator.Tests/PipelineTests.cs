/*
 * Tests the communication pipeline directly and the way the window shows its errors. One test
 * builds a pipeline with a callback that runs when replies are ready, drains them with GetMessages
 * and checks each reply against the request it answers. Other tests connect to a path with no pump
 * behind it, send a request the stepper pump refuses through the form's private logic object, and
 * run a scan where no serial devices exist.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Configurator.Core;
using Configurator.Core.PortDrivers;
using Configurator.Core.Protocol;
using Configurator.Core.Protocol.Objects;
using Configurator.Core.Protocol.Objects.Device;
using Configurator.Core.Protocol.Objects.Pump;
using Configurator.Forms;
using Xunit;

namespace Configurator.Tests
{
    public class PipelineTests
    {
        private const string Port = "/dev/ttyUSB96";

        [Fact]
        public void RepliesAreMatchedToTheirRequestsByIdAndTakeTheirClassFields()
        {
            using (new PumpPort(Port, PumpType.StepperAnalog))
            {
                var received = new List<MessageEntry>();
                var activity = new List<MessageDirection>();
                CommunicationPipeline pipeline = null;
                // Set to null first so the callback can capture the variable and call GetMessages
                // on its own pipeline; the lists are locked because the test thread reads them
                // while callbacks add to them.
                pipeline = new CommunicationPipeline(() => { lock (received) received.AddRange(pipeline.GetMessages()); })
                {
                    MessageActivity = direction => { lock (activity) activity.Add(direction); }
                };
                pipeline.Connect(new UartDriverConnectParameters { PortName = Port });
                Assert.True(pipeline.Connected);

                var version = new ProtocolObject().GetVersion();
                var faults = new PumpObject().Get(PumpObject.Attribute.Faults);
                pipeline.SendMessage(version);
                pipeline.SendMessage(faults);
                Window.WaitFor(() => { lock (received) return received.Count == 2; });
                pipeline.Disconnect();

                // The pipeline numbers requests in send order, starting at 1 on this new pipeline.
                Assert.Equal(new byte[] { 1, 2 }, new[] { version.Id, faults.Id });
                foreach (var entry in received)
                {
                    Assert.Equal(entry.Sent.Id, entry.Received.Id);
                    Assert.Equal(MessageType.AckStatus, entry.Received.Type);
                    Assert.Equal((entry.Sent.Object, entry.Sent.Instance, entry.Sent.Attribute), (entry.Received.Object, entry.Received.Instance, entry.Received.Attribute));
                }

                Assert.Equal(2, activity.Count(d => d == MessageDirection.Sent));
                Assert.Equal(2, activity.Count(d => d == MessageDirection.Received));
                // The total transmitted count is larger than the payload count alone.
                Assert.True(pipeline.Statistics.TransmittedCount > pipeline.Statistics.TransmittedPayloadCount);
            }
        }

        [Fact]
        public void AConnectToAMissingPortLeavesThePipelineDisconnected()
        {
            var pipeline = new CommunicationPipeline(() => { });

            // Connecting to a path with no device behind it does not throw; it leaves Connected
            // false.
            pipeline.Connect(new UartDriverConnectParameters { PortName = "/dev/ttyUSB97" });

            Assert.False(pipeline.Connected);
        }

        [Fact]
        public void ARefusedRequestIsReportedInTheStatusBar()
        {
            using (new PumpPort(Port, PumpType.StepperAnalog))
            using (var window = new Window())
            {
                window.Connect(Port);
                // Reads the form's private _logic field by reflection to send a request that no
                // button sends.
                var logic = (IProtocolMessageSender)typeof(Forms.Application).GetField("_logic", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window.Form);

                logic.SendMessage(new PumpObject().Get(PumpObject.Attribute.ApplicationSpeedEnable));

                Window.WaitFor(() => window.Status.StartsWith("Error:"));
                // The status names the object, the attribute number, the operation, the reply type
                // and the status.
                Assert.Equal("Error: Pump attribute 4 Get refused: NakStatus InvalidAttribute", window.Status);
            }
        }

        [Fact]
        public void AScanWithNoSerialPortsFindsNothing()
        {
            if (Directory.GetFiles("/dev", "ttyUSB*").Concat(Directory.GetFiles("/dev", "ttyACM*")).Any())
            {
                return; // Only meaningful where no serial device exists.
            }

            var reports = new List<ProgressUpdate>();
            var scan = new PumpScan(new ProtocolObjectRegistry(), new UartDriverConnectParameters());

            // Result blocks until the scan task finishes; the last report carries the final
            // message at 100 percent.
            var found = scan.Start(new Progress(reports)).Result;

            Assert.Empty(found);
            Assert.Equal("No COM ports present", reports.Last().Message);
            Assert.Equal(100, reports.Last().Percent);
        }

        /// <summary>
        /// Records each report synchronously, unlike Progress&lt;T&gt;, which posts to the captured
        /// synchronization context, so the list is complete by the time Start's task finishes.
        /// </summary>
        private class Progress : IProgress<ProgressUpdate>
        {
            private readonly List<ProgressUpdate> _reports;
            public Progress(List<ProgressUpdate> reports) => _reports = reports;
            public void Report(ProgressUpdate value) => _reports.Add(value);
        }
    }
}
