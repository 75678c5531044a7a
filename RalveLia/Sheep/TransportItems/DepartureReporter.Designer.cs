namespace RalveLia.Sheep.TransportItems
{
    partial class DepartureReporter
    {
        private SaveAction saveAction;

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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.picInfo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.chkReport = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.picFlag = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.InfoToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkReport)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.lblDescription);
            this.ultraPanel3.ClientArea.Controls.Add(this.chkReport);
            this.ultraPanel3.ClientArea.Controls.Add(this.picInfo);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(368, 32);
            this.ultraPanel3.TabIndex = 632;
            // 
            // picInfo
            // 
            this.picInfo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picInfo.Cursor = System.Windows.Forms.Cursors.Help;
            this.picInfo.Location = new System.Drawing.Point(13, 12);
            this.picInfo.Name = "picInfo";
            this.picInfo.Size = new System.Drawing.Size(16, 16);
            this.picInfo.StyleSetName = "Borderless";
            this.picInfo.TabIndex = 637;
            this.picInfo.Visible = false;
            // 
            // lblDescription
            // 
            this.lblDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDescription.Location = new System.Drawing.Point(40, 8);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(328, 23);
            this.lblDescription.TabIndex = 634;
            this.lblDescription.Text = "Add movements to BCMS submission list";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkReport
            // 
            this.chkReport.Checked = true;
            this.chkReport.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkReport.Location = new System.Drawing.Point(14, 7);
            this.chkReport.Name = "chkReport";
            this.chkReport.Size = new System.Drawing.Size(16, 23);
            this.chkReport.TabIndex = 1;
            // 
            // picFlag
            // 
            appearance1.Cursor = System.Windows.Forms.Cursors.Default;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.picFlag.Appearance = appearance1;
            this.picFlag.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(245)))));
            this.picFlag.BackColorInternal = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(245)))));
            this.picFlag.BorderShadowColor = System.Drawing.Color.Empty;
            this.picFlag.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.picFlag.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picFlag.Location = new System.Drawing.Point(0, 1);
            this.picFlag.Name = "picFlag";
            this.picFlag.ScaleImage = Infragistics.Win.ScaleImage.Never;
            this.picFlag.Size = new System.Drawing.Size(32, 22);
            this.picFlag.StyleSetName = "Custom";
            this.picFlag.TabIndex = 664;
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 665;
            this.dialogSectionHeader2.Title = "Electronic Reporting";
            // 
            // InfoToolTipManager
            // 
            this.InfoToolTipManager.AutoPopDelay = 20000;
            this.InfoToolTipManager.ContainingControl = this;
            this.InfoToolTipManager.InitialDelay = 50;
            // 
            // DepartureReporter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.picFlag);
            this.Controls.Add(this.ultraPanel3);
            this.Controls.Add(this.dialogSectionHeader2);
            this.Name = "DepartureReporter";
            this.Size = new System.Drawing.Size(368, 56);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkReport)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private System.Windows.Forms.Label lblDescription;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkReport;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picFlag;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picInfo;
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager InfoToolTipManager;
    }
}
