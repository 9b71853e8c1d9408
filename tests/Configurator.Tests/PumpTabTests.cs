/*
 * Drives the main window against a simulated pump and checks the pump tab end to end: device
 * details, the fault list and its acknowledge, choice of control input, application speed,
 * acceleration and deceleration, and refresh. Each test opens the PumpPort first and connects the
 * window on the same path. Values arrive asynchronously, so tests poll with Window.WaitFor.
 * Assertions read both the labels and the simulated pump's state, so a test sees both that a
 * command reached the device and that the device's reply reached the screen.
 */
using System.Linq;
using System.Windows.Forms;
using Configurator.Core.Protocol.Objects.Device;
using Configurator.Core.Protocol.Objects.Pump;
using Xunit;

namespace Configurator.Tests
{
    public class PumpTabTests
    {
        /// <summary>
        /// Every test here opens the simulated pump and connects the window on this one path.
        /// </summary>
        private const string Port = "/dev/ttyUSB92";

        [Fact]
        public void PumpDetailsShowTheConnectedPumpAndFollowItsSpeed()
        {
            using (var stepper = new PumpPort(Port, PumpType.StepperAnalog))
            using (var window = new Window())
            {
                window.Connect(Port);
                // Waits until all five labels are non-empty before asserting, so the checks below
                // see a finished first round of reads rather than a partly filled panel.
                Window.WaitFor(() => new[] { "lblCoverValue", "lblSpeedValue", "lblBusVoltageValue", "lblPumpHeadValue", "lblPumpAppVersionValue" }.All(l => window.Text(l) != ""));

                Assert.Equal("OEM Panel Mount", window.Text("lblDeviceTypeValue"));
                Assert.Equal("V2.1.0", window.Text("lblPumpAppVersionValue"));
                Assert.Equal("V1.0.3", window.Text("lblProtocolVersionValue"));
                Assert.Equal("Stepper Analog", window.Text("lblPumpTypeValue"));
                Assert.Equal("NEMA17", window.Text("lblMotorTypeValue"));
                Assert.Equal("313D", window.Text("lblPumpHeadValue"));
                Assert.Equal("24V [18.000V, 30.000V]", window.Text("lblBusRangeValue"));
                // Live readings are matched by pattern rather than value: the voltage as a number
                // in the twenties with one decimal, and the temperature in the thirties.
                Assert.Matches(@"^2\d\.\dV$", window.Text("lblBusVoltageValue"));
                Assert.Matches(@"^3\d\.\d°C$", window.Text("lblTemperatureValue"));
                Assert.Equal("Closed", window.Text("lblCoverValue"));
                // The speed label keeps a trailing space after the unit, and every speed
                // comparison here and below includes it.
                Assert.Equal("0.0 RPM ", window.Text("lblSpeedValue"));

                // The pump is driven from outside the window: the 500 ms poll shows the new speed.
                stepper.Pump.Current.ApplicationSpeedDrpm = 1200;
                stepper.Pump.Current.ControlInput = PumpControlInput.Application;
                // 1200 in ApplicationSpeedDrpm shows as 120.0 RPM. The same factor of ten appears
                // later, where 150.5 RPM reaches the pump as 1505.
                Window.WaitFor(() => window.Text("lblSpeedValue") == "120.0 RPM ");
            }
        }

        [Fact]
        public void ActiveFaultsAreCheckedAndAcknowledgeClearsThem()
        {
            using (var stepper = new PumpPort(Port, PumpType.StepperAnalog))
            using (var window = new Window())
            {
                window.Connect(Port);
                var faults = window.Find<CheckedListBox>("chklstMotorFaults");
                // Waits for at least one checked item, which shows that the fault reply has been
                // applied.
                Window.WaitFor(() => faults.CheckedItems.Count > 0);

                // All 13 fault types are listed, but only the two active in the simulated pump are
                // checked, in list order.
                Assert.Equal(13, faults.Items.Count);
                Assert.Equal(new object[] { "Stall", "Over-temperature warning" }, faults.CheckedItems.Cast<object>().ToArray());

                window.Click("btnMotorAckFaults");
                Window.WaitFor(() => faults.CheckedItems.Count == 0);
                // Acknowledging must clear the mask in the simulated pump itself, not just the
                // checkmarks in the list.
                Assert.Equal(0u, stepper.Pump.FaultMask);
                Assert.Equal("Faults acknowledged", window.Status);
            }
        }

