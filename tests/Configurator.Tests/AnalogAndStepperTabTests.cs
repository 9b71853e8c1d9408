/*
 * Drives the analog-input and stepper tabs of the main window against a simulated stepper-analog
 * pump and checks that what the window shows agrees with what the pump stores. Each test starts a
 * PumpPort, opens a Window, connects through a scan and selects a tab. It then waits for the first
 * values to arrive before changing anything, because those fields are filled only after replies
 * come back. Changes go through the window's own controls and buttons. The result is read both
 * from the simulated pump's Current settings and from the labels the window refreshes, so both
 * directions of the exchange are covered.
 */
using System.Linq;
using System.Windows.Forms;
using Configurator.Core.Protocol.Objects.Device;
using Configurator.Core.Protocol.Objects.Motor;
using Configurator.Core.Protocol.Objects.Pump;
using Xunit;

namespace Configurator.Tests
{
    public class AnalogAndStepperTabTests
    {
        /// <summary>
        /// Pseudo-terminal path for this class's pumps; each test disposes its PumpPort before it
        /// ends, so the path is free again for the next test.
        /// </summary>
        private const string Port = "/dev/ttyUSB93";

        [Fact]
        public void AnalogTabShowsTheLiveInputs()
        {
            using (new PumpPort(Port, PumpType.StepperAnalog))
            using (var window = new Window())
            {
                window.Connect(Port);
                window.ShowTab("tabAnalogInputAndControl");

                // Waits until the frequency label is no longer empty before checking the three
                // readings; the patterns pin the unit, one decimal place and the leading digits
                // rather than exact values.
                Window.WaitFor(() => window.Text("lblInputFrequencyValue") != "");
                Assert.Matches(@"^1[12]\d{3}\.\d µA$", window.Text("lblInputCurrentValue"));
                Assert.Matches(@"^[45]\d{3}\.\d mV$", window.Text("lblInputVoltageValue"));
                Assert.Matches(@"^[45]\d\d\.\d Hz$", window.Text("lblInputFrequencyValue"));
            }
        }

        /// <summary>
        /// Runs once per analog input, and the second value is that input's upper limit as the
        /// window formats it. Control names are built from the input name, so Current gives
        /// lblCurrentInputLimitMax, txtCurrentSpeedMax and btnCurrentRangeSet.
        /// </summary>
        [Theory]
        [InlineData("Current", "20.000")]
        [InlineData("Voltage", "10.000")]
        [InlineData("Frequency", "10000")]
        public void SpeedRangeShowsItsLimitsAndSetAndResetComeBack(string input, string inputLimit)
        {
            using (var pump = new PumpPort(Port, PumpType.StepperAnalog))
            using (var window = new Window())
            {
                // Picks the stored range that matches the input; as a local function it rereads
                // the pump on every WaitFor poll instead of holding one snapshot.
                SpeedRange Stored() => input == "Current" ? pump.Pump.Current.CurrentSpeedRange :
                    input == "Voltage" ? pump.Pump.Current.VoltageSpeedRange : pump.Pump.Current.FrequencySpeedRange;

                window.Connect(Port);
                window.ShowTab("tabAnalogInputAndControl");
                // Waiting on the input limit shows the range has been read from the pump before
                // the speed fields are compared.
                Window.WaitFor(() => window.Text($"lbl{input}InputLimitMax") == inputLimit);
                Assert.Equal("600.0", window.Text($"lbl{input}SpeedLimitMax"));
                var maximumSpeed = window.Find<NumericUpDown>($"txt{input}SpeedMax");
                Window.WaitFor(() => maximumSpeed.Text == "600.0");

                // The stored value is ten times the displayed speed: 500 entered becomes 5000, and
                // the 600.0 default is 6000.
                maximumSpeed.Value = 500;
                window.Click($"btn{input}RangeSet");
                Window.WaitFor(() => Stored().MaximumSpeedDrpm == 5000);
                Assert.Equal($"Set {input.ToLower()} speed range", window.Status);

                // Reset has to restore both the stored default and the box text, so the wait
                // checks the pump and the control together.
                window.Click($"btn{input}RangeReset");
                Window.WaitFor(() => Stored().MaximumSpeedDrpm == 6000 && maximumSpeed.Text == "600.0");
            }
        }

