#pragma warning disable 1591

namespace RalveLia.Cattle.ScotEid.ScotMoves
{
    partial class SmQtyPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.lblQty = new Infragistics.Win.Misc.UltraLabel();
            this.lblDescription = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.btnSend = new Infragistics.Win.Misc.UltraButton();
            this.lblBottomDivider = new Infragistics.Win.Misc.UltraLabel();
            this.lblRightDivider = new Infragistics.Win.Misc.UltraLabel();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblQty
            // 
            this.lblQty.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 16F;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Bottom";
            this.lblQty.Appearance = appearance1;
            this.lblQty.Location = new System.Drawing.Point( 8, 8 );
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size( 120, 32 );
            this.lblQty.StyleSetName = "Custom";
            this.lblQty.TabIndex = 2;
            this.lblQty.Text = "0";
            this.lblQty.UseAppStyling = false;
            this.lblQty.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblQty.MouseClick += new System.Windows.Forms.MouseEventHandler( this.Control_MouseClick );
            // 
            // lblDescription
            // 
            this.lblDescription.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            appearance2.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance2.FontData.SizeInPoints = 9F;
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.lblDescription.Appearance = appearance2;
            this.lblDescription.Location = new System.Drawing.Point( 0, 40 );
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Padding = new System.Drawing.Size( 12, 0 );
            this.lblDescription.Size = new System.Drawing.Size( 136, 32 );
            this.lblDescription.StyleSetName = "Custom";
            this.lblDescription.TabIndex = 5;
            this.lblDescription.TabStop = true;
            this.lblDescription.UseAppStyling = false;
            this.lblDescription.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblDescription.Value = "Whole<br/>Movements";
            this.lblDescription.MouseClick += new System.Windows.Forms.MouseEventHandler( this.Control_MouseClick );
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add( this.btnSend );
            this.pnlContent.ClientArea.Controls.Add( this.lblBottomDivider );
            this.pnlContent.ClientArea.Controls.Add( this.lblRightDivider );
            this.pnlContent.ClientArea.Controls.Add( this.lblQty );
            this.pnlContent.ClientArea.Controls.Add( this.lblDescription );
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point( 0, 0 );
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size( 136, 104 );
            this.pnlContent.TabIndex = 8;
            this.pnlContent.UseAppStyling = false;
            this.pnlContent.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnSend
            // 
            this.btnSend.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSend.Location = new System.Drawing.Point( 24, 76 );
            this.btnSend.Name = "btnSend";
            this.btnSend.ShowFocusRect = false;
            this.btnSend.ShowOutline = false;
            this.btnSend.Size = new System.Drawing.Size( 88, 20 );
            this.btnSend.TabIndex = 9;
            this.btnSend.Text = "Send";
            this.btnSend.Visible = false;
            this.btnSend.Click += new System.EventHandler( this.btnSend_Click );
            // 
            // lblBottomDivider
            // 
            this.lblBottomDivider.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBottomDivider.Location = new System.Drawing.Point( 0, 103 );
            this.lblBottomDivider.Name = "lblBottomDivider";
            this.lblBottomDivider.Size = new System.Drawing.Size( 135, 1 );
            this.lblBottomDivider.StyleSetName = "CustomControlDivider";
            this.lblBottomDivider.TabIndex = 8;
            this.lblBottomDivider.Visible = false;
            // 
            // lblRightDivider
            // 
            this.lblRightDivider.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblRightDivider.Location = new System.Drawing.Point( 135, 0 );
            this.lblRightDivider.Name = "lblRightDivider";
            this.lblRightDivider.Size = new System.Drawing.Size( 1, 104 );
            this.lblRightDivider.StyleSetName = "CustomControlDivider";
            this.lblRightDivider.TabIndex = 6;
            // 
            // SmQtyPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add( this.pnlContent );
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "SmQtyPanel";
            this.Size = new System.Drawing.Size( 136, 104 );
            this.pnlContent.ClientArea.ResumeLayout( false );
            this.pnlContent.ResumeLayout( false );
            this.ResumeLayout( false );
        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel lblQty;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblDescription;
        private Infragistics.Win.Misc.UltraPanel pnlContent;
        private Infragistics.Win.Misc.UltraLabel lblBottomDivider;
        private Infragistics.Win.Misc.UltraLabel lblRightDivider;
        private Infragistics.Win.Misc.UltraButton btnSend;
    }
}
#pragma warning restore 1591
