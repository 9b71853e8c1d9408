/*
 * Shows live analog input readings and lets the user view and edit the device's speed ranges for
 * current, voltage and frequency inputs, plus the enable line speed. Initialise pulls three
 * protocol objects from the registry and subscribes to them. Becoming visible or reconnecting
 * sends Get requests for every limit and range. Replies come back through ProtocolObjectUpdated,
 * which redraws labels and spinner bounds. Tick polls the three input readings. Each Set button
 * converts the spinner values to device integers, sends them, and asks for the attribute again so
 * the view shows what the device accepted. Each Reset button does the same with a default request.
 */
using System;
using Configurator.Core;
using Configurator.Core.Protocol.Objects;
using Configurator.Core.Protocol.Objects.Pump;
using Configurator.Forms;
using Configurator.Forms.Annotations;

namespace Configurator.Components
{
    using System.Windows.Forms;

    public partial class AnalogComponent : UserControl, IDeviceComponent, IProtocolObjectObserver
    {
        /// <summary>
        /// Null until Initialise runs, and Tick and the click handlers dereference it, so
        /// Initialise must be called before either can fire.
        /// </summary>
        private IApplicationFunctions _application;
        private IProtocolMessageSender _sender;
        private AnalogInputObject _analogInputObject;
        private PumpObject _pumpObject;
        private SpeedCommanderObject _speedCommanderObject;

        /// <summary>
        /// Each of the eight buttons gets one handler. The Set/Reset pairs for current, voltage and
        /// frequency send requests under the same SpeedCommanderObject attribute family.
        /// </summary>
        public AnalogComponent()
        {
            InitializeComponent();

            btnCurrentRangeReset.Click += CurrentRangeReset_Click;
            btnCurrentRangeSet.Click += CurrentRangeSet_Click;

            btnVoltageRangeReset.Click += VoltageRangeReset_Click;
            btnVoltageRangeSet.Click += VoltageRangeSet_Click;

            btnFrequencyRangeReset.Click += FrequencyRangeReset_Click;
            btnFrequencyRangeSet.Click += FrequencyRangeSet_Click;

            btnEnableLineSpeedSet.Click += EnableLineSpeedSet_OnClick;
            btnEnableLineSpeedReset.Click += EnableLineSpeedReset_OnClick;
        }

        /// <summary>
        /// Subscribes this control to the pump, analog input and speed commander objects, so
        /// ProtocolObjectUpdated receives their updates from then on.
        /// </summary>
        public void Initialise(IProtocolObjectRegistry registry, IProtocolMessageSender sender,
            IApplicationFunctions application, IApplicationUi ui)
        {
            _application = application;
            _sender = sender;
            _pumpObject = registry.GetProtocolObject<PumpObject>();
            _pumpObject.RegisterObserver(this);
            _analogInputObject = registry.GetProtocolObject<AnalogInputObject>();
            _analogInputObject.RegisterObserver(this);
            _speedCommanderObject = registry.GetProtocolObject<SpeedCommanderObject>();
            _speedCommanderObject.RegisterObserver(this);
        }

        /// <summary>
        /// Refreshes every speed setting each time the control is shown. The DesignMode guard keeps
        /// the forms designer from using _sender, which is never set at design time.
        /// </summary>
        protected override void OnVisibleChanged([NotNull] EventArgs e)
        {
            base.OnVisibleChanged(e);

            if (DesignMode) {
                return;
            }

            if (Visible) {
                GetAllControlData();
            }
        }

        /// <summary>
        /// Skipped only when the application exists and reports no analog feature. With a null
        /// _application, `?.` gives null, null == false is false, and the method goes on.
        /// </summary>
        public void ConnectionChanged(bool connected)
        {
            if (_application?.PumpFeatures.Analog == false) {
                return;
            }

            // Disabling the control while disconnected also makes ProtocolObjectUpdated ignore
            // late replies, so the values cleared below stay blank.
            Enabled = connected;

            if (!connected) {
                ClearValues();
            } else {
                GetAllControlData();
            }
        }

