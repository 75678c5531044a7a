/*
 * Collects a new holding over four wizard pages (basic details, livestock, notes, summary) and
 * stores it. Each page panel is registered under a Page key, and the overridden wizard handlers
 * switch on that key to choose a validation or focus step. The field Validating events and the
 * page checks call the same check methods, so errors shown while typing match those that decide
 * e.Passed. Save reads every control into a Holding and can derive a Location from it. It writes
 * both under one connection scope and then commits, and callers read the Holding property
 * afterwards.
 */
using RalveLia.Data;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using ValraLin.Validation;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using RalveLia.Data.Contacts;
using ValraLin.Data.Eartag;
using ValraLin.Data;
using ValraLin.Forms.Wizard;

namespace RalveLia.Contacts.HoldingItems
{
    /// <summary>
    /// Uses members it does not declare, such as wizard, pnlButtons, Status, SetHeader,
    /// ClearErrors, ClearError, AddError, CheckValidation and NavigateControl. Because they are
    /// called with no receiver, they come from WizardForm or its bases.
    /// </summary>
    public class frmAddHolding : ValraLin.Forms.WizardForm
    {
        private IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPostcode;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLocationName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel lblHoldingNumber;
        private Infragistics.Win.Misc.UltraLabel lblContactName;
        private ValraLin.Panels.NotesSingle pnlNotes;
        /// <summary>
        /// The holding's Country comes from this editor, not from a separate field.
        /// AllowEmptyString is on and MaxLength is 11, so a blank number is caught only by
        /// HoldingNumber_Validation.
        /// </summary>
        private ValraLin.Controls.Editors.HoldingEditor txtHoldingNumber;
        private Infragistics.Win.Misc.UltraPanel pnlSummary;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraPanel pnlLivestock;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.Misc.UltraLabel lblSheepFlockNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSheepRegisteredKeeper;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSheepFlockNumber;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSheepOther;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSheepBreeding;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSheepDairy;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSheepWool;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSheepMeat;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSheepAlias;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCattleHerdNumber;
        /// <summary>
        /// Its CredentialId is copied into Holding.CtwsCredentials on save, and nothing on this
        /// form checks that one is chosen.
        /// </summary>
        private RalveLia.Common.Cattle.Cts.CtwsDropDown ddCtws;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSheep;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        /// <summary>
        /// chkCattle and chkSheep both start ticked, so an untouched form saves a holding of both
        /// kinds and the summary reads "Cattle and sheep".
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCattle;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel6;
        /// <summary>
        /// Sits on the summary page and starts ticked, so by default Save also writes a linked
        /// location.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkLocation;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSheepAdditionalIdentifiers;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel lblCattleCountryCode;
        private System.Windows.Forms.Label label1253;
        /// <summary>
        /// Refilled on every visit to the summary page; its Unit of "holdings" and its quantity
        /// font size are set in InitializeComponent.
        /// </summary>
        private ValraLin.Controls.SummaryBox summaryBox;
        /// <summary>
        /// Acts as the colour picker. Its BackColor is the value saved as Holding.Colour, set at
        /// construction and changed only through lblColour_Click.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel lblColour;
        private Infragistics.Win.Misc.UltraPanel ultraPanel5;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        /// <summary>
        /// Starts ticked in InitializeComponent, so SheepMovementReporting is saved as true unless
        /// the user clears it.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSheepReporting;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        
        public frmAddHolding()
        {
            // Must run first, because every line below touches controls that exist only after it
            // has built them.
            InitializeComponent();

            SetHeader("Add Holding");
            
            // A random pastel starts the colour. The foreground is picked as black or white from
            // that background so the label text stays readable.
            lblColour.BackColor = new ValraLin.Drawing.RandomColorGenerator().GetPastel();
            lblColour.ForeColor = ValraLin.Drawing.Colour.FontBlackWhite(lblColour.BackColor);

            // The notes panel is registered directly as a page; its Notes value becomes
            // HoldingNotes on save.
            wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
            wizard.AddPanel(Page.Livestock, pnlLivestock);
            wizard.AddPanel(Page.Notes, pnlNotes);
            wizard.AddPanel(Page.Summary, pnlSummary);

            // Initial focus matches what OnWizardAfterNavigation sets whenever BasicDetails is
            // shown again.
            ActiveControl = txtLocationName;
        }

        /// <summary>
        /// Stays null until Save runs. Callers read it after the dialog closes to get the stored
        /// holding.
        /// </summary>
        public Holding Holding { get; private set; }

        /// <summary>
        /// Clears the page's errors, reruns every field check on the page, and passes only if none
        /// were added.
        /// </summary>
        private bool ValidationBasicDetails()
        {
            ClearErrors(Page.BasicDetails);
            LocationName_Validation();
            HoldingNumber_Validation();
            return CheckValidation(Page.BasicDetails);
        }

