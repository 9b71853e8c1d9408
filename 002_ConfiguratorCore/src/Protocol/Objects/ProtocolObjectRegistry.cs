/*
 * Creates one instance of each of fifteen protocol object types and keeps them in a list. Callers
 * can take a snapshot of all of them or look one up by type. The same instances last as long as
 * the registry, so every caller asking for a given type gets the object whose state its Read
 * method updates.
 */
using Configurator.Core.Protocol.Objects.Analog;
using Configurator.Core.Protocol.Objects.BusVoltage;
using Configurator.Core.Protocol.Objects.Device;
using Configurator.Core.Protocol.Objects.Logging;
using Configurator.Core.Protocol.Objects.Motor;
using Configurator.Core.Protocol.Objects.Network;
using Configurator.Core.Protocol.Objects.Pump;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Configurator.Core.Protocol.Objects {
    public class ProtocolObjectRegistry : IProtocolObjectRegistry {
        private readonly AnalogInputObject _analogInputObject = new AnalogInputObject();
        private readonly AnalogMonitorObject _analogMonitorObject = new AnalogMonitorObject();
        private readonly BldcMonitorObject _bldcMonitorObject = new BldcMonitorObject();
        private readonly BldcSpeedPidObject _bldcSpeedPidObject = new BldcSpeedPidObject();
        private readonly BusVoltageObject _busVoltageObject = new BusVoltageObject();
        private readonly DeviceObject _deviceObject = new DeviceObject();
        private readonly LoggingObject _loggingObject = new LoggingObject();
        private readonly MotorObject _motorObject = new MotorObject();
        private readonly MotorStepperObject _motorStepperObject = new MotorStepperObject();
        private readonly NetworkObject _networkObject = new NetworkObject();
        private readonly OemDeviceObject _oemDeviceObject = new OemDeviceObject();
        private readonly ProtocolObject _protocolObject = new ProtocolObject();
        private readonly PumpObject _pumpObject = new PumpObject();
        private readonly SpeedCommanderObject _speedCommanderObject = new SpeedCommanderObject();
        private readonly StepperMonitorObject _stepperMonitorObject = new StepperMonitorObject();

        /// <summary>
        /// ToArray copies the list, so callers enumerating All hold their own array; the objects in
        /// it are still the shared instances.
        /// </summary>
        public IEnumerable<IProtocolObject> All => _registry.ToArray();

        /// <summary>
        /// Registration order matters to GetProtocolObject, which returns the first match.
        /// </summary>
        private readonly List<ProtocolObjectBase> _registry = new List<ProtocolObjectBase>();

        public ProtocolObjectRegistry() {
            _registry.Add(_analogInputObject);
            _registry.Add(_analogMonitorObject);
            _registry.Add(_bldcMonitorObject);
            _registry.Add(_bldcSpeedPidObject);
            _registry.Add(_busVoltageObject);
            _registry.Add(_deviceObject);
            _registry.Add(_loggingObject);
            _registry.Add(_motorObject);
            _registry.Add(_motorStepperObject);
            _registry.Add(_networkObject);
            _registry.Add(_oemDeviceObject);
            _registry.Add(_protocolObject);
            _registry.Add(_pumpObject);
            _registry.Add(_speedCommanderObject);
            _registry.Add(_stepperMonitorObject);
        }

        /// <summary>
        /// Returns the first registered object whose runtime type is T or derives from it. Asking
        /// for a base or interface type, such as ProtocolObjectBase, returns the analog input
        /// object, since it is added first. Throws ArgumentOutOfRangeException with no message when
        /// nothing matches.
        /// </summary>
        public T GetProtocolObject<T>() where T : class, IProtocolObject {
            var t = _registry.FirstOrDefault(o => o is T) as T;
            if (t == null) {
                throw new ArgumentOutOfRangeException();
            }
            return t;
        }
    }
}
