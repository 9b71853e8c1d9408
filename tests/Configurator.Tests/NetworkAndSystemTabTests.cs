/*
 * Covers the network tab against a simulated BLDC network pump and the system tab against a
 * simulated stepper-analog pump. Tests that change state either set the pump's Current settings or
 * log before connecting, or act through the window and then wait for the pump to reflect the
 * change. Actions that ask for confirmation arm Window.ConfirmNextDialog before the click, because
 * the click does not return until the dialog closes. The admin-page test puts a small shell script
 * named xdg-open first on PATH, so opening the link writes the address to a file instead of
 * starting a browser.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Configurator.Core.Protocol.Objects.Device;
using FlexFieldControlLib;
using Xunit;

namespace Configurator.Tests
{
    public class NetworkAndSystemTabTests
    {
        private const string Port = "/dev/ttyUSB94";

        /// <summary>
        /// Turns a dotted address into the uint form these tests assign and compare on the pump;
        /// BitConverter uses the machine's byte order, so on little-endian hardware the first octet
        /// becomes the lowest byte.
        /// </summary>
        private static uint Address(string address) => BitConverter.ToUInt32(IPAddress.Parse(address).GetAddressBytes(), 0);

        [Fact]
        public void NetworkTabShowsTheModuleStatusAndConfiguration()
        {
            using (new PumpPort(Port, PumpType.BldcNetwork))
            using (var window = new Window())
            {
                window.Connect(Port);
                window.ShowTab("tabNetwork");

                // Waiting on the module label shows the network status has been read before every
                // field is checked.
                Window.WaitFor(() => window.Text("lblAnybusModuleValue") != "");
                Assert.Equal("EtherNet/IP", window.Text("lblAnybusModuleValue"));
                Assert.Equal("1.4.2", window.Text("lblAnybusVersionValue"));
                Assert.Equal("Connected", window.Text("lblAnybusLinkValue"));
                Assert.Equal("Connected", window.Text("lblAnybusPort1Value"));
                Assert.Equal("Connected", window.Text("lblAnybusPort2Value"));
                Assert.Equal("Established", window.Text("lblAnybusIpValue"));
                Assert.False(window.Find<CheckBox>("chkDhcpEnabled").Checked);
                Assert.Equal("127.0.0.10", window.Text("ipAddress"));
                Assert.Equal("255.0.0.0", window.Text("ipSubnetMask"));
                Assert.Equal("127.0.0.1", window.Text("ipGatewayAddress"));
                Assert.Equal("02:00:00:00:00:08", window.Text("macAddress"));
                // The link text is the configured IP address with an http scheme.
                Assert.Equal("http://127.0.0.10", window.Text("lnkAnybus"));
            }
        }

        [Fact]
        public void IpConfigurationEditSetAndCancel()
        {
            using (var pump = new PumpPort(Port, PumpType.BldcNetwork))
            using (var window = new Window())
            {
                window.Connect(Port);
                window.ShowTab("tabNetwork");
                var ip = window.Find<IpAddressControl>("ipAddress");
                var dhcp = window.Find<CheckBox>("chkDhcpEnabled");
                Window.WaitFor(() => ip.Text == "127.0.0.10");
                // The address fields are read-only until Edit is clicked.
                Assert.True(ip.ReadOnly);

                window.Click("btnEdit");
                Assert.False(ip.ReadOnly);
                // Checking DHCP disables the address field and unchecking it enables the field
                // again; it is left unchecked so that the typed address is what Set sends.
                dhcp.Checked = true;
                Assert.False(ip.Enabled);
                dhcp.Checked = false;
                Assert.True(ip.Enabled);

                ip.Text = "127.0.0.20";
                // Armed before Set, which asks for confirmation before writing the new
                // configuration.
                Window.ConfirmNextDialog();
                window.Click("btnSet");
                Window.WaitFor(() => pump.Pump.Current.IpAddress == Address("127.0.0.20"));
                // After Set the fields go back to read-only.
                Assert.True(ip.ReadOnly);

                window.Click("btnEdit");
                ip.Text = "127.0.0.99";
                // Cancel throws away the edit and puts the stored address back in the field,
                // leaving the pump unchanged.
                window.Click("btnCancel");
                Window.WaitFor(() => ip.Text == "127.0.0.20");
                Assert.Equal(Address("127.0.0.20"), pump.Pump.Current.IpAddress);
            }
        }

        [Fact]
        public void NetworkFactoryResetRestoresTheIpConfigurationThenResetsThePump()
        {
            using (var pump = new PumpPort(Port, PumpType.BldcNetwork))
            using (var window = new Window())
            {
                pump.Pump.Current.IpAddress = Address("127.0.0.30");
                window.Connect(Port);
                window.ShowTab("tabNetwork");

                Window.ConfirmNextDialog();
                window.Click("btnFactoryReset");

                // Waits for the device reset to appear in the pump's log; the IP configuration
                // reset is then checked for presence only.
                Window.WaitFor(() => pump.Pump.LogEntries.Any(e => e.EndsWith(":Device reset")));
                Assert.Equal(Address("127.0.0.10"), pump.Pump.Current.IpAddress);
                Assert.Contains(pump.Pump.LogEntries, e => e.EndsWith(":IP configuration reset"));
            }
        }

        [Fact]
        public void AdminPageLinkOpensThePumpAddress()
        {
            // A fresh directory for each run holds the script and the file it writes.
            var bin = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "configurator-open-" + Guid.NewGuid())).FullName;
            var opened = Path.Combine(bin, "opened");
            // The script writes its first argument to the file; File.WriteAllText gives no execute
            // permission, hence the chmod.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), $"#!/bin/sh\necho \"$1\" > {opened}\n");
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("chmod", "+x " + Path.Combine(bin, "xdg-open")) { UseShellExecute = false }).WaitForExit();
            var path = Environment.GetEnvironmentVariable("PATH");
            // Putting the directory first on PATH makes this script the xdg-open that is found.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                using (var pump = new PumpPort(Port, PumpType.BldcNetwork))
                using (var window = new Window())
                {
                    pump.Pump.Current.IpAddress = Address("127.0.0.42");
                    window.Connect(Port);
                    window.ShowTab("tabNetwork");
                    Window.WaitFor(() => window.Text("lnkAnybus") == "http://127.0.0.42");

                    // A link label has no PerformClick, so its OnClick is raised directly.
                    window.ClickControl("lnkAnybus");

                    // Waits for non-empty content, not just for the file, because the redirect can
                    // create the file before echo has written to it.
                    Window.WaitFor(() => File.Exists(opened) && File.ReadAllText(opened).Trim() != "");
                    Assert.Equal("http://127.0.0.42", File.ReadAllText(opened).Trim());
                }
            }
            finally
            {
                // PATH and the directory are restored even if an assertion fails.
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(bin, true);
            }
        }

        [Fact]
        public void ApplyFactoryDefaultsPutsThePumpSettingsBack()
        {
            using (var pump = new PumpPort(Port, PumpType.StepperAnalog))
            using (var window = new Window())
            {
                // Settings are moved off their defaults before connecting, so applying the
                // defaults can be seen.
                pump.Pump.Current.EnableLineSpeedDrpm = 1000;
                pump.Pump.Current.TorqueIndex = 3;
                window.Connect(Port);
                window.ShowTab("tabSystem");

                Window.ConfirmNextDialog();
                window.Click("btnResetToFactoryDefaults");

                // The status is checked right after the click because it is set before the click
                // returns, while the pump's change is waited for.
                Assert.Equal("Applied factory defaults", window.Status);
                Window.WaitFor(() => pump.Pump.Current.EnableLineSpeedDrpm == 3000);
                Assert.Equal(1, pump.Pump.Current.TorqueIndex);
            }
        }

        [Fact]
        public void ResetDeviceResetsThePump()
        {
            using (var pump = new PumpPort(Port, PumpType.StepperAnalog))
            using (var window = new Window())
            {
                window.Connect(Port);
                window.ShowTab("tabSystem");

                Window.ConfirmNextDialog();
                window.Click("btnReset");

                Assert.Equal("Reset device", window.Status);
                Window.WaitFor(() => pump.Pump.LogEntries.Any(e => e.EndsWith(":Device reset")));
                // The reset ends the pump's session.
                Assert.False(pump.Pump.SessionActive);
            }
        }

        [Fact]
        public void PumpLogIsReadEntryByEntryAndClearEmptiesIt()
        {
            using (var pump = new PumpPort(Port, PumpType.StepperAnalog))
            using (var window = new Window())
            {
                window.Connect(Port);
                window.ShowTab("tabSystem");
                var log = window.Find<TextBox>("txtLogEntries");
                var refresh = window.Find<Button>("btnRefreshLog");

                window.Click("btnRefreshLog");
                // The refresh button is disabled while the log is being read and is enabled again
                // afterwards, which marks the end of the read.
                Window.WaitFor(() => refresh.Enabled);

                // Blank lines are dropped so the count can match the pump's entries, one line per
                // entry.
                var lines = log.Lines.Where(l => l != "").ToArray();
                Assert.Equal(pump.Pump.LogEntries.Length, lines.Length);
                // Times show as hours, minutes, seconds and milliseconds; the first entry is
                // logged at power-up, so its hours and minutes are zero.
                Assert.Matches(@"^00h:00m:\d\ds:\d{3}ms:Power up$", lines[0]);
                Assert.EndsWith("ms:Session started, keep-alive 2000 ms", lines[1]);

                Window.ConfirmNextDialog();
                window.Click("btnClearLog");

                // The status and the box are cleared by the time the click returns; the pump's log
                // is empty only after the request reaches it.
                Assert.Equal("Log cleared", window.Status);
                Assert.Equal("", log.Text);
                Window.WaitFor(() => pump.Pump.LogEntries.Length == 0);
            }
        }

        /// <summary>
        /// The part before the first colon is in milliseconds: 3723004 is 1 h, 2 min, 3 s and 4 ms,
        /// and 90000000 is 25 h, which shows as 01h, so hours wrap at 24. Later colons stay in the
        /// text, and a prefix that is not a number is shown joined to the text without its colon.
        /// </summary>
        [Theory]
        [InlineData("3723004:Pump started", "01h:02m:03s:004ms:Pump started")]
        [InlineData("90000000:Day wrap", "01h:00m:00s:000ms:Day wrap")]
        [InlineData("5:Colon: kept", "00h:00m:00s:005ms:Colon: kept")]
        [InlineData("later:Not a time", "laterNot a time")]
        public void LogEntryTimestampsAreFormatted(string entry, string shown)
        {
            using (var pump = new PumpPort(Port, PumpType.StepperAnalog))
            using (var window = new Window())
            {
                // The pump's log is replaced with this single entry so it becomes the first line
                // shown.
                pump.Pump.Log.Clear();
                pump.Pump.Log.Add(entry);
                window.Connect(Port);
                window.ShowTab("tabSystem");

                window.Click("btnRefreshLog");
                Window.WaitFor(() => window.Find<Button>("btnRefreshLog").Enabled);

                Assert.Equal(shown, window.Find<TextBox>("txtLogEntries").Lines[0]);
            }
        }
    }
}
