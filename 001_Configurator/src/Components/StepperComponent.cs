/*
 * Shows a stepper motor's operation mode, acceleration, deceleration and torque index, taken from
 * the registry's MotorStepperObject, and lets the user change them. Initialise has to run first:
 * it stores the sender and the stepper object and registers this control as an observer. When a
 * connection is made, ConnectionChanged fills the mode list and sends a Get for each attribute.
 * The replies arrive through ProtocolObjectUpdated, which refreshes every field. Each Set button
 * sends the new value and then a Get for the same attribute, so the display shows what the device
 * reports back.
 */
using System;
using System.Windows.Forms;
using Configurator.Core;
using Configurator.Core.Protocol.Objects;
using Configurator.Core.Protocol.Objects.Motor;
using Configurator.Forms;

namespace Configurator.Components
{
    public partial class StepperComponent : UserControl, IProtocolObjectObserver, IDeviceComponent
    {
        public StepperComponent()
        {
            InitializeComponent();

            // The handlers are attached after InitializeComponent because the controls do not
            // exist until it has run.
            btnStepperModeSet.Click += StepperModeSet_OnClick;
            lstStepperMode.SelectedIndexChanged += lstStepperMode_SelectedIndexChanged;
            btnSetAcceleration.Click += SetAcceleration_OnClick;
            btnSetDeceleration.Click += SetDeceleration_OnClick;
            btnSetTorqueIndex.Click += SetTorqueIndex_OnClick;
            lstTorqueIndex.SelectedIndexChanged += lstTorqueIndex_SelectedIndexChanged;
        }

        private IApplicationFunctions _application;
        private IProtocolMessageSender _sender;
        private MotorStepperObject _motorStepperObject;

        /// <summary>
        /// Call this before any connection change or click, because those paths dereference _sender
        /// and _motorStepperObject.
        /// </summary>
        public void Initialise(IProtocolObjectRegistry registry, IProtocolMessageSender sender, IApplicationFunctions application, IApplicationUi ui)
        {
            _application = application;
            _sender = sender;
            _motorStepperObject = registry.GetProtocolObject<MotorStepperObject>();
            _motorStepperObject.RegisterObserver(this);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            // Skipped in the designer, where no registry or sender has been supplied.
            if (DesignMode)
            {
                return;
            }

            if (Visible)
            {
                Tick();
            }
        }

        public void ConnectionChanged(bool connected)
        {
            // Enabled also gates ProtocolObjectUpdated, so any replies that arrive after a
            // disconnect are ignored.
            Enabled = connected;
            
            if (!connected)
            {
                // Only the mode drop-down is emptied here; the value labels and the torque list
                // keep their last text.
                ClearValues();
            }
            else
            {
                GetAllControlData();
            }
        }

        public void Tick()
        {
            if (Enabled && Visible)
            {
                // Nothing to do here
            }
        }

        public void ProtocolObjectUpdated(IProtocolObject protocolObject, byte attribute)
        {
            if (!Enabled)
            {
                return;
            }

            // Every notification refreshes all five fields whatever the attribute byte is. The
            // targets are refreshed before the index so that UpdateTorqueIndex finds the list
            // already filled.
            if (protocolObject is MotorStepperObject stepper)
            {
                UpdateStepperMode(stepper.StepperOperationMode);
                UpdateAcceleration(stepper.AccelerationRpmS);
                UpdateDeceleration(stepper.DecelerationRpmS);
                UpdateTorqueTargets(stepper.TorqueTargets);
                UpdateTorqueIndex(stepper.TorqueIndex);
            }
        }

        private void ClearValues()
        {
            lstStepperMode.Items.Clear();
        }

        private void GetAllControlData()
        {
            // The mode list is filled before the requests go out, so it is already populated when
            // the mode reply is compared against it.
            AddStepperItems();

            _sender.SendMessage(_motorStepperObject.Get(MotorStepperObject.Attribute.StepperOperationMode));
            _sender.SendMessage(_motorStepperObject.Get(MotorStepperObject.Attribute.Acceleration));
            _sender.SendMessage(_motorStepperObject.Get(MotorStepperObject.Attribute.Deceleration));
            _sender.SendMessage(_motorStepperObject.Get(MotorStepperObject.Attribute.TorqueTargets)); // It needs to be read before the index so the dialog is built
            _sender.SendMessage(_motorStepperObject.Get(MotorStepperObject.Attribute.TorqueIndex));
        }

        private void AddStepperItems()
        {
            lstStepperMode.Items.Clear();

            lstStepperMode.Items.AddRange(new object[]
            {
                StepperOperationMode.Current,
                StepperOperationMode.Voltage
            });

            // Setting the index fires lstStepperMode_SelectedIndexChanged. The next line then
            // overrides the Set button's state using only the running flag.
            lstStepperMode.SelectedIndex = 0;
            btnStepperModeSet.Enabled = !_motorStepperObject.MotorIsRunning;
        }

