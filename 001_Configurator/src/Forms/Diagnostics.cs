/*
 * Shows a CommunicationStatistics object's ToString text in one label, which fills the window with
 * 8 pixels of padding. ClearStatistics blanks that label.
 */
using System.Windows.Forms;
using Configurator.Core;

namespace Configurator.Forms
{
    /// <summary>
    /// Shows the communication statistics. Closing only hides the window, since the LED shows it
    /// again.
    /// </summary>
    public class Diagnostics : Form
    {
        private Label lblStatistics;

        public Diagnostics()
        {
            InitializeComponent();
        }

        public void UpdateStatistics(CommunicationStatistics statistics)
        {
            lblStatistics.Text = statistics.ToString();
        }

        public void ClearStatistics()
        {
            lblStatistics.Text = "";
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only a close by the user becomes a hide; any other reason, such as the application
            // exiting, still closes the form.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }

        private void InitializeComponent()
        {
            lblStatistics = new Label();
            SuspendLayout();
            // 
            // lblStatistics
            // 
            lblStatistics.Dock = DockStyle.Fill;
            lblStatistics.Name = "lblStatistics";
            lblStatistics.Padding = new Padding(8);
            // 
            // Diagnostics
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(420, 60);
            Controls.Add(lblStatistics);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Diagnostics";
            ShowInTaskbar = false;
            Text = "Communication statistics";
            ResumeLayout(false);
        }
    }
}
