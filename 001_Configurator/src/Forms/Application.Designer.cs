using System.Drawing;
using Configurator.Components;

namespace Configurator.Forms
{
    partial class Application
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
            // The components container holds the tooltip and the LED image list, which are
            // disposed with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Application));
            this.grpConnection = new System.Windows.Forms.GroupBox();
            this.btnAbout = new System.Windows.Forms.Button();
            this.btnDisconnect = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnConnect = new System.Windows.Forms.Button();
            this.cboPumps = new System.Windows.Forms.ComboBox();
            this.btnScan = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.lblLed = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabsDevice = new System.Windows.Forms.TabControl();
            this.tabPump = new System.Windows.Forms.TabPage();
            this.pumpComponent = new Configurator.Components.PumpComponent();
            this.tabAnalogInputAndControl = new System.Windows.Forms.TabPage();
            this.analogComponent = new Configurator.Components.AnalogComponent();
            this.tabNetwork = new System.Windows.Forms.TabPage();
            this.networkComponent = new Configurator.Components.NetworkComponent();
            this.tabSystem = new System.Windows.Forms.TabPage();
            this.systemComponent = new Configurator.Components.SystemComponent();
            this.imgListLed = new System.Windows.Forms.ImageList(this.components);
            this.pumpDetailsComponent = new Configurator.Components.PumpDetailsComponent();
            this.tabStepper = new System.Windows.Forms.TabPage();
            this.stepperComponent = new Configurator.Components.StepperComponent();
            this.grpConnection.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.tabsDevice.SuspendLayout();
            this.tabPump.SuspendLayout();
            this.tabAnalogInputAndControl.SuspendLayout();
            this.tabNetwork.SuspendLayout();
            this.tabSystem.SuspendLayout();
            this.tabStepper.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpConnection
            // 
            this.grpConnection.Controls.Add(this.btnAbout);
            this.grpConnection.Controls.Add(this.btnDisconnect);
            this.grpConnection.Controls.Add(this.btnRefresh);
            this.grpConnection.Controls.Add(this.btnConnect);
            this.grpConnection.Controls.Add(this.cboPumps);
            this.grpConnection.Controls.Add(this.btnScan);
            this.grpConnection.Location = new System.Drawing.Point(3, 3);
            this.grpConnection.Name = "grpConnection";
            this.grpConnection.Size = new System.Drawing.Size(240, 47);
            this.grpConnection.TabIndex = 0;
            this.grpConnection.TabStop = false;
            this.grpConnection.Text = "Connection";
            // 
            // btnAbout
            // 
            this.btnAbout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbout.Image = global::Configurator.Properties.Resources.question;
            this.btnAbout.Location = new System.Drawing.Point(210, 15);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(24, 24);
            this.btnAbout.TabIndex = 5;
            this.toolTip.SetToolTip(this.btnAbout, "About");
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.Click += new System.EventHandler(this.About_Click);
            // 
            // btnDisconnect
            // 
            this.btnDisconnect.Image = global::Configurator.Properties.Resources.disconnect;
            this.btnDisconnect.Location = new System.Drawing.Point(158, 15);
            this.btnDisconnect.Name = "btnDisconnect";
            this.btnDisconnect.Size = new System.Drawing.Size(24, 24);
            this.btnDisconnect.TabIndex = 3;
            this.toolTip.SetToolTip(this.btnDisconnect, "Disconnect from pump");
            this.btnDisconnect.UseVisualStyleBackColor = true;
            this.btnDisconnect.Click += new System.EventHandler(this.Disconnect_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.Image = global::Configurator.Properties.Resources.arrow_refresh;
            this.btnRefresh.Location = new System.Drawing.Point(184, 15);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(24, 24);
            this.btnRefresh.TabIndex = 4;
            this.toolTip.SetToolTip(this.btnRefresh, "Refresh details");
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.Refresh_Click);
            // 
            // btnConnect
            // 
            this.btnConnect.Image = global::Configurator.Properties.Resources.connect;
            this.btnConnect.Location = new System.Drawing.Point(132, 15);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(24, 24);
            this.btnConnect.TabIndex = 2;
            this.toolTip.SetToolTip(this.btnConnect, "Connect to pump");
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.Connect_Click);
            // 
            // cboPumps
            // 
            this.cboPumps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPumps.DropDownWidth = 121;
            this.cboPumps.FormattingEnabled = true;
            this.cboPumps.Location = new System.Drawing.Point(36, 17);
            this.cboPumps.Name = "cboPumps";
            this.cboPumps.Size = new System.Drawing.Size(93, 21);
            this.cboPumps.TabIndex = 1;
            // 
            // btnScan
            // 
            this.btnScan.Image = global::Configurator.Properties.Resources.magnifier;
            this.btnScan.Location = new System.Drawing.Point(9, 15);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(24, 24);
            this.btnScan.TabIndex = 0;
            this.toolTip.SetToolTip(this.btnScan, "Scan for pumps");
            this.btnScan.UseVisualStyleBackColor = true;
            this.btnScan.Click += new System.EventHandler(this.Scan_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus,
            this.progressBar,
            this.lblLed});
            this.statusStrip.Location = new System.Drawing.Point(0, 576);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(784, 25);
            this.statusStrip.SizingGrip = false;
            this.statusStrip.TabIndex = 3;
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Padding = new System.Windows.Forms.Padding(2);
            this.lblStatus.Size = new System.Drawing.Size(668, 20);
            this.lblStatus.Spring = true;
            this.lblStatus.Text = "Ready";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // progressBar
            // 
            this.progressBar.Name = "progressBar";
            this.progressBar.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.progressBar.Size = new System.Drawing.Size(83, 19);
            this.progressBar.Step = 1;
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // lblLed
            // 
            this.lblLed.Image = global::Configurator.Properties.Resources.led_off;
            this.lblLed.Name = "lblLed";
            this.lblLed.Size = new System.Drawing.Size(16, 20);
            this.lblLed.Click += new System.EventHandler(this.Led_Click);
            // 
            // tabsDevice
            // 
            this.tabsDevice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabsDevice.Controls.Add(this.tabPump);
            this.tabsDevice.Controls.Add(this.tabAnalogInputAndControl);
            this.tabsDevice.Controls.Add(this.tabStepper);
            this.tabsDevice.Controls.Add(this.tabNetwork);
            this.tabsDevice.Controls.Add(this.tabSystem);
            this.tabsDevice.Location = new System.Drawing.Point(250, 8);
            this.tabsDevice.Name = "tabsDevice";
            this.tabsDevice.SelectedIndex = 0;
            this.tabsDevice.Size = new System.Drawing.Size(530, 565);
            this.tabsDevice.TabIndex = 2;
            // 
            // tabPump
            // 
            this.tabPump.Controls.Add(this.pumpComponent);
            this.tabPump.Location = new System.Drawing.Point(4, 22);
            this.tabPump.Name = "tabPump";
            this.tabPump.Padding = new System.Windows.Forms.Padding(3);
            this.tabPump.Size = new System.Drawing.Size(522, 539);
            this.tabPump.TabIndex = 3;
            this.tabPump.Text = "Pump";
            this.tabPump.UseVisualStyleBackColor = true;
            // 
            // pumpComponent
            // 
            this.pumpComponent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pumpComponent.Location = new System.Drawing.Point(3, 3);
            this.pumpComponent.Name = "pumpComponent";
            this.pumpComponent.Size = new System.Drawing.Size(516, 533);
            this.pumpComponent.TabIndex = 0;
            // 
            // tabAnalogInputAndControl
            // 
            this.tabAnalogInputAndControl.BackColor = System.Drawing.SystemColors.Window;
            this.tabAnalogInputAndControl.Controls.Add(this.analogComponent);
            this.tabAnalogInputAndControl.Location = new System.Drawing.Point(4, 22);
            this.tabAnalogInputAndControl.Name = "tabAnalogInputAndControl";
            this.tabAnalogInputAndControl.Padding = new System.Windows.Forms.Padding(3);
            this.tabAnalogInputAndControl.Size = new System.Drawing.Size(522, 539);
            this.tabAnalogInputAndControl.TabIndex = 0;
            this.tabAnalogInputAndControl.Text = "Analog input and control";
            // 
            // analogComponent
            // 
            this.analogComponent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.analogComponent.Location = new System.Drawing.Point(3, 3);
            this.analogComponent.Name = "analogComponent";
            this.analogComponent.Size = new System.Drawing.Size(516, 533);
            this.analogComponent.TabIndex = 0;
            // 
            // tabNetwork
            // 
            this.tabNetwork.Controls.Add(this.networkComponent);
            this.tabNetwork.Location = new System.Drawing.Point(4, 22);
            this.tabNetwork.Name = "tabNetwork";
            this.tabNetwork.Padding = new System.Windows.Forms.Padding(3);
            this.tabNetwork.Size = new System.Drawing.Size(522, 539);
            this.tabNetwork.TabIndex = 2;
            this.tabNetwork.Text = "Network";
            this.tabNetwork.UseVisualStyleBackColor = true;
            // 
            // networkComponent
            // 
            this.networkComponent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.networkComponent.Location = new System.Drawing.Point(3, 3);
            this.networkComponent.Name = "networkComponent";
            this.networkComponent.Size = new System.Drawing.Size(516, 533);
            this.networkComponent.TabIndex = 0;
            // 
            // tabSystem
            // 
            this.tabSystem.Controls.Add(this.systemComponent);
            this.tabSystem.Location = new System.Drawing.Point(4, 22);
            this.tabSystem.Name = "tabSystem";
            this.tabSystem.Padding = new System.Windows.Forms.Padding(3);
            this.tabSystem.Size = new System.Drawing.Size(522, 539);
            this.tabSystem.TabIndex = 1;
            this.tabSystem.Text = "System";
            this.tabSystem.UseVisualStyleBackColor = true;
            // 
            // systemComponent
            // 
            this.systemComponent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.systemComponent.Location = new System.Drawing.Point(3, 3);
            this.systemComponent.Name = "systemComponent";
            this.systemComponent.Size = new System.Drawing.Size(516, 533);
            this.systemComponent.TabIndex = 0;
            // 
            // imgListLed
            // 
            this.imgListLed.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListLed.ImageStream")));
            this.imgListLed.TransparentColor = System.Drawing.Color.Transparent;
            this.imgListLed.Images.SetKeyName(0, "led_off.png");
            this.imgListLed.Images.SetKeyName(1, "led_red.png");
            this.imgListLed.Images.SetKeyName(2, "led_green.png");
            this.imgListLed.Images.SetKeyName(3, "led_yellow.png");
            this.imgListLed.Images.SetKeyName(4, "led_white.png");
            // 
            // pumpDetailsComponent
            // 
            this.pumpDetailsComponent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pumpDetailsComponent.Location = new System.Drawing.Point(0, 49);
            this.pumpDetailsComponent.Name = "pumpDetailsComponent";
            this.pumpDetailsComponent.Size = new System.Drawing.Size(243, 440);
            this.pumpDetailsComponent.TabIndex = 4;
            // 
            // tabStepper
            // 
            this.tabStepper.Controls.Add(this.stepperComponent);
            this.tabStepper.Location = new System.Drawing.Point(4, 22);
            this.tabStepper.Name = "tabStepper";
            this.tabStepper.Padding = new System.Windows.Forms.Padding(3);
            this.tabStepper.Size = new System.Drawing.Size(522, 539);
            this.tabStepper.TabIndex = 4;
            this.tabStepper.Text = "Stepper";
            this.tabStepper.UseVisualStyleBackColor = true;
            // 
            // stepperComponent
            // 
            this.stepperComponent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stepperComponent.Location = new System.Drawing.Point(3, 3);
            this.stepperComponent.Name = "stepperComponent";
            this.stepperComponent.Size = new System.Drawing.Size(516, 533);
            this.stepperComponent.TabIndex = 0;
            // 
            // Application
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 601);
            this.Controls.Add(this.pumpDetailsComponent);
            this.Controls.Add(this.tabsDevice);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.grpConnection);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 640);
            this.Name = "Application";
            this.Text = "Contoso OEM Configurator";
            this.grpConnection.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.tabsDevice.ResumeLayout(false);
            this.tabPump.ResumeLayout(false);
            this.tabAnalogInputAndControl.ResumeLayout(false);
            this.tabNetwork.ResumeLayout(false);
            this.tabSystem.ResumeLayout(false);
            this.tabStepper.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Designer fields; components are reached through these names and through the list built
        /// in the form constructor.
        /// </summary>
        private System.Windows.Forms.GroupBox grpConnection;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private System.Windows.Forms.Button btnScan;
        private System.Windows.Forms.ComboBox cboPumps;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.Button btnDisconnect;
        private System.Windows.Forms.Button btnAbout;
        private System.Windows.Forms.ToolStripProgressBar progressBar;
        private System.Windows.Forms.TabControl tabsDevice;
        /// <summary>
        /// Analog, Stepper and Network pages are added here, but AdjustUiToPumpType removes them
        /// and puts each back only when the pump has that feature.
        /// </summary>
        private System.Windows.Forms.TabPage tabAnalogInputAndControl;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.ToolStripStatusLabel lblLed;
        /// <summary>
        /// The positions of the images in this list must match the LED indices chosen in UpdateLed,
        /// so reordering them changes the meaning of the LED.
        /// </summary>
        private System.Windows.Forms.ImageList imgListLed;
        private System.Windows.Forms.TabPage tabNetwork;
        private System.Windows.Forms.TabPage tabPump;
        private PumpComponent pumpComponent;
        private AnalogComponent analogComponent;
        private NetworkComponent networkComponent;
        private System.Windows.Forms.TabPage tabSystem;
        private SystemComponent systemComponent;
        private PumpDetailsComponent pumpDetailsComponent;
        private System.Windows.Forms.TabPage tabStepper;
        private StepperComponent stepperComponent;
    }
}
