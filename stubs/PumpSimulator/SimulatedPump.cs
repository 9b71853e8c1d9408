// Part of the simulated pump (a device stand-in): the pump's state and what it does with each
// request. Set stores, Get returns what is stored, SetDefault restores the default, Reset clears.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Configurator.Core.Protocol;
using Configurator.Core.Protocol.Objects;
using Configurator.Core.Protocol.Objects.Analog;
using Configurator.Core.Protocol.Objects.BusVoltage;
using Configurator.Core.Protocol.Objects.Device;
using Configurator.Core.Protocol.Objects.Logging;
using Configurator.Core.Protocol.Objects.Motor;
using Configurator.Core.Protocol.Objects.Network;
using Configurator.Core.Protocol.Objects.Pump;
using static Configurator.Core.Protocol.MessageObject;

namespace PumpSimulator
{
    public class SimulatedPump
    {
        /// <summary>
        /// What SetDefault and ClassSetDefault restore.
        /// </summary>
        public class Settings
        {
            public PumpControlInput ControlInput = PumpControlInput.None;
            public int ApplicationSpeedDrpm;
            public float AccelerationRpmS = 500;
            public float DecelerationRpmS = 500;
            public StepperOperationMode StepperMode = StepperOperationMode.Current;
            public float StepperAccelerationRpmS = 1000;
            public float StepperDecelerationRpmS = 1000;
            public byte TorqueIndex = 1;
            public SpeedRange CurrentSpeedRange = new SpeedRange { MaximumSpeedDrpm = 6000, MinimumInput = 4000, MaximumInput = 20000 };
            public SpeedRange VoltageSpeedRange = new SpeedRange { MaximumSpeedDrpm = 6000, MaximumInput = 10000 };
            public SpeedRange FrequencySpeedRange = new SpeedRange { MaximumSpeedDrpm = 6000, MaximumInput = 1000 };
            public uint EnableLineSpeedDrpm = 3000;
            public BldcSpeedPidObject.BldcSpeedPid PidParams = new BldcSpeedPidObject.BldcSpeedPid { KpGain = 1, KpDivisor = 10, KiGain = 1, KiDivisor = 100, KdGain = 0, KdDivisor = 1, MaxCurrent = 2000 };
            public bool DhcpEnabled;
            public uint IpAddress = Address(127, 0, 0, 10);
            public uint SubnetMask = Address(255, 0, 0, 0);
            public uint GatewayAddress = Address(127, 0, 0, 1);
        }

        private const uint MaximumApplicationSpeedDrpm = 6000;
        private const byte AcknowledgeFaultOperation = 9;
        private static readonly SpeedRange CurrentLimits = new SpeedRange { MaximumSpeedDrpm = 6000, MaximumInput = 20000 };
        private static readonly SpeedRange VoltageLimits = new SpeedRange { MaximumSpeedDrpm = 6000, MaximumInput = 10000 };
        private static readonly SpeedRange FrequencyLimits = new SpeedRange { MaximumSpeedDrpm = 6000, MaximumInput = 10000 };
        private static readonly float[] TorqueTargetsAmps = { 0.5f, 1.0f, 1.5f, 2.0f };

        private readonly Dictionary<(MessageObject, byte, byte), (Func<Settings, DataStreamWriter, bool> Get, Func<Settings, DataStreamReader, bool> Set)> _attributes =
            new Dictionary<(MessageObject, byte, byte), (Func<Settings, DataStreamWriter, bool>, Func<Settings, DataStreamReader, bool>)>();
        private readonly Dictionary<(MessageObject, byte, byte), Func<DataStreamWriter, bool>> _operations =
            new Dictionary<(MessageObject, byte, byte), Func<DataStreamWriter, bool>>();
        private readonly Stopwatch _clock = Stopwatch.StartNew();
        private readonly Random _noise = new Random(1);
        private double _lastUpdateSeconds;
        private double _pidIntegral;
        private int _nextLogEntry;

