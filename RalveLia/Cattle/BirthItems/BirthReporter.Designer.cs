namespace RalveLia.Cattle.BirthItems
{
    partial class BirthReporter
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

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.pnlBirth = new Infragistics.Win.Misc.UltraPanel();
            this.lblBirth = new System.Windows.Forms.Label();
            this.chkBirth = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.picFlag = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlCowDied = new Infragistics.Win.Misc.UltraPanel();
            this.lblCowDeath = new System.Windows.Forms.Label();
            this.chkCowDeath = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pnlBottom = new Infragistics.Win.Misc.UltraPanel();
            this.pnlBirth.ClientArea.SuspendLayout();
            this.pnlBirth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBirth)).BeginInit();
            this.pnlCowDied.ClientArea.SuspendLayout();
            this.pnlCowDied.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCowDeath)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBirth
            // 
            // 
            // pnlBirth.ClientArea
            // 
            this.pnlBirth.ClientArea.Controls.Add(this.lblBirth);
            this.pnlBirth.ClientArea.Controls.Add(this.chkBirth);
            this.pnlBirth.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBirth.Location = new System.Drawing.Point(0, 24);
            this.pnlBirth.Name = "pnlBirth";
            this.pnlBirth.Size = new System.Drawing.Size(368, 32);
            this.pnlBirth.TabIndex = 632;
            // 
            // lblBirth
            // 
            this.lblBirth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBirth.Location = new System.Drawing.Point(40, 8);
            this.lblBirth.Name = "lblBirth";
            this.lblBirth.Size = new System.Drawing.Size(328, 23);
            this.lblBirth.TabIndex = 634;
            this.lblBirth.Text = "Add movements to BCMS submission list";
            this.lblBirth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkBirth
            // 
            this.chkBirth.Checked = true;
            this.chkBirth.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBirth.Location = new System.Drawing.Point(16, 8);
            this.chkBirth.Name = "chkBirth";
            this.chkBirth.Size = new System.Drawing.Size(16, 23);
            this.chkBirth.TabIndex = 1;
            // 
            // picFlag
            // 
            appearance1.Cursor = System.Windows.Forms.Cursors.Default;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.picFlag.Appearance = appearance1;
            this.picFlag.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(245)))));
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
            // pnlCowDied
            // 
            // 
            // pnlCowDied.ClientArea
            // 
            this.pnlCowDied.ClientArea.Controls.Add(this.lblCowDeath);
            this.pnlCowDied.ClientArea.Controls.Add(this.chkCowDeath);
            this.pnlCowDied.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCowDied.Location = new System.Drawing.Point(0, 56);
            this.pnlCowDied.Name = "pnlCowDied";
            this.pnlCowDied.Size = new System.Drawing.Size(368, 24);
            this.pnlCowDied.TabIndex = 666;
            // 
            // lblCowDeath
            // 
            this.lblCowDeath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCowDeath.Location = new System.Drawing.Point(40, 0);
            this.lblCowDeath.Name = "lblCowDeath";
            this.lblCowDeath.Size = new System.Drawing.Size(328, 23);
            this.lblCowDeath.TabIndex = 634;
            this.lblCowDeath.Text = "Add movements to BCMS submission list";
            this.lblCowDeath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkCowDeath
            // 
            this.chkCowDeath.Checked = true;
            this.chkCowDeath.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCowDeath.Location = new System.Drawing.Point(16, 0);
            this.chkCowDeath.Name = "chkCowDeath";
            this.chkCowDeath.Size = new System.Drawing.Size(16, 23);
            this.chkCowDeath.TabIndex = 1;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBottom.Location = new System.Drawing.Point(0, 80);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(368, 8);
            this.pnlBottom.TabIndex = 667;
            // 
            // BirthReporter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlCowDied);
            this.Controls.Add(this.picFlag);
            this.Controls.Add(this.pnlBirth);
            this.Controls.Add(this.dialogSectionHeader2);
            this.Name = "BirthReporter";
            this.Size = new System.Drawing.Size(368, 88);
            this.pnlBirth.ClientArea.ResumeLayout(false);
            this.pnlBirth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkBirth)).EndInit();
            this.pnlCowDied.ClientArea.ResumeLayout(false);
            this.pnlCowDied.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkCowDeath)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel pnlBirth;
        private System.Windows.Forms.Label lblBirth;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkBirth;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picFlag;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraPanel pnlCowDied;
        private System.Windows.Forms.Label lblCowDeath;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCowDeath;
        private Infragistics.Win.Misc.UltraPanel pnlBottom;
    }
}
