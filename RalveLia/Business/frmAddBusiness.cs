/*
 * Sets up a new business from a two-page wizard and makes it the current one. The constructor
 * remembers the current profile and switches the global profile to a fresh one named by a new
 * GUID. Each page is checked by field rules that are also run by the fields' Validating events.
 * Save creates and builds the database file, copies the form into identity, optional credential,
 * holding and location objects, and writes them in the order their ids depend on. It then points
 * the settings at the new location and user id. Closing the form while no save runs switches back
 * to the remembered profile.
 */
namespace RalveLia.Business
{
    using RalveLia.Common.Cattle.Cts;
    using RalveLia.Data;
    using RalveLia.Data.Common;
    using RalveLia.Data.Communication;
    using RalveLia.Data.Contacts;
    using RalveLia.Data.Update;
    using RalveLia.Data.WebServices.Cts;
    using ValraLin;
    using ValraLin.Controls;
    using ValraLin.Controls.Editors;
    using ValraLin.Forms.Wizard;
    using ValraLin.Validation;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Db = RalveLia.Data.Db;

    /// <summary>
    /// This wizard has two pages: business details, then defaults. Save creates a new local
    /// database and writes the identity, credentials, holding and location to it.
    /// </summary>
    public class frmAddBusiness : ValraLin.Forms.WizardForm
    {
        /// <summary>
        /// Set once in the constructor and only read again in OnFormClosing, to undo the profile
        /// switch made when the wizard opened.
        /// </summary>
        private readonly ValraLin.Data.Db.DbProfile originalProfile;
        /// <summary>
        /// Disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEmail;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMobile;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFax;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTelephone;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPostcode;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress2;
        private Infragistics.Win.Misc.UltraLabel lblFarmName;
        /// <summary>
        /// This editor is the mandatory "Farm Name" field rather than a plain address line. Save
        /// uses it as the holding and location name and moves the remaining address lines up by
        /// one.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtForename;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSurname;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTitle;
        /// <summary>
        /// Save and the holding check use Clean rather than Text. The same cleaned value is written
        /// to the identity, credential, holding and location, so all four rows carry one holding
        /// number.
        /// </summary>
        private HoldingEditor txtHoldingNumber;
        private Infragistics.Win.Misc.UltraLabel lblHoldingNumber;
        private Infragistics.Win.Misc.UltraLabel lblBusinessName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBusinessName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel29;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCtsPassword;
        private Infragistics.Win.Misc.UltraLabel lblCtsUserId;
        private Infragistics.Win.Misc.UltraLabel ultraLabel40;
        /// <summary>
        /// The "UK" in front of this box is a fixed label. Save adds the same prefix to the stored
        /// flock number when the box is not empty.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSheepIdentification;
        private Infragistics.Win.Misc.UltraPanel pnlSheepDefaults;
        private Infragistics.Win.Misc.UltraPanel pnlCtsDefaults;
        private Infragistics.Win.Misc.UltraPanel pnlCattleDefaults;
        private DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel30;
        /// <summary>
        /// Holds the next eartag number, up to 99999. Save stores the number before it as the last
        /// eartag used.
        /// </summary>
        private ValraLin.Controls.NumberEditors.NumberEditor numNextTag;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtHerdNumber;
        private DialogSectionHeader dialogSectionHeader6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private DialogSectionHeader dialogSectionHeader2;
        /// <summary>
        /// An entered user id turns on credential validation on the Defaults page and the creation
        /// of a credential row in Save.
        /// </summary>
        private CtwsUsernameEditor txtCtsUserId;
        private Infragistics.Win.Misc.UltraPanel pnlDefaults;
        private DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraPanel pnlSchemes;
        private DialogSectionHeader dialogSectionHeader5;
        private ValraLin.Controls.DropDowns.IntDropDown ddOrganic;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private ValraLin.Controls.DropDowns.IntDropDown ddLivestockAssurance;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel lblHoldingNumberHelp;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSbi;
        private Infragistics.Win.Misc.UltraLabel ultraLabel31;

        /// <summary>
        /// The steps run in order: the controls exist, the dropdowns are filled, the id is created,
        /// the profile is switched, and then the panels are registered as wizard pages.
        /// </summary>
        public frmAddBusiness()
        {
            this.InitializeComponent();
            this.SetHeader("Add Business");

            // This must be read before ChangeBusiness below replaces it. Otherwise closing the
            // wizard would restore the new profile instead of the previous one.
            this.originalProfile = Globals.Profile;

            this.lblHoldingNumberHelp.Appearance.Image = ValraLin.Images.Size24x24.Normal.Info;

            // Both dropdowns are filled from enum value pairs. The designer sets their Value and
            // DefaultValue to 0.
            this.ddLivestockAssurance.Populate(RalveLia.Data.Common.Enums.LivestockAssurance.ValuePairs());
            this.ddOrganic.Populate(RalveLia.Data.Common.Enums.OrganicScheme.ValuePairs());

            // UserId must be assigned before the profile below is built from it, and Save later
            // rebuilds an equal profile from the same value.
            this.UserId = Guid.NewGuid().ToString();

            // The new business becomes current as soon as the wizard opens, before anything is
            // saved, so that later steps run against its profile. OnFormClosing puts the original
            // profile back unless a save is running.
            Globals.ChangeBusiness(new ValraLin.Data.Db.DbProfile(this.UserId, ValraLin.Data.Db.Profiles.Usage.Local));

            // These indices are the Page constants, and the switch statements rely on them to map
            // a page index back to its panel.
            this.wizard.AddPanel(Page.BusinessDetails, this.pnlBasicDetails);
            this.wizard.AddPanel(Page.Defaults, this.pnlDefaults);
        }        

