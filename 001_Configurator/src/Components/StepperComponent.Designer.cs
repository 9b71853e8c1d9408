namespace Configurator.Components
{
    partial class StepperComponent
    {
        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lstStepperMode = new System.Windows.Forms.ComboBox();
            this.btnStepperModeSet = new System.Windows.Forms.Button();
            this.lblStepperModeChange = new System.Windows.Forms.Label();
            this.lblStepperMode = new System.Windows.Forms.Label();
            this.lblStepperModeValue = new System.Windows.Forms.Label();
            this.grpStepperMode = new System.Windows.Forms.GroupBox();
            this.tblStepperMode = new System.Windows.Forms.TableLayoutPanel();
            this.grpAcceleration = new System.Windows.Forms.GroupBox();
            this.tblAcceleration = new System.Windows.Forms.TableLayoutPanel();
            this.txtSetAcceleration = new System.Windows.Forms.NumericUpDown();
            this.lblActiveAcceleration = new System.Windows.Forms.Label();
            this.btnSetAcceleration = new System.Windows.Forms.Button();
            this.lblActiveAccelerationValue = new System.Windows.Forms.Label();
            this.lblSetAcceleration = new System.Windows.Forms.Label();
            this.grpDeceleration = new System.Windows.Forms.GroupBox();
            this.tblDeceleration = new System.Windows.Forms.TableLayoutPanel();
            this.txtSetDeceleration = new System.Windows.Forms.NumericUpDown();
            this.lblActiveDeceleration = new System.Windows.Forms.Label();
            this.btnSetDeceleration = new System.Windows.Forms.Button();
            this.lblActiveDecelerationValue = new System.Windows.Forms.Label();
            this.lblSetDeceleration = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tblTorque = new System.Windows.Forms.TableLayoutPanel();
            this.lstTorqueIndex = new System.Windows.Forms.ComboBox();
            this.lblActiveTorqueIndex = new System.Windows.Forms.Label();
            this.btnSetTorqueIndex = new System.Windows.Forms.Button();
            this.lblActiveTorqueIndexValue = new System.Windows.Forms.Label();
            this.lblSetTorqueIndex = new System.Windows.Forms.Label();
            this.grpStepperMode.SuspendLayout();
            this.tblStepperMode.SuspendLayout();
            this.grpAcceleration.SuspendLayout();
            this.tblAcceleration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetAcceleration)).BeginInit();
            this.grpDeceleration.SuspendLayout();
            this.tblDeceleration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetDeceleration)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tblTorque.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstStepperMode
            // 
            this.lstStepperMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstStepperMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstStepperMode.FormattingEnabled = true;
            this.lstStepperMode.Location = new System.Drawing.Point(303, 6);
            this.lstStepperMode.Name = "lstStepperMode";
            this.lstStepperMode.Size = new System.Drawing.Size(93, 21);
            this.lstStepperMode.TabIndex = 3;
            // 
            // btnStepperModeSet
            // 
            this.btnStepperModeSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStepperModeSet.Location = new System.Drawing.Point(447, 6);
            this.btnStepperModeSet.Name = "btnStepperModeSet";
            this.btnStepperModeSet.Size = new System.Drawing.Size(51, 22);
            this.btnStepperModeSet.TabIndex = 4;
            this.btnStepperModeSet.Text = "Set";
            this.btnStepperModeSet.UseVisualStyleBackColor = true;
            // 
            // lblStepperModeChange
            // 
            this.lblStepperModeChange.Location = new System.Drawing.Point(203, 3);
            this.lblStepperModeChange.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblStepperModeChange.Name = "lblStepperModeChange";
            this.lblStepperModeChange.Size = new System.Drawing.Size(94, 28);
            this.lblStepperModeChange.TabIndex = 2;
            this.lblStepperModeChange.Text = "Change mode";
            this.lblStepperModeChange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStepperMode
            // 
            this.lblStepperMode.Location = new System.Drawing.Point(5, 3);
            this.lblStepperMode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblStepperMode.Name = "lblStepperMode";
            this.lblStepperMode.Size = new System.Drawing.Size(94, 28);
            this.lblStepperMode.TabIndex = 0;
            this.lblStepperMode.Text = "Active mode";
            this.lblStepperMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStepperModeValue
            // 
            this.lblStepperModeValue.Location = new System.Drawing.Point(104, 3);
            this.lblStepperModeValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblStepperModeValue.Name = "lblStepperModeValue";
            this.lblStepperModeValue.Size = new System.Drawing.Size(94, 28);
            this.lblStepperModeValue.TabIndex = 1;
            this.lblStepperModeValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpStepperMode
            // 
            this.grpStepperMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpStepperMode.Controls.Add(this.tblStepperMode);
            this.grpStepperMode.Location = new System.Drawing.Point(3, 6);
            this.grpStepperMode.Name = "grpStepperMode";
            this.grpStepperMode.Size = new System.Drawing.Size(510, 52);
            this.grpStepperMode.TabIndex = 2;
            this.grpStepperMode.TabStop = false;
            this.grpStepperMode.Text = "Stepper mode";
            // 
            // tblStepperMode
            // 
            this.tblStepperMode.ColumnCount = 5;
            this.tblStepperMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblStepperMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblStepperMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblStepperMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblStepperMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblStepperMode.Controls.Add(this.lblStepperMode, 0, 0);
            this.tblStepperMode.Controls.Add(this.btnStepperModeSet, 4, 0);
            this.tblStepperMode.Controls.Add(this.lblStepperModeValue, 1, 0);
            this.tblStepperMode.Controls.Add(this.lstStepperMode, 3, 0);
            this.tblStepperMode.Controls.Add(this.lblStepperModeChange, 2, 0);
            this.tblStepperMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblStepperMode.Location = new System.Drawing.Point(3, 16);
            this.tblStepperMode.Margin = new System.Windows.Forms.Padding(2);
            this.tblStepperMode.Name = "tblStepperMode";
            this.tblStepperMode.Padding = new System.Windows.Forms.Padding(3);
            this.tblStepperMode.RowCount = 1;
            this.tblStepperMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 61F));
            this.tblStepperMode.Size = new System.Drawing.Size(504, 33);
            this.tblStepperMode.TabIndex = 4;
            // 
            // grpAcceleration
            // 
            this.grpAcceleration.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAcceleration.Controls.Add(this.tblAcceleration);
            this.grpAcceleration.Location = new System.Drawing.Point(3, 64);
            this.grpAcceleration.Name = "grpAcceleration";
            this.grpAcceleration.Size = new System.Drawing.Size(510, 52);
            this.grpAcceleration.TabIndex = 5;
            this.grpAcceleration.TabStop = false;
            this.grpAcceleration.Text = "Acceleration";
            // 
            // tblAcceleration
            // 
            this.tblAcceleration.ColumnCount = 5;
            this.tblAcceleration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21F));
            this.tblAcceleration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19F));
            this.tblAcceleration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblAcceleration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblAcceleration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblAcceleration.Controls.Add(this.txtSetAcceleration, 3, 0);
            this.tblAcceleration.Controls.Add(this.lblActiveAcceleration, 0, 0);
            this.tblAcceleration.Controls.Add(this.btnSetAcceleration, 4, 0);
            this.tblAcceleration.Controls.Add(this.lblActiveAccelerationValue, 1, 0);
            this.tblAcceleration.Controls.Add(this.lblSetAcceleration, 2, 0);
            this.tblAcceleration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblAcceleration.Location = new System.Drawing.Point(3, 16);
            this.tblAcceleration.Margin = new System.Windows.Forms.Padding(2);
            this.tblAcceleration.Name = "tblAcceleration";
            this.tblAcceleration.Padding = new System.Windows.Forms.Padding(3);
            this.tblAcceleration.RowCount = 1;
            this.tblAcceleration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 61F));
            this.tblAcceleration.Size = new System.Drawing.Size(504, 33);
            this.tblAcceleration.TabIndex = 4;
            // 
            // txtSetAcceleration
            // 
            this.txtSetAcceleration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSetAcceleration.Location = new System.Drawing.Point(303, 6);
            this.txtSetAcceleration.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.txtSetAcceleration.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtSetAcceleration.Name = "txtSetAcceleration";
            this.txtSetAcceleration.Size = new System.Drawing.Size(93, 20);
            this.txtSetAcceleration.TabIndex = 8;
            this.txtSetAcceleration.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblActiveAcceleration
            // 
            this.lblActiveAcceleration.Location = new System.Drawing.Point(5, 3);
            this.lblActiveAcceleration.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblActiveAcceleration.Name = "lblActiveAcceleration";
            this.lblActiveAcceleration.Size = new System.Drawing.Size(100, 28);
            this.lblActiveAcceleration.TabIndex = 0;
            this.lblActiveAcceleration.Text = "Active acceleration (RPM/s)";
            this.lblActiveAcceleration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSetAcceleration
            // 
            this.btnSetAcceleration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetAcceleration.Location = new System.Drawing.Point(447, 6);
            this.btnSetAcceleration.Name = "btnSetAcceleration";
            this.btnSetAcceleration.Size = new System.Drawing.Size(51, 22);
            this.btnSetAcceleration.TabIndex = 4;
            this.btnSetAcceleration.Text = "Set";
            this.btnSetAcceleration.UseVisualStyleBackColor = true;
            // 
            // lblActiveAccelerationValue
            // 
            this.lblActiveAccelerationValue.Location = new System.Drawing.Point(109, 3);
            this.lblActiveAccelerationValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblActiveAccelerationValue.Name = "lblActiveAccelerationValue";
            this.lblActiveAccelerationValue.Size = new System.Drawing.Size(90, 28);
            this.lblActiveAccelerationValue.TabIndex = 1;
            this.lblActiveAccelerationValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSetAcceleration
            // 
            this.lblSetAcceleration.Location = new System.Drawing.Point(203, 3);
            this.lblSetAcceleration.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSetAcceleration.Name = "lblSetAcceleration";
            this.lblSetAcceleration.Size = new System.Drawing.Size(94, 28);
            this.lblSetAcceleration.TabIndex = 2;
            this.lblSetAcceleration.Text = "Set acceleration (RPM/s)";
            this.lblSetAcceleration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpDeceleration
            // 
            this.grpDeceleration.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDeceleration.Controls.Add(this.tblDeceleration);
            this.grpDeceleration.Location = new System.Drawing.Point(3, 122);
            this.grpDeceleration.Name = "grpDeceleration";
            this.grpDeceleration.Size = new System.Drawing.Size(510, 52);
            this.grpDeceleration.TabIndex = 6;
            this.grpDeceleration.TabStop = false;
            this.grpDeceleration.Text = "Deceleration";
            // 
            // tblDeceleration
            // 
            this.tblDeceleration.ColumnCount = 5;
            this.tblDeceleration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21F));
            this.tblDeceleration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19F));
            this.tblDeceleration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblDeceleration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblDeceleration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblDeceleration.Controls.Add(this.txtSetDeceleration, 3, 0);
            this.tblDeceleration.Controls.Add(this.lblActiveDeceleration, 0, 0);
            this.tblDeceleration.Controls.Add(this.btnSetDeceleration, 4, 0);
            this.tblDeceleration.Controls.Add(this.lblActiveDecelerationValue, 1, 0);
            this.tblDeceleration.Controls.Add(this.lblSetDeceleration, 2, 0);
            this.tblDeceleration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblDeceleration.Location = new System.Drawing.Point(3, 16);
            this.tblDeceleration.Margin = new System.Windows.Forms.Padding(2);
            this.tblDeceleration.Name = "tblDeceleration";
            this.tblDeceleration.Padding = new System.Windows.Forms.Padding(3);
            this.tblDeceleration.RowCount = 1;
            this.tblDeceleration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 61F));
            this.tblDeceleration.Size = new System.Drawing.Size(504, 33);
            this.tblDeceleration.TabIndex = 4;
            // 
            // txtSetDeceleration
            // 
            this.txtSetDeceleration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSetDeceleration.Location = new System.Drawing.Point(303, 6);
            this.txtSetDeceleration.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.txtSetDeceleration.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtSetDeceleration.Name = "txtSetDeceleration";
            this.txtSetDeceleration.Size = new System.Drawing.Size(93, 20);
            this.txtSetDeceleration.TabIndex = 8;
            this.txtSetDeceleration.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblActiveDeceleration
            // 
            this.lblActiveDeceleration.Location = new System.Drawing.Point(5, 3);
            this.lblActiveDeceleration.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblActiveDeceleration.Name = "lblActiveDeceleration";
            this.lblActiveDeceleration.Size = new System.Drawing.Size(100, 28);
            this.lblActiveDeceleration.TabIndex = 0;
            this.lblActiveDeceleration.Text = "Active deceleration (RPM/s)";
            this.lblActiveDeceleration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSetDeceleration
            // 
            this.btnSetDeceleration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetDeceleration.Location = new System.Drawing.Point(447, 6);
            this.btnSetDeceleration.Name = "btnSetDeceleration";
            this.btnSetDeceleration.Size = new System.Drawing.Size(51, 22);
            this.btnSetDeceleration.TabIndex = 4;
            this.btnSetDeceleration.Text = "Set";
            this.btnSetDeceleration.UseVisualStyleBackColor = true;
            // 
            // lblActiveDecelerationValue
            // 
            this.lblActiveDecelerationValue.Location = new System.Drawing.Point(109, 3);
            this.lblActiveDecelerationValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblActiveDecelerationValue.Name = "lblActiveDecelerationValue";
            this.lblActiveDecelerationValue.Size = new System.Drawing.Size(90, 28);
            this.lblActiveDecelerationValue.TabIndex = 1;
            this.lblActiveDecelerationValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSetDeceleration
            // 
            this.lblSetDeceleration.Location = new System.Drawing.Point(203, 3);
            this.lblSetDeceleration.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSetDeceleration.Name = "lblSetDeceleration";
            this.lblSetDeceleration.Size = new System.Drawing.Size(94, 28);
            this.lblSetDeceleration.TabIndex = 2;
            this.lblSetDeceleration.Text = "Set deceleration (RPM/s)";
            this.lblSetDeceleration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.tblTorque);
            this.groupBox1.Location = new System.Drawing.Point(3, 180);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(510, 52);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Torque";
            // 
            // tblTorque
            // 
            this.tblTorque.ColumnCount = 5;
            this.tblTorque.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21F));
            this.tblTorque.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19F));
            this.tblTorque.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblTorque.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblTorque.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblTorque.Controls.Add(this.lstTorqueIndex, 3, 0);
            this.tblTorque.Controls.Add(this.lblActiveTorqueIndex, 0, 0);
            this.tblTorque.Controls.Add(this.btnSetTorqueIndex, 4, 0);
            this.tblTorque.Controls.Add(this.lblActiveTorqueIndexValue, 1, 0);
            this.tblTorque.Controls.Add(this.lblSetTorqueIndex, 2, 0);
            this.tblTorque.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblTorque.Location = new System.Drawing.Point(3, 16);
            this.tblTorque.Margin = new System.Windows.Forms.Padding(2);
            this.tblTorque.Name = "tblTorque";
            this.tblTorque.Padding = new System.Windows.Forms.Padding(3);
            this.tblTorque.RowCount = 1;
            this.tblTorque.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 61F));
            this.tblTorque.Size = new System.Drawing.Size(504, 33);
            this.tblTorque.TabIndex = 4;
            // 
            // lstTorqueIndex
            // 
            this.lstTorqueIndex.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstTorqueIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstTorqueIndex.FormattingEnabled = true;
            this.lstTorqueIndex.Location = new System.Drawing.Point(303, 6);
            this.lstTorqueIndex.Name = "lstTorqueIndex";
            this.lstTorqueIndex.Size = new System.Drawing.Size(93, 21);
            this.lstTorqueIndex.TabIndex = 5;
            // 
            // lblActiveTorqueIndex
            // 
            this.lblActiveTorqueIndex.Location = new System.Drawing.Point(5, 3);
            this.lblActiveTorqueIndex.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblActiveTorqueIndex.Name = "lblActiveTorqueIndex";
            this.lblActiveTorqueIndex.Size = new System.Drawing.Size(100, 28);
            this.lblActiveTorqueIndex.TabIndex = 0;
            this.lblActiveTorqueIndex.Text = "Active torque index";
            this.lblActiveTorqueIndex.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSetTorqueIndex
            // 
            this.btnSetTorqueIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetTorqueIndex.Location = new System.Drawing.Point(447, 6);
            this.btnSetTorqueIndex.Name = "btnSetTorqueIndex";
            this.btnSetTorqueIndex.Size = new System.Drawing.Size(51, 22);
            this.btnSetTorqueIndex.TabIndex = 4;
            this.btnSetTorqueIndex.Text = "Set";
            this.btnSetTorqueIndex.UseVisualStyleBackColor = true;
            // 
            // lblActiveTorqueIndexValue
            // 
            this.lblActiveTorqueIndexValue.Location = new System.Drawing.Point(109, 3);
            this.lblActiveTorqueIndexValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblActiveTorqueIndexValue.Name = "lblActiveTorqueIndexValue";
            this.lblActiveTorqueIndexValue.Size = new System.Drawing.Size(90, 28);
            this.lblActiveTorqueIndexValue.TabIndex = 1;
            this.lblActiveTorqueIndexValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSetTorqueIndex
            // 
            this.lblSetTorqueIndex.Location = new System.Drawing.Point(203, 3);
            this.lblSetTorqueIndex.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSetTorqueIndex.Name = "lblSetTorqueIndex";
            this.lblSetTorqueIndex.Size = new System.Drawing.Size(94, 28);
            this.lblSetTorqueIndex.TabIndex = 2;
            this.lblSetTorqueIndex.Text = "Set torque index";
            this.lblSetTorqueIndex.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StepperComponent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpDeceleration);
            this.Controls.Add(this.grpAcceleration);
            this.Controls.Add(this.grpStepperMode);
            this.Name = "StepperComponent";
            this.Size = new System.Drawing.Size(516, 533);
            this.grpStepperMode.ResumeLayout(false);
            this.tblStepperMode.ResumeLayout(false);
            this.grpAcceleration.ResumeLayout(false);
            this.tblAcceleration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSetAcceleration)).EndInit();
            this.grpDeceleration.ResumeLayout(false);
            this.tblDeceleration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSetDeceleration)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.tblTorque.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ComboBox lstStepperMode;
        private System.Windows.Forms.Button btnStepperModeSet;
        private System.Windows.Forms.Label lblStepperModeChange;
        private System.Windows.Forms.Label lblStepperMode;
        private System.Windows.Forms.Label lblStepperModeValue;
        private System.Windows.Forms.GroupBox grpStepperMode;
        private System.Windows.Forms.TableLayoutPanel tblStepperMode;
        private System.Windows.Forms.GroupBox grpAcceleration;
        private System.Windows.Forms.TableLayoutPanel tblAcceleration;
        private System.Windows.Forms.Label lblActiveAcceleration;
        private System.Windows.Forms.Button btnSetAcceleration;
        private System.Windows.Forms.Label lblActiveAccelerationValue;
        private System.Windows.Forms.Label lblSetAcceleration;
        private System.Windows.Forms.NumericUpDown txtSetAcceleration;
        private System.Windows.Forms.GroupBox grpDeceleration;
        private System.Windows.Forms.TableLayoutPanel tblDeceleration;
        private System.Windows.Forms.NumericUpDown txtSetDeceleration;
        private System.Windows.Forms.Label lblActiveDeceleration;
        private System.Windows.Forms.Button btnSetDeceleration;
        private System.Windows.Forms.Label lblActiveDecelerationValue;
        private System.Windows.Forms.Label lblSetDeceleration;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tblTorque;
        private System.Windows.Forms.Label lblActiveTorqueIndex;
        private System.Windows.Forms.Button btnSetTorqueIndex;
        private System.Windows.Forms.Label lblActiveTorqueIndexValue;
        private System.Windows.Forms.Label lblSetTorqueIndex;
        private System.Windows.Forms.ComboBox lstTorqueIndex;
    }
}