        public PumpType PumpType { get; }
        public Settings Current { get; private set; } = new Settings();
        public uint FaultMask { get; private set; } = 1u << (int)PumpFaultType.Stall | 1u << (int)PumpFaultType.OverTemperatureWarning;
        public bool SessionActive { get; private set; }
        public ushort KeepAlivePeriodMs { get; private set; }
        public bool BldcMonitorEnabled { get; private set; }
        public bool PidEnabled { get; private set; } = true;
        public bool BusVoltageMonitorEnabled { get; private set; }
        public double ActualSpeedDrpm { get; private set; }
        public List<string> Log { get; } = new List<string>();

        /// <summary>
        /// A copy of the log, safe to take while requests are being answered.
        /// </summary>
        public string[] LogEntries
        {
            get
            {
                lock (_attributes)
                {
                    return Log.ToArray();
                }
            }
        }

        public SimulatedPump(PumpType pumpType)
        {
            PumpType = pumpType;
            var stepper = pumpType.ToString().StartsWith("Stepper");

            Attribute(Protocol, 0, ProtocolObject.Attribute.Version, (s, w) => w.WriteUInt8(1) && w.WriteUInt8(0) && w.WriteUInt8(3));
            Attribute(Protocol, 0, ProtocolObject.Attribute.KeepAlive, (s, w) => true);
            Attribute(Protocol, 0, ProtocolObject.Attribute.StartSession, (s, w) => w.WriteBool(SessionActive) && w.WriteUInt16(KeepAlivePeriodMs),
                (s, r) => r.ReadBool(out var active) && r.ReadUInt16(out var period) && StartSession(active, period));

            Attribute(Device, 1, DeviceObject.ClassAttribute.Type, (s, w) => w.WriteUInt8Enum(DeviceType.OemPanelMount));
            Attribute(Device, 1, DeviceObject.ClassAttribute.ApplicationVersion, (s, w) => w.WriteUInt8(2) && w.WriteUInt8(1) && w.WriteUInt8(0));
            Operation(Device, 1, MessageOperation.SetDefault, w => Do(() => Current = new Settings(), "Factory defaults applied"));
            Operation(Device, 1, MessageOperation.Reset, w => Do(ResetDevice, "Device reset"));
            Operation(Device, 2, MessageOperation.GetAll, w =>
                w.WriteUInt8Enum(pumpType) && w.WriteUInt8Enum(stepper ? MotorType.Nema17 : MotorType.Bldc) &&
                w.WriteUInt8Enum(stepper ? PumpHead._313D : PumpHead._520R) && w.WriteString($"SIM{(int)pumpType:D2}0001") &&
                w.WriteBool(pumpType.ToString().Contains("Network")));

            Attribute(Pump, 1, PumpObject.Attribute.Faults, (s, w) => w.WriteUInt32(FaultMask));
            Operation(Pump, 1, AcknowledgeFaultOperation, w => Do(() => FaultMask = 0, "Faults acknowledged"));
            Attribute(Pump, 1, PumpObject.Attribute.ControlInput, (s, w) => w.WriteUInt8Enum(s.ControlInput),
                (s, r) => r.ReadUInt8(out var input) && Enum.IsDefined(typeof(PumpControlInput), input) &&
                          Do(() => s.ControlInput = (PumpControlInput)input, "Control input " + (PumpControlInput)input));
            Attribute(Pump, 1, PumpObject.Attribute.ApplicationSpeed, (s, w) => w.WriteInt32(s.ApplicationSpeedDrpm),
                (s, r) => r.ReadInt32(out var speed) && Math.Abs(speed) <= MaximumApplicationSpeedDrpm &&
                          Do(() => s.ApplicationSpeedDrpm = speed, $"Application speed {speed / 10.0:0.0} RPM"));
            Attribute(Pump, 1, PumpObject.Attribute.MaximumApplicationSpeed, (s, w) => w.WriteUInt32(MaximumApplicationSpeedDrpm));
            Attribute(Pump, 1, PumpObject.Attribute.CoverStatus, (s, w) => w.WriteBool(false));

            Attribute(Motor, 1, MotorObject.Attribute.ActualSpeed, (s, w) => w.WriteInt32((int)Math.Round(ActualSpeedDrpm)) && w.WriteBool(true));
            Attribute(Motor, 1, MotorObject.Attribute.Acceleration, (s, w) => w.WriteFloat(s.AccelerationRpmS), (s, r) => r.ReadFloat(out s.AccelerationRpmS));
            Attribute(Motor, 1, MotorObject.Attribute.Deceleration, (s, w) => w.WriteFloat(s.DecelerationRpmS), (s, r) => r.ReadFloat(out s.DecelerationRpmS));
            Attribute(Motor, 2, MotorStepperObject.Attribute.StepperOperationMode, (s, w) => w.WriteUInt8Enum(s.StepperMode),
                (s, r) => r.ReadUInt8(out var mode) && Enum.IsDefined(typeof(StepperOperationMode), mode) && Do(() => s.StepperMode = (StepperOperationMode)mode, null));
            Attribute(Motor, 2, MotorStepperObject.Attribute.MotorIsRunning, (s, w) => w.WriteBool(Math.Abs(ActualSpeedDrpm) >= 1));
            Attribute(Motor, 2, MotorStepperObject.Attribute.Acceleration, (s, w) => w.WriteFloat(s.StepperAccelerationRpmS), (s, r) => r.ReadFloat(out s.StepperAccelerationRpmS));
            Attribute(Motor, 2, MotorStepperObject.Attribute.Deceleration, (s, w) => w.WriteFloat(s.StepperDecelerationRpmS), (s, r) => r.ReadFloat(out s.StepperDecelerationRpmS));
            Attribute(Motor, 2, MotorStepperObject.Attribute.TorqueIndex, (s, w) => w.WriteUInt8(s.TorqueIndex),
                (s, r) => r.ReadUInt8(out var index) && index < TorqueTargetsAmps.Length && Do(() => s.TorqueIndex = index, null));
            Attribute(Motor, 2, MotorStepperObject.Attribute.TorqueTargets, (s, w) => TorqueTargetsAmps.All(w.WriteFloat));
            Attribute(Motor, 3, StepperMonitorObject.Attribute.Speeds, (s, w) => w.WriteInt16((short)TargetSpeedDrpm()) && w.WriteInt16((short)Math.Round(ActualSpeedDrpm)));
            Attribute(Motor, 4, BldcMonitorObject.Attribute.MinimumSamplePeriodMs, (s, w) => w.WriteUInt32(10));
            Attribute(Motor, 4, BldcMonitorObject.Attribute.Enable, (s, w) => w.WriteBool(BldcMonitorEnabled), (s, r) => r.ReadBool(out var on) && Do(() => BldcMonitorEnabled = on, null));
            Attribute(Motor, 4, BldcMonitorObject.Attribute.Speeds, (s, w) => !BldcMonitorEnabled || w.WriteFloat((float)TargetSpeedDrpm()) && w.WriteFloat((float)ActualSpeedDrpm));
            Attribute(Motor, 5, BldcSpeedPidObject.Attribute.Enable, (s, w) => w.WriteBool(PidEnabled), (s, r) => r.ReadBool(out var on) && Do(() => PidEnabled = on, null));
            Attribute(Motor, 5, BldcSpeedPidObject.Attribute.Params, WritePid, ReadPid);
            Attribute(Motor, 5, BldcSpeedPidObject.Attribute.Values, (s, w) => WritePidValues(w));

            Attribute(AnalogInput, 1, AnalogInputObject.InstanceAttribute.InputCurrent, (s, w) => w.WriteFloat(InputCurrentMicroAmps()));
            Attribute(AnalogInput, 1, AnalogInputObject.InstanceAttribute.InputVoltage, (s, w) => w.WriteFloat(InputVoltageMilliVolts()));
            Attribute(AnalogInput, 1, AnalogInputObject.InstanceAttribute.InputFrequency, (s, w) => w.WriteFloat(InputFrequencyHz()));
            Attribute(AnalogInput, 1, AnalogInputObject.InstanceAttribute.BusVoltage, (s, w) => w.WriteFloat(BusVoltageMilliVolts()));
            Attribute(AnalogInput, 1, AnalogInputObject.InstanceAttribute.Temperature, (s, w) => w.WriteFloat(TemperatureDegC()));
            Operation(AnalogInput, 1, MessageOperation.GetAll, w => w.WriteFloat(InputCurrentMicroAmps()) && w.WriteFloat(InputVoltageMilliVolts()) &&
                w.WriteFloat(InputFrequencyHz()) && w.WriteFloat(BusVoltageMilliVolts()) && w.WriteFloat(TemperatureDegC()));
            Attribute(AnalogInput, 2, AnalogMonitorObject.Attribute.BusVoltageEnable, (s, w) => w.WriteBool(BusVoltageMonitorEnabled),
                (s, r) => r.ReadBool(out var on) && Do(() => BusVoltageMonitorEnabled = on, null));
            Attribute(AnalogInput, 2, AnalogMonitorObject.Attribute.BusVoltage, (s, w) => !BusVoltageMonitorEnabled || WriteBusVoltageSamples(w));

            Attribute(SpeedCommander, 1, SpeedCommanderObject.Attribute.CurrentSpeedRange, (s, w) => WriteRange(w, s.CurrentSpeedRange), (s, r) => ReadRange(r, out s.CurrentSpeedRange));
            Attribute(SpeedCommander, 1, SpeedCommanderObject.Attribute.CurrentSpeedRangeLimits, (s, w) => WriteRange(w, CurrentLimits));
            Attribute(SpeedCommander, 1, SpeedCommanderObject.Attribute.VoltageSpeedRange, (s, w) => WriteRange(w, s.VoltageSpeedRange), (s, r) => ReadRange(r, out s.VoltageSpeedRange));
            Attribute(SpeedCommander, 1, SpeedCommanderObject.Attribute.VoltageSpeedRangeLimits, (s, w) => WriteRange(w, VoltageLimits));
            Attribute(SpeedCommander, 1, SpeedCommanderObject.Attribute.FrequencySpeedRange, (s, w) => WriteRange(w, s.FrequencySpeedRange), (s, r) => ReadRange(r, out s.FrequencySpeedRange));
            Attribute(SpeedCommander, 1, SpeedCommanderObject.Attribute.FrequencySpeedRangeLimits, (s, w) => WriteRange(w, FrequencyLimits));
            Attribute(SpeedCommander, 1, SpeedCommanderObject.Attribute.EnableLineSpeed, (s, w) => w.WriteUInt32(s.EnableLineSpeedDrpm),
                (s, r) => r.ReadUInt32(out var speed) && speed <= MaximumApplicationSpeedDrpm && Do(() => s.EnableLineSpeedDrpm = speed, null));
            Attribute(SpeedCommander, 1, SpeedCommanderObject.Attribute.EnableLineSpeedLimits, (s, w) => w.WriteUInt32(0) && w.WriteUInt32(MaximumApplicationSpeedDrpm));

            Operation(Network, 1, MessageOperation.GetAll, w =>
                w.WriteUInt8Enum(AnybusModuleType.EthernetIp) && w.WriteUInt8(1) && w.WriteUInt8(4) && w.WriteUInt8(2) &&
                w.WriteData(new byte[] { 0x02, 0x00, 0x00, 0x00, 0x00, (byte)pumpType }) && WriteIpConfig(Current, w) && w.WriteUInt8(0x0F));
            Attribute(Network, 1, NetworkObject.InstanceAttribute.IpConfig, WriteIpConfig,
                (s, r) => r.ReadBool(out s.DhcpEnabled) && r.ReadUInt32(out s.IpAddress) && r.ReadUInt32(out s.SubnetMask) &&
                          r.ReadUInt32(out s.GatewayAddress) && Do(() => { }, "IP configuration set"));
            Operation(Network, 1, MessageOperation.Reset, w => SetDefault(Network, 1, (byte)NetworkObject.InstanceAttribute.IpConfig) && Do(() => { }, "IP configuration reset"));

            Attribute(Logging, 1, LoggingObject.Attribute.FirstEntry, (s, w) => w.WriteString(LogEntry(0)));
            Attribute(Logging, 1, LoggingObject.Attribute.NextEntry, (s, w) => w.WriteString(LogEntry(_nextLogEntry)));
            Operation(Logging, 1, MessageOperation.Reset, w => Do(Log.Clear, null));

            Attribute(BusVoltage, 1, BusVoltageObject.Attribute.Range, (s, w) => w.WriteUInt8Enum(BusVoltageType.Bus24V) && w.WriteUInt32(18000) && w.WriteUInt32(30000));

            AddLog("Power up");
        }