        /// <summary>
        /// Sends eight Get requests and does not wait for the replies. The four limit attributes
        /// are requested before the four range values they bound.
        /// </summary>
        private void GetAllControlData()
        {
            _sender.SendMessage(_speedCommanderObject.Get(SpeedCommanderObject.Attribute.EnableLineSpeedLimits));
            _sender.SendMessage(_speedCommanderObject.Get(SpeedCommanderObject.Attribute.CurrentSpeedRangeLimits));
            _sender.SendMessage(_speedCommanderObject.Get(SpeedCommanderObject.Attribute.VoltageSpeedRangeLimits));
            _sender.SendMessage(_speedCommanderObject.Get(SpeedCommanderObject.Attribute.FrequencySpeedRangeLimits));
            _sender.SendMessage(_speedCommanderObject.Get(SpeedCommanderObject.Attribute.EnableLineSpeed));
            _sender.SendMessage(_speedCommanderObject.Get(SpeedCommanderObject.Attribute.CurrentSpeedRange));
            _sender.SendMessage(_speedCommanderObject.Get(SpeedCommanderObject.Attribute.VoltageSpeedRange));
            _sender.SendMessage(_speedCommanderObject.Get(SpeedCommanderObject.Attribute.FrequencySpeedRange));
        }

        /// <summary>
        /// A periodic poll that sends no requests while the control is disabled, hidden, or the
        /// pump has no analog feature.
        /// </summary>
        public void Tick()
        {
            if (!Enabled || !Visible || !_application.PumpFeatures.Analog) {
                return;
            }

            _sender.SendMessage(_analogInputObject.Get(AnalogInputObject.InstanceAttribute.InputCurrent));
            _sender.SendMessage(_analogInputObject.Get(AnalogInputObject.InstanceAttribute.InputVoltage));
            _sender.SendMessage(_analogInputObject.Get(AnalogInputObject.InstanceAttribute.InputFrequency));
        }

        /// <summary>
        /// Dispatches by runtime type. Any SpeedCommanderObject update redraws all four speed
        /// sections, whichever attribute changed. PumpObject updates match no case and change
        /// nothing.
        /// </summary>
        public void ProtocolObjectUpdated(IProtocolObject protocolObject, byte attribute)
        {
            if (!Enabled) {
                return;
            }

            switch (protocolObject) {
                case AnalogInputObject obj:
                    UpdateAnalogInputs(obj);
                    break;
                case SpeedCommanderObject obj:

                    UpdateEnableLineSpeed(obj);
                    UpdateCurrentSpeedRange(obj);
                    UpdateVoltageSpeedRange(obj);
                    UpdateFrequencySpeedRange(obj);
                break;
            }
        }

        /// <summary>
        /// Blanks every reading label, limit label and spinner text. The spinners' Minimum, Maximum
        /// and Value are left as they were.
        /// </summary>
        private void ClearValues()
        {
            lblInputCurrentValue.Text = "";
            lblInputVoltageValue.Text = "";
            lblInputFrequencyValue.Text = "";
            lblCurrentInputLimitMin.Text = "";
            lblCurrentInputLimitMax.Text = "";
            lblVoltageInputLimitMin.Text = "";
            lblVoltageInputLimitMax.Text = "";
            lblFrequencyInputLimitMin.Text = "";
            lblFrequencyInputLimitMax.Text = "";
            lblCurrentSpeedLimitMin.Text = "";
            lblCurrentSpeedLimitMax.Text = "";
            lblVoltageSpeedLimitMin.Text = "";
            lblVoltageSpeedLimitMax.Text = "";
            lblFrequencySpeedLimitMin.Text = "";
            lblFrequencySpeedLimitMax.Text = "";
            lblEnableLineLowerValue.Text = "";
            lblEnableLineUpperValue.Text = "";
            txtCurrentInputMin.Text = "";
            txtCurrentInputMax.Text = "";
            txtCurrentSpeedMin.Text = "";
            txtCurrentSpeedMax.Text = "";
            txtVoltageInputMin.Text = "";
            txtVoltageInputMax.Text = "";
            txtVoltageSpeedMin.Text = "";
            txtVoltageSpeedMax.Text = "";            
            txtFrequencyInputMin.Text = "";
            txtFrequencyInputMax.Text = "";
            txtFrequencySpeedMin.Text = "";
            txtFrequencySpeedMax.Text = "";
            txtEnableLineSpeed.Text = "";
        }