        /// <summary>
        /// Only the flock number is checked, and an empty one passes. This page therefore fails
        /// only for a non-empty flock number that FlockParser rejects.
        /// </summary>
        private bool ValidationLivestock()
        {
            ClearErrors(Page.Livestock);
            SheepFlockNumber_Validation();
            return CheckValidation(Page.Livestock);
        }

        /// <summary>
        /// Builds the holding from the page controls, then stores it and, if chkLocation is ticked,
        /// a linked location. The base wizard runs this.
        /// </summary>
        protected override void Save()
        {
            // Status is inherited; it reads "Preparing Save" while the objects are built and
            // "Saving Holding" just before the first write.
            Status = "Preparing Save";

            // Stays null when chkLocation is unticked, and the null test inside the scope then
            // skips both the location write and the cache add.
            Location location = null;

            // HoldingNumber takes the editor's Clean value, while the summary page shows
            // Formatted. The stored form and the displayed form can differ.
            Holding = new Holding
            {
                IsCattleHolding = chkCattle.Checked,
                IsSheepHolding = chkSheep.Checked,
                HoldingName = txtLocationName.Text,
                HoldingNumber = txtHoldingNumber.Clean,
                Country = txtHoldingNumber.Country,
                Address1 = txtAddress1.Text,
                Address2 = txtAddress2.Text,
                Address3 = txtAddress3.Text,
                Address4 = txtAddress4.Text,
                Address5 = txtAddress5.Text,
                Postcode = txtPostcode.Text,
                Colour = lblColour.BackColor,
                CtwsCredentials = ddCtws.CredentialId,
                CattleHerdNumber = txtCattleHerdNumber.Text,
                SheepAlias = txtSheepAlias.Text,
                SheepRegisterKeeper = txtSheepRegisteredKeeper.Text,
                SheepFlockNumber = txtSheepFlockNumber.Text,
                SheepMeat = chkSheepMeat.Checked,
                SheepWool = chkSheepWool.Checked,
                SheepDairy = chkSheepDairy.Checked,
                SheepBreeding = chkSheepBreeding.Checked,
                SheepOtherUse = chkSheepOther.Checked,
                SheepAdditionalIdentifiers = txtSheepAdditionalIdentifiers.Text,
                SheepMovementReporting = chkSheepReporting.Checked,
                HoldingNotes = pnlNotes.Notes
            };

            if (chkLocation.Checked)
            {
                // The location copies the holding's already-captured values, so its name, number,
                // country and address always match the saved holding.
                location = new Location
                {
                    HoldingNumber = Holding.HoldingNumber,
                    Country = Holding.Country,
                    PremisesActivity = "AH",
                    LocationName = Holding.HoldingName,
                    Address1 = Holding.Address1,
                    Address2 = Holding.Address2,
                    Address3 = Holding.Address3,
                    Address4 = Holding.Address4,
                    Address5 = Holding.Address5,
                    Postcode = Holding.Postcode
                };
            }

            // The location cache is loaded before the save, so that a first load does not already
            // hold the new location that is added to it below.
            var locations = RalveLia.Data.Globals.Locations;

            // The holding and the optional location are saved on one connection and committed
            // together. If either Update throws, Commit is never reached.
            using (PhsConnection Scope = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                Scope.Open(true);

                Status = "Saving Holding";
                // The holding is written first because the linked location needs the HoldingId
                // that this update assigns.
                Holding.Update();

                if (location != null)
                {
                    // HoldingId is read only after Holding.Update, so the location points at the
                    // row just written.
                    location.Holding = Holding.HoldingId;
                    location.Update();
                    // The cache entry is added only after location.Update has returned without
                    // throwing. The holding itself is not added to any cache here.
                    locations.Add(location);
                }

                // Nothing in this scope is committed until both writes have run.
                Scope.Commit();
            }
        }

        /// <summary>
        /// Only BasicDetails and Livestock have checks. Notes and Summary keep whatever result the
        /// base handler set.
        /// </summary>
        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            // The base result is set first, and for BasicDetails and Livestock the assignment
            // below replaces it.
            base.OnWizardValidation(e);

            switch (e.Index)
            {
                // Example: an empty name and an empty holding number add two errors to page 0, so
                // ValidationBasicDetails returns false and e.Passed is false.
                case Page.BasicDetails:
                    e.Passed = ValidationBasicDetails();
                    break;

                case Page.Livestock:
                    e.Passed = ValidationLivestock();
                    break;
            }
        }

