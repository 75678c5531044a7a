namespace RalveLia.Common.Controls.ColourPanels
{
    partial class PeriodPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel lblYear;
        private Infragistics.Win.Misc.UltraLabel lblRightDivider;
        private Infragistics.Win.Misc.UltraLabel lblBottomDivider;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblMonths;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            this.lblYear = new Infragistics.Win.Misc.UltraLabel();
            this.lblRightDivider = new Infragistics.Win.Misc.UltraLabel();
            this.lblBottomDivider = new Infragistics.Win.Misc.UltraLabel();
            this.lblMonths = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.SuspendLayout();
            // 
            // lblYear
            // 
            this.lblYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance10.FontData.Name = "Arial";
            appearance10.FontData.SizeInPoints = 16F;
            appearance10.TextHAlignAsString = "Center";
            appearance10.TextVAlignAsString = "Middle";
            this.lblYear.Appearance = appearance10;
            this.lblYear.Location = new System.Drawing.Point(8, 28);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(120, 24);
            this.lblYear.StyleSetName = "Custom";
            this.lblYear.TabIndex = 2;
            this.lblYear.Text = "2015";
            this.lblYear.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Control_MouseClick);
            // 
            // lblRightDivider
            // 
            this.lblRightDivider.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblRightDivider.Location = new System.Drawing.Point(135, 0);
            this.lblRightDivider.Name = "lblRightDivider";
            this.lblRightDivider.Size = new System.Drawing.Size(1, 96);
            this.lblRightDivider.StyleSetName = "CustomControlDivider";
            this.lblRightDivider.TabIndex = 5;
            // 
            // lblBottomDivider
            // 
            this.lblBottomDivider.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBottomDivider.Location = new System.Drawing.Point(0, 95);
            this.lblBottomDivider.Name = "lblBottomDivider";
            this.lblBottomDivider.Size = new System.Drawing.Size(135, 1);
            this.lblBottomDivider.StyleSetName = "CustomControlDivider";
            this.lblBottomDivider.TabIndex = 7;
            this.lblBottomDivider.Visible = false;
            // 
            // lblMonths
            // 
            this.lblMonths.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance47.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance47.FontData.SizeInPoints = 9F;
            appearance47.TextHAlignAsString = "Center";
            appearance47.TextVAlignAsString = "Middle";
            this.lblMonths.Appearance = appearance47;
            this.lblMonths.Location = new System.Drawing.Point(0, 52);
            this.lblMonths.Name = "lblMonths";
            this.lblMonths.Size = new System.Drawing.Size(136, 16);
            this.lblMonths.StyleSetName = "Custom";
            this.lblMonths.TabIndex = 5;
            this.lblMonths.TabStop = true;
            this.lblMonths.Value = "Jan-Dec";
            this.lblMonths.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Control_MouseClick);
            // 
            // PeriodPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.lblBottomDivider);
            this.Controls.Add(this.lblRightDivider);
            this.Controls.Add(this.lblYear);
            this.Controls.Add(this.lblMonths);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "PeriodPanel";
            this.Size = new System.Drawing.Size(136, 96);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