        /// <summary>
        /// The reply to one request: AckStatus with the data that its object reads, or NakStatus.
        /// </summary>
        public ProtocolMessage Handle(ProtocolMessage request)
        {
            lock (_attributes)
            {
                UpdateMotor();
                var writer = new DataStreamWriter(ProtocolMessage.MaximumDataSize);
                var status = Process(request, writer);
                return new ProtocolMessage
                {
                    Id = request.Id,
                    Type = status == MessageStatus.Success ? MessageType.AckStatus : MessageType.NakStatus,
                    Status = status,
                    Data = status == MessageStatus.Success ? writer.Data : null
                };
            }
        }

        private MessageStatus Process(ProtocolMessage request, DataStreamWriter writer)
        {
            var obj = (MessageObject)request.Object;
            var key = (obj, request.Instance, request.Attribute);
            var known = _attributes.ContainsKey(key);
            if (known && request.Operation == MessageOperation.Get)
            {
                return _attributes[key].Get(Current, writer) ? MessageStatus.Success : MessageStatus.Failed;
            }

            if (known && request.Operation == MessageOperation.Set)
            {
                var set = _attributes[key].Set;
                return set == null ? MessageStatus.InvalidOperation :
                    set(Current, new DataStreamReader(request.Data)) ? MessageStatus.Success : MessageStatus.InvalidMessageData;
            }

            if (known && request.Operation == MessageOperation.SetDefault)
            {
                return SetDefault(obj, request.Instance, request.Attribute) ? MessageStatus.Success : MessageStatus.InvalidOperation;
            }

            if (_operations.TryGetValue((obj, request.Instance, request.OperationCode), out var operation))
            {
                return operation(writer) ? MessageStatus.Success : MessageStatus.Failed;
            }

            var all = _attributes.Keys.Concat(_operations.Keys).ToArray();
            if (all.All(k => k.Item1 != obj))
            {
                return MessageStatus.InvalidObject;
            }

            if (all.All(k => k.Item1 != obj || k.Item2 != request.Instance))
            {
                return MessageStatus.InvalidInstance;
            }

            return known ? MessageStatus.InvalidOperation : MessageStatus.InvalidAttribute;
        }

