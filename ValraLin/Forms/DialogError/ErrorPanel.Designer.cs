namespace ValraLin.Forms.DialogError
{
    partial class ErrorPanel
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErrorPanel));
            this.picError = new System.Windows.Forms.PictureBox();
            this.lnkError = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.pnlMessage = new Infragistics.Win.Misc.UltraPanel();
            ((System.ComponentModel.ISupportInitialize)(this.picError)).BeginInit();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlMessage.ClientArea.SuspendLayout();
            this.pnlMessage.SuspendLayout();
            this.SuspendLayout();
            // 
            // picError
            // 
            this.picError.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picError.Location = new System.Drawing.Point(165, 13);
            this.picError.Name = "picError";
            this.picError.Size = new System.Drawing.Size(32, 32);
            this.picError.TabIndex = 117;
            this.picError.TabStop = false;
            // 
            // lnkError
            // 
            appearance3.TextHAlignAsString = "Center";
            this.lnkError.Appearance = appearance3;
            this.lnkError.AutoSize = true;
            this.lnkError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkError.Location = new System.Drawing.Point(0, 0);
            this.lnkError.Name = "lnkError";
            this.lnkError.Size = new System.Drawing.Size(336, 87);
            this.lnkError.TabIndex = 116;
            this.lnkError.TabStop = true;
            this.lnkError.UseAppStyling = false;
            this.lnkError.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkError.Value = resources.GetString("lnkError.Value");
            this.lnkError.DoubleClick += new System.EventHandler(this.lnkError_DoubleClick);
            this.lnkError.Resize += new System.EventHandler(this.lnkError_Resize);
            // 
            // pnlContent
            // 
            this.pnlContent.AutoScroll = true;
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.pnlMessage);
            this.pnlContent.ClientArea.Controls.Add(this.picError);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(362, 265);
            this.pnlContent.TabIndex = 118;
            this.pnlContent.UseAppStyling = false;
            this.pnlContent.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // pnlMessage
            // 
            this.pnlMessage.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnlMessage.AutoSize = true;
            // 
            // pnlMessage.ClientArea
            // 
            this.pnlMessage.ClientArea.Controls.Add(this.lnkError);
            this.pnlMessage.Location = new System.Drawing.Point(13, 56);
            this.pnlMessage.Name = "pnlMessage";
            this.pnlMessage.Size = new System.Drawing.Size(336, 88);
            this.pnlMessage.TabIndex = 118;
            this.pnlMessage.UseAppStyling = false;
            this.pnlMessage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ErrorPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.Controls.Add(this.pnlContent);
            this.Name = "ErrorPanel";
            this.Size = new System.Drawing.Size(362, 265);
            ((System.ComponentModel.ISupportInitialize)(this.picError)).EndInit();
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ClientArea.PerformLayout();
            this.pnlContent.ResumeLayout(false);
            this.pnlMessage.ClientArea.ResumeLayout(false);
            this.pnlMessage.ClientArea.PerformLayout();
            this.pnlMessage.ResumeLayout(false);
            this.pnlMessage.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlContent;
        private Infragistics.Win.Misc.UltraPanel pnlMessage;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkError;
        private System.Windows.Forms.PictureBox picError;
    }
}
