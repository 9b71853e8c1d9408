/*
 * Checks the connection controls of the main window against two simulated pumps of different types
 * on separate pseudo-terminals. A scan lists both ports, and connecting shows the tabs that belong
 * to the pump type. Disconnecting clears the values and removes those tabs, and a port that
 * vanishes while connected puts the window back into its disconnected state.
 */
using System.Linq;
using System.Windows.Forms;
using Configurator.Core.Protocol.Objects.Device;
using Xunit;

namespace Configurator.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void ScanListsEveryPortWhosePumpAnswers()
        {
            using (var stepper = new PumpPort("/dev/ttyUSB90", PumpType.StepperAnalog))
            using (var bldc = new PumpPort("/dev/ttyUSB91", PumpType.BldcNetwork))
            using (var window = new Window())
            {
                window.Scan();

                var ports = window.Find<ComboBox>("cboPumps").Items.Cast<string>().ToArray();
                Assert.Contains(stepper.Name, ports);
                Assert.Contains(bldc.Name, ports);
                // Membership is checked rather than an exact list, and the count in the status
                // must match however many entries the list holds.
                Assert.Equal($"Pump scan complete, pumps found: {ports.Length}", window.Status);
                Assert.True(window.Find<Button>("btnConnect").Enabled);
            }
        }

        [Fact]
        public void ConnectShowsTheTabsOfThePumpTypeAndDisconnectClearsTheValues()
        {
            using (var stepper = new PumpPort("/dev/ttyUSB90", PumpType.StepperAnalog))
            using (var bldc = new PumpPort("/dev/ttyUSB91", PumpType.BldcNetwork))
            using (var window = new Window())
            {
                // Reads the tab names afresh on each call, since connecting and disconnecting add
                // and remove pages.
                string[] Tabs() => window.Find<TabControl>("tabsDevice").TabPages.Cast<TabPage>().Select(p => p.Name).ToArray();

                window.Connect(stepper.Name);
                Assert.Equal(new[] { "tabPump", "tabAnalogInputAndControl", "tabStepper", "tabSystem" }, Tabs());
                Window.WaitFor(() => window.Text("lblPumpTypeValue") == "Stepper Analog");
                Assert.True(stepper.Pump.SessionActive);

                window.Click("btnDisconnect");
                Assert.Equal("Disconnected", window.Status);
                Assert.Equal("", window.Text("lblPumpTypeValue"));
                Assert.Equal(new[] { "tabPump", "tabSystem" }, Tabs());

                // The earlier scan's list is still in place after disconnecting, so the BLDC port
                // is picked without scanning again.
                window.Find<ComboBox>("cboPumps").SelectedItem = bldc.Name;
                window.Click("btnConnect");
                Window.WaitFor(() => window.Status == "Connected");
                Assert.Equal(new[] { "tabPump", "tabNetwork", "tabSystem" }, Tabs());
                Window.WaitFor(() => window.Text("lblPumpTypeValue") == "BLDC Network");
            }
        }

        [Fact]
        public void APortThatDropsPutsTheWindowBackToDisconnected()
        {
            using (var window = new Window())
            {
                // The pump's pseudo-terminal is disposed right after connecting while the window
                // stays open, so the window sees its port disappear.
                using (var stepper = new PumpPort("/dev/ttyUSB90", PumpType.StepperAnalog))
                {
                    window.Connect(stepper.Name);
                }

                Window.WaitFor(() => window.Status.StartsWith("Error:"));
                Assert.True(window.Find<Button>("btnScan").Enabled);
                Assert.False(window.Find<Button>("btnDisconnect").Enabled);
            }
        }
    }
}
