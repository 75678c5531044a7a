namespace ValraLin.Hardware.DeviceReader
{
    partial class frmClock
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClock));
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.lnkDateTime = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.getTimeWorker = new System.ComponentModel.BackgroundWorker();
            this.setTimeWorker = new System.ComponentModel.BackgroundWorker();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 295);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lnkDateTime);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 248);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 2;
            this.dialogSectionHeader1.Title = "Device Clock";
            // 
            // lnkDateTime
            // 
            this.lnkDateTime.Location = new System.Drawing.Point(8, 32);
            this.lnkDateTime.Name = "lnkDateTime";
            this.lnkDateTime.Size = new System.Drawing.Size(352, 192);
            this.lnkDateTime.StyleSetName = "DialogPanel";
            this.lnkDateTime.TabIndex = 0;
            this.lnkDateTime.TabStop = true;
            this.lnkDateTime.Value = resources.GetString("lnkDateTime.Value");
            // 
            // getTimeWorker
            // 
            this.getTimeWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.getTimeWorker_DoWork);
            this.getTimeWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.getTimeWorker_RunWorkerCompleted);
            // 
            // setTimeWorker
            // 
            this.setTimeWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.setTimeWorker_DoWork);
            this.setTimeWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.setTimeWorker_RunWorkerCompleted);
            // 
            // picLogo
            // 
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Location = new System.Drawing.Point(272, 12);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(89, 24);
            this.picLogo.StyleSetName = "PrintScreen";
            this.picLogo.TabIndex = 683;
            // 
            // frmClock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(368, 343);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Hardware;
            this.Name = "frmClock";
            this.SaveText = "";
            this.Text = "Device Name";
            this.Theme = ValraLin.Data.Enums.Theme.Light;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.picLogo, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private System.ComponentModel.BackgroundWorker getTimeWorker;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkDateTime;
        private System.ComponentModel.BackgroundWorker setTimeWorker;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
    }
}