        private void Attribute<T>(MessageObject obj, byte instance, T attribute, Func<Settings, DataStreamWriter, bool> get,
            Func<Settings, DataStreamReader, bool> set = null) where T : Enum
        {
            _attributes[(obj, instance, Convert.ToByte(attribute))] = (get, set);
        }

        private void Operation(MessageObject obj, byte instance, MessageOperation operation, Func<DataStreamWriter, bool> run) =>
            Operation(obj, instance, (byte)operation, run);

        private void Operation(MessageObject obj, byte instance, byte operation, Func<DataStreamWriter, bool> run) =>
            _operations[(obj, instance, operation)] = run;

        /// <summary>
        /// Stores the default of a settable attribute: its value read from fresh settings.
        /// </summary>
        private bool SetDefault(MessageObject obj, byte instance, byte attribute)
        {
            var (get, set) = _attributes[(obj, instance, attribute)];
            var defaults = new DataStreamWriter(ProtocolMessage.MaximumDataSize);
            return set != null && get(new Settings(), defaults) && set(Current, new DataStreamReader(defaults.Data));
        }

        private bool Do(Action action, string logText)
        {
            action();
            if (logText != null)
            {
                AddLog(logText);
            }

            return true;
        }

        private bool StartSession(bool active, ushort keepAlivePeriodMs)
        {
            SessionActive = active;
            KeepAlivePeriodMs = keepAlivePeriodMs;
            AddLog(active ? $"Session started, keep-alive {keepAlivePeriodMs} ms" : "Session ended");
            return true;
        }