        /// <summary>
        /// Each reading is formatted to one decimal place with its unit, so 12.34 shows as "12.3".
        /// </summary>
        private void UpdateAnalogInputs(AnalogInputObject obj)
        {         
            lblInputCurrentValue.Text = $"{obj.InputCurrentMicroAmps:0.0} µA";
            lblInputVoltageValue.Text = $"{obj.InputVoltageMilliVolts:0.0} mV";
            lblInputFrequencyValue.Text = $"{obj.InputFrequencyHz:0.0} Hz";            
        }

        private void EnableLineSpeedSet_OnClick(object sender, EventArgs e)
        {
            // Converts RPM to the device's tenths of RPM. For example, 150.5 becomes 1505. The
            // uint cast drops any fraction left after scaling.
            var speed = (uint) (txtEnableLineSpeed.Value*10);            
            _sender.SendMessage(_speedCommanderObject.SetEnableLineSpeed(speed));
            // Reads the value back at once, so the spinner is redrawn from the device's reply
            // rather than from what was typed.
            _sender.SendMessage(_speedCommanderObject.Get(SpeedCommanderObject.Attribute.EnableLineSpeed));
            _application.StatusMessage(StatusType.Info, "Set enable line speed");
        }

        private void EnableLineSpeedReset_OnClick(object sender, EventArgs e)
        {            
            _sender.SendMessage(_speedCommanderObject.SetDefault(SpeedCommanderObject.Attribute.EnableLineSpeed));
            _sender.SendMessage(_speedCommanderObject.Get(SpeedCommanderObject.Attribute.EnableLineSpeed));
            _application.StatusMessage(StatusType.Info, "Reset enable line speed");
        }

        /// <summary>
        /// Uses the limits to set the spinner's bounds and the two limit labels, then shows the
        /// current value. Every device number is in tenths of RPM and is divided by 10 for display.
        /// </summary>
        private void UpdateEnableLineSpeed(SpeedCommanderObject obj)
        {
            var limits = obj.EnableLineSpeedLimits;
            lblEnableLineLowerValue.Text = $@"{limits.MinimumSpeedDrpm / 10f:0.0.}";
            lblEnableLineUpperValue.Text = $@"{limits.MaximumSpeedDrpm / 10f:0.0.}";

            // Dividing by a decimal keeps the fraction: a limit of 1505 gives a bound of 150.5,
            // not 150. Minimum is assigned before Maximum. If the new Minimum is above the old
            // Maximum, NumericUpDown raises Maximum to match, and the next line then sets it
            // properly.
            txtEnableLineSpeed.Minimum = limits.MinimumSpeedDrpm / (decimal) 10;
            txtEnableLineSpeed.Maximum = limits.MaximumSpeedDrpm / (decimal) 10;
            // The value goes in as formatted text rather than through Value, so it is not checked
            // against the bounds just set.
            txtEnableLineSpeed.Text = $"{(float) obj.EnableLineSpeed / 10:0.0}";
        }

