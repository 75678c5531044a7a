/*
 * Runs a five-page wizard dialog that collects a new contact's details and saves them as a Person.
 * The constructor ticks contact-type boxes from a bit mask and registers each panel with the
 * wizard under its Page index. When the wizard asks to leave a page, OnWizardValidation checks the
 * basic-details or types page by clearing that page's errors, re-running the field checks that add
 * errors, and asking CheckValidation for the result. The same field checks also run from the
 * controls' Validating events. Save builds the Person from every control and calls Update.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Data.Contacts;
using ValraLin;
using ValraLin.Forms.Wizard;

#endregion

namespace RalveLia.Contacts.PersonItems
{
    public partial class frmAddPerson : ValraLin.Forms.WizardForm
    {
        /// <summary>
        /// These numbers are the keys passed to AddPanel, ClearErrors, AddError and
        /// CheckValidation, and they are matched against e.Index in both wizard events, so
        /// renumbering one changes which panel each case handles.
        /// </summary>
        private static class Page
        {
            public const int BasicDetails = 0;
            public const int Types         = 1;
            public const int References    = 2;
            public const int Notes         = 3;
            public const int Summary       = 4;
        }
        /// <summary>
        /// Passing 0 leaves every contact-type box unticked.
        /// </summary>
        public frmAddPerson()
            : this(0)
        {
        }

        /// <summary>
        /// personTypes is a bit mask with one bit per type box, from 1 (Haulier) up to 256
        /// (Agronomist). For example, 5 = 1 + 4 ticks Haulier and Livestock Supplier only. Bits
        /// above 256 are ignored.
        /// </summary>
        public frmAddPerson(int personTypes)
        {
            InitializeComponent();

            chkHaulier.Checked = (personTypes & 1) > 0;
            chkVet.Checked = (personTypes & 2) > 0;
            chkLivestockSupplier.Checked = (personTypes & 4) > 0;
            chkLivestockPurchaser.Checked = (personTypes & 8) > 0;
            chkArablePurchaser.Checked = (personTypes & 16) > 0;
            chkProductSupplier.Checked = (personTypes & 32) > 0;
            chkContractor.Checked = (personTypes & 64) > 0;
            chkStaff.Checked = (personTypes & 128) > 0;
            chkAgronomist.Checked = (personTypes & 256) > 0;

            this.SetHeader("Add Contact");

            ValraLin.Extensions.LoadImages(btnEmail, ValraLin.Images.Size20x20.Normal.Email, ValraLin.Images.Size20x20.Hot.Email);

            // One NoFocusRect instance is shared by the nine type boxes; chkDropDown does not get
            // it.
            var _noFocusRect = new ValraLin.Controls.DrawFilters.NoFocusRect();
            this.chkHaulier.DrawFilter = _noFocusRect;
            this.chkVet.DrawFilter = _noFocusRect;
            this.chkAgronomist.DrawFilter = _noFocusRect;
            this.chkLivestockSupplier.DrawFilter = _noFocusRect;
            this.chkLivestockPurchaser.DrawFilter = _noFocusRect;
            this.chkArablePurchaser.DrawFilter = _noFocusRect;
            this.chkProductSupplier.DrawFilter = _noFocusRect;
            this.chkContractor.DrawFilter = _noFocusRect;
            this.chkStaff.DrawFilter = _noFocusRect;

            // The haulier type drop-down is filled before its value is set to 0, so the value is
            // applied to a populated list.
            ddHaulierType.Populate<int>(Data.Contacts.Enums.HaulierType.ValuePairs(true));
            ddHaulierType.Value = 0;
            // All five panels sit at the same location and size, so the wizard shows them one at a
            // time in place. Most are hidden at design time, and pnlBasicDetails is the one left
            // visible.
            this.wizard.AddPanel(Page.BasicDetails, this.pnlBasicDetails);
            this.wizard.AddPanel(Page.Types, this.pnlContactType);
            this.wizard.AddPanel(Page.References, this.pnlReferences);
            this.wizard.AddPanel(Page.Notes, this.pnlNotes);
            this.wizard.AddPanel(Page.Summary, this.pnlSummary);
            this.ActiveControl = this.txtContactName;
        }

        #region Properties

        /// <summary>
        /// Stays null until Save runs and can only be set inside this form.
        /// </summary>
        public Person Person { get; private set; }

        #endregion

        #region Field Validation

        /// <summary>
        /// Clearing the page's errors first means CheckValidation sees only the errors from this
        /// run.
        /// </summary>
        private bool ValidationBasicDetails()
        {
            ClearErrors(Page.BasicDetails);

            this.ContactName_Validation();

            return CheckValidation(Page.BasicDetails);
        }

        private bool ValidationTypes()
        {
            ClearErrors(Page.Types);

            this.HaulierType_Validation();

            return CheckValidation(Page.Types);
        }


        #endregion

        #region Save Methods

        /// <summary>
        /// The holding number is stored in its Clean form, while the summary page shows the
        /// Formatted form. Each haulage cost is stored as its raw value plus that editor's
        /// each-mode flag. Haulier fields are copied whether or not Haulier is ticked.
        /// </summary>
        protected override void Save()
        {
            Status = "Saving Contact";

            Person = new Person()
            {
                ContactName = this.txtContactName.Text,
                HoldingNumber = this.txtHoldingNumber.Clean,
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
                NrsoNumber = this.txtNrso.Text,
                ContactNotes = pnlNotes.Notes,
                FabblNumber = this.txtFabbl.Text,
                FawlNumber = this.txtFawl.Text,
                FqasNumber = this.txtFqas.Text,
                FactsNumber = this.txtFacts.Text,
                BasisNumber = this.txtBasis.Text,
                HaulageNumber = this.txtHaulageNumber.Text,
                SopaNumber = this.txtSopa.Text,
                AccsBlNumber = this.txtAccsBl.Text,
                UfasNumber = this.txtUfas.Text,
                FiasNumber = this.txtFias.Text,
                PesticideApplication1 = this.txtPa1.Text,
                PesticideApplication4 = this.txtPa4.Text,
                PesticideApplication6 = this.txtPa6.Text,
                PesticideApplication11 = this.txtPa11.Text,
                VehicleReg = this.txtVehicleReg.Text,
                ShowInDropDown = this.chkDropDown.Checked,
                IsHaulier = chkHaulier.Checked,
                IsVet = chkVet.Checked,
                IsAgronomist = chkAgronomist.Checked,
                IsLivestockPurchaser = chkLivestockPurchaser.Checked,
                IsLivestockSupplier = chkLivestockSupplier.Checked,
                IsArablePurchaser = chkArablePurchaser.Checked,
                IsProductSupplier = chkProductSupplier.Checked,
                IsContractor = chkContractor.Checked,
                IsStaff = chkStaff.Checked,
                HaulierType = ddHaulierType.Value,
                HaulageCostCattle = numHaulageCostCattle.RawValue,
                HaulageCostCattleEach = numHaulageCostCattle.IsEachMode,
                HaulageCostSheep = numHaulageCostSheep.RawValue,
                HaulageCostSheepEach = numHaulageCostSheep.IsEachMode
            };

            // Person is assigned before Update runs, so the property already holds the new object
            // when Update is called.
            Person.Update();
        }

        #endregion

        #region Events

        /// <summary>
        /// Only the basic-details and types pages set e.Passed here; on the other pages it keeps
        /// whatever value it had after the base call.
        /// </summary>
        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            base.OnWizardValidation(e);

            switch (e.Index)
            {
                case Page.BasicDetails:
                    e.Passed = ValidationBasicDetails();
                    break;
                case Page.Types:
                    e.Passed = ValidationTypes();
                    break;
            }
        }

        /// <summary>
        /// Focus moves to the first input of each page. The summary box is refilled every time the
        /// Summary page is reached, so edits made on earlier pages show up. The quantity 1 is
        /// paired with the box's "contacts" unit.
        /// </summary>
        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);

            switch (e.Index)
            {
                case Page.BasicDetails:
                    this.ActiveControl = txtContactName;
                    break;
                case Page.Types:
                    this.ActiveControl = chkHaulier;
                    break;
                case Page.References:
                    this.ActiveControl = txtFabbl;
                    break;
                case Page.Notes:
                    this.ActiveControl = pnlNotes;
                    break;
                case Page.Summary:
                    this.summaryBox.Fill(1,
                    "Name: " + this.txtContactName.Text,
                    "Holding: " + this.txtHoldingNumber.Formatted,
                    "Telephone: " + this.txtTelephone.Text);
                    break;
            }
        }

        /// <summary>
        /// An empty email field makes the button do nothing.
        /// </summary>
        private void btnEmail_Click(object sender, EventArgs e)
        {
            if (!this.txtEmail.Empty())
            {
                ValraLin.Data.Net.Internet.OpenEmail(this.txtEmail.Text);
            }
        }

        #region Validating

        /// <summary>
        /// Neither Validating handler sets e.Cancel, so focus can still leave the field; the error
        /// is only recorded against the page.
        /// </summary>
        private void txtContactName_Validating(object sender, CancelEventArgs e)
        {
            ContactName_Validation();
        }

        private void ddHaulierType_Validating(object sender, CancelEventArgs e)
        {
            HaulierType_Validation();
        }

        #endregion

        #endregion

        #region Validation Events

        /// <summary>
        /// Clearing this control's error before re-checking stops repeated validation from stacking
        /// duplicate errors.
        /// </summary>
        private void ContactName_Validation()
        {
            ClearError(Page.BasicDetails, txtContactName);

            // Check the Contact name is not empty
            if (txtContactName.Empty())
            {
                AddError(Page.BasicDetails, ValraLin.Validation.ValidationMessage.MissingEnter("Contact name"), txtContactName, lblContactName);
            }
        }

        private void HaulierType_Validation()
        {
            ClearError(Page.Types, ddHaulierType);

            // Check the haulier type has been selected
            if (ddHaulierType.Empty)
            {
                AddError(Page.Types, ValraLin.Validation.ValidationMessage.MissingSelect("Haulier type"), ddHaulierType, lblHaulierType);
            }
        }

        #endregion

        #region OnNavigateControl

        /// <summary>
        /// The KeyUp events of the form's editors and check boxes all route here and are passed to
        /// the base NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #endregion

    }
}