        /// <summary>
        /// This is a new GUID for each wizard instance. It names both the database file and the
        /// profile.
        /// </summary>
        public string UserId { get; }

        /// <summary>
        /// This runs the same three checks as the Validating handlers, so fields the user never
        /// focused are still checked. The page passes only if CheckValidation finds no error left
        /// for BusinessDetails.
        /// </summary>
        private bool ValidationBusiness()
        {
            // Errors for this page are cleared before the field checks run again, so a field that
            // is now valid no longer blocks the page.
            ClearErrors(Page.BusinessDetails);
           
            this.BusinessName_Validation();
            this.HoldingNumber_Validation();
            this.Address1_Validation();

            return CheckValidation(Page.BusinessDetails);
        }

        /// <summary>
        /// Only the movement-service user id is checked on this page. Herd, flock, tag and scheme
        /// values are accepted as entered.
        /// </summary>
        private bool ValidationDefaults()
        {
            // Errors are cleared first so earlier results do not carry over.
            ClearErrors(Page.Defaults);

            // The movement-service credentials are optional, so their validation runs only when a
            // user id has been entered.
            if (this.txtCtsUserId.Empty == false)
            {
                AddErrorRange(Page.Defaults, this.txtCtsUserId.Validation());
            }
             
            return CheckValidation(Page.Defaults);
        }

        /// <summary>
        /// Base handling runs first. Any index other than the two pages leaves e.Passed as the base
        /// left it.
        /// </summary>
        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            base.OnWizardValidation(e);

            switch (e.Index)
            {
                case Page.BusinessDetails: e.Passed = this.ValidationBusiness(); break;
                case Page.Defaults: e.Passed = this.ValidationDefaults(); break;
            }
        }

