/*
 * Shows a pump's identity and live readings in a WinForms panel, filled from protocol objects
 * taken from a registry. Initialise must run first: it stores the message sender and the shared
 * monitor windows, and registers this control as an observer of each protocol object.
 * ConnectionChanged requests the static details once on connect and blanks every value on
 * disconnect, while Tick polls the live readings. Replies arrive through ProtocolObjectUpdated,
 * which picks a formatter by the object's runtime type and writes the right-hand label column.
 * Clicking the speed or bus voltage caption toggles the matching monitor window.
 */
using System;
using Configurator.Core;
using Configurator.Core.Protocol;
using Configurator.Core.Protocol.Objects;
using Configurator.Core.Protocol.Objects.Device;
using Configurator.Core.Protocol.Objects.BusVoltage;
using Configurator.Core.Protocol.Objects.Pump;
using Configurator.Core.Protocol.Objects.Motor;
using Configurator.Core.Protocol.Utility;
using Configurator.Forms;

namespace Configurator.Components
{
    public class PumpDetailsComponent : System.Windows.Forms.UserControl, IProtocolObjectObserver, IDeviceComponent
    {
        /// <summary>
        /// Read only by the speed caption click, to decide between the BLDC and stepper speed
        /// windows.
        /// </summary>
        private IApplicationFunctions _application;
        private IProtocolMessageSender _sender;

        private AnalogInputObject _analogInputObject;
        private BusVoltageObject _busVoltageObject;
        /// <summary>
        /// The three monitor windows come from the application UI and are not created here; this
        /// control only shows and hides them.
        /// </summary>
        private BusVoltageMonitor _frmBusVoltageMonitor;
        private DeviceObject _deviceObject;
        private BldcEncoderSpeed _frmBldcEncoderSpeed;
        private MotorObject _motorObject;
        private OemDeviceObject _oemDeviceObject;
        private ProtocolObject _protocolObject;
        private PumpObject _pumpObject;
        private StepperEncoderSpeed _frmStepperEncoderSpeed;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblBusRange;
        private System.Windows.Forms.Label lblBusRangeValue;
        private System.Windows.Forms.GroupBox grpDetails;
        private System.Windows.Forms.TableLayoutPanel tblPumpDetails;
        private System.Windows.Forms.Label lblDeviceTypeValue;
        private System.Windows.Forms.Label lblDeviceType;
        private System.Windows.Forms.Label lblPumpType;
        private System.Windows.Forms.Label lblPumpTypeValue;
        private System.Windows.Forms.Label lblMotorType;
        private System.Windows.Forms.Label lblMotorTypeValue;
        private System.Windows.Forms.Label lblPumpHead;
        private System.Windows.Forms.Label lblPumpHeadValue;
        private System.Windows.Forms.Label lblPumpAppVersion;
        private System.Windows.Forms.Label lblPumpAppVersionValue;
        private System.Windows.Forms.Label lblProtocolVersion;
        private System.Windows.Forms.Label lblProtocolVersionValue;
        private System.Windows.Forms.Label lblBusVoltage;
        private System.Windows.Forms.Label lblBusVoltageValue;
        private System.Windows.Forms.Label lblTemperature;
        private System.Windows.Forms.Label lblTemperatureValue;
        private System.Windows.Forms.Label lblSpeed;
        private System.Windows.Forms.Label lblSpeedValue;
        private System.Windows.Forms.Label lblCoverValue;
        private System.Windows.Forms.Label lblCover;

        /// <summary>
        /// Click handlers are attached after InitializeComponent because the caption labels do not
        /// exist until it has run.
        /// </summary>
        public PumpDetailsComponent()
        {
            InitializeComponent();

            lblSpeed.Click += new System.EventHandler(lblSpeed_Click);
            lblBusVoltage.Click += new System.EventHandler(LblBusVoltage_Click);
        }