        private void CurrentRangeSet_Click(object sender, EventArgs e)
        {
            // Speeds are scaled by 10 into tenths of RPM. Current inputs are scaled by 1000, so
            // 4.000 and 20.000 in the mA spinners become 4000 and 20000.
            var speedRange = new SpeedRange
            {
                MinimumSpeedDrpm = (uint) (txtCurrentSpeedMin.Value*10),
                MaximumSpeedDrpm = (uint) (txtCurrentSpeedMax.Value*10),
                MinimumInput = (uint) (txtCurrentInputMin.Value*1000),
                MaximumInput = (uint) (txtCurrentInputMax.Value*1000)
            };

            _sender.SendMessage(_speedCommanderObject.SetSpeedRange(
                SpeedCommanderObject.InstanceAttributeSpeedRange.CurrentSpeedRange, speedRange));
            // Asks for the range again so the redraw shows the values the device stored.
            _sender.SendMessage(_speedCommanderObject.Get(SpeedCommanderObject.Attribute.CurrentSpeedRange));
            _application.StatusMessage(StatusType.Info, "Set current speed range");
        }

        /// <summary>
        /// Asks the device to restore its default current range, then reads it back so the spinners
        /// show the result.
        /// </summary>
        private void CurrentRangeReset_Click(object sender, EventArgs e)
        {          
            _sender.SendMessage(_speedCommanderObject.SetDefault(SpeedCommanderObject.Attribute.CurrentSpeedRange));
            _sender.SendMessage(_speedCommanderObject.Get(SpeedCommanderObject.Attribute.CurrentSpeedRange));
            _application.StatusMessage(StatusType.Info, "Reset current speed range");
        }

        /// <summary>
        /// Converts limits and range back from device integers: inputs are divided by 1000 and
        /// shown to three decimals, speeds are divided by 10 and shown to one. For example, an
        /// input limit of 20000 shows as "20.000".
        /// </summary>
        private void UpdateCurrentSpeedRange(SpeedCommanderObject obj)
        {
            var speedLimits = obj.CurrentSpeedRangeLimits;
            var currentRange = obj.CurrentSpeedRange;

            lblCurrentInputLimitMin.Text = $"{speedLimits.MinimumInput / 1000f:0.000}";
            lblCurrentInputLimitMax.Text = $"{speedLimits.MaximumInput / 1000f:0.000}";
            lblCurrentSpeedLimitMin.Text = $"{speedLimits.MinimumSpeedDrpm / 10f:0.0}";
            lblCurrentSpeedLimitMax.Text = $"{speedLimits.MaximumSpeedDrpm / 10f:0.0}";

            // Casting to decimal before dividing avoids integer division: 3999 gives 3.999 rather
            // than 3. The minimum and maximum spinners get the same bounds, so each can be set
            // anywhere inside the device limits.
            txtCurrentInputMin.Minimum = (decimal) speedLimits.MinimumInput / 1000;
            txtCurrentInputMin.Maximum = (decimal) speedLimits.MaximumInput / 1000;
            txtCurrentInputMin.Text = $"{currentRange.MinimumInput / 1000f:0.000}";
            txtCurrentInputMax.Minimum = (decimal) speedLimits.MinimumInput / 1000;
            txtCurrentInputMax.Maximum = (decimal) speedLimits.MaximumInput / 1000;
            txtCurrentInputMax.Text = $"{currentRange.MaximumInput / 1000f:0.000}";

            // Speed bounds use the same tenths-of-RPM scale as the enable line speed, for example
            // a limit of 6000 gives 600.0.
            txtCurrentSpeedMin.Minimum = speedLimits.MinimumSpeedDrpm / (decimal) 10;
            txtCurrentSpeedMin.Maximum = speedLimits.MaximumSpeedDrpm / (decimal) 10;
            txtCurrentSpeedMin.Text = $"{currentRange.MinimumSpeedDrpm / 10f:0.0}";
            txtCurrentSpeedMax.Minimum = speedLimits.MinimumSpeedDrpm / (decimal) 10;
            txtCurrentSpeedMax.Maximum = speedLimits.MaximumSpeedDrpm / (decimal) 10;
            txtCurrentSpeedMax.Text = $"{currentRange.MaximumSpeedDrpm / 10f:0.0}";
        }

