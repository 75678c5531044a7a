/*
 * Dialog for the defaults used when adding sheep sales. The constructor fills its controls from
 * the sheep settings, the business sale price type and the business web-services premises value,
 * and keeps the starting values in get-only properties. The link opens a premises-activity picker;
 * its result is kept in a field until Save. Save writes the controls back, commits the sheep
 * settings in one call, then the business sheep details, then the web-services details. Editors
 * send KeyUp to the base navigation helper.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using ValraLin;
using ValraLin.Forms;
using RalveLia.Common.Sheep.FlockItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Contacts.PersonItems;
using RalveLia.Contacts.PremisesActivityItems;
using RalveLia.Data;
using RalveLia.Data.Contacts.Enums;
using RalveLia.Data.Sheep.Enums;

namespace RalveLia.Sheep.SaleItems
{
    public class frmAddSaleSettings : EditForm
    {
        #region Constructors

        public frmAddSaleSettings()
        {
            InitializeComponent();
            SetHeader("Add Sale");
            ddIdentification.Populate(RecordEntryType.ValuePairs());
            ddPriceType.Populate(PriceType.ValuePairs());
            // Each chained assignment puts one value into both the control and its Original
            // property; price type and the wizard-page boxes get no Original copy.
            ddIdentification.Value = OriginalIdentification = Data.Settings.Sheep.Identification;
            ddFarm.LocationId = OriginalFarm = Data.Settings.Sheep.Farm;
            ddMart.LocationId = OriginalMart = Data.Settings.Sheep.Mart;
            ddFlock.FlockId = OriginalFlock = Data.Settings.Sheep.Flock;
            ddHaulier.ContactId = OriginalHaulier = Data.Settings.Sheep.Haulier;
            ddBreed.Text = OriginalBreed = Data.Settings.Sheep.Breed;
            // Price type comes from the business details, not the user's sheep settings, so Save
            // stores it through SaveSheep.
            ddPriceType.Value = Data.Globals.BusinessDetails.Sheep.SalePriceType2;
            chkMedicineWithdrawal.Checked = OriginalValidateWithdrawal = Data.Settings.Sheep.SaleMeatWithdrawal;
            chkPageLoading.Checked = Data.Settings.Sheep.WizardPage.SaleLoading;
            chkPageNotes.Checked = Data.Settings.Sheep.WizardPage.SaleNotes;
            // The dialog has no control for this value; it is only replaced when the picker is
            // confirmed.
            livestsockInformationPremises = Data.Globals.BusinessDetails.WebServices.LiSheepReportOff;
            ActiveControl = ddIdentification;
        }
        #endregion
        /// <summary>
        /// Set only in the constructor, so these keep the opening values whatever the user edits or
        /// saves.
        /// </summary>
        public int OriginalIdentification { get; }
        public int OriginalFarm { get; }
        public int OriginalMart { get; }
        public int OriginalFlock { get; }
        public string OriginalBreed { get; }
        public int OriginalHaulier { get; }
        public bool OriginalValidateWithdrawal { get; }
        #region Control Events

        /// <summary>
        /// Every sheep setting is assigned before the single Settings.Sheep.Save, so none is
        /// committed alone.
        /// </summary>
        protected override void Save()
        {
            Status = "Saving Settings";
            Data.Settings.Sheep.Identification = ddIdentification.Value;
            Data.Settings.Sheep.Farm = ddFarm.LocationId;
            Data.Settings.Sheep.Mart = ddMart.LocationId;
            Data.Settings.Sheep.Flock = ddFlock.FlockId;
            Data.Settings.Sheep.Haulier = ddHaulier.ContactId;
            Data.Settings.Sheep.Breed = ddBreed.Text;
            Data.Settings.Sheep.SaleMeatWithdrawal = chkMedicineWithdrawal.Checked;
            Data.Settings.Sheep.WizardPage.SaleLoading = chkPageLoading.Checked;
            Data.Settings.Sheep.WizardPage.SaleNotes = chkPageNotes.Checked;
            Data.Settings.Sheep.Save();
            Globals.BusinessDetails.Sheep.SalePriceType2 = ddPriceType.Value;
            Globals.BusinessDetails.SaveSheep();
            // Written back even if the picker was never opened, in which case it is the value
            // loaded at construction.
            Globals.BusinessDetails.WebServices.LiSheepReportOff = livestsockInformationPremises;
            Globals.BusinessDetails.SaveWebServices();
        }

        private void lnkLivestockInformation_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // The link's href is not a real target, so opening is cancelled and the click only
            // shows the picker.
            e.OpenLink = false;
            // The picker gets the current selection and a fixed list of four activity codes.
            using (var form = new frmListPremisesActivity(livestsockInformationPremises, new[] { "MRK", "SH", "CC", "AC" }))
            {
                // Cancel or close leaves the earlier selection in place.
                if (form.ShowDialog() == DialogResult.OK)
                    livestsockInformationPremises = form.SelectedItems;
            }
        }

        /// <summary>
        /// Wired to KeyUp of every editor so key handling is shared through the base form.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
        #endregion

        #region VisualStudio Controls

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// With Top docking, controls added earlier end up lower, so each panel's Add order is the
        /// reverse of its top-to-bottom look.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.chkPageLoading = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblDateOfBirth = new Infragistics.Win.Misc.UltraLabel();
            this.chkPageNotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panel2 = new Infragistics.Win.Misc.UltraPanel();
            this.lblFlock = new Infragistics.Win.Misc.UltraLabel();
            this.ddIdentification = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblIdentification = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ddBreed = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ddPriceType = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.chkMedicineWithdrawal = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlLeft = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel7 = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlRight = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.lblCentre = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.lnkLivestockInformation = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblHaulier = new RalveLia.Contacts.PersonItems.HaulierPrompt();
            this.ddHaulier = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.ddFlock = new RalveLia.Common.Sheep.FlockItems.FlockDropDown();
            this.lblFarm = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.ddFarm = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.lblMart = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.ddMart = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPageLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPageNotes)).BeginInit();
            this.panel2.ClientArea.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddIdentification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPriceType)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMedicineWithdrawal)).BeginInit();
            this.pnlLeft.ClientArea.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.ultraPanel7.ClientArea.SuspendLayout();
            this.ultraPanel7.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlRight.ClientArea.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 391);
            this.pnlButtons.Size = new System.Drawing.Size(704, 48);
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkPageLoading);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblDateOfBirth);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkPageNotes);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 88);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(351, 64);
            this.ultraPanel1.TabIndex = 2;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 592;
            this.ultraLabel4.Text = "Loading Page:";
            // 
            // chkPageLoading
            // 
            this.chkPageLoading.Location = new System.Drawing.Point(128, 8);
            this.chkPageLoading.Name = "chkPageLoading";
            this.chkPageLoading.Size = new System.Drawing.Size(16, 23);
            this.chkPageLoading.TabIndex = 1;
            this.chkPageLoading.KeyUp += OnNavigateControl;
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
            this.chkPageNotes.KeyUp += OnNavigateControl;
            // 
            // panel2.ClientArea
            // 
            this.panel2.ClientArea.Controls.Add(this.lblHaulier);
            this.panel2.ClientArea.Controls.Add(this.ddFlock);
            this.panel2.ClientArea.Controls.Add(this.lblFlock);
            this.panel2.ClientArea.Controls.Add(this.lblFarm);
            this.panel2.ClientArea.Controls.Add(this.ddFarm);
            this.panel2.ClientArea.Controls.Add(this.lblMart);
            this.panel2.ClientArea.Controls.Add(this.ddIdentification);
            this.panel2.ClientArea.Controls.Add(this.lblIdentification);
            this.panel2.ClientArea.Controls.Add(this.ultraLabel1);
            this.panel2.ClientArea.Controls.Add(this.ddBreed);
            this.panel2.ClientArea.Controls.Add(this.ddHaulier);
            this.panel2.ClientArea.Controls.Add(this.ddMart);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(352, 160);
            this.panel2.TabIndex = 1;
            // 
            // lblFlock
            // 
            this.lblFlock.Location = new System.Drawing.Point(24, 80);
            this.lblFlock.Name = "lblFlock";
            this.lblFlock.Size = new System.Drawing.Size(96, 23);
            this.lblFlock.StyleSetName = "OptionalLabel";
            this.lblFlock.TabIndex = 668;
            this.lblFlock.Text = "Flock:";
            // 
            // ddIdentification
            // 
            this.ddIdentification.AutoSize = false;
            this.ddIdentification.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddIdentification.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddIdentification.Location = new System.Drawing.Point(128, 8);
            this.ddIdentification.Name = "ddIdentification";
            this.ddIdentification.Size = new System.Drawing.Size(184, 23);
            this.ddIdentification.TabIndex = 1;
            this.ddIdentification.KeyUp += OnNavigateControl;
            // 
            // lblIdentification
            // 
            this.lblIdentification.Location = new System.Drawing.Point(8, 8);
            this.lblIdentification.Name = "lblIdentification";
            this.lblIdentification.Size = new System.Drawing.Size(112, 23);
            this.lblIdentification.StyleSetName = "OptionalLabel";
            this.lblIdentification.TabIndex = 643;
            this.lblIdentification.Text = "Identify Using:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel1.Location = new System.Drawing.Point(8, 128);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 639;
            this.ultraLabel1.Text = "Breed:";
            // 
            // ddBreed
            // 
            this.ddBreed.AutoSize = false;
            this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddBreed.Key = "RalveLia.Sheep.Breed";
            this.ddBreed.Location = new System.Drawing.Point(128, 128);
            this.ddBreed.MaxLength = 20;
            this.ddBreed.Name = "ddBreed";
            this.ddBreed.Size = new System.Drawing.Size(184, 23);
            this.ddBreed.TabIndex = 6;
            this.ddBreed.KeyUp += OnNavigateControl;
            // 
            // ddPriceType
            // 
            this.ddPriceType.AutoSize = false;
            this.ddPriceType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddPriceType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddPriceType.Location = new System.Drawing.Point(128, 8);
            this.ddPriceType.Name = "ddPriceType";
            this.ddPriceType.Size = new System.Drawing.Size(184, 23);
            this.ddPriceType.TabIndex = 7;
            this.ddPriceType.KeyUp += OnNavigateControl;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel3.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 640;
            this.ultraLabel3.Text = "Price Type:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader1.TabIndex = 671;
            this.dialogSectionHeader1.Title = "General settings";
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 64);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(351, 24);
            this.dialogSectionHeader2.TabIndex = 672;
            this.dialogSectionHeader2.Title = "Wizard pages";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 248);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader3.TabIndex = 678;
            this.dialogSectionHeader3.Title = "Validation";
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel6);
            this.ultraPanel2.ClientArea.Controls.Add(this.chkMedicineWithdrawal);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel22);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 272);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(352, 40);
            this.ultraPanel2.TabIndex = 3;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(152, 8);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(184, 23);
            this.ultraLabel6.StyleSetName = "GrayNoteLabel";
            this.ultraLabel6.TabIndex = 651;
            this.ultraLabel6.Text = "(Check medicine withdrawal date)";
            // 
            // chkMedicineWithdrawal
            // 
            this.chkMedicineWithdrawal.Location = new System.Drawing.Point(128, 8);
            this.chkMedicineWithdrawal.Name = "chkMedicineWithdrawal";
            this.chkMedicineWithdrawal.Size = new System.Drawing.Size(16, 23);
            this.chkMedicineWithdrawal.TabIndex = 1;
            this.chkMedicineWithdrawal.KeyUp += OnNavigateControl;
            // 
            // ultraLabel22
            // 
            this.ultraLabel22.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel22.StyleSetName = "OptionalLabel";
            this.ultraLabel22.TabIndex = 620;
            this.ultraLabel22.Text = "Med Withdrawal:";
            // 
            // pnlLeft.ClientArea
            // 
            this.pnlLeft.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlLeft.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlLeft.ClientArea.Controls.Add(this.ultraPanel7);
            this.pnlLeft.ClientArea.Controls.Add(this.dialogSectionHeader6);
            this.pnlLeft.ClientArea.Controls.Add(this.panel2);
            this.pnlLeft.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(352, 344);
            this.pnlLeft.TabIndex = 1;
            // 
            // ultraPanel7.ClientArea
            // 
            this.ultraPanel7.ClientArea.Controls.Add(this.ddPriceType);
            this.ultraPanel7.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel7.Location = new System.Drawing.Point(0, 208);
            this.ultraPanel7.Name = "ultraPanel7";
            this.ultraPanel7.Size = new System.Drawing.Size(352, 40);
            this.ultraPanel7.TabIndex = 2;
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 184);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader6.TabIndex = 671;
            this.dialogSectionHeader6.Title = "Sale settings";
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlRight);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblCentre);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlLeft);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(704, 344);
            this.pnlBasicDetails.TabIndex = 680;
            // 
            // pnlRight.ClientArea
            // 
            this.pnlRight.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlRight.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlRight.ClientArea.Controls.Add(this.ultraPanel3);
            this.pnlRight.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRight.Location = new System.Drawing.Point(353, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(351, 344);
            this.pnlRight.TabIndex = 2;
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(351, 24);
            this.dialogSectionHeader4.TabIndex = 673;
            this.dialogSectionHeader4.Title = "Livestock Information";
            // 
            // lblCentre
            // 
            this.lblCentre.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCentre.Location = new System.Drawing.Point(352, 0);
            this.lblCentre.Name = "lblCentre";
            this.lblCentre.Size = new System.Drawing.Size(1, 344);
            this.lblCentre.StyleSetName = "CustomControlDivider";
            this.lblCentre.TabIndex = 680;
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.lnkLivestockInformation);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(351, 40);
            this.ultraPanel3.TabIndex = 1;
            this.ultraPanel3.TabStop = false;
            // 
            // lnkLivestockInformation
            // 
            appearance1.FontData.Name = "Arial";
            appearance1.ForeColor = Color.DimGray;
            appearance1.TextVAlignAsString = "Middle";
            this.lnkLivestockInformation.Appearance = appearance1;
            this.lnkLivestockInformation.Location = new System.Drawing.Point(8, 8);
            this.lnkLivestockInformation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkLivestockInformation.Name = "lnkLivestockInformation";
            this.lnkLivestockInformation.Padding = new System.Drawing.Size(15, 0);
            this.lnkLivestockInformation.Size = new System.Drawing.Size(344, 24);
            this.lnkLivestockInformation.StyleSetName = "DialogPanel";
            this.lnkLivestockInformation.TabIndex = 670;
            this.lnkLivestockInformation.TabStop = true;
            this.lnkLivestockInformation.Value = "<p><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=\"Reset\">here </a>to select default premises types for reporting)&edsp;</span></p>";
            this.lnkLivestockInformation.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkLivestockInformation_LinkClicked);
            // 
            // lblHaulier
            // 
            this.lblHaulier.Location = new System.Drawing.Point(8, 104);
            this.lblHaulier.Name = "lblHaulier";
            this.lblHaulier.PersonDropDown = this.ddHaulier;
            this.lblHaulier.Size = new System.Drawing.Size(112, 23);
            this.lblHaulier.StyleSetName = "OptionalLabel";
            this.lblHaulier.TabIndex = 692;
            this.lblHaulier.Text = "Haulier:";
            // 
            // ddHaulier
            // 
            this.ddHaulier.Location = new System.Drawing.Point(128, 104);
            this.ddHaulier.Name = "ddHaulier";
            this.ddHaulier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Business;
            this.ddHaulier.Size = new System.Drawing.Size(216, 23);
            this.ddHaulier.TabIndex = 5;
            this.ddHaulier.KeyUp += OnNavigateControl;
            // 
            // ddFlock
            // 
            this.ddFlock.Location = new System.Drawing.Point(128, 80);
            this.ddFlock.Name = "ddFlock";
            this.ddFlock.NullText = null;
            this.ddFlock.Size = new System.Drawing.Size(184, 23);
            this.ddFlock.TabIndex = 4;
            this.ddFlock.KeyUp += OnNavigateControl;
            // 
            // lblFarm
            // 
            this.lblFarm.Location = new System.Drawing.Point(8, 32);
            this.lblFarm.LocationDropDown = this.ddFarm;
            this.lblFarm.Name = "lblFarm";
            this.lblFarm.Size = new System.Drawing.Size(112, 23);
            this.lblFarm.StyleSetName = "OptionalLabel";
            this.lblFarm.TabIndex = 666;
            this.lblFarm.Text = "Farm:";
            // 
            // ddFarm
            // 
            this.ddFarm.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.Agricultural;
            this.ddFarm.Location = new System.Drawing.Point(128, 32);
            this.ddFarm.Name = "ddFarm";
            this.ddFarm.Size = new System.Drawing.Size(216, 23);
            this.ddFarm.TabIndex = 2;
            this.ddFarm.KeyUp += OnNavigateControl;
            // 
            // lblMart
            // 
            this.lblMart.Location = new System.Drawing.Point(8, 56);
            this.lblMart.LocationDropDown = this.ddMart;
            this.lblMart.Name = "lblMart";
            this.lblMart.Size = new System.Drawing.Size(112, 23);
            this.lblMart.StyleSetName = "OptionalLabel";
            this.lblMart.TabIndex = 664;
            this.lblMart.Text = "Mart:";
            // 
            // ddMart
            // 
            this.ddMart.Location = new System.Drawing.Point(128, 56);
            this.ddMart.Name = "ddMart";
            this.ddMart.Size = new System.Drawing.Size(216, 23);
            this.ddMart.TabIndex = 3;
            this.ddMart.KeyUp += OnNavigateControl;
            // 
            // frmAddSaleSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(704, 439);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmAddSaleSettings";
            this.SaveText = "OK";
            this.Text = "Settings";
            this.Theme = ValraLin.Data.Enums.Theme.WindowsVista;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPageLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPageNotes)).EndInit();
            this.panel2.ClientArea.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddIdentification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPriceType)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkMedicineWithdrawal)).EndInit();
            this.pnlLeft.ClientArea.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.ultraPanel7.ClientArea.ResumeLayout(false);
            this.ultraPanel7.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlRight.ClientArea.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Disposed in Dispose only when not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel lblDateOfBirth;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPageNotes;
        private Infragistics.Win.Misc.UltraPanel panel2;
        private LocationDropDown ddMart;
        private PersonDropDown ddHaulier;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddBreed;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMedicineWithdrawal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private ValraLin.Controls.DropDowns.IntDropDown ddPriceType;
        private ValraLin.Controls.DropDowns.IntDropDown ddIdentification;
        private Infragistics.Win.Misc.UltraLabel lblIdentification;
        private Infragistics.Win.Misc.UltraPanel pnlLeft;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPageLoading;
        private LocationPrompt lblMart;
        private LocationPrompt lblFarm;
        private LocationDropDown ddFarm;
        private FlockDropDown ddFlock;
        private Infragistics.Win.Misc.UltraLabel lblFlock;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel pnlRight;
        private Infragistics.Win.Misc.UltraPanel ultraPanel7;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private Infragistics.Win.Misc.UltraLabel lblCentre;
        private HaulierPrompt lblHaulier;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        protected UltraFormattedLinkLabel lnkLivestockInformation;
        /// <summary>
        /// Passed into the picker and saved to the business web-services details.
        /// </summary>
        private string livestsockInformationPremises;

        #endregion
    }
}
