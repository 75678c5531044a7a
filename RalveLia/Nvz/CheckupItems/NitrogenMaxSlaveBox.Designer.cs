namespace RalveLia.Nvz.CheckupItems
{
    partial class NitrogenMaxSlaveBox
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.lblNa = new System.Windows.Forms.Label();
            this.picPassed = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblBottomDivider = new Infragistics.Win.Misc.UltraLabel();
            this.lblRightDivider = new Infragistics.Win.Misc.UltraLabel();
            this.lblDescription = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.SuspendLayout();
            // 
            // lblNa
            // 
            this.lblNa.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNa.ForeColor = System.Drawing.Color.LightGray;
            this.lblNa.Location = new System.Drawing.Point(40, 24);
            this.lblNa.Name = "lblNa";
            this.lblNa.Size = new System.Drawing.Size(56, 32);
            this.lblNa.TabIndex = 14;
            this.lblNa.Text = "N/A";
            this.lblNa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNa.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Control_MouseClick);
            // 
            // picPassed
            // 
            this.picPassed.BorderShadowColor = System.Drawing.Color.Empty;
            this.picPassed.Location = new System.Drawing.Point(52, 24);
            this.picPassed.Name = "picPassed";
            this.picPassed.Size = new System.Drawing.Size(32, 32);
            this.picPassed.StyleSetName = "Borderless";
            this.picPassed.TabIndex = 13;
            this.picPassed.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Control_MouseClick);
            // 
            // lblBottomDivider
            // 
            this.lblBottomDivider.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBottomDivider.Location = new System.Drawing.Point(0, 95);
            this.lblBottomDivider.Name = "lblBottomDivider";
            this.lblBottomDivider.Size = new System.Drawing.Size(135, 1);
            this.lblBottomDivider.StyleSetName = "CustomControlDivider";
            this.lblBottomDivider.TabIndex = 11;
            this.lblBottomDivider.Visible = false;
            this.lblBottomDivider.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Control_MouseClick);
            // 
            // lblRightDivider
            // 
            this.lblRightDivider.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblRightDivider.Location = new System.Drawing.Point(135, 0);
            this.lblRightDivider.Name = "lblRightDivider";
            this.lblRightDivider.Size = new System.Drawing.Size(1, 96);
            this.lblRightDivider.StyleSetName = "CustomControlDivider";
            this.lblRightDivider.TabIndex = 10;
            this.lblRightDivider.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Control_MouseClick);
            // 
            // lblDescription
            // 
            this.lblDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance1.FontData.SizeInPoints = 9F;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.lblDescription.Appearance = appearance1;
            this.lblDescription.Location = new System.Drawing.Point(0, 72);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(136, 20);
            this.lblDescription.TabIndex = 15;
            this.lblDescription.TabStop = true;
            this.lblDescription.UseAppStyling = false;
            this.lblDescription.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblDescription.Value = "Select Crop Group";
            this.lblDescription.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Control_MouseClick);
            // 
            // NitrogenMaxSlaveBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblNa);
            this.Controls.Add(this.picPassed);
            this.Controls.Add(this.lblBottomDivider);
            this.Controls.Add(this.lblRightDivider);
            this.Controls.Add(this.lblDescription);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "NitrogenMaxSlaveBox";
            this.Size = new System.Drawing.Size(136, 96);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Label lblNa;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picPassed;
        private Infragistics.Win.Misc.UltraLabel lblBottomDivider;
        private Infragistics.Win.Misc.UltraLabel lblRightDivider;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblDescription;
    }
}
