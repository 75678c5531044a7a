namespace RalveLia.QuickSearch
{
    partial class frmQuickSearchSettings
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
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.lblAssurance = new Infragistics.Win.Misc.UltraLabel();
            this.ddDefaultFocus = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.chkAutoClear = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddDefaultFocus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoClear)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 343);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.chkAutoClear);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblAssurance);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ddDefaultFocus);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 296);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 648;
            this.hdrPedigree.Title = "Settings";
            // 
            // lblAssurance
            // 
            this.lblAssurance.Location = new System.Drawing.Point(8, 32);
            this.lblAssurance.Name = "lblAssurance";
            this.lblAssurance.Size = new System.Drawing.Size(112, 23);
            this.lblAssurance.StyleSetName = "OptionalLabel";
            this.lblAssurance.TabIndex = 650;
            this.lblAssurance.Text = "Default Focus:";
            // 
            // ddDefaultFocus
            // 
            this.ddDefaultFocus.AutoSize = false;
            this.ddDefaultFocus.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnterOrFocus;
            this.ddDefaultFocus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddDefaultFocus.Location = new System.Drawing.Point(128, 32);
            this.ddDefaultFocus.Name = "ddDefaultFocus";
            this.ddDefaultFocus.Size = new System.Drawing.Size(200, 23);
            this.ddDefaultFocus.TabIndex = 1;
            this.ddDefaultFocus.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 651;
            this.ultraLabel1.Text = "Auto Clear:";
            // 
            // chkAutoClear
            // 
            this.chkAutoClear.Location = new System.Drawing.Point(128, 56);
            this.chkAutoClear.Name = "chkAutoClear";
            this.chkAutoClear.Size = new System.Drawing.Size(16, 23);
            this.chkAutoClear.TabIndex = 2;
            this.chkAutoClear.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // frmQuickSearchSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 391);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmQuickSearchSettings";
            this.Text = "Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Configuration;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddDefaultFocus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoClear)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.Misc.UltraLabel lblAssurance;
        private ValraLin.Controls.DropDowns.IntDropDown ddDefaultFocus;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoClear;
    }
}