        private void ResetDevice()
        {
            ActualSpeedDrpm = 0;
            SessionActive = false;
            BldcMonitorEnabled = false;
            BusVoltageMonitorEnabled = false;
            _pidIntegral = 0;
        }

        private void AddLog(string text) => Log.Add($"{_clock.ElapsedMilliseconds}:{text}");

        /// <summary>
        /// The entry at index, or an empty entry past the end; the next NextEntry reads the one
        /// after it.
        /// </summary>
        private string LogEntry(int index)
        {
            _nextLogEntry = index + 1;
            return index < Log.Count ? Log[index] : "";
        }

        /// <summary>
        /// The speed the active control input asks for, in dRPM.
        /// </summary>
        public double TargetSpeedDrpm()
        {
            switch (Current.ControlInput)
            {
                case PumpControlInput.Application: return Current.ApplicationSpeedDrpm;
                case PumpControlInput.EnableLine: return Current.EnableLineSpeedDrpm;
                case PumpControlInput.Voltage: return Map(InputVoltageMilliVolts(), Current.VoltageSpeedRange);
                case PumpControlInput.Current: return Map(InputCurrentMicroAmps(), Current.CurrentSpeedRange);
                case PumpControlInput.Frequency: return Map(InputFrequencyHz(), Current.FrequencySpeedRange);
                default: return 0;
            }
        }

