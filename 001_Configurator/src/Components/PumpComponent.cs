/*
 * A user control that shows and edits a pump's control input, application speed, acceleration,
 * deceleration and fault list by exchanging protocol messages. Initialise must run before anything
 * else: it stores the sender and application and registers the control as an observer of the pump
 * and motor objects. Requests go out as Get or Set messages through the sender, and replies come
 * back through ProtocolObjectUpdated, which passes them to the Update methods that refresh labels,
 * lists and spinners. ConnectionChanged fetches every value on connect and clears the display on
 * disconnect, while Tick polls faults and control input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Configurator.Core;
using Configurator.Core.Protocol.Objects;
using Configurator.Core.Protocol.Objects.Device;
using Configurator.Core.Protocol.Objects.Motor;
using Configurator.Core.Protocol.Objects.Pump;
using Configurator.Core.Protocol.Utility;
using Configurator.Forms;

namespace Configurator.Components
{
    public partial class PumpComponent : UserControl, IDeviceComponent, IProtocolObjectObserver
    {
        /// <summary>
        /// Set only in Initialise and null until then.
        /// </summary>
        private IApplicationFunctions _application;

        private IProtocolMessageSender _sender;
        private PumpObject _pumpObject;
        private MotorObject _motorObject;
        private ProtocolObject _protocolObject;
        /// <summary>
        /// Replaced at each connection; AddControlInputItems reads its Analog and Network flags to
        /// choose which inputs to offer.
        /// </summary>
        private PumpFeatures _features;

        /// <summary>
        /// Handlers are wired here; pressing Enter in the speed spinner reuses the Set button's
        /// click handler.
        /// </summary>
        public PumpComponent()
        {
            InitializeComponent();

            btnMotorAckFaults.Click += MotorAckFaults_OnClick;
            btnControlInputChangeSet.Click += ControlInputChangeSet_Click;
            lstControlInputChange.SelectedIndexChanged += lstControlInputChange_SelectedIndexChanged;
            btnApplicationSpeedSet.Click += ApplicationSpeedSet_OnClick;
            txtApplicationSpeed.KeyDown += ApplicationSpeedSet_OnKeyDown;
            btnSetAccel.Click += BtnSetAccel_Click;
            btnSetDecel.Click += BtnSetDecel_Click;
        }

        /// <summary>
        /// Pump and motor objects get this control as an observer, so their replies arrive in
        /// ProtocolObjectUpdated.
        /// </summary>
        public void Initialise(IProtocolObjectRegistry registry, IProtocolMessageSender sender,
            IApplicationFunctions application, IApplicationUi ui)
        {
            _application = application;
            _sender = sender;

            _pumpObject = registry.GetProtocolObject<PumpObject>();
            _pumpObject.RegisterObserver(this);

            _motorObject = registry.GetProtocolObject<MotorObject>();
            _motorObject.RegisterObserver(this);

            _protocolObject = registry.GetProtocolObject<ProtocolObject>();

            _features = new PumpFeatures(PumpType.Unknown);
        }

        /// <summary>
        /// Showing the control polls at once instead of waiting for the next Tick.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            // Nothing is sent in design mode, where no sender is set.
            if (DesignMode) return;

            if (Visible)
            {
                Tick();
            }
        }

        /// <summary>
        /// Enabled also serves as the connected flag that Tick and ProtocolObjectUpdated check.
        /// </summary>
        public void ConnectionChanged(bool connected)
        {
            Enabled = connected;

            if (!connected)
            {
                ClearValues();
            }
            else
            {
                // Features are read at each connection because the connected pump decides which
                // control inputs are offered; until then those of PumpType.Unknown (none) apply.
                _features = _application.PumpFeatures;
                GetAllControlData();
            }
        }

        /// <summary>
        /// Only faults and control input are polled; the speed limit, acceleration and deceleration
        /// are requested on connect and again after each Set.
        /// </summary>
        public void Tick()
        {
            if (!Enabled || !Visible)
            {
                return;
            }

            _sender.SendMessage(_pumpObject.Get(PumpObject.Attribute.Faults));
            _sender.SendMessage(_pumpObject.Get(PumpObject.Attribute.ControlInput));
        }

        /// <summary>
        /// Replies arriving while disabled are dropped, so a late reply after a disconnect cannot
        /// refill the cleared display.
        /// </summary>
        public void ProtocolObjectUpdated(IProtocolObject protocolObject, byte attribute)
        {
            if (!Enabled)
            {
                return;
            }

            // Any pump update refreshes all three pump views, whichever attribute it carries.
            if (protocolObject is PumpObject pump)
            {
                UpdateControlInput(pump);
                UpdateApplicationSpeed(pump);
                UpdateMotorFaultList(pump.ActiveFaults());
                return;
            }

            // Motor updates act only on the acceleration and deceleration attributes; all others
            // are ignored.
            if (protocolObject is MotorObject motor)
            {
                if (attribute == (byte)MotorObject.Attribute.Acceleration) UpdateAcceleration(motor.AccelerationRpmS);
                else if (attribute == (byte)MotorObject.Attribute.Deceleration) UpdateDeceleration(motor.DecelerationRpmS);
            }
        }

        /// <summary>
        /// Speed limits and acceleration values keep whatever they last showed.
        /// </summary>
        private void ClearValues()
        {
            lblActiveControlInputValue.Text = "";
            lstControlInputChange.Text = "";

            // An empty set leaves every fault type listed, all unchecked, rather than emptying the
            // list.
            UpdateMotorFaultList(Array.Empty<PumpFaultType>());
        }

        /// <summary>
        /// Items are built before the control input is requested, so the reply's UpdateControlInput
        /// can find and select a matching item.
        /// </summary>
        private void GetAllControlData()
        {
            AddControlInputItems();
            _sender.SendMessage(_pumpObject.Get(PumpObject.Attribute.MaximumApplicationSpeed));
            _sender.SendMessage(_pumpObject.Get(PumpObject.Attribute.ControlInput));
            _sender.SendMessage(_motorObject.Get(MotorObject.Attribute.Acceleration));
            _sender.SendMessage(_motorObject.Get(MotorObject.Attribute.Deceleration));
        }

        #region Faults

        private void MotorAckFaults_OnClick(object sender, EventArgs e)
        {
            _sender.SendMessage(_pumpObject.AcknowledgeFault());
            _application.StatusMessage(StatusType.Info, "Faults acknowledged");
        }

        /// <summary>
        /// The list is rebuilt in full on each call; EndUpdate sits in finally so redrawing resumes
        /// even if adding an item throws.
        /// </summary>
        private void UpdateMotorFaultList(IEnumerable<PumpFaultType> faults)
        {
            var faultList = FaultList(faults);

            try
            {
                chklstMotorFaults.BeginUpdate();
                chklstMotorFaults.Items.Clear();

                foreach (var (name, selected) in faultList)
                {
                    chklstMotorFaults.Items.Add(name, selected);
                }
            }
            finally
            {
                chklstMotorFaults.EndUpdate();
            }
        }

        /// <summary>
        /// One entry per PumpFaultType value, in the order Enum.GetValues yields them, checked when
        /// that type is in faults. For example, if faults holds a single type, every description is
        /// listed and only that one is checked.
        /// </summary>
        private IEnumerable<Tuple<string, bool>> FaultList(IEnumerable<PumpFaultType> faults)
        {
            return Enum.GetValues(typeof(PumpFaultType)).Cast<PumpFaultType>().ToArray()
                .Select(type => new Tuple<string, bool>(Formatters.Description(type), faults.Contains(type)))
                .ToArray();
        }

        #endregion

        #region Control Input

        private void AddControlInputItems()
        {
            // None and Application are always offered; the analog and network inputs appear
            // only when the pump reports those features.
            lstControlInputChange.Items.Clear();
            lstControlInputChange.Items.Add(PumpControlInput.None);

            if (_features.Analog)
            {
                lstControlInputChange.Items.Add(PumpControlInput.EnableLine);
                lstControlInputChange.Items.Add(PumpControlInput.Voltage);
                lstControlInputChange.Items.Add(PumpControlInput.Current);
                lstControlInputChange.Items.Add(PumpControlInput.Frequency);
            }

            if (_features.Network)
            {
                lstControlInputChange.Items.Add(PumpControlInput.Network);
            }

            lstControlInputChange.Items.Add(PumpControlInput.Application);
        }

        /// <summary>
        /// The label uses the enum name ("G"), which matches the combo box's text for the same
        /// input, so the Set button is enabled only when the chosen input differs from the active
        /// one.
        /// </summary>
        private void UpdateControlInput(PumpObject obj)
        {
            lblActiveControlInputValue.Text = obj.ControlInput.ToString("G");

            btnControlInputChangeSet.Enabled = lstControlInputChange.Text != lblActiveControlInputValue.Text;

            // The reported input is selected only while nothing is selected, so polling never
            // overwrites a choice the user has made but not yet sent.
            if (lstControlInputChange.Items.Contains(obj.ControlInput) && lstControlInputChange.SelectedItem == null)
            {
                lstControlInputChange.SelectedItem = obj.ControlInput;
            }

            // Enabled is worked out again after the possible selection above.
            btnControlInputChangeSet.Enabled = lstControlInputChange.Text != lblActiveControlInputValue.Text;
        }

        private void lstControlInputChange_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnControlInputChangeSet.Enabled = lstControlInputChange.Text != lblActiveControlInputValue.Text;
        }

        /// <summary>
        /// Nothing is sent when no item is selected.
        /// </summary>
        private void ControlInputChangeSet_Click(object sender, EventArgs e)
        {
            if (!(lstControlInputChange.SelectedItem is PumpControlInput input))
            {
                return;
            }

            _sender.SendMessage(_pumpObject.SetControlInput(input));
            // The maximum is requested again so the reply passes through UpdateApplicationSpeed
            // and refreshes the limits.
            _sender.SendMessage(_pumpObject.Get(PumpObject.Attribute.MaximumApplicationSpeed));
            _application.StatusMessage(StatusType.Info, "Changed control input");
        }

        #endregion

        #region Application Speed

        /// <summary>
        /// The maximum arrives in tenths of RPM: 15000 becomes 1500.0, giving labels "-1500.0" and
        /// "1500.0" and a spinner range of -1500.0 to 1500.0.
        /// </summary>
        private void UpdateApplicationSpeed(PumpObject obj)
        {
            var maximumSpeed = (float)obj.MaximumApplicationSpeed / 10;

            // A zero maximum leaves the previous limits and range in place.
            if (maximumSpeed == 0)
            {
                return;
            }

            lblApplicationSpeedMinValue.Text = string.Format("-{0:0.0}", maximumSpeed);
            lblApplicationSpeedMaxValue.Text = string.Format("{0:0.0}", maximumSpeed);

            txtApplicationSpeed.Minimum = (decimal)(-maximumSpeed);
            txtApplicationSpeed.Maximum = (decimal)maximumSpeed;
        }

        private void ApplicationSpeedSet_OnClick(object sender, EventArgs e)
        {
            // Converted back to tenths and truncated toward zero: 123.4 RPM is sent as 1234.
            var value = (int)(txtApplicationSpeed.Value * 10);
            _sender.SendMessage(_pumpObject.SetApplicationSpeed(value));
            // Setting the speed also switches the control input to Application, and the
            // maximum is requested again to refresh the displayed limits.
            _sender.SendMessage(_pumpObject.SetControlInput(PumpControlInput.Application));
            _sender.SendMessage(_pumpObject.Get(PumpObject.Attribute.MaximumApplicationSpeed));
        }

        private void ApplicationSpeedSet_OnKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                ApplicationSpeedSet_OnClick(sender, EventArgs.Empty);
            }
        }

        #endregion

        /// <summary>
        /// The reading is rounded to whole RPM/s: 2.6 becomes 3, while 0.4 rounds to 0 and is then
        /// shown as the spinner minimum, 1. A reading of 6000 is shown as 6000 but puts the spinner
        /// at its maximum, 5000.
        /// </summary>
        private void UpdateAcceleration(float accelerationRpmS)
        {
            var acceleration = (int)Math.Round(accelerationRpmS);

            if (acceleration == 0) acceleration = (int)txtSetAccel.Minimum;

            lblAccelValue.Text = acceleration.ToString();
            // The label shows the reading as it is; the spinner takes it within its range, since
            // a value outside Minimum..Maximum would throw.
            txtSetAccel.Value = Math.Max(txtSetAccel.Minimum, Math.Min(txtSetAccel.Maximum, acceleration));
        }
        /// <summary>
        /// Mirrors UpdateAcceleration for the deceleration label and spinner.
        /// </summary>
        private void UpdateDeceleration(float decelerationRpmS)
        {
            var deceleration = (int)Math.Round(decelerationRpmS);

            if (deceleration == 0) deceleration = (int)txtSetDecel.Minimum;

            lblDecelValue.Text = deceleration.ToString();
            txtSetDecel.Value = Math.Max(txtSetDecel.Minimum, Math.Min(txtSetDecel.Maximum, deceleration));
        }

        /// <summary>
        /// The Get after the Set brings the confirmed value back through ProtocolObjectUpdated to
        /// update the label.
        /// </summary>
        private void BtnSetAccel_Click(object sender, EventArgs e)
        {
            var accelerationRpmS = (float)txtSetAccel.Value;

            _sender.SendMessage(_motorObject.SetAcceleration(accelerationRpmS));
            _sender.SendMessage(_motorObject.Get(MotorObject.Attribute.Acceleration));
        }
        /// <summary>
        /// Same Set-then-Get order as for acceleration.
        /// </summary>
        private void BtnSetDecel_Click(object sender, EventArgs e)
        {
            var decelerationRpmS = (float)txtSetDecel.Value;

            _sender.SendMessage(_motorObject.SetDeceleration(decelerationRpmS));
            _sender.SendMessage(_motorObject.Get(MotorObject.Attribute.Deceleration));
        }
    }
}
