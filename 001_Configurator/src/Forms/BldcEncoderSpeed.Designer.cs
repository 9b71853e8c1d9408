using System.Windows.Forms;
using OxyPlot.WindowsForms;

namespace Configurator.Forms
{
    partial class BldcEncoderSpeed
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.plotViewSpeed = new OxyPlot.WindowsForms.PlotView();
            this.plotViewPidValues = new OxyPlot.WindowsForms.PlotView();
            this.plotViewPhaseCurrent = new OxyPlot.WindowsForms.PlotView();
            this.cbEnable = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbEnable);
            this.groupBox1.Controls.Add(this.plotViewSpeed);
            this.groupBox1.Controls.Add(this.plotViewPidValues);
            this.groupBox1.Controls.Add(this.plotViewPhaseCurrent);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(555, 655);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Speeds";
            // 
            // plotViewSpeed
            // 
            this.plotViewSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.plotViewSpeed.Location = new System.Drawing.Point(3, 16);
            this.plotViewSpeed.Name = "plotViewSpeed";
            this.plotViewSpeed.PanCursor = System.Windows.Forms.Cursors.Hand;
            this.plotViewSpeed.Size = new System.Drawing.Size(549, 200);
            this.plotViewSpeed.TabIndex = 0;
            this.plotViewSpeed.ZoomHorizontalCursor = System.Windows.Forms.Cursors.SizeWE;
            this.plotViewSpeed.ZoomRectangleCursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.plotViewSpeed.ZoomVerticalCursor = System.Windows.Forms.Cursors.SizeNS;
            // 
            // plotViewPidValues
            // 
            this.plotViewPidValues.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.plotViewPidValues.Location = new System.Drawing.Point(3, 218);
            this.plotViewPidValues.Name = "plotViewPidValues";
            this.plotViewPidValues.PanCursor = System.Windows.Forms.Cursors.Hand;
            this.plotViewPidValues.Size = new System.Drawing.Size(549, 200);
            this.plotViewPidValues.TabIndex = 2;
            this.plotViewPidValues.ZoomHorizontalCursor = System.Windows.Forms.Cursors.SizeWE;
            this.plotViewPidValues.ZoomRectangleCursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.plotViewPidValues.ZoomVerticalCursor = System.Windows.Forms.Cursors.SizeNS;
            // 
            // plotViewPhaseCurrent
            // 
            this.plotViewPhaseCurrent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.plotViewPhaseCurrent.Location = new System.Drawing.Point(3, 420);
            this.plotViewPhaseCurrent.Name = "plotViewPhaseCurrent";
            this.plotViewPhaseCurrent.PanCursor = System.Windows.Forms.Cursors.Hand;
            this.plotViewPhaseCurrent.Size = new System.Drawing.Size(549, 200);
            this.plotViewPhaseCurrent.TabIndex = 3;
            this.plotViewPhaseCurrent.ZoomHorizontalCursor = System.Windows.Forms.Cursors.SizeWE;
            this.plotViewPhaseCurrent.ZoomRectangleCursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.plotViewPhaseCurrent.ZoomVerticalCursor = System.Windows.Forms.Cursors.SizeNS;
            // 
            // cbEnable
            // 
            this.cbEnable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbEnable.AutoSize = true;
            this.cbEnable.Location = new System.Drawing.Point(13, 626);
            this.cbEnable.Name = "cbEnable";
            this.cbEnable.Size = new System.Drawing.Size(59, 17);
            this.cbEnable.TabIndex = 1;
            this.cbEnable.Text = "Enable";
            this.cbEnable.UseVisualStyleBackColor = true;
            this.cbEnable.CheckedChanged += new System.EventHandler(this.cbEnable_CheckedChanged);
            // 
            // BldcEncoderSpeed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 655);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BldcEncoderSpeed";
            this.Text = "BLDC Speed Monitor";
            this.VisibleChanged += new System.EventHandler(this.BldcEncoderSpeed_VisibleChanged);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private GroupBox groupBox1;
        private PlotView plotViewSpeed;
        private PlotView plotViewPidValues;
        private PlotView plotViewPhaseCurrent;
        private CheckBox cbEnable;
    }
}
