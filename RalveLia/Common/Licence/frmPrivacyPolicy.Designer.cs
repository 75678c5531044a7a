namespace RalveLia.Common.Licence
{
    partial class frmPrivacyPolicy
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.RichTextBox rtfLicence;
        private System.Windows.Forms.Label lblMarginLeft;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.rtfLicence = new System.Windows.Forms.RichTextBox();
            this.lblMarginLeft = new System.Windows.Forms.Label();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 524);
            this.pnlButtons.Size = new System.Drawing.Size(594, 48);
            this.pnlButtons.StyleSetName = "UpdateScreen";
            // 
            // rtfLicence
            // 
            this.rtfLicence.BackColor = System.Drawing.Color.White;
            this.rtfLicence.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtfLicence.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtfLicence.Location = new System.Drawing.Point(8, 48);
            this.rtfLicence.Name = "rtfLicence";
            this.rtfLicence.ReadOnly = true;
            this.rtfLicence.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.rtfLicence.Size = new System.Drawing.Size(586, 476);
            this.rtfLicence.TabIndex = 0;
            this.rtfLicence.Text = "";
            // 
            // lblMarginLeft
            // 
            this.lblMarginLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMarginLeft.Location = new System.Drawing.Point(0, 48);
            this.lblMarginLeft.Name = "lblMarginLeft";
            this.lblMarginLeft.Size = new System.Drawing.Size(8, 476);
            this.lblMarginLeft.TabIndex = 676;
            // 
            // frmPrivacyPolicy
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(594, 572);
            this.Controls.Add(this.rtfLicence);
            this.Controls.Add(this.lblMarginLeft);
            this.Name = "frmPrivacyPolicy";
            this.SaveText = "";
            this.ShowInTaskbar = true;
            this.Text = "Privacy Policy";
            this.Theme = ValraLin.Data.Enums.Theme.Manager;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.lblMarginLeft, 0);
            this.Controls.SetChildIndex(this.rtfLicence, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
