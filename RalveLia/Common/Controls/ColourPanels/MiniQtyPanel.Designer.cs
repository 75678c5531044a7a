namespace RalveLia.Common.Controls.ColourPanels
{
    partial class MiniQtyPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblDescription;
        private Infragistics.Win.Misc.UltraLabel lblBottomDivider;
        private Infragistics.Win.Misc.UltraLabel lblRightDivider;
        private Infragistics.Win.Misc.UltraLabel lblQty;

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
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            this.lblDescription = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblBottomDivider = new Infragistics.Win.Misc.UltraLabel();
            this.lblRightDivider = new Infragistics.Win.Misc.UltraLabel();
            this.lblQty = new Infragistics.Win.Misc.UltraLabel();
            this.SuspendLayout();
            // 
            // lblDescription
            // 
            appearance15.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance15.FontData.SizeInPoints = 8.5F;
            appearance15.TextHAlignAsString = "Center";
            appearance15.TextVAlignAsString = "Middle";
            this.lblDescription.Appearance = appearance15;
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblDescription.Location = new System.Drawing.Point(0, 40);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(63, 23);
            this.lblDescription.StyleSetName = "Custom";
            this.lblDescription.TabIndex = 9;
            this.lblDescription.TabStop = true;
            this.lblDescription.Value = "Deadline";
            this.lblDescription.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Control_MouseClick);
            // 
            // lblBottomDivider
            // 
            this.lblBottomDivider.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBottomDivider.Location = new System.Drawing.Point(0, 63);
            this.lblBottomDivider.Name = "lblBottomDivider";
            this.lblBottomDivider.Size = new System.Drawing.Size(63, 1);
            this.lblBottomDivider.StyleSetName = "CustomControlDivider";
            this.lblBottomDivider.TabIndex = 10;
            this.lblBottomDivider.Visible = false;
            // 
            // lblRightDivider
            // 
            this.lblRightDivider.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblRightDivider.Location = new System.Drawing.Point(63, 0);
            this.lblRightDivider.Name = "lblRightDivider";
            this.lblRightDivider.Size = new System.Drawing.Size(1, 64);
            this.lblRightDivider.StyleSetName = "CustomControlDivider";
            this.lblRightDivider.TabIndex = 8;
            // 
            // lblQty
            // 
            this.lblQty.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance16.FontData.BoldAsString = "True";
            appearance16.FontData.Name = "Arial";
            appearance16.FontData.SizeInPoints = 10F;
            appearance16.TextHAlignAsString = "Center";
            appearance16.TextVAlignAsString = "Middle";
            this.lblQty.Appearance = appearance16;
            this.lblQty.Location = new System.Drawing.Point(8, 8);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(48, 24);
            this.lblQty.StyleSetName = "Custom";
            this.lblQty.TabIndex = 7;
            this.lblQty.Text = "0";
            this.lblQty.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Control_MouseClick);
            // 
            // MiniQtyPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblBottomDivider);
            this.Controls.Add(this.lblRightDivider);
            this.Controls.Add(this.lblQty);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "MiniQtyPanel";
            this.Size = new System.Drawing.Size(64, 64);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
