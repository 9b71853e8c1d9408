/*
 * Shows a live stepper speed plot by polling the device. While the Enable box is checked and the
 * form is visible, a 50 ms timer sends a speed request. The reply comes back through
 * ProtocolObjectUpdated, which hands the speed data to EncoderSpeedPlot. Initialise must run
 * before polling starts, since it supplies the monitor object and the message sender that the
 * timer uses.
 */
using Configurator.Components;
using Configurator.Core.Protocol.Objects;
using Configurator.Core.Protocol.Objects.Motor;
using System;
using System.Timers;
using System.Windows.Forms;
using Configurator.Core;

namespace Configurator.Forms
{
    public partial class StepperEncoderSpeed : Form, IProtocolObjectObserver, IDeviceComponent
    {
        private readonly EncoderSpeedPlot _encoderSpeedPlot;
        private StepperMonitorObject _stepperMonitorObject;
        private IProtocolMessageSender _sender;
        private System.Timers.Timer _timerSpeed = new System.Timers.Timer();

        public StepperEncoderSpeed()
        {
            InitializeComponent();

            // Size of the window passed to the plot's average series.
            int averageWindowSize = 100;
            _encoderSpeedPlot = new EncoderSpeedPlot(plotViewSpeed, averageWindowSize);

            _timerSpeed.Interval = 50;
            _timerSpeed.Elapsed += _timerSpeed_Elapsed;
        }

        public void Initialise(IProtocolObjectRegistry registry, IProtocolMessageSender messageSender, IApplicationFunctions application, IApplicationUi ui)
        {
            _stepperMonitorObject = registry.GetProtocolObject<StepperMonitorObject>();
            _stepperMonitorObject.RegisterObserver(this);
            _sender = messageSender;
        }

        public void ConnectionChanged(bool connected)
        {
            if (!connected)
            {
                _timerSpeed.Stop();
                // Unchecking also raises CheckedChanged, which stops the timer again.
                cbEnable.Checked = false;
            }
        }

        public void Tick()
        {
            
        }

        /// <summary>
        /// Plots on every update of the stepper monitor object, whichever attribute changed.
        /// </summary>
        public void ProtocolObjectUpdated(IProtocolObject protocolObject, byte attribute)
        {
            if (protocolObject is StepperMonitorObject spMonitor)
            {
                _encoderSpeedPlot.Plot(spMonitor.SpeedData);
            }
        }

        private void StepperEncoderSpeed_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding the form stops polling and clears the box; showing it resumes polling only if
            // the box is already checked.
            if (!Visible)
            {
                _timerSpeed.Stop();
                cbEnable.Checked = false;
            }
            else
            {
                if (cbEnable.Checked)
                {
                    _timerSpeed.Start();
                }
            }
        }

        /// <summary>
        /// Raised by System.Timers.Timer on a thread pool thread, since no synchronising object is
        /// set.
        /// </summary>
        private void _timerSpeed_Elapsed(object sender, ElapsedEventArgs e)
        {
            _sender.SendMessage(_stepperMonitorObject.Get(StepperMonitorObject.Attribute.Speeds));
        }

        private void cbEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbEnable.Checked)
            {
                _timerSpeed.Stop();
                return;
            }
            _timerSpeed.Start();
        }
    }
}