        /// <summary>
        /// The offered inputs depend on the pump type. Both lists start with None and end with
        /// Application.
        /// </summary>
        [Theory]
        [InlineData(PumpType.StepperAnalog, new[] { "None", "EnableLine", "Voltage", "Current", "Frequency", "Application" })]
        [InlineData(PumpType.BldcNetwork, new[] { "None", "Network", "Application" })]
        public void ControlInputsFollowThePumpFeaturesAndSetChangesTheActiveOne(PumpType type, string[] offered)
        {
            using (var pump = new PumpPort(Port, type))
            using (var window = new Window())
            {
                window.Connect(Port);
                var inputs = window.Find<ComboBox>("lstControlInputChange");
                // The active input starts as None. Waiting for that text also makes sure the tab
                // has loaded before the offered list is read.
                Window.WaitFor(() => window.Text("lblActiveControlInputValue") == "None");
                Assert.Equal(offered, inputs.Items.Cast<object>().Select(i => i.ToString()).ToArray());

                // The second offered entry is set and then expected back: EnableLine for the
                // stepper type, Network for the BLDC type.
                inputs.SelectedItem = inputs.Items.Cast<object>().Single(i => i.ToString() == offered[1]);
                window.Click("btnControlInputChangeSet");

                Window.WaitFor(() => window.Text("lblActiveControlInputValue") == offered[1]);
                Assert.Equal(offered[1], pump.Pump.Current.ControlInput.ToString());
            }
        }

        [Fact]
        public void ApplicationSpeedIsLimitedByTheMaximumAndRunsThePumpUnderApplicationInput()
        {
            using (var stepper = new PumpPort(Port, PumpType.StepperAnalog))
            using (var window = new Window())
            {
                window.Connect(Port);
                var speed = window.Find<NumericUpDown>("txtApplicationSpeed");
                // Waits for the reported maximum, then checks that the labels and the spinner
                // bounds are both ±600.
                Window.WaitFor(() => window.Text("lblApplicationSpeedMaxValue") == "600.0");
                Assert.Equal("-600.0", window.Text("lblApplicationSpeedMinValue"));
                Assert.Equal(600m, speed.Maximum);
                Assert.Equal(-600m, speed.Minimum);

                speed.Value = 150.5m;
                window.Click("btnApplicationSpeedSet");

                Window.WaitFor(() => window.Text("lblSpeedValue") == "150.5 RPM ");
                // Setting a speed must also switch the pump's control input to Application, and
                // the window must report that switch.
                Assert.Equal(1505, stepper.Pump.Current.ApplicationSpeedDrpm);
                Assert.Equal(PumpControlInput.Application, stepper.Pump.Current.ControlInput);
                Assert.Equal("Application", window.Text("lblActiveControlInputValue"));
            }
        }

        [Fact]
        public void AccelerationAndDecelerationSetComeBackAsTheActiveValues()
        {
            using (var stepper = new PumpPort(Port, PumpType.StepperAnalog))
            using (var window = new Window())
            {
                window.Connect(Port);
                // 500 is the simulated pump's starting acceleration, so seeing it confirms the
                // first read has arrived.
                Window.WaitFor(() => window.Text("lblAccelValue") == "500");

                window.Find<NumericUpDown>("txtSetAccel").Value = 800;
                window.Click("btnSetAccel");
                window.Find<NumericUpDown>("txtSetDecel").Value = 900;
                window.Click("btnSetDecel");

                // Each Set must come back both in its label and in the pump's stored values.
                Window.WaitFor(() => window.Text("lblAccelValue") == "800" && window.Text("lblDecelValue") == "900");
                Assert.Equal(800f, stepper.Pump.Current.AccelerationRpmS);
                Assert.Equal(900f, stepper.Pump.Current.DecelerationRpmS);

                // A reading outside the spinner's range is still shown; the spinner stops at its limit.
                stepper.Pump.Current.AccelerationRpmS = 6000;
                stepper.Pump.Current.DecelerationRpmS = -20;
                window.Click("btnRefresh");
                Window.WaitFor(() => window.Text("lblAccelValue") == "6000" && window.Text("lblDecelValue") == "-20");
                Assert.Equal(window.Find<NumericUpDown>("txtSetAccel").Maximum, window.Find<NumericUpDown>("txtSetAccel").Value);
            }
        }

        [Fact]
        public void RefreshAsksEveryPanelAgain()
        {
            using (var stepper = new PumpPort(Port, PumpType.StepperAnalog))
            using (var window = new Window())
            {
                window.Connect(Port);
                Window.WaitFor(() => window.Text("lblAccelValue") == "500");
                stepper.Pump.Current.AccelerationRpmS = 750;
                // Within 700 ms the changed acceleration must not appear by itself; only an
                // explicit refresh reads it again.
                Window.Pump(700);
                Assert.Equal("500", window.Text("lblAccelValue"));

                window.Click("btnRefresh");

                // The status text is checked right after the click, before any reply could have
                // arrived.
                Assert.Equal("Refreshed all data", window.Status);
                Window.WaitFor(() => window.Text("lblAccelValue") == "750");
            }
        }
    }
}