        private void StepperModeSet_OnClick(object sender, EventArgs e)
        {
            object value = lstStepperMode.SelectedItem;
            if (value is StepperOperationMode mode)
            {
                _sender.SendMessage(_motorStepperObject.SetStepperOperationMode(mode));
                _sender.SendMessage(_motorStepperObject.Get(MotorStepperObject.Attribute.StepperOperationMode));
                _application.StatusMessage(StatusType.Info, "Stepper mode set");
            }
        }

        private void SetAcceleration_OnClick(object sender, EventArgs e)
        {
            // The up-down runs from 1 to 5000 in whole steps, so the float received here is a
            // whole number in that range.
            float acceleration = (float)txtSetAcceleration.Value;
            _sender.SendMessage(_motorStepperObject.SetAcceleration(acceleration));
            _sender.SendMessage(_motorStepperObject.Get(MotorStepperObject.Attribute.Acceleration));
        }

        private void SetDeceleration_OnClick(object sender, EventArgs e)
        {
            uint deceleration = (uint)txtSetDeceleration.Value;
            _sender.SendMessage(_motorStepperObject.SetDeceleration(deceleration));
            _sender.SendMessage(_motorStepperObject.Get(MotorStepperObject.Attribute.Deceleration));
        }

        private void SetTorqueIndex_OnClick(object sender, EventArgs e)
        {
            // The index is -1 when nothing is selected, for example before any torque targets have
            // arrived.
            int index = lstTorqueIndex.SelectedIndex;
            if (index < 0)
            {
                return;
            }

            _sender.SendMessage(_motorStepperObject.SetTorqueIndex((byte)index));
            _sender.SendMessage(_motorStepperObject.Get(MotorStepperObject.Attribute.TorqueIndex));
        }

        private void UpdateStepperMode(StepperOperationMode mode)
        {
            lblStepperModeValue.Text = mode.ToString();
            // The button is enabled only when the chosen mode differs from the active one and the
            // motor is stopped. For example, active "Current" with "Current" selected leaves it
            // disabled.
            btnStepperModeSet.Enabled = lstStepperMode.Text != lblStepperModeValue.Text && !_motorStepperObject.MotorIsRunning;
        }

        private void UpdateAcceleration(float accelerationRpmS)
        {
            // Math.Round rounds halves to even, so 2.5 becomes 2. A result of 0 is raised to the
            // up-down's Minimum of 1 because Value refuses anything below Minimum. So 0.4 displays
            // as 1.
            int value = (int)Math.Round(accelerationRpmS);

            if (value == 0)
            {
                value = (int)txtSetAcceleration.Minimum;
            }

            lblActiveAccelerationValue.Text = value.ToString();
            txtSetAcceleration.Value = value;
        }

        private void UpdateDeceleration(float decelerationRpmS)
        {
            int value = (int)Math.Round(decelerationRpmS);

            if (value == 0)
            {
                value = (int)txtSetDeceleration.Minimum;
            }

            lblActiveDecelerationValue.Text = value.ToString();
            txtSetDeceleration.Value = value;
        }

        private void UpdateTorqueIndex(byte torqueIndex)
        {
            // The index must point inside the target list. With 4 targets, an index of 4 returns
            // without touching the display.
            if (_motorStepperObject.TorqueTargets.Count == 0 || torqueIndex > _motorStepperObject.TorqueTargets.Count - 1)
            {
                return;
            }

            // Produces text such as "2 (1.5A)", the same format as the drop-down items.
            lblActiveTorqueIndexValue.Text = $@"{torqueIndex} ({_motorStepperObject.TorqueTargets[torqueIndex]:F1}A)";

            if (lstTorqueIndex.Items.Count > 0)
            {
                // This fires lstTorqueIndex_SelectedIndexChanged, which disables the Set button
                // because the selection now equals the active index.
                lstTorqueIndex.SelectedIndex = _motorStepperObject.TorqueIndex;
            }
        }

        private void UpdateTorqueTargets(System.Collections.Generic.List<float> torqueTargets)
        {
            // An empty reply keeps the previous items rather than clearing the list.
            if (torqueTargets.Count == 0)
            {
                return;
            }

            lstTorqueIndex.Items.Clear();

            object[] itemsToAdd = new object[torqueTargets.Count];
            int i = 0;

            foreach (float target in torqueTargets)
            {
                itemsToAdd[i] = $"{i} ({target:F1}A)";
                i++;
            }

            lstTorqueIndex.Items.AddRange(itemsToAdd);
        }

        private void lstStepperMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnStepperModeSet.Enabled = lstStepperMode.Text != lblStepperModeValue.Text && !_motorStepperObject.MotorIsRunning;
        }

        private void lstTorqueIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Set is enabled only while the selection differs from the index the device last
            // reported.
            btnSetTorqueIndex.Enabled = lstTorqueIndex.SelectedIndex != _motorStepperObject.TorqueIndex;
        }
    }
}
