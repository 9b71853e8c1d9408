/*
 * Fills the labels once InitializeComponent has built them: the name from Application.ProductName,
 * the version from BuildInfo.FormattedVersion. Enter presses OK, which ends the dialog with
 * DialogResult.OK.
 */
using System.Windows.Forms;

namespace Configurator.Forms
{
    /// <summary>
    /// Modal dialog with the program's name and version; OK closes it.
    /// </summary>
    public class About : Form
    {
        private Label lblName;
        private Label lblVersion;
        private Button btnOk;

        public About()
        {
            InitializeComponent();
            lblName.Text = System.Windows.Forms.Application.ProductName;
            lblVersion.Text = BuildInfo.FormattedVersion;
        }

        private void InitializeComponent()
        {
            lblName = new Label();
            lblVersion = new Label();
            btnOk = new Button();
            SuspendLayout();
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.Location = new System.Drawing.Point(12, 12);
            lblName.Name = "lblName";
            // 
            // lblVersion
            // 
            lblVersion.AutoSize = true;
            lblVersion.Location = new System.Drawing.Point(12, 36);
            lblVersion.Name = "lblVersion";
            // 
            // btnOk
            // 
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Location = new System.Drawing.Point(197, 64);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(75, 23);
            btnOk.Text = "OK";
            btnOk.UseVisualStyleBackColor = true;
            // 
            // About
            // 
            AcceptButton = btnOk;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(284, 99);
            Controls.Add(lblName);
            Controls.Add(lblVersion);
            Controls.Add(btnOk);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "About";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "About";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
