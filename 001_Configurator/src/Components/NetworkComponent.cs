/*
 * Shows a network module's status and IP settings, and lets the user edit the settings. Initialise
 * must run before the control is used, because Tick and the button handlers depend on the sender,
 * the protocol objects and the application it stores. Tick sends a GetAll request. Because the
 * control registers as an observer, network object updates reach ProtocolObjectUpdated, which
 * fills the status labels and, outside edit mode, the editable fields. Set sends the edited
 * fields, Cancel requests fresh values, and Factory Reset resets the IP settings and then the
 * device.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Configurator.Core;
using Configurator.Core.Protocol.Objects;
using Configurator.Core.Protocol.Objects.Device;
using Configurator.Core.Protocol.Objects.Network;
using Configurator.Forms;
using Configurator.Utility;

namespace Configurator.Components
{
    public partial class NetworkComponent : UserControl, IProtocolObjectObserver, IDeviceComponent
    {
        /// <summary>
        /// True between Edit and Set or Cancel. While true, UpdateNetworkDetails leaves the DHCP
        /// and IP fields alone so incoming values don't overwrite the user's input, and
        /// DhcpStateChanged may disable the IP fields.
        /// </summary>
        private bool _editing;

        private IApplicationFunctions _application;
        private IProtocolMessageSender _sender;
        private NetworkObject _networkObject;
        private DeviceObject _deviceObject;

        public NetworkComponent()
        {
            InitializeComponent();

            btnEdit.Click += Edit_OnClick;
            btnCancel.Click += Cancel_OnClick;
            btnSet.Click += Set_OnClick;
            btnFactoryReset.Click += FactoryReset_OnClick;
            chkDhcpEnabled.CheckedChanged += DhcpEnabled_OnCheckedChanged;
            lnkAnybus.Click += AnybusAdminPage_OnClick;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Starting outside edit mode locks the checkbox and IP fields, enables Factory Reset
            // and disables Set and Cancel.
            SetEditMode(false);
        }

        public void Initialise(IProtocolObjectRegistry registry, IProtocolMessageSender sender, IApplicationFunctions application, IApplicationUi ui)
        {
            _application = application;
            _sender = sender;

            _networkObject = registry.GetProtocolObject<NetworkObject>();
            // This registration is what routes network object updates into ProtocolObjectUpdated.
            _networkObject.RegisterObserver(this);

            _deviceObject = registry.GetProtocolObject<DeviceObject>();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // In the designer, Initialise has not set the sender and application that Tick uses.
            if (DesignMode)
                return;

            if (Visible)
            {
                // Becoming visible requests a refresh at once rather than waiting for the next
                // tick.
                Tick();
            }
        }

        public void ConnectionChanged(bool connected)
        {
            // With a null application, null == false is false, so the method goes on; only a pump
            // that reports no network feature leaves Enabled untouched.
            if (_application?.PumpFeatures.Network == false)
                return;

            Enabled = connected;

            if (!connected)
            {
                // Blanks stale values on disconnect; ProtocolObjectUpdated also ignores updates
                // while the control is disabled.
                ClearValues();
            }
        }

        public void Tick()
        {
            // Requests every network attribute, but only while enabled, visible and with the
            // network feature present.
            if (!Enabled || !Visible || !_application.PumpFeatures.Network)
                return;

            _sender.SendMessage(_networkObject.GetAll());
        }

        private void Edit_OnClick(object sender, EventArgs e)
        {
            SetEditMode(true);
        }

        private void Cancel_OnClick(object sender, EventArgs e)
        {
            SetEditMode(false);
            // Because _editing is now false, the reply refills the fields and discards the user's
            // edits.
            _sender.SendMessage(_networkObject.GetAll());
        }

        private void Set_OnClick(object sender, EventArgs e)
        {
            // Declining the system-reset prompt sends nothing and keeps edit mode on.
            if (!CommonDialogs.ConfirmSystemReset(this))
                return;

            // The DHCP flag and all three addresses go out in one message, whether or not DHCP is
            // checked.
            _sender.SendMessage(_networkObject.SetIpConfig(chkDhcpEnabled.Checked, ipAddress.IpAddress, ipSubnetMask.IpAddress, ipGatewayAddress.IpAddress));
            SetEditMode(false);
            _application.StatusMessage(StatusType.Info, "Set IP configuration");
        }

        private void FactoryReset_OnClick(object sender, EventArgs e)
        {
            if (!CommonDialogs.ConfirmSystemReset(this))
                return;

            //Reset the IP configuration
            _sender.SendMessage(_networkObject.ResetIp());
            //Wait a short time for the IP settings to be applied
            btnFactoryReset.Enabled = btnEdit.Enabled = false;
            for (int i = 0; i < 200; i++)
            {
                // Blocks the UI thread for about 2 seconds (200 x 10 ms) while DoEvents keeps the
                // window painting and input pumped; Factory Reset and Edit are disabled meanwhile
                // so no second reset or new IP settings come before the device reset is sent.
                Thread.Sleep(10);
                System.Windows.Forms.Application.DoEvents();
            }
            // The order is: IP reset, a wait of about 2 seconds, buttons re-enabled, then the
            // device reset.
            btnFactoryReset.Enabled = btnEdit.Enabled = true;
            //Initiate a system reset
            _sender.SendMessage(_deviceObject.Reset());
            _application.StatusMessage(StatusType.Info, "Reset IP configuration");
        }

        private void DhcpEnabled_OnCheckedChanged(object sender, EventArgs e)
        {
            // Fires for programmatic changes too, such as those from UpdateNetworkDetails and
            // ClearValues, not only for clicks.
            DhcpStateChanged();
        }

        public void ProtocolObjectUpdated(IProtocolObject protocolObject, byte attribute)
        {
            if (!Enabled)
                return;

            // Updates from other protocol object types are ignored.
            NetworkObject network = protocolObject as NetworkObject;
            if (network != null)
            {
                UpdateNetworkDetails(network);
            }
        }

        private void ClearValues()
        {
            lblAnybusModuleValue.Text = "";
            lblAnybusVersionValue.Text = "";
            lblAnybusLinkValue.Text = "";
            lblAnybusPort1Value.Text = "";
            lblAnybusPort2Value.Text = "";
            lblAnybusIpValue.Text = "";

            chkDhcpEnabled.Checked = false;
            ipAddress.IpAddress = IPAddress.Any;
            ipSubnetMask.IpAddress = IPAddress.Any;
            ipGatewayAddress.IpAddress = IPAddress.Any;
            macAddress.Text = "";
            lnkAnybus.Text = "";
        }

        private void UpdateNetworkDetails(NetworkObject obj)
        {
            lblAnybusModuleValue.Text = obj.AnybusModule;
            lblAnybusVersionValue.Text = obj.Version;
            lblAnybusLinkValue.Text = obj.LinkStatus;
            lblAnybusPort1Value.Text = obj.Port1Status;
            lblAnybusPort2Value.Text = obj.Port2Status;
            lblAnybusIpValue.Text = obj.IpStatus;

            if (_editing) //Don't update the board values while editing the params
                return;

            chkDhcpEnabled.Checked = obj.DhcpEnabled;
            ipAddress.IpAddress = obj.IpAddress;
            ipSubnetMask.IpAddress = obj.IpSubnetMask;
            ipGatewayAddress.IpAddress = obj.IpGatewayAddress;
            macAddress.Text = obj.MacAddress;
            lnkAnybus.Text = Equals(obj.IpAddress, IPAddress.Any) ? "" : string.Format("http://{0}", ipAddress.IpAddress);
        }

        private void SetEditMode(bool editing)
        {
            _editing = editing;
            btnFactoryReset.Enabled = !editing;
            btnCancel.Enabled = editing;
            btnSet.Enabled = editing;

            // With AutoCheck off, clicks cannot toggle the box outside edit mode, though code can
            // still set it.
            chkDhcpEnabled.AutoCheck = editing;
            ipAddress.ReadOnly = !editing;
            ipSubnetMask.ReadOnly = !editing;
            ipGatewayAddress.ReadOnly = !editing;
            DhcpStateChanged();
        }

        private void DhcpStateChanged()
        {
            bool dhcpEnabled = chkDhcpEnabled.Checked;
            // In edit mode with DHCP checked, the address fields are disabled; outside edit mode
            // they stay enabled but read-only.
            ipAddress.Enabled = !_editing || !dhcpEnabled;
            ipSubnetMask.Enabled = !_editing || !dhcpEnabled;
            ipGatewayAddress.Enabled = !_editing || !dhcpEnabled;
        }

        private void AnybusAdminPage_OnClick(object sender, EventArgs e)
        {
            // Opens the page only when there is a non-zero address and non-blank link text;
            // Process.Start passes the URL to the shell.
            if (ipAddress.IpAddress.Equals(IPAddress.Any) || string.IsNullOrWhiteSpace(lnkAnybus.Text))
                return;

            Process.Start(lnkAnybus.Text);
        }
    }
}
