namespace RalveLia.Nvz.Reports.ManureStorage.FarmyardStorage {
    partial class frmFarmyardStorage {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose ( bool disposing ) {
            if ( disposing && components != null ) {
                components.Dispose ();
            }
            base.Dispose ( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent () {
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.chkVessels = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.chkLivestock = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.chkRevisions = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.chkStorageFormula = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout ();
            this.pnlButtons.SuspendLayout ();
            this.ultraPanel1.ClientArea.SuspendLayout ();
            this.ultraPanel1.SuspendLayout ();
            ((System.ComponentModel.ISupportInitialize)(this.chkVessels)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.chkLivestock)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.chkRevisions)).BeginInit ();
            this.pnlBasicDetails.ClientArea.SuspendLayout ();
            this.pnlBasicDetails.SuspendLayout ();
            this.ultraPanel2.ClientArea.SuspendLayout ();
            this.ultraPanel2.SuspendLayout ();
            ((System.ComponentModel.ISupportInitialize)(this.chkStorageFormula)).BeginInit ();
            this.SuspendLayout ();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point ( 0, 295 );
            this.pnlButtons.Size = new System.Drawing.Size ( 352, 48 );
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add ( this.chkVessels );
            this.ultraPanel1.ClientArea.Controls.Add ( this.ultraLabel5 );
            this.ultraPanel1.ClientArea.Controls.Add ( this.ultraLabel11 );
            this.ultraPanel1.ClientArea.Controls.Add ( this.chkLivestock );
            this.ultraPanel1.ClientArea.Controls.Add ( this.ultraLabel3 );
            this.ultraPanel1.ClientArea.Controls.Add ( this.chkRevisions );
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point ( 0, 24 );
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size ( 353, 88 );
            this.ultraPanel1.TabIndex = 1;
            this.ultraPanel1.TabStop = false;
            // 
            // chkVessels
            // 
            this.chkVessels.Location = new System.Drawing.Point ( 128, 56 );
            this.chkVessels.Name = "chkVessels";
            this.chkVessels.Size = new System.Drawing.Size ( 16, 23 );
            this.chkVessels.TabIndex = 5;
            this.chkVessels.KeyUp += new System.Windows.Forms.KeyEventHandler ( this.OnNavigateControl );
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point ( 0, 56 );
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size ( 120, 23 );
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 655;
            this.ultraLabel5.Text = "Storage Facilities:";
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point ( 8, 8 );
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size ( 112, 23 );
            this.ultraLabel11.StyleSetName = "OptionalLabel";
            this.ultraLabel11.TabIndex = 639;
            this.ultraLabel11.Text = "Livestock:";
            // 
            // chkLivestock
            // 
            this.chkLivestock.Checked = true;
            this.chkLivestock.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLivestock.Location = new System.Drawing.Point ( 128, 8 );
            this.chkLivestock.Name = "chkLivestock";
            this.chkLivestock.Size = new System.Drawing.Size ( 16, 23 );
            this.chkLivestock.TabIndex = 1;
            this.chkLivestock.KeyUp += new System.Windows.Forms.KeyEventHandler ( this.OnNavigateControl );
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point ( 8, 32 );
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size ( 112, 23 );
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 645;
            this.ultraLabel3.Text = "Reductions:";
            // 
            // chkRevisions
            // 
            this.chkRevisions.Location = new System.Drawing.Point ( 128, 32 );
            this.chkRevisions.Name = "chkRevisions";
            this.chkRevisions.Size = new System.Drawing.Size ( 16, 23 );
            this.chkRevisions.TabIndex = 4;
            this.chkRevisions.KeyUp += new System.Windows.Forms.KeyEventHandler ( this.OnNavigateControl );
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point ( 0, 0 );
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size ( 353, 24 );
            this.dialogSectionHeader1.TabIndex = 626;
            this.dialogSectionHeader1.Title = "Pages";
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add ( this.ultraPanel2 );
            this.pnlBasicDetails.ClientArea.Controls.Add ( this.dialogSectionHeader2 );
            this.pnlBasicDetails.ClientArea.Controls.Add ( this.ultraPanel1 );
            this.pnlBasicDetails.ClientArea.Controls.Add ( this.dialogSectionHeader1 );
            this.pnlBasicDetails.Location = new System.Drawing.Point ( -1, 48 );
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size ( 353, 248 );
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 671;
            this.pnlBasicDetails.Tag = "1";
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add ( this.ultraLabel6 );
            this.ultraPanel2.ClientArea.Controls.Add ( this.ultraLabel8 );
            this.ultraPanel2.ClientArea.Controls.Add ( this.chkStorageFormula );
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point ( 0, 136 );
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size ( 353, 40 );
            this.ultraPanel2.TabIndex = 651;
            this.ultraPanel2.TabStop = false;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point ( 152, 8 );
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size ( 216, 23 );
            this.ultraLabel6.StyleSetName = "GrayNoteLabel";
            this.ultraLabel6.TabIndex = 652;
            this.ultraLabel6.Text = "(Include storage facility size calculation)";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point ( 8, 8 );
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size ( 112, 23 );
            this.ultraLabel8.StyleSetName = "OptionalLabel";
            this.ultraLabel8.TabIndex = 639;
            this.ultraLabel8.Text = "Storage Formula:";
            // 
            // chkStorageFormula
            // 
            this.chkStorageFormula.Checked = true;
            this.chkStorageFormula.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStorageFormula.Location = new System.Drawing.Point ( 128, 8 );
            this.chkStorageFormula.Name = "chkStorageFormula";
            this.chkStorageFormula.Size = new System.Drawing.Size ( 16, 23 );
            this.chkStorageFormula.TabIndex = 1;
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point ( 0, 112 );
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size ( 353, 24 );
            this.dialogSectionHeader2.TabIndex = 650;
            this.dialogSectionHeader2.Title = "Details";
            // 
            // frmFarmyardStorage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size ( 352, 343 );
            this.Controls.Add ( this.pnlBasicDetails );
            this.Name = "frmFarmyardStorage";
            this.SaveText = "Preview";
            this.Text = "Print";
            this.Theme = ValraLin.Data.Enums.Theme.Paleopatrick;
            this.Controls.SetChildIndex ( this.pnlButtons, 0 );
            this.Controls.SetChildIndex ( this.pnlBasicDetails, 0 );
            this.pnlButtons.ClientArea.ResumeLayout ( false );
            this.pnlButtons.ResumeLayout ( false );
            this.ultraPanel1.ClientArea.ResumeLayout ( false );
            this.ultraPanel1.ResumeLayout ( false );
            ((System.ComponentModel.ISupportInitialize)(this.chkVessels)).EndInit ();
            ((System.ComponentModel.ISupportInitialize)(this.chkLivestock)).EndInit ();
            ((System.ComponentModel.ISupportInitialize)(this.chkRevisions)).EndInit ();
            this.pnlBasicDetails.ClientArea.ResumeLayout ( false );
            this.pnlBasicDetails.ResumeLayout ( false );
            this.ultraPanel2.ClientArea.ResumeLayout ( false );
            this.ultraPanel2.ResumeLayout ( false );
            ((System.ComponentModel.ISupportInitialize)(this.chkStorageFormula)).EndInit ();
            this.ResumeLayout ( false );

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkLivestock;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRevisions;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkVessels;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkStorageFormula;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
    }
}
