/*
 * Shows one business record in a tabbed dialog and writes the edits back to it. The constructor
 * fills the two scheme drop-downs and copies each property of the passed Identity into its
 * control. Save copies those control values back while the global profile is switched to the
 * business's own, then restores the profile that was active before. Three required-field checks
 * run when the user leaves the field and again together in Validation, and each reports through
 * the base form's error list. InitializeComponent builds a details page plus References and Notes
 * tabs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using ValraLin.Controls;
using ValraLin.Controls.Editors;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Validation;
using ValraLin.Forms;
using RalveLia.Data;
using ValraLin;

namespace RalveLia.Business
{
    /// <summary>
    /// Edit Business Dialog
    /// </summary>
    public class frmEditBusiness : ValraLin.Forms.EditTabForm
    {
        #region Constructors

        /// <summary>
        /// Read only constructor
        /// </summary>
        /// <param name="business">Business Identifiers</param>
        public frmEditBusiness(RalveLia.Data.Business.Identity business)
        {
            // This must run first, because it creates every control that the lines below fill.
            InitializeComponent();

            Business = business;
            SetHeader("View/Edit Business", Business.BusinessName);

            
            // The lists are filled here, before the Value assignments further down set the
            // selected scheme.
            ddLivestockAssurance.Populate(RalveLia.Data.Common.Enums.LivestockAssurance.ValuePairs());
            ddOrganic.Populate(RalveLia.Data.Common.Enums.OrganicScheme.ValuePairs());

            txtBusinessName.Text = Business.BusinessName;
            // The holding number goes in through Formatted, while Save and
            // HoldingNumber_Validation read the same editor's Clean property.
            txtHoldingNumber.Formatted = Business.HoldingNumber;
            txtSbi.Text = Business.Sbi;

            txtTitle.Text = Business.Title;
            txtInitials.Text = Business.Initials;
            txtSurname.Text = Business.Surname;
            txtAddress1.Text = Business.Address1;
            txtAddress2.Text = Business.Address2;
            txtAddress3.Text = Business.Address3;
            txtAddress4.Text = Business.Address4;
            txtAddress5.Text = Business.Address5;
            txtPostcode.Text = Business.Postcode;
            txtTelephone.Text = Business.Telephone;
            txtFax.Text = Business.Fax;
            txtMobile.Text = Business.Mobile;
            txtEmail.Text = Business.Email;


            txtVatNumber.Text = Business.VatNumber;
            txtVendorNumber.Text = Business.VendorNumber;
            txtFeedMixLicence.Text = Business.FeedMixLicence;
            txtWasteDisposal.Text = Business.WasteDisposalLicence;

            // The scheme, reference and expiry for each of the livestock and organic groups are
            // loaded as a set, and Save writes them back as a set.
            ddLivestockAssurance.Value = Business.LivestockAssurance;
            txtLivestockAssuranceRef.Text = Business.LivestockAssuranceRef;
            dtpLivestockAssuranceExpiry.Value = Business.LivestockAssuranceExpiry;

            ddOrganic.Value = Business.OrganicScheme;
            txtOrganicRef.Text = Business.OrganicSchemeRef;
            dtpOrganicExpiry.Value = Business.OrganicSchemeExpiry;


            pnlNotes.Notes = Business.Notes;

            // Focus opens on the first mandatory field.
            ActiveControl = txtBusinessName;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Business - Identity
        /// </summary>
        public RalveLia.Data.Business.Identity Business { get; }

        #endregion

        #region Methods

        /// <summary>
        /// Implementation of Save
        /// </summary>
        protected override void Save()
        {
            // Status is set before the profile switch, so it appears for the whole update.
            Status = "Updating Business";

            // The profile active before the save is kept, so the finally block can put it back.
            DbProfile currentProfile = RalveLia.Data.Globals.Profile;
            try
            {
                // Business.Save runs while the global profile is switched to the one carried by
                // this business. Restoring it in finally means an exception from Save still leaves
                // the global profile as it was.
                RalveLia.Data.Globals.ChangeBusiness(Business.Profile);

                Business.BusinessName = txtBusinessName.Text;
                // Clean is stored, matching the value that HoldingNumber_Validation tested.
                Business.HoldingNumber = txtHoldingNumber.Clean;
                Business.Sbi = txtSbi.Text;

                Business.Title = txtTitle.Text;
                Business.Initials = txtInitials.Text;
                Business.Surname = txtSurname.Text;
                Business.Address1 = txtAddress1.Text;
                Business.Address2 = txtAddress2.Text;
                Business.Address3 = txtAddress3.Text;
                Business.Address4 = txtAddress4.Text;
                Business.Address5 = txtAddress5.Text;
                Business.Postcode = txtPostcode.Text;
                Business.Telephone = txtTelephone.Text;
                Business.Fax = txtFax.Text;
                Business.Mobile = txtMobile.Text;
                Business.Email = txtEmail.Text;

                Business.VatNumber = txtVatNumber.Text;
                Business.VendorNumber = txtVendorNumber.Text;
                Business.FeedMixLicence = txtFeedMixLicence.Text;
                Business.WasteDisposalLicence = txtWasteDisposal.Text;

                Business.LivestockAssurance = ddLivestockAssurance.Value;
                Business.LivestockAssuranceRef = txtLivestockAssuranceRef.Text;
                Business.LivestockAssuranceExpiry = dtpLivestockAssuranceExpiry.Value;

                Business.OrganicScheme = ddOrganic.Value;
                Business.OrganicSchemeRef = txtOrganicRef.Text;
                Business.OrganicSchemeExpiry = dtpOrganicExpiry.Value;

                Business.Notes = pnlNotes.Notes;
                // Every field is assigned first, so this single call saves the full set of edited
                // values.
                Business.Save();
            }
            finally
            {
                RalveLia.Data.Globals.ChangeBusiness(currentProfile);
            }
        }

        /// <summary>
        /// Validate dialog inputs
        /// </summary>
        /// <returns>Success or failure</returns>
        protected override bool Validation()
        {
            // Old errors are cleared first, so only problems found in this pass count toward the
            // result.
            ClearAllErrors();

            // Runs the same three checks used by the per-field Validating handlers, so the errors
            // listed match what the user saw on leaving each field.
            BusinessName_Validation();
            HoldingNumber_Validation();
            Address1_Validation();

            return CheckAllValidation();
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Assign tab navigation
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Every editor's KeyUp is wired here, and the key handling is passed on to the base
            // form's NavigateControl.
            NavigateControl(sender, e);
        }

        /// <summary>
        /// Validating Business Name control.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        private void txtBusinessName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // These handlers never set e.Cancel, so an error is shown but focus can still leave
            // the field.
            BusinessName_Validation();
        }

        /// <summary>
        /// Validating Holding Number control.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        private void txtHoldingNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            HoldingNumber_Validation();
        }

        /// <summary>
        /// Validating Address1 control.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        private void txtAddress1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Address1_Validation();
        }



        #endregion

        #region Private

        /// <summary>
        /// Each check first clears its own control's error, then adds it again only if the input
        /// still fails. A corrected field therefore loses its old message without touching errors
        /// on other controls.
        /// </summary>
        private void BusinessName_Validation()
        {
            ClearError(-1, txtBusinessName);

            // Fails only when the control reports Empty. Whatever that method counts as empty
            // decides whether blank text passes.
            if (txtBusinessName.Empty())
            {
                AddError(-1, ValidationMessage.MissingEnter("Business name"), txtBusinessName, lblBusinessName);
            }
        }

        private void HoldingNumber_Validation()
        {
            ClearError(-1, txtHoldingNumber);

            // The editor allows an empty string, so whether a blank holding number passes is
            // decided by HoldingNumber.IsValid alone.
            if (!HoldingNumber.IsValid(txtHoldingNumber.Clean))
            {
                AddError(-1, new ValidationItem("Please enter a valid holding number"), txtHoldingNumber, lblHoldingNumber);
            }
        }

        private void Address1_Validation()
        {
            ClearError(-1, txtAddress1);

            if (txtAddress1.Empty())
            {
                // The first address line is laid out beside the "Farm Name" label, so its error
                // names and points at that label rather than an address label.
                AddError(-1, ValidationMessage.MissingEnter("Farm name"), txtAddress1, lblFarmName);
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// This container is released in Dispose. The controls below are created and placed by
        /// InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSurname;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtInitials;
        /// <summary>
        /// Styled as mandatory, and used as the target label for Address1 errors.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel lblFarmName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTitle;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        /// <summary>
        /// Mandatory labels are used here as the targets that AddError highlights for the business
        /// name and holding number checks.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel lblHoldingNumber;
        private Infragistics.Win.Misc.UltraLabel lblBusinessName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPostcode;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEmail;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMobile;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFax;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTelephone;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBusinessName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        /// <summary>
        /// A HoldingEditor with MaxLength 11 that allows an empty string. It exposes both Formatted
        /// and Clean forms of the value.
        /// </summary>
        private ValraLin.Controls.Editors.HoldingEditor txtHoldingNumber;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        /// <summary>
        /// The notes panel fills the Notes tab, and its Notes property is read and written directly
        /// against the business.
        /// </summary>
        private ValraLin.Panels.NotesSingle pnlNotes;
        private System.Windows.Forms.Panel pnlDefaults;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtVendorNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSbi;
        private Infragistics.Win.Misc.UltraLabel ultraLabel32;
        private Infragistics.Win.Misc.UltraLabel ultraLabel31;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLivestockAssuranceRef;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtWasteDisposal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFeedMixLicence;
        /// <summary>
        /// Both scheme drop-downs hold int values with DefaultValue and initial Value 0 until the
        /// constructor assigns the business's scheme.
        /// </summary>
        private ValraLin.Controls.DropDowns.IntDropDown ddLivestockAssurance;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        /// <summary>
        /// Both expiry editors set the same EmptyValue in InitializeComponent, and their Value is
        /// copied to and from the business unchanged.
        /// </summary>
        private ValraLin.Controls.Editors.DateEditor dtpLivestockAssuranceExpiry;
        private System.Windows.Forms.Panel panel2;
        private ValraLin.Controls.Editors.DateEditor dtpOrganicExpiry;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private ValraLin.Controls.DropDowns.IntDropDown ddOrganic;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOrganicRef;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtVatNumber;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;

        /// <summary>
        /// Dispose method code for designer
        /// </summary>
        /// <param name="disposing">True or false</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The base form's Dispose runs in every
            // case.
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required designer method.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Single Business Identifier", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Single Business Identifier", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Waste product disposal licence", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Single Business Identifier", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.ddLivestockAssurance = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ddOrganic = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dtpOrganicExpiry = new ValraLin.Controls.Editors.DateEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txtOrganicRef = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtpLivestockAssuranceExpiry = new ValraLin.Controls.Editors.DateEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txtLivestockAssuranceRef = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlDefaults = new System.Windows.Forms.Panel();
            this.txtVatNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtWasteDisposal = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtFeedMixLicence = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtVendorNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.txtSbi = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHoldingNumber = new Infragistics.Win.Misc.UltraLabel();
            this.lblBusinessName = new Infragistics.Win.Misc.UltraLabel();
            this.txtPostcode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtMobile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtFax = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtTelephone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAddress2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAddress3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAddress4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAddress5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAddress1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtBusinessName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtTitle = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblFarmName = new Infragistics.Win.Misc.UltraLabel();
            this.txtInitials = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtSurname = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtHoldingNumber = new ValraLin.Controls.Editors.HoldingEditor();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOrganicExpiry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddOrganic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrganicRef)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpLivestockAssuranceExpiry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddLivestockAssurance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLivestockAssuranceRef)).BeginInit();
            this.pnlDefaults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWasteDisposal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFeedMixLicence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendorNumber)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSbi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInitials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoldingNumber)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(364, 410);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.panel3);
            this.ultraTabPageControl1.Controls.Add(this.dialogSectionHeader2);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(364, 410);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.Size = new System.Drawing.Size(368, 437);
            this.tbcTabs.TabPageMargins.ForceSerialization = true;
            ultraTab1.Key = "References";
            ultraTab1.TabPage = this.ultraTabPageControl2;
            ultraTab1.Text = "References";
            ultraTab2.Key = "Notes";
            ultraTab2.TabPage = this.ultraTabPageControl3;
            ultraTab2.Text = "Notes";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            // 
            // pnlNavButtons
            // 
            this.pnlNavButtons.Location = new System.Drawing.Point(178, 0);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 485);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // ddLivestockAssurance
            // 
            this.ddLivestockAssurance.AutoSize = false;
            this.ddLivestockAssurance.DefaultValue = 0;
            this.ddLivestockAssurance.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnFocus;
            this.ddLivestockAssurance.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddLivestockAssurance.Location = new System.Drawing.Point(128, 8);
            this.ddLivestockAssurance.Name = "ddLivestockAssurance";
            this.ddLivestockAssurance.Size = new System.Drawing.Size(200, 23);
            this.ddLivestockAssurance.TabIndex = 1;
            this.ddLivestockAssurance.Value = 0;
            this.ddLivestockAssurance.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddOrganic
            // 
            this.ddOrganic.AutoSize = false;
            this.ddOrganic.DefaultValue = 0;
            this.ddOrganic.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnFocus;
            this.ddOrganic.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddOrganic.Location = new System.Drawing.Point(128, 8);
            this.ddOrganic.Name = "ddOrganic";
            this.ddOrganic.Size = new System.Drawing.Size(200, 23);
            this.ddOrganic.TabIndex = 1;
            this.ddOrganic.Value = 0;
            this.ddOrganic.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.panel2);
            this.ultraTabPageControl2.Controls.Add(this.dialogSectionHeader4);
            this.ultraTabPageControl2.Controls.Add(this.panel1);
            this.ultraTabPageControl2.Controls.Add(this.dialogSectionHeader3);
            this.ultraTabPageControl2.Controls.Add(this.pnlDefaults);
            this.ultraTabPageControl2.Controls.Add(this.dialogSectionHeader1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(364, 410);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dtpOrganicExpiry);
            this.panel2.Controls.Add(this.ultraLabel7);
            this.panel2.Controls.Add(this.ddOrganic);
            this.panel2.Controls.Add(this.txtOrganicRef);
            this.panel2.Controls.Add(this.ultraLabel18);
            this.panel2.Controls.Add(this.ultraLabel19);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 272);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(364, 88);
            this.panel2.TabIndex = 3;
            // 
            // dtpOrganicExpiry
            // 
            this.dtpOrganicExpiry.AutoSize = false;
            this.dtpOrganicExpiry.DateButtons.Add(dateButton1);
            this.dtpOrganicExpiry.EmptyValue = new System.DateTime(3500, 1, 1, 0, 0, 0, 0);
            this.dtpOrganicExpiry.Location = new System.Drawing.Point(128, 56);
            this.dtpOrganicExpiry.Name = "dtpOrganicExpiry";
            this.dtpOrganicExpiry.NonAutoSizeHeight = 21;
            this.dtpOrganicExpiry.Size = new System.Drawing.Size(200, 23);
            this.dtpOrganicExpiry.TabIndex = 3;
            this.dtpOrganicExpiry.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 638;
            this.ultraLabel7.Text = "Expiry:";
            // 
            // txtOrganicRef
            // 
            this.txtOrganicRef.AutoSize = false;
            this.txtOrganicRef.Location = new System.Drawing.Point(128, 32);
            this.txtOrganicRef.MaxLength = 40;
            this.txtOrganicRef.Name = "txtOrganicRef";
            this.txtOrganicRef.Size = new System.Drawing.Size(200, 23);
            this.txtOrganicRef.TabIndex = 2;
            this.txtOrganicRef.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel18
            // 
            this.ultraLabel18.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel18.StyleSetName = "OptionalLabel";
            this.ultraLabel18.TabIndex = 637;
            this.ultraLabel18.Text = "Reference:";
            // 
            // ultraLabel19
            // 
            toolTipInfo1.ToolTipText = "Single Business Identifier";
            this.ToolTipController.SetUltraToolTip(this.ultraLabel19, toolTipInfo1);
            this.ultraLabel19.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel19.Location = new System.Drawing.Point(-8, 8);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(128, 23);
            this.ultraLabel19.StyleSetName = "OptionalLabel";
            this.ultraLabel19.TabIndex = 633;
            this.ultraLabel19.Text = "Certification Body:";
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 248);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(364, 24);
            this.dialogSectionHeader4.TabIndex = 647;
            this.dialogSectionHeader4.Title = "Organic ";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dtpLivestockAssuranceExpiry);
            this.panel1.Controls.Add(this.ultraLabel6);
            this.panel1.Controls.Add(this.ddLivestockAssurance);
            this.panel1.Controls.Add(this.txtLivestockAssuranceRef);
            this.panel1.Controls.Add(this.ultraLabel8);
            this.panel1.Controls.Add(this.ultraLabel9);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 160);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(364, 88);
            this.panel1.TabIndex = 2;
            // 
            // dtpLivestockAssuranceExpiry
            // 
            this.dtpLivestockAssuranceExpiry.AutoSize = false;
            this.dtpLivestockAssuranceExpiry.DateButtons.Add(dateButton2);
            this.dtpLivestockAssuranceExpiry.EmptyValue = new System.DateTime(3500, 1, 1, 0, 0, 0, 0);
            this.dtpLivestockAssuranceExpiry.Location = new System.Drawing.Point(128, 56);
            this.dtpLivestockAssuranceExpiry.Name = "dtpLivestockAssuranceExpiry";
            this.dtpLivestockAssuranceExpiry.NonAutoSizeHeight = 21;
            this.dtpLivestockAssuranceExpiry.Size = new System.Drawing.Size(200, 23);
            this.dtpLivestockAssuranceExpiry.TabIndex = 3;
            this.dtpLivestockAssuranceExpiry.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 638;
            this.ultraLabel6.Text = "Expiry:";
            // 
            // txtLivestockAssuranceRef
            // 
            this.txtLivestockAssuranceRef.AutoSize = false;
            this.txtLivestockAssuranceRef.Location = new System.Drawing.Point(128, 32);
            this.txtLivestockAssuranceRef.MaxLength = 40;
            this.txtLivestockAssuranceRef.Name = "txtLivestockAssuranceRef";
            this.txtLivestockAssuranceRef.Size = new System.Drawing.Size(200, 23);
            this.txtLivestockAssuranceRef.TabIndex = 2;
            this.txtLivestockAssuranceRef.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel8.StyleSetName = "OptionalLabel";
            this.ultraLabel8.TabIndex = 637;
            this.ultraLabel8.Text = "Reference:";
            // 
            // ultraLabel9
            // 
            toolTipInfo2.ToolTipText = "Single Business Identifier";
            this.ToolTipController.SetUltraToolTip(this.ultraLabel9, toolTipInfo2);
            this.ultraLabel9.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel9.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel9.StyleSetName = "OptionalLabel";
            this.ultraLabel9.TabIndex = 633;
            this.ultraLabel9.Text = "Scheme:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 136);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(364, 24);
            this.dialogSectionHeader3.TabIndex = 645;
            this.dialogSectionHeader3.Title = "Livestock assurance";
            // 
            // pnlDefaults
            // 
            this.pnlDefaults.Controls.Add(this.txtVatNumber);
            this.pnlDefaults.Controls.Add(this.ultraLabel2);
            this.pnlDefaults.Controls.Add(this.txtWasteDisposal);
            this.pnlDefaults.Controls.Add(this.ultraLabel3);
            this.pnlDefaults.Controls.Add(this.txtFeedMixLicence);
            this.pnlDefaults.Controls.Add(this.ultraLabel4);
            this.pnlDefaults.Controls.Add(this.txtVendorNumber);
            this.pnlDefaults.Controls.Add(this.ultraLabel32);
            this.pnlDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDefaults.Location = new System.Drawing.Point(0, 24);
            this.pnlDefaults.Name = "pnlDefaults";
            this.pnlDefaults.Size = new System.Drawing.Size(364, 112);
            this.pnlDefaults.TabIndex = 1;
            // 
            // txtVatNumber
            // 
            this.txtVatNumber.AutoSize = false;
            this.txtVatNumber.Location = new System.Drawing.Point(128, 8);
            this.txtVatNumber.MaxLength = 20;
            this.txtVatNumber.Name = "txtVatNumber";
            this.txtVatNumber.Size = new System.Drawing.Size(200, 23);
            this.txtVatNumber.TabIndex = 1;
            this.txtVatNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 645;
            this.ultraLabel2.Text = "VAT Number:";
            // 
            // txtWasteDisposal
            // 
            this.txtWasteDisposal.AutoSize = false;
            this.txtWasteDisposal.Location = new System.Drawing.Point(128, 80);
            this.txtWasteDisposal.MaxLength = 40;
            this.txtWasteDisposal.Name = "txtWasteDisposal";
            this.txtWasteDisposal.Size = new System.Drawing.Size(200, 23);
            this.txtWasteDisposal.TabIndex = 4;
            this.txtWasteDisposal.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 643;
            this.ultraLabel3.Text = "Waste Disposal:";
            toolTipInfo3.ToolTipText = "Waste product disposal licence";
            this.ToolTipController.SetUltraToolTip(this.ultraLabel3, toolTipInfo3);
            // 
            // txtFeedMixLicence
            // 
            this.txtFeedMixLicence.AutoSize = false;
            this.txtFeedMixLicence.Location = new System.Drawing.Point(128, 56);
            this.txtFeedMixLicence.MaxLength = 40;
            this.txtFeedMixLicence.Name = "txtFeedMixLicence";
            this.txtFeedMixLicence.Size = new System.Drawing.Size(200, 23);
            this.txtFeedMixLicence.TabIndex = 3;
            this.txtFeedMixLicence.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 641;
            this.ultraLabel4.Text = "Feed Mix Licence:";
            // 
            // txtVendorNumber
            // 
            this.txtVendorNumber.AutoSize = false;
            this.txtVendorNumber.Location = new System.Drawing.Point(128, 32);
            this.txtVendorNumber.MaxLength = 40;
            this.txtVendorNumber.Name = "txtVendorNumber";
            this.txtVendorNumber.Size = new System.Drawing.Size(200, 23);
            this.txtVendorNumber.TabIndex = 2;
            this.txtVendorNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel32
            // 
            this.ultraLabel32.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel32.Name = "ultraLabel32";
            this.ultraLabel32.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel32.StyleSetName = "OptionalLabel";
            this.ultraLabel32.TabIndex = 637;
            this.ultraLabel32.Text = "Vendor Number:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(364, 24);
            this.dialogSectionHeader1.TabIndex = 643;
            this.dialogSectionHeader1.Title = "References";
            this.dialogSectionHeader1.TopLine = false;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.pnlNotes);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(364, 410);
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(0, 0);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(364, 410);
            this.pnlNotes.TabIndex = 115;
            this.pnlNotes.TopVisible = false;
            // 
            // txtSbi
            // 
            this.txtSbi.AutoSize = false;
            this.txtSbi.Location = new System.Drawing.Point(128, 56);
            this.txtSbi.MaxLength = 9;
            this.txtSbi.Name = "txtSbi";
            this.txtSbi.Size = new System.Drawing.Size(200, 23);
            this.txtSbi.TabIndex = 3;
            this.txtSbi.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel31
            // 
            toolTipInfo4.ToolTipText = "Single Business Identifier";
            this.ToolTipController.SetUltraToolTip(this.ultraLabel31, toolTipInfo4);
            this.ultraLabel31.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel31.Location = new System.Drawing.Point(72, 56);
            this.ultraLabel31.Name = "ultraLabel31";
            this.ultraLabel31.Size = new System.Drawing.Size(48, 23);
            this.ultraLabel31.StyleSetName = "OptionalLabel";
            this.ultraLabel31.TabIndex = 633;
            this.ultraLabel31.Text = "SBI:";
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.Location = new System.Drawing.Point(8, 344);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel16.StyleSetName = "OptionalLabel";
            this.ultraLabel16.TabIndex = 635;
            this.ultraLabel16.Text = "Email Address:";
            // 
            // ultraLabel17
            // 
            this.ultraLabel17.Location = new System.Drawing.Point(8, 320);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel17.StyleSetName = "OptionalLabel";
            this.ultraLabel17.TabIndex = 634;
            this.ultraLabel17.Text = "Mobile Number:";
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Location = new System.Drawing.Point(8, 296);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel15.StyleSetName = "OptionalLabel";
            this.ultraLabel15.TabIndex = 633;
            this.ultraLabel15.Text = "Fax Number:";
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Location = new System.Drawing.Point(8, 272);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel14.StyleSetName = "OptionalLabel";
            this.ultraLabel14.TabIndex = 632;
            this.ultraLabel14.Text = "Tel Number:";
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Location = new System.Drawing.Point(8, 248);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel13.StyleSetName = "OptionalLabel";
            this.ultraLabel13.TabIndex = 631;
            this.ultraLabel13.Text = "Postcode:";
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(8, 152);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel12.StyleSetName = "OptionalLabel";
            this.ultraLabel12.TabIndex = 4;
            this.ultraLabel12.Text = "Address:";
            // 
            // lblHoldingNumber
            // 
            this.lblHoldingNumber.Location = new System.Drawing.Point(0, 32);
            this.lblHoldingNumber.Name = "lblHoldingNumber";
            this.lblHoldingNumber.Size = new System.Drawing.Size(120, 23);
            this.lblHoldingNumber.StyleSetName = "MandatoryLabel";
            this.lblHoldingNumber.TabIndex = 629;
            this.lblHoldingNumber.Text = "Holding Number:";
            // 
            // lblBusinessName
            // 
            this.lblBusinessName.Location = new System.Drawing.Point(8, 8);
            this.lblBusinessName.Name = "lblBusinessName";
            this.lblBusinessName.Size = new System.Drawing.Size(112, 23);
            this.lblBusinessName.StyleSetName = "MandatoryLabel";
            this.lblBusinessName.TabIndex = 628;
            this.lblBusinessName.Text = "Business Name:";
            // 
            // txtPostcode
            // 
            this.txtPostcode.AutoSize = false;
            this.txtPostcode.Location = new System.Drawing.Point(128, 248);
            this.txtPostcode.MaxLength = 10;
            this.txtPostcode.Name = "txtPostcode";
            this.txtPostcode.Size = new System.Drawing.Size(200, 23);
            this.txtPostcode.TabIndex = 12;
            this.txtPostcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtEmail
            // 
            this.txtEmail.AutoSize = false;
            this.txtEmail.Location = new System.Drawing.Point(128, 344);
            this.txtEmail.MaxLength = 255;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(200, 23);
            this.txtEmail.TabIndex = 16;
            this.txtEmail.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtMobile
            // 
            this.txtMobile.AutoSize = false;
            this.txtMobile.Location = new System.Drawing.Point(128, 320);
            this.txtMobile.MaxLength = 20;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(200, 23);
            this.txtMobile.TabIndex = 15;
            this.txtMobile.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtFax
            // 
            this.txtFax.AutoSize = false;
            this.txtFax.Location = new System.Drawing.Point(128, 296);
            this.txtFax.MaxLength = 20;
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(200, 23);
            this.txtFax.TabIndex = 14;
            this.txtFax.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtTelephone
            // 
            this.txtTelephone.AutoSize = false;
            this.txtTelephone.Location = new System.Drawing.Point(128, 272);
            this.txtTelephone.MaxLength = 20;
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Size = new System.Drawing.Size(200, 23);
            this.txtTelephone.TabIndex = 13;
            this.txtTelephone.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtAddress2
            // 
            this.txtAddress2.AutoSize = false;
            this.txtAddress2.Location = new System.Drawing.Point(128, 152);
            this.txtAddress2.MaxLength = 40;
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(200, 23);
            this.txtAddress2.TabIndex = 8;
            this.txtAddress2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtAddress3
            // 
            this.txtAddress3.AutoSize = false;
            this.txtAddress3.Location = new System.Drawing.Point(128, 176);
            this.txtAddress3.MaxLength = 40;
            this.txtAddress3.Name = "txtAddress3";
            this.txtAddress3.Size = new System.Drawing.Size(200, 23);
            this.txtAddress3.TabIndex = 9;
            this.txtAddress3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtAddress4
            // 
            this.txtAddress4.AutoSize = false;
            this.txtAddress4.Location = new System.Drawing.Point(128, 200);
            this.txtAddress4.MaxLength = 40;
            this.txtAddress4.Name = "txtAddress4";
            this.txtAddress4.Size = new System.Drawing.Size(200, 23);
            this.txtAddress4.TabIndex = 10;
            this.txtAddress4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtAddress5
            // 
            this.txtAddress5.AutoSize = false;
            this.txtAddress5.Location = new System.Drawing.Point(128, 224);
            this.txtAddress5.MaxLength = 40;
            this.txtAddress5.Name = "txtAddress5";
            this.txtAddress5.Size = new System.Drawing.Size(200, 23);
            this.txtAddress5.TabIndex = 11;
            this.txtAddress5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtAddress1
            // 
            this.txtAddress1.AutoSize = false;
            this.txtAddress1.Location = new System.Drawing.Point(128, 128);
            this.txtAddress1.MaxLength = 40;
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(200, 23);
            this.txtAddress1.TabIndex = 7;
            this.txtAddress1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtAddress1.Validating += new System.ComponentModel.CancelEventHandler(this.txtAddress1_Validating);
            // 
            // txtBusinessName
            // 
            this.txtBusinessName.AutoSize = false;
            this.txtBusinessName.Location = new System.Drawing.Point(128, 8);
            this.txtBusinessName.MaxLength = 150;
            this.txtBusinessName.Name = "txtBusinessName";
            this.txtBusinessName.Size = new System.Drawing.Size(200, 23);
            this.txtBusinessName.TabIndex = 1;
            this.txtBusinessName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtBusinessName.Validating += new System.ComponentModel.CancelEventHandler(this.txtBusinessName_Validating);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Title/Initials:";
            // 
            // txtTitle
            // 
            this.txtTitle.AutoSize = false;
            this.txtTitle.Location = new System.Drawing.Point(128, 80);
            this.txtTitle.MaxLength = 40;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(79, 23);
            this.txtTitle.TabIndex = 4;
            this.txtTitle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblFarmName
            // 
            this.lblFarmName.Location = new System.Drawing.Point(8, 128);
            this.lblFarmName.Name = "lblFarmName";
            this.lblFarmName.Size = new System.Drawing.Size(112, 23);
            this.lblFarmName.StyleSetName = "MandatoryLabel";
            this.lblFarmName.TabIndex = 3;
            this.lblFarmName.Text = "Farm Name:";
            // 
            // txtInitials
            // 
            this.txtInitials.AutoSize = false;
            this.txtInitials.Location = new System.Drawing.Point(208, 80);
            this.txtInitials.MaxLength = 40;
            this.txtInitials.Name = "txtInitials";
            this.txtInitials.Size = new System.Drawing.Size(120, 23);
            this.txtInitials.TabIndex = 5;
            this.txtInitials.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtSurname
            // 
            this.txtSurname.AutoSize = false;
            this.txtSurname.Location = new System.Drawing.Point(128, 104);
            this.txtSurname.MaxLength = 40;
            this.txtSurname.Name = "txtSurname";
            this.txtSurname.Size = new System.Drawing.Size(200, 23);
            this.txtSurname.TabIndex = 6;
            this.txtSurname.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(8, 104);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 2;
            this.ultraLabel5.Text = "Surname:";
            // 
            // txtHoldingNumber
            // 
            this.txtHoldingNumber.AllowEmptyString = true;
            this.txtHoldingNumber.AutoSize = false;
            this.txtHoldingNumber.Location = new System.Drawing.Point(128, 32);
            this.txtHoldingNumber.MaxLength = 11;
            this.txtHoldingNumber.Name = "txtHoldingNumber";
            this.txtHoldingNumber.Size = new System.Drawing.Size(200, 23);
            this.txtHoldingNumber.TabIndex = 2;
            this.txtHoldingNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtHoldingNumber.Validating += new System.ComponentModel.CancelEventHandler(this.txtHoldingNumber_Validating);
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(364, 24);
            this.dialogSectionHeader2.TabIndex = 642;
            this.dialogSectionHeader2.Title = "Business details";
            this.dialogSectionHeader2.TopLine = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtBusinessName);
            this.panel3.Controls.Add(this.txtAddress1);
            this.panel3.Controls.Add(this.txtSbi);
            this.panel3.Controls.Add(this.ultraLabel31);
            this.panel3.Controls.Add(this.txtHoldingNumber);
            this.panel3.Controls.Add(this.txtAddress5);
            this.panel3.Controls.Add(this.ultraLabel5);
            this.panel3.Controls.Add(this.txtAddress4);
            this.panel3.Controls.Add(this.txtSurname);
            this.panel3.Controls.Add(this.txtAddress3);
            this.panel3.Controls.Add(this.txtInitials);
            this.panel3.Controls.Add(this.txtAddress2);
            this.panel3.Controls.Add(this.lblFarmName);
            this.panel3.Controls.Add(this.txtTelephone);
            this.panel3.Controls.Add(this.ultraLabel1);
            this.panel3.Controls.Add(this.txtFax);
            this.panel3.Controls.Add(this.txtTitle);
            this.panel3.Controls.Add(this.txtMobile);
            this.panel3.Controls.Add(this.ultraLabel16);
            this.panel3.Controls.Add(this.txtEmail);
            this.panel3.Controls.Add(this.ultraLabel17);
            this.panel3.Controls.Add(this.txtPostcode);
            this.panel3.Controls.Add(this.ultraLabel15);
            this.panel3.Controls.Add(this.lblBusinessName);
            this.panel3.Controls.Add(this.ultraLabel14);
            this.panel3.Controls.Add(this.lblHoldingNumber);
            this.panel3.Controls.Add(this.ultraLabel13);
            this.panel3.Controls.Add(this.ultraLabel12);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 24);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(364, 368);
            this.panel3.TabIndex = 0;
            // 
            // frmEditBusiness
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 533);
            this.Name = "frmEditBusiness";
            this.Text = "View/Edit Business";
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpOrganicExpiry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddOrganic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrganicRef)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpLivestockAssuranceExpiry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddLivestockAssurance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLivestockAssuranceRef)).EndInit();
            this.pnlDefaults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtVatNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWasteDisposal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFeedMixLicence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendorNumber)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSbi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInitials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoldingNumber)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