        private static double Map(double input, SpeedRange range)
        {
            var span = range.MaximumInput - range.MinimumInput;
            var fraction = span <= 0 ? 0 : Math.Max(0, Math.Min(1, (input - range.MinimumInput) / span));
            return range.MinimumSpeedDrpm + fraction * ((double)range.MaximumSpeedDrpm - range.MinimumSpeedDrpm);
        }

        /// <summary>
        /// The actual speed moves toward the target at the acceleration or deceleration (RPM/s).
        /// </summary>
        private void UpdateMotor()
        {
            var now = _clock.Elapsed.TotalSeconds;
            var elapsed = now - _lastUpdateSeconds;
            _lastUpdateSeconds = now;
            var target = TargetSpeedDrpm();
            var speedingUp = Math.Abs(target) > Math.Abs(ActualSpeedDrpm);
            var step = (speedingUp ? Current.AccelerationRpmS : Current.DecelerationRpmS) * 10 * elapsed;
            ActualSpeedDrpm += Math.Max(-step, Math.Min(step, target - ActualSpeedDrpm));
        }

        private double Seconds => _clock.Elapsed.TotalSeconds;
        private float InputCurrentMicroAmps() => (float)(12000 + 500 * Math.Sin(Seconds / 3));
        private float InputVoltageMilliVolts() => (float)(5000 + 200 * Math.Sin(Seconds / 5));
        private float InputFrequencyHz() => (float)(500 + 20 * Math.Sin(Seconds / 7));
        private float BusVoltageMilliVolts() => (float)(24000 + 150 * Math.Sin(Seconds));
        private float TemperatureDegC() => (float)(35 + Math.Sin(Seconds / 10));

        private static bool WriteRange(DataStreamWriter w, SpeedRange range) =>
            w.WriteUInt32(range.MinimumSpeedDrpm) && w.WriteUInt32(range.MaximumSpeedDrpm) && w.WriteFloat(range.MinimumInput) && w.WriteFloat(range.MaximumInput);

