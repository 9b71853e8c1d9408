/*
 * Test harness that runs the real main window against simulated pumps. PumpPort opens a
 * pseudo-terminal under a given name and serves a SimulatedPump on it from a background thread
 * until it is disposed. Window shows the form, finds controls by name, clicks them and keeps the
 * message loop running while a test waits. Tests usually create the PumpPort before the Window, so
 * the port is present when the window scans. Disposing them in reverse order lets the window
 * disconnect before the pump's terminal closes.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Configurator.Core.Protocol.Objects.Device;
using PumpSimulator;

namespace Configurator.Tests
{
    /// <summary>
    /// A simulated pump on a pseudo-terminal of its own, served on a background thread.
    /// </summary>
    internal sealed class PumpPort : IDisposable
    {
        private readonly PseudoTerminal _terminal;
        private readonly CancellationTokenSource _stop = new CancellationTokenSource();
        private readonly Thread _thread;

        public string Name { get; }
        public SimulatedPump Pump { get; }

        public PumpPort(string name, PumpType type)
        {
            Name = name;
            Pump = new SimulatedPump(type);
            _terminal = new PseudoTerminal(name);
            // Serve runs until the token is cancelled; a background thread cannot hold the test
            // process open if the serve loop gets stuck.
            _thread = new Thread(() => new PumpLink(_terminal, Pump).Serve(_stop.Token)) { IsBackground = true };
            _thread.Start();
        }

        public void Dispose()
        {
            // Cancels, then waits for the serving thread before disposing the terminal, so the
            // loop is no longer using the terminal when it closes.
            _stop.Cancel();
            _thread.Join();
            _terminal.Dispose();
        }
    }

    /// <summary>
    /// The program's main window, driven as a user would: found by designer names, clicked,
    /// with the UI pumped while waiting.
    /// </summary>
    internal sealed class Window : IDisposable
    {
        public Forms.Application Form { get; } = new Forms.Application();

        public Window()
        {
            Form.Show();
            // Lets the newly shown form handle its pending messages before the test touches it.
            Pump(50);
        }

        /// <summary>
        /// Searches all nested controls; Single throws if the name is missing or used more than
        /// once.
        /// </summary>
        public T Find<T>(string name) where T : Control => (T)Form.Controls.Find(name, true).Single();

        public ToolStripItem StatusItem(string name) => Find<StatusStrip>("statusStrip").Items[name];

        public string Status => StatusItem("lblStatus").Text;

        public string Text(string name) => Find<Control>(name).Text;

        public void Click(string name) => Find<Button>(name).PerformClick();

        /// <summary>
        /// Clicks a control that has no PerformClick, such as a label.
        /// </summary>
        public void ClickControl(string name) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find<Control>(name), new object[] { EventArgs.Empty });

        public void Scan()
        {
            Click("btnScan");
            // Scanning can take much longer than the default wait, hence the 20 second limit.
            WaitFor(() => Status.StartsWith("Pump scan complete"), 20000);
        }

        public void Connect(string port)
        {
            // The port has to be in the scan's list before it can be selected.
            Scan();
            Find<ComboBox>("cboPumps").SelectedItem = port;
            Click("btnConnect");
            WaitFor(() => Status == "Connected");
        }

        public void ShowTab(string name)
        {
            var tabs = Find<TabControl>("tabsDevice");
            tabs.SelectedTab = tabs.TabPages[name];
            // Processes messages so the tab's selection handlers run.
            Pump(100);
        }

        /// <summary>
        /// Answers the next confirmation dialog with Yes.
        /// </summary>
        public static void ConfirmNextDialog()
        {
            // Call this before the click that opens the dialog, because that click blocks inside
            // the modal loop. This Forms timer keeps ticking there, polling every 50 ms until a
            // modal form appears, and then answers Yes, which closes it.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = System.Windows.Forms.Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null)
                {
                    return;
                }

                timer.Stop();
                dialog.DialogResult = DialogResult.Yes;
            };
            timer.Start();
        }

        /// <summary>
        /// Processes UI messages for a fixed time, with no condition to stop early.
        /// </summary>
        public static void Pump(int milliseconds)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Polls the condition while processing UI messages, so updates the form makes on its
        /// message loop can land; it throws TimeoutException after the limit, which is 5 seconds
        /// unless another is given.
        /// </summary>
        public static void WaitFor(Func<bool> condition, int timeoutMilliseconds = 5000)
        {
            var end = DateTime.Now.AddMilliseconds(timeoutMilliseconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("Condition not met in time");
                }

                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public void Dispose()
        {
            // Disconnects first if the window is still connected, so the connection is closed
            // before the form goes away.
            if (Find<Button>("btnDisconnect").Enabled)
            {
                Click("btnDisconnect");
            }

            Form.Close();
            Form.Dispose();
            Pump(20);
        }
    }
}