        /// <summary>
        /// Must be called before ConnectionChanged, Tick or any caption click, since all of them
        /// dereference the fields set here.
        /// </summary>
        public void Initialise(IProtocolObjectRegistry registry, IProtocolMessageSender sender, IApplicationFunctions application, IApplicationUi ui)
        {
            _application = application;
            _sender = sender;

            _frmBldcEncoderSpeed = ui.BldcEncoderSpeed;
            _frmBusVoltageMonitor = ui.BusVoltageMonitor;
            _frmStepperEncoderSpeed = ui.StepperEncoderSpeed;

            _analogInputObject = registry.GetProtocolObject<AnalogInputObject>();
            _analogInputObject.RegisterObserver(this);

            _busVoltageObject = registry.GetProtocolObject<BusVoltageObject>();
            _busVoltageObject.RegisterObserver(this);

            _deviceObject = registry.GetProtocolObject<DeviceObject>();
            _deviceObject.RegisterObserver(this);

            _motorObject = registry.GetProtocolObject<MotorObject>();
            _motorObject.RegisterObserver(this);

            _oemDeviceObject = registry.GetProtocolObject<OemDeviceObject>();
            _oemDeviceObject.RegisterObserver(this);

            _protocolObject = registry.GetProtocolObject<ProtocolObject>();
            _protocolObject.RegisterObserver(this);

            _pumpObject = registry.GetProtocolObject<PumpObject>();
            _pumpObject.RegisterObserver(this);
        }

        /// <summary>
        /// Enabled is set before anything else because ProtocolObjectUpdated drops updates while
        /// the control is disabled, so replies arriving after a disconnect cannot refill the labels
        /// that are cleared here.
        /// </summary>
        public void ConnectionChanged(bool connected)
        {
            Enabled = connected;

            if (!connected)
            {
                ClearValues();
                return;
            }

            // Requests sent once per connection; their replies reach the labels later through
            // ProtocolObjectUpdated. Cover status is also polled by Tick, and requesting it here
            // fills the label without waiting for the first tick.
            _sender.SendMessage(_protocolObject.GetVersion());
            
            _sender.SendMessage(_busVoltageObject.Get(BusVoltageObject.Attribute.Range));

            _sender.SendMessage(_deviceObject.Get(DeviceObject.ClassAttribute.ApplicationVersion));
            _sender.SendMessage(_deviceObject.Get(DeviceObject.ClassAttribute.Type));

            _sender.SendMessage(_oemDeviceObject.GetAll());

            _sender.SendMessage(_pumpObject.Get(PumpObject.Attribute.CoverStatus));
        }

        /// <summary>
        /// Nothing is sent while disconnected or hidden, and this includes the keep-alive, which is
        /// sent only along with the live readings.
        /// </summary>
        public void Tick()
        {
            if (!Enabled || !Visible)
            {
                return;
            }

            _sender.SendMessage(_protocolObject.GetKeepAlive());
            _sender.SendMessage(_analogInputObject.Get(AnalogInputObject.InstanceAttribute.Temperature));
            _sender.SendMessage(_analogInputObject.Get(AnalogInputObject.InstanceAttribute.BusVoltage));
            _sender.SendMessage(_motorObject.Get(MotorObject.Attribute.ActualSpeed));
            _sender.SendMessage(_pumpObject.Get(PumpObject.Attribute.CoverStatus));
        }

        /// <summary>
        /// The attribute argument is ignored, so every update refreshes all labels belonging to
        /// that object type. The casts are tried in order and the first match returns; an object of
        /// any other type changes nothing.
        /// </summary>
        public void ProtocolObjectUpdated(IProtocolObject protocolObject, byte attribute)
        {
            if (!Enabled)
            {
                return;
            }

            AnalogInputObject analogInput = protocolObject as AnalogInputObject;
            if (analogInput != null)
            {
                UpdateAnalogDetails(analogInput);
                return;
            }

            BusVoltageObject busVoltageObject = protocolObject as BusVoltageObject;
            if (busVoltageObject != null)
            {
                UpdateBusVoltageDetails(busVoltageObject);
                return;
            }

            DeviceObject device = protocolObject as DeviceObject;
            if (device != null)
            {
                UpdateDeviceDetails(device);
                return;
            }

            MotorObject motor = protocolObject as MotorObject;
            if (motor != null)
            {
                UpdateMotorDetails(motor);
                return;
            }

            OemDeviceObject oemDevice = protocolObject as OemDeviceObject;
            if (oemDevice != null)
            {
                UpdateOemDeviceDetails(oemDevice);
                return;
            }

            ProtocolObject protocol = protocolObject as ProtocolObject;
            if (protocol != null)
            {
                UpdateProtocolDetails(protocol);
                return;
            }

            PumpObject pump = protocolObject as PumpObject;
            if (pump != null)
            {
                UpdateCoverStatus(pump);
            }
        }

