namespace RalveLia.Cattle.BirthItems
{
    partial class BirthServiceSelector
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
            this.components = new System.ComponentModel.Container();
            this.dialogSectionHeader12 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.InfoToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.pnlChecking = new ValraLin.Controls.Panels.ProcessingPanel();
            this.checkWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // dialogSectionHeader12
            // 
            this.dialogSectionHeader12.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader12.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader12.Name = "dialogSectionHeader12";
            this.dialogSectionHeader12.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader12.TabIndex = 623;
            this.dialogSectionHeader12.Title = "Services";
            // 
            // pnlContent
            // 
            this.pnlContent.AutoScroll = true;
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 24);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(368, 288);
            this.pnlContent.StyleSetName = "DialogPanel";
            this.pnlContent.TabIndex = 624;
            this.pnlContent.TabStop = false;
            // 
            // InfoToolTipManager
            // 
            this.InfoToolTipManager.AutoPopDelay = 20000;
            this.InfoToolTipManager.ContainingControl = this;
            this.InfoToolTipManager.InitialDelay = 50;
            // 
            // pnlChecking
            // 
            this.pnlChecking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlChecking.Location = new System.Drawing.Point(0, 24);
            this.pnlChecking.Name = "pnlChecking";
            this.pnlChecking.Size = new System.Drawing.Size(368, 288);
            this.pnlChecking.TabIndex = 625;
            // 
            // checkWorker
            // 
            this.checkWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.checkWorker_DoWork);
            this.checkWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.checkWorker_RunWorkerCompleted);
            // 
            // BirthServiceSelector
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlChecking);
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.dialogSectionHeader12);
            this.Font = new System.Drawing.Font("Arial", 10F);
            this.Name = "BirthServiceSelector";
            this.Size = new System.Drawing.Size(368, 312);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader12;
        private Infragistics.Win.Misc.UltraPanel pnlContent;
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager InfoToolTipManager;
        private ValraLin.Controls.Panels.ProcessingPanel pnlChecking;
        private System.ComponentModel.BackgroundWorker checkWorker;
    }
}
