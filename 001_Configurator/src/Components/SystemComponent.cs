/*
 * Shows a device's system panel: buttons to apply factory defaults or reset the device, and a
 * read-only text box listing the pump log. The log is fetched one entry at a time. A refresh asks
 * the logging object for its first entry, and each update that arrives through
 * ProtocolObjectUpdated appends one formatted line and asks for the next, until an empty entry
 * ends the chain. Initialise must run before any button is clicked, since it supplies the sender,
 * the application functions and both protocol objects. Losing the connection disables the control
 * and empties the log.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Configurator.Core;
using Configurator.Core.Protocol.Objects;
using Configurator.Core.Protocol.Objects.Device;
using Configurator.Core.Protocol.Objects.Logging;
using Configurator.Forms;
using Configurator.Utility;

namespace Configurator.Components
{
    public class SystemComponent : UserControl, IProtocolObjectObserver, IDeviceComponent
    {
        /// <summary>
        /// Set only by Initialise; the event handlers use these without checking for null.
        /// </summary>
        private IApplicationFunctions _application;
        private IProtocolMessageSender _sender;

        private DeviceObject _deviceObject;
        private LoggingObject _loggingObject;
        private IContainer components;
        private GroupBox grpSettings;
        private TableLayoutPanel tblSystemSettings;
        private Button btnResetToFactoryDefaults;
        private Button btnReset;
        private GroupBox grpLogging;
        private TextBox txtLogEntries;
        private TableLayoutPanel tableLayoutPanel1;
        private Button btnClearLog;
        private Button btnRefreshLog;

        public SystemComponent()
        {
            // Handlers are attached after the designer code has created the buttons they hook.
            InitializeComponent();

            btnResetToFactoryDefaults.Click += btnResetToFactoryDefaults_Click;
            btnReset.Click += Reset_OnClick;
            btnClearLog.Click += btnClearLog_Click;
            btnRefreshLog.Click += btnRefreshLog_Click;
        }

        public void Initialise(IProtocolObjectRegistry registry, IProtocolMessageSender sender, IApplicationFunctions application, IApplicationUi ui)
        {
            _application = application;
            _sender = sender;

            _deviceObject = registry.GetProtocolObject<DeviceObject>();
            _loggingObject = registry.GetProtocolObject<LoggingObject>();
            // Registering here is what routes log updates into ProtocolObjectUpdated.
            _loggingObject.RegisterObserver(this);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            if (DesignMode)
            {
                return;
            }

            // Re-enabling Refresh on show lets the user restart a fetch that stopped while the
            // panel was hidden.
            if (Visible)
            {
                Tick();

                btnRefreshLog.Enabled = true;
            }
        }

        public void ConnectionChanged(bool connected)
        {
            Enabled = connected;
            if (!connected)
            {
                ClearValues();
            }
        }

        public void Tick()
        {
        }

        public void ProtocolObjectUpdated(IProtocolObject protocolObject, byte attribute)
        {
            // Updates that arrive while hidden or disconnected are dropped, and no next entry is
            // requested, so an ongoing log fetch stops there.
            if (!Enabled || !Visible)
            {
                return;
            }

            if (protocolObject is LoggingObject logging)
            {
                UpdateLogEntries(logging);
            }
        }

        #region Helpers

        private void ClearValues()
        {
            txtLogEntries.Clear();
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Both reset actions ask the user first and do nothing if the user declines.
        /// </summary>
        private void btnResetToFactoryDefaults_Click(object sender, EventArgs e)
        {
            if(!CommonDialogs.ConfirmSystemReset(this))
            {
                return;
            }

            _application.ResetToFactoryDefaults();
            _application.StatusMessage(StatusType.Info, "Applied factory defaults");
        }

        private void Reset_OnClick(object sender, EventArgs e)
        {
            if(!CommonDialogs.ConfirmSystemReset(this))
            {
                return;
            }

            _sender.SendMessage(_deviceObject.Reset());
            _application.StatusMessage(StatusType.Info, "Reset device");
        }

        /// <summary>
        /// After clearing the log on the device, the first entry is requested again, so the text
        /// box shows whatever the device reports after the clear.
        /// </summary>
        private void btnClearLog_Click(object sender, EventArgs e)
        {
            if (!CommonDialogs.Confirm("Are you sure you want to clear the pump log?", this))
            {
                return;
            }

            _sender.SendMessage(_loggingObject.ClearLog());
            txtLogEntries.Clear();
            _application.StatusMessage(StatusType.Info, "Log cleared");
            _sender.SendMessage(_loggingObject.Get(LoggingObject.Attribute.FirstEntry));
        }

        private void btnRefreshLog_Click(object sender, EventArgs e)
        {
            // Refresh stays disabled until UpdateLogEntries sees an empty entry, which marks the
            // end of the log.
            btnRefreshLog.Enabled = false;
            txtLogEntries.Clear();
            _application.StatusMessage(StatusType.Info, "Updating log..");
            _sender.SendMessage(_loggingObject.Get(LoggingObject.Attribute.FirstEntry));
        }

        #endregion

        /// <summary>
        /// Each non-empty entry triggers a request for the next one, so this method and the
        /// observer callback form a loop driven by the device's replies.
        /// </summary>
        private void UpdateLogEntries(LoggingObject obj)
        {
            if (!string.IsNullOrEmpty(obj.LogEntry))
            {
                txtLogEntries.AppendText(FormatLogEntry(obj.LogEntry));
                _sender.SendMessage(_loggingObject.Get(LoggingObject.Attribute.NextEntry));
            }
            else
            {
                btnRefreshLog.Enabled = true;
            }
        }

        private const int LogSplitCount = 2;

        /// <summary>
        /// The entry is split only at its first colon, so later colons stay in the message. For
        /// example, "3723004:Started" becomes "01h:02m:03s:004ms:Started" plus CRLF.
        /// </summary>
        private string FormatLogEntry(string rawLogEntry)
        {
            var s = rawLogEntry.Split(new[] { ':' }, LogSplitCount);

            return FormatTimeStamp(s[0]) + s[1] + "\r\n";
        }

        /// <summary>
        /// The timestamp is read as milliseconds. If it does not parse as an int, for instance
        /// because of non-digits or overflow, the raw text is returned unchanged.
        /// </summary>
        private string FormatTimeStamp(string timestamp)
        {
            try
            {
                var time = TimeSpan.FromMilliseconds(int.Parse(timestamp));
                return string.Format("{0:D2}h:{1:D2}m:{2:D2}s:{3:D3}ms:", time.Hours, time.Minutes, time.Seconds, time.Milliseconds);
            }
            catch
            {
                return timestamp;
            }
        }

        /// <summary>
        /// Disposes the designer container, if one exists, before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the controls are built and resumed at the end, so the tables
        /// position their buttons in a single pass.
        /// </summary>
        private void InitializeComponent()
        {
            grpSettings = new GroupBox();
            tblSystemSettings = new TableLayoutPanel();
            btnReset = new Button();
            btnResetToFactoryDefaults = new Button();
            grpLogging = new GroupBox();
            txtLogEntries = new TextBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            btnClearLog = new Button();
            btnRefreshLog = new Button();
            grpSettings.SuspendLayout();
            tblSystemSettings.SuspendLayout();
            grpLogging.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // grpSettings
            // 
            grpSettings.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            grpSettings.Controls.Add(tblSystemSettings);
            grpSettings.Location = new System.Drawing.Point(3, 3);
            grpSettings.Name = "grpSettings";
            grpSettings.Size = new System.Drawing.Size(510, 52);
            grpSettings.TabIndex = 0;
            grpSettings.TabStop = false;
            grpSettings.Text = "Settings";
            // 
            // tblSystemSettings
            // 
            tblSystemSettings.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tblSystemSettings.AutoSize = true;
            tblSystemSettings.ColumnCount = 3;
            tblSystemSettings.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tblSystemSettings.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334F));
            tblSystemSettings.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334F));
            tblSystemSettings.Controls.Add(btnReset, 0, 0);
            tblSystemSettings.Controls.Add(btnResetToFactoryDefaults, 0, 0);
            tblSystemSettings.Location = new System.Drawing.Point(2, 16);
            tblSystemSettings.Name = "tblSystemSettings";
            tblSystemSettings.RowCount = 1;
            tblSystemSettings.RowStyles.Add(new RowStyle());
            tblSystemSettings.Size = new System.Drawing.Size(505, 33);
            tblSystemSettings.TabIndex = 0;
            // 
            // btnReset
            // 
            btnReset.AutoSize = true;
            btnReset.Dock = DockStyle.Fill;
            btnReset.Location = new System.Drawing.Point(171, 3);
            btnReset.Name = "btnReset";
            btnReset.Size = new System.Drawing.Size(162, 27);
            btnReset.TabIndex = 1;
            btnReset.Text = "Reset device";
            btnReset.UseVisualStyleBackColor = true;
            // 
            // btnResetToFactoryDefaults
            // 
            btnResetToFactoryDefaults.AutoSize = true;
            btnResetToFactoryDefaults.Dock = DockStyle.Fill;
            btnResetToFactoryDefaults.Location = new System.Drawing.Point(3, 3);
            btnResetToFactoryDefaults.Name = "btnResetToFactoryDefaults";
            btnResetToFactoryDefaults.Size = new System.Drawing.Size(162, 27);
            btnResetToFactoryDefaults.TabIndex = 0;
            btnResetToFactoryDefaults.Text = "Apply factory defaults";
            btnResetToFactoryDefaults.UseVisualStyleBackColor = true;
            // 
            // grpLogging
            // 
            grpLogging.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grpLogging.Controls.Add(txtLogEntries);
            grpLogging.Controls.Add(tableLayoutPanel1);
            grpLogging.Location = new System.Drawing.Point(3, 62);
            grpLogging.Name = "grpLogging";
            grpLogging.Size = new System.Drawing.Size(510, 325);
            grpLogging.TabIndex = 1;
            grpLogging.TabStop = false;
            grpLogging.Text = "Pump log";
            // 
            // txtLogEntries
            // 
            txtLogEntries.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtLogEntries.Location = new System.Drawing.Point(2, 55);
            txtLogEntries.Margin = new Padding(2);
            txtLogEntries.Multiline = true;
            txtLogEntries.Name = "txtLogEntries";
            txtLogEntries.ReadOnly = true;
            txtLogEntries.ScrollBars = ScrollBars.Both;
            txtLogEntries.Size = new System.Drawing.Size(506, 265);
            txtLogEntries.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334F));
            tableLayoutPanel1.Controls.Add(btnClearLog, 0, 0);
            tableLayoutPanel1.Controls.Add(btnRefreshLog, 0, 0);
            tableLayoutPanel1.Location = new System.Drawing.Point(2, 16);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new System.Drawing.Size(505, 33);
            tableLayoutPanel1.TabIndex = 1;
            // 
            // btnClearLog
            // 
            btnClearLog.AutoSize = true;
            btnClearLog.Dock = DockStyle.Fill;
            btnClearLog.Location = new System.Drawing.Point(171, 3);
            btnClearLog.Name = "btnClearLog";
            btnClearLog.Size = new System.Drawing.Size(162, 27);
            btnClearLog.TabIndex = 1;
            btnClearLog.Text = "Clear log";
            btnClearLog.UseVisualStyleBackColor = true;
            // 
            // btnRefreshLog
            // 
            btnRefreshLog.AutoSize = true;
            btnRefreshLog.Dock = DockStyle.Fill;
            btnRefreshLog.Location = new System.Drawing.Point(3, 3);
            btnRefreshLog.Name = "btnRefreshLog";
            btnRefreshLog.Size = new System.Drawing.Size(162, 27);
            btnRefreshLog.TabIndex = 0;
            btnRefreshLog.Text = "Refresh log";
            btnRefreshLog.UseVisualStyleBackColor = true;
            // 
            // SystemComponent
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(grpLogging);
            Controls.Add(grpSettings);
            Name = "SystemComponent";
            Size = new System.Drawing.Size(516, 390);
            grpSettings.ResumeLayout(false);
            grpSettings.PerformLayout();
            tblSystemSettings.ResumeLayout(false);
            tblSystemSettings.PerformLayout();
            grpLogging.ResumeLayout(false);
            grpLogging.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }

    }
}