        /// <summary>
        /// Moves focus to the first useful control of each page after navigation. It also refreshes
        /// the summary each time that page is shown, so edits made on earlier pages appear.
        /// </summary>
        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);

            switch (e.Index)
            {
                case Page.BasicDetails:
                    ActiveControl = txtLocationName;
                    break;
                case Page.Livestock:
                    ActiveControl = txtCattleHerdNumber;
                    break;
                case Page.Notes:
                    // Focus goes to the notes panel itself rather than to a named field inside it.
                    ActiveControl = pnlNotes;
                    break;
                case Page.Summary:
                    // Species text covers all four tick combinations. Both ticked gives "Cattle
                    // and sheep", only one gives that species, and neither gives "None". The
                    // summary always counts one holding.
                    summaryBox.Fill(1,
                        $"Name: {txtLocationName.Text}",
                        $"Number: {txtHoldingNumber.Formatted}",
                        $"Species: {(chkCattle.Checked && chkSheep.Checked ? "Cattle and sheep" : chkCattle.Checked ? "Cattle" : chkSheep.Checked ? "Sheep" : "None")}"
                    );
                    break;
            }
        }

        /// <summary>
        /// These values are the keys given to wizard.AddPanel and compared with e.Index in the
        /// wizard handlers. They must stay distinct and match the panels registered in the
        /// constructor.
        /// </summary>
        private static class Page
        {
            /// <summary>
            /// BasicDetails is also written as the literal 0 in the AddError calls of
            /// LocationName_Validation and HoldingNumber_Validation. Changing this value means
            /// changing those calls too.
            /// </summary>
            public const int BasicDetails = 0;
            public const int Livestock = 1;
            public const int Notes = 2;
            public const int Summary = 3;
        }

        /// <summary>
        /// Wired to the label's Click event in InitializeComponent.
        /// </summary>
        private void lblColour_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog whether or not a colour was picked.
            using (var cd = new ColorDialog())
            {
                // Seeds the dialog with the current colour, so cancelling leaves it unchanged.
                cd.Color = lblColour.BackColor;

                if (cd.ShowDialog() == DialogResult.OK)
                {
                    lblColour.BackColor = cd.Color;
                    // The foreground is recomputed from the new colour, the same way the
                    // constructor does, so the text stays legible on any pick.
                    lblColour.ForeColor = ValraLin.Drawing.Colour.FontBlackWhite(cd.Color);
                }
            }
        }

        /// <summary>
        /// None of the three Validating handlers sets e.Cancel, so focus can always leave the
        /// field. The error is only recorded for the later page check.
        /// </summary>
        private void txtLocationName_Validating(object sender, CancelEventArgs e)
        {
            LocationName_Validation();
        }

        private void txtHoldingNumber_Validating(object sender, CancelEventArgs e)
        {
            HoldingNumber_Validation();
        }

        private void txtSheepFlockNumber_Validating(object sender, CancelEventArgs e)
        {
            SheepFlockNumber_Validation();
        }

        /// <summary>
        /// lblContactName is the label beside the holding name box, and both are passed to AddError
        /// with the message.
        /// </summary>
        private void LocationName_Validation()
        {
            // Each check clears its own error first. Repeated Validating events on the same field
            // then never stack duplicate errors.
            ClearError(Page.BasicDetails, txtLocationName);
            if (txtLocationName.Empty())
            {
                // Page index 0 is Page.BasicDetails.
                AddError(0, ValidationMessage.MissingEnter("Holding name"), txtLocationName, lblContactName);
            }
        }

        private void HoldingNumber_Validation()
        {
            // The editor accepts an empty string, so this check is what makes the holding number
            // mandatory.
            ClearError(Page.BasicDetails, txtHoldingNumber);
            if (txtHoldingNumber.Empty())
            {
                AddError(0, ValidationMessage.MissingEnter("Holding number"), txtHoldingNumber, lblHoldingNumber);
            }
        }

        /// <summary>
        /// An empty flock number is allowed. Only a non-empty value must pass the flock mark check.
        /// </summary>
        private void SheepFlockNumber_Validation()
        {
            ClearError(Page.Livestock, txtSheepFlockNumber);
            if (!txtSheepFlockNumber.Empty())
            {
                // FlockParser alone decides whether the text is a valid flock mark; the box's
                // MaxLength of 9 only caps its length.
                if (!FlockParser.CheckFlockMark(txtSheepFlockNumber.Text))
                {
                    AddError(Page.Livestock, new ValidationItem("Incorrect flock mark format, should be UKNNNNNN", 1), txtSheepFlockNumber, lblSheepFlockNumber);
                }
            }
        }

        /// <summary>
        /// Attached to the KeyUp event of most editors and check boxes and forwarded to the
        /// inherited NavigateControl. txtSheepAdditionalIdentifiers, which accepts Return for new
        /// lines, and chkLocation are not attached, so their keys are not forwarded.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it exists and the call comes from Dispose rather
            // than a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows generated code

        /// <summary>
        /// The four page panels share one location and size below the header, and all but
        /// pnlBasicDetails start hidden, so the first page shows until the wizard switches. Within
        /// a panel, Top-docked children stack in reverse of the order they are added, so the
        /// last-added section header ends up at the top and new sections must follow that order.
        /// Starting values are set here too: chkCattle, chkSheep, chkSheepReporting and chkLocation
        /// begin ticked.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblColour = new Infragistics.Win.Misc.UltraLabel();
            this.txtLocationName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAddress1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAddress5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtHoldingNumber = new ValraLin.Controls.Editors.HoldingEditor();
            this.txtAddress4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAddress3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAddress2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHoldingNumber = new Infragistics.Win.Misc.UltraLabel();
            this.txtPostcode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblContactName = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.chkSheep = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.chkCattle = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel6 = new Infragistics.Win.Misc.UltraPanel();
            this.label1253 = new System.Windows.Forms.Label();
            this.chkLocation = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.summaryBox = new ValraLin.Controls.SummaryBox();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlLivestock = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.txtSheepAdditionalIdentifiers = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSheepAlias = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.chkSheepOther = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSheepBreeding = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.chkSheepDairy = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSheepWool = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSheepMeat = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblSheepFlockNumber = new Infragistics.Win.Misc.UltraLabel();
            this.txtSheepRegisteredKeeper = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtSheepFlockNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblCattleCountryCode = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ddCtws = new RalveLia.Common.Cattle.Cts.CtwsDropDown();
            this.txtCattleHerdNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.chkSheepReporting = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();

            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocationName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoldingNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostcode)).BeginInit();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSheep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCattle)).BeginInit();
            this.pnlSummary.ClientArea.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.ultraPanel6.ClientArea.SuspendLayout();
            this.ultraPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkLocation)).BeginInit();
            this.pnlLivestock.ClientArea.SuspendLayout();
            this.pnlLivestock.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheepAdditionalIdentifiers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheepAlias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSheepOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSheepBreeding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSheepDairy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSheepWool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSheepMeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheepRegisteredKeeper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheepFlockNumber)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCattleHerdNumber)).BeginInit();
            this.ultraPanel5.ClientArea.SuspendLayout();
            this.ultraPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSheepReporting)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel3);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 151;
            this.pnlBasicDetails.Tag = "1";
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblColour);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtLocationName);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtAddress1);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtAddress5);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtHoldingNumber);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtAddress4);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtAddress3);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtAddress2);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel13);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel12);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblHoldingNumber);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtPostcode);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblContactName);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 112);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 232);
            this.ultraPanel2.TabIndex = 2;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(16, 200);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 626;
            this.ultraLabel3.Text = "Colour:";
            // 
            // lblColour
            // 
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.FontData.SizeInPoints = 7.5F;
            appearance10.TextHAlignAsString = "Center";
            appearance10.TextVAlignAsString = "Middle";
            this.lblColour.Appearance = appearance10;
            this.lblColour.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblColour.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblColour.Location = new System.Drawing.Point(128, 200);
            this.lblColour.Name = "lblColour";
            this.lblColour.Size = new System.Drawing.Size(200, 23);
            this.lblColour.TabIndex = 656;
            this.lblColour.Text = "click here to change colour";
            this.lblColour.UseAppStyling = false;
            this.lblColour.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblColour.Click += new System.EventHandler(this.lblColour_Click);
            // 
            // txtLocationName
            // 
            this.txtLocationName.AutoSize = false;
            this.txtLocationName.Location = new System.Drawing.Point(128, 8);
            this.txtLocationName.MaxLength = 40;
            this.txtLocationName.Name = "txtLocationName";
            this.txtLocationName.Size = new System.Drawing.Size(200, 23);
            this.txtLocationName.TabIndex = 1;
            this.txtLocationName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtLocationName.Validating += new System.ComponentModel.CancelEventHandler(this.txtLocationName_Validating);
            // 
            // txtAddress1
            // 
            this.txtAddress1.AutoSize = false;
            this.txtAddress1.Location = new System.Drawing.Point(128, 56);
            this.txtAddress1.MaxLength = 40;
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(200, 23);
            this.txtAddress1.TabIndex = 3;
            this.txtAddress1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtAddress5
            // 
            this.txtAddress5.AutoSize = false;
            this.txtAddress5.Location = new System.Drawing.Point(128, 152);
            this.txtAddress5.MaxLength = 40;
            this.txtAddress5.Name = "txtAddress5";
            this.txtAddress5.Size = new System.Drawing.Size(200, 23);
            this.txtAddress5.TabIndex = 7;
            this.txtAddress5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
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
            // txtAddress4
            // 
            this.txtAddress4.AutoSize = false;
            this.txtAddress4.Location = new System.Drawing.Point(128, 128);
            this.txtAddress4.MaxLength = 40;
            this.txtAddress4.Name = "txtAddress4";
            this.txtAddress4.Size = new System.Drawing.Size(200, 23);
            this.txtAddress4.TabIndex = 6;
            this.txtAddress4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtAddress3
            // 
            this.txtAddress3.AutoSize = false;
            this.txtAddress3.Location = new System.Drawing.Point(128, 104);
            this.txtAddress3.MaxLength = 40;
            this.txtAddress3.Name = "txtAddress3";
            this.txtAddress3.Size = new System.Drawing.Size(200, 23);
            this.txtAddress3.TabIndex = 5;
            this.txtAddress3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtAddress2
            // 
            this.txtAddress2.AutoSize = false;
            this.txtAddress2.Location = new System.Drawing.Point(128, 80);
            this.txtAddress2.MaxLength = 40;
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(200, 23);
            this.txtAddress2.TabIndex = 4;
            this.txtAddress2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Location = new System.Drawing.Point(16, 176);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel13.StyleSetName = "OptionalLabel";
            this.ultraLabel13.TabIndex = 590;
            this.ultraLabel13.Text = "Postcode:";
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel12.StyleSetName = "OptionalLabel";
            this.ultraLabel12.TabIndex = 589;
            this.ultraLabel12.Text = "Address:";
            // 
            // lblHoldingNumber
            // 
            this.lblHoldingNumber.Location = new System.Drawing.Point(0, 32);
            this.lblHoldingNumber.Name = "lblHoldingNumber";
            this.lblHoldingNumber.Size = new System.Drawing.Size(120, 23);
            this.lblHoldingNumber.StyleSetName = "MandatoryLabel";
            this.lblHoldingNumber.TabIndex = 588;
            this.lblHoldingNumber.Text = "Holding Number:";
            // 
            // txtPostcode
            // 
            this.txtPostcode.AutoSize = false;
            this.txtPostcode.Location = new System.Drawing.Point(128, 176);
            this.txtPostcode.MaxLength = 10;
            this.txtPostcode.Name = "txtPostcode";
            this.txtPostcode.Size = new System.Drawing.Size(200, 23);
            this.txtPostcode.TabIndex = 8;
            this.txtPostcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblContactName
            // 
            this.lblContactName.Location = new System.Drawing.Point(8, 8);
            this.lblContactName.Name = "lblContactName";
            this.lblContactName.Size = new System.Drawing.Size(112, 23);
            this.lblContactName.StyleSetName = "MandatoryLabel";
            this.lblContactName.TabIndex = 587;
            this.lblContactName.Text = "Holding Name:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 88);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 622;
            this.hdrPedigree.Title = "Enter location details";
            // 
            // ultraPanel3
            // 
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.chkSheep);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel15);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel16);
            this.ultraPanel3.ClientArea.Controls.Add(this.chkCattle);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(368, 64);
            this.ultraPanel3.TabIndex = 1;
            // 
            // chkSheep
            // 
            this.chkSheep.Checked = true;
            this.chkSheep.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSheep.Location = new System.Drawing.Point(128, 32);
            this.chkSheep.Name = "chkSheep";
            this.chkSheep.Size = new System.Drawing.Size(24, 23);
            this.chkSheep.TabIndex = 2;
            this.chkSheep.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel15.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel15.StyleSetName = "OptionalLabel";
            this.ultraLabel15.TabIndex = 631;
            this.ultraLabel15.Text = "Sheep Holding:";
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel16.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel16.StyleSetName = "OptionalLabel";
            this.ultraLabel16.TabIndex = 629;
            this.ultraLabel16.Text = "Cattle Holding:";
            // 
            // chkCattle
            // 
            this.chkCattle.Checked = true;
            this.chkCattle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCattle.Location = new System.Drawing.Point(128, 8);
            this.chkCattle.Name = "chkCattle";
            this.chkCattle.Size = new System.Drawing.Size(24, 23);
            this.chkCattle.TabIndex = 1;
            this.chkCattle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 655;
            this.dialogSectionHeader1.Title = "Tick holding types";
            // 
            // pnlNotes
            // 
            this.pnlNotes.Location = new System.Drawing.Point(0, 48);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(368, 416);
            this.pnlNotes.TabIndex = 153;
            this.pnlNotes.Visible = false;
            // 
            // pnlSummary
            // 
            // 
            // pnlSummary.ClientArea
            // 
            this.pnlSummary.ClientArea.Controls.Add(this.ultraPanel6);
            this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
            this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlSummary.Location = new System.Drawing.Point(0, 48);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(368, 416);
            this.pnlSummary.StyleSetName = "DialogPanel";
            this.pnlSummary.TabIndex = 155;
            this.pnlSummary.TabStop = false;
            this.pnlSummary.Tag = "1";
            this.pnlSummary.Visible = false;
            // 
            // ultraPanel6
            // 
            // 
            // ultraPanel6.ClientArea
            // 
            this.ultraPanel6.ClientArea.Controls.Add(this.label1253);
            this.ultraPanel6.ClientArea.Controls.Add(this.chkLocation);
            this.ultraPanel6.ClientArea.Controls.Add(this.dialogSectionHeader5);
            this.ultraPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel6.Location = new System.Drawing.Point(0, 111);
            this.ultraPanel6.Name = "ultraPanel6";
            this.ultraPanel6.Size = new System.Drawing.Size(368, 64);
            this.ultraPanel6.TabIndex = 636;
            // 
            // label1253
            // 
            this.label1253.Location = new System.Drawing.Point(40, 32);
            this.label1253.Name = "label1253";
            this.label1253.Size = new System.Drawing.Size(288, 23);
            this.label1253.TabIndex = 652;
            this.label1253.Text = "Create a location linked to this holding";
            this.label1253.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkLocation
            // 
            this.chkLocation.Checked = true;
            this.chkLocation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLocation.Location = new System.Drawing.Point(16, 32);
            this.chkLocation.Name = "chkLocation";
            this.chkLocation.Size = new System.Drawing.Size(16, 23);
            this.chkLocation.TabIndex = 1;
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader5.TabIndex = 649;
            this.dialogSectionHeader5.Title = "Actions";
            // 
            // summaryBox
            // 
            this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.summaryBox.Location = new System.Drawing.Point(0, 24);
            this.summaryBox.Name = "summaryBox";
            this.summaryBox.QtyFontSize = 20F;
            this.summaryBox.Size = new System.Drawing.Size(368, 87);
            this.summaryBox.TabIndex = 653;
            this.summaryBox.Unit = "holdings";
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 635;
            this.dialogSectionHeader2.Title = "Summary";
            // 
            // pnlLivestock
            // 
            // 
            // pnlLivestock.ClientArea
            // 
            this.pnlLivestock.ClientArea.Controls.Add(this.ultraPanel5);
            this.pnlLivestock.ClientArea.Controls.Add(this.dialogSectionHeader6);
            this.pnlLivestock.ClientArea.Controls.Add(this.ultraPanel4);
            this.pnlLivestock.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.pnlLivestock.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlLivestock.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlLivestock.Location = new System.Drawing.Point(0, 48);
            this.pnlLivestock.Name = "pnlLivestock";
            this.pnlLivestock.Size = new System.Drawing.Size(368, 416);
            this.pnlLivestock.StyleSetName = "DialogPanel";
            this.pnlLivestock.TabIndex = 156;
            this.pnlLivestock.Tag = "1";
            this.pnlLivestock.Visible = false;
            // 
            // ultraPanel4
            // 
            // 
            // ultraPanel4.ClientArea
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel4.ClientArea.Controls.Add(this.chkSheepReporting);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel4.ClientArea.Controls.Add(this.txtSheepAdditionalIdentifiers);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel4.ClientArea.Controls.Add(this.txtSheepAlias);
            this.ultraPanel4.ClientArea.Controls.Add(this.lblSheepFlockNumber);
            this.ultraPanel4.ClientArea.Controls.Add(this.txtSheepRegisteredKeeper);
            this.ultraPanel4.ClientArea.Controls.Add(this.txtSheepFlockNumber);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel10);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel11);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 112);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(368, 152);
            this.ultraPanel4.TabIndex = 2;
            // 
            // txtSheepAdditionalIdentifiers
            // 
            this.txtSheepAdditionalIdentifiers.AcceptsReturn = true;
            this.txtSheepAdditionalIdentifiers.AutoSize = false;
            this.txtSheepAdditionalIdentifiers.Location = new System.Drawing.Point(128, 80);
            this.txtSheepAdditionalIdentifiers.MaxLength = 3000;
            this.txtSheepAdditionalIdentifiers.Multiline = true;
            this.txtSheepAdditionalIdentifiers.Name = "txtSheepAdditionalIdentifiers";
            this.txtSheepAdditionalIdentifiers.Size = new System.Drawing.Size(200, 40);
            this.txtSheepAdditionalIdentifiers.TabIndex = 6;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(16, 80);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(104, 32);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 601;
            this.ultraLabel2.Text = "Additional Identifiers:";
            // 
            // txtSheepAlias
            // 
            this.txtSheepAlias.AutoSize = false;
            this.txtSheepAlias.Location = new System.Drawing.Point(128, 8);
            this.txtSheepAlias.MaxLength = 50;
            this.txtSheepAlias.Name = "txtSheepAlias";
            this.txtSheepAlias.Size = new System.Drawing.Size(200, 23);
            this.txtSheepAlias.TabIndex = 2;
            this.txtSheepAlias.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel21
            // 
            this.ultraLabel21.Location = new System.Drawing.Point(176, 32);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel21.StyleSetName = "OptionalLabel";
            this.ultraLabel21.TabIndex = 600;
            this.ultraLabel21.Text = "Other Use:";
            // 
            // ultraLabel22
            // 
            this.ultraLabel22.Location = new System.Drawing.Point(176, 8);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel22.StyleSetName = "OptionalLabel";
            this.ultraLabel22.TabIndex = 599;
            this.ultraLabel22.Text = "Breeding:";
            // 
            // chkSheepOther
            // 
            this.chkSheepOther.Location = new System.Drawing.Point(288, 32);
            this.chkSheepOther.Name = "chkSheepOther";
            this.chkSheepOther.Size = new System.Drawing.Size(24, 23);
            this.chkSheepOther.TabIndex = 4;
            this.chkSheepOther.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkSheepBreeding
            // 
            this.chkSheepBreeding.Location = new System.Drawing.Point(288, 8);
            this.chkSheepBreeding.Name = "chkSheepBreeding";
            this.chkSheepBreeding.Size = new System.Drawing.Size(24, 23);
            this.chkSheepBreeding.TabIndex = 2;
            this.chkSheepBreeding.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel20
            // 
            this.ultraLabel20.Location = new System.Drawing.Point(24, 56);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel20.StyleSetName = "OptionalLabel";
            this.ultraLabel20.TabIndex = 596;
            this.ultraLabel20.Text = "Dairy:";
            // 
            // ultraLabel19
            // 
            this.ultraLabel19.Location = new System.Drawing.Point(24, 32);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel19.StyleSetName = "OptionalLabel";
            this.ultraLabel19.TabIndex = 595;
            this.ultraLabel19.Text = "Wool:";
            // 
            // ultraLabel18
            // 
            this.ultraLabel18.Location = new System.Drawing.Point(24, 8);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel18.StyleSetName = "OptionalLabel";
            this.ultraLabel18.TabIndex = 594;
            this.ultraLabel18.Text = "Meat:";
            // 
            // chkSheepDairy
            // 
            this.chkSheepDairy.Location = new System.Drawing.Point(136, 56);
            this.chkSheepDairy.Name = "chkSheepDairy";
            this.chkSheepDairy.Size = new System.Drawing.Size(24, 23);
            this.chkSheepDairy.TabIndex = 5;
            this.chkSheepDairy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkSheepWool
            // 
            this.chkSheepWool.Location = new System.Drawing.Point(136, 32);
            this.chkSheepWool.Name = "chkSheepWool";
            this.chkSheepWool.Size = new System.Drawing.Size(24, 23);
            this.chkSheepWool.TabIndex = 3;
            this.chkSheepWool.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkSheepMeat
            // 
            this.chkSheepMeat.Location = new System.Drawing.Point(136, 8);
            this.chkSheepMeat.Name = "chkSheepMeat";
            this.chkSheepMeat.Size = new System.Drawing.Size(24, 23);
            this.chkSheepMeat.TabIndex = 1;
            this.chkSheepMeat.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblSheepFlockNumber
            // 
            this.lblSheepFlockNumber.Location = new System.Drawing.Point(16, 56);
            this.lblSheepFlockNumber.Name = "lblSheepFlockNumber";
            this.lblSheepFlockNumber.Size = new System.Drawing.Size(104, 23);
            this.lblSheepFlockNumber.StyleSetName = "OptionalLabel";
            this.lblSheepFlockNumber.TabIndex = 590;
            this.lblSheepFlockNumber.Text = "Flock Number:";
            // 
            // txtSheepRegisteredKeeper
            // 
            this.txtSheepRegisteredKeeper.AutoSize = false;
            this.txtSheepRegisteredKeeper.Location = new System.Drawing.Point(128, 32);
            this.txtSheepRegisteredKeeper.MaxLength = 50;
            this.txtSheepRegisteredKeeper.Name = "txtSheepRegisteredKeeper";
            this.txtSheepRegisteredKeeper.Size = new System.Drawing.Size(200, 23);
            this.txtSheepRegisteredKeeper.TabIndex = 3;
            this.txtSheepRegisteredKeeper.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtSheepFlockNumber
            // 
            this.txtSheepFlockNumber.AutoSize = false;
            this.txtSheepFlockNumber.Location = new System.Drawing.Point(128, 56);
            this.txtSheepFlockNumber.MaxLength = 9;
            this.txtSheepFlockNumber.Name = "txtSheepFlockNumber";
            this.txtSheepFlockNumber.Size = new System.Drawing.Size(200, 23);
            this.txtSheepFlockNumber.TabIndex = 5;
            this.txtSheepFlockNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtSheepFlockNumber.Validating += new System.ComponentModel.CancelEventHandler(this.txtSheepFlockNumber_Validating);
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(-8, 32);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(128, 23);
            this.ultraLabel10.StyleSetName = "OptionalLabel";
            this.ultraLabel10.TabIndex = 589;
            this.ultraLabel10.Text = "Registered Keeper:";
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel11.StyleSetName = "OptionalLabel";
            this.ultraLabel11.TabIndex = 588;
            this.ultraLabel11.Text = "Holding Alias:";
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 88);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader4.TabIndex = 653;
            this.dialogSectionHeader4.Title = "Sheep";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblCattleCountryCode);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddCtws);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtCattleHerdNumber);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel6);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 64);
            this.ultraPanel1.TabIndex = 1;
            // 
            // lblCattleCountryCode
            // 
            this.lblCattleCountryCode.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblCattleCountryCode.Location = new System.Drawing.Point(128, 32);
            this.lblCattleCountryCode.Name = "lblCattleCountryCode";
            this.lblCattleCountryCode.Size = new System.Drawing.Size(31, 23);
            this.lblCattleCountryCode.StyleSetName = "EartagControl";
            this.lblCattleCountryCode.TabIndex = 591;
            this.lblCattleCountryCode.Text = "UK";
            this.lblCattleCountryCode.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 590;
            this.ultraLabel1.Text = "CTS Credentials:";
            // 
            // ddCtws
            // 
            this.ddCtws.Location = new System.Drawing.Point(128, 8);
            this.ddCtws.Name = "ddCtws";
            this.ddCtws.Size = new System.Drawing.Size(232, 23);
            this.ddCtws.TabIndex = 1;
            this.ddCtws.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtCattleHerdNumber
            // 
            this.txtCattleHerdNumber.AutoSize = false;
            this.txtCattleHerdNumber.Location = new System.Drawing.Point(160, 32);
            this.txtCattleHerdNumber.MaxLength = 6;
            this.txtCattleHerdNumber.Name = "txtCattleHerdNumber";
            this.txtCattleHerdNumber.Size = new System.Drawing.Size(168, 23);
            this.txtCattleHerdNumber.TabIndex = 2;
            this.txtCattleHerdNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 588;
            this.ultraLabel6.Text = "Herd Number:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 651;
            this.dialogSectionHeader3.Title = "Cattle";
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 264);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader6.TabIndex = 655;
            this.dialogSectionHeader6.Title = "Sheep Production";
            // 
            // ultraPanel5
            // 
            // 
            // ultraPanel5.ClientArea
            // 
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel18);
            this.ultraPanel5.ClientArea.Controls.Add(this.chkSheepMeat);
            this.ultraPanel5.ClientArea.Controls.Add(this.chkSheepWool);
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel21);
            this.ultraPanel5.ClientArea.Controls.Add(this.chkSheepDairy);
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel22);
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel19);
            this.ultraPanel5.ClientArea.Controls.Add(this.chkSheepOther);
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel20);
            this.ultraPanel5.ClientArea.Controls.Add(this.chkSheepBreeding);
            this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel5.Location = new System.Drawing.Point(0, 288);
            this.ultraPanel5.Name = "ultraPanel5";
            this.ultraPanel5.Size = new System.Drawing.Size(368, 88);
            this.ultraPanel5.TabIndex = 3;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(0, 120);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 594;
            this.ultraLabel4.Text = "Reporting:";
            // 
            // chkSheepReporting
            // 
            this.chkSheepReporting.Checked = true;
            this.chkSheepReporting.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSheepReporting.Location = new System.Drawing.Point(128, 120);
            this.chkSheepReporting.Name = "chkSheepReporting";
            this.chkSheepReporting.Size = new System.Drawing.Size(24, 23);
            this.chkSheepReporting.TabIndex = 7;
            this.chkSheepReporting.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(144, 120);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(224, 23);
            this.ultraLabel5.StyleSetName = "GrayNoteLabel";
            this.ultraLabel5.TabIndex = 652;
            this.ultraLabel5.Text = "(You report movements for this holding)";

            // 
            // frmAddHolding
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlLivestock);
            this.Controls.Add(this.pnlSummary);
            this.Controls.Add(this.pnlNotes);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmAddHolding";
            this.Text = "Add Holding";
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.pnlNotes, 0);
            this.Controls.SetChildIndex(this.pnlSummary, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlLivestock, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtLocationName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoldingNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostcode)).EndInit();
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSheep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCattle)).EndInit();
            this.pnlSummary.ClientArea.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.ultraPanel6.ClientArea.ResumeLayout(false);
            this.ultraPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkLocation)).EndInit();
            this.pnlLivestock.ClientArea.ResumeLayout(false);
            this.pnlLivestock.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSheepAdditionalIdentifiers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheepAlias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSheepOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSheepBreeding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSheepDairy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSheepWool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSheepMeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheepRegisteredKeeper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheepFlockNumber)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCattleHerdNumber)).EndInit();
            this.ultraPanel5.ClientArea.ResumeLayout(false);
            this.ultraPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSheepReporting)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
