/*
 * A settings dialog for internal movements. The constructor copies the sheep identification type,
 * breed and two wizard-page flags from the shared Settings.Sheep object into its controls. Save
 * writes the control values back and persists them. The identification and breed read when the
 * dialog opens are kept in read-only properties, so they stay available after the user edits the
 * controls.
 */
using System.Drawing;
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Sheep.Enums;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.DropDowns;

namespace RalveLia.Sheep.RelocateItems
{
    public class frmAddRelocateSettings : ValraLin.Forms.EditForm
    {
        #region Fields
        private System.ComponentModel.IContainer components;
        private UltraPanel pnlBasicDetails;
        private UltraPanel ultraPanel2;
        private UltraLabel lblBreed;
        private MemoryDropDown ddBreed;
        private DialogSectionHeader dialogSectionHeader1;
        private IntDropDown ddIdentification;
        private UltraLabel lblIdentification;
        private UltraPanel ultraPanel1;
        private UltraLabel lblDateOfBirth;
        private UltraCheckEditor chkPageNotes;
        private DialogSectionHeader dialogSectionHeader2;
        private UltraLabel ultraLabel1;
        private UltraCheckEditor chkPageLoading;
        #endregion

        #region Constructors
        public frmAddRelocateSettings()
        {
            InitializeComponent();

            SetHeader("Add Movement Internal");

            // Populate runs first, so the drop-down holds the RecordEntryType pairs before a value
            // is selected.
            ddIdentification.Populate(RecordEntryType.ValuePairs());
            // The chained assignment selects the stored value and records it in
            // OriginalIdentification in one step.
            ddIdentification.Value = OriginalIdentification = Settings.Sheep.Identification;
            ddBreed.Text = OriginalBreed = Settings.Sheep.Breed;

            chkPageLoading.Checked = Settings.Sheep.WizardPage.MovementLoading;
            chkPageNotes.Checked = Settings.Sheep.WizardPage.MovementNotes;

            ActiveControl = ddIdentification;
        }
        #endregion

        #region Properties
        public int OriginalIdentification { get; }
        public string OriginalBreed { get; }
        #endregion

        #region Privates Methods
        /// <summary>
        /// Copies each of the four control values into Settings.Sheep, then makes one Save call to
        /// persist them all.
        /// </summary>
        protected override void Save()
        {
            Status = "Saving Settings";

            Settings.Sheep.Identification = ddIdentification.Value;
            Settings.Sheep.Breed = ddBreed.Text;

            Settings.Sheep.WizardPage.MovementLoading = chkPageLoading.Checked;
            Settings.Sheep.WizardPage.MovementNotes = chkPageNotes.Checked;
            
            Settings.Sheep.Save();
        }

        /// <summary>
        /// Shared KeyUp handler for the two drop-downs and two check boxes, which passes each key
        /// press to NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
        #endregion

