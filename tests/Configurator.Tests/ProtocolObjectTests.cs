/*
 * Checks protocol objects in memory, with no port or window. Most cases build a request with an
 * object's own Get or Set helper, turn it into an acknowledged reply, and assert whether Read
 * accepts it. Other tests cover observer notification for PID replies, decoding of the fault mask,
 * which registry object claims a request, and the feature flags derived from a pump type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Configurator.Core.Protocol;
using Configurator.Core.Protocol.Objects;
using Configurator.Core.Protocol.Objects.Analog;
using Configurator.Core.Protocol.Objects.Device;
using Configurator.Core.Protocol.Objects.Logging;
using Configurator.Core.Protocol.Objects.Motor;
using Configurator.Core.Protocol.Objects.Network;
using Configurator.Core.Protocol.Objects.Pump;
using Configurator.Forms;
using Xunit;

namespace Configurator.Tests
{
    public class ProtocolObjectTests
    {
        /// <summary>
        /// Returns the request object itself, with its type changed to AckStatus and its data
        /// replaced, so the attribute and addressing stay as the request set them. With no data
        /// arguments the reply carries an empty array.
        /// </summary>
        private static ProtocolMessage Reply(ProtocolMessage request, params byte[] data)
        {
            request.Type = MessageType.AckStatus;
            request.Data = data;
            return request;
        }

        /// <summary>
        /// Each row holds a label, the object that reads, the message, and the expected result of
        /// Read. Two rows share one OemDeviceObject instance, and the Nak rows build their message
        /// by hand from only a type, an attribute and data.
        /// </summary>
        public static IEnumerable<object[]> Replies()
        {
            var oem = new OemDeviceObject();
            var speed = new MotorObject().Get(MotorObject.Attribute.ActualSpeed);
            // The request comes from a DeviceObject, not from the OEM object, so even five data
            // bytes are expected to be refused.
            yield return new object[] { "OEM reply to a Get", oem, Reply(new DeviceObject().Get(DeviceObject.ClassAttribute.Type), 1, 2, 3, 0, 1), false };
            yield return new object[] { "OEM reply cut short", oem, Reply(oem.GetAll(), 1, 2, 3), false };
            yield return new object[] { "Motor speed with a Nak", new MotorObject(), new ProtocolMessage { Type = MessageType.NakStatus, Attribute = speed.Attribute, Data = new byte[5] }, false };
            yield return new object[] { "Motor speed", new MotorObject(), Reply(speed, 1, 0, 0, 0, 1), true };
            yield return new object[] { "Pump attribute with no decoder", new PumpObject(), Reply(new PumpObject().Get(PumpObject.Attribute.ApplicationSpeedEnable), 1), false };
            // From here on the payload lengths are ones the decoders are expected to refuse: 12
            // bytes for a speed range or BLDC speeds, 135 for a bus-voltage sample, and none for
            // torque targets.
            yield return new object[] { "Speed range cut short", new SpeedCommanderObject(), Reply(new SpeedCommanderObject().Get(SpeedCommanderObject.Attribute.VoltageSpeedRange), new byte[12]), false };
            yield return new object[] { "Bus voltage sample of 135 bytes", new AnalogMonitorObject(), Reply(new AnalogMonitorObject().Get(AnalogMonitorObject.Attribute.BusVoltage), new byte[135]), false };
            yield return new object[] { "BLDC speeds not whole samples", new BldcMonitorObject(), Reply(new BldcMonitorObject().Get(BldcMonitorObject.Attribute.Speeds), new byte[12]), false };
            yield return new object[] { "Network reply to a Set", new NetworkObject(), Reply(new NetworkObject().SetIpConfig(false, System.Net.IPAddress.Any, System.Net.IPAddress.Any, System.Net.IPAddress.Any), new byte[24]), false };
            // A reply with no data is refused for the keep-alive but accepted for the log clear
            // below, so an empty payload is judged per request.
            yield return new object[] { "Keep-alive reply", new ProtocolObject(), Reply(new ProtocolObject().GetKeepAlive()), false };
            yield return new object[] { "Log cleared", new LoggingObject(), Reply(new LoggingObject().ClearLog()), true };
            yield return new object[] { "Stepper mode with a Nak", new MotorStepperObject(), new ProtocolMessage { Type = MessageType.NakStatus, Attribute = (byte)MotorStepperObject.Attribute.StepperOperationMode, Data = new byte[1] }, false };
            yield return new object[] { "Torque targets empty", new MotorStepperObject(), Reply(new MotorStepperObject().Get(MotorStepperObject.Attribute.TorqueTargets)), false };
        }

        [Theory]
        [MemberData(nameof(Replies))]
        public void ObjectsReadOnlyTheRepliesTheyDecode(string reply, IProtocolObject protocolObject, ProtocolMessage message, bool read)
        {
            Assert.True(read == protocolObject.Read(message), reply);
        }

        /// <summary>
        /// Records each attribute it is told about, in arrival order, so a test can check both
        /// which attribute was reported and how many notifications came.
        /// </summary>
        private sealed class Updates : IProtocolObjectObserver
        {
            public List<byte> Attributes { get; } = new List<byte>();

            public void ProtocolObjectUpdated(IProtocolObject protocolObject, byte attribute) => Attributes.Add(attribute);
        }

        [Theory]
        [InlineData(BldcSpeedPidObject.Attribute.Params)]
        [InlineData(BldcSpeedPidObject.Attribute.Values)]
        public void PidRepliesAreReportedUnderTheirOwnAttribute(BldcSpeedPidObject.Attribute attribute)
        {
            var pid = new BldcSpeedPidObject();
            var updates = new Updates();
            pid.RegisterObserver(updates);

            Assert.True(pid.Read(Reply(pid.Get(attribute), new byte[14])));

            // Each of the two attributes must produce exactly one notification, and it must carry
            // the attribute that was requested.
            Assert.Equal(new[] { (byte)attribute }, updates.Attributes.ToArray());
        }

        [Fact]
        public void FaultMaskBitsNameTheActiveFaults()
        {
            var pump = new PumpObject();

            // 0x60 and 0x20 hold three set bits between them, and the assertion expects exactly
            // three faults in this order.
            pump.Read(Reply(pump.Get(PumpObject.Attribute.Faults), 0x60, 0x20, 0, 0));

            Assert.Equal(new[] { PumpFaultType.Stall, PumpFaultType.OverTemperatureWarning, PumpFaultType.VoltageRange }, pump.ActiveFaults().ToArray());
        }

        [Fact]
        public void ObjectsHandleOnlyTheirObjectAndInstance()
        {
            var request = new StepperMonitorObject().Get(StepperMonitorObject.Attribute.Speeds);

            // Every object in the registry is asked, and exactly one, the stepper monitor, may
            // claim its own request.
            Assert.Equal(new[] { typeof(StepperMonitorObject) }, new ProtocolObjectRegistry().All.Where(o => o.Handles(request)).Select(o => o.GetType()).ToArray());
        }

        /// <summary>
        /// Unknown sets no flag. Every other type sets exactly one of Bldc or Stepper and exactly
        /// one of Analog or Network.
        /// </summary>
        [Theory]
        [InlineData(PumpType.Unknown, false, false, false, false)]
        [InlineData(PumpType.StepperAnalogVoltage, false, true, true, false)]
        [InlineData(PumpType.StepperNetworkCurrent, false, true, false, true)]
        [InlineData(PumpType.BldcAnalog, true, false, true, false)]
        [InlineData(PumpType.BldcNetwork, true, false, false, true)]
        public void PumpFeaturesFollowThePumpType(PumpType type, bool bldc, bool stepper, bool analog, bool network)
        {
            var features = new PumpFeatures(type);

            Assert.Equal((bldc, stepper, analog, network), (features.Bldc, features.Stepper, features.Analog, features.Network));
        }
    }
}
