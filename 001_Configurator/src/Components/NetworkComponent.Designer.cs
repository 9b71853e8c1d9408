namespace Configurator.Components
{
    partial class NetworkComponent
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpAnybus = new System.Windows.Forms.GroupBox();
            this.tblAnybus = new System.Windows.Forms.TableLayoutPanel();
            this.lblAnybusIpValue = new System.Windows.Forms.Label();
            this.lblAnybusIp = new System.Windows.Forms.Label();
            this.lblAnybusPort2Value = new System.Windows.Forms.Label();
            this.lblAnybusPort2 = new System.Windows.Forms.Label();
            this.lblAnybusPort1Value = new System.Windows.Forms.Label();
            this.lblAnybusPort1 = new System.Windows.Forms.Label();
            this.lblAnybusLinkValue = new System.Windows.Forms.Label();
            this.lblAnybusLink = new System.Windows.Forms.Label();
            this.lblAnybusVersionValue = new System.Windows.Forms.Label();
            this.lblAnybusVersion = new System.Windows.Forms.Label();
            this.lblAnybusModuleValue = new System.Windows.Forms.Label();
            this.lblAnybusModule = new System.Windows.Forms.Label();
            this.grpIpConfig = new System.Windows.Forms.GroupBox();
            this.tblIpConfig = new System.Windows.Forms.TableLayoutPanel();
            this.lblAnybusWebPage = new System.Windows.Forms.Label();
            this.lblDhcpEnabled = new System.Windows.Forms.Label();
            this.ipGatewayAddress = new FlexFieldControlLib.IpAddressControl();
            this.ipSubnetMask = new FlexFieldControlLib.IpAddressControl();
            this.lblMac = new System.Windows.Forms.Label();
            this.lblGateway = new System.Windows.Forms.Label();
            this.lblSubnet = new System.Windows.Forms.Label();
            this.lblIpAddress = new System.Windows.Forms.Label();
            this.ipAddress = new FlexFieldControlLib.IpAddressControl();
            this.macAddress = new FlexFieldControlLib.MacAddressControl();
            this.chkDhcpEnabled = new System.Windows.Forms.CheckBox();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSet = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.lnkAnybus = new System.Windows.Forms.LinkLabel();
            this.btnFactoryReset = new System.Windows.Forms.Button();
            this.grpAnybus.SuspendLayout();
            this.tblAnybus.SuspendLayout();
            this.grpIpConfig.SuspendLayout();
            this.tblIpConfig.SuspendLayout();
            this.pnlEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAnybus
            // 
            this.grpAnybus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAnybus.Controls.Add(this.tblAnybus);
            this.grpAnybus.Location = new System.Drawing.Point(3, 3);
            this.grpAnybus.Name = "grpAnybus";
            this.grpAnybus.Size = new System.Drawing.Size(510, 82);
            this.grpAnybus.TabIndex = 0;
            this.grpAnybus.TabStop = false;
            this.grpAnybus.Text = "Anybus";
            // 
            // tblAnybus
            // 
            this.tblAnybus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tblAnybus.AutoSize = true;
            this.tblAnybus.ColumnCount = 5;
            this.tblAnybus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24F));
            this.tblAnybus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24F));
            this.tblAnybus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
            this.tblAnybus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24F));
            this.tblAnybus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24F));
            this.tblAnybus.Controls.Add(this.lblAnybusIpValue, 4, 1);
            this.tblAnybus.Controls.Add(this.lblAnybusIp, 3, 1);
            this.tblAnybus.Controls.Add(this.lblAnybusPort2Value, 4, 2);
            this.tblAnybus.Controls.Add(this.lblAnybusPort2, 3, 2);
            this.tblAnybus.Controls.Add(this.lblAnybusPort1Value, 1, 2);
            this.tblAnybus.Controls.Add(this.lblAnybusPort1, 0, 2);
            this.tblAnybus.Controls.Add(this.lblAnybusLinkValue, 1, 1);
            this.tblAnybus.Controls.Add(this.lblAnybusLink, 0, 1);
            this.tblAnybus.Controls.Add(this.lblAnybusVersionValue, 4, 0);
            this.tblAnybus.Controls.Add(this.lblAnybusVersion, 3, 0);
            this.tblAnybus.Controls.Add(this.lblAnybusModuleValue, 1, 0);
            this.tblAnybus.Controls.Add(this.lblAnybusModule, 0, 0);
            this.tblAnybus.Location = new System.Drawing.Point(2, 16);
            this.tblAnybus.Name = "tblAnybus";
            this.tblAnybus.RowCount = 3;
            this.tblAnybus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblAnybus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblAnybus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblAnybus.Size = new System.Drawing.Size(505, 60);
            this.tblAnybus.TabIndex = 0;
            // 
            // lblAnybusIpValue
            // 
            this.lblAnybusIpValue.AutoSize = true;
            this.lblAnybusIpValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAnybusIpValue.Location = new System.Drawing.Point(386, 20);
            this.lblAnybusIpValue.Name = "lblAnybusIpValue";
            this.lblAnybusIpValue.Size = new System.Drawing.Size(116, 20);
            this.lblAnybusIpValue.TabIndex = 7;
            this.lblAnybusIpValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAnybusIp
            // 
            this.lblAnybusIp.AutoSize = true;
            this.lblAnybusIp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAnybusIp.Location = new System.Drawing.Point(265, 20);
            this.lblAnybusIp.Name = "lblAnybusIp";
            this.lblAnybusIp.Size = new System.Drawing.Size(115, 20);
            this.lblAnybusIp.TabIndex = 6;
            this.lblAnybusIp.Text = "IP";
            this.lblAnybusIp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAnybusPort2Value
            // 
            this.lblAnybusPort2Value.AutoSize = true;
            this.lblAnybusPort2Value.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAnybusPort2Value.Location = new System.Drawing.Point(386, 40);
            this.lblAnybusPort2Value.Name = "lblAnybusPort2Value";
            this.lblAnybusPort2Value.Size = new System.Drawing.Size(116, 20);
            this.lblAnybusPort2Value.TabIndex = 11;
            this.lblAnybusPort2Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAnybusPort2
            // 
            this.lblAnybusPort2.AutoSize = true;
            this.lblAnybusPort2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAnybusPort2.Location = new System.Drawing.Point(265, 40);
            this.lblAnybusPort2.Name = "lblAnybusPort2";
            this.lblAnybusPort2.Size = new System.Drawing.Size(115, 20);
            this.lblAnybusPort2.TabIndex = 10;
            this.lblAnybusPort2.Text = "Port 2";
            this.lblAnybusPort2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAnybusPort1Value
            // 
            this.lblAnybusPort1Value.AutoSize = true;
            this.lblAnybusPort1Value.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAnybusPort1Value.Location = new System.Drawing.Point(124, 40);
            this.lblAnybusPort1Value.Name = "lblAnybusPort1Value";
            this.lblAnybusPort1Value.Size = new System.Drawing.Size(115, 20);
            this.lblAnybusPort1Value.TabIndex = 9;
            this.lblAnybusPort1Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAnybusPort1
            // 
            this.lblAnybusPort1.AutoSize = true;
            this.lblAnybusPort1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAnybusPort1.Location = new System.Drawing.Point(3, 40);
            this.lblAnybusPort1.Name = "lblAnybusPort1";
            this.lblAnybusPort1.Size = new System.Drawing.Size(115, 20);
            this.lblAnybusPort1.TabIndex = 8;
            this.lblAnybusPort1.Text = "Port 1";
            this.lblAnybusPort1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAnybusLinkValue
            // 
            this.lblAnybusLinkValue.AutoSize = true;
            this.lblAnybusLinkValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAnybusLinkValue.Location = new System.Drawing.Point(124, 20);
            this.lblAnybusLinkValue.Name = "lblAnybusLinkValue";
            this.lblAnybusLinkValue.Size = new System.Drawing.Size(115, 20);
            this.lblAnybusLinkValue.TabIndex = 5;
            this.lblAnybusLinkValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAnybusLink
            // 
            this.lblAnybusLink.AutoSize = true;
            this.lblAnybusLink.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAnybusLink.Location = new System.Drawing.Point(3, 20);
            this.lblAnybusLink.Name = "lblAnybusLink";
            this.lblAnybusLink.Size = new System.Drawing.Size(115, 20);
            this.lblAnybusLink.TabIndex = 4;
            this.lblAnybusLink.Text = "Link";
            this.lblAnybusLink.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAnybusVersionValue
            // 
            this.lblAnybusVersionValue.AutoSize = true;
            this.lblAnybusVersionValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAnybusVersionValue.Location = new System.Drawing.Point(386, 0);
            this.lblAnybusVersionValue.Name = "lblAnybusVersionValue";
            this.lblAnybusVersionValue.Size = new System.Drawing.Size(116, 20);
            this.lblAnybusVersionValue.TabIndex = 3;
            this.lblAnybusVersionValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAnybusVersion
            // 
            this.lblAnybusVersion.AutoSize = true;
            this.lblAnybusVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAnybusVersion.Location = new System.Drawing.Point(265, 0);
            this.lblAnybusVersion.Name = "lblAnybusVersion";
            this.lblAnybusVersion.Size = new System.Drawing.Size(115, 20);
            this.lblAnybusVersion.TabIndex = 2;
            this.lblAnybusVersion.Text = "Version";
            this.lblAnybusVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAnybusModuleValue
            // 
            this.lblAnybusModuleValue.AutoSize = true;
            this.lblAnybusModuleValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAnybusModuleValue.Location = new System.Drawing.Point(124, 0);
            this.lblAnybusModuleValue.Name = "lblAnybusModuleValue";
            this.lblAnybusModuleValue.Size = new System.Drawing.Size(115, 20);
            this.lblAnybusModuleValue.TabIndex = 1;
            this.lblAnybusModuleValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAnybusModule
            // 
            this.lblAnybusModule.AutoSize = true;
            this.lblAnybusModule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAnybusModule.Location = new System.Drawing.Point(3, 0);
            this.lblAnybusModule.Name = "lblAnybusModule";
            this.lblAnybusModule.Size = new System.Drawing.Size(115, 20);
            this.lblAnybusModule.TabIndex = 0;
            this.lblAnybusModule.Text = "Module";
            this.lblAnybusModule.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpIpConfig
            // 
            this.grpIpConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.grpIpConfig.Controls.Add(this.tblIpConfig);
            this.grpIpConfig.Location = new System.Drawing.Point(3, 94);
            this.grpIpConfig.Name = "grpIpConfig";
            this.grpIpConfig.Size = new System.Drawing.Size(510, 120);
            this.grpIpConfig.TabIndex = 1;
            this.grpIpConfig.TabStop = false;
            this.grpIpConfig.Text = "IP configuration";
            // 
            // tblIpConfig
            // 
            this.tblIpConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tblIpConfig.AutoSize = true;
            this.tblIpConfig.ColumnCount = 5;
            this.tblIpConfig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24F));
            this.tblIpConfig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24F));
            this.tblIpConfig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
            this.tblIpConfig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24F));
            this.tblIpConfig.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24F));
            this.tblIpConfig.Controls.Add(this.lblAnybusWebPage, 3, 1);
            this.tblIpConfig.Controls.Add(this.lblDhcpEnabled, 0, 0);
            this.tblIpConfig.Controls.Add(this.ipGatewayAddress, 1, 3);
            this.tblIpConfig.Controls.Add(this.ipSubnetMask, 1, 2);
            this.tblIpConfig.Controls.Add(this.lblMac, 3, 0);
            this.tblIpConfig.Controls.Add(this.lblGateway, 0, 3);
            this.tblIpConfig.Controls.Add(this.lblSubnet, 0, 2);
            this.tblIpConfig.Controls.Add(this.lblIpAddress, 0, 1);
            this.tblIpConfig.Controls.Add(this.ipAddress, 1, 1);
            this.tblIpConfig.Controls.Add(this.macAddress, 4, 0);
            this.tblIpConfig.Controls.Add(this.chkDhcpEnabled, 1, 0);
            this.tblIpConfig.Controls.Add(this.pnlEdit, 4, 3);
            this.tblIpConfig.Controls.Add(this.btnEdit, 3, 3);
            this.tblIpConfig.Controls.Add(this.lnkAnybus, 4, 1);
            this.tblIpConfig.Controls.Add(this.btnFactoryReset, 4, 2);
            this.tblIpConfig.Location = new System.Drawing.Point(2, 16);
            this.tblIpConfig.Name = "tblIpConfig";
            this.tblIpConfig.RowCount = 4;
            this.tblIpConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tblIpConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tblIpConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tblIpConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tblIpConfig.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblIpConfig.Size = new System.Drawing.Size(505, 100);
            this.tblIpConfig.TabIndex = 0;
            // 
            // lblAnybusWebPage
            // 
            this.lblAnybusWebPage.AutoSize = true;
            this.lblAnybusWebPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAnybusWebPage.Location = new System.Drawing.Point(265, 25);
            this.lblAnybusWebPage.Name = "lblAnybusWebPage";
            this.lblAnybusWebPage.Size = new System.Drawing.Size(115, 25);
            this.lblAnybusWebPage.TabIndex = 6;
            this.lblAnybusWebPage.Text = "Anybus web portal";
            this.lblAnybusWebPage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDhcpEnabled
            // 
            this.lblDhcpEnabled.AutoSize = true;
            this.lblDhcpEnabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDhcpEnabled.Location = new System.Drawing.Point(3, 0);
            this.lblDhcpEnabled.Name = "lblDhcpEnabled";
            this.lblDhcpEnabled.Size = new System.Drawing.Size(115, 25);
            this.lblDhcpEnabled.TabIndex = 0;
            this.lblDhcpEnabled.Text = "DHCP enabled";
            this.lblDhcpEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ipGatewayAddress
            // 
            this.ipGatewayAddress.AllowInternalTab = false;
            this.ipGatewayAddress.AutoHeight = true;
            this.ipGatewayAddress.BackColor = System.Drawing.SystemColors.Window;
            this.ipGatewayAddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipGatewayAddress.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ipGatewayAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ipGatewayAddress.Location = new System.Drawing.Point(124, 78);
            this.ipGatewayAddress.Name = "ipGatewayAddress";
            this.ipGatewayAddress.ReadOnly = true;
            this.ipGatewayAddress.Size = new System.Drawing.Size(115, 20);
            this.ipGatewayAddress.TabIndex = 11;
            this.ipGatewayAddress.Text = "...";
            // 
            // ipSubnetMask
            // 
            this.ipSubnetMask.AllowInternalTab = false;
            this.ipSubnetMask.AutoHeight = true;
            this.ipSubnetMask.BackColor = System.Drawing.SystemColors.Window;
            this.ipSubnetMask.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipSubnetMask.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ipSubnetMask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ipSubnetMask.Location = new System.Drawing.Point(124, 53);
            this.ipSubnetMask.Name = "ipSubnetMask";
            this.ipSubnetMask.ReadOnly = true;
            this.ipSubnetMask.Size = new System.Drawing.Size(115, 20);
            this.ipSubnetMask.TabIndex = 9;
            this.ipSubnetMask.Text = "...";
            // 
            // lblMac
            // 
            this.lblMac.AutoSize = true;
            this.lblMac.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMac.Location = new System.Drawing.Point(265, 0);
            this.lblMac.Name = "lblMac";
            this.lblMac.Size = new System.Drawing.Size(115, 25);
            this.lblMac.TabIndex = 2;
            this.lblMac.Text = "MAC address";
            this.lblMac.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGateway
            // 
            this.lblGateway.AutoSize = true;
            this.lblGateway.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGateway.Location = new System.Drawing.Point(3, 75);
            this.lblGateway.Name = "lblGateway";
            this.lblGateway.Size = new System.Drawing.Size(115, 25);
            this.lblGateway.TabIndex = 10;
            this.lblGateway.Text = "Gateway address";
            this.lblGateway.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSubnet
            // 
            this.lblSubnet.AutoSize = true;
            this.lblSubnet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSubnet.Location = new System.Drawing.Point(3, 50);
            this.lblSubnet.Name = "lblSubnet";
            this.lblSubnet.Size = new System.Drawing.Size(115, 25);
            this.lblSubnet.TabIndex = 8;
            this.lblSubnet.Text = "Subnet mask";
            this.lblSubnet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIpAddress
            // 
            this.lblIpAddress.AutoSize = true;
            this.lblIpAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIpAddress.Location = new System.Drawing.Point(3, 25);
            this.lblIpAddress.Name = "lblIpAddress";
            this.lblIpAddress.Size = new System.Drawing.Size(115, 25);
            this.lblIpAddress.TabIndex = 4;
            this.lblIpAddress.Text = "IP Address";
            this.lblIpAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ipAddress
            // 
            this.ipAddress.AllowInternalTab = false;
            this.ipAddress.AutoHeight = true;
            this.ipAddress.BackColor = System.Drawing.SystemColors.Window;
            this.ipAddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipAddress.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ipAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ipAddress.Location = new System.Drawing.Point(124, 28);
            this.ipAddress.Name = "ipAddress";
            this.ipAddress.ReadOnly = true;
            this.ipAddress.Size = new System.Drawing.Size(115, 20);
            this.ipAddress.TabIndex = 5;
            this.ipAddress.Text = "...";
            // 
            // macAddress
            // 
            this.macAddress.AllowInternalTab = false;
            this.macAddress.AutoHeight = true;
            this.macAddress.BackColor = System.Drawing.SystemColors.Window;
            this.macAddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.macAddress.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.macAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.macAddress.Location = new System.Drawing.Point(386, 3);
            this.macAddress.Name = "macAddress";
            this.macAddress.ReadOnly = true;
            this.macAddress.Size = new System.Drawing.Size(117, 20);
            this.macAddress.TabIndex = 3;
            this.macAddress.Text = ":::::";
            // 
            // chkDhcpEnabled
            // 
            this.chkDhcpEnabled.AutoCheck = false;
            this.chkDhcpEnabled.AutoSize = true;
            this.chkDhcpEnabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDhcpEnabled.Location = new System.Drawing.Point(124, 3);
            this.chkDhcpEnabled.Name = "chkDhcpEnabled";
            this.chkDhcpEnabled.Size = new System.Drawing.Size(115, 19);
            this.chkDhcpEnabled.TabIndex = 1;
            this.chkDhcpEnabled.UseVisualStyleBackColor = true;
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.Add(this.btnCancel);
            this.pnlEdit.Controls.Add(this.btnSet);
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEdit.Location = new System.Drawing.Point(383, 75);
            this.pnlEdit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(122, 25);
            this.pnlEdit.TabIndex = 10;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(59, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(61, 19);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(3, 3);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(50, 19);
            this.btnSet.TabIndex = 0;
            this.btnSet.Text = "Set";
            this.btnSet.UseVisualStyleBackColor = true;
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Location = new System.Drawing.Point(330, 78);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(50, 19);
            this.btnEdit.TabIndex = 12;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            // 
            // lnkAnybus
            // 
            this.lnkAnybus.AutoSize = true;
            this.lnkAnybus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lnkAnybus.Location = new System.Drawing.Point(386, 25);
            this.lnkAnybus.Name = "lnkAnybus";
            this.lnkAnybus.Size = new System.Drawing.Size(116, 25);
            this.lnkAnybus.TabIndex = 7;
            this.lnkAnybus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnFactoryReset
            // 
            this.btnFactoryReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFactoryReset.Location = new System.Drawing.Point(389, 53);
            this.btnFactoryReset.Name = "btnFactoryReset";
            this.btnFactoryReset.Size = new System.Drawing.Size(113, 19);
            this.btnFactoryReset.TabIndex = 13;
            this.btnFactoryReset.Text = "Factory Reset";
            this.btnFactoryReset.UseVisualStyleBackColor = true;
            // 
            // NetworkComponent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpAnybus);
            this.Controls.Add(this.grpIpConfig);
            this.Name = "NetworkComponent";
            this.Size = new System.Drawing.Size(516, 217);
            this.grpAnybus.ResumeLayout(false);
            this.grpAnybus.PerformLayout();
            this.tblAnybus.ResumeLayout(false);
            this.tblAnybus.PerformLayout();
            this.grpIpConfig.ResumeLayout(false);
            this.grpIpConfig.PerformLayout();
            this.tblIpConfig.ResumeLayout(false);
            this.tblIpConfig.PerformLayout();
            this.pnlEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpAnybus;
        private System.Windows.Forms.Label lblAnybusModule;
        private System.Windows.Forms.GroupBox grpIpConfig;
        private System.Windows.Forms.Label lblGateway;
        private System.Windows.Forms.Label lblSubnet;
        private System.Windows.Forms.Label lblIpAddress;
        private System.Windows.Forms.Label lblMac;
        private System.Windows.Forms.Label lblDhcpEnabled;
        private FlexFieldControlLib.MacAddressControl macAddress;
        private System.Windows.Forms.TableLayoutPanel tblIpConfig;
        private System.Windows.Forms.Label lblAnybusIp;
        private System.Windows.Forms.Label lblAnybusPort2;
        private System.Windows.Forms.Label lblAnybusPort1;
        private System.Windows.Forms.Label lblAnybusLink;
        private System.Windows.Forms.Label lblAnybusVersion;
        private System.Windows.Forms.Label lblAnybusModuleValue;
        private System.Windows.Forms.Label lblAnybusIpValue;
        private System.Windows.Forms.Label lblAnybusPort2Value;
        private System.Windows.Forms.Label lblAnybusPort1Value;
        private System.Windows.Forms.Label lblAnybusLinkValue;
        private System.Windows.Forms.Label lblAnybusVersionValue;
        private FlexFieldControlLib.IpAddressControl ipGatewayAddress;
        private FlexFieldControlLib.IpAddressControl ipSubnetMask;
        private FlexFieldControlLib.IpAddressControl ipAddress;
        private System.Windows.Forms.CheckBox chkDhcpEnabled;
        private System.Windows.Forms.TableLayoutPanel tblAnybus;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Panel pnlEdit;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.LinkLabel lnkAnybus;
        private System.Windows.Forms.Label lblAnybusWebPage;
        private System.Windows.Forms.Button btnFactoryReset;
    }
}