        /// <summary>
        /// Uses the same scaling as the current range: 10.000 in the voltage spinner becomes 10000,
        /// and 150.0 RPM becomes 1500.
        /// </summary>
        private void VoltageRangeSet_Click(object sender, EventArgs e)
        {
            var speedRange = new SpeedRange
            {
                MinimumSpeedDrpm = (uint) (txtVoltageSpeedMin.Value*10),
                MaximumSpeedDrpm = (uint) (txtVoltageSpeedMax.Value*10),
                MinimumInput = (uint) (txtVoltageInputMin.Value*1000),
                MaximumInput = (uint) (txtVoltageInputMax.Value*1000)
            };

            _sender.SendMessage(_speedCommanderObject.SetSpeedRange(
                SpeedCommanderObject.InstanceAttributeSpeedRange.VoltageSpeedRange, speedRange));
            _sender.SendMessage(_speedCommanderObject.Get(SpeedCommanderObject.Attribute.VoltageSpeedRange));
            _application.StatusMessage(StatusType.Info, "Set voltage speed range");
        }

        /// <summary>
        /// Restores the default voltage range, then reads it back for display.
        /// </summary>
        private void VoltageRangeReset_Click(object sender, EventArgs e)
        {
            _sender.SendMessage(_speedCommanderObject.SetDefault(SpeedCommanderObject.Attribute.VoltageSpeedRange));
            _sender.SendMessage(_speedCommanderObject.Get(SpeedCommanderObject.Attribute.VoltageSpeedRange));
            _application.StatusMessage(StatusType.Info, "Reset voltage speed range");
        }

        /// <summary>
        /// Mirrors UpdateCurrentSpeedRange. Voltage inputs are divided by 1000 and speeds by 10.
        /// </summary>
        private void UpdateVoltageSpeedRange(SpeedCommanderObject obj)
        {
            var speedLimits = obj.VoltageSpeedRangeLimits;
            var voltageRange = obj.VoltageSpeedRange;

            lblVoltageInputLimitMin.Text = $"{speedLimits.MinimumInput / 1000f:0.000}";
            lblVoltageInputLimitMax.Text = $"{speedLimits.MaximumInput / 1000f:0.000}";
            lblVoltageSpeedLimitMin.Text = $"{speedLimits.MinimumSpeedDrpm / 10f:0.0}";
            lblVoltageSpeedLimitMax.Text = $"{speedLimits.MaximumSpeedDrpm / 10f:0.0}";

            // Decimal division keeps three decimals of input, for example 9999 gives 9.999.
            txtVoltageInputMin.Minimum = (decimal) speedLimits.MinimumInput / 1000;
            txtVoltageInputMin.Maximum = (decimal) speedLimits.MaximumInput / 1000;
            txtVoltageInputMin.Text = $"{voltageRange.MinimumInput / 1000f:0.000}";
            txtVoltageInputMax.Minimum = (decimal) speedLimits.MinimumInput / 1000;
            txtVoltageInputMax.Maximum = (decimal) speedLimits.MaximumInput / 1000;
            txtVoltageInputMax.Text = $"{voltageRange.MaximumInput / 1000f:0.000}";

            txtVoltageSpeedMin.Minimum = speedLimits.MinimumSpeedDrpm / (decimal) 10;
            txtVoltageSpeedMin.Maximum = speedLimits.MaximumSpeedDrpm / (decimal) 10;
            txtVoltageSpeedMin.Text = $"{voltageRange.MinimumSpeedDrpm / 10f:0.0}";
            txtVoltageSpeedMax.Minimum = speedLimits.MinimumSpeedDrpm / (decimal) 10;
            txtVoltageSpeedMax.Maximum = speedLimits.MaximumSpeedDrpm / (decimal) 10;
            txtVoltageSpeedMax.Text = $"{voltageRange.MaximumSpeedDrpm / 10f:0.0}";
        }

