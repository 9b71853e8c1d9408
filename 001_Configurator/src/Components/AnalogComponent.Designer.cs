namespace Configurator.Components
{
    partial class AnalogComponent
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
            if (disposing && (components != null)) {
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
            this.grpAnalogInput = new System.Windows.Forms.GroupBox();
            this.tblAnalogInputs = new System.Windows.Forms.TableLayoutPanel();
            this.lblInputFrequencyValue = new System.Windows.Forms.Label();
            this.lblInputFrequencyLabel = new System.Windows.Forms.Label();
            this.lblInputCurrentValue = new System.Windows.Forms.Label();
            this.lblInputCurrent = new System.Windows.Forms.Label();
            this.lblInputVoltageValue = new System.Windows.Forms.Label();
            this.lblInputVoltage = new System.Windows.Forms.Label();
            this.grpCurrentSpeedRange = new System.Windows.Forms.GroupBox();
            this.btnCurrentRangeReset = new System.Windows.Forms.Button();
            this.btnCurrentRangeSet = new System.Windows.Forms.Button();
            this.tblInputControlCurrent = new System.Windows.Forms.TableLayoutPanel();
            this.lblCurrentInputLimitMax = new System.Windows.Forms.Label();
            this.lblCurrentInputLimitMin = new System.Windows.Forms.Label();
            this.lblCurrentSpeedLimitMin = new System.Windows.Forms.Label();
            this.lblCurrentSpeedLimitMax = new System.Windows.Forms.Label();
            this.txtCurrentSpeedMin = new System.Windows.Forms.NumericUpDown();
            this.txtCurrentSpeedMax = new System.Windows.Forms.NumericUpDown();
            this.txtCurrentInputMax = new System.Windows.Forms.NumericUpDown();
            this.txtCurrentInputMin = new System.Windows.Forms.NumericUpDown();
            this.lblCurrentInput = new System.Windows.Forms.Label();
            this.lblCurrentSpeed = new System.Windows.Forms.Label();
            this.lblCurentMax = new System.Windows.Forms.Label();
            this.lblCurrentMin = new System.Windows.Forms.Label();
            this.lblCurrentLimitUpper = new System.Windows.Forms.Label();
            this.lblCurrentLimitLower = new System.Windows.Forms.Label();
            this.grpVoltageSpeedRange = new System.Windows.Forms.GroupBox();
            this.btnVoltageRangeReset = new System.Windows.Forms.Button();
            this.btnVoltageRangeSet = new System.Windows.Forms.Button();
            this.tblInputControlVoltage = new System.Windows.Forms.TableLayoutPanel();
            this.lblVoltageInputLimitMax = new System.Windows.Forms.Label();
            this.lblVoltageInputLimitMin = new System.Windows.Forms.Label();
            this.lblVoltageSpeedLimitMin = new System.Windows.Forms.Label();
            this.lblVoltageSpeedLimitMax = new System.Windows.Forms.Label();
            this.txtVoltageSpeedMin = new System.Windows.Forms.NumericUpDown();
            this.txtVoltageSpeedMax = new System.Windows.Forms.NumericUpDown();
            this.txtVoltageInputMax = new System.Windows.Forms.NumericUpDown();
            this.txtVoltageInputMin = new System.Windows.Forms.NumericUpDown();
            this.lblVoltageInput = new System.Windows.Forms.Label();
            this.lblVoltageSpeed = new System.Windows.Forms.Label();
            this.lblVoltageMax = new System.Windows.Forms.Label();
            this.lblVoltageMin = new System.Windows.Forms.Label();
            this.lblVoltageLimitUpper = new System.Windows.Forms.Label();
            this.lblVoltageLimitLower = new System.Windows.Forms.Label();
            this.grpEnableLineSpeed = new System.Windows.Forms.GroupBox();
            this.btnEnableLineSpeedReset = new System.Windows.Forms.Button();
            this.btnEnableLineSpeedSet = new System.Windows.Forms.Button();
            this.tblEnableLineSpeed = new System.Windows.Forms.TableLayoutPanel();
            this.lblEnableLineLowerValue = new System.Windows.Forms.Label();
            this.lblEnableLineUpperValue = new System.Windows.Forms.Label();
            this.txtEnableLineSpeed = new System.Windows.Forms.NumericUpDown();
            this.lblEnableLineSpeed = new System.Windows.Forms.Label();
            this.lblEnableLineUpper = new System.Windows.Forms.Label();
            this.lblEnableLineLower = new System.Windows.Forms.Label();
            this.grpFrequencySpeedRange = new System.Windows.Forms.GroupBox();
            this.btnFrequencyRangeReset = new System.Windows.Forms.Button();
            this.btnFrequencyRangeSet = new System.Windows.Forms.Button();
            this.tblInputControlFrequency = new System.Windows.Forms.TableLayoutPanel();
            this.lblFrequencyInputLimitMax = new System.Windows.Forms.Label();
            this.lblFrequencyInputLimitMin = new System.Windows.Forms.Label();
            this.lblFrequencySpeedLimitMin = new System.Windows.Forms.Label();
            this.lblFrequencySpeedLimitMax = new System.Windows.Forms.Label();
            this.txtFrequencySpeedMin = new System.Windows.Forms.NumericUpDown();
            this.txtFrequencySpeedMax = new System.Windows.Forms.NumericUpDown();
            this.txtFrequencyInputMax = new System.Windows.Forms.NumericUpDown();
            this.txtFrequencyInputMin = new System.Windows.Forms.NumericUpDown();
            this.lblFrequencyInput = new System.Windows.Forms.Label();
            this.lblFrequencySpeed = new System.Windows.Forms.Label();
            this.lblFrequencymax = new System.Windows.Forms.Label();
            this.lblFrequencyMin = new System.Windows.Forms.Label();
            this.lblFrequencyLimitUpper = new System.Windows.Forms.Label();
            this.lblFrequencyLimitLower = new System.Windows.Forms.Label();
            this.grpAnalogInput.SuspendLayout();
            this.tblAnalogInputs.SuspendLayout();
            this.grpCurrentSpeedRange.SuspendLayout();
            this.tblInputControlCurrent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentSpeedMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentSpeedMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentInputMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentInputMin)).BeginInit();
            this.grpVoltageSpeedRange.SuspendLayout();
            this.tblInputControlVoltage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageSpeedMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageSpeedMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageInputMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageInputMin)).BeginInit();
            this.grpEnableLineSpeed.SuspendLayout();
            this.tblEnableLineSpeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnableLineSpeed)).BeginInit();
            this.grpFrequencySpeedRange.SuspendLayout();
            this.tblInputControlFrequency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrequencySpeedMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrequencySpeedMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrequencyInputMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrequencyInputMin)).BeginInit();
            this.SuspendLayout();
            // 
            // grpAnalogInput
            // 
            this.grpAnalogInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAnalogInput.Controls.Add(this.tblAnalogInputs);
            this.grpAnalogInput.Location = new System.Drawing.Point(3, 3);
            this.grpAnalogInput.Name = "grpAnalogInput";
            this.grpAnalogInput.Size = new System.Drawing.Size(510, 45);
            this.grpAnalogInput.TabIndex = 0;
            this.grpAnalogInput.TabStop = false;
            this.grpAnalogInput.Text = "Analog input";
            // 
            // tblAnalogInputs
            // 
            this.tblAnalogInputs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tblAnalogInputs.AutoSize = true;
            this.tblAnalogInputs.ColumnCount = 6;
            this.tblAnalogInputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tblAnalogInputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tblAnalogInputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tblAnalogInputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tblAnalogInputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tblAnalogInputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tblAnalogInputs.Controls.Add(this.lblInputFrequencyValue, 5, 0);
            this.tblAnalogInputs.Controls.Add(this.lblInputFrequencyLabel, 4, 0);
            this.tblAnalogInputs.Controls.Add(this.lblInputCurrentValue, 3, 0);
            this.tblAnalogInputs.Controls.Add(this.lblInputCurrent, 2, 0);
            this.tblAnalogInputs.Controls.Add(this.lblInputVoltageValue, 1, 0);
            this.tblAnalogInputs.Controls.Add(this.lblInputVoltage, 0, 0);
            this.tblAnalogInputs.Location = new System.Drawing.Point(2, 16);
            this.tblAnalogInputs.Name = "tblAnalogInputs";
            this.tblAnalogInputs.RowCount = 1;
            this.tblAnalogInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblAnalogInputs.Size = new System.Drawing.Size(505, 20);
            this.tblAnalogInputs.TabIndex = 1;
            // 
            // lblInputFrequencyValue
            // 
            this.lblInputFrequencyValue.AutoSize = true;
            this.lblInputFrequencyValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInputFrequencyValue.Location = new System.Drawing.Point(423, 0);
            this.lblInputFrequencyValue.Name = "lblInputFrequencyValue";
            this.lblInputFrequencyValue.Size = new System.Drawing.Size(79, 20);
            this.lblInputFrequencyValue.TabIndex = 5;
            this.lblInputFrequencyValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInputFrequencyLabel
            // 
            this.lblInputFrequencyLabel.AutoSize = true;
            this.lblInputFrequencyLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInputFrequencyLabel.Location = new System.Drawing.Point(336, 0);
            this.lblInputFrequencyLabel.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblInputFrequencyLabel.Name = "lblInputFrequencyLabel";
            this.lblInputFrequencyLabel.Size = new System.Drawing.Size(81, 20);
            this.lblInputFrequencyLabel.TabIndex = 4;
            this.lblInputFrequencyLabel.Text = "Input frequency";
            this.lblInputFrequencyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInputCurrentValue
            // 
            this.lblInputCurrentValue.AutoSize = true;
            this.lblInputCurrentValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInputCurrentValue.Location = new System.Drawing.Point(255, 0);
            this.lblInputCurrentValue.Name = "lblInputCurrentValue";
            this.lblInputCurrentValue.Size = new System.Drawing.Size(78, 20);
            this.lblInputCurrentValue.TabIndex = 3;
            this.lblInputCurrentValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInputCurrent
            // 
            this.lblInputCurrent.AutoSize = true;
            this.lblInputCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInputCurrent.Location = new System.Drawing.Point(171, 0);
            this.lblInputCurrent.Name = "lblInputCurrent";
            this.lblInputCurrent.Size = new System.Drawing.Size(78, 20);
            this.lblInputCurrent.TabIndex = 2;
            this.lblInputCurrent.Text = "Input current";
            this.lblInputCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInputVoltageValue
            // 
            this.lblInputVoltageValue.AutoSize = true;
            this.lblInputVoltageValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInputVoltageValue.Location = new System.Drawing.Point(87, 0);
            this.lblInputVoltageValue.Name = "lblInputVoltageValue";
            this.lblInputVoltageValue.Size = new System.Drawing.Size(78, 20);
            this.lblInputVoltageValue.TabIndex = 1;
            this.lblInputVoltageValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInputVoltage
            // 
            this.lblInputVoltage.AutoSize = true;
            this.lblInputVoltage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInputVoltage.Location = new System.Drawing.Point(3, 0);
            this.lblInputVoltage.Name = "lblInputVoltage";
            this.lblInputVoltage.Size = new System.Drawing.Size(78, 20);
            this.lblInputVoltage.TabIndex = 0;
            this.lblInputVoltage.Text = "Input voltage";
            this.lblInputVoltage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpCurrentSpeedRange
            // 
            this.grpCurrentSpeedRange.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpCurrentSpeedRange.Controls.Add(this.btnCurrentRangeReset);
            this.grpCurrentSpeedRange.Controls.Add(this.btnCurrentRangeSet);
            this.grpCurrentSpeedRange.Controls.Add(this.tblInputControlCurrent);
            this.grpCurrentSpeedRange.Location = new System.Drawing.Point(3, 182);
            this.grpCurrentSpeedRange.Name = "grpCurrentSpeedRange";
            this.grpCurrentSpeedRange.Size = new System.Drawing.Size(510, 122);
            this.grpCurrentSpeedRange.TabIndex = 2;
            this.grpCurrentSpeedRange.TabStop = false;
            this.grpCurrentSpeedRange.Text = "Current speed range";
            // 
            // btnCurrentRangeReset
            // 
            this.btnCurrentRangeReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCurrentRangeReset.Location = new System.Drawing.Point(403, 93);
            this.btnCurrentRangeReset.Name = "btnCurrentRangeReset";
            this.btnCurrentRangeReset.Size = new System.Drawing.Size(50, 23);
            this.btnCurrentRangeReset.TabIndex = 1;
            this.btnCurrentRangeReset.Text = "Reset";
            this.btnCurrentRangeReset.UseVisualStyleBackColor = true;
            // 
            // btnCurrentRangeSet
            // 
            this.btnCurrentRangeSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCurrentRangeSet.Location = new System.Drawing.Point(457, 93);
            this.btnCurrentRangeSet.Name = "btnCurrentRangeSet";
            this.btnCurrentRangeSet.Size = new System.Drawing.Size(50, 23);
            this.btnCurrentRangeSet.TabIndex = 2;
            this.btnCurrentRangeSet.Text = "Set";
            this.btnCurrentRangeSet.UseVisualStyleBackColor = true;
            // 
            // tblInputControlCurrent
            // 
            this.tblInputControlCurrent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tblInputControlCurrent.AutoSize = true;
            this.tblInputControlCurrent.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tblInputControlCurrent.ColumnCount = 5;
            this.tblInputControlCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblInputControlCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblInputControlCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblInputControlCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblInputControlCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblInputControlCurrent.Controls.Add(this.lblCurrentInputLimitMax, 4, 1);
            this.tblInputControlCurrent.Controls.Add(this.lblCurrentInputLimitMin, 1, 1);
            this.tblInputControlCurrent.Controls.Add(this.lblCurrentSpeedLimitMin, 1, 2);
            this.tblInputControlCurrent.Controls.Add(this.lblCurrentSpeedLimitMax, 4, 2);
            this.tblInputControlCurrent.Controls.Add(this.txtCurrentSpeedMin, 2, 2);
            this.tblInputControlCurrent.Controls.Add(this.txtCurrentSpeedMax, 2, 2);
            this.tblInputControlCurrent.Controls.Add(this.txtCurrentInputMax, 3, 1);
            this.tblInputControlCurrent.Controls.Add(this.txtCurrentInputMin, 2, 1);
            this.tblInputControlCurrent.Controls.Add(this.lblCurrentInput, 0, 1);
            this.tblInputControlCurrent.Controls.Add(this.lblCurrentSpeed, 0, 2);
            this.tblInputControlCurrent.Controls.Add(this.lblCurentMax, 3, 0);
            this.tblInputControlCurrent.Controls.Add(this.lblCurrentMin, 2, 0);
            this.tblInputControlCurrent.Controls.Add(this.lblCurrentLimitUpper, 4, 0);
            this.tblInputControlCurrent.Controls.Add(this.lblCurrentLimitLower, 1, 0);
            this.tblInputControlCurrent.Location = new System.Drawing.Point(2, 16);
            this.tblInputControlCurrent.Name = "tblInputControlCurrent";
            this.tblInputControlCurrent.RowCount = 3;
            this.tblInputControlCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblInputControlCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tblInputControlCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tblInputControlCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblInputControlCurrent.Size = new System.Drawing.Size(505, 74);
            this.tblInputControlCurrent.TabIndex = 0;
            // 
            // lblCurrentInputLimitMax
            // 
            this.lblCurrentInputLimitMax.AutoSize = true;
            this.lblCurrentInputLimitMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrentInputLimitMax.Location = new System.Drawing.Point(404, 22);
            this.lblCurrentInputLimitMax.Name = "lblCurrentInputLimitMax";
            this.lblCurrentInputLimitMax.Size = new System.Drawing.Size(97, 25);
            this.lblCurrentInputLimitMax.TabIndex = 8;
            this.lblCurrentInputLimitMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCurrentInputLimitMin
            // 
            this.lblCurrentInputLimitMin.AutoSize = true;
            this.lblCurrentInputLimitMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrentInputLimitMin.Location = new System.Drawing.Point(104, 22);
            this.lblCurrentInputLimitMin.Name = "lblCurrentInputLimitMin";
            this.lblCurrentInputLimitMin.Size = new System.Drawing.Size(93, 25);
            this.lblCurrentInputLimitMin.TabIndex = 5;
            this.lblCurrentInputLimitMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCurrentSpeedLimitMin
            // 
            this.lblCurrentSpeedLimitMin.AutoSize = true;
            this.lblCurrentSpeedLimitMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrentSpeedLimitMin.Location = new System.Drawing.Point(104, 48);
            this.lblCurrentSpeedLimitMin.Name = "lblCurrentSpeedLimitMin";
            this.lblCurrentSpeedLimitMin.Size = new System.Drawing.Size(93, 25);
            this.lblCurrentSpeedLimitMin.TabIndex = 10;
            this.lblCurrentSpeedLimitMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCurrentSpeedLimitMax
            // 
            this.lblCurrentSpeedLimitMax.AutoSize = true;
            this.lblCurrentSpeedLimitMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrentSpeedLimitMax.Location = new System.Drawing.Point(404, 48);
            this.lblCurrentSpeedLimitMax.Name = "lblCurrentSpeedLimitMax";
            this.lblCurrentSpeedLimitMax.Size = new System.Drawing.Size(97, 25);
            this.lblCurrentSpeedLimitMax.TabIndex = 13;
            this.lblCurrentSpeedLimitMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCurrentSpeedMin
            // 
            this.txtCurrentSpeedMin.DecimalPlaces = 1;
            this.txtCurrentSpeedMin.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.txtCurrentSpeedMin.Location = new System.Drawing.Point(204, 51);
            this.txtCurrentSpeedMin.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.txtCurrentSpeedMin.Name = "txtCurrentSpeedMin";
            this.txtCurrentSpeedMin.Size = new System.Drawing.Size(93, 20);
            this.txtCurrentSpeedMin.TabIndex = 11;
            // 
            // txtCurrentSpeedMax
            // 
            this.txtCurrentSpeedMax.DecimalPlaces = 1;
            this.txtCurrentSpeedMax.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.txtCurrentSpeedMax.Location = new System.Drawing.Point(304, 51);
            this.txtCurrentSpeedMax.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.txtCurrentSpeedMax.Name = "txtCurrentSpeedMax";
            this.txtCurrentSpeedMax.Size = new System.Drawing.Size(93, 20);
            this.txtCurrentSpeedMax.TabIndex = 12;
            // 
            // txtCurrentInputMax
            // 
            this.txtCurrentInputMax.DecimalPlaces = 3;
            this.txtCurrentInputMax.Location = new System.Drawing.Point(304, 25);
            this.txtCurrentInputMax.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.txtCurrentInputMax.Name = "txtCurrentInputMax";
            this.txtCurrentInputMax.Size = new System.Drawing.Size(93, 20);
            this.txtCurrentInputMax.TabIndex = 7;
            // 
            // txtCurrentInputMin
            // 
            this.txtCurrentInputMin.DecimalPlaces = 3;
            this.txtCurrentInputMin.Location = new System.Drawing.Point(204, 25);
            this.txtCurrentInputMin.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.txtCurrentInputMin.Name = "txtCurrentInputMin";
            this.txtCurrentInputMin.Size = new System.Drawing.Size(93, 20);
            this.txtCurrentInputMin.TabIndex = 6;
            // 
            // lblCurrentInput
            // 
            this.lblCurrentInput.AutoSize = true;
            this.lblCurrentInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrentInput.Location = new System.Drawing.Point(4, 22);
            this.lblCurrentInput.Name = "lblCurrentInput";
            this.lblCurrentInput.Size = new System.Drawing.Size(93, 25);
            this.lblCurrentInput.TabIndex = 4;
            this.lblCurrentInput.Text = "Current (mA)";
            this.lblCurrentInput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCurrentSpeed
            // 
            this.lblCurrentSpeed.AutoSize = true;
            this.lblCurrentSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrentSpeed.Location = new System.Drawing.Point(4, 48);
            this.lblCurrentSpeed.Name = "lblCurrentSpeed";
            this.lblCurrentSpeed.Size = new System.Drawing.Size(93, 25);
            this.lblCurrentSpeed.TabIndex = 9;
            this.lblCurrentSpeed.Text = "Speed (RPM)";
            this.lblCurrentSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCurentMax
            // 
            this.lblCurentMax.AutoSize = true;
            this.lblCurentMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurentMax.Location = new System.Drawing.Point(304, 1);
            this.lblCurentMax.Name = "lblCurentMax";
            this.lblCurentMax.Size = new System.Drawing.Size(93, 20);
            this.lblCurentMax.TabIndex = 2;
            this.lblCurentMax.Text = "Maximum";
            this.lblCurentMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCurrentMin
            // 
            this.lblCurrentMin.AutoSize = true;
            this.lblCurrentMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrentMin.Location = new System.Drawing.Point(204, 1);
            this.lblCurrentMin.Name = "lblCurrentMin";
            this.lblCurrentMin.Size = new System.Drawing.Size(93, 20);
            this.lblCurrentMin.TabIndex = 1;
            this.lblCurrentMin.Text = "Minimum";
            this.lblCurrentMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCurrentLimitUpper
            // 
            this.lblCurrentLimitUpper.AutoSize = true;
            this.lblCurrentLimitUpper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrentLimitUpper.Location = new System.Drawing.Point(404, 1);
            this.lblCurrentLimitUpper.Name = "lblCurrentLimitUpper";
            this.lblCurrentLimitUpper.Size = new System.Drawing.Size(97, 20);
            this.lblCurrentLimitUpper.TabIndex = 3;
            this.lblCurrentLimitUpper.Text = "Upper limit";
            this.lblCurrentLimitUpper.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCurrentLimitLower
            // 
            this.lblCurrentLimitLower.AutoSize = true;
            this.lblCurrentLimitLower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrentLimitLower.Location = new System.Drawing.Point(104, 1);
            this.lblCurrentLimitLower.Name = "lblCurrentLimitLower";
            this.lblCurrentLimitLower.Size = new System.Drawing.Size(93, 20);
            this.lblCurrentLimitLower.TabIndex = 0;
            this.lblCurrentLimitLower.Text = "Lower limit";
            this.lblCurrentLimitLower.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpVoltageSpeedRange
            // 
            this.grpVoltageSpeedRange.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpVoltageSpeedRange.Controls.Add(this.btnVoltageRangeReset);
            this.grpVoltageSpeedRange.Controls.Add(this.btnVoltageRangeSet);
            this.grpVoltageSpeedRange.Controls.Add(this.tblInputControlVoltage);
            this.grpVoltageSpeedRange.Location = new System.Drawing.Point(3, 54);
            this.grpVoltageSpeedRange.Name = "grpVoltageSpeedRange";
            this.grpVoltageSpeedRange.Size = new System.Drawing.Size(510, 122);
            this.grpVoltageSpeedRange.TabIndex = 1;
            this.grpVoltageSpeedRange.TabStop = false;
            this.grpVoltageSpeedRange.Text = "Voltage speed range";
            // 
            // btnVoltageRangeReset
            // 
            this.btnVoltageRangeReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVoltageRangeReset.Location = new System.Drawing.Point(403, 93);
            this.btnVoltageRangeReset.Name = "btnVoltageRangeReset";
            this.btnVoltageRangeReset.Size = new System.Drawing.Size(50, 23);
            this.btnVoltageRangeReset.TabIndex = 1;
            this.btnVoltageRangeReset.Text = "Reset";
            this.btnVoltageRangeReset.UseVisualStyleBackColor = true;
            // 
            // btnVoltageRangeSet
            // 
            this.btnVoltageRangeSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVoltageRangeSet.Location = new System.Drawing.Point(457, 93);
            this.btnVoltageRangeSet.Name = "btnVoltageRangeSet";
            this.btnVoltageRangeSet.Size = new System.Drawing.Size(50, 23);
            this.btnVoltageRangeSet.TabIndex = 2;
            this.btnVoltageRangeSet.Text = "Set";
            this.btnVoltageRangeSet.UseVisualStyleBackColor = true;
            // 
            // tblInputControlVoltage
            // 
            this.tblInputControlVoltage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tblInputControlVoltage.AutoSize = true;
            this.tblInputControlVoltage.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tblInputControlVoltage.ColumnCount = 5;
            this.tblInputControlVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblInputControlVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblInputControlVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblInputControlVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblInputControlVoltage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblInputControlVoltage.Controls.Add(this.lblVoltageInputLimitMax, 4, 1);
            this.tblInputControlVoltage.Controls.Add(this.lblVoltageInputLimitMin, 1, 1);
            this.tblInputControlVoltage.Controls.Add(this.lblVoltageSpeedLimitMin, 1, 2);
            this.tblInputControlVoltage.Controls.Add(this.lblVoltageSpeedLimitMax, 4, 2);
            this.tblInputControlVoltage.Controls.Add(this.txtVoltageSpeedMin, 2, 2);
            this.tblInputControlVoltage.Controls.Add(this.txtVoltageSpeedMax, 2, 2);
            this.tblInputControlVoltage.Controls.Add(this.txtVoltageInputMax, 3, 1);
            this.tblInputControlVoltage.Controls.Add(this.txtVoltageInputMin, 2, 1);
            this.tblInputControlVoltage.Controls.Add(this.lblVoltageInput, 0, 1);
            this.tblInputControlVoltage.Controls.Add(this.lblVoltageSpeed, 0, 2);
            this.tblInputControlVoltage.Controls.Add(this.lblVoltageMax, 3, 0);
            this.tblInputControlVoltage.Controls.Add(this.lblVoltageMin, 2, 0);
            this.tblInputControlVoltage.Controls.Add(this.lblVoltageLimitUpper, 4, 0);
            this.tblInputControlVoltage.Controls.Add(this.lblVoltageLimitLower, 1, 0);
            this.tblInputControlVoltage.Location = new System.Drawing.Point(2, 16);
            this.tblInputControlVoltage.Name = "tblInputControlVoltage";
            this.tblInputControlVoltage.RowCount = 3;
            this.tblInputControlVoltage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblInputControlVoltage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tblInputControlVoltage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tblInputControlVoltage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblInputControlVoltage.Size = new System.Drawing.Size(505, 74);
            this.tblInputControlVoltage.TabIndex = 0;
            // 
            // lblVoltageInputLimitMax
            // 
            this.lblVoltageInputLimitMax.AutoSize = true;
            this.lblVoltageInputLimitMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVoltageInputLimitMax.Location = new System.Drawing.Point(404, 22);
            this.lblVoltageInputLimitMax.Name = "lblVoltageInputLimitMax";
            this.lblVoltageInputLimitMax.Size = new System.Drawing.Size(97, 25);
            this.lblVoltageInputLimitMax.TabIndex = 8;
            this.lblVoltageInputLimitMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVoltageInputLimitMin
            // 
            this.lblVoltageInputLimitMin.AutoSize = true;
            this.lblVoltageInputLimitMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVoltageInputLimitMin.Location = new System.Drawing.Point(104, 22);
            this.lblVoltageInputLimitMin.Name = "lblVoltageInputLimitMin";
            this.lblVoltageInputLimitMin.Size = new System.Drawing.Size(93, 25);
            this.lblVoltageInputLimitMin.TabIndex = 5;
            this.lblVoltageInputLimitMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVoltageSpeedLimitMin
            // 
            this.lblVoltageSpeedLimitMin.AutoSize = true;
            this.lblVoltageSpeedLimitMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVoltageSpeedLimitMin.Location = new System.Drawing.Point(104, 48);
            this.lblVoltageSpeedLimitMin.Name = "lblVoltageSpeedLimitMin";
            this.lblVoltageSpeedLimitMin.Size = new System.Drawing.Size(93, 25);
            this.lblVoltageSpeedLimitMin.TabIndex = 10;
            this.lblVoltageSpeedLimitMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVoltageSpeedLimitMax
            // 
            this.lblVoltageSpeedLimitMax.AutoSize = true;
            this.lblVoltageSpeedLimitMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVoltageSpeedLimitMax.Location = new System.Drawing.Point(404, 48);
            this.lblVoltageSpeedLimitMax.Name = "lblVoltageSpeedLimitMax";
            this.lblVoltageSpeedLimitMax.Size = new System.Drawing.Size(97, 25);
            this.lblVoltageSpeedLimitMax.TabIndex = 13;
            this.lblVoltageSpeedLimitMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtVoltageSpeedMin
            // 
            this.txtVoltageSpeedMin.DecimalPlaces = 1;
            this.txtVoltageSpeedMin.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.txtVoltageSpeedMin.Location = new System.Drawing.Point(204, 51);
            this.txtVoltageSpeedMin.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.txtVoltageSpeedMin.Name = "txtVoltageSpeedMin";
            this.txtVoltageSpeedMin.Size = new System.Drawing.Size(93, 20);
            this.txtVoltageSpeedMin.TabIndex = 11;
            // 
            // txtVoltageSpeedMax
            // 
            this.txtVoltageSpeedMax.DecimalPlaces = 1;
            this.txtVoltageSpeedMax.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.txtVoltageSpeedMax.Location = new System.Drawing.Point(304, 51);
            this.txtVoltageSpeedMax.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.txtVoltageSpeedMax.Name = "txtVoltageSpeedMax";
            this.txtVoltageSpeedMax.Size = new System.Drawing.Size(93, 20);
            this.txtVoltageSpeedMax.TabIndex = 12;
            // 
            // txtVoltageInputMax
            // 
            this.txtVoltageInputMax.DecimalPlaces = 3;
            this.txtVoltageInputMax.Location = new System.Drawing.Point(304, 25);
            this.txtVoltageInputMax.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.txtVoltageInputMax.Name = "txtVoltageInputMax";
            this.txtVoltageInputMax.Size = new System.Drawing.Size(93, 20);
            this.txtVoltageInputMax.TabIndex = 7;
            // 
            // txtVoltageInputMin
            // 
            this.txtVoltageInputMin.DecimalPlaces = 3;
            this.txtVoltageInputMin.Location = new System.Drawing.Point(204, 25);
            this.txtVoltageInputMin.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.txtVoltageInputMin.Name = "txtVoltageInputMin";
            this.txtVoltageInputMin.Size = new System.Drawing.Size(93, 20);
            this.txtVoltageInputMin.TabIndex = 6;
            // 
            // lblVoltageInput
            // 
            this.lblVoltageInput.AutoSize = true;
            this.lblVoltageInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVoltageInput.Location = new System.Drawing.Point(4, 22);
            this.lblVoltageInput.Name = "lblVoltageInput";
            this.lblVoltageInput.Size = new System.Drawing.Size(93, 25);
            this.lblVoltageInput.TabIndex = 4;
            this.lblVoltageInput.Text = "Voltage (V)";
            this.lblVoltageInput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVoltageSpeed
            // 
            this.lblVoltageSpeed.AutoSize = true;
            this.lblVoltageSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVoltageSpeed.Location = new System.Drawing.Point(4, 48);
            this.lblVoltageSpeed.Name = "lblVoltageSpeed";
            this.lblVoltageSpeed.Size = new System.Drawing.Size(93, 25);
            this.lblVoltageSpeed.TabIndex = 9;
            this.lblVoltageSpeed.Text = "Speed (RPM)";
            this.lblVoltageSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVoltageMax
            // 
            this.lblVoltageMax.AutoSize = true;
            this.lblVoltageMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVoltageMax.Location = new System.Drawing.Point(304, 1);
            this.lblVoltageMax.Name = "lblVoltageMax";
            this.lblVoltageMax.Size = new System.Drawing.Size(93, 20);
            this.lblVoltageMax.TabIndex = 2;
            this.lblVoltageMax.Text = "Maximum";
            this.lblVoltageMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVoltageMin
            // 
            this.lblVoltageMin.AutoSize = true;
            this.lblVoltageMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVoltageMin.Location = new System.Drawing.Point(204, 1);
            this.lblVoltageMin.Name = "lblVoltageMin";
            this.lblVoltageMin.Size = new System.Drawing.Size(93, 20);
            this.lblVoltageMin.TabIndex = 1;
            this.lblVoltageMin.Text = "Minimum";
            this.lblVoltageMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVoltageLimitUpper
            // 
            this.lblVoltageLimitUpper.AutoSize = true;
            this.lblVoltageLimitUpper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVoltageLimitUpper.Location = new System.Drawing.Point(404, 1);
            this.lblVoltageLimitUpper.Name = "lblVoltageLimitUpper";
            this.lblVoltageLimitUpper.Size = new System.Drawing.Size(97, 20);
            this.lblVoltageLimitUpper.TabIndex = 3;
            this.lblVoltageLimitUpper.Text = "Upper limit";
            this.lblVoltageLimitUpper.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVoltageLimitLower
            // 
            this.lblVoltageLimitLower.AutoSize = true;
            this.lblVoltageLimitLower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVoltageLimitLower.Location = new System.Drawing.Point(104, 1);
            this.lblVoltageLimitLower.Name = "lblVoltageLimitLower";
            this.lblVoltageLimitLower.Size = new System.Drawing.Size(93, 20);
            this.lblVoltageLimitLower.TabIndex = 0;
            this.lblVoltageLimitLower.Text = "Lower limit";
            this.lblVoltageLimitLower.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpEnableLineSpeed
            // 
            this.grpEnableLineSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpEnableLineSpeed.Controls.Add(this.btnEnableLineSpeedReset);
            this.grpEnableLineSpeed.Controls.Add(this.btnEnableLineSpeedSet);
            this.grpEnableLineSpeed.Controls.Add(this.tblEnableLineSpeed);
            this.grpEnableLineSpeed.Location = new System.Drawing.Point(3, 432);
            this.grpEnableLineSpeed.Name = "grpEnableLineSpeed";
            this.grpEnableLineSpeed.Size = new System.Drawing.Size(510, 96);
            this.grpEnableLineSpeed.TabIndex = 4;
            this.grpEnableLineSpeed.TabStop = false;
            this.grpEnableLineSpeed.Text = "Enable line speed";
            // 
            // btnEnableLineSpeedReset
            // 
            this.btnEnableLineSpeedReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEnableLineSpeedReset.Location = new System.Drawing.Point(403, 67);
            this.btnEnableLineSpeedReset.Name = "btnEnableLineSpeedReset";
            this.btnEnableLineSpeedReset.Size = new System.Drawing.Size(50, 23);
            this.btnEnableLineSpeedReset.TabIndex = 1;
            this.btnEnableLineSpeedReset.Text = "Reset";
            this.btnEnableLineSpeedReset.UseVisualStyleBackColor = true;
            // 
            // btnEnableLineSpeedSet
            // 
            this.btnEnableLineSpeedSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEnableLineSpeedSet.Location = new System.Drawing.Point(457, 67);
            this.btnEnableLineSpeedSet.Name = "btnEnableLineSpeedSet";
            this.btnEnableLineSpeedSet.Size = new System.Drawing.Size(50, 23);
            this.btnEnableLineSpeedSet.TabIndex = 2;
            this.btnEnableLineSpeedSet.Text = "Set";
            this.btnEnableLineSpeedSet.UseVisualStyleBackColor = true;
            // 
            // tblEnableLineSpeed
            // 
            this.tblEnableLineSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tblEnableLineSpeed.AutoSize = true;
            this.tblEnableLineSpeed.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tblEnableLineSpeed.ColumnCount = 4;
            this.tblEnableLineSpeed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblEnableLineSpeed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblEnableLineSpeed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tblEnableLineSpeed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblEnableLineSpeed.Controls.Add(this.lblEnableLineLowerValue, 1, 1);
            this.tblEnableLineSpeed.Controls.Add(this.lblEnableLineUpperValue, 3, 1);
            this.tblEnableLineSpeed.Controls.Add(this.txtEnableLineSpeed, 2, 1);
            this.tblEnableLineSpeed.Controls.Add(this.lblEnableLineSpeed, 0, 1);
            this.tblEnableLineSpeed.Controls.Add(this.lblEnableLineUpper, 3, 0);
            this.tblEnableLineSpeed.Controls.Add(this.lblEnableLineLower, 1, 0);
            this.tblEnableLineSpeed.Location = new System.Drawing.Point(2, 16);
            this.tblEnableLineSpeed.Name = "tblEnableLineSpeed";
            this.tblEnableLineSpeed.RowCount = 2;
            this.tblEnableLineSpeed.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblEnableLineSpeed.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tblEnableLineSpeed.Size = new System.Drawing.Size(505, 48);
            this.tblEnableLineSpeed.TabIndex = 0;
            // 
            // lblEnableLineLowerValue
            // 
            this.lblEnableLineLowerValue.AutoSize = true;
            this.lblEnableLineLowerValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEnableLineLowerValue.Location = new System.Drawing.Point(105, 22);
            this.lblEnableLineLowerValue.Name = "lblEnableLineLowerValue";
            this.lblEnableLineLowerValue.Size = new System.Drawing.Size(94, 25);
            this.lblEnableLineLowerValue.TabIndex = 3;
            this.lblEnableLineLowerValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEnableLineUpperValue
            // 
            this.lblEnableLineUpperValue.AutoSize = true;
            this.lblEnableLineUpperValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEnableLineUpperValue.Location = new System.Drawing.Point(407, 22);
            this.lblEnableLineUpperValue.Name = "lblEnableLineUpperValue";
            this.lblEnableLineUpperValue.Size = new System.Drawing.Size(94, 25);
            this.lblEnableLineUpperValue.TabIndex = 5;
            this.lblEnableLineUpperValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtEnableLineSpeed
            // 
            this.txtEnableLineSpeed.DecimalPlaces = 1;
            this.txtEnableLineSpeed.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.txtEnableLineSpeed.Location = new System.Drawing.Point(206, 25);
            this.txtEnableLineSpeed.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.txtEnableLineSpeed.Name = "txtEnableLineSpeed";
            this.txtEnableLineSpeed.Size = new System.Drawing.Size(191, 20);
            this.txtEnableLineSpeed.TabIndex = 4;
            // 
            // lblEnableLineSpeed
            // 
            this.lblEnableLineSpeed.AutoSize = true;
            this.lblEnableLineSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEnableLineSpeed.Location = new System.Drawing.Point(4, 22);
            this.lblEnableLineSpeed.Name = "lblEnableLineSpeed";
            this.lblEnableLineSpeed.Size = new System.Drawing.Size(94, 25);
            this.lblEnableLineSpeed.TabIndex = 2;
            this.lblEnableLineSpeed.Text = "Speed (RPM)";
            this.lblEnableLineSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEnableLineUpper
            // 
            this.lblEnableLineUpper.AutoSize = true;
            this.lblEnableLineUpper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEnableLineUpper.Location = new System.Drawing.Point(407, 1);
            this.lblEnableLineUpper.Name = "lblEnableLineUpper";
            this.lblEnableLineUpper.Size = new System.Drawing.Size(94, 20);
            this.lblEnableLineUpper.TabIndex = 1;
            this.lblEnableLineUpper.Text = "Upper limit";
            this.lblEnableLineUpper.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEnableLineLower
            // 
            this.lblEnableLineLower.AutoSize = true;
            this.lblEnableLineLower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEnableLineLower.Location = new System.Drawing.Point(105, 1);
            this.lblEnableLineLower.Name = "lblEnableLineLower";
            this.lblEnableLineLower.Size = new System.Drawing.Size(94, 20);
            this.lblEnableLineLower.TabIndex = 0;
            this.lblEnableLineLower.Text = "Lower limit";
            this.lblEnableLineLower.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpFrequencySpeedRange
            // 
            this.grpFrequencySpeedRange.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpFrequencySpeedRange.Controls.Add(this.btnFrequencyRangeReset);
            this.grpFrequencySpeedRange.Controls.Add(this.btnFrequencyRangeSet);
            this.grpFrequencySpeedRange.Controls.Add(this.tblInputControlFrequency);
            this.grpFrequencySpeedRange.Location = new System.Drawing.Point(2, 305);
            this.grpFrequencySpeedRange.Margin = new System.Windows.Forms.Padding(4);
            this.grpFrequencySpeedRange.Name = "grpFrequencySpeedRange";
            this.grpFrequencySpeedRange.Padding = new System.Windows.Forms.Padding(4);
            this.grpFrequencySpeedRange.Size = new System.Drawing.Size(510, 122);
            this.grpFrequencySpeedRange.TabIndex = 3;
            this.grpFrequencySpeedRange.TabStop = false;
            this.grpFrequencySpeedRange.Text = "Frequency speed range";
            // 
            // btnFrequencyRangeReset
            // 
            this.btnFrequencyRangeReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFrequencyRangeReset.Location = new System.Drawing.Point(404, 97);
            this.btnFrequencyRangeReset.Margin = new System.Windows.Forms.Padding(4);
            this.btnFrequencyRangeReset.Name = "btnFrequencyRangeReset";
            this.btnFrequencyRangeReset.Size = new System.Drawing.Size(50, 23);
            this.btnFrequencyRangeReset.TabIndex = 1;
            this.btnFrequencyRangeReset.Text = "Reset";
            this.btnFrequencyRangeReset.UseVisualStyleBackColor = true;
            // 
            // btnFrequencyRangeSet
            // 
            this.btnFrequencyRangeSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFrequencyRangeSet.Location = new System.Drawing.Point(458, 97);
            this.btnFrequencyRangeSet.Margin = new System.Windows.Forms.Padding(4);
            this.btnFrequencyRangeSet.Name = "btnFrequencyRangeSet";
            this.btnFrequencyRangeSet.Size = new System.Drawing.Size(50, 23);
            this.btnFrequencyRangeSet.TabIndex = 2;
            this.btnFrequencyRangeSet.Text = "Set";
            this.btnFrequencyRangeSet.UseVisualStyleBackColor = true;
            // 
            // tblInputControlFrequency
            // 
            this.tblInputControlFrequency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tblInputControlFrequency.AutoSize = true;
            this.tblInputControlFrequency.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tblInputControlFrequency.ColumnCount = 5;
            this.tblInputControlFrequency.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblInputControlFrequency.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblInputControlFrequency.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblInputControlFrequency.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblInputControlFrequency.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblInputControlFrequency.Controls.Add(this.lblFrequencyInputLimitMax, 4, 1);
            this.tblInputControlFrequency.Controls.Add(this.lblFrequencyInputLimitMin, 1, 1);
            this.tblInputControlFrequency.Controls.Add(this.lblFrequencySpeedLimitMin, 1, 2);
            this.tblInputControlFrequency.Controls.Add(this.lblFrequencySpeedLimitMax, 4, 2);
            this.tblInputControlFrequency.Controls.Add(this.txtFrequencySpeedMin, 2, 2);
            this.tblInputControlFrequency.Controls.Add(this.txtFrequencySpeedMax, 2, 2);
            this.tblInputControlFrequency.Controls.Add(this.txtFrequencyInputMax, 3, 1);
            this.tblInputControlFrequency.Controls.Add(this.txtFrequencyInputMin, 2, 1);
            this.tblInputControlFrequency.Controls.Add(this.lblFrequencyInput, 0, 1);
            this.tblInputControlFrequency.Controls.Add(this.lblFrequencySpeed, 0, 2);
            this.tblInputControlFrequency.Controls.Add(this.lblFrequencymax, 3, 0);
            this.tblInputControlFrequency.Controls.Add(this.lblFrequencyMin, 2, 0);
            this.tblInputControlFrequency.Controls.Add(this.lblFrequencyLimitUpper, 4, 0);
            this.tblInputControlFrequency.Controls.Add(this.lblFrequencyLimitLower, 1, 0);
            this.tblInputControlFrequency.Location = new System.Drawing.Point(3, 20);
            this.tblInputControlFrequency.Margin = new System.Windows.Forms.Padding(4);
            this.tblInputControlFrequency.Name = "tblInputControlFrequency";
            this.tblInputControlFrequency.RowCount = 3;
            this.tblInputControlFrequency.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblInputControlFrequency.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tblInputControlFrequency.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tblInputControlFrequency.Size = new System.Drawing.Size(503, 74);
            this.tblInputControlFrequency.TabIndex = 0;
            // 
            // lblFrequencyInputLimitMax
            // 
            this.lblFrequencyInputLimitMax.AutoSize = true;
            this.lblFrequencyInputLimitMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFrequencyInputLimitMax.Location = new System.Drawing.Point(405, 22);
            this.lblFrequencyInputLimitMax.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFrequencyInputLimitMax.Name = "lblFrequencyInputLimitMax";
            this.lblFrequencyInputLimitMax.Size = new System.Drawing.Size(93, 25);
            this.lblFrequencyInputLimitMax.TabIndex = 8;
            this.lblFrequencyInputLimitMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFrequencyInputLimitMin
            // 
            this.lblFrequencyInputLimitMin.AutoSize = true;
            this.lblFrequencyInputLimitMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFrequencyInputLimitMin.Location = new System.Drawing.Point(105, 22);
            this.lblFrequencyInputLimitMin.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFrequencyInputLimitMin.Name = "lblFrequencyInputLimitMin";
            this.lblFrequencyInputLimitMin.Size = new System.Drawing.Size(91, 25);
            this.lblFrequencyInputLimitMin.TabIndex = 5;
            this.lblFrequencyInputLimitMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFrequencySpeedLimitMin
            // 
            this.lblFrequencySpeedLimitMin.AutoSize = true;
            this.lblFrequencySpeedLimitMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFrequencySpeedLimitMin.Location = new System.Drawing.Point(105, 48);
            this.lblFrequencySpeedLimitMin.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFrequencySpeedLimitMin.Name = "lblFrequencySpeedLimitMin";
            this.lblFrequencySpeedLimitMin.Size = new System.Drawing.Size(91, 25);
            this.lblFrequencySpeedLimitMin.TabIndex = 10;
            this.lblFrequencySpeedLimitMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFrequencySpeedLimitMax
            // 
            this.lblFrequencySpeedLimitMax.AutoSize = true;
            this.lblFrequencySpeedLimitMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFrequencySpeedLimitMax.Location = new System.Drawing.Point(405, 48);
            this.lblFrequencySpeedLimitMax.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFrequencySpeedLimitMax.Name = "lblFrequencySpeedLimitMax";
            this.lblFrequencySpeedLimitMax.Size = new System.Drawing.Size(93, 25);
            this.lblFrequencySpeedLimitMax.TabIndex = 13;
            this.lblFrequencySpeedLimitMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFrequencySpeedMin
            // 
            this.txtFrequencySpeedMin.DecimalPlaces = 1;
            this.txtFrequencySpeedMin.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.txtFrequencySpeedMin.Location = new System.Drawing.Point(205, 52);
            this.txtFrequencySpeedMin.Margin = new System.Windows.Forms.Padding(4);
            this.txtFrequencySpeedMin.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.txtFrequencySpeedMin.Name = "txtFrequencySpeedMin";
            this.txtFrequencySpeedMin.Size = new System.Drawing.Size(91, 20);
            this.txtFrequencySpeedMin.TabIndex = 11;
            // 
            // txtFrequencySpeedMax
            // 
            this.txtFrequencySpeedMax.DecimalPlaces = 1;
            this.txtFrequencySpeedMax.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.txtFrequencySpeedMax.Location = new System.Drawing.Point(305, 52);
            this.txtFrequencySpeedMax.Margin = new System.Windows.Forms.Padding(4);
            this.txtFrequencySpeedMax.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.txtFrequencySpeedMax.Name = "txtFrequencySpeedMax";
            this.txtFrequencySpeedMax.Size = new System.Drawing.Size(91, 20);
            this.txtFrequencySpeedMax.TabIndex = 12;
            // 
            // txtFrequencyInputMax
            // 
            this.txtFrequencyInputMax.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtFrequencyInputMax.Location = new System.Drawing.Point(305, 26);
            this.txtFrequencyInputMax.Margin = new System.Windows.Forms.Padding(4);
            this.txtFrequencyInputMax.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.txtFrequencyInputMax.Name = "txtFrequencyInputMax";
            this.txtFrequencyInputMax.Size = new System.Drawing.Size(91, 20);
            this.txtFrequencyInputMax.TabIndex = 7;
            // 
            // txtFrequencyInputMin
            // 
            this.txtFrequencyInputMin.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtFrequencyInputMin.Location = new System.Drawing.Point(205, 26);
            this.txtFrequencyInputMin.Margin = new System.Windows.Forms.Padding(4);
            this.txtFrequencyInputMin.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.txtFrequencyInputMin.Name = "txtFrequencyInputMin";
            this.txtFrequencyInputMin.Size = new System.Drawing.Size(91, 20);
            this.txtFrequencyInputMin.TabIndex = 6;
            // 
            // lblFrequencyInput
            // 
            this.lblFrequencyInput.AutoSize = true;
            this.lblFrequencyInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFrequencyInput.Location = new System.Drawing.Point(5, 22);
            this.lblFrequencyInput.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFrequencyInput.Name = "lblFrequencyInput";
            this.lblFrequencyInput.Size = new System.Drawing.Size(91, 25);
            this.lblFrequencyInput.TabIndex = 4;
            this.lblFrequencyInput.Text = "Frequency (Hz)";
            this.lblFrequencyInput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFrequencySpeed
            // 
            this.lblFrequencySpeed.AutoSize = true;
            this.lblFrequencySpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFrequencySpeed.Location = new System.Drawing.Point(5, 48);
            this.lblFrequencySpeed.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFrequencySpeed.Name = "lblFrequencySpeed";
            this.lblFrequencySpeed.Size = new System.Drawing.Size(91, 25);
            this.lblFrequencySpeed.TabIndex = 9;
            this.lblFrequencySpeed.Text = "Speed (RPM)";
            this.lblFrequencySpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFrequencymax
            // 
            this.lblFrequencymax.AutoSize = true;
            this.lblFrequencymax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFrequencymax.Location = new System.Drawing.Point(305, 1);
            this.lblFrequencymax.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFrequencymax.Name = "lblFrequencymax";
            this.lblFrequencymax.Size = new System.Drawing.Size(91, 20);
            this.lblFrequencymax.TabIndex = 2;
            this.lblFrequencymax.Text = "Maximum";
            this.lblFrequencymax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFrequencyMin
            // 
            this.lblFrequencyMin.AutoSize = true;
            this.lblFrequencyMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFrequencyMin.Location = new System.Drawing.Point(205, 1);
            this.lblFrequencyMin.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFrequencyMin.Name = "lblFrequencyMin";
            this.lblFrequencyMin.Size = new System.Drawing.Size(91, 20);
            this.lblFrequencyMin.TabIndex = 1;
            this.lblFrequencyMin.Text = "Minimum";
            this.lblFrequencyMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFrequencyLimitUpper
            // 
            this.lblFrequencyLimitUpper.AutoSize = true;
            this.lblFrequencyLimitUpper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFrequencyLimitUpper.Location = new System.Drawing.Point(405, 1);
            this.lblFrequencyLimitUpper.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFrequencyLimitUpper.Name = "lblFrequencyLimitUpper";
            this.lblFrequencyLimitUpper.Size = new System.Drawing.Size(93, 20);
            this.lblFrequencyLimitUpper.TabIndex = 3;
            this.lblFrequencyLimitUpper.Text = "Upper limit";
            this.lblFrequencyLimitUpper.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFrequencyLimitLower
            // 
            this.lblFrequencyLimitLower.AutoSize = true;
            this.lblFrequencyLimitLower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFrequencyLimitLower.Location = new System.Drawing.Point(105, 1);
            this.lblFrequencyLimitLower.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFrequencyLimitLower.Name = "lblFrequencyLimitLower";
            this.lblFrequencyLimitLower.Size = new System.Drawing.Size(91, 20);
            this.lblFrequencyLimitLower.TabIndex = 0;
            this.lblFrequencyLimitLower.Text = "Lower limit";
            this.lblFrequencyLimitLower.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AnalogComponent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpFrequencySpeedRange);
            this.Controls.Add(this.grpEnableLineSpeed);
            this.Controls.Add(this.grpAnalogInput);
            this.Controls.Add(this.grpCurrentSpeedRange);
            this.Controls.Add(this.grpVoltageSpeedRange);
            this.Name = "AnalogComponent";
            this.Size = new System.Drawing.Size(516, 533);
            this.grpAnalogInput.ResumeLayout(false);
            this.grpAnalogInput.PerformLayout();
            this.tblAnalogInputs.ResumeLayout(false);
            this.tblAnalogInputs.PerformLayout();
            this.grpCurrentSpeedRange.ResumeLayout(false);
            this.grpCurrentSpeedRange.PerformLayout();
            this.tblInputControlCurrent.ResumeLayout(false);
            this.tblInputControlCurrent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentSpeedMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentSpeedMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentInputMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentInputMin)).EndInit();
            this.grpVoltageSpeedRange.ResumeLayout(false);
            this.grpVoltageSpeedRange.PerformLayout();
            this.tblInputControlVoltage.ResumeLayout(false);
            this.tblInputControlVoltage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageSpeedMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageSpeedMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageInputMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageInputMin)).EndInit();
            this.grpEnableLineSpeed.ResumeLayout(false);
            this.grpEnableLineSpeed.PerformLayout();
            this.tblEnableLineSpeed.ResumeLayout(false);
            this.tblEnableLineSpeed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnableLineSpeed)).EndInit();
            this.grpFrequencySpeedRange.ResumeLayout(false);
            this.grpFrequencySpeedRange.PerformLayout();
            this.tblInputControlFrequency.ResumeLayout(false);
            this.tblInputControlFrequency.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrequencySpeedMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrequencySpeedMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrequencyInputMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrequencyInputMin)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpAnalogInput;
        private System.Windows.Forms.TableLayoutPanel tblAnalogInputs;
        private System.Windows.Forms.Label lblInputCurrentValue;
        private System.Windows.Forms.Label lblInputCurrent;
        private System.Windows.Forms.Label lblInputVoltageValue;
        private System.Windows.Forms.Label lblInputVoltage;
        private System.Windows.Forms.GroupBox grpCurrentSpeedRange;
        private System.Windows.Forms.Button btnCurrentRangeReset;
        private System.Windows.Forms.Button btnCurrentRangeSet;
        private System.Windows.Forms.TableLayoutPanel tblInputControlCurrent;
        private System.Windows.Forms.Label lblCurrentInputLimitMax;
        private System.Windows.Forms.Label lblCurrentInputLimitMin;
        private System.Windows.Forms.Label lblCurrentSpeedLimitMin;
        private System.Windows.Forms.Label lblCurrentSpeedLimitMax;
        private System.Windows.Forms.NumericUpDown txtCurrentSpeedMin;
        private System.Windows.Forms.NumericUpDown txtCurrentSpeedMax;
        private System.Windows.Forms.NumericUpDown txtCurrentInputMax;
        private System.Windows.Forms.NumericUpDown txtCurrentInputMin;
        private System.Windows.Forms.Label lblCurrentInput;
        private System.Windows.Forms.Label lblCurrentSpeed;
        private System.Windows.Forms.Label lblCurentMax;
        private System.Windows.Forms.Label lblCurrentMin;
        private System.Windows.Forms.Label lblCurrentLimitUpper;
        private System.Windows.Forms.Label lblCurrentLimitLower;
        private System.Windows.Forms.GroupBox grpVoltageSpeedRange;
        private System.Windows.Forms.Button btnVoltageRangeReset;
        private System.Windows.Forms.Button btnVoltageRangeSet;
        private System.Windows.Forms.TableLayoutPanel tblInputControlVoltage;
        private System.Windows.Forms.Label lblVoltageInputLimitMax;
        private System.Windows.Forms.Label lblVoltageInputLimitMin;
        private System.Windows.Forms.Label lblVoltageSpeedLimitMin;
        private System.Windows.Forms.Label lblVoltageSpeedLimitMax;
        private System.Windows.Forms.NumericUpDown txtVoltageSpeedMin;
        private System.Windows.Forms.NumericUpDown txtVoltageSpeedMax;
        private System.Windows.Forms.NumericUpDown txtVoltageInputMax;
        private System.Windows.Forms.NumericUpDown txtVoltageInputMin;
        private System.Windows.Forms.Label lblVoltageInput;
        private System.Windows.Forms.Label lblVoltageSpeed;
        private System.Windows.Forms.Label lblVoltageMax;
        private System.Windows.Forms.Label lblVoltageMin;
        private System.Windows.Forms.Label lblVoltageLimitUpper;
        private System.Windows.Forms.Label lblVoltageLimitLower;
        private System.Windows.Forms.GroupBox grpEnableLineSpeed;
        private System.Windows.Forms.Button btnEnableLineSpeedReset;
        private System.Windows.Forms.Button btnEnableLineSpeedSet;
        private System.Windows.Forms.TableLayoutPanel tblEnableLineSpeed;
        private System.Windows.Forms.Label lblEnableLineLowerValue;
        private System.Windows.Forms.Label lblEnableLineUpperValue;
        private System.Windows.Forms.NumericUpDown txtEnableLineSpeed;
        private System.Windows.Forms.Label lblEnableLineSpeed;
        private System.Windows.Forms.Label lblEnableLineUpper;
        private System.Windows.Forms.Label lblEnableLineLower;
        private System.Windows.Forms.GroupBox grpFrequencySpeedRange;
        private System.Windows.Forms.Button btnFrequencyRangeReset;
        private System.Windows.Forms.Button btnFrequencyRangeSet;
        private System.Windows.Forms.TableLayoutPanel tblInputControlFrequency;
        private System.Windows.Forms.Label lblFrequencyInputLimitMax;
        private System.Windows.Forms.Label lblFrequencyInputLimitMin;
        private System.Windows.Forms.Label lblFrequencySpeedLimitMin;
        private System.Windows.Forms.Label lblFrequencySpeedLimitMax;
        private System.Windows.Forms.NumericUpDown txtFrequencySpeedMin;
        private System.Windows.Forms.NumericUpDown txtFrequencySpeedMax;
        private System.Windows.Forms.NumericUpDown txtFrequencyInputMax;
        private System.Windows.Forms.NumericUpDown txtFrequencyInputMin;
        private System.Windows.Forms.Label lblFrequencyInput;
        private System.Windows.Forms.Label lblFrequencySpeed;
        private System.Windows.Forms.Label lblFrequencymax;
        private System.Windows.Forms.Label lblFrequencyMin;
        private System.Windows.Forms.Label lblFrequencyLimitUpper;
        private System.Windows.Forms.Label lblFrequencyLimitLower;
        private System.Windows.Forms.Label lblInputFrequencyValue;
        private System.Windows.Forms.Label lblInputFrequencyLabel;
    }
}
