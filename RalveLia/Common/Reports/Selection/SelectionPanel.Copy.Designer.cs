using Infragistics.Win.Misc;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalveLia.Common.Reports.Selection
{
    partial class SelectionPanel
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.lblCenter = new Infragistics.Win.Misc.UltraLabel();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = System.Drawing.Color.White;
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(368, 495);
            this.pnlLeft.TabIndex = 675;
            this.pnlLeft.Tag = "1";
            // 
            // lblCenter
            // 
            this.lblCenter.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCenter.Location = new System.Drawing.Point(368, 0);
            this.lblCenter.Name = "lblCenter";
            this.lblCenter.Size = new System.Drawing.Size(1, 495);
            this.lblCenter.StyleSetName = "CustomControlDivider";
            this.lblCenter.TabIndex = 679;
            // 
            // pnlRight
            // 
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRight.Location = new System.Drawing.Point(369, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(371, 495);
            this.pnlRight.TabIndex = 680;
            this.pnlRight.Tag = "1";
            // 
            // SelectionPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.lblCenter);
            this.Controls.Add(this.pnlLeft);
            this.Name = "SelectionPanel";
            this.Size = new System.Drawing.Size(740, 495);
            this.ResumeLayout(false);

        }

        private Panel pnlLeft;
        private UltraLabel lblCenter;
        private Panel pnlRight;
    }
}
