namespace RalveLia.Sheep.LivestockInformation
{
    partial class frmLookupConfirmation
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lookupWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 318);
            this.pnlButtons.Size = new System.Drawing.Size(378, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Location = new System.Drawing.Point(280, 12);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(89, 24);
            this.picLogo.StyleSetName = "PrintScreen";
            this.picLogo.TabIndex = 687;
            // 
            // lookupWorker
            // 
            this.lookupWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.lookupWorker_DoWork);
            this.lookupWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.lookupWorker_RunWorkerCompleted);
            // 
            // frmLookupConfirmation
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "";
            this.ClientSize = new System.Drawing.Size(378, 366);
            this.Controls.Add(this.picLogo);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Information;
            this.Name = "frmLookupConfirmation";
            this.SaveText = "";
            this.Text = "Livestock Information Application";
            this.Theme = ValraLin.Data.Enums.Theme.Sheep;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.picLogo, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private System.ComponentModel.BackgroundWorker lookupWorker;
    }
}