        #region Designer
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so the null check keeps this call from
            // failing.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            pnlBasicDetails = new UltraPanel();
            ultraPanel1 = new UltraPanel();
            ultraLabel1 = new UltraLabel();
            chkPageLoading = new UltraCheckEditor();
            lblDateOfBirth = new UltraLabel();
            chkPageNotes = new UltraCheckEditor();
            dialogSectionHeader2 = new DialogSectionHeader();
            ultraPanel2 = new UltraPanel();
            lblBreed = new UltraLabel();
            ddBreed = new MemoryDropDown();
            dialogSectionHeader1 = new DialogSectionHeader();
            ddIdentification = new IntDropDown();
            lblIdentification = new UltraLabel();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            pnlBasicDetails.ClientArea.SuspendLayout();
            pnlBasicDetails.SuspendLayout();
            ultraPanel1.ClientArea.SuspendLayout();
            ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkPageLoading).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkPageNotes).BeginInit();
            ultraPanel2.ClientArea.SuspendLayout();
            ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ddBreed).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ddIdentification).BeginInit();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            pnlButtons.Location = new Point(0, 295);
            pnlButtons.Size = new Size(352, 48);
            pnlButtons.StyleSetName = "Configuration";
            // 
            // pnlBasicDetails
            // 
            pnlBasicDetails.ClientArea.Controls.Add(ultraPanel1);
            pnlBasicDetails.ClientArea.Controls.Add(dialogSectionHeader2);
            pnlBasicDetails.ClientArea.Controls.Add(ultraPanel2);
            pnlBasicDetails.Location = new Point(0, 48);
            pnlBasicDetails.Name = "pnlBasicDetails";
            pnlBasicDetails.Size = new Size(352, 248);
            pnlBasicDetails.TabIndex = 1;
            // 
            // ultraPanel1
            // 
            ultraPanel1.ClientArea.Controls.Add(ultraLabel1);
            ultraPanel1.ClientArea.Controls.Add(chkPageLoading);
            ultraPanel1.ClientArea.Controls.Add(lblDateOfBirth);
            ultraPanel1.ClientArea.Controls.Add(chkPageNotes);
            ultraPanel1.Dock = DockStyle.Top;
            ultraPanel1.Location = new Point(0, 112);
            ultraPanel1.Name = "ultraPanel1";
            ultraPanel1.Size = new Size(352, 64);
            ultraPanel1.TabIndex = 673;
            ultraPanel1.TabStop = false;
            // 
            // ultraLabel1
            // 
            ultraLabel1.Location = new Point(8, 8);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new Size(112, 23);
            ultraLabel1.StyleSetName = "OptionalLabel";
            ultraLabel1.TabIndex = 594;
            ultraLabel1.Text = "Loading Page:";
            // 
            // chkPageLoading
            // 
            chkPageLoading.Location = new Point(128, 8);
            chkPageLoading.Name = "chkPageLoading";
            chkPageLoading.Size = new Size(16, 23);
            chkPageLoading.TabIndex = 1;
            chkPageLoading.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // lblDateOfBirth
            // 
            lblDateOfBirth.Location = new Point(8, 32);
            lblDateOfBirth.Name = "lblDateOfBirth";
            lblDateOfBirth.Size = new Size(112, 23);
            lblDateOfBirth.StyleSetName = "OptionalLabel";
            lblDateOfBirth.TabIndex = 592;
            lblDateOfBirth.Text = "Notes Page:";
            // 
            // chkPageNotes
            // 
            chkPageNotes.Location = new Point(128, 32);
            chkPageNotes.Name = "chkPageNotes";
            chkPageNotes.Size = new Size(16, 23);
            chkPageNotes.TabIndex = 2;
            chkPageNotes.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // dialogSectionHeader2
            // 
            dialogSectionHeader2.Dock = DockStyle.Top;
            dialogSectionHeader2.Location = new Point(0, 88);
            dialogSectionHeader2.Name = "dialogSectionHeader2";
            dialogSectionHeader2.Size = new Size(352, 24);
            dialogSectionHeader2.TabIndex = 674;
            dialogSectionHeader2.Title = "Wizard pages";
            // 
            // ultraPanel2
            // 
            ultraPanel2.ClientArea.Controls.Add(lblBreed);
            ultraPanel2.ClientArea.Controls.Add(ddBreed);
            ultraPanel2.ClientArea.Controls.Add(dialogSectionHeader1);
            ultraPanel2.ClientArea.Controls.Add(ddIdentification);
            ultraPanel2.ClientArea.Controls.Add(lblIdentification);
            ultraPanel2.Dock = DockStyle.Top;
            ultraPanel2.Location = new Point(0, 0);
            ultraPanel2.Name = "ultraPanel2";
            ultraPanel2.Size = new Size(352, 88);
            ultraPanel2.TabIndex = 1;
            ultraPanel2.TabStop = false;
            // 
            // lblBreed
            // 
            lblBreed.Location = new Point(8, 56);
            lblBreed.Name = "lblBreed";
            lblBreed.Size = new Size(112, 23);
            lblBreed.StyleSetName = "OptionalLabel";
            lblBreed.TabIndex = 684;
            lblBreed.Text = "Breed:";
            // 
            // ddBreed
            // 
            ddBreed.AutoSize = false;
            ddBreed.DropDownButtonDisplayStyle = ButtonDisplayStyle.OnMouseEnter;
            ddBreed.Key = "RalveLia.Sheep.Breed";
            ddBreed.Location = new Point(128, 56);
            ddBreed.MaxLength = 20;
            ddBreed.Name = "ddBreed";
            ddBreed.Size = new Size(184, 23);
            ddBreed.TabIndex = 2;
            ddBreed.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // dialogSectionHeader1
            // 
            dialogSectionHeader1.Dock = DockStyle.Top;
            dialogSectionHeader1.Location = new Point(0, 0);
            dialogSectionHeader1.Name = "dialogSectionHeader1";
            dialogSectionHeader1.Size = new Size(352, 24);
            dialogSectionHeader1.TabIndex = 681;
            dialogSectionHeader1.Title = "General settings";
            // 
            // ddIdentification
            // 
            ddIdentification.AutoSize = false;
            ddIdentification.DropDownButtonDisplayStyle = ButtonDisplayStyle.OnMouseEnter;
            ddIdentification.DropDownStyle = DropDownStyle.DropDownList;
            ddIdentification.Location = new Point(128, 32);
            ddIdentification.Name = "ddIdentification";
            ddIdentification.Size = new Size(184, 23);
            ddIdentification.TabIndex = 1;
            ddIdentification.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // lblIdentification
            // 
            lblIdentification.Location = new Point(8, 32);
            lblIdentification.Name = "lblIdentification";
            lblIdentification.Size = new Size(112, 23);
            lblIdentification.StyleSetName = "OptionalLabel";
            lblIdentification.TabIndex = 680;
            lblIdentification.Text = "Identify Using:";
            // 
            // frmAddRelocateSettings
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(352, 343);
            Controls.Add(pnlBasicDetails);
            Name = "frmAddRelocateSettings";
            SaveText = "OK";
            Text = "Settings";
            Theme = ValraLin.Data.Enums.Theme.Configuration;
            Controls.SetChildIndex(pnlBasicDetails, 0);
            Controls.SetChildIndex(pnlButtons, 0);
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            pnlBasicDetails.ClientArea.ResumeLayout(false);
            pnlBasicDetails.ResumeLayout(false);
            ultraPanel1.ClientArea.ResumeLayout(false);
            ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkPageLoading).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkPageNotes).EndInit();
            ultraPanel2.ClientArea.ResumeLayout(false);
            ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ddBreed).EndInit();
            ((System.ComponentModel.ISupportInitialize)ddIdentification).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
