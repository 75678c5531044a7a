namespace RalveLia.Sheep.LivestockInformation {
    partial class frmUndoPending {
        protected override void Dispose( bool disposing )
        {
            if ( disposing && components != null ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.authenticateWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlTransactions = new Infragistics.Win.Misc.UltraPanel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlTransactions.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 383);
            this.pnlButtons.Size = new System.Drawing.Size(640, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Location = new System.Drawing.Point(536, 12);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(89, 24);
            this.picLogo.StyleSetName = "PrintScreen";
            this.picLogo.TabIndex = 685;
            // 
            // authenticateWorker
            // 
            this.authenticateWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.authenticateWorker_DoWork);
            this.authenticateWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.authenticateWorker_RunWorkerCompleted);
            // 
            // pnlTransactions
            // 
            this.pnlTransactions.Location = new System.Drawing.Point(0, 48);
            this.pnlTransactions.Name = "pnlTransactions";
            this.pnlTransactions.Size = new System.Drawing.Size(640, 336);
            this.pnlTransactions.StyleSetName = "DialogPanel";
            this.pnlTransactions.TabIndex = 686;
            // 
            // frmUndoPending
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "";
            this.ClientSize = new System.Drawing.Size(640, 431);
            this.Controls.Add(this.pnlTransactions);
            this.Controls.Add(this.picLogo);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Ms2003;
            this.Name = "frmUndoPending";
            this.SaveText = "";
            this.Text = "Pending Undo";
            this.Theme = ValraLin.Data.Enums.Theme.MicrosoftOffice2003;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.picLogo, 0);
            this.Controls.SetChildIndex(this.pnlTransactions, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlTransactions.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private System.ComponentModel.BackgroundWorker authenticateWorker;
        private Infragistics.Win.Misc.UltraPanel pnlTransactions;
    }
}
