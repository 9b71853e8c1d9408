/*
 * Exercises the main form's pop-up windows against a simulated pump: the stepper and BLDC speed
 * monitors, the bus-voltage monitor, the statistics behind the status LED, the About box, and the
 * LED's choice of image. A monitor opens when its label is clicked, starts when its cbEnable box
 * is checked, and is judged by the points in its plot series. Hiding the monitor or disconnecting
 * must clear that box. Two helpers find a control by name anywhere in a form and read one line
 * series from a named plot.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Configurator.Core.Protocol.Objects.Device;
using Configurator.Core.Protocol.Objects.Pump;
using OxyPlot;
using OxyPlot.Series;
using OxyPlot.WindowsForms;
using Xunit;

namespace Configurator.Tests
{
    public class WindowTests
    {
        private const string Port = "/dev/ttyUSB95";

        /// <summary>
        /// Searches nested controls too. Single throws unless exactly one control has the name.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        /// <summary>
        /// Treats series as an index into the plot model's series list and casts it to LineSeries,
        /// so that series must be a line series.
        /// </summary>
        private static List<DataPoint> Points(Form form, string plot, int series) =>
            ((LineSeries)Find<PlotView>(form, plot).Model.Series[series]).Points;

        [Fact]
        public void StepperSpeedWindowPlotsTheMonitoredSpeedWhileEnabled()
        {
            using (var pump = new PumpPort(Port, PumpType.StepperAnalog))
            using (var window = new Window())
            {
                pump.Pump.Current.ControlInput = PumpControlInput.EnableLine;
                window.Connect(Port);
                var monitor = window.Form.StepperEncoderSpeed;

                // The same label toggles the window. For a stepper pump only the stepper monitor
                // opens, and the second click below hides it and clears its enable box.
                window.ClickControl("lblSpeed");
                Assert.True(monitor.Visible);
                Assert.False(window.Form.BldcEncoderSpeed.Visible);

                Find<CheckBox>(monitor, "cbEnable").Checked = true;
                // More than three points means several updates have been plotted, and series 1
                // ends at 300.
                Window.WaitFor(() => Points(monitor, "plotViewSpeed", 1).Count > 3);
                Assert.Equal(300, Points(monitor, "plotViewSpeed", 1).Last().Y);

                window.ClickControl("lblSpeed");
                Assert.False(monitor.Visible);
                Assert.False(Find<CheckBox>(monitor, "cbEnable").Checked);
            }
        }

        [Fact]
        public void BldcSpeedWindowPlotsSpeedPidValuesAndThreePhaseCurrents()
        {
            using (var pump = new PumpPort(Port, PumpType.BldcNetwork))
            using (var window = new Window())
            {
                pump.Pump.Current.ControlInput = PumpControlInput.EnableLine;
                window.Connect(Port);
                var monitor = window.Form.BldcEncoderSpeed;

                window.ClickControl("lblSpeed");
                Assert.True(monitor.Visible);
                Assert.False(window.Form.StepperEncoderSpeed.Visible);

                Find<CheckBox>(monitor, "cbEnable").Checked = true;
                // Waits until the pump reports monitoring enabled and all three plots hold more
                // than three points.
                Window.WaitFor(() => pump.Pump.BldcMonitorEnabled && Points(monitor, "plotViewSpeed", 1).Count > 3 &&
                                     Points(monitor, "plotViewPidValues", 0).Count > 3 && Points(monitor, "plotViewPhaseCurrent", 2).Count > 3);
                Assert.Equal(300, Points(monitor, "plotViewSpeed", 1).Last().Y);
                var phases = Enumerable.Range(0, 3).Select(i => Points(monitor, "plotViewPhaseCurrent", i)[0].Y).ToArray();
                // At the first sample the three phase currents sum to zero, and the first two must
                // differ, so all-zero plots cannot pass.
                Assert.Equal(0, phases.Sum());
                Assert.NotEqual(0, phases[0] - phases[1]);

                window.Click("btnDisconnect");
                Assert.False(Find<CheckBox>(monitor, "cbEnable").Checked);
            }
        }

        [Fact]
        public void BusVoltageMonitorPlotsTheSamplesWhileEnabled()
        {
            using (var pump = new PumpPort(Port, PumpType.StepperAnalog))
            using (var window = new Window())
            {
                window.Connect(Port);
                var monitor = window.Form.BusVoltageMonitor;

                window.ClickControl("lblBusVoltage");
                Assert.True(monitor.Visible);
                Find<CheckBox>(monitor, "cbEnable").Checked = true;

                // Waits for at least 64 points. The next assertion checks that the count stays a
                // multiple of 32.
                Window.WaitFor(() => Points(monitor, "plotViewBusVoltageMonitor", 0).Count >= 64);
                Assert.True(pump.Pump.BusVoltageMonitorEnabled);
                Assert.Equal(0, Points(monitor, "plotViewBusVoltageMonitor", 0).Count % 32);
                // The first points of series 0, 2 and 3 are checked against ranges rather than
                // exact values.
                Assert.InRange(Points(monitor, "plotViewBusVoltageMonitor", 0)[0].Y, 23800, 24200);
                Assert.InRange(Points(monitor, "plotViewBusVoltageMonitor", 2)[0].Y, 1900, 2000);
                Assert.InRange(Points(monitor, "plotViewBusVoltageMonitor", 3)[0].Y, 2980, 3020);

                window.ClickControl("lblBusVoltage");
                // Hiding the monitor must also turn monitoring off in the pump.
                Window.WaitFor(() => !pump.Pump.BusVoltageMonitorEnabled);
            }
        }

        [Fact]
        public void LedOpensTheCommunicationStatistics()
        {
            using (new PumpPort(Port, PumpType.StepperAnalog))
            using (var window = new Window())
            {
                window.Connect(Port);

                window.StatusItem("lblLed").PerformClick();

                var diagnostics = System.Windows.Forms.Application.OpenForms.OfType<Forms.Diagnostics>().Single();
                Assert.True(diagnostics.Visible);
                var statistics = Find<Label>(diagnostics, "lblStatistics");
                // Waits for a non-zero received count, so the figures reflect traffic since
                // connecting.
                Window.WaitFor(() => statistics.Text.StartsWith("Rx: ") && !statistics.Text.StartsWith("Rx: 0/"));
                // The transmitted count must also start with a digit from 1 to 9. Each direction
                // shows its overhead with one decimal.
                Assert.Matches(@"^Rx: \d+/\d+ \(overhead \d+\.\d%\) Tx: [1-9]\d*/\d+ \(overhead \d+\.\d%\)$", statistics.Text);
                diagnostics.Close();
                // After Close the diagnostics form must not be disposed.
                Assert.False(diagnostics.IsDisposed);
            }
        }

        [Fact]
        public void AboutShowsTheNameAndVersion()
        {
            using (var window = new Window())
            {
                string name = null, version = null;
                // Armed before the click. Every 50 ms it looks for a visible About form; when it
                // finds one it stops itself, copies the two labels and presses OK, so the
                // assertions after Click see values already read.
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    var about = System.Windows.Forms.Application.OpenForms.OfType<Forms.About>().FirstOrDefault(f => f.Visible);
                    if (about == null)
                    {
                        return;
                    }

                    timer.Stop();
                    name = Find<Label>(about, "lblName").Text;
                    version = Find<Label>(about, "lblVersion").Text;
                    Find<Button>(about, "btnOk").PerformClick();
                };
                timer.Start();

                window.Click("btnAbout");

                Assert.Equal("Contoso OEM Configurator", name);
                Assert.Equal(BuildInfo.FormattedVersion, version);
            }
        }

        [Fact]
        public void LedShowsTrafficWhileConnectedAndIsOffAfterwards()
        {
            using (new PumpPort(Port, PumpType.StepperAnalog))
            using (var window = new Window())
            {
                var led = window.StatusItem("lblLed");
                window.Connect(Port);

                // Image 4 is the one the table below gives for traffic both ways, and
                // disconnecting must return the LED to image 0.
                Window.WaitFor(() => led.ImageIndex == 4);

                window.Click("btnDisconnect");
                Assert.Equal(0, led.ImageIndex);
            }
        }

        [Theory]
        [InlineData(0, 0, 0)]
        [InlineData(2, 0, 3)]
        [InlineData(0, 2, 2)]
        [InlineData(1, 1, 4)]
        public void LedImageFollowsTheTrafficSinceTheLastTick(int sent, int received, int image)
        {
            using (var window = new Window())
            {
                // Calls UpdateLed directly with sent and received counts and no pump attached. In
                // the table, no traffic gives image 0, sending only gives 3, receiving only gives
                // 2, and both directions give 4.
                window.Form.UpdateLed(sent, received);

                Assert.Equal(image, window.StatusItem("lblLed").ImageIndex);
            }
        }
    }
}
