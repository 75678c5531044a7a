/*
 * A settings dialog for adding sheep purchases. The constructor loads per-user sheep defaults,
 * wizard page flags, a business-wide purchase price type and a premises-type selection into the
 * controls. Save writes them back through three separate save calls. The premises selection is
 * held in a private string that only the livestock information link changes, through a picker
 * dialog. The Original* properties record what was loaded, and nothing in this class reads them
 * afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ValraLin;
using Infragistics.Win.Misc;
using ValraLin.Forms;
using RalveLia.Data.Contacts.Enums;
using RalveLia.Data.Sheep.Enums;

namespace RalveLia.Sheep.PurchaseItems
{
    public class frmAddPurchaseSettings : EditForm
    {
        /// <summary>
        /// The premises-type selection, kept as the string the picker returns. The constructor sets
        /// it, it is replaced only when the picker closes with OK, and Save always writes it back,
        /// even if the link was never clicked.
        /// </summary>
        private string livestsockInformationPremises;

        public frmAddPurchaseSettings()
        {
            // Must run first, because it creates every control that the following lines fill.
            InitializeComponent();

            // Header
            SetHeader("Add Purchase");

            // General
            this.ddIdentification.Populate(RecordEntryType.ValuePairs());
            // Both drop-downs get their items here, before any Value is assigned below, so the
            // stored int can match an item.
            this.ddPriceType.Populate(PriceType.ValuePairs());

            // Each chained assignment puts the stored value into both the Original* property and
            // the control, so the two start equal. Get-only properties can be assigned only inside
            // the constructor.
            this.ddIdentification.Value = this.OriginalIdentification = Data.Settings.Sheep.Identification;
            this.ddFarm.LocationId = this.OriginalFarm = Data.Settings.Sheep.Farm;
            this.ddMart.LocationId = this.OriginalMart = Data.Settings.Sheep.Mart;
            this.ddFlock.FlockId = this.OriginalFlock = Data.Settings.Sheep.Flock;
            this.ddHaulier.ContactId = this.OriginalHaulier = Data.Settings.Sheep.Haulier;
            this.ddBreed.Text = this.OriginalBreed = Data.Settings.Sheep.Breed;
            // Unlike the fields above, price type comes from business details rather than user
            // settings, so Save stores it with SaveSheep instead of Settings.Sheep.Save.
            this.ddPriceType.Value = this.OriginalPriceType = Data.Globals.BusinessDetails.Sheep.PurchasePriceType2;

            // Wizard
            this.chkPageLoading.Checked = Data.Settings.Sheep.WizardPage.PurchaseLoading;
            this.chkPageNotes.Checked = Data.Settings.Sheep.WizardPage.PurchaseNotes;

            //Animal Info Page
            livestsockInformationPremises = Data.Globals.BusinessDetails.WebServices.LiSheepReportOn;

            // Default focus
            this.ActiveControl = this.ddIdentification;
        }

        /// <summary>
        /// Set once at construction and left unchanged by Save, so a caller can compare these with
        /// the settings after the dialog closes to see what changed.
        /// </summary>
        public int OriginalIdentification { get; }

        public int OriginalFarm { get; }

        public int OriginalMart { get; }

        public int OriginalFlock { get; }

        public int OriginalHaulier { get; }

        public string OriginalBreed { get; }

        public int OriginalPriceType { get; }

        /// <summary>
        /// Three stores are saved in order: user sheep settings, including wizard flags, then
        /// business sheep details, then web services. An exception in an earlier save stops the
        /// later assignments and saves from running.
        /// </summary>
        protected override void Save()
        {
            // Display save status
            this.Status = "Saving Settings";

            // General
            Data.Settings.Sheep.Identification = this.ddIdentification.Value;
            Data.Settings.Sheep.Farm = this.ddFarm.LocationId;
            Data.Settings.Sheep.Mart = this.ddMart.LocationId;
            Data.Settings.Sheep.Flock = this.ddFlock.FlockId;
            Data.Settings.Sheep.Haulier = this.ddHaulier.ContactId;
            Data.Settings.Sheep.Breed = this.ddBreed.Text;

            // Wizard
            Data.Settings.Sheep.WizardPage.PurchaseLoading = this.chkPageLoading.Checked;
            Data.Settings.Sheep.WizardPage.PurchaseNotes = this.chkPageNotes.Checked;

            // Save changes
            Data.Settings.Sheep.Save();

            // Price Type
            Data.Globals.BusinessDetails.Sheep.PurchasePriceType2 = this.ddPriceType.Value;
            Data.Globals.BusinessDetails.SaveSheep();

            //Premise Types
            Data.Globals.BusinessDetails.WebServices.LiSheepReportOn = livestsockInformationPremises;
            Data.Globals.BusinessDetails.SaveWebServices();
        }

        private void lnkLivestockInformation_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // Stops the label from following its href, so a click only opens the picker.
            e.OpenLink = false;

            // The picker receives the current selection and a single filter code, and the using
            // block disposes it after it closes.
            using (var subForm = new Contacts.PremisesActivityItems.frmListPremisesActivity(livestsockInformationPremises, new[] { "MRK" }))
            {
                // Any result other than OK keeps the previous selection.
                if (subForm.ShowDialog() == DialogResult.OK)
                {
                    livestsockInformationPremises = subForm.SelectedItems;
                }
            }
        }

        /// <summary>
        /// Every editor's KeyUp is wired here and handed to the inherited NavigateControl
        /// unchanged.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.chkPageLoading = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblDateOfBirth = new Infragistics.Win.Misc.UltraLabel();
            this.chkPageNotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panel2 = new Infragistics.Win.Misc.UltraPanel();
            this.lblHaulier = new RalveLia.Contacts.PersonItems.HaulierPrompt();
            this.ddHaulier = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.lblMart = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.ddMart = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.lblFarm = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.ddFarm = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.ddFlock = new RalveLia.Common.Sheep.FlockItems.FlockDropDown();
            this.lblFlock = new Infragistics.Win.Misc.UltraLabel();
            this.ddIdentification = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblIdentification = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ddBreed = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ddPriceType = new ValraLin.Controls.DropDowns.IntDropDown();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlLeft = new Infragistics.Win.Misc.UltraPanel();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlRight = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel7 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.lblCentre = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.lnkLivestockInformation = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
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
            this.pnlLeft.ClientArea.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlRight.ClientArea.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.ultraPanel7.ClientArea.SuspendLayout();
            this.ultraPanel7.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 327);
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
            this.ultraLabel4.TabIndex = 596;
            this.ultraLabel4.Text = "Loading Page:";
            // 
            // chkPageLoading
            // 
            this.chkPageLoading.Location = new System.Drawing.Point(128, 8);
            this.chkPageLoading.Name = "chkPageLoading";
            this.chkPageLoading.Size = new System.Drawing.Size(16, 23);
            this.chkPageLoading.TabIndex = 1;
            this.chkPageLoading.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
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
            this.chkPageNotes.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // panel2.ClientArea
            // 
            this.panel2.ClientArea.Controls.Add(this.lblHaulier);
            this.panel2.ClientArea.Controls.Add(this.lblMart);
            this.panel2.ClientArea.Controls.Add(this.lblFarm);
            this.panel2.ClientArea.Controls.Add(this.ddFarm);
            this.panel2.ClientArea.Controls.Add(this.ddFlock);
            this.panel2.ClientArea.Controls.Add(this.lblFlock);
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
            // lblHaulier
            // 
            this.lblHaulier.Location = new System.Drawing.Point(8, 104);
            this.lblHaulier.Name = "lblHaulier";
            this.lblHaulier.PersonDropDown = this.ddHaulier;
            this.lblHaulier.Size = new System.Drawing.Size(112, 23);
            this.lblHaulier.StyleSetName = "OptionalLabel";
            this.lblHaulier.TabIndex = 691;
            this.lblHaulier.Text = "Haulier:";
            // 
            // ddHaulier
            // 
            this.ddHaulier.Location = new System.Drawing.Point(128, 104);
            this.ddHaulier.Name = "ddHaulier";
            this.ddHaulier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.NonSystem;
            this.ddHaulier.Size = new System.Drawing.Size(216, 23);
            this.ddHaulier.TabIndex = 5;
            this.ddHaulier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblMart
            // 
            this.lblMart.Location = new System.Drawing.Point(8, 56);
            this.lblMart.LocationDropDown = this.ddMart;
            this.lblMart.Name = "lblMart";
            this.lblMart.Size = new System.Drawing.Size(112, 23);
            this.lblMart.StyleSetName = "OptionalLabel";
            this.lblMart.TabIndex = 690;
            this.lblMart.Text = "Mart:";
            // 
            // ddMart
            // 
            this.ddMart.Location = new System.Drawing.Point(128, 56);
            this.ddMart.Name = "ddMart";
            this.ddMart.Size = new System.Drawing.Size(216, 23);
            this.ddMart.TabIndex = 3;
            this.ddMart.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblFarm
            // 
            this.lblFarm.Location = new System.Drawing.Point(8, 32);
            this.lblFarm.LocationDropDown = this.ddFarm;
            this.lblFarm.Name = "lblFarm";
            this.lblFarm.Size = new System.Drawing.Size(112, 23);
            this.lblFarm.StyleSetName = "OptionalLabel";
            this.lblFarm.TabIndex = 689;
            this.lblFarm.Text = "Farm:";
            // 
            // ddFarm
            // 
            this.ddFarm.FilterCategory = LocationFilterCategory.Farms;
            this.ddFarm.Location = new System.Drawing.Point(128, 32);
            this.ddFarm.Name = "ddFarm";
            this.ddFarm.Size = new System.Drawing.Size(216, 23);
            this.ddFarm.TabIndex = 2;
            this.ddFarm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddFlock
            // 
            this.ddFlock.Location = new System.Drawing.Point(128, 80);
            this.ddFlock.Name = "ddFlock";
            this.ddFlock.NullText = null;
            this.ddFlock.Size = new System.Drawing.Size(184, 23);
            this.ddFlock.TabIndex = 4;
            this.ddFlock.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblFlock
            // 
            this.lblFlock.Location = new System.Drawing.Point(8, 80);
            this.lblFlock.Name = "lblFlock";
            this.lblFlock.Size = new System.Drawing.Size(112, 23);
            this.lblFlock.StyleSetName = "OptionalLabel";
            this.lblFlock.TabIndex = 688;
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
            this.ddIdentification.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblIdentification
            // 
            this.lblIdentification.Location = new System.Drawing.Point(8, 8);
            this.lblIdentification.Name = "lblIdentification";
            this.lblIdentification.Size = new System.Drawing.Size(112, 23);
            this.lblIdentification.StyleSetName = "OptionalLabel";
            this.lblIdentification.TabIndex = 645;
            this.lblIdentification.Text = "Identify Using:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Cursor = System.Windows.Forms.Cursors.Help;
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
            this.ddBreed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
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
            this.ddPriceType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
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
            // pnlLeft.ClientArea
            // 
            this.pnlLeft.ClientArea.Controls.Add(this.ultraPanel7);
            this.pnlLeft.ClientArea.Controls.Add(this.dialogSectionHeader6);
            this.pnlLeft.ClientArea.Controls.Add(this.panel2);
            this.pnlLeft.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(352, 280);
            this.pnlLeft.StyleSetName = "DialogPanel";
            this.pnlLeft.TabIndex = 677;
            this.pnlLeft.TabStop = false;
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlRight);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblCentre);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlLeft);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(704, 280);
            this.pnlBasicDetails.TabIndex = 678;
            // 
            // pnlRight.ClientArea
            // 
            this.pnlRight.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlRight.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlRight.ClientArea.Controls.Add(this.ultraPanel3);
            this.pnlRight.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRight.Location = new System.Drawing.Point(353, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(351, 280);
            this.pnlRight.TabIndex = 681;
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 64);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(351, 24);
            this.dialogSectionHeader3.TabIndex = 672;
            this.dialogSectionHeader3.Title = "Wizard pages";
            // 
            // ultraPanel7.ClientArea
            // 
            this.ultraPanel7.ClientArea.Controls.Add(this.ultraLabel6);
            this.ultraPanel7.ClientArea.Controls.Add(this.ddPriceType);
            this.ultraPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel7.Location = new System.Drawing.Point(0, 208);
            this.ultraPanel7.Name = "ultraPanel7";
            this.ultraPanel7.Size = new System.Drawing.Size(352, 40);
            this.ultraPanel7.TabIndex = 2;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel6.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 640;
            this.ultraLabel6.Text = "Price Type:";
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 184);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader6.TabIndex = 671;
            this.dialogSectionHeader6.Title = "Purchase settings";
            // 
            // lblCentre
            // 
            this.lblCentre.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCentre.Location = new System.Drawing.Point(352, 0);
            this.lblCentre.Name = "lblCentre";
            this.lblCentre.Size = new System.Drawing.Size(1, 280);
            this.lblCentre.StyleSetName = "CustomControlDivider";
            this.lblCentre.TabIndex = 682;
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.lnkLivestockInformation);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(351, 40);
            this.ultraPanel3.TabIndex = 674;
            this.ultraPanel3.TabStop = false;
            // 
            // lnkLivestockInformation
            // 
            appearance47.FontData.Name = "Arial";
            appearance47.ForeColor = System.Drawing.Color.DimGray;
            appearance47.TextVAlignAsString = "Middle";
            this.lnkLivestockInformation.Appearance = appearance47;
            this.lnkLivestockInformation.Location = new System.Drawing.Point(8, 8);
            this.lnkLivestockInformation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkLivestockInformation.Name = "lnkLivestockInformation";
            this.lnkLivestockInformation.Padding = new System.Drawing.Size(15, 0);
            this.lnkLivestockInformation.Size = new System.Drawing.Size(344, 24);
            this.lnkLivestockInformation.StyleSetName = "DialogPanel";
            this.lnkLivestockInformation.TabIndex = 670;
            this.lnkLivestockInformation.TabStop = true;
            this.lnkLivestockInformation.Value = "<p><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=\"Re" +
    "set\">here </a>to select default premises types for reporting)&edsp;</span></p>";
            this.lnkLivestockInformation.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkLivestockInformation_LinkClicked);
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(351, 24);
            this.dialogSectionHeader4.TabIndex = 675;
            this.dialogSectionHeader4.Title = "Livestock Information";
            // 
            // frmAddPurchaseSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(704, 375);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmAddPurchaseSettings";
            this.SaveText = "OK";
            this.Text = "Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Neutral;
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
            this.pnlLeft.ClientArea.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlRight.ClientArea.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.ultraPanel7.ClientArea.ResumeLayout(false);
            this.ultraPanel7.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel lblDateOfBirth;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPageNotes;
        private Infragistics.Win.Misc.UltraPanel panel2;
        private Contacts.LocationItems.LocationDropDown ddMart;
        private Contacts.PersonItems.PersonDropDown ddHaulier;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// Breed is saved as this control's free text, limited to 20 characters by its MaxLength
        /// setting.
        /// </summary>
        private ValraLin.Controls.DropDowns.MemoryDropDown ddBreed;
        private ValraLin.Controls.DropDowns.IntDropDown ddPriceType;
        private Infragistics.Win.Misc.UltraPanel pnlLeft;
        private ValraLin.Controls.DropDowns.IntDropDown ddIdentification;
        private Infragistics.Win.Misc.UltraLabel lblIdentification;
        private Contacts.LocationItems.LocationPrompt lblFarm;
        private Contacts.LocationItems.LocationDropDown ddFarm;
        private RalveLia.Common.Sheep.FlockItems.FlockDropDown ddFlock;
        private Infragistics.Win.Misc.UltraLabel lblFlock;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPageLoading;
        private Contacts.LocationItems.LocationPrompt lblMart;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel pnlRight;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private Infragistics.Win.Misc.UltraLabel lblCentre;
        private Contacts.PersonItems.HaulierPrompt lblHaulier;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkLivestockInformation;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
    }
}
