namespace RalveLia.Sheep.TransportItems
{
    partial class HoldingReporter
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.pnlOff = new Infragistics.Win.Misc.UltraPanel();
            this.picInfoOff = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblDescriptionOff = new System.Windows.Forms.Label();
            this.chkReportOff = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.picFlag = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.InfoToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.pnlOn = new Infragistics.Win.Misc.UltraPanel();
            this.picInfoOn = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblDescriptionOn = new System.Windows.Forms.Label();
            this.chkReportOn = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.picFlag2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlOff.ClientArea.SuspendLayout();
            this.pnlOff.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkReportOff)).BeginInit();
            this.pnlOn.ClientArea.SuspendLayout();
            this.pnlOn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkReportOn)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlOff
            // 
            this.pnlOff.ClientArea.Controls.Add(this.lblDescriptionOff);
            this.pnlOff.ClientArea.Controls.Add(this.chkReportOff);
            this.pnlOff.ClientArea.Controls.Add(this.picInfoOff);
            this.pnlOff.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOff.Location = new System.Drawing.Point(0, 24);
            this.pnlOff.Name = "pnlOff";
            this.pnlOff.Size = new System.Drawing.Size(368, 32);
            this.pnlOff.TabIndex = 632;
            // 
            // picInfoOff
            // 
            this.picInfoOff.BorderShadowColor = System.Drawing.Color.Empty;
            this.picInfoOff.Cursor = System.Windows.Forms.Cursors.Help;
            this.picInfoOff.Location = new System.Drawing.Point(13, 12);
            this.picInfoOff.Name = "picInfoOff";
            this.picInfoOff.Size = new System.Drawing.Size(16, 16);
            this.picInfoOff.StyleSetName = "Borderless";
            this.picInfoOff.TabIndex = 638;
            this.picInfoOff.Visible = false;
            // 
            // lblDescriptionOff
            // 
            this.lblDescriptionOff.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblDescriptionOff.Location = new System.Drawing.Point(40, 8);
            this.lblDescriptionOff.Name = "lblDescriptionOff";
            this.lblDescriptionOff.Size = new System.Drawing.Size(328, 23);
            this.lblDescriptionOff.TabIndex = 634;
            this.lblDescriptionOff.Text = "Add whole movement to Livestock Information list";
            this.lblDescriptionOff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkReportOff
            // 
            this.chkReportOff.Checked = true;
            this.chkReportOff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkReportOff.Location = new System.Drawing.Point(14, 7);
            this.chkReportOff.Name = "chkReportOff";
            this.chkReportOff.Size = new System.Drawing.Size(16, 23);
            this.chkReportOff.TabIndex = 1;
            // 
            // picFlag
            // 
            appearance1.Cursor = System.Windows.Forms.Cursors.Default;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.picFlag.Appearance = appearance1;
            this.picFlag.BackColor = System.Drawing.Color.FromArgb(236, 239, 245);
            this.picFlag.BackColorInternal = System.Drawing.Color.FromArgb(236, 239, 245);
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
            this.dialogSectionHeader2.Title = "Reporting";
            // 
            // InfoToolTipManager
            // 
            this.InfoToolTipManager.AutoPopDelay = 20000;
            this.InfoToolTipManager.ContainingControl = this;
            this.InfoToolTipManager.InitialDelay = 50;
            // 
            // pnlOn
            // 
            this.pnlOn.ClientArea.Controls.Add(this.lblDescriptionOn);
            this.pnlOn.ClientArea.Controls.Add(this.chkReportOn);
            this.pnlOn.ClientArea.Controls.Add(this.picInfoOn);
            this.pnlOn.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOn.Location = new System.Drawing.Point(0, 56);
            this.pnlOn.Name = "pnlOn";
            this.pnlOn.Size = new System.Drawing.Size(368, 24);
            this.pnlOn.TabIndex = 666;
            // 
            // picInfoOn
            // 
            this.picInfoOn.BorderShadowColor = System.Drawing.Color.Empty;
            this.picInfoOn.Cursor = System.Windows.Forms.Cursors.Help;
            this.picInfoOn.Location = new System.Drawing.Point(13, 4);
            this.picInfoOn.Name = "picInfoOn";
            this.picInfoOn.Size = new System.Drawing.Size(16, 16);
            this.picInfoOn.StyleSetName = "Borderless";
            this.picInfoOn.TabIndex = 638;
            this.picInfoOn.Visible = false;
            // 
            // lblDescriptionOn
            // 
            this.lblDescriptionOn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblDescriptionOn.Location = new System.Drawing.Point(40, -1);
            this.lblDescriptionOn.Name = "lblDescriptionOn";
            this.lblDescriptionOn.Size = new System.Drawing.Size(328, 23);
            this.lblDescriptionOn.TabIndex = 634;
            this.lblDescriptionOn.Text = "Add whole movement to Livestock Information list";
            this.lblDescriptionOn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkReportOn
            // 
            this.chkReportOn.Checked = true;
            this.chkReportOn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkReportOn.Location = new System.Drawing.Point(14, -1);
            this.chkReportOn.Name = "chkReportOn";
            this.chkReportOn.Size = new System.Drawing.Size(16, 23);
            this.chkReportOn.TabIndex = 1;
            // 
            // picFlag2
            // 
            appearance2.Cursor = System.Windows.Forms.Cursors.Default;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.picFlag2.Appearance = appearance2;
            this.picFlag2.BackColor = System.Drawing.Color.FromArgb(236, 239, 245);
            this.picFlag2.BackColorInternal = System.Drawing.Color.FromArgb(236, 239, 245);
            this.picFlag2.BorderShadowColor = System.Drawing.Color.Empty;
            this.picFlag2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.picFlag2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picFlag2.Location = new System.Drawing.Point(34, 1);
            this.picFlag2.Name = "picFlag2";
            this.picFlag2.ScaleImage = Infragistics.Win.ScaleImage.Never;
            this.picFlag2.Size = new System.Drawing.Size(32, 22);
            this.picFlag2.StyleSetName = "Custom";
            this.picFlag2.TabIndex = 668;
            // 
            // HoldingReporter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.picFlag2);
            this.Controls.Add(this.pnlOn);
            this.Controls.Add(this.picFlag);
            this.Controls.Add(this.pnlOff);
            this.Controls.Add(this.dialogSectionHeader2);
            this.Name = "HoldingReporter";
            this.Size = new System.Drawing.Size(368, 88);
            this.pnlOff.ClientArea.ResumeLayout(false);
            this.pnlOff.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkReportOff)).EndInit();
            this.pnlOn.ClientArea.ResumeLayout(false);
            this.pnlOn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkReportOn)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlOff;
        private System.Windows.Forms.Label lblDescriptionOff;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkReportOff;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picFlag;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picInfoOff;
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager InfoToolTipManager;
        private Infragistics.Win.Misc.UltraPanel pnlOn;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picInfoOn;
        private System.Windows.Forms.Label lblDescriptionOn;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkReportOn;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picFlag2;
    }
}