        [Fact]
        public void EnableLineSpeedShowsItsLimitsAndSetAndResetComeBack()
        {
            using (var pump = new PumpPort(Port, PumpType.StepperAnalog))
            using (var window = new Window())
            {
                window.Connect(Port);
                window.ShowTab("tabAnalogInputAndControl");
                var speed = window.Find<NumericUpDown>("txtEnableLineSpeed");
                // The enable-line speed starts at 300.0 in the box, which the pump holds as 3000;
                // the upper label shows the 600.0 limit.
                Window.WaitFor(() => speed.Text == "300.0");
                Assert.Equal("600.0", window.Text("lblEnableLineUpperValue"));

                // 250 entered is expected to be stored as 2500 while the box keeps showing 250.0.
                speed.Value = 250;
                window.Click("btnEnableLineSpeedSet");
                Window.WaitFor(() => pump.Pump.Current.EnableLineSpeedDrpm == 2500 && speed.Text == "250.0");

                window.Click("btnEnableLineSpeedReset");
                Window.WaitFor(() => pump.Pump.Current.EnableLineSpeedDrpm == 3000 && speed.Text == "300.0");
            }
        }

        [Fact]
        public void StepperModeSetComesBackAsTheActiveMode()
        {
            using (var pump = new PumpPort(Port, PumpType.StepperAnalog))
            using (var window = new Window())
            {
                window.Connect(Port);
                window.ShowTab("tabStepper");
                // The simulated stepper pump starts in Current mode.
                Window.WaitFor(() => window.Text("lblStepperModeValue") == "Current");

                // The Set button is expected to be enabled once a mode is selected in the list.
                window.Find<ComboBox>("lstStepperMode").SelectedItem = StepperOperationMode.Voltage;
                Assert.True(window.Find<Button>("btnStepperModeSet").Enabled);
                window.Click("btnStepperModeSet");

                Window.WaitFor(() => window.Text("lblStepperModeValue") == "Voltage");
                Assert.Equal(StepperOperationMode.Voltage, pump.Pump.Current.StepperMode);
            }
        }

        [Fact]
        public void StepperRampsSetComeBack()
        {
            using (var pump = new PumpPort(Port, PumpType.StepperAnalog))
            using (var window = new Window())
            {
                window.Connect(Port);
                window.ShowTab("tabStepper");
                // Acceleration starts at 1000, and waiting on it shows the stepper tab has loaded.
                Window.WaitFor(() => window.Text("lblActiveAccelerationValue") == "1000");

                // The two Set clicks are issued back to back with no wait between them, so both
                // requests have to be carried through before the final wait passes.
                window.Find<NumericUpDown>("txtSetAcceleration").Value = 1200;
                window.Click("btnSetAcceleration");
                window.Find<NumericUpDown>("txtSetDeceleration").Value = 1300;
                window.Click("btnSetDeceleration");

                Window.WaitFor(() => window.Text("lblActiveAccelerationValue") == "1200" && window.Text("lblActiveDecelerationValue") == "1300");
                Assert.Equal(1200f, pump.Pump.Current.StepperAccelerationRpmS);
                Assert.Equal(1300f, pump.Pump.Current.StepperDecelerationRpmS);
            }
        }

        [Fact]
        public void TorqueIndexListIsBuiltFromTheTargetsAndSetSelectsTheActiveIndex()
        {
            using (var pump = new PumpPort(Port, PumpType.StepperAnalog))
            using (var window = new Window())
            {
                window.Connect(Port);
                window.ShowTab("tabStepper");
                var torque = window.Find<ComboBox>("lstTorqueIndex");
                // Each list entry pairs an index with a current; index 1 at 1.0A is the starting
                // value, so the combo box opens at SelectedIndex 1.
                Window.WaitFor(() => window.Text("lblActiveTorqueIndexValue") == "1 (1.0A)");
                Assert.Equal(new[] { "0 (0.5A)", "1 (1.0A)", "2 (1.5A)", "3 (2.0A)" }, torque.Items.Cast<string>().ToArray());
                Assert.Equal(1, torque.SelectedIndex);

                // Choosing index 3 should show as 3 (2.0A) in the active label and be stored as
                // the pump's TorqueIndex.
                torque.SelectedIndex = 3;
                window.Click("btnSetTorqueIndex");

                Window.WaitFor(() => window.Text("lblActiveTorqueIndexValue") == "3 (2.0A)");
                Assert.Equal(3, pump.Pump.Current.TorqueIndex);
            }
        }
    }
}