        /// <summary>
        /// Values become empty text, not placeholders, while the caption column stays as designed.
        /// </summary>
        private void ClearValues()
        {
            lblDeviceTypeValue.Text = "";
            lblPumpAppVersionValue.Text = "";
            lblProtocolVersionValue.Text = "";
            lblBusVoltageValue.Text = "";
            lblTemperatureValue.Text = "";
            lblSpeedValue.Text = "";
            lblPumpTypeValue.Text = "";
            lblMotorTypeValue.Text = "";
            lblPumpHeadValue.Text = "";
            lblBusRangeValue.Text = "";
            lblCoverValue.Text = "";
        }

        private void UpdateAnalogDetails(AnalogInputObject obj)
        {
            // Millivolts are converted to volts with one decimal, so 12345 mV becomes 12.345 and
            // is shown as "12.3V".
            lblBusVoltageValue.Text = string.Format("{0:0.0}V", obj.BusVoltageMilliVolts / 1000d);
            lblTemperatureValue.Text = string.Format("{0:0.0}°C", obj.TemperatureDegC);
        }

        private void UpdateBusVoltageDetails(BusVoltageObject obj)
        {
            // Both limits are converted with float division, so 18000 mV becomes 18.0. The V
            // inside each format is a literal suffix, which gives text such as "<description>
            // [18.000V, 30.000V]".
            float minimum = obj.MinimumMilliVolts / 1000.0f;
            float maximum = obj.MaximumMilliVolts / 1000.0f;

            lblBusRangeValue.Text = string.Format(
                "{0} [{1:0.000V}, {2:0.000V}]",
                Formatters.Description(obj.RangeType),
                minimum,
                maximum);
        }

        private void UpdateDeviceDetails(DeviceObject obj)
        {
            lblDeviceTypeValue.Text = obj.DeviceTypeAsString;
            lblPumpAppVersionValue.Text = obj.AppVersionAsString;
        }

        private void UpdateMotorDetails(MotorObject obj)
        {
            // Speed arrives in tenths of an RPM, so 1234 is shown as "123.4 RPM !" when the
            // reading is flagged unreliable. A reliable reading keeps a trailing space after RPM
            // because the marker is empty.
            string reliable = obj.ActualSpeedReliable ? "" : "!";
            lblSpeedValue.Text = string.Format("{0:0.0} RPM {1}", obj.ActualSpeed / 10d, reliable);
        }

        private void UpdateOemDeviceDetails(OemDeviceObject obj)
        {
            lblPumpTypeValue.Text = obj.PumpTypeFormatted;
            lblMotorTypeValue.Text = obj.MotorTypeFormatted;
            lblPumpHeadValue.Text = obj.PumpHeadFormatted;
        }

        private void UpdateProtocolDetails(ProtocolObject obj)
        {
            lblProtocolVersionValue.Text = obj.Version;
        }

        private void UpdateCoverStatus(PumpObject obj)
        {
            // Only the boolean is shown, so no unknown or pending state can be displayed.
            lblCoverValue.Text = obj.CoverOpen ? "Open" : "Closed";
        }

