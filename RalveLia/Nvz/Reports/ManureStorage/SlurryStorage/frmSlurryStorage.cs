/*
 * Lets the user choose which sections of the slurry storage report to include, using five check
 * boxes tied by hand to the flags in Settings.NvzReports.ManureStorage. The constructor copies
 * each flag into its box, and Save copies the boxes back in the same pairs before persisting the
 * settings group. The dialog's save button reads "Preview".
 */
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Data;
using ValraLin.Forms;
using Point = System.Drawing.Point;

namespace RalveLia.Nvz.Reports.ManureStorage.SlurryStorage
{
    public class frmSlurryStorage : EditForm
    {
        #region Initialization

        private IContainer components;

        /// <summary>
        /// InitializeComponent must run first. The designer checks chkSlurry and chkStorageFormula
        /// by default, and the settings values assigned afterwards replace those defaults.
        /// </summary>
        public frmSlurryStorage() {
            InitializeComponent();
            SetHeader("Slurry Storage");

            // The box names differ from the flags they hold: chkSlurry holds IncludeLivestock and
            // chkRevisions holds IncludeRevisions, matching the "Livestock:" and "Reductions:"
            // labels.
            chkSlurry.Checked = Settings.NvzReports.ManureStorage.IncludeLivestock;
            chkWater.Checked = Settings.NvzReports.ManureStorage.IncludeWater;
            chkRevisions.Checked = Settings.NvzReports.ManureStorage.IncludeRevisions;
            chkVessels.Checked = Settings.NvzReports.ManureStorage.IncludeVessels;
            chkStorageFormula.Checked = Settings.NvzReports.ManureStorage.ShowStorageFormula;

            // Puts focus on the first box in tab order.
            ActiveControl = chkSlurry;
        }

        #endregion

        #region Save

        protected override void Save() {
            Status = "Saving Settings";

            Settings.NvzReports.ManureStorage.IncludeLivestock = chkSlurry.Checked;
            Settings.NvzReports.ManureStorage.IncludeWater = chkWater.Checked;
            Settings.NvzReports.ManureStorage.IncludeRevisions = chkRevisions.Checked;
            Settings.NvzReports.ManureStorage.IncludeVessels = chkVessels.Checked;
            Settings.NvzReports.ManureStorage.ShowStorageFormula = chkStorageFormula.Checked;

            // Persists only after all five flags are assigned, so the stored settings hold the
            // whole new set.
            Settings.NvzReports.Save();
        }

        #endregion

        #region Events

        /// <summary>
        /// Wired to KeyUp on chkSlurry, chkWater, chkRevisions and chkVessels. The key handling
        /// itself is left to the base form's NavigateControl.
        /// </summary>
        void OnNavigateControl(object sender,KeyEventArgs e) {
            NavigateControl(sender,e);
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Releases the designer container only on explicit disposal, then calls the base
        /// implementation.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        private void InitializeComponent() {
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.chkVessels = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.chkSlurry = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkWater = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.chkRevisions = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.chkStorageFormula = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkVessels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSlurry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWater)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRevisions)).BeginInit();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkStorageFormula)).BeginInit();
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
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.chkVessels);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel11);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkSlurry);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkWater);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkRevisions);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(353, 112);
            this.ultraPanel1.TabIndex = 1;
            this.ultraPanel1.TabStop = false;
            // 
            // chkVessels
            // 
            this.chkVessels.Location = new System.Drawing.Point(128, 80);
            this.chkVessels.Name = "chkVessels";
            this.chkVessels.Size = new System.Drawing.Size(16, 23);
            this.chkVessels.TabIndex = 5;
            this.chkVessels.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(0, 80);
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
            // chkSlurry
            // 
            this.chkSlurry.Checked = true;
            this.chkSlurry.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSlurry.Location = new System.Drawing.Point(128, 8);
            this.chkSlurry.Name = "chkSlurry";
            this.chkSlurry.Size = new System.Drawing.Size(16, 23);
            this.chkSlurry.TabIndex = 1;
            this.chkSlurry.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkWater
            // 
            this.chkWater.Location = new System.Drawing.Point(128, 32);
            this.chkWater.Name = "chkWater";
            this.chkWater.Size = new System.Drawing.Size(16, 23);
            this.chkWater.TabIndex = 2;
            this.chkWater.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 641;
            this.ultraLabel2.Text = "Water Dilution:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 645;
            this.ultraLabel3.Text = "Reductions:";
            // 
            // chkRevisions
            // 
            this.chkRevisions.Location = new System.Drawing.Point(128, 56);
            this.chkRevisions.Name = "chkRevisions";
            this.chkRevisions.Size = new System.Drawing.Size(16, 23);
            this.chkRevisions.TabIndex = 4;
            this.chkRevisions.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(353, 24);
            this.dialogSectionHeader1.TabIndex = 626;
            this.dialogSectionHeader1.Title = "Pages";
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.Location = new System.Drawing.Point(-1, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(353, 248);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 671;
            this.pnlBasicDetails.Tag = "1";
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel6);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel8);
            this.ultraPanel2.ClientArea.Controls.Add(this.chkStorageFormula);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 160);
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
            this.chkStorageFormula.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStorageFormula.Location = new System.Drawing.Point(128, 8);
            this.chkStorageFormula.Name = "chkStorageFormula";
            this.chkStorageFormula.Size = new System.Drawing.Size(16, 23);
            this.chkStorageFormula.TabIndex = 1;
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 136);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(353, 24);
            this.dialogSectionHeader2.TabIndex = 650;
            this.dialogSectionHeader2.Title = "Details";
            // 
            // frmSlurryStorage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 343);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmSlurryStorage";
            this.SaveText = "Preview";
            this.Text = "Print";
            this.Theme = ValraLin.Data.Enums.Theme.ActiveReports;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkVessels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSlurry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWater)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRevisions)).EndInit();
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkStorageFormula)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSlurry;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkWater;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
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

        #endregion
    }
}
