/*
 * Edits the purchase-entry settings in a dialog. The constructor copies values from the user's
 * cattle settings and the business details into the editors. Save copies them back and persists
 * both stores. Five of the loaded values are also kept in read-only properties, so callers can
 * compare them with the saved settings after the dialog closes. Three link labels each open a
 * separate modal dialog; their work never passes through this form's Save. Key events from the
 * editors are sent to the base form's NavigateControl.
 */
namespace RalveLia.Cattle.PurchaseItems
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using Infragistics.Win.FormattedLinkLabel;
    using Infragistics.Win.UltraWinEditors;
    using RalveLia.Data;
    using RalveLia.Cattle.AnimalItems;
    using RalveLia.Cattle.Defaults;
    using RalveLia.Common.Cattle.BreedItems;

    /// <summary>
    /// Settings editor for adding purchases. Values load in the constructor and are written back
    /// only when Save runs.
    /// </summary>
    public class frmAddPurchaseSettings : ValraLin.Forms.EditForm
    {
        private IContainer components = null;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        /// <summary>
        /// Despite its name, this label sits beside chkPageNotes and reads "Notes Page:".
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel lblDateOfBirth;
        private UltraCheckEditor chkPageNotes;
        private Infragistics.Win.Misc.UltraPanel panel2;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddColour;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddPedPrefix;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedTo;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedFrom;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddHaulier;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.NumberEditors.PaddedEditor numDailyRate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private UltraCheckEditor chkRememberMTag;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private UltraCheckEditor chkScrollToLast;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel29;
        /// <summary>
        /// Protected, so forms derived from this one can reach the link label; the other two links
        /// are declared the same way.
        /// </summary>
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkDecodeStatus;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        protected UltraFormattedLinkLabel lnkBreedList;
        /// <summary>
        /// This prompt reads "Mart:" and is linked to ddMovedFrom. It shares that row (y = 8) with
        /// ddMovedFrom, not with ddMovedTo.
        /// </summary>
        private RalveLia.Contacts.LocationItems.LocationPrompt lblMovedTo;
        /// <summary>
        /// This prompt reads "Farm:" and is linked to ddMovedTo. The names are swapped relative to
        /// what each prompt shows.
        /// </summary>
        private RalveLia.Contacts.LocationItems.LocationPrompt lblMovedFrom;
        private RalveLia.Contacts.PersonItems.HaulierPrompt lblHaulier;
        private Infragistics.Win.Misc.UltraPanel pnlContent;
        private Infragistics.Win.Misc.UltraLabel lblCentre;
        private Infragistics.Win.Misc.UltraPanel ultraPanel7;
        private Infragistics.Win.Misc.UltraPanel ultraPanel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        /// <summary>
        /// The layout places this box beside the "Purchase Batch:" label. It is wired to KeyDown
        /// rather than KeyUp.
        /// </summary>
        private UltraCheckEditor chkAutoSaleBatch;
        private UltraCheckEditor chkAutoAnimalBatch;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkDefaulting;

        public frmAddPurchaseSettings()
        {
            // Must run first: every control assigned below is created here, and touching one
            // earlier would throw a NullReferenceException.
            InitializeComponent();

            this.SetHeader("Add Purchase");
            // ddMovedFrom holds the mart and ddMovedTo the farm. The same mapping is used when
            // saving.
            this.ddMovedFrom.LocationId = OriginalMovedFrom = Settings.Cattle.Mart;
            // In the layout ddMovedTo is filtered to the Farm location category, while ddMovedFrom
            // has no filter. The stored ids are assigned without any check against those lists.
            this.ddMovedTo.LocationId = OriginalMovedTo = Settings.Cattle.Farm;
            // ddHaulier is filtered to hauliers in the layout. The stored contact id is assigned
            // as it stands.
            this.ddHaulier.ContactId = OriginalHaulier = Settings.Cattle.Haulier;
            this.chkScrollToLast.Checked = Settings.Cattle.PurchaseScrollToLast;
            this.chkPageNotes.Checked = Settings.Cattle.WizardPage.PurchaseNotes;
            // The daily rate is stored with the business details, not with the user's cattle
            // settings.
            this.numDailyRate.Value = Data.Globals.BusinessDetails.Cattle.DailyRate;
            this.chkRememberMTag.Checked = Settings.Cattle.RememberPurchaseManagementTag;
            this.chkAutoAnimalBatch.Checked = OriginalAutoAnimalBatch = Data.Settings.Cattle.AutoBatch.PurchaseAnimalBatch;
            // chkAutoSaleBatch maps to the purchase batch setting, not a sale setting.
            this.chkAutoSaleBatch.Checked = OriginalAutoPurchaseBatch = Data.Settings.Cattle.AutoBatch.PurchasePurchaseBatch;

        }
       
        /// <summary>
        /// Set once in the constructor, before any edits, so callers can compare them with the
        /// saved settings to see what changed. Only these five values are kept; the daily rate and
        /// the check boxes for notes, scroll and management tag are not.
        /// </summary>
        public int OriginalMovedFrom { get; }
        public int OriginalMovedTo { get; }
        public int OriginalHaulier { get; }
        public bool OriginalAutoAnimalBatch { get; }
        public bool OriginalAutoPurchaseBatch { get; }

        /// <summary>
        /// Two stores are written, in order. The cattle settings are saved first, then the business
        /// cattle details. If the first save throws, the daily rate is not written.
        /// </summary>
        protected override void Save()
        {
            this.Status = "Saving Settings";

            // Original* values are not updated here. If Mart was loaded as 4 and the user picks 9,
            // Settings.Cattle.Mart becomes 9 while OriginalMovedFrom stays 4, so the change shows
            // when compared.
            Settings.Cattle.Mart = this.ddMovedFrom.LocationId;
            Settings.Cattle.Farm = this.ddMovedTo.LocationId;
            Settings.Cattle.Haulier = this.ddHaulier.ContactId;
            Settings.Cattle.RememberPurchaseManagementTag = this.chkRememberMTag.Checked;
            Settings.Cattle.PurchaseScrollToLast = this.chkScrollToLast.Checked;
            Settings.Cattle.AutoBatch.PurchaseAnimalBatch = this.chkAutoAnimalBatch.Checked;
            Settings.Cattle.AutoBatch.PurchasePurchaseBatch = this.chkAutoSaleBatch.Checked;
            Settings.Cattle.WizardPage.PurchaseNotes = this.chkPageNotes.Checked;
            // All eight assignments above must come before this call, or it persists the previous
            // values. Nothing here catches a failure, so an exception leaves the business details
            // unsaved.
            Settings.Cattle.Save();
            // The rate must be assigned before SaveCattle, or the old value is stored.
            Data.Globals.BusinessDetails.Cattle.DailyRate = numDailyRate.Value;
            Data.Globals.BusinessDetails.SaveCattle();
        }

        /// <summary>
        /// The dialog result is ignored, and nothing is read back from the child dialogs. Their
        /// changes do not go through Save.
        /// </summary>
        private void lnkBreedList_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // The active breeds are wrapped in a new Breeds list for the finder. The using block
            // disposes the dialog when it closes.
            using (frmFindBreed frm = new frmFindBreed(new ValraLin.Data.Cattle.Breeds(Settings.Cattle.ActiveBreeds)))
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// The status-decoding dialog is built with no arguments. Like the breed link, its result
        /// is ignored and nothing is read back into this form.
        /// </summary>
        private void lnkDecodeStatus_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            using (frmDecodeStatus frm = new frmDecodeStatus())
            {
                frm.ShowDialog();
            }
        }
        

        /// <summary>
        /// Opens the purchase-defaults dialog, which handles its own values. This form's editors
        /// are neither refreshed nor saved because of it.
        /// </summary>
        private void lnkDefaulting_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            using (frmPurchaseDefaults frm = new frmPurchaseDefaults())
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Attached to KeyUp on most editors, but to KeyDown on the two auto-batch check boxes.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Key handling is left entirely to the base form. Both KeyUp and KeyDown senders go
            // through this same call.
            this.NavigateControl(sender, e);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it is non-null and the call comes from Dispose
            // rather than a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs whether or not disposing is true, so the base form can release
            // its own resources in both cases.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.lblDateOfBirth = new Infragistics.Win.Misc.UltraLabel();
            this.chkPageNotes = new UltraCheckEditor();
            this.panel2 = new Infragistics.Win.Misc.UltraPanel();
            this.lblMovedFrom = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.ddMovedFrom = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.lblHaulier = new RalveLia.Contacts.PersonItems.HaulierPrompt();
            this.ddHaulier = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.chkRememberMTag = new UltraCheckEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.numDailyRate = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ddMovedTo = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.lblMovedTo = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            this.lnkBreedList = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lnkDefaulting = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lnkDecodeStatus = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.chkScrollToLast = new UltraCheckEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.ddColour = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ddPedPrefix = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel7 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel6 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.chkAutoSaleBatch = new UltraCheckEditor();
            this.chkAutoAnimalBatch = new UltraCheckEditor();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.lblCentre = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPageNotes)).BeginInit();
            this.panel2.ClientArea.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkRememberMTag)).BeginInit();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkScrollToLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddColour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedPrefix)).BeginInit();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.ultraPanel7.ClientArea.SuspendLayout();
            this.ultraPanel7.SuspendLayout();
            this.ultraPanel6.ClientArea.SuspendLayout();
            this.ultraPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoSaleBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoAnimalBatch)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 423);
            this.pnlButtons.Size = new System.Drawing.Size(704, 48);
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblDateOfBirth);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkPageNotes);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 88);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(351, 64);
            this.ultraPanel1.TabIndex = 2;
            this.ultraPanel1.TabStop = false;
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(351, 24);
            this.dialogSectionHeader4.TabIndex = 651;
            this.dialogSectionHeader4.Title = "Wizard pages";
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
            this.panel2.ClientArea.Controls.Add(this.lblMovedFrom);
            this.panel2.ClientArea.Controls.Add(this.lblHaulier);
            this.panel2.ClientArea.Controls.Add(this.chkRememberMTag);
            this.panel2.ClientArea.Controls.Add(this.ultraLabel4);
            this.panel2.ClientArea.Controls.Add(this.ultraLabel1);
            this.panel2.ClientArea.Controls.Add(this.numDailyRate);
            this.panel2.ClientArea.Controls.Add(this.ddHaulier);
            this.panel2.ClientArea.Controls.Add(this.ddMovedTo);
            this.panel2.ClientArea.Controls.Add(this.ddMovedFrom);
            this.panel2.ClientArea.Controls.Add(this.lblMovedTo);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(352, 136);
            this.panel2.TabIndex = 1;
            this.panel2.TabStop = false;
            // 
            // lblMovedFrom
            // 
            this.lblMovedFrom.Location = new System.Drawing.Point(8, 32);
            this.lblMovedFrom.LocationDropDown = this.ddMovedTo;
            this.lblMovedFrom.Name = "lblMovedFrom";
            this.lblMovedFrom.Size = new System.Drawing.Size(112, 23);
            this.lblMovedFrom.StyleSetName = "OptionalLabel";
            this.lblMovedFrom.TabIndex = 673;
            this.lblMovedFrom.Text = "Farm:";
            // 
            // ddMovedFrom
            // 
            this.ddMovedFrom.Location = new System.Drawing.Point(128, 8);
            this.ddMovedFrom.Name = "ddMovedFrom";
            this.ddMovedFrom.Size = new System.Drawing.Size(216, 23);
            this.ddMovedFrom.TabIndex = 1;
            this.ddMovedFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblHaulier
            // 
            this.lblHaulier.Location = new System.Drawing.Point(8, 56);
            this.lblHaulier.Name = "lblHaulier";
            this.lblHaulier.PersonDropDown =  this.ddHaulier;
            this.lblHaulier.Size = new System.Drawing.Size(112, 23);
            this.lblHaulier.StyleSetName = "OptionalLabel";
            this.lblHaulier.TabIndex = 672;
            this.lblHaulier.Text = "Haulier:";
            // 
            // ddHaulier
            // 
            this.ddHaulier.Location = new System.Drawing.Point(128, 56);
            this.ddHaulier.Name = "ddHaulier";
            this.ddHaulier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Hauliers;
            this.ddHaulier.Size = new System.Drawing.Size(216, 23);
            this.ddHaulier.TabIndex = 3;
            this.ddHaulier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkRememberMTag
            // 
            this.chkRememberMTag.Location = new System.Drawing.Point(128, 104);
            this.chkRememberMTag.Name = "chkRememberMTag";
            this.chkRememberMTag.Size = new System.Drawing.Size(16, 23);
            this.chkRememberMTag.TabIndex = 6;
            this.chkRememberMTag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel4.Location = new System.Drawing.Point(0, 104);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 640;
            this.ultraLabel4.Text = "Remember MTag:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel1.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 639;
            this.ultraLabel1.Text = "Daily Rate:";
            // 
            // numDailyRate
            // 
            this.numDailyRate.Location = new System.Drawing.Point(128, 80);
            this.numDailyRate.Name = "numDailyRate";
            this.numDailyRate.RightText = "per day";
            this.numDailyRate.Size = new System.Drawing.Size(184, 24);
            this.numDailyRate.TabIndex = 5;
            this.numDailyRate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddMovedTo
            // 
            this.ddMovedTo.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.Farm;
            this.ddMovedTo.Location = new System.Drawing.Point(128, 32);
            this.ddMovedTo.Name = "ddMovedTo";
            this.ddMovedTo.Size = new System.Drawing.Size(216, 23);
            this.ddMovedTo.TabIndex = 2;
            this.ddMovedTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblMovedTo
            // 
            this.lblMovedTo.Location = new System.Drawing.Point(8, 8);
            this.lblMovedTo.LocationDropDown = this.ddMovedFrom;
            this.lblMovedTo.Name = "lblMovedTo";
            this.lblMovedTo.Size = new System.Drawing.Size(112, 23);
            this.lblMovedTo.StyleSetName = "OptionalLabel";
            this.lblMovedTo.TabIndex = 674;
            this.lblMovedTo.Text = "Mart:";
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel3);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 0);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(352, 376);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "";
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel8);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel29);
            this.ultraPanel3.ClientArea.Controls.Add(this.lnkBreedList);
            this.ultraPanel3.ClientArea.Controls.Add(this.lnkDefaulting);
            this.ultraPanel3.ClientArea.Controls.Add(this.lnkDecodeStatus);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 224);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(352, 112);
            this.ultraPanel3.TabIndex = 652;
            this.ultraPanel3.TabStop = false;
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader3.TabIndex = 683;
            this.dialogSectionHeader3.Title = "Tools";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 681;
            this.ultraLabel2.Text = "Defaulting:";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel8.StyleSetName = "OptionalLabel";
            this.ultraLabel8.TabIndex = 681;
            this.ultraLabel8.Text = "Decode Status:";
            // 
            // ultraLabel29
            // 
            this.ultraLabel29.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel29.Name = "ultraLabel29";
            this.ultraLabel29.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel29.StyleSetName = "OptionalLabel";
            this.ultraLabel29.TabIndex = 681;
            this.ultraLabel29.Text = "Breed List:";
            // 
            // lnkBreedList
            // 
            appearance1.FontData.Name = "Arial";
            appearance1.ForeColor = System.Drawing.Color.DimGray;
            appearance1.TextVAlignAsString = "Middle";
            this.lnkBreedList.Appearance = appearance1;
            this.lnkBreedList.Location = new System.Drawing.Point(120, 32);
            this.lnkBreedList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkBreedList.Name = "lnkBreedList";
            this.lnkBreedList.Padding = new System.Drawing.Size(15, 0);
            this.lnkBreedList.Size = new System.Drawing.Size(256, 24);
            this.lnkBreedList.TabIndex = 682;
            this.lnkBreedList.TabStop = true;
            this.lnkBreedList.UseAppStyling = false;
            this.lnkBreedList.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkBreedList.Value = "<p><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=\"" +
    "Reset\">here </a>to setup breed list)&edsp;</span></p>";
            this.lnkBreedList.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkBreedList_LinkClicked);
            // 
            // lnkDefaulting
            // 
            appearance2.FontData.Name = "Arial";
            appearance2.ForeColor = System.Drawing.Color.DimGray;
            appearance2.TextVAlignAsString = "Middle";
            this.lnkDefaulting.Appearance = appearance2;
            this.lnkDefaulting.Location = new System.Drawing.Point(120, 80);
            this.lnkDefaulting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkDefaulting.Name = "lnkDefaulting";
            this.lnkDefaulting.Padding = new System.Drawing.Size(15, 0);
            this.lnkDefaulting.Size = new System.Drawing.Size(256, 24);
            this.lnkDefaulting.TabIndex = 682;
            this.lnkDefaulting.TabStop = true;
            this.lnkDefaulting.UseAppStyling = false;
            this.lnkDefaulting.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkDefaulting.Value = "<p><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=\"" +
    "Reset\">here </a>to setup defaulting)&edsp;</span></p>";
            this.lnkDefaulting.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkDefaulting_LinkClicked);
            // 
            // lnkDecodeStatus
            // 
            appearance3.FontData.Name = "Arial";
            appearance3.ForeColor = System.Drawing.Color.DimGray;
            appearance3.TextVAlignAsString = "Middle";
            this.lnkDecodeStatus.Appearance = appearance3;
            this.lnkDecodeStatus.Location = new System.Drawing.Point(120, 56);
            this.lnkDecodeStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkDecodeStatus.Name = "lnkDecodeStatus";
            this.lnkDecodeStatus.Padding = new System.Drawing.Size(15, 0);
            this.lnkDecodeStatus.Size = new System.Drawing.Size(256, 24);
            this.lnkDecodeStatus.TabIndex = 682;
            this.lnkDecodeStatus.TabStop = true;
            this.lnkDecodeStatus.UseAppStyling = false;
            this.lnkDecodeStatus.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkDecodeStatus.Value = "<p><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=\"" +
    "Reset\">here </a>to setup status decoding)&edsp;</span></p>";
            this.lnkDecodeStatus.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkDecodeStatus_LinkClicked);
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel7);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel6);
            this.ultraPanel2.ClientArea.Controls.Add(this.chkScrollToLast);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 184);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(352, 40);
            this.ultraPanel2.TabIndex = 2;
            this.ultraPanel2.TabStop = false;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(152, 8);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(208, 23);
            this.ultraLabel7.StyleSetName = "GrayNoteLabel";
            this.ultraLabel7.TabIndex = 659;
            this.ultraLabel7.Text = "(Scroll last added animal into view)";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 592;
            this.ultraLabel6.Text = "Scroll to Last:";
            // 
            // chkScrollToLast
            // 
            this.chkScrollToLast.Location = new System.Drawing.Point(128, 8);
            this.chkScrollToLast.Name = "chkScrollToLast";
            this.chkScrollToLast.Size = new System.Drawing.Size(16, 23);
            this.chkScrollToLast.TabIndex = 1;
            this.chkScrollToLast.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 160);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader1.TabIndex = 651;
            this.dialogSectionHeader1.Title = "User Interface";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(352, 24);
            this.hdrPedigree.TabIndex = 648;
            this.hdrPedigree.Title = "Purchase settings";
            // 
            // ddColour
            // 
            this.ddColour.AutoSize = false;
            this.ddColour.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.ddColour.Key = "RalveLia.Cattle.Colour";
            this.ddColour.Location = new System.Drawing.Point(128, 56);
            this.ddColour.MaxLength = 20;
            this.ddColour.Name = "ddColour";
            this.ddColour.Size = new System.Drawing.Size(200, 23);
            this.ddColour.TabIndex = 3;
            // 
            // ddPedPrefix
            // 
            this.ddPedPrefix.AutoSize = false;
            this.ddPedPrefix.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.ddPedPrefix.Key = "RalveLia.Cattle.PedigreePrefix";
            this.ddPedPrefix.Location = new System.Drawing.Point(128, 32);
            this.ddPedPrefix.MaxLength = 50;
            this.ddPedPrefix.Name = "ddPedPrefix";
            this.ddPedPrefix.Size = new System.Drawing.Size(200, 23);
            this.ddPedPrefix.TabIndex = 2;
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.ultraPanel7);
            this.pnlContent.ClientArea.Controls.Add(this.lblCentre);
            this.pnlContent.ClientArea.Controls.Add(this.pnlBasicDetails);
            this.pnlContent.Location = new System.Drawing.Point(0, 48);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(704, 376);
            this.pnlContent.TabIndex = 675;
            // 
            // ultraPanel7.ClientArea
            // 
            this.ultraPanel7.ClientArea.Controls.Add(this.ultraPanel1);
            this.ultraPanel7.ClientArea.Controls.Add(this.ultraPanel6);
            this.ultraPanel7.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.ultraPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel7.Location = new System.Drawing.Point(353, 0);
            this.ultraPanel7.Name = "ultraPanel7";
            this.ultraPanel7.Size = new System.Drawing.Size(351, 376);
            this.ultraPanel7.TabIndex = 2;
            this.ultraPanel7.TabStop = false;
            // 
            // ultraPanel6.ClientArea
            // 
            this.ultraPanel6.ClientArea.Controls.Add(this.ultraLabel9);
            this.ultraPanel6.ClientArea.Controls.Add(this.ultraLabel10);
            this.ultraPanel6.ClientArea.Controls.Add(this.chkAutoSaleBatch);
            this.ultraPanel6.ClientArea.Controls.Add(this.chkAutoAnimalBatch);
            this.ultraPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel6.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel6.Name = "ultraPanel6";
            this.ultraPanel6.Size = new System.Drawing.Size(351, 64);
            this.ultraPanel6.TabIndex = 1;
            this.ultraPanel6.TabStop = false;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel9.StyleSetName = "OptionalLabel";
            this.ultraLabel9.TabIndex = 592;
            this.ultraLabel9.Text = "Purchase Batch:";
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel10.StyleSetName = "OptionalLabel";
            this.ultraLabel10.TabIndex = 592;
            this.ultraLabel10.Text = "Animal Batch:";
            // 
            // chkAutoSaleBatch
            // 
            this.chkAutoSaleBatch.Location = new System.Drawing.Point(128, 32);
            this.chkAutoSaleBatch.Name = "chkAutoSaleBatch";
            this.chkAutoSaleBatch.Size = new System.Drawing.Size(16, 23);
            this.chkAutoSaleBatch.TabIndex = 3;
            this.chkAutoSaleBatch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkAutoAnimalBatch
            // 
            this.chkAutoAnimalBatch.Location = new System.Drawing.Point(128, 8);
            this.chkAutoAnimalBatch.Name = "chkAutoAnimalBatch";
            this.chkAutoAnimalBatch.Size = new System.Drawing.Size(16, 23);
            this.chkAutoAnimalBatch.TabIndex = 1;
            this.chkAutoAnimalBatch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(351, 24);
            this.dialogSectionHeader2.TabIndex = 672;
            this.dialogSectionHeader2.Title = "Auto Batch";
            // 
            // lblCentre
            // 
            this.lblCentre.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblCentre.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCentre.Location = new System.Drawing.Point(352, 0);
            this.lblCentre.Name = "lblCentre";
            this.lblCentre.Size = new System.Drawing.Size(1, 376);
            this.lblCentre.StyleSetName = "CustomControlDivider";
            this.lblCentre.TabIndex = 681;
            // 
            // frmAddPurchaseSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(704, 471);
            this.Controls.Add(this.pnlContent);
            this.Name = "frmAddPurchaseSettings";
            this.SaveText = "OK";
            this.Text = "Settings";
            this.Theme = ValraLin.Data.Enums.Theme.RedLight;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlContent, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPageNotes)).EndInit();
            this.panel2.ClientArea.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkRememberMTag)).EndInit();
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkScrollToLast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddColour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedPrefix)).EndInit();
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ultraPanel7.ClientArea.ResumeLayout(false);
            this.ultraPanel7.ResumeLayout(false);
            this.ultraPanel6.ClientArea.ResumeLayout(false);
            this.ultraPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoSaleBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoAnimalBatch)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
