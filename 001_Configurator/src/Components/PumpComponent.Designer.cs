using System.ComponentModel;
using System.Windows.Forms;

namespace Configurator.Components
{
    partial class PumpComponent
    {
        private IContainer components = null;

        private GroupBox grpMotorFaults;
        private Panel pnlMotorFaults;
        private CheckedListBox chklstMotorFaults;
        private TableLayoutPanel tblMotorFaults;
        private Button btnMotorAckFaults;

        private GroupBox grpControlInput;
        private TableLayoutPanel tblControlInput;
        private Button btnControlInputChangeSet;
        private Label lblControlInputChange;
        private ComboBox lstControlInputChange;
        private Label lblActiveControlInputValue;
        private Label lblActiveControlInput;

        private GroupBox grpApplicationSpeed;
        private Button btnApplicationSpeedSet;
        private TableLayoutPanel tblApplicationSpeed;
        private Label lblApplicationSpeedMinValue;
        private NumericUpDown txtApplicationSpeed;
        private Label lblApplicationSpeed;
        private Label lblApplicationSpeedMaxValue;
        private Label lblApplicationSpeedMax;
        private Label lblApplicationSpeedMin;
        private GroupBox grpCeleration;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private Label label2;
        private Label lblAccelValue;
        private Label lblDecelValue;
        private NumericUpDown txtSetAccel;
        private NumericUpDown txtSetDecel;
        private Button btnSetAccel;
        private Button btnSetDecel;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            this.grpMotorFaults = new System.Windows.Forms.GroupBox();
            this.pnlMotorFaults = new System.Windows.Forms.Panel();
            this.chklstMotorFaults = new System.Windows.Forms.CheckedListBox();
            this.tblMotorFaults = new System.Windows.Forms.TableLayoutPanel();
            this.btnMotorAckFaults = new System.Windows.Forms.Button();
            this.grpControlInput = new System.Windows.Forms.GroupBox();
            this.tblControlInput = new System.Windows.Forms.TableLayoutPanel();
            this.btnControlInputChangeSet = new System.Windows.Forms.Button();
            this.lblControlInputChange = new System.Windows.Forms.Label();
            this.lstControlInputChange = new System.Windows.Forms.ComboBox();
            this.lblActiveControlInputValue = new System.Windows.Forms.Label();
            this.lblActiveControlInput = new System.Windows.Forms.Label();
            this.grpApplicationSpeed = new System.Windows.Forms.GroupBox();
            this.btnApplicationSpeedSet = new System.Windows.Forms.Button();
            this.tblApplicationSpeed = new System.Windows.Forms.TableLayoutPanel();
            this.lblApplicationSpeedMinValue = new System.Windows.Forms.Label();
            this.txtApplicationSpeed = new System.Windows.Forms.NumericUpDown();
            this.lblApplicationSpeed = new System.Windows.Forms.Label();
            this.lblApplicationSpeedMaxValue = new System.Windows.Forms.Label();
            this.lblApplicationSpeedMax = new System.Windows.Forms.Label();
            this.lblApplicationSpeedMin = new System.Windows.Forms.Label();
            this.grpCeleration = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblAccelValue = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblDecelValue = new System.Windows.Forms.Label();
            this.txtSetAccel = new System.Windows.Forms.NumericUpDown();
            this.txtSetDecel = new System.Windows.Forms.NumericUpDown();
            this.btnSetAccel = new System.Windows.Forms.Button();
            this.btnSetDecel = new System.Windows.Forms.Button();
            this.grpMotorFaults.SuspendLayout();
            this.pnlMotorFaults.SuspendLayout();
            this.tblMotorFaults.SuspendLayout();
            this.grpControlInput.SuspendLayout();
            this.tblControlInput.SuspendLayout();
            this.grpApplicationSpeed.SuspendLayout();
            this.tblApplicationSpeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplicationSpeed)).BeginInit();
            this.grpCeleration.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetAccel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetDecel)).BeginInit();
            this.SuspendLayout();
            // 
            // grpMotorFaults
            // 
            this.grpMotorFaults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpMotorFaults.Controls.Add(this.pnlMotorFaults);
            this.grpMotorFaults.Controls.Add(this.tblMotorFaults);
            this.grpMotorFaults.Location = new System.Drawing.Point(3, 249);
            this.grpMotorFaults.Name = "grpMotorFaults";
            this.grpMotorFaults.Size = new System.Drawing.Size(510, 278);
            this.grpMotorFaults.TabIndex = 3;
            this.grpMotorFaults.TabStop = false;
            this.grpMotorFaults.Text = "Faults";
            // 
            // pnlMotorFaults
            // 
            this.pnlMotorFaults.Controls.Add(this.chklstMotorFaults);
            this.pnlMotorFaults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMotorFaults.Location = new System.Drawing.Point(3, 16);
            this.pnlMotorFaults.Name = "pnlMotorFaults";
            this.pnlMotorFaults.Size = new System.Drawing.Size(504, 226);
            this.pnlMotorFaults.TabIndex = 3;
            // 
            // chklstMotorFaults
            // 
            this.chklstMotorFaults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chklstMotorFaults.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.chklstMotorFaults.Location = new System.Drawing.Point(7, 7);
            this.chklstMotorFaults.Name = "chklstMotorFaults";
            this.chklstMotorFaults.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.chklstMotorFaults.Size = new System.Drawing.Size(489, 195);
            this.chklstMotorFaults.TabIndex = 0;
            // 
            // tblMotorFaults
            // 
            this.tblMotorFaults.AutoSize = true;
            this.tblMotorFaults.ColumnCount = 3;
            this.tblMotorFaults.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblMotorFaults.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tblMotorFaults.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tblMotorFaults.Controls.Add(this.btnMotorAckFaults, 2, 0);
            this.tblMotorFaults.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tblMotorFaults.Location = new System.Drawing.Point(3, 242);
            this.tblMotorFaults.Name = "tblMotorFaults";
            this.tblMotorFaults.RowCount = 1;
            this.tblMotorFaults.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMotorFaults.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tblMotorFaults.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tblMotorFaults.Size = new System.Drawing.Size(504, 33);
            this.tblMotorFaults.TabIndex = 0;
            // 
            // btnMotorAckFaults
            // 
            this.btnMotorAckFaults.AutoSize = true;
            this.btnMotorAckFaults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMotorAckFaults.Location = new System.Drawing.Point(338, 3);
            this.btnMotorAckFaults.Name = "btnMotorAckFaults";
            this.btnMotorAckFaults.Size = new System.Drawing.Size(163, 27);
            this.btnMotorAckFaults.TabIndex = 0;
            this.btnMotorAckFaults.Text = "Acknowledge faults";
            this.btnMotorAckFaults.UseVisualStyleBackColor = true;
            // 
            // grpControlInput
            // 
            this.grpControlInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpControlInput.Controls.Add(this.tblControlInput);
            this.grpControlInput.Location = new System.Drawing.Point(3, 3);
            this.grpControlInput.Name = "grpControlInput";
            this.grpControlInput.Size = new System.Drawing.Size(510, 52);
            this.grpControlInput.TabIndex = 0;
            this.grpControlInput.TabStop = false;
            this.grpControlInput.Text = "Control input";
            // 
            // tblControlInput
            // 
            this.tblControlInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tblControlInput.AutoSize = true;
            this.tblControlInput.ColumnCount = 5;
            this.tblControlInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblControlInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblControlInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblControlInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblControlInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblControlInput.Controls.Add(this.btnControlInputChangeSet, 4, 0);
            this.tblControlInput.Controls.Add(this.lblControlInputChange, 2, 0);
            this.tblControlInput.Controls.Add(this.lstControlInputChange, 3, 0);
            this.tblControlInput.Controls.Add(this.lblActiveControlInputValue, 1, 0);
            this.tblControlInput.Controls.Add(this.lblActiveControlInput, 0, 0);
            this.tblControlInput.Location = new System.Drawing.Point(2, 19);
            this.tblControlInput.Name = "tblControlInput";
            this.tblControlInput.RowCount = 1;
            this.tblControlInput.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblControlInput.Size = new System.Drawing.Size(505, 28);
            this.tblControlInput.TabIndex = 0;
            // 
            // btnControlInputChangeSet
            // 
            this.btnControlInputChangeSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnControlInputChangeSet.Location = new System.Drawing.Point(452, 3);
            this.btnControlInputChangeSet.Name = "btnControlInputChangeSet";
            this.btnControlInputChangeSet.Size = new System.Drawing.Size(50, 21);
            this.btnControlInputChangeSet.TabIndex = 4;
            this.btnControlInputChangeSet.Text = "Set";
            this.btnControlInputChangeSet.UseVisualStyleBackColor = true;
            // 
            // lblControlInputChange
            // 
            this.lblControlInputChange.AutoSize = true;
            this.lblControlInputChange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblControlInputChange.Location = new System.Drawing.Point(205, 0);
            this.lblControlInputChange.Name = "lblControlInputChange";
            this.lblControlInputChange.Size = new System.Drawing.Size(95, 28);
            this.lblControlInputChange.TabIndex = 2;
            this.lblControlInputChange.Text = "Change input";
            this.lblControlInputChange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lstControlInputChange
            // 
            this.lstControlInputChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lstControlInputChange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstControlInputChange.FormattingEnabled = true;
            this.lstControlInputChange.Location = new System.Drawing.Point(306, 3);
            this.lstControlInputChange.Name = "lstControlInputChange";
            this.lstControlInputChange.Size = new System.Drawing.Size(95, 21);
            this.lstControlInputChange.TabIndex = 3;
            // 
            // lblActiveControlInputValue
            // 
            this.lblActiveControlInputValue.AutoSize = true;
            this.lblActiveControlInputValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblActiveControlInputValue.Location = new System.Drawing.Point(104, 0);
            this.lblActiveControlInputValue.Name = "lblActiveControlInputValue";
            this.lblActiveControlInputValue.Size = new System.Drawing.Size(95, 28);
            this.lblActiveControlInputValue.TabIndex = 1;
            this.lblActiveControlInputValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblActiveControlInput
            // 
            this.lblActiveControlInput.AutoSize = true;
            this.lblActiveControlInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblActiveControlInput.Location = new System.Drawing.Point(3, 0);
            this.lblActiveControlInput.Name = "lblActiveControlInput";
            this.lblActiveControlInput.Size = new System.Drawing.Size(95, 28);
            this.lblActiveControlInput.TabIndex = 0;
            this.lblActiveControlInput.Text = "Active input";
            this.lblActiveControlInput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpApplicationSpeed
            // 
            this.grpApplicationSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpApplicationSpeed.Controls.Add(this.btnApplicationSpeedSet);
            this.grpApplicationSpeed.Controls.Add(this.tblApplicationSpeed);
            this.grpApplicationSpeed.Location = new System.Drawing.Point(3, 63);
            this.grpApplicationSpeed.Name = "grpApplicationSpeed";
            this.grpApplicationSpeed.Size = new System.Drawing.Size(510, 95);
            this.grpApplicationSpeed.TabIndex = 5;
            this.grpApplicationSpeed.TabStop = false;
            this.grpApplicationSpeed.Text = "Application speed (override motor speed)";
            // 
            // btnApplicationSpeedSet
            // 
            this.btnApplicationSpeedSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApplicationSpeedSet.Location = new System.Drawing.Point(454, 68);
            this.btnApplicationSpeedSet.Name = "btnApplicationSpeedSet";
            this.btnApplicationSpeedSet.Size = new System.Drawing.Size(50, 22);
            this.btnApplicationSpeedSet.TabIndex = 4;
            this.btnApplicationSpeedSet.Text = "Set";
            this.btnApplicationSpeedSet.UseVisualStyleBackColor = true;
            // 
            // tblApplicationSpeed
            // 
            this.tblApplicationSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tblApplicationSpeed.AutoSize = true;
            this.tblApplicationSpeed.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tblApplicationSpeed.ColumnCount = 4;
            this.tblApplicationSpeed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblApplicationSpeed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblApplicationSpeed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tblApplicationSpeed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblApplicationSpeed.Controls.Add(this.lblApplicationSpeedMinValue, 1, 1);
            this.tblApplicationSpeed.Controls.Add(this.txtApplicationSpeed, 2, 1);
            this.tblApplicationSpeed.Controls.Add(this.lblApplicationSpeed, 0, 1);
            this.tblApplicationSpeed.Controls.Add(this.lblApplicationSpeedMaxValue, 3, 1);
            this.tblApplicationSpeed.Controls.Add(this.lblApplicationSpeedMax, 3, 0);
            this.tblApplicationSpeed.Controls.Add(this.lblApplicationSpeedMin, 1, 0);
            this.tblApplicationSpeed.Location = new System.Drawing.Point(2, 16);
            this.tblApplicationSpeed.Name = "tblApplicationSpeed";
            this.tblApplicationSpeed.RowCount = 2;
            this.tblApplicationSpeed.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblApplicationSpeed.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tblApplicationSpeed.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblApplicationSpeed.Size = new System.Drawing.Size(505, 48);
            this.tblApplicationSpeed.TabIndex = 0;
            // 
            // lblApplicationSpeedMinValue
            // 
            this.lblApplicationSpeedMinValue.AutoSize = true;
            this.lblApplicationSpeedMinValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblApplicationSpeedMinValue.Location = new System.Drawing.Point(105, 22);
            this.lblApplicationSpeedMinValue.Name = "lblApplicationSpeedMinValue";
            this.lblApplicationSpeedMinValue.Size = new System.Drawing.Size(94, 25);
            this.lblApplicationSpeedMinValue.TabIndex = 8;
            this.lblApplicationSpeedMinValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtApplicationSpeed
            // 
            this.txtApplicationSpeed.DecimalPlaces = 1;
            this.txtApplicationSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtApplicationSpeed.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.txtApplicationSpeed.Location = new System.Drawing.Point(206, 25);
            this.txtApplicationSpeed.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.txtApplicationSpeed.Name = "txtApplicationSpeed";
            this.txtApplicationSpeed.Size = new System.Drawing.Size(194, 20);
            this.txtApplicationSpeed.TabIndex = 7;
            // 
            // lblApplicationSpeed
            // 
            this.lblApplicationSpeed.AutoSize = true;
            this.lblApplicationSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblApplicationSpeed.Location = new System.Drawing.Point(4, 22);
            this.lblApplicationSpeed.Name = "lblApplicationSpeed";
            this.lblApplicationSpeed.Size = new System.Drawing.Size(94, 25);
            this.lblApplicationSpeed.TabIndex = 6;
            this.lblApplicationSpeed.Text = "Speed (RPM)";
            this.lblApplicationSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblApplicationSpeedMaxValue
            // 
            this.lblApplicationSpeedMaxValue.AutoSize = true;
            this.lblApplicationSpeedMaxValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblApplicationSpeedMaxValue.Location = new System.Drawing.Point(407, 22);
            this.lblApplicationSpeedMaxValue.Name = "lblApplicationSpeedMaxValue";
            this.lblApplicationSpeedMaxValue.Size = new System.Drawing.Size(94, 25);
            this.lblApplicationSpeedMaxValue.TabIndex = 5;
            this.lblApplicationSpeedMaxValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblApplicationSpeedMax
            // 
            this.lblApplicationSpeedMax.AutoSize = true;
            this.lblApplicationSpeedMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblApplicationSpeedMax.Location = new System.Drawing.Point(407, 1);
            this.lblApplicationSpeedMax.Name = "lblApplicationSpeedMax";
            this.lblApplicationSpeedMax.Size = new System.Drawing.Size(94, 20);
            this.lblApplicationSpeedMax.TabIndex = 1;
            this.lblApplicationSpeedMax.Text = "Upper limit";
            this.lblApplicationSpeedMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblApplicationSpeedMin
            // 
            this.lblApplicationSpeedMin.AutoSize = true;
            this.lblApplicationSpeedMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblApplicationSpeedMin.Location = new System.Drawing.Point(105, 1);
            this.lblApplicationSpeedMin.Name = "lblApplicationSpeedMin";
            this.lblApplicationSpeedMin.Size = new System.Drawing.Size(94, 20);
            this.lblApplicationSpeedMin.TabIndex = 0;
            this.lblApplicationSpeedMin.Text = "Lower limit";
            this.lblApplicationSpeedMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpCeleration
            // 
            this.grpCeleration.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpCeleration.Controls.Add(this.tableLayoutPanel1);
            this.grpCeleration.Location = new System.Drawing.Point(3, 165);
            this.grpCeleration.Name = "grpCeleration";
            this.grpCeleration.Size = new System.Drawing.Size(510, 78);
            this.grpCeleration.TabIndex = 6;
            this.grpCeleration.TabStop = false;
            this.grpCeleration.Text = "Celeration";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.lblAccelValue, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblDecelValue, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtSetAccel, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtSetDecel, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnSetAccel, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnSetDecel, 4, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(504, 59);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblAccelValue
            // 
            this.lblAccelValue.AutoSize = true;
            this.lblAccelValue.Location = new System.Drawing.Point(119, 0);
            this.lblAccelValue.Name = "lblAccelValue";
            this.lblAccelValue.Size = new System.Drawing.Size(28, 13);
            this.lblAccelValue.TabIndex = 2;
            this.lblAccelValue.Text = "Text";
            this.lblAccelValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Acceleration (RPM/s)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Deceleration (RPM/s)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDecelValue
            // 
            this.lblDecelValue.AutoSize = true;
            this.lblDecelValue.Location = new System.Drawing.Point(119, 30);
            this.lblDecelValue.Name = "lblDecelValue";
            this.lblDecelValue.Size = new System.Drawing.Size(28, 13);
            this.lblDecelValue.TabIndex = 4;
            this.lblDecelValue.Text = "Text";
            this.lblDecelValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSetAccel
            // 
            this.txtSetAccel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSetAccel.Location = new System.Drawing.Point(261, 3);
            this.txtSetAccel.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.txtSetAccel.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtSetAccel.Name = "txtSetAccel";
            this.txtSetAccel.Size = new System.Drawing.Size(116, 20);
            this.txtSetAccel.TabIndex = 5;
            this.txtSetAccel.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // txtSetDecel
            // 
            this.txtSetDecel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSetDecel.Location = new System.Drawing.Point(261, 33);
            this.txtSetDecel.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.txtSetDecel.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtSetDecel.Name = "txtSetDecel";
            this.txtSetDecel.Size = new System.Drawing.Size(116, 20);
            this.txtSetDecel.TabIndex = 6;
            this.txtSetDecel.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnSetAccel
            // 
            this.btnSetAccel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetAccel.Location = new System.Drawing.Point(426, 3);
            this.btnSetAccel.Name = "btnSetAccel";
            this.btnSetAccel.Size = new System.Drawing.Size(75, 23);
            this.btnSetAccel.TabIndex = 7;
            this.btnSetAccel.Text = "Set";
            this.btnSetAccel.UseVisualStyleBackColor = true;
            // 
            // btnSetDecel
            // 
            this.btnSetDecel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetDecel.Location = new System.Drawing.Point(426, 33);
            this.btnSetDecel.Name = "btnSetDecel";
            this.btnSetDecel.Size = new System.Drawing.Size(75, 23);
            this.btnSetDecel.TabIndex = 8;
            this.btnSetDecel.Text = "Set";
            this.btnSetDecel.UseVisualStyleBackColor = true;
            // 
            // PumpComponent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpCeleration);
            this.Controls.Add(this.grpApplicationSpeed);
            this.Controls.Add(this.grpControlInput);
            this.Controls.Add(this.grpMotorFaults);
            this.Name = "PumpComponent";
            this.Size = new System.Drawing.Size(516, 533);
            this.grpMotorFaults.ResumeLayout(false);
            this.grpMotorFaults.PerformLayout();
            this.pnlMotorFaults.ResumeLayout(false);
            this.tblMotorFaults.ResumeLayout(false);
            this.tblMotorFaults.PerformLayout();
            this.grpControlInput.ResumeLayout(false);
            this.grpControlInput.PerformLayout();
            this.tblControlInput.ResumeLayout(false);
            this.tblControlInput.PerformLayout();
            this.grpApplicationSpeed.ResumeLayout(false);
            this.grpApplicationSpeed.PerformLayout();
            this.tblApplicationSpeed.ResumeLayout(false);
            this.tblApplicationSpeed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplicationSpeed)).EndInit();
            this.grpCeleration.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetAccel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetDecel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
