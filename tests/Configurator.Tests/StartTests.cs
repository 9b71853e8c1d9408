/*
 * Opens the main form with no pump and checks its starting state: the title ends in the formatted
 * build version, the status reads Disconnected, and the scan button is enabled. The assembly
 * attribute runs all test classes one at a time, since they share process-wide forms such as
 * Application.OpenForms.
 */
using System.Linq;
using System.Windows.Forms;
using Configurator;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Configurator.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowLoadsDisconnectedWithVersionInTitle()
        {
            using (var form = new Forms.Application())
            {
                form.Show();
                // Lets the form handle pending messages after Show, before its state is read.
                System.Windows.Forms.Application.DoEvents();

                Assert.EndsWith("(" + BuildInfo.FormattedVersion + ")", form.Text);
                var strip = (StatusStrip)form.Controls.Find("statusStrip", true).Single();
                Assert.Equal("Disconnected", strip.Items["lblStatus"].Text);
                Assert.True(form.Controls.Find("btnScan", true).Single().Enabled);
                form.Close();
            }
        }
    }
}
