/*
 * Edits the sheep movement-off defaults: identification method, haulier, breed, which wizard pages
 * appear, and the premises types used for livestock reporting. The constructor fills the controls
 * from the sheep settings and keeps the first three values in getter-only Original properties. The
 * premises selection is held in a private string and only reaches the business web-service details
 * when Save runs. Save writes every control back to the settings and persists them. Key-up events
 * from the inputs are routed to the base form's navigation.
 */
using RalveLia.Contacts;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data;
using RalveLia.Data.Sheep;
using RalveLia.Data.Sheep.Enums;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Controls.DropDowns;
using ValraLin.Data.Collections;
using ValraLin.Data.Enums;
using System.ComponentModel;
using System.Windows.Forms;
using GlobalSettings = RalveLia.Data.Settings;

namespace RalveLia.Sheep.MovementItems.Off
{
    public class frmAddMovementOffSettings : ValraLin.Forms.EditForm
    {
        #region Declarations
        private IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraLabel lblBreed;
        private MemoryDropDown ddBreed;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private IntDropDown ddIdentification;
        private Infragistics.Win.Misc.UltraLabel lblIdentification;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel lblDateOfBirth;
        private UltraCheckEditor chkPageNotes;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private UltraCheckEditor chkPageLoading;
        private HaulierPrompt lblHaulier;
        private PersonDropDown ddHaulier;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        protected UltraFormattedLinkLabel lnkLivestockInformation;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private string livestsockInformationPremises;
        #endregion

        #region Constructor and Destructor
        public frmAddMovementOffSettings()
        {
            InitializeComponent();
            SetHeader("Add Movement Off");

            // Populate
            ddIdentification.Populate(RecordEntryType.ValuePairs());

            // Load
            ddIdentification.Value = OriginalIdentification = Settings.Sheep.Identification;
            ddHaulier.ContactId = OriginalHaulier = Settings.Sheep.Haulier;
            ddBreed.Text = OriginalBreed = Settings.Sheep.Breed;
            chkPageLoading.Checked = Settings.Sheep.WizardPage.MovementLoading;
            chkPageNotes.Checked = Settings.Sheep.WizardPage.MovementNotes;
            // The link dialog edits this copy; cancelling the form without Save leaves the
            // business details unchanged.
            livestsockInformationPremises = Globals.BusinessDetails.WebServices.LiSheepReportOff;

            ActiveControl = ddIdentification;
        }

        public int OriginalIdentification { get; }

        public int OriginalHaulier { get; }

        public string OriginalBreed { get; }
        #endregion Constructor and Destructor

        #region Methods  
        protected override void Save()
        {
            Status = "Saving Settings";

            // Copy
            Settings.Sheep.Identification = ddIdentification.Value;
            Settings.Sheep.Haulier = ddHaulier.ContactId;
            Settings.Sheep.Breed = ddBreed.Text;
            Settings.Sheep.WizardPage.MovementLoading = chkPageLoading.Checked;
            Settings.Sheep.WizardPage.MovementNotes = chkPageNotes.Checked;

            //Save
            GlobalSettings.Sheep.Save();
            // The sheep settings are saved first, then the premises string is stored and saved
            // through a separate call.
            Globals.BusinessDetails.WebServices.LiSheepReportOff = livestsockInformationPremises;
            Globals.BusinessDetails.SaveWebServices();
        }

        private void lnkLivestockInformation_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // Stops the label's own link handling, so the href only triggers the dialog below.
            e.OpenLink = false;