        /// <summary>
        /// After each move, focus goes to the first editable field of the page that is now showing.
        /// </summary>
        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);

            switch (e.Index)
            {
                case Page.BusinessDetails: this.ActiveControl = this.txtBusinessName; break;
                case Page.Defaults: this.ActiveControl = this.txtHerdNumber; break;
            }           
        }

        /// <summary>
        /// Nothing is written until the new file exists and has been built. All objects are filled
        /// from the form in memory first and then saved together under one open connection, so a
        /// failure while building the objects leaves the new database empty.
        /// </summary>
        protected override void Save()
        {
            CtsCredential credential = null;

            this.Status = "Creating Database";
            // The file name comes from the same UserId as the profile set in the constructor, so
            // the new database and the profile refer to the same business.
            ValraLin.Data.CyvirenIO.CreateMdb(System.IO.Path.Combine(Settings.Application.DataDirectory, this.UserId + ".mdb"));
            Database.Build();

            this.Status = "Preparing Save";

            // A credential row is created only when a user id is present. Otherwise credential
            // stays null for the save below.
            if (this.txtCtsUserId.Empty == false)
            {
                // The credential carries the same cleaned holding number as the holding that will
                // later reference it by CredentialId.
                credential = new CtsCredential
                {
                    HoldingNumber = this.txtHoldingNumber.Clean,
                    Username = this.txtCtsUserId.Username,
                    Password = this.txtCtsPassword.Text
                };
            }
          
            // The identity gets its own profile built from UserId, not the global one, so it is
            // tied to the new business even if Globals changes. The forename field is stored in
            // Initials.
            var identity = new RalveLia.Data.Business.Identity(new ValraLin.Data.Db.DbProfile(this.UserId, ValraLin.Data.Db.Profiles.Usage.Local))
            {
                BusinessName = this.txtBusinessName.Text,
                HoldingNumber = this.txtHoldingNumber.Clean,
                Sbi = this.txtSbi.Text,
                Title = this.txtTitle.Text,
                Initials = this.txtForename.Text,
                Surname = this.txtSurname.Text,
                Address1 = this.txtAddress1.Text,
                Address2 = this.txtAddress2.Text,
                Address3 = this.txtAddress3.Text,
                Address4 = this.txtAddress4.Text,
                Address5 = this.txtAddress5.Text,
                Postcode = this.txtPostcode.Text,
                Telephone = this.txtTelephone.Text,
                Fax = this.txtFax.Text, 
                Mobile = this.txtMobile.Text,
                Email = this.txtEmail.Text,
                OrganicScheme = this.ddOrganic.Value,
                LivestockAssurance = this.ddLivestockAssurance.Value
            };

            // A new business starts its calving period on the day it is created.
            identity.Cattle.CattleCalvingStartDate = DateTime.Today;

            // The holding type flags follow the application's current cattle and sheep settings,
            // and each new holding gets a random pastel colour. For example, next tag 125 gives a
            // last eartag of 124. A next tag of 0 gives max(-1, 0) = 0. Flock mark "123456" is
            // stored as "UK123456", and an empty box stays empty instead of becoming "UK".
            var holding = new Holding()
            {
                IsCattleHolding = Settings.Cattle.Enabled,
                IsSheepHolding = Settings.Sheep.Enabled,
                Colour = new ValraLin.Drawing.RandomColorGenerator().GetPastel(),
                CattleHerdNumber = this.txtHerdNumber.Text,
                CattleLastEartag = Math.Max(this.numNextTag.AsInteger - 1, 0),
                SheepFlockNumber = this.txtSheepIdentification.Empty() ? string.Empty : "UK" + this.txtSheepIdentification.Text,
                HoldingNumber = this.txtHoldingNumber.Clean,
                HoldingName = this.txtAddress1.Text,
                Address1 = this.txtAddress2.Text,
                Address2 = this.txtAddress3.Text,
                Address3 = this.txtAddress4.Text,
                Address4 = this.txtAddress5.Text,
                Postcode = this.txtPostcode.Text,
                Country = this.txtHoldingNumber.Country
            };

            // The location repeats the holding's name, address and country and also adds the
            // contact numbers and email. Its link to the holding is set only after the holding is
            // saved.
            var location = new Location()
            {
                HoldingNumber = this.txtHoldingNumber.Clean,
                PremisesActivity = "AH",
                LocationName = this.txtAddress1.Text,
                Address1 = this.txtAddress2.Text,
                Address2 = this.txtAddress3.Text,
                Address3 = this.txtAddress4.Text,
                Address4 = this.txtAddress5.Text,
                Postcode = this.txtPostcode.Text,
                Telephone = this.txtTelephone.Text,
                Fax = this.txtFax.Text, 
                Mobile = this.txtMobile.Text,
                Email = this.txtEmail.Text,
                Country = this.txtHoldingNumber.Country
            };

            // The saves below run while this connection is open. The using block disposes it when
            // the block ends, also when a save throws, and in that case the settings after the
            // block are not updated.
            using (var con = Db.Farm.Connection.DbConnection)
            {
                con.Open();

                this.Status = "Saving Business";
                // The identity is written first. The credential, holding and location follow in
                // the order their ids depend on.
                identity.Save();

                if (credential != null)
                {
                    credential.Update();
                }

                // Credentials are optional, and -1 is stored when none were entered.
                // credential.Update must run first so that CredentialId holds its saved value
                // here.
                holding.CtwsCredentials = credential?.CredentialId ?? -1;
                holding.Update();

                // HoldingId is only read after holding.Update, so the location is saved after the
                // holding.
                location.Holding = holding.HoldingId;
                location.Update();

                // Any tasks tracked by TaskChecker are saved before the connection is released.
                TaskChecker.SaveAll();
            }

            // LocationId is read after location.Update has run inside the connection block.
            Settings.Cattle.Farm = location.LocationId;
            Settings.Cattle.Save();

            // This saved setting is what makes the new business the current one.
            Settings.Application.CurrentUserId = this.UserId;
            Settings.Application.Save();

            // Log.Prepare is called only after both settings files are saved.
            Log.Prepare();

        }

        /// <summary>
        /// Base handling runs before the check, so the cancel set here overrides any earlier
        /// decision to close.
        /// </summary>
        protected override void OnFormClosing(System.Windows.Forms.FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Closing is refused while a save is in progress. Any other close switches back to the
            // business that was current when the wizard opened.
            if (this.IsSaving == true)
            {
                e.Cancel = true;
            }
            else
            {
                Globals.ChangeBusiness(this.originalProfile);
            }
        }

        /// <summary>
        /// The three Validating handlers give feedback as soon as focus leaves a field. They never
        /// set e.Cancel, so focus is free to move on even when the value is wrong.
        /// </summary>
        private void txtBusinessName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.BusinessName_Validation();
        }

        private void txtHoldingNumber_Validating(object sender, CancelEventArgs e)
        {
            this.HoldingNumber_Validation();
        }        

        private void txtAddress1_Validating(object sender, CancelEventArgs e)
        {
            this.Address1_Validation();
        }

        /// <summary>
        /// Both the field's Validating event and the page check call this method. The field's own
        /// error is cleared first so it is never listed twice.
        /// </summary>
        private void BusinessName_Validation()
        {
            this.ClearError(Page.BusinessDetails, this.txtBusinessName);

            if (this.txtBusinessName.Empty())
            {
                this.AddError(Page.BusinessDetails, ValidationMessage.MissingEnter("Business name"), this.txtBusinessName, this.lblBusinessName);
            }
        }

        /// <summary>
        /// The cleaned value is passed to HoldingNumber.IsValid. Any value it rejects, empty ones
        /// included, becomes a single page error tied to the field and its label.
        /// </summary>
        private void HoldingNumber_Validation()
        {
            this.ClearError(Page.BusinessDetails, this.txtHoldingNumber);

            if (ValraLin.Data.HoldingNumber.IsValid(this.txtHoldingNumber.Clean, false) == false)
            {
                this.AddError(Page.BusinessDetails, new ValidationItem("Please enter a valid holding number"), this.txtHoldingNumber, this.lblHoldingNumber);
            }
        }

        /// <summary>
        /// The rule is on txtAddress1, but the message names the field "Farm name" to match its
        /// label.
        /// </summary>
        private void Address1_Validation()
        {
            this.ClearError(Page.BusinessDetails, this.txtAddress1);

            if (this.txtAddress1.Empty())
            {
                this.AddError(Page.BusinessDetails, ValidationMessage.MissingEnter("Farm name"), this.txtAddress1, this.lblFarmName);
            }
        }

        /// <summary>
        /// Every editor's KeyUp event is wired here and passes the key straight to the base
        /// NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        /// <summary>
        /// The designer's components container is disposed only when disposing is true, before base
        /// disposal.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (null != this.components))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// These values are the indices passed to wizard.AddPanel. OnWizardValidation and
        /// OnWizardAfterNavigation switch on the same values.
        /// </summary>
        private static class Page
        {
            public const Int32 BusinessDetails = 0;
            public const Int32 Defaults = 1;        
        }       
        
        #region Windows Form Designer generated code.

        /// <summary>
        /// Both page panels share the same location and size, and pnlDefaults starts hidden.
        /// Validating is wired only to the business name, holding number and farm name fields,
        /// which are the ones with mandatory-style labels. MaxLength caps the holding number at 11
        /// characters and the herd number and flock mark at 6, and the next tag box allows at most
        /// 99999.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Single Business Identifier", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddBusiness));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Livestock Assurance Scheme", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Organic Certifictae Body", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.txtSbi = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHoldingNumberHelp = new Infragistics.Win.Misc.UltraLabel();
            this.txtBusinessName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.txtAddress2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAddress3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblBusinessName = new Infragistics.Win.Misc.UltraLabel();
            this.lblFarmName = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.txtAddress4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAddress1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtMobile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAddress5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblHoldingNumber = new Infragistics.Win.Misc.UltraLabel();
            this.txtForename = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPostcode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtHoldingNumber = new ValraLin.Controls.Editors.HoldingEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtFax = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.txtTitle = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtSurname = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.txtTelephone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlCtsDefaults = new Infragistics.Win.Misc.UltraPanel();
            this.txtCtsUserId = new RalveLia.Common.Cattle.Cts.CtwsUsernameEditor();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCtsPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCtsUserId = new Infragistics.Win.Misc.UltraLabel();
            this.pnlSheepDefaults = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel40 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSheepIdentification = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnlCattleDefaults = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.txtHerdNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.numNextTag = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.pnlDefaults = new Infragistics.Win.Misc.UltraPanel();
            this.pnlSchemes = new Infragistics.Win.Misc.UltraPanel();
            this.ddLivestockAssurance = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ddOrganic = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSbi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtForename)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoldingNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone)).BeginInit();
            this.pnlCtsDefaults.ClientArea.SuspendLayout();
            this.pnlCtsDefaults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtsPassword)).BeginInit();
            this.pnlSheepDefaults.ClientArea.SuspendLayout();
            this.pnlSheepDefaults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheepIdentification)).BeginInit();
            this.pnlCattleDefaults.ClientArea.SuspendLayout();
            this.pnlCattleDefaults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHerdNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNextTag)).BeginInit();
            this.pnlDefaults.ClientArea.SuspendLayout();
            this.pnlDefaults.SuspendLayout();
            this.pnlSchemes.ClientArea.SuspendLayout();
            this.pnlSchemes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddLivestockAssurance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddOrganic)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(372, 48);
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(372, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.txtSbi);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel31);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblHoldingNumberHelp);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtBusinessName);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel7);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel12);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtAddress2);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtEmail);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtAddress3);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblBusinessName);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblFarmName);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel11);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtAddress4);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtAddress1);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtMobile);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtAddress5);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblHoldingNumber);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtForename);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel10);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtPostcode);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtHoldingNumber);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtFax);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel8);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtTitle);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtSurname);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel9);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtTelephone);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(372, 384);
            this.ultraPanel2.TabIndex = 0;
            // 
            // txtSbi
            // 
            this.txtSbi.AutoSize = false;
            this.txtSbi.Location = new System.Drawing.Point(128, 56);
            this.txtSbi.MaxLength = 9;
            this.txtSbi.Name = "txtSbi";
            this.txtSbi.Size = new System.Drawing.Size(200, 23);
            this.txtSbi.TabIndex = 2;
            this.txtSbi.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel31
            // 
            this.ultraLabel31.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel31.Location = new System.Drawing.Point(72, 56);
            this.ultraLabel31.Name = "ultraLabel31";
            this.ultraLabel31.Size = new System.Drawing.Size(48, 23);
            this.ultraLabel31.StyleSetName = "OptionalLabel";
            this.ultraLabel31.TabIndex = 665;
            this.ultraLabel31.Text = "SBI:";
            ultraToolTipInfo1.ToolTipText = "Single Business Identifier";
            ToolTipController.SetUltraToolTip(this.ultraLabel31, ultraToolTipInfo1);
            // 
            // lblHoldingNumberHelp
            // 
            this.lblHoldingNumberHelp.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblHoldingNumberHelp.Location = new System.Drawing.Point(336, 32);
            this.lblHoldingNumberHelp.Name = "lblHoldingNumberHelp";
            this.lblHoldingNumberHelp.Size = new System.Drawing.Size(23, 23);
            this.lblHoldingNumberHelp.StyleSetName = "DialogPanel";
            this.lblHoldingNumberHelp.TabIndex = 663;
            ultraToolTipInfo2.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo2.ToolTipTextFormatted");
            InfoToolTipManager.SetUltraToolTip(this.lblHoldingNumberHelp, ultraToolTipInfo2);
            // 
            // txtBusinessName
            // 
            this.txtBusinessName.AutoSize = false;
            this.txtBusinessName.Location = new System.Drawing.Point(128, 8);
            this.txtBusinessName.MaxLength = 150;
            this.txtBusinessName.Name = "txtBusinessName";
            this.txtBusinessName.Size = new System.Drawing.Size(200, 23);
            this.txtBusinessName.TabIndex = 0;
            this.txtBusinessName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtBusinessName.Validating += new System.ComponentModel.CancelEventHandler(this.txtBusinessName_Validating);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(24, 152);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 649;
            this.ultraLabel7.Text = "Address:";
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(32, 352);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(88, 23);
            this.ultraLabel12.StyleSetName = "OptionalLabel";
            this.ultraLabel12.TabIndex = 662;
            this.ultraLabel12.Text = "Email:";
            // 
            // txtAddress2
            // 
            this.txtAddress2.AutoSize = false;
            this.txtAddress2.Location = new System.Drawing.Point(128, 152);
            this.txtAddress2.MaxLength = 150;
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(200, 23);
            this.txtAddress2.TabIndex = 7;
            this.txtAddress2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtEmail
            // 
            this.txtEmail.AutoSize = false;
            this.txtEmail.Location = new System.Drawing.Point(128, 352);
            this.txtEmail.MaxLength = 150;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(200, 23);
            this.txtEmail.TabIndex = 15;
            this.txtEmail.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtAddress3
            // 
            this.txtAddress3.AutoSize = false;
            this.txtAddress3.Location = new System.Drawing.Point(128, 176);
            this.txtAddress3.MaxLength = 150;
            this.txtAddress3.Name = "txtAddress3";
            this.txtAddress3.Size = new System.Drawing.Size(200, 23);
            this.txtAddress3.TabIndex = 8;
            this.txtAddress3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblBusinessName
            // 
            this.lblBusinessName.Location = new System.Drawing.Point(8, 8);
            this.lblBusinessName.Name = "lblBusinessName";
            this.lblBusinessName.Size = new System.Drawing.Size(112, 23);
            this.lblBusinessName.StyleSetName = "MandatoryLabel";
            this.lblBusinessName.TabIndex = 637;
            this.lblBusinessName.Text = "Business Name:";
            // 
            // lblFarmName
            // 
            this.lblFarmName.Location = new System.Drawing.Point(24, 128);
            this.lblFarmName.Name = "lblFarmName";
            this.lblFarmName.Size = new System.Drawing.Size(96, 23);
            this.lblFarmName.StyleSetName = "MandatoryLabel";
            this.lblFarmName.TabIndex = 647;
            this.lblFarmName.Text = "Farm Name:";
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(32, 328);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(88, 23);
            this.ultraLabel11.StyleSetName = "OptionalLabel";
            this.ultraLabel11.TabIndex = 660;
            this.ultraLabel11.Text = "Mobile:";
            // 
            // txtAddress4
            // 
            this.txtAddress4.AutoSize = false;
            this.txtAddress4.Location = new System.Drawing.Point(128, 200);
            this.txtAddress4.MaxLength = 150;
            this.txtAddress4.Name = "txtAddress4";
            this.txtAddress4.Size = new System.Drawing.Size(200, 23);
            this.txtAddress4.TabIndex = 9;
            this.txtAddress4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtAddress1
            // 
            this.txtAddress1.AutoSize = false;
            this.txtAddress1.Location = new System.Drawing.Point(128, 128);
            this.txtAddress1.MaxLength = 150;
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(200, 23);
            this.txtAddress1.TabIndex = 6;
            this.txtAddress1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtAddress1.Validating += new System.ComponentModel.CancelEventHandler(this.txtAddress1_Validating);
            // 
            // txtMobile
            // 
            this.txtMobile.AutoSize = false;
            this.txtMobile.Location = new System.Drawing.Point(128, 328);
            this.txtMobile.MaxLength = 150;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(200, 23);
            this.txtMobile.TabIndex = 14;
            this.txtMobile.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtAddress5
            // 
            this.txtAddress5.AutoSize = false;
            this.txtAddress5.Location = new System.Drawing.Point(128, 224);
            this.txtAddress5.MaxLength = 150;
            this.txtAddress5.Name = "txtAddress5";
            this.txtAddress5.Size = new System.Drawing.Size(200, 23);
            this.txtAddress5.TabIndex = 10;
            this.txtAddress5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblHoldingNumber
            // 
            this.lblHoldingNumber.Location = new System.Drawing.Point(0, 32);
            this.lblHoldingNumber.Name = "lblHoldingNumber";
            this.lblHoldingNumber.Size = new System.Drawing.Size(120, 23);
            this.lblHoldingNumber.StyleSetName = "MandatoryLabel";
            this.lblHoldingNumber.TabIndex = 639;
            this.lblHoldingNumber.Text = "Holding Number:";
            // 
            // txtForename
            // 
            this.txtForename.AutoSize = false;
            this.txtForename.Location = new System.Drawing.Point(200, 80);
            this.txtForename.MaxLength = 150;
            this.txtForename.Name = "txtForename";
            this.txtForename.Size = new System.Drawing.Size(128, 23);
            this.txtForename.TabIndex = 4;
            this.txtForename.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(32, 304);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(88, 23);
            this.ultraLabel10.StyleSetName = "OptionalLabel";
            this.ultraLabel10.TabIndex = 658;
            this.ultraLabel10.Text = "Fax:";
            // 
            // txtPostcode
            // 
            this.txtPostcode.AutoSize = false;
            this.txtPostcode.Location = new System.Drawing.Point(128, 248);
            this.txtPostcode.MaxLength = 150;
            this.txtPostcode.Name = "txtPostcode";
            this.txtPostcode.Size = new System.Drawing.Size(200, 23);
            this.txtPostcode.TabIndex = 11;
            this.txtPostcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtHoldingNumber
            // 
            this.txtHoldingNumber.AllowEmptyString = true;
            this.txtHoldingNumber.AutoSize = false;
            this.txtHoldingNumber.Location = new System.Drawing.Point(128, 32);
            this.txtHoldingNumber.MaxLength = 11;
            this.txtHoldingNumber.Name = "txtHoldingNumber";
            this.txtHoldingNumber.Size = new System.Drawing.Size(200, 23);
            this.txtHoldingNumber.TabIndex = 1;
            this.txtHoldingNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtHoldingNumber.Validating += new System.ComponentModel.CancelEventHandler(this.txtHoldingNumber_Validating);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(24, 104);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 644;
            this.ultraLabel5.Text = "Surname:";
            // 
            // txtFax
            // 
            this.txtFax.AutoSize = false;
            this.txtFax.Location = new System.Drawing.Point(128, 304);
            this.txtFax.MaxLength = 150;
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(200, 23);
            this.txtFax.TabIndex = 13;
            this.txtFax.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(32, 248);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(88, 23);
            this.ultraLabel8.StyleSetName = "OptionalLabel";
            this.ultraLabel8.TabIndex = 654;
            this.ultraLabel8.Text = "Postcode:";
            // 
            // txtTitle
            // 
            this.txtTitle.AutoSize = false;
            this.txtTitle.Location = new System.Drawing.Point(128, 80);
            this.txtTitle.MaxLength = 150;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(71, 23);
            this.txtTitle.TabIndex = 3;
            this.txtTitle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtSurname
            // 
            this.txtSurname.AutoSize = false;
            this.txtSurname.Location = new System.Drawing.Point(128, 104);
            this.txtSurname.MaxLength = 150;
            this.txtSurname.Name = "txtSurname";
            this.txtSurname.Size = new System.Drawing.Size(200, 23);
            this.txtSurname.TabIndex = 5;
            this.txtSurname.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(32, 280);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(88, 23);
            this.ultraLabel9.StyleSetName = "OptionalLabel";
            this.ultraLabel9.TabIndex = 656;
            this.ultraLabel9.Text = "Telephone:";
            // 
            // txtTelephone
            // 
            this.txtTelephone.AutoSize = false;
            this.txtTelephone.Location = new System.Drawing.Point(128, 280);
            this.txtTelephone.MaxLength = 150;
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Size = new System.Drawing.Size(200, 23);
            this.txtTelephone.TabIndex = 12;
            this.txtTelephone.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(0, 80);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 642;
            this.ultraLabel4.Text = "Title && Forename:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(372, 24);
            this.dialogSectionHeader1.TabIndex = 663;
            this.dialogSectionHeader1.Title = "Enter business details";
            // 
            // pnlCtsDefaults
            // 
            this.pnlCtsDefaults.ClientArea.Controls.Add(this.txtCtsUserId);
            this.pnlCtsDefaults.ClientArea.Controls.Add(this.dialogSectionHeader6);
            this.pnlCtsDefaults.ClientArea.Controls.Add(this.ultraLabel29);
            this.pnlCtsDefaults.ClientArea.Controls.Add(this.txtCtsPassword);
            this.pnlCtsDefaults.ClientArea.Controls.Add(this.lblCtsUserId);
            this.pnlCtsDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCtsDefaults.Location = new System.Drawing.Point(0, 216);
            this.pnlCtsDefaults.Name = "pnlCtsDefaults";
            this.pnlCtsDefaults.Size = new System.Drawing.Size(372, 88);
            this.pnlCtsDefaults.StyleSetName = "DialogPanel";
            this.pnlCtsDefaults.TabIndex = 4;
            // 
            // txtCtsUserId
            // 
            this.txtCtsUserId.Location = new System.Drawing.Point(128, 32);
            this.txtCtsUserId.Name = "txtCtsUserId";
            this.txtCtsUserId.Size = new System.Drawing.Size(200, 23);
            this.txtCtsUserId.TabIndex = 1;
            this.txtCtsUserId.Username = "--";
            this.txtCtsUserId.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(372, 24);
            this.dialogSectionHeader6.TabIndex = 657;
            this.dialogSectionHeader6.Title = "CTS Web Service credentials";
            // 
            // ultraLabel29
            // 
            this.ultraLabel29.Location = new System.Drawing.Point(24, 56);
            this.ultraLabel29.Name = "ultraLabel29";
            this.ultraLabel29.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel29.StyleSetName = "OptionalLabel";
            this.ultraLabel29.TabIndex = 653;
            this.ultraLabel29.Text = "Password";
            // 
            // txtCtsPassword
            // 
            this.txtCtsPassword.AutoSize = false;
            this.txtCtsPassword.Location = new System.Drawing.Point(128, 56);
            this.txtCtsPassword.MaxLength = 150;
            this.txtCtsPassword.Name = "txtCtsPassword";
            this.txtCtsPassword.Size = new System.Drawing.Size(200, 23);
            this.txtCtsPassword.TabIndex = 2;
            this.txtCtsPassword.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblCtsUserId
            // 
            this.lblCtsUserId.Location = new System.Drawing.Point(24, 32);
            this.lblCtsUserId.Name = "lblCtsUserId";
            this.lblCtsUserId.Size = new System.Drawing.Size(96, 23);
            this.lblCtsUserId.StyleSetName = "OptionalLabel";
            this.lblCtsUserId.TabIndex = 651;
            this.lblCtsUserId.Text = "User ID:";
            // 
            // pnlSheepDefaults
            // 
            this.pnlSheepDefaults.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlSheepDefaults.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlSheepDefaults.ClientArea.Controls.Add(this.ultraLabel40);
            this.pnlSheepDefaults.ClientArea.Controls.Add(this.txtSheepIdentification);
            this.pnlSheepDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSheepDefaults.Location = new System.Drawing.Point(0, 64);
            this.pnlSheepDefaults.Name = "pnlSheepDefaults";
            this.pnlSheepDefaults.Size = new System.Drawing.Size(372, 64);
            this.pnlSheepDefaults.TabIndex = 2;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(128, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(26, 23);
            this.ultraLabel1.StyleSetName = "DataDisplayLabel";
            this.ultraLabel1.TabIndex = 688;
            this.ultraLabel1.Text = "UK";
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(372, 24);
            this.dialogSectionHeader2.TabIndex = 681;
            this.dialogSectionHeader2.Title = "Sheep settings";
            // 
            // ultraLabel40
            // 
            this.ultraLabel40.Location = new System.Drawing.Point(22, 32);
            this.ultraLabel40.Name = "ultraLabel40";
            this.ultraLabel40.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel40.StyleSetName = "OptionalLabel";
            this.ultraLabel40.TabIndex = 649;
            this.ultraLabel40.Text = "Flock Mark:";
            // 
            // txtSheepIdentification
            // 
            this.txtSheepIdentification.AutoSize = false;
            this.txtSheepIdentification.Location = new System.Drawing.Point(155, 32);
            this.txtSheepIdentification.MaxLength = 6;
            this.txtSheepIdentification.Name = "txtSheepIdentification";
            this.txtSheepIdentification.Size = new System.Drawing.Size(173, 23);
            this.txtSheepIdentification.TabIndex = 1;
            this.txtSheepIdentification.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // pnlCattleDefaults
            // 
            this.pnlCattleDefaults.ClientArea.Controls.Add(this.ultraLabel15);
            this.pnlCattleDefaults.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlCattleDefaults.ClientArea.Controls.Add(this.ultraLabel30);
            this.pnlCattleDefaults.ClientArea.Controls.Add(this.txtHerdNumber);
            this.pnlCattleDefaults.ClientArea.Controls.Add(this.numNextTag);
            this.pnlCattleDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCattleDefaults.Location = new System.Drawing.Point(0, 0);
            this.pnlCattleDefaults.Name = "pnlCattleDefaults";
            this.pnlCattleDefaults.Size = new System.Drawing.Size(372, 64);
            this.pnlCattleDefaults.TabIndex = 1;
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Location = new System.Drawing.Point(128, 32);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(26, 23);
            this.ultraLabel15.StyleSetName = "DataDisplayLabel";
            this.ultraLabel15.TabIndex = 687;
            this.ultraLabel15.Text = "UK";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(372, 24);
            this.dialogSectionHeader3.TabIndex = 679;
            this.dialogSectionHeader3.Title = "Cattle settings";
            // 
            // ultraLabel30
            // 
            this.ultraLabel30.Location = new System.Drawing.Point(24, 32);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel30.StyleSetName = "OptionalLabel";
            this.ultraLabel30.TabIndex = 669;
            this.ultraLabel30.Text = "Next Eartag:";
            // 
            // txtHerdNumber
            // 
            this.txtHerdNumber.AutoSize = false;
            this.txtHerdNumber.Location = new System.Drawing.Point(155, 32);
            this.txtHerdNumber.MaxLength = 6;
            this.txtHerdNumber.Name = "txtHerdNumber";
            this.txtHerdNumber.Size = new System.Drawing.Size(85, 23);
            this.txtHerdNumber.TabIndex = 1;
            this.txtHerdNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numNextTag
            // 
            appearance3.TextHAlignAsString = "Right";
            this.numNextTag.Appearance = appearance3;
            this.numNextTag.AutoSize = false;
            this.numNextTag.Location = new System.Drawing.Point(241, 32);
            this.numNextTag.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numNextTag.MaxLength = 5;
            this.numNextTag.Name = "numNextTag";
            this.numNextTag.Size = new System.Drawing.Size(87, 23);
            this.numNextTag.TabIndex = 2;
            this.numNextTag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // pnlDefaults
            // 
            this.pnlDefaults.ClientArea.Controls.Add(this.pnlCtsDefaults);
            this.pnlDefaults.ClientArea.Controls.Add(this.pnlSchemes);
            this.pnlDefaults.ClientArea.Controls.Add(this.pnlSheepDefaults);
            this.pnlDefaults.ClientArea.Controls.Add(this.pnlCattleDefaults);
            this.pnlDefaults.Location = new System.Drawing.Point(0, 48);
            this.pnlDefaults.Name = "pnlDefaults";
            this.pnlDefaults.Size = new System.Drawing.Size(372, 416);
            this.pnlDefaults.StyleSetName = "DialogPanel";
            this.pnlDefaults.TabIndex = 680;
            this.pnlDefaults.TabStop = false;
            this.pnlDefaults.Tag = "1";
            this.pnlDefaults.Visible = false;
            // 
            // pnlSchemes
            // 
            // 
            // pnlSchemes.ClientArea
            // 
            this.pnlSchemes.ClientArea.Controls.Add(this.ddLivestockAssurance);
            this.pnlSchemes.ClientArea.Controls.Add(this.ultraLabel6);
            this.pnlSchemes.ClientArea.Controls.Add(this.ddOrganic);
            this.pnlSchemes.ClientArea.Controls.Add(this.ultraLabel19);
            this.pnlSchemes.ClientArea.Controls.Add(this.dialogSectionHeader5);
            this.pnlSchemes.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSchemes.Location = new System.Drawing.Point(0, 128);
            this.pnlSchemes.Name = "pnlSchemes";
            this.pnlSchemes.Size = new System.Drawing.Size(372, 88);
            this.pnlSchemes.TabIndex = 3;
            // 
            // ddLivestockAssurance
            // 
            this.ddLivestockAssurance.AutoSize = false;
            this.ddLivestockAssurance.DefaultValue = 0;
            this.ddLivestockAssurance.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddLivestockAssurance.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddLivestockAssurance.Location = new System.Drawing.Point(128, 32);
            this.ddLivestockAssurance.Name = "ddLivestockAssurance";
            this.ddLivestockAssurance.Size = new System.Drawing.Size(200, 23);
            this.ddLivestockAssurance.TabIndex = 1;
            this.ddLivestockAssurance.Value = 0;
            this.ddLivestockAssurance.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel6.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 661;
            this.ultraLabel6.Text = "Assurance:";
            ultraToolTipInfo3.ToolTipText = "Livestock Assurance Scheme";
            ToolTipController.SetUltraToolTip(this.ultraLabel6, ultraToolTipInfo3);
            // 
            // ddOrganic
            // 
            this.ddOrganic.AutoSize = false;
            this.ddOrganic.DefaultValue = 0;
            this.ddOrganic.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddOrganic.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddOrganic.Location = new System.Drawing.Point(128, 56);
            this.ddOrganic.Name = "ddOrganic";
            this.ddOrganic.Size = new System.Drawing.Size(200, 23);
            this.ddOrganic.TabIndex = 2;
            this.ddOrganic.Value = 0;
            this.ddOrganic.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel19
            // 
            this.ultraLabel19.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel19.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel19.StyleSetName = "OptionalLabel";
            this.ultraLabel19.TabIndex = 659;
            this.ultraLabel19.Text = "Organic Scheme:";
            ultraToolTipInfo4.ToolTipText = "Organic Certifictae Body";
            ToolTipController.SetUltraToolTip(this.ultraLabel19, ultraToolTipInfo4);
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(372, 24);
            this.dialogSectionHeader5.TabIndex = 657;
            this.dialogSectionHeader5.Title = "Schemes";
            // 
            // frmAddBusiness
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(372, 511);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this.pnlDefaults);
            this.Name = "frmAddBusiness";
            this.Text = "Add Business";
            this.Controls.SetChildIndex(this.pnlDefaults, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSbi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtForename)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoldingNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone)).EndInit();
            this.pnlCtsDefaults.ClientArea.ResumeLayout(false);
            this.pnlCtsDefaults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCtsPassword)).EndInit();
            this.pnlSheepDefaults.ClientArea.ResumeLayout(false);
            this.pnlSheepDefaults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSheepIdentification)).EndInit();
            this.pnlCattleDefaults.ClientArea.ResumeLayout(false);
            this.pnlCattleDefaults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtHerdNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNextTag)).EndInit();
            this.pnlDefaults.ClientArea.ResumeLayout(false);
            this.pnlDefaults.ResumeLayout(false);
            this.pnlSchemes.ClientArea.ResumeLayout(false);
            this.pnlSchemes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddLivestockAssurance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddOrganic)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
