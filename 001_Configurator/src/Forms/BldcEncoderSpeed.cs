/*
 * Plots a motor's speed, PID values and phase currents while the user has Enable checked.
 * Initialise registers the form as an observer of the two protocol objects and keeps the sender;
 * that must happen before Enable or the connection changes, since those handlers use them.
 * Checking Enable sends the enable state and starts a 50 ms timer, which requests speeds and PID
 * values. Replies come back through ProtocolObjectUpdated, which hands each sample to its plot.
 * Hiding the window or losing the connection stops the timer and clears Enable.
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
    public partial class BldcEncoderSpeed : Form, IProtocolObjectObserver, IDeviceComponent
    {
        private readonly EncoderSpeedPlot _encoderSpeedPlot;
        private readonly PidValuesPlot _pidValuesPlot;
        private readonly PhaseCurrentPlot _phaseCurrentPlot;
        private BldcMonitorObject _bldcMonitorObject;
        private BldcSpeedPidObject _bldcSpeedPidObject;
        private IProtocolMessageSender _sender;
        private System.Timers.Timer _timerSpeed = new System.Timers.Timer();

        /// <summary>
        /// BLDC speed monitor window. While Enable is checked it requests the speeds and the PID
        /// values every 50 ms and plots each sample of the replies.
        /// </summary>
        public BldcEncoderSpeed()
        {
            InitializeComponent();

            int averageWindowSize = 100;
            // The average window size goes only to the speed plot; the PID and phase-current plots
            // take the samples as they come.
            _encoderSpeedPlot = new EncoderSpeedPlot(plotViewSpeed, averageWindowSize);
            _pidValuesPlot = new PidValuesPlot(plotViewPidValues);
            _phaseCurrentPlot = new PhaseCurrentPlot(plotViewPhaseCurrent);

            _timerSpeed.Interval = 50;
            _timerSpeed.Elapsed += _timerSpeed_Elapsed;
        }

        public void Initialise(IProtocolObjectRegistry registry, IProtocolMessageSender messageSender, IApplicationFunctions application, IApplicationUi ui)
        {
            _bldcMonitorObject = registry.GetProtocolObject<BldcMonitorObject>();
            _bldcMonitorObject.RegisterObserver(this);
            _bldcSpeedPidObject = registry.GetProtocolObject<BldcSpeedPidObject>();
            _bldcSpeedPidObject.RegisterObserver(this);
            _sender = messageSender;
        }

        public void ConnectionChanged(bool connected)
        {
            // Losing the connection stops polling and clears Enable, as in StepperEncoderSpeed.
            if (!connected)
            {
                _timerSpeed.Stop();
                // Setting Checked raises CheckedChanged only when the box was checked. That
                // handler then sends SetEnable(false) and stops the timer a second time, which
                // does no harm.
                cbEnable.Checked = false;
            }
        }

        /// <summary>
        /// Does nothing: polling runs on _timerSpeed, not on this tick.
        /// </summary>
        public void Tick()
        {
        }

        public void ProtocolObjectUpdated(IProtocolObject protocolObject, byte attribute)
        {
            if (protocolObject is BldcMonitorObject monitor)
            {
                // One reply can carry several speed samples; they reach the plot in the order the
                // reply holds them.
                foreach (var speed in monitor.SpeedData)
                {
                    _encoderSpeedPlot.Plot(speed);
                }
            }
            else if (protocolObject is BldcSpeedPidObject pid)
            {
                // Each PID sample feeds both the PID plot and the phase-current plot. For example,
                // A = 1200 mA and B = -500 mA give a derived third phase of -(1200 - 500) = -700
                // mA.
                foreach (var values in pid.ValuesData)
                {
                    _pidValuesPlot.Plot(values);
                    // Three phase currents sum to zero, so the third follows from the two measured.
                    _phaseCurrentPlot.Plot(values.CurrentMilliAmpsA, values.CurrentMilliAmpsB,
                        (short)-(values.CurrentMilliAmpsA + values.CurrentMilliAmpsB));
                }
            }
        }

        private void BldcEncoderSpeed_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding clears Enable, and if it was checked, CheckedChanged also sends
            // SetEnable(false). Showing again restarts polling only while Enable is still checked.
            if (!Visible)
            {
                _timerSpeed.Stop();
                cbEnable.Checked = false;
            }
            else if (cbEnable.Checked)
            {
                _timerSpeed.Start();
            }
        }

        /// <summary>
        /// No SynchronizingObject is set, so Elapsed runs on a thread-pool thread. These two
        /// requests are therefore sent off the UI thread, one pair every 50 ms while the timer
        /// runs.
        /// </summary>
        private void _timerSpeed_Elapsed(object sender, ElapsedEventArgs e)
        {
            _sender.SendMessage(_bldcMonitorObject.Get(BldcMonitorObject.Attribute.Speeds));
            _sender.SendMessage(_bldcSpeedPidObject.Get(BldcSpeedPidObject.Attribute.Values));
        }

        private void cbEnable_CheckedChanged(object sender, EventArgs e)
        {
            // The enable state goes to the device on every change, checked or not, before polling
            // starts or stops.
            _sender.SendMessage(_bldcMonitorObject.SetEnable(cbEnable.Checked));
            if (!cbEnable.Checked)
            {
                _timerSpeed.Stop();
                return;
            }
            _timerSpeed.Start();
        }
    }
}
