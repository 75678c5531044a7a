namespace RalveLia.Nvz.CheckupItems
{
    partial class ManureStoragePoultryBox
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
            this.picPassed = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblBottomDivider = new Infragistics.Win.Misc.UltraLabel();
            this.lblRightDivider = new Infragistics.Win.Misc.UltraLabel();
            this.lblCapacity = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.worker = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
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
            // 
            // lblRightDivider
            // 
            this.lblRightDivider.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblRightDivider.Location = new System.Drawing.Point(135, 0);
            this.lblRightDivider.Name = "lblRightDivider";
            this.lblRightDivider.Size = new System.Drawing.Size(1, 96);
            this.lblRightDivider.StyleSetName = "CustomControlDivider";
            this.lblRightDivider.TabIndex = 10;
            // 
            // lblCapacity
            // 
            this.lblCapacity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance1.FontData.SizeInPoints = 9F;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.lblCapacity.Appearance = appearance1;
            this.lblCapacity.Location = new System.Drawing.Point(0, 72);
            this.lblCapacity.Name = "lblCapacity";
            this.lblCapacity.Size = new System.Drawing.Size(136, 16);
            this.lblCapacity.TabIndex = 12;
            this.lblCapacity.TabStop = true;
            this.lblCapacity.UseAppStyling = false;
            this.lblCapacity.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblCapacity.Value = "Poultry Storage";
            this.lblCapacity.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Control_MouseClick);
            // 
            // worker
            // 
            this.worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.worker_DoWork);
            this.worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
            // 
            // ManureStoragePoultryBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.picPassed);
            this.Controls.Add(this.lblBottomDivider);
            this.Controls.Add(this.lblRightDivider);
            this.Controls.Add(this.lblCapacity);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "ManureStoragePoultryBox";
            this.Size = new System.Drawing.Size(136, 96);
            this.ResumeLayout(false);

        }
        #endregion

        private Infragistics.Win.UltraWinEditors.UltraPictureBox picPassed;
        private Infragistics.Win.Misc.UltraLabel lblBottomDivider;
        private Infragistics.Win.Misc.UltraLabel lblRightDivider;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblCapacity;
        private System.ComponentModel.BackgroundWorker worker;
    }
}
