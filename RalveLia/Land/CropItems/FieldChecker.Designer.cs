namespace RalveLia.Land.CropItems
{
    partial class FieldChecker
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.UltraWinEditors.UltraPictureBox picWarning;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblMessage;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager TileToolTipManager;
        private System.Windows.Forms.Label lblClose;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Crop", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FieldChecker));
            this.picWarning = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblMessage = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.TileToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.lblClose = new System.Windows.Forms.Label();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.SuspendLayout();
            // 
            // picWarning
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(170)))));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.picWarning.Appearance = appearance2;
            this.picWarning.BorderShadowColor = System.Drawing.Color.Empty;
            this.picWarning.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.picWarning.Cursor = System.Windows.Forms.Cursors.Help;
            this.picWarning.Dock = System.Windows.Forms.DockStyle.Left;
            this.picWarning.Location = new System.Drawing.Point(0, 1);
            this.picWarning.Name = "picWarning";
            this.picWarning.Size = new System.Drawing.Size(32, 45);
            this.picWarning.StyleSetName = "Custom";
            this.picWarning.TabIndex = 654;
            ultraToolTipInfo1.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo1.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
            ultraToolTipInfo1.ToolTipTitle = "Crop";
            this.TileToolTipManager.SetUltraToolTip(this.picWarning, ultraToolTipInfo1);
            // 
            // lblMessage
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(170)))));
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 9.75F;
            appearance1.TextVAlignAsString = "Middle";
            this.lblMessage.Appearance = appearance1;
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMessage.Location = new System.Drawing.Point(32, 1);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Padding = new System.Drawing.Size(5, 0);
            this.lblMessage.Size = new System.Drawing.Size(321, 45);
            this.lblMessage.StyleSetName = "Custom";
            this.lblMessage.TabIndex = 653;
            this.lblMessage.TabStop = true;
            this.lblMessage.Value = resources.GetString("lblMessage.Value");
            // 
            // TileToolTipManager
            // 
            this.TileToolTipManager.AutoPopDelay = 15000;
            this.TileToolTipManager.ContainingControl = this;
            this.TileToolTipManager.InitialDelay = 350;
            // 
            // lblClose
            // 
            this.lblClose.AutoSize = true;
            this.lblClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClose.Location = new System.Drawing.Point(353, 1);
            this.lblClose.Name = "lblClose";
            this.lblClose.Size = new System.Drawing.Size(15, 13);
            this.lblClose.TabIndex = 655;
            this.lblClose.Text = "X";
            this.lblClose.Click += new System.EventHandler(this.lblClose_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(368, 1);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 656;
            // 
            // FieldChecker
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(170)))));
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblClose);
            this.Controls.Add(this.picWarning);
            this.Controls.Add(this.ultraLabel1);
            this.Name = "FieldChecker";
            this.Size = new System.Drawing.Size(368, 46);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