        /// <summary>
        /// The BLDC flag is checked first, so if both feature flags are set only the BLDC window
        /// toggles; with neither set, a click does nothing. A visible window is hidden, and a
        /// hidden one is shown and brought to the front.
        /// </summary>
        private void lblSpeed_Click(object sender, EventArgs e)
        {
            if (_application.PumpFeatures.Bldc)
            {
                if (_frmBldcEncoderSpeed.Visible)
                {
                    _frmBldcEncoderSpeed.Hide();
                    return;
                }

                _frmBldcEncoderSpeed.Show();
                _frmBldcEncoderSpeed.BringToFront();
                return;
            }

            if (_application.PumpFeatures.Stepper)
            {
                if (_frmStepperEncoderSpeed.Visible)
                {
                    _frmStepperEncoderSpeed.Hide();
                    return;
                }

                _frmStepperEncoderSpeed.Show();
                _frmStepperEncoderSpeed.BringToFront();
            }
        }

        /// <summary>
        /// Uses the same toggle as the speed caption, but without checking pump features, so it
        /// works for every pump type.
        /// </summary>
        private void LblBusVoltage_Click(object sender, EventArgs e)
        {
            if (_frmBusVoltageMonitor.Visible)
            {
                _frmBusVoltageMonitor.Hide();
                return;
            }

            _frmBusVoltageMonitor.Show();
            _frmBusVoltageMonitor.BringToFront();
        }

