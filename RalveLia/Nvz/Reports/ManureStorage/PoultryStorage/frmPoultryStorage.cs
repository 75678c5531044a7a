/*
 * A settings dialog for the poultry manure storage report: four check boxes pick which pages and
 * details appear, and the button panel it inherits from EditForm is relabelled Preview. The
 * constructor reads each box's state from Data.Settings.NvzReports.ManureStorage. The overridden
 * Save writes the four states back to that same object and persists them. InitializeComponent must
 * run before the settings are applied, because it creates the controls and gives two of them
 * designer defaults that the stored values then replace.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Controls;
using ValraLin.Data.Enums;
using ValraLin.Forms;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalveLia.Nvz.Reports.ManureStorage.PoultryStorage
{
    public class frmPoultryStorage : EditForm
    {
        /// <summary>
        /// Container passed to Dispose; it is disposed only when it is non-null.
        /// </summary>
        private IContainer components;
        private UltraPanel ultraPanel1;
        private UltraLabel ultraLabel11;
        /// <summary>
        /// Bound to the IncludeLivestock setting. It is the first stop in the tab order and gets
        /// the initial focus.
        /// </summary>
        private UltraCheckEditor chkLivestock;
        private UltraLabel ultraLabel3;
        /// <summary>
        /// Its on-screen label (ultraLabel3) reads "Reductions:". The setting it loads and saves is
        /// IncludeRevisions.
        /// </summary>
        private UltraCheckEditor chkRevisions;
        private DialogSectionHeader dialogSectionHeader1;
        /// <summary>
        /// Labelled "Storage Facilities:" by ultraLabel5 and bound to the IncludeVessels setting.
        /// </summary>
        private UltraCheckEditor chkVessels;
        private UltraLabel ultraLabel5;
        /// <summary>
        /// Outer panel that holds both sections: the Pages header and its panel, then the Details
        /// header and its panel.
        /// </summary>
        private UltraPanel pnlBasicDetails;
        private UltraPanel ultraPanel2;
        private UltraLabel ultraLabel8;
        /// <summary>
        /// Bound to ShowStorageFormula. The gray note beside it describes it as including the
        /// storage facility size calculation.
        /// </summary>
        private UltraCheckEditor chkStorageFormula;
        private DialogSectionHeader dialogSectionHeader2;
        private UltraLabel ultraLabel6;

        /// <summary>
        /// Each stored value overrides the Checked = true default that the designer gives
        /// chkLivestock and chkStorageFormula. Moving these assignments above InitializeComponent
        /// would dereference controls that don't exist yet.
        /// </summary>
        public frmPoultryStorage ()
        {
            this.InitializeComponent();
            this.SetHeader("Poultry Manure Storage");

            this.chkLivestock.Checked = Data.Settings.NvzReports.ManureStorage.IncludeLivestock;
            this.chkRevisions.Checked = Data.Settings.NvzReports.ManureStorage.IncludeRevisions;
            this.chkVessels.Checked = Data.Settings.NvzReports.ManureStorage.IncludeVessels;
            this.chkStorageFormula.Checked = Data.Settings.NvzReports.ManureStorage.ShowStorageFormula;

            // chkLivestock has TabIndex 1 in the top panel, so keyboard input starts at the first
            // option.
            this.ActiveControl = this.chkLivestock;
        }
        /// <summary>
        /// The status text is set before anything is written. The four assignments must come before
        /// NvzReports.Save(), or the persisted values would not include this dialog's choices.
        /// </summary>
        protected override void Save ()
        {
            this.Status = "Saving Settings";
            Data.Settings.NvzReports.ManureStorage.IncludeLivestock = this.chkLivestock.Checked;
            Data.Settings.NvzReports.ManureStorage.IncludeRevisions = this.chkRevisions.Checked;
            Data.Settings.NvzReports.ManureStorage.IncludeVessels = this.chkVessels.Checked;
            Data.Settings.NvzReports.ManureStorage.ShowStorageFormula = this.chkStorageFormula.Checked;
            // Save is called on the NvzReports object, not on ManureStorage itself.
            Data.Settings.NvzReports.Save();
        }

        /// <summary>
        /// KeyUp handler shared by chkLivestock, chkRevisions and chkVessels; it passes the key
        /// event to the base form's NavigateControl. chkStorageFormula has no KeyUp subscription in
        /// this file.
        /// </summary>
        private void OnNavigateControl (object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }
        /// <summary>
        /// When disposing is true, the designer container is released before the base form.
        /// base.Dispose runs in every case, including a finalizer-style call with disposing false.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (disposing && components != (null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            return;
        }
        /// <summary>
        /// Every control's layout is suspended, and the check editors get BeginInit, before any
        /// property is set. The matching ResumeLayout(false) and EndInit calls at the end apply all
        /// settings in one pass without forcing an immediate relayout.
        /// </summary>
        private void InitializeComponent ()
        {
            this.ultraPanel1 = new UltraPanel();
            this.chkVessels = new UltraCheckEditor();
            this.ultraLabel5 = new UltraLabel();
            this.ultraLabel11 = new UltraLabel();
            this.chkLivestock = new UltraCheckEditor();
            this.ultraLabel3 = new UltraLabel();
            this.chkRevisions = new UltraCheckEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlBasicDetails = new UltraPanel();
            this.ultraPanel2 = new UltraPanel();
            this.ultraLabel6 = new UltraLabel();
            this.ultraLabel8 = new UltraLabel();
            this.chkStorageFormula = new UltraCheckEditor();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            // pnlButtons is not created here; it comes from EditForm. Its layout is suspended
            // because its position, size and style set are changed below.
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((ISupportInitialize)(this.chkVessels)).BeginInit();
            ((ISupportInitialize)(this.chkLivestock)).BeginInit();
            ((ISupportInitialize)(this.chkRevisions)).BeginInit();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((ISupportInitialize)(this.chkStorageFormula)).BeginInit();
            this.SuspendLayout();
            //
            // pnlButtons
            //
            this.pnlButtons.Location = new System.Drawing.Point(0, 295);
            this.pnlButtons.Size = new System.Drawing.Size(352, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            //
            // ultraPanel1
            //
            this.ultraPanel1.ClientArea.Controls.Add(this.chkVessels);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel11);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkLivestock);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkRevisions);
            this.ultraPanel1.Dock = DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(353, 88);
            this.ultraPanel1.TabIndex = 1;
            this.ultraPanel1.TabStop = false;
            //
            // chkVessels
            //
            this.chkVessels.Location = new System.Drawing.Point(128, 56);
            this.chkVessels.Name = "chkVessels";
            this.chkVessels.Size = new System.Drawing.Size(16, 23);
            // The tab indexes 1, 4 and 5 follow the rows top to bottom: Livestock, Revisions,
            // Vessels.
            this.chkVessels.TabIndex = 5;
            this.chkVessels.KeyUp += this.OnNavigateControl;
            //
            // ultraLabel5
            //
            this.ultraLabel5.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 655;
            this.ultraLabel5.Text = "Storage Facilities:";
            //
            // ultraLabel11
            //
            this.ultraLabel11.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel11.StyleSetName = "OptionalLabel";
            this.ultraLabel11.TabIndex = 639;
            this.ultraLabel11.Text = "Livestock:";
            //
            // chkLivestock
            //
            this.chkLivestock.Checked = true;
            this.chkLivestock.CheckState = CheckState.Checked;
            this.chkLivestock.Location = new System.Drawing.Point(128, 8);
            this.chkLivestock.Name = "chkLivestock";
            this.chkLivestock.Size = new System.Drawing.Size(16, 23);
            this.chkLivestock.TabIndex = 1;
            this.chkLivestock.KeyUp += this.OnNavigateControl;
            //
            // ultraLabel3
            //
            this.ultraLabel3.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 645;
            this.ultraLabel3.Text = "Reductions:";
            //
            // chkRevisions
            //
            this.chkRevisions.Location = new System.Drawing.Point(128, 32);
            this.chkRevisions.Name = "chkRevisions";
            this.chkRevisions.Size = new System.Drawing.Size(16, 23);
            this.chkRevisions.TabIndex = 4;
            this.chkRevisions.KeyUp += this.OnNavigateControl;
            //
            // dialogSectionHeader1
            //
            this.dialogSectionHeader1.Dock = DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(353, 24);
            this.dialogSectionHeader1.TabIndex = 626;
            this.dialogSectionHeader1.Title = "Pages";
            //
            // pnlBasicDetails
            //
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.Location = new System.Drawing.Point(-1, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            // The docked children fill 176 of the 248 pixels (136 + 40). At y = 48, the panel's
            // bottom reaches 296.
            this.pnlBasicDetails.Size = new System.Drawing.Size(353, 248);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 671;
            this.pnlBasicDetails.Tag = "1";
            //
            // ultraPanel2
            //
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel6);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel8);
            this.ultraPanel2.ClientArea.Controls.Add(this.chkStorageFormula);
            this.ultraPanel2.Dock = DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 136);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(353, 40);
            this.ultraPanel2.TabIndex = 651;
            this.ultraPanel2.TabStop = false;
            //
            // ultraLabel6
            //
            this.ultraLabel6.Location = new System.Drawing.Point(152, 8);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(216, 23);
            this.ultraLabel6.StyleSetName = "GrayNoteLabel";
            this.ultraLabel6.TabIndex = 652;
            this.ultraLabel6.Text = "(Include storage facility size calculation)";
            //
            // ultraLabel8
            //
            this.ultraLabel8.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel8.StyleSetName = "OptionalLabel";
            this.ultraLabel8.TabIndex = 639;
            this.ultraLabel8.Text = "Storage Formula:";
            //
            // chkStorageFormula
            //
            this.chkStorageFormula.Checked = true;
            this.chkStorageFormula.CheckState = CheckState.Checked;
            this.chkStorageFormula.Location = new System.Drawing.Point(128, 8);
            this.chkStorageFormula.Name = "chkStorageFormula";
            this.chkStorageFormula.Size = new System.Drawing.Size(16, 23);
            this.chkStorageFormula.TabIndex = 1;
            //
            // dialogSectionHeader2
            //
            this.dialogSectionHeader2.Dock = DockStyle.Top;
            // Second section header, titled "Details", which sits above the storage formula
            // option.
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 112);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(353, 24);
            this.dialogSectionHeader2.TabIndex = 650;
            this.dialogSectionHeader2.Title = "Details";
            //
            // frmPoultryStorage
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 343);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmPoultryStorage";
            // SaveText relabels the inherited save action; the window caption is "Print".
            this.SaveText = "Preview";
            this.Text = "Print";
            this.Theme = Theme.Ribbon;
            // Each call moves its panel to index 0. After both calls, pnlBasicDetails is frontmost
            // and pnlButtons is directly behind it.
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            // Layout resumes for pnlButtons first and the form last, the reverse of the nesting in
            // which it was suspended.
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((ISupportInitialize)(this.chkVessels)).EndInit();
            ((ISupportInitialize)(this.chkLivestock)).EndInit();
            ((ISupportInitialize)(this.chkRevisions)).EndInit();
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((ISupportInitialize)(this.chkStorageFormula)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