        private static bool ReadRange(DataStreamReader r, out SpeedRange range)
        {
            range = new SpeedRange();
            return r.ReadUInt32(out range.MinimumSpeedDrpm) && r.ReadUInt32(out range.MaximumSpeedDrpm) && r.ReadFloat(out range.MinimumInput) && r.ReadFloat(out range.MaximumInput);
        }

        private static bool WriteIpConfig(Settings s, DataStreamWriter w) =>
            w.WriteBool(s.DhcpEnabled) && w.WriteUInt32(s.IpAddress) && w.WriteUInt32(s.SubnetMask) && w.WriteUInt32(s.GatewayAddress);

        private static bool WritePid(Settings s, DataStreamWriter w) =>
            w.WriteInt16(s.PidParams.KpGain) && w.WriteUInt16(s.PidParams.KpDivisor) && w.WriteInt16(s.PidParams.KiGain) && w.WriteUInt16(s.PidParams.KiDivisor) &&
            w.WriteInt16(s.PidParams.KdGain) && w.WriteUInt16(s.PidParams.KdDivisor) && w.WriteUInt16(s.PidParams.MaxCurrent);

        private static bool ReadPid(Settings s, DataStreamReader r)
        {
            if (!(r.ReadInt16(out var kp) && r.ReadUInt16(out var kpDivisor) && r.ReadInt16(out var ki) && r.ReadUInt16(out var kiDivisor) &&
                  r.ReadInt16(out var kd) && r.ReadUInt16(out var kdDivisor) && r.ReadUInt16(out var maxCurrent)))
            {
                return false;
            }

            s.PidParams = new BldcSpeedPidObject.BldcSpeedPid { KpGain = kp, KpDivisor = kpDivisor, KiGain = ki, KiDivisor = kiDivisor, KdGain = kd, KdDivisor = kdDivisor, MaxCurrent = maxCurrent };
            return true;
        }

        /// <summary>
        /// One sample of the speed controller: its terms follow the speed error, and the phase
        /// currents turn with the motor, sized by its speed.
        /// </summary>
        private bool WritePidValues(DataStreamWriter w)
        {
            var pid = Current.PidParams;
            var error = Clamp(TargetSpeedDrpm() - ActualSpeedDrpm, 600);
            var proportional = Clamp(error * pid.KpGain / Math.Max((int)pid.KpDivisor, 1), 600);
            _pidIntegral = Clamp(_pidIntegral + error * pid.KiGain / Math.Max((int)pid.KiDivisor, 1), 300);
            var output = Clamp(proportional + _pidIntegral, 600);
            var amplitude = 100 + Math.Abs(ActualSpeedDrpm) / 20;
            var angle = Seconds * ActualSpeedDrpm / 60;
            return w.WriteInt16((short)error) && w.WriteInt16((short)proportional) && w.WriteInt16((short)_pidIntegral) && w.WriteInt16(0) &&
                   w.WriteInt16((short)output) && w.WriteInt16((short)(amplitude * Math.Sin(angle))) && w.WriteInt16((short)(amplitude * Math.Sin(angle - 2 * Math.PI / 3)));
        }

        /// <summary>
        /// The 136-byte sample: scaled and decimated bus voltage, then 32 samples of the 3V0
        /// reference and 32 ADC samples.
        /// </summary>
        private bool WriteBusVoltageSamples(DataStreamWriter w)
        {
            var busMilliVolts = BusVoltageMilliVolts();
            return w.WriteUInt32((uint)busMilliVolts) && w.WriteUInt32((uint)(busMilliVolts / 100) * 100) &&
                   Enumerable.Range(0, 32).All(i => w.WriteUInt16((ushort)(3000 + _noise.Next(-20, 21)))) &&
                   Enumerable.Range(0, 32).All(i => w.WriteUInt16((ushort)(busMilliVolts * 4095 / 50000 + _noise.Next(-10, 11))));
        }

        private static double Clamp(double value, double limit) => Math.Max(-limit, Math.Min(limit, value));

        private static uint Address(byte a, byte b, byte c, byte d) => (uint)(a | b << 8 | c << 16 | d << 24);
    }
}