        /// <summary>
        /// Only the designer's components container is disposed here; the labels are child controls
        /// and are handled by the base class.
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
        /// Lays out a two-column table, 33 and 67 percent wide, with thirteen 20-pixel rows,
        /// captions on the left and values on the right. Rows 9 and 12 hold no controls, which
        /// leaves gaps above the protocol and application version rows and below them.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpDetails = new System.Windows.Forms.GroupBox();
            this.tblPumpDetails = new System.Windows.Forms.TableLayoutPanel();
            this.lblBusRangeValue = new System.Windows.Forms.Label();
            this.lblBusRange = new System.Windows.Forms.Label();
            this.lblCoverValue = new System.Windows.Forms.Label();
            this.lblCover = new System.Windows.Forms.Label();
            this.lblDeviceTypeValue = new System.Windows.Forms.Label();
            this.lblDeviceType = new System.Windows.Forms.Label();
            this.lblPumpType = new System.Windows.Forms.Label();
            this.lblPumpTypeValue = new System.Windows.Forms.Label();
            this.lblMotorType = new System.Windows.Forms.Label();
            this.lblMotorTypeValue = new System.Windows.Forms.Label();
            this.lblPumpHead = new System.Windows.Forms.Label();
            this.lblPumpHeadValue = new System.Windows.Forms.Label();
            this.lblPumpAppVersion = new System.Windows.Forms.Label();
            this.lblPumpAppVersionValue = new System.Windows.Forms.Label();
            this.lblProtocolVersion = new System.Windows.Forms.Label();
            this.lblProtocolVersionValue = new System.Windows.Forms.Label();
            this.lblBusVoltage = new System.Windows.Forms.Label();
            this.lblBusVoltageValue = new System.Windows.Forms.Label();
            this.lblTemperature = new System.Windows.Forms.Label();
            this.lblTemperatureValue = new System.Windows.Forms.Label();
            this.lblSpeed = new System.Windows.Forms.Label();
            this.lblSpeedValue = new System.Windows.Forms.Label();
            this.grpDetails.SuspendLayout();
            this.tblPumpDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDetails
            // 
            this.grpDetails.Controls.Add(this.tblPumpDetails);
            this.grpDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDetails.Location = new System.Drawing.Point(0, 0);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(243, 381);
            this.grpDetails.TabIndex = 0;
            this.grpDetails.TabStop = false;
            this.grpDetails.Text = "Pump details";
            // 
            // tblPumpDetails
            // 
            this.tblPumpDetails.ColumnCount = 2;
            this.tblPumpDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tblPumpDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67F));
            this.tblPumpDetails.Controls.Add(this.lblBusRangeValue, 1, 4);
            this.tblPumpDetails.Controls.Add(this.lblBusRange, 0, 4);
            this.tblPumpDetails.Controls.Add(this.lblCoverValue, 1, 8);
            this.tblPumpDetails.Controls.Add(this.lblCover, 0, 8);
            this.tblPumpDetails.Controls.Add(this.lblDeviceTypeValue, 1, 0);
            this.tblPumpDetails.Controls.Add(this.lblDeviceType, 0, 0);
            this.tblPumpDetails.Controls.Add(this.lblPumpType, 0, 1);
            this.tblPumpDetails.Controls.Add(this.lblPumpTypeValue, 1, 1);
            this.tblPumpDetails.Controls.Add(this.lblMotorType, 0, 2);
            this.tblPumpDetails.Controls.Add(this.lblMotorTypeValue, 1, 2);
            this.tblPumpDetails.Controls.Add(this.lblPumpHead, 0, 3);
            this.tblPumpDetails.Controls.Add(this.lblPumpHeadValue, 1, 3);
            this.tblPumpDetails.Controls.Add(this.lblPumpAppVersion, 0, 11);
            this.tblPumpDetails.Controls.Add(this.lblPumpAppVersionValue, 1, 11);
            this.tblPumpDetails.Controls.Add(this.lblProtocolVersion, 0, 10);
            this.tblPumpDetails.Controls.Add(this.lblProtocolVersionValue, 1, 10);
            this.tblPumpDetails.Controls.Add(this.lblBusVoltage, 0, 5);
            this.tblPumpDetails.Controls.Add(this.lblBusVoltageValue, 1, 5);
            this.tblPumpDetails.Controls.Add(this.lblTemperature, 0, 6);
            this.tblPumpDetails.Controls.Add(this.lblTemperatureValue, 1, 6);
            this.tblPumpDetails.Controls.Add(this.lblSpeed, 0, 7);
            this.tblPumpDetails.Controls.Add(this.lblSpeedValue, 1, 7);
            this.tblPumpDetails.Location = new System.Drawing.Point(9, 13);
            this.tblPumpDetails.Name = "tblPumpDetails";
            this.tblPumpDetails.RowCount = 13;
            this.tblPumpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblPumpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblPumpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblPumpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblPumpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblPumpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblPumpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblPumpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblPumpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblPumpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblPumpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblPumpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblPumpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblPumpDetails.Size = new System.Drawing.Size(225, 359);
            this.tblPumpDetails.TabIndex = 0;
            // 
            // lblBusRangeValue
            // 
            this.lblBusRangeValue.AutoSize = true;
            this.lblBusRangeValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBusRangeValue.Location = new System.Drawing.Point(77, 80);
            this.lblBusRangeValue.Name = "lblBusRangeValue";
            this.lblBusRangeValue.Size = new System.Drawing.Size(145, 20);
            this.lblBusRangeValue.TabIndex = 21;
            this.lblBusRangeValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBusRange
            // 
            this.lblBusRange.AutoSize = true;
            this.lblBusRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBusRange.Location = new System.Drawing.Point(3, 80);
            this.lblBusRange.Name = "lblBusRange";
            this.lblBusRange.Size = new System.Drawing.Size(68, 20);
            this.lblBusRange.TabIndex = 20;
            this.lblBusRange.Text = "Bus range";
            this.lblBusRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCoverValue
            // 
            this.lblCoverValue.AutoSize = true;
            this.lblCoverValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCoverValue.Location = new System.Drawing.Point(77, 160);
            this.lblCoverValue.Name = "lblCoverValue";
            this.lblCoverValue.Size = new System.Drawing.Size(145, 20);
            this.lblCoverValue.TabIndex = 19;
            this.lblCoverValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCover
            // 
            this.lblCover.AutoSize = true;
            this.lblCover.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCover.Location = new System.Drawing.Point(3, 160);
            this.lblCover.Name = "lblCover";
            this.lblCover.Size = new System.Drawing.Size(68, 20);
            this.lblCover.TabIndex = 18;
            this.lblCover.Text = "Cover";
            this.lblCover.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDeviceTypeValue
            // 
            this.lblDeviceTypeValue.AutoSize = true;
            this.lblDeviceTypeValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDeviceTypeValue.Location = new System.Drawing.Point(77, 0);
            this.lblDeviceTypeValue.Name = "lblDeviceTypeValue";
            this.lblDeviceTypeValue.Size = new System.Drawing.Size(145, 20);
            this.lblDeviceTypeValue.TabIndex = 1;
            this.lblDeviceTypeValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDeviceType
            // 
            this.lblDeviceType.AutoSize = true;
            this.lblDeviceType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDeviceType.Location = new System.Drawing.Point(3, 0);
            this.lblDeviceType.Name = "lblDeviceType";
            this.lblDeviceType.Size = new System.Drawing.Size(68, 20);
            this.lblDeviceType.TabIndex = 0;
            this.lblDeviceType.Text = "Type";
            this.lblDeviceType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPumpType
            // 
            this.lblPumpType.AutoSize = true;
            this.lblPumpType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPumpType.Location = new System.Drawing.Point(3, 20);
            this.lblPumpType.Name = "lblPumpType";
            this.lblPumpType.Size = new System.Drawing.Size(68, 20);
            this.lblPumpType.TabIndex = 2;
            this.lblPumpType.Text = "Pump type";
            this.lblPumpType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPumpTypeValue
            // 
            this.lblPumpTypeValue.AutoSize = true;
            this.lblPumpTypeValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPumpTypeValue.Location = new System.Drawing.Point(77, 20);
            this.lblPumpTypeValue.Name = "lblPumpTypeValue";
            this.lblPumpTypeValue.Size = new System.Drawing.Size(145, 20);
            this.lblPumpTypeValue.TabIndex = 3;
            this.lblPumpTypeValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMotorType
            // 
            this.lblMotorType.AutoSize = true;
            this.lblMotorType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMotorType.Location = new System.Drawing.Point(3, 40);
            this.lblMotorType.Name = "lblMotorType";
            this.lblMotorType.Size = new System.Drawing.Size(68, 20);
            this.lblMotorType.TabIndex = 4;
            this.lblMotorType.Text = "Motor type";
            this.lblMotorType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMotorTypeValue
            // 
            this.lblMotorTypeValue.AutoSize = true;
            this.lblMotorTypeValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMotorTypeValue.Location = new System.Drawing.Point(77, 40);
            this.lblMotorTypeValue.Name = "lblMotorTypeValue";
            this.lblMotorTypeValue.Size = new System.Drawing.Size(145, 20);
            this.lblMotorTypeValue.TabIndex = 5;
            this.lblMotorTypeValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPumpHead
            // 
            this.lblPumpHead.AutoSize = true;
            this.lblPumpHead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPumpHead.Location = new System.Drawing.Point(3, 60);
            this.lblPumpHead.Name = "lblPumpHead";
            this.lblPumpHead.Size = new System.Drawing.Size(68, 20);
            this.lblPumpHead.TabIndex = 6;
            this.lblPumpHead.Text = "Pump head";
            this.lblPumpHead.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPumpHeadValue
            // 
            this.lblPumpHeadValue.AutoSize = true;
            this.lblPumpHeadValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPumpHeadValue.Location = new System.Drawing.Point(77, 60);
            this.lblPumpHeadValue.Name = "lblPumpHeadValue";
            this.lblPumpHeadValue.Size = new System.Drawing.Size(145, 20);
            this.lblPumpHeadValue.TabIndex = 7;
            this.lblPumpHeadValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPumpAppVersion
            // 
            this.lblPumpAppVersion.AutoSize = true;
            this.lblPumpAppVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPumpAppVersion.Location = new System.Drawing.Point(3, 220);
            this.lblPumpAppVersion.Name = "lblPumpAppVersion";
            this.lblPumpAppVersion.Size = new System.Drawing.Size(68, 20);
            this.lblPumpAppVersion.TabIndex = 16;
            this.lblPumpAppVersion.Text = "Application";
            this.lblPumpAppVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPumpAppVersionValue
            // 
            this.lblPumpAppVersionValue.AutoSize = true;
            this.lblPumpAppVersionValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPumpAppVersionValue.Location = new System.Drawing.Point(77, 220);
            this.lblPumpAppVersionValue.Name = "lblPumpAppVersionValue";
            this.lblPumpAppVersionValue.Size = new System.Drawing.Size(145, 20);
            this.lblPumpAppVersionValue.TabIndex = 17;
            this.lblPumpAppVersionValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProtocolVersion
            // 
            this.lblProtocolVersion.AutoSize = true;
            this.lblProtocolVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProtocolVersion.Location = new System.Drawing.Point(3, 200);
            this.lblProtocolVersion.Name = "lblProtocolVersion";
            this.lblProtocolVersion.Size = new System.Drawing.Size(68, 20);
            this.lblProtocolVersion.TabIndex = 14;
            this.lblProtocolVersion.Text = "Protocol";
            this.lblProtocolVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProtocolVersionValue
            // 
            this.lblProtocolVersionValue.AutoSize = true;
            this.lblProtocolVersionValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProtocolVersionValue.Location = new System.Drawing.Point(77, 200);
            this.lblProtocolVersionValue.Name = "lblProtocolVersionValue";
            this.lblProtocolVersionValue.Size = new System.Drawing.Size(145, 20);
            this.lblProtocolVersionValue.TabIndex = 15;
            this.lblProtocolVersionValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBusVoltage
            // 
            this.lblBusVoltage.AutoSize = true;
            this.lblBusVoltage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBusVoltage.Location = new System.Drawing.Point(3, 100);
            this.lblBusVoltage.Name = "lblBusVoltage";
            this.lblBusVoltage.Size = new System.Drawing.Size(68, 20);
            this.lblBusVoltage.TabIndex = 8;
            this.lblBusVoltage.Text = "Bus voltage";
            this.lblBusVoltage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBusVoltageValue
            // 
            this.lblBusVoltageValue.AutoSize = true;
            this.lblBusVoltageValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBusVoltageValue.Location = new System.Drawing.Point(77, 100);
            this.lblBusVoltageValue.Name = "lblBusVoltageValue";
            this.lblBusVoltageValue.Size = new System.Drawing.Size(145, 20);
            this.lblBusVoltageValue.TabIndex = 9;
            this.lblBusVoltageValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTemperature
            // 
            this.lblTemperature.AutoSize = true;
            this.lblTemperature.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTemperature.Location = new System.Drawing.Point(3, 120);
            this.lblTemperature.Name = "lblTemperature";
            this.lblTemperature.Size = new System.Drawing.Size(68, 20);
            this.lblTemperature.TabIndex = 10;
            this.lblTemperature.Text = "Temperature";
            this.lblTemperature.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTemperatureValue
            // 
            this.lblTemperatureValue.AutoSize = true;
            this.lblTemperatureValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTemperatureValue.Location = new System.Drawing.Point(77, 120);
            this.lblTemperatureValue.Name = "lblTemperatureValue";
            this.lblTemperatureValue.Size = new System.Drawing.Size(145, 20);
            this.lblTemperatureValue.TabIndex = 11;
            this.lblTemperatureValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSpeed
            // 
            this.lblSpeed.AutoSize = true;
            this.lblSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSpeed.Location = new System.Drawing.Point(3, 140);
            this.lblSpeed.Name = "lblSpeed";
            this.lblSpeed.Size = new System.Drawing.Size(68, 20);
            this.lblSpeed.TabIndex = 12;
            this.lblSpeed.Text = "Speed";
            this.lblSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSpeedValue
            // 
            this.lblSpeedValue.AutoSize = true;
            this.lblSpeedValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSpeedValue.Location = new System.Drawing.Point(77, 140);
            this.lblSpeedValue.Name = "lblSpeedValue";
            this.lblSpeedValue.Size = new System.Drawing.Size(145, 20);
            this.lblSpeedValue.TabIndex = 13;
            this.lblSpeedValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PumpDetailsComponent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpDetails);
            this.Name = "PumpDetailsComponent";
            this.Size = new System.Drawing.Size(243, 381);
            this.grpDetails.ResumeLayout(false);
            this.tblPumpDetails.ResumeLayout(false);
            this.tblPumpDetails.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
