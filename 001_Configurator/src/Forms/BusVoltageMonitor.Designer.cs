namespace Configurator.Forms
{
    partial class BusVoltageMonitor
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.plotViewBusVoltageMonitor = new OxyPlot.WindowsForms.PlotView();
            this.cbEnable = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // plotViewBusVoltageMonitor
            // 
            this.plotViewBusVoltageMonitor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.plotViewBusVoltageMonitor.Location = new System.Drawing.Point(12, 12);
            this.plotViewBusVoltageMonitor.Name = "plotViewBusVoltageMonitor";
            this.plotViewBusVoltageMonitor.PanCursor = System.Windows.Forms.Cursors.Hand;
            this.plotViewBusVoltageMonitor.Size = new System.Drawing.Size(544, 367);
            this.plotViewBusVoltageMonitor.TabIndex = 0;
            this.plotViewBusVoltageMonitor.Text = "plotView1";
            this.plotViewBusVoltageMonitor.ZoomHorizontalCursor = System.Windows.Forms.Cursors.SizeWE;
            this.plotViewBusVoltageMonitor.ZoomRectangleCursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.plotViewBusVoltageMonitor.ZoomVerticalCursor = System.Windows.Forms.Cursors.SizeNS;
            // 
            // cbEnable
            // 
            this.cbEnable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbEnable.AutoSize = true;
            this.cbEnable.Location = new System.Drawing.Point(12, 385);
            this.cbEnable.Name = "cbEnable";
            this.cbEnable.Size = new System.Drawing.Size(59, 17);
            this.cbEnable.TabIndex = 1;
            this.cbEnable.Text = "Enable";
            this.cbEnable.UseVisualStyleBackColor = true;
            this.cbEnable.CheckedChanged += new System.EventHandler(this.cbEnable_CheckedChanged);
            // 
            // BusVoltageMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 414);
            this.ControlBox = false;
            this.Controls.Add(this.cbEnable);
            this.Controls.Add(this.plotViewBusVoltageMonitor);
            this.Name = "BusVoltageMonitor";
            this.Text = "BusVoltageMonitor";
            this.VisibleChanged += new System.EventHandler(this.BusVoltageMonitor_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private OxyPlot.WindowsForms.PlotView plotViewBusVoltageMonitor;
        private System.Windows.Forms.CheckBox cbEnable;
    }
}