            // The dialog starts from the current selection and is given a fixed set of activity
            // codes; the using block disposes it either way.
            using (RalveLia.Contacts.PremisesActivityItems.frmListPremisesActivity form = new RalveLia.Contacts.PremisesActivityItems.frmListPremisesActivity(livestsockInformationPremises, "MRK", "SH", "CC", "AC"))
            {
                // Only OK replaces the selection; any other result keeps the previous string.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    livestsockInformationPremises = form.SelectedItems;
                }
            }
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Shared KeyUp handler for the check boxes and drop-downs; the base form decides where
            // focus moves.
            NavigateControl(sender, e);
        }
        #endregion Methods

        #region Dispose and Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Panels docked Top stack in reverse order of their Controls.Add calls. This gives General
        /// settings, then Livestock Information, then Wizard pages, matching the designer
        /// Locations.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.chkPageLoading = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblDateOfBirth = new Infragistics.Win.Misc.UltraLabel();
            this.chkPageNotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.lblHaulier = new RalveLia.Contacts.PersonItems.HaulierPrompt();
            this.ddHaulier = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.lblBreed = new Infragistics.Win.Misc.UltraLabel();
            this.ddBreed = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ddIdentification = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblIdentification = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.lnkLivestockInformation = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPageLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPageNotes)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddIdentification)).BeginInit();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 343);
            this.pnlButtons.Size = new System.Drawing.Size(352, 48);
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel3);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(352, 296);
            this.pnlBasicDetails.TabIndex = 1;
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkPageLoading);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblDateOfBirth);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkPageNotes);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 200);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(352, 64);
            this.ultraPanel1.TabIndex = 673;
            this.ultraPanel1.TabStop = false;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 594;
            this.ultraLabel1.Text = "Loading Page:";
            // 
            // chkPageLoading
            // 
            this.chkPageLoading.Location = new System.Drawing.Point(128, 8);
            this.chkPageLoading.Name = "chkPageLoading";
            this.chkPageLoading.Size = new System.Drawing.Size(16, 23);
            this.chkPageLoading.TabIndex = 1;
            this.chkPageLoading.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // lblDateOfBirth
            // 
            this.lblDateOfBirth.Location = new System.Drawing.Point(8, 32);
            this.lblDateOfBirth.Name = "lblDateOfBirth";
            this.lblDateOfBirth.Size = new System.Drawing.Size(112, 23);
            this.lblDateOfBirth.StyleSetName = "OptionalLabel";
            this.lblDateOfBirth.TabIndex = 592;
            this.lblDateOfBirth.Text = "Notes Page:";
            // 
            // chkPageNotes
            // 
            this.chkPageNotes.Location = new System.Drawing.Point(128, 32);
            this.chkPageNotes.Name = "chkPageNotes";
            this.chkPageNotes.Size = new System.Drawing.Size(16, 23);
            this.chkPageNotes.TabIndex = 2;
            this.chkPageNotes.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 176);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader2.TabIndex = 674;
            this.dialogSectionHeader2.Title = "Wizard pages";
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.lblHaulier);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddHaulier);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblBreed);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddBreed);
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddIdentification);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblIdentification);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(352, 112);
            this.ultraPanel2.TabIndex = 1;
            this.ultraPanel2.TabStop = false;
            // 
            // lblHaulier
            // 
            this.lblHaulier.Location = new System.Drawing.Point(8, 56);
            this.lblHaulier.Name = "lblHaulier";
            this.lblHaulier.PersonDropDown = this.ddHaulier;
            this.lblHaulier.Size = new System.Drawing.Size(112, 23);
            this.lblHaulier.StyleSetName = "OptionalLabel";
            this.lblHaulier.TabIndex = 691;
            this.lblHaulier.Text = "Haulier:";
            // 
            // ddHaulier
            // 
            this.ddHaulier.Location = new System.Drawing.Point(128, 56);
            this.ddHaulier.Name = "ddHaulier";
            this.ddHaulier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Business;
            this.ddHaulier.Size = new System.Drawing.Size(216, 23);
            this.ddHaulier.TabIndex = 2;
            this.ddHaulier.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // lblBreed
            // 
            this.lblBreed.Location = new System.Drawing.Point(8, 80);
            this.lblBreed.Name = "lblBreed";
            this.lblBreed.Size = new System.Drawing.Size(112, 23);
            this.lblBreed.StyleSetName = "OptionalLabel";
            this.lblBreed.TabIndex = 684;
            this.lblBreed.Text = "Breed:";
            // 
            // ddBreed
            // 
            this.ddBreed.AutoSize = false;
            this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddBreed.Key = "RalveLia.Sheep.Breed";
            this.ddBreed.Location = new System.Drawing.Point(128, 80);
            this.ddBreed.MaxLength = 20;
            this.ddBreed.Name = "ddBreed";
            this.ddBreed.Size = new System.Drawing.Size(184, 23);
            this.ddBreed.TabIndex = 3;
            this.ddBreed.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader1.TabIndex = 681;
            this.dialogSectionHeader1.Title = "General settings";
            // 
            // ddIdentification
            // 
            this.ddIdentification.AutoSize = false;
            this.ddIdentification.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddIdentification.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddIdentification.Location = new System.Drawing.Point(128, 32);
            this.ddIdentification.Name = "ddIdentification";
            this.ddIdentification.Size = new System.Drawing.Size(184, 23);
            this.ddIdentification.TabIndex = 1;
            this.ddIdentification.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // lblIdentification
            // 
            this.lblIdentification.Location = new System.Drawing.Point(8, 32);
            this.lblIdentification.Name = "lblIdentification";
            this.lblIdentification.Size = new System.Drawing.Size(112, 23);
            this.lblIdentification.StyleSetName = "OptionalLabel";
            this.lblIdentification.TabIndex = 680;
            this.lblIdentification.Text = "Identify Using:";
            // 
            // ultraPanel3
            // 
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.lnkLivestockInformation);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 136);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(352, 40);
            this.ultraPanel3.TabIndex = 675;
            this.ultraPanel3.TabStop = false;
            // 
            // lnkLivestockInformation
            // 
            appearance3.FontData.Name = "Arial";
            appearance3.ForeColor = System.Drawing.Color.DimGray;
            appearance3.TextVAlignAsString = "Middle";
            this.lnkLivestockInformation.Appearance = appearance3;
            this.lnkLivestockInformation.Location = new System.Drawing.Point(8, 8);
            this.lnkLivestockInformation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkLivestockInformation.Name = "lnkLivestockInformation";
            this.lnkLivestockInformation.Padding = new System.Drawing.Size(15, 0);
            this.lnkLivestockInformation.Size = new System.Drawing.Size(344, 24);
            this.lnkLivestockInformation.StyleSetName = "DialogPanel";
            this.lnkLivestockInformation.TabIndex = 670;
            this.lnkLivestockInformation.TabStop = true;
            this.lnkLivestockInformation.Value = "<p><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=\"R" +
    "eset\">here </a>to select default premises types for reporting)&edsp;</span></p>";
            this.lnkLivestockInformation.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkLivestockInformation_LinkClicked);
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 112);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader4.TabIndex = 676;
            this.dialogSectionHeader4.Title = "Livestock Information";
            // 
            // frmAddMovementOffSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 391);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmAddMovementOffSettings";
            this.SaveText = "OK";
            this.Text = "Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Dialog;
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPageLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPageNotes)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddIdentification)).EndInit();
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion Dispose and Designer generated code
    }
}
