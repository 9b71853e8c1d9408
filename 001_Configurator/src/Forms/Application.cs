/*
 * Main window that drives a pump connection. It builds a protocol registry and ApplicationLogic,
 * hands both to every device component, and runs a 100 ms UI timer that forwards elapsed time to
 * the logic and, every 500 ms, ticks all components. SetGuiStateConnected reshapes the tabs to the
 * pump's features, toggles the connection buttons and notifies each component. Scanning runs
 * asynchronously through PumpScan and reports progress to the status strip. Received data is
 * marshalled onto the UI thread with Invoke before the logic processes messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Configurator.Components;
using Configurator.Core;
using Configurator.Core.Protocol.Objects;

namespace Configurator.Forms
{
    public partial class Application : Form, IApplicationUi
    {
        /// <summary>
        /// Base timer period; _elapsedTimeMs advances by exactly this much per tick, so it counts
        /// ticks rather than wall-clock time.
        /// </summary>
        private const int TimerIntervalMs = 100;
        /// <summary>
        /// Component refresh period, also passed to _logic.Connect; with a 100 ms timer, components
        /// tick on every fifth timer tick.
        /// </summary>
        private const int ComponentUpdateIntervalMs = 500;
        private System.Windows.Forms.Timer _timer;
        /// <summary>
        /// Elapsed time at which components next tick; starting at 500 makes the first component
        /// tick happen when elapsed reaches 500.
        /// </summary>
        private int _componentUpdateTimeMs = ComponentUpdateIntervalMs;
        private int _elapsedTimeMs;
        /// <summary>
        /// Elapsed time after which a disabled Refresh button may be re-enabled; Refresh_Click sets
        /// it one second ahead.
        /// </summary>
        private int _btnRefreshReenabledTimeMs;
        private readonly ProtocolObjectRegistry _registry;
        private readonly ApplicationLogic _logic;
        private readonly PumpScan _pumpScan;
        private readonly About _frmAbout;
        private readonly Diagnostics _frmDiagnostics;
        private readonly List<IDeviceComponent> _components;
        public BldcEncoderSpeed BldcEncoderSpeed { get; }
        public StepperEncoderSpeed StepperEncoderSpeed { get; }
        public BusVoltageMonitor BusVoltageMonitor { get; }
        /// <summary>
        /// Guards the LED image update in UpdateLed.
        /// </summary>
        private object _lock = new object();

        private static readonly NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();

        public Application()
        {
            InitializeComponent();

            _registry = new ProtocolObjectRegistry();
            _logic = new ApplicationLogic(this, _registry);
            // The scan gets its own registry, so scanning does not share protocol object state
            // with _registry used by the connected session.
            _pumpScan = new PumpScan(new ProtocolObjectRegistry(), _logic.ConnectionParametersTemplate);
            _frmAbout = new About();
            _frmDiagnostics = new Diagnostics();
            BldcEncoderSpeed = new BldcEncoderSpeed();
            StepperEncoderSpeed = new StepperEncoderSpeed();
            BusVoltageMonitor = new BusVoltageMonitor();

            // List order is the order in which components receive ConnectionChanged, Initialise
            // and Tick.
            _components = new List<IDeviceComponent>
            {
                BldcEncoderSpeed,                
                StepperEncoderSpeed,
                BusVoltageMonitor,
                analogComponent,
                networkComponent,
                pumpDetailsComponent,
                pumpComponent,
                stepperComponent,
                systemComponent
            };
            foreach (var component in _components)
            {
                // Components start in the disconnected state before the form loads.
                component.ConnectionChanged(false);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            foreach (var component in _components)
            {
                // _logic fills two of the Initialise parameters.
                component.Initialise(_registry, _logic, _logic, this);
            }

            Text += " (" + BuildInfo.FormattedVersion + ")";
            statusStrip.ImageList = imgListLed;
            // _timer is still null here, so the null-conditional Stop does nothing; the timer is
            // then created and started below.
            SetGuiStateConnected(false);
            _timer = new System.Windows.Forms.Timer { Interval = TimerIntervalMs };
            _timer.Tick += TimerTick;
            _timer.Start();
        }

        private void About_Click(object sender, EventArgs e)
        {
            _frmAbout.ShowDialog();
        }

        private async void Scan_Click(object sender, EventArgs e)
        {
            await RefreshPumpList();
        }

        private void Connect_Click(object sender, EventArgs e)
        {
            // Controls are switched before the selection check, so an empty selection returns with
            // them left in this state.
            SetStatus(StatusType.Info, "Connecting...");
            btnConnect.Enabled = false;
            btnDisconnect.Enabled = true;

            btnScan.Enabled = false;
            cboPumps.Enabled = false;

            var pump = cboPumps.SelectedItem?.ToString();
            if (string.IsNullOrWhiteSpace(pump))
            {
                return;
            }

            // On failure only the status text changes; the control states set above stay as they
            // are.
            if (!_logic.Connect(pump, ComponentUpdateIntervalMs))
            {
                SetStatus(StatusType.Info, "Failed to connect");
            }
        }

        private void Disconnect_Click(object sender, EventArgs e)
        {
            // Only Disconnect is disabled here; the other controls change in SetGuiStateConnected.
            btnDisconnect.Enabled = false;
            _logic.Disconnect();
        }

        private void Led_Click(object sender, EventArgs e)
        {
            _frmDiagnostics.Show();
            _frmDiagnostics.BringToFront();
        }

        private void Refresh_Click(object sender, EventArgs e)
        {
            // Example: clicked at elapsed 3000, the button stays disabled until a tick sees
            // elapsed above 4000, that is 4100, because the comparison is strict.
            _btnRefreshReenabledTimeMs = _elapsedTimeMs + 1000;
            foreach (var component in _components)
            {
                // Passing true makes every component re-run its connection handling as if the pump
                // had just connected.
                component.ConnectionChanged(true);  // pretend
            }

            btnRefresh.Enabled = false;
            SetStatus(StatusType.Info, "Refreshed all data");
        }
        
        private void TimerTick(object sender, EventArgs e)
        {
            _elapsedTimeMs += TimerIntervalMs;
            _logic.Tick(_elapsedTimeMs);

            // Re-enabled only while connected; otherwise it stays disabled and this check repeats
            // each tick.
            if (!btnRefresh.Enabled && _btnRefreshReenabledTimeMs < _elapsedTimeMs)
            {
                btnRefresh.Enabled = _logic.Connected;
            }

            if (_elapsedTimeMs < _componentUpdateTimeMs)
            {
                return;
            }

            // The next deadline is measured from the current elapsed time, not from the previous
            // deadline.
            _componentUpdateTimeMs = _elapsedTimeMs + ComponentUpdateIntervalMs;
            foreach (var component in _components)
            {
                component.Tick();
            }
        }

        public void SetGuiStateConnected(bool connected)
        {
            // Runs on disconnect too, so the tabs follow whatever _logic.PumpFeatures reports at
            // that moment.
            AdjustUiToPumpType();

            if (connected)
            {
                _timer?.Start();
                progressBar.Value = 0;
                SetStatus(StatusType.Info, "Connected");
            }
            else
            {
                _timer?.Stop();
                SetStatus(StatusType.Info, "Disconnected");
            }

            btnScan.Enabled = !connected;
            cboPumps.Enabled = !connected;
            // Connect also needs at least one scanned pump in the list.
            btnConnect.Enabled = !connected && cboPumps.Items.Count > 0;
            btnDisconnect.Enabled = connected;
            btnRefresh.Enabled = connected;

            foreach (var component in _components)
            {
                component.ConnectionChanged(connected);
            }

            // Resets the LED to the off image at index 0.
            UpdateLed(0, 0);
        }

        private void AdjustUiToPumpType()
        {
            var features = _logic.PumpFeatures;
            tabsDevice.SuspendLayout();
            // The optional tabs are removed, then each present one is inserted at index 1 in
            // reverse order, so the final order is Pump, Analog, Stepper, Network, System.
            tabsDevice.TabPages.Remove(tabAnalogInputAndControl);
            tabsDevice.TabPages.Remove(tabStepper);
            tabsDevice.TabPages.Remove(tabNetwork);
            if (features.Network)
            {
                tabsDevice.TabPages.Insert(1, tabNetwork);
            }

            if (features.Stepper)
            {
                tabsDevice.TabPages.Insert(1, tabStepper);
            }

            if (features.Analog)
            {
                tabsDevice.TabPages.Insert(1, tabAnalogInputAndControl);
            }

            tabsDevice.ResumeLayout();
        }

        private async Task RefreshPumpList()
        {
            btnScan.Enabled = false;
            btnConnect.Enabled = false;
            // Old entries and diagnostics statistics are cleared before scanning; Connect stays
            // disabled unless the scan finds a pump.
            cboPumps.Items.Clear();
            _frmDiagnostics.ClearStatistics();

            // Progress<T> raises OnProgressChanged on the context it was created on, here the UI
            // thread.
            var progress = new Progress<ProgressUpdate>(OnProgressChanged);
            var pumps = await _pumpScan.Start(progress);
            // Avoids enumerating the result again when it is already an array.
            var pumpsArray = pumps as string[] ?? pumps.ToArray();
            if (pumpsArray.Length > 0)
            {
                cboPumps.Items.AddRange(pumpsArray);
                cboPumps.SelectedIndex = 0;
                btnConnect.Enabled = true;
            }

            btnScan.Enabled = true;
        }

        private void OnProgressChanged(ProgressUpdate update)
        {
            // A progress report can arrive after the form has been disposed; it is ignored then.
            if (IsDisposed)
            {
                return;
            }

            progressBar.Value = update.Percent;
            SetStatus(StatusType.Info, update.Message);
        }

        public void SetStatus(StatusType type, string message)
        {
            // Only errors get the "Error: " prefix and are logged at error level; every other type
            // is logged as info.
            lblStatus.Text = type == StatusType.Error ? "Error: " + message : message;
            if (type == StatusType.Error)
            {
                _log.Error("SetStatus: {message}", message);
            }
            else
            {
                _log.Info("SetStatus: {message}", message);
            }
        }

        public void UpdateLed(int messagesSent, int messagesReceived)
        {
            lock (_lock)
            {
                // Index into imgListLed: 4 when messages were both sent and received, 3 when only
                // sent, 2 when only received, 0 when neither; for example UpdateLed(5, 0) picks 3.
                // Index 1 is never chosen here.
                lblLed.ImageIndex = messagesSent > 0 ?
                        messagesReceived > 0 ? 4 : 3 :
                        messagesReceived > 0 ? 2 : 0;
            }
        }

        public void UpdateStatistics(CommunicationStatistics statistics)
        {
            _frmDiagnostics.UpdateStatistics(statistics);
        }

        public void ReceivedData()
        {
            if (IsDisposed)
            {
                return;
            }

            // Invoke blocks the caller until ProcessMessages has run on the UI thread, so message
            // processing always happens there.
            Invoke(new Action(ProcessMessages));
        }

        private void ProcessMessages()
        {
            _logic.ProcessMessages();
        }
    }
}