        /// <summary>
        /// Unlike current and voltage, the frequency inputs are sent unscaled: 5000 in the spinner
        /// is sent as 5000. Speeds are still multiplied by 10.
        /// </summary>
        private void FrequencyRangeSet_Click(object sender, EventArgs e)
        {            
            var speedRange = new SpeedRange
            {
                MinimumSpeedDrpm = (uint)(txtFrequencySpeedMin.Value * 10),
                MaximumSpeedDrpm = (uint)(txtFrequencySpeedMax.Value * 10),
                MinimumInput = (uint)txtFrequencyInputMin.Value,
                MaximumInput = (uint)txtFrequencyInputMax.Value
            };

            _sender.SendMessage(_speedCommanderObject.SetSpeedRange(
                SpeedCommanderObject.InstanceAttributeSpeedRange.FrequencySpeedRange, speedRange));
            _sender.SendMessage(_speedCommanderObject.Get(SpeedCommanderObject.Attribute.FrequencySpeedRange));
            _application.StatusMessage(StatusType.Info, "Set frequency speed range");
        }

        /// <summary>
        /// Restores the default frequency range, then reads it back for display.
        /// </summary>
        private void FrequencyRangeReset_Click(object sender, EventArgs e)
        {
            _sender.SendMessage(_speedCommanderObject.SetDefault(SpeedCommanderObject.Attribute.FrequencySpeedRange));
            _sender.SendMessage(_speedCommanderObject.Get(SpeedCommanderObject.Attribute.FrequencySpeedRange));
            _application.StatusMessage(StatusType.Info, "Reset frequency speed range");
        }

        /// <summary>
        /// Frequency limits and values are shown as whole numbers with no division. Only the speeds
        /// are converted from tenths of RPM.
        /// </summary>
        private void UpdateFrequencySpeedRange(SpeedCommanderObject obj)
        {
            var speedLimits = obj.FrequencySpeedRangeLimits;
            var frequencyRange = obj.FrequencySpeedRange;

            lblFrequencyInputLimitMin.Text = $"{speedLimits.MinimumInput:0}";
            lblFrequencyInputLimitMax.Text = $"{speedLimits.MaximumInput:0}";
            lblFrequencySpeedLimitMin.Text = $"{speedLimits.MinimumSpeedDrpm / 10f:0.0}";
            lblFrequencySpeedLimitMax.Text = $"{speedLimits.MaximumSpeedDrpm / 10f:0.0}";

            // With no scaling, the spinner bounds equal the device limits exactly, for example 0
            // to 10000.
            txtFrequencyInputMin.Minimum = (decimal)speedLimits.MinimumInput;
            txtFrequencyInputMin.Maximum = (decimal)speedLimits.MaximumInput;
            txtFrequencyInputMin.Text = $"{frequencyRange.MinimumInput}";
            txtFrequencyInputMax.Minimum = (decimal)speedLimits.MinimumInput;
            txtFrequencyInputMax.Maximum = (decimal)speedLimits.MaximumInput;
            txtFrequencyInputMax.Text = $"{frequencyRange.MaximumInput}";

            // The speed bounds follow the same rule as the other ranges: 1505 tenths gives 150.5
            // RPM.
            txtFrequencySpeedMin.Minimum = speedLimits.MinimumSpeedDrpm / (decimal)10;
            txtFrequencySpeedMin.Maximum = speedLimits.MaximumSpeedDrpm / (decimal)10;
            txtFrequencySpeedMin.Text = $"{frequencyRange.MinimumSpeedDrpm / 10f:0.0}";
            txtFrequencySpeedMax.Minimum = speedLimits.MinimumSpeedDrpm / (decimal)10;
            txtFrequencySpeedMax.Maximum = speedLimits.MaximumSpeedDrpm / (decimal)10;
            txtFrequencySpeedMax.Text = $"{frequencyRange.MaximumSpeedDrpm / 10f:0.0}";
        }
    }
}
