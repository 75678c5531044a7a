namespace RalveLia.Cattle.EbvItems
{
    partial class frmAddSignet
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlBascoWebsite = new Infragistics.Win.Misc.UltraPanel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.ddBreed = new ValraLin.Controls.DropDowns.IntDropDown();
            this.chkSold = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblBreed = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtHerdPrefix = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkDead = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblHerdPrefix = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.chkLive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ddDataSource = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblDataSource = new Infragistics.Win.Misc.UltraLabel();
            this.bascoWorker = new System.ComponentModel.BackgroundWorker();
            this.abriWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlBascoWebsite.ClientArea.SuspendLayout();
            this.pnlBascoWebsite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHerdPrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLive)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddDataSource)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlBascoWebsite);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            // 
            // pnlBascoWebsite
            // 
            this.pnlBascoWebsite.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBascoWebsite.ClientArea.Controls.Add(this.ddBreed);
            this.pnlBascoWebsite.ClientArea.Controls.Add(this.chkSold);
            this.pnlBascoWebsite.ClientArea.Controls.Add(this.lblBreed);
            this.pnlBascoWebsite.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlBascoWebsite.ClientArea.Controls.Add(this.txtHerdPrefix);
            this.pnlBascoWebsite.ClientArea.Controls.Add(this.chkDead);
            this.pnlBascoWebsite.ClientArea.Controls.Add(this.lblHerdPrefix);
            this.pnlBascoWebsite.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlBascoWebsite.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlBascoWebsite.ClientArea.Controls.Add(this.chkLive);
            this.pnlBascoWebsite.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBascoWebsite.Location = new System.Drawing.Point(0, 64);
            this.pnlBascoWebsite.Name = "pnlBascoWebsite";
            this.pnlBascoWebsite.Size = new System.Drawing.Size(368, 156);
            this.pnlBascoWebsite.TabIndex = 658;
            this.pnlBascoWebsite.Visible = false;
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 658;
            this.hdrPedigree.Title = "BASCO Website";
            // 
            // ddBreed
            // 
            this.ddBreed.AutoSize = false;
            this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnFocus;
            this.ddBreed.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddBreed.Location = new System.Drawing.Point(128, 32);
            this.ddBreed.Name = "ddBreed";
            this.ddBreed.Size = new System.Drawing.Size(200, 23);
            this.ddBreed.TabIndex = 1;
            this.ddBreed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddBreed.Validating += new System.ComponentModel.CancelEventHandler(this.ddBreed_Validating);
            // 
            // chkSold
            // 
            this.chkSold.Location = new System.Drawing.Point(128, 128);
            this.chkSold.Name = "chkSold";
            this.chkSold.Size = new System.Drawing.Size(16, 23);
            this.chkSold.TabIndex = 5;
            this.chkSold.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblBreed
            // 
            this.lblBreed.Location = new System.Drawing.Point(8, 32);
            this.lblBreed.Name = "lblBreed";
            this.lblBreed.Size = new System.Drawing.Size(112, 23);
            this.lblBreed.StyleSetName = "MandatoryLabel";
            this.lblBreed.TabIndex = 657;
            this.lblBreed.Text = "Breed:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 128);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 654;
            this.ultraLabel2.Text = "Sold:";
            // 
            // txtHerdPrefix
            // 
            this.txtHerdPrefix.AutoSize = false;
            this.txtHerdPrefix.Location = new System.Drawing.Point(128, 56);
            this.txtHerdPrefix.MaxLength = 30;
            this.txtHerdPrefix.Name = "txtHerdPrefix";
            this.txtHerdPrefix.Size = new System.Drawing.Size(200, 23);
            this.txtHerdPrefix.TabIndex = 2;
            this.txtHerdPrefix.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtHerdPrefix.Validating += new System.ComponentModel.CancelEventHandler(this.txtHerdPrefix_Validating);
            // 
            // chkDead
            // 
            this.chkDead.Location = new System.Drawing.Point(128, 104);
            this.chkDead.Name = "chkDead";
            this.chkDead.Size = new System.Drawing.Size(16, 23);
            this.chkDead.TabIndex = 4;
            this.chkDead.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblHerdPrefix
            // 
            this.lblHerdPrefix.Location = new System.Drawing.Point(8, 56);
            this.lblHerdPrefix.Name = "lblHerdPrefix";
            this.lblHerdPrefix.Size = new System.Drawing.Size(112, 23);
            this.lblHerdPrefix.StyleSetName = "MandatoryLabel";
            this.lblHerdPrefix.TabIndex = 643;
            this.lblHerdPrefix.Text = "Herd Prefix:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 104);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 652;
            this.ultraLabel1.Text = "Dead:";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 650;
            this.ultraLabel4.Text = "Live:";
            // 
            // chkLive
            // 
            this.chkLive.Location = new System.Drawing.Point(128, 80);
            this.chkLive.Name = "chkLive";
            this.chkLive.Size = new System.Drawing.Size(16, 23);
            this.chkLive.TabIndex = 3;
            this.chkLive.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddDataSource);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblDataSource);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 64);
            this.ultraPanel2.TabIndex = 659;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 659;
            this.dialogSectionHeader1.Title = "EBV Data";
            // 
            // ddDataSource
            // 
            this.ddDataSource.AutoSize = false;
            this.ddDataSource.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnFocus;
            this.ddDataSource.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddDataSource.Location = new System.Drawing.Point(128, 32);
            this.ddDataSource.Name = "ddDataSource";
            this.ddDataSource.Size = new System.Drawing.Size(200, 23);
            this.ddDataSource.TabIndex = 1;
            this.ddDataSource.ValueChanged += new System.EventHandler(this.ddDataSource_ValueChanged);
            this.ddDataSource.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddDataSource.Validating += new System.ComponentModel.CancelEventHandler(this.ddDataSource_Validating);
            // 
            // lblDataSource
            // 
            this.lblDataSource.Location = new System.Drawing.Point(8, 32);
            this.lblDataSource.Name = "lblDataSource";
            this.lblDataSource.Size = new System.Drawing.Size(112, 23);
            this.lblDataSource.StyleSetName = "MandatoryLabel";
            this.lblDataSource.TabIndex = 657;
            this.lblDataSource.Text = "Data Source:";
            // 
            // bascoWorker
            // 
            this.bascoWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bascoWorker_DoWork);
            this.bascoWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bascoWorker_RunWorkerCompleted);
            // 
            // abriWorker
            // 
            this.abriWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.abriWorker_DoWork);
            this.abriWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.abriWorker_RunWorkerCompleted);
            // 
            // frmAddSignet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 510);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmAddSignet";
            this.SaveText = "Import";
            this.Text = "Import EBV Data";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlBascoWebsite.ClientArea.ResumeLayout(false);
            this.pnlBascoWebsite.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHerdPrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLive)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddDataSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraLabel lblHerdPrefix;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtHerdPrefix;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSold;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDead;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkLive;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel lblBreed;
        private ValraLin.Controls.DropDowns.IntDropDown ddBreed;
        private System.ComponentModel.BackgroundWorker bascoWorker;
        private Infragistics.Win.Misc.UltraPanel pnlBascoWebsite;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Controls.DropDowns.IntDropDown ddDataSource;
        private Infragistics.Win.Misc.UltraLabel lblDataSource;
        private System.ComponentModel.BackgroundWorker abriWorker;
    }
}
