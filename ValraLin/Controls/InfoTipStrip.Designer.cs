namespace ValraLin.Controls
{
    partial class InfoTipStrip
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
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.lblMessage = new Infragistics.Win.Misc.UltraLabel();
            this.btnClose = new Infragistics.Win.Misc.UltraLabel();
            this.pnlInfo = new Infragistics.Win.Misc.UltraPanel();
            this.btnInfo = new Infragistics.Win.Misc.UltraLabel();
            this.lblTop = new Infragistics.Win.Misc.UltraLabel();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlInfo.ClientArea.SuspendLayout();
            this.pnlInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            appearance1.BackColor = System.Drawing.Color.LemonChiffon;
            this.pnlContent.Appearance = appearance1;
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.lblMessage);
            this.pnlContent.ClientArea.Controls.Add(this.btnClose);
            this.pnlContent.ClientArea.Controls.Add(this.pnlInfo);
            this.pnlContent.ClientArea.Controls.Add(this.lblTop);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(502, 28);
            this.pnlContent.TabIndex = 110;
            this.pnlContent.UseAppStyling = false;
            this.pnlContent.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // lblMessage
            // 
            appearance2.FontData.SizeInPoints = 9F;
            appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            appearance2.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance2.TextVAlignAsString = "Middle";
            this.lblMessage.Appearance = appearance2;
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMessage.Location = new System.Drawing.Point(24, 1);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(466, 27);
            this.lblMessage.TabIndex = 1;
            this.lblMessage.Text = "Tool tip";
            this.lblMessage.UseAppStyling = false;
            this.lblMessage.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.lblMessage.WrapText = false;
            this.lblMessage.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // btnClose
            // 
            appearance3.FontData.BoldAsString = "True";
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance3.TextVAlignAsString = "Top";
            this.btnClose.Appearance = appearance3;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.Location = new System.Drawing.Point(490, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(12, 27);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "x";
            this.btnClose.UseAppStyling = false;
            this.btnClose.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.btnClose.WrapText = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlInfo
            // 
            appearance4.BackColor = System.Drawing.Color.LemonChiffon;
            this.pnlInfo.Appearance = appearance4;
            // 
            // pnlInfo.ClientArea
            // 
            this.pnlInfo.ClientArea.Controls.Add(this.btnInfo);
            this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlInfo.Location = new System.Drawing.Point(0, 1);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(24, 27);
            this.pnlInfo.TabIndex = 111;
            this.pnlInfo.UseAppStyling = false;
            this.pnlInfo.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnInfo
            // 
            this.btnInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnInfo.Location = new System.Drawing.Point(5, 4);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(18, 18);
            this.btnInfo.TabIndex = 3;
            this.btnInfo.UseAppStyling = false;
            this.btnInfo.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // lblTop
            // 
            this.lblTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTop.Location = new System.Drawing.Point(0, 0);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(502, 1);
            this.lblTop.StyleSetName = "CustomControlDivider";
            this.lblTop.TabIndex = 112;
            // 
            // InfoTipStrip
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlContent);
            this.Name = "InfoTipStrip";
            this.Size = new System.Drawing.Size(502, 28);
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlInfo.ClientArea.ResumeLayout(false);
            this.pnlInfo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlContent;
        private Infragistics.Win.Misc.UltraLabel lblMessage;
        private Infragistics.Win.Misc.UltraLabel btnClose;
        private Infragistics.Win.Misc.UltraPanel pnlInfo;
        private Infragistics.Win.Misc.UltraLabel btnInfo;
        private Infragistics.Win.Misc.UltraLabel lblTop;
    }
}
