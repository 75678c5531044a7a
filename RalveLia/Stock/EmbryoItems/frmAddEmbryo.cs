/*
 * Runs a three-page wizard that records an embryo purchase: basic details, notes, then a read-only
 * summary. Each basic-details editor checks itself on Validating, and the same checks run again
 * together when the wizard tries to leave that page. Save builds a new Embryo from the control
 * values, stores it in the Embryo property and writes it inside a committed connection. A caller
 * can pass an existing Embryo only to pre-fill the reference, eartags and supplier.
 */
using RalveLia.Data;
using RalveLia.Data.Stock;
using Infragistics.Shared;
using ValraLin.Controls;
using ValraLin.Forms.Wizard;
using ValraLin.Validation;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Db = RalveLia.Data.Db;

namespace RalveLia.Stock.EmbryoItems
{
    public partial class frmAddEmbryo : ValraLin.Forms.WizardForm
    {
        /// <summary>
        /// These indices tie each panel registered with the wizard to the page numbers that the
        /// validation and navigation handlers switch on, so they must stay in step with the
        /// AddPanel calls.
        /// </summary>
        private static class Page
        {
            public const int BasicDetails = 0;
            public const int Notes = 1;
            public const int Summary = 2;
        }

        #region Constructors

        public frmAddEmbryo()
            : this(null)
        {
        }

        public frmAddEmbryo(Embryo embryo)
        {
            // Set internal variable
            InitializeComponent();
            this.Embryo = embryo;

            // set up page mode
            this.SetHeader("Purchase Embryo");

            // preset the time
            dtpPurchase.Value = DateTime.Today;
            // The configured default supplier is applied first; an Embryo passed in overwrites it
            // further down.
            ddSupplier.ContactId = Settings.Stock.SemenSupplier;

            // Add the wizard panels
            wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
            wizard.AddPanel(Page.Notes, pnlNotes);
            wizard.AddPanel(Page.Summary, pnlSummary);

            // Set focus
            ActiveControl = dtpPurchase;

            // Populate controls if editing
            if (this.Embryo == null)
            {
                return;
            }

            ddProductName.Text = Embryo.ProductName;
            tagCow.Eartag = Embryo.EmbryoDam;
            tagBull.Eartag = Embryo.EmbryoSire;
            ddSupplier.ContactId = this.Embryo.Supplier;

            // Clearing the property means it is non-null only after Save has run, so a caller can
            // read it after the dialog closes to get the saved record; the passed-in object is
            // used only to fill the controls.
            this.Embryo = null;
        }

        #endregion Constructors

        #region Properties

        public Embryo Embryo
        {
            get;
            private set;
        }

        #endregion Properties

        #region WizardForm Members

        private bool ValidationBasicDetails()
        {
            // The page's errors are cleared first, so messages from earlier attempts do not stay
            // once their cause is fixed.
            this.ClearErrors(Page.BasicDetails);

            PurchaseDate_Validation();
            ProductName_Validation();
            Cow_Validation();
            Bull_Validation();
            Qty_Validation();
            Supplier_Validation();

            // Every check runs before the result is read, so all problems on the page are shown at
            // once rather than only the first.
            return this.CheckValidation(Page.BasicDetails);
        }

        protected override void Save()
        {
            this.Status = "Preparing Save";

            // create the new productand set the details
            Embryo e = new Embryo();
            e.ProductName = ddProductName.Text;
            e.PurchaseDate = dtpPurchase.Value;
            e.Supplier = ddSupplier.ContactId;
            // Qty and PurchaseQty both start at the purchased count.
            e.Qty = numQty.AsInteger;
            e.PurchaseQty = numQty.AsInteger;
            e.Price = numPrice.GetTotal(numQty.AsInteger, 2);
            e.Notes = pnlNotes.Notes;
            e.EmbryoDam = tagCow.Eartag;
            e.EmbryoSire = tagBull.Eartag;

            this.Embryo = e;

            using (var dbc = Db.Farm.Connection.DbConnection)
            {
                dbc.Open(true);
                this.Status = "Saving Purchase";
                // Update runs after the connection is opened with true; if it throws, Commit is
                // never reached.
                Embryo.Update();
                dbc.Commit();
            }
        }

        /// <summary>
        /// Handles the situation where the user attempts to navigate away from the current wizard page.
        /// </summary>
        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            base.OnWizardValidation(e);

            // Only the basic-details page has rules, so the notes and summary pages always pass.
            switch (e.Index)
            {
                case Page.BasicDetails:
                    e.Passed = ValidationBasicDetails();
                    break;
            }
        }

        /// <summary>
        /// Handles the situation where the user navigates from on wizard page to the next.
        /// </summary>
        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);

            switch (e.Index)
            {
                case Page.BasicDetails:
                    ReSizeForm(384);
                    ActiveControl = this.dtpPurchase;
                    break;
                case Page.Notes:
                    ReSizeForm(384);
                    ActiveControl = this.pnlNotes;
                    break;
                case Page.Summary:
                    ReSizeForm(384);
                    // The summary is rebuilt each time its page is shown, so changes made after
                    // going back appear on it.
                    summaryBox.Fill(numQty.AsInteger,
                                    "Reference: " + ddProductName.Text,
                                    "Cow Eartag: " + tagCow.Eartag,
                                    "Bull Eartag: " + tagBull.Eartag);
                    break;
            }
        }

        #endregion WizardForm Members

        #region Events

        #region Basic Details

        private void dtpPurchase_Validating(object sender, CancelEventArgs e)
        {
            PurchaseDate_Validation();
        }

        private void ddProductName_Validating(object sender, CancelEventArgs e)
        {
            ProductName_Validation();
        }

        private void tagCow_Validating(object sender, CancelEventArgs e)
        {
            Cow_Validation();
        }

        private void tagBull_Validating(object sender, CancelEventArgs e)
        {
            Bull_Validation();
        }

        private void numQty_Validating(object sender, CancelEventArgs e)
        {
            Qty_Validation();
        }

        private void ddSupplier_Validating(object sender, CancelEventArgs e)
        {
            Supplier_Validation();
        }

        #endregion Basic Details

        #region Others

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Every editor's KeyUp is routed here, so the keyboard moves between fields through
            // the base form's NavigateControl.
            this.NavigateControl(sender, e);
        }

        #endregion Others

        #endregion Events

        #region Validation

        private void PurchaseDate_Validation()
        {
            // Each check clears only its own control's error before re-testing, so running it both
            // on Validating and on page exit never stacks duplicate messages.
            ClearError(Page.BasicDetails, dtpPurchase);

            // Only the date part is compared, so today passes and tomorrow fails.
            if (dtpPurchase.Value.Date > DateTime.Today)
            {
                AddError(Page.BasicDetails, ValidationMessage.DateFuture("Purchase date"), dtpPurchase, lblPurchaseDate);
            }
        }

        private void ProductName_Validation()
        {
            ClearError(Page.BasicDetails, ddProductName);

            if (ddProductName.Empty() == true)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Bull's name"), ddProductName, lblProductName);
            }
        }

        private void Cow_Validation()
        {
            ClearError(Page.BasicDetails, tagCow);

            // The eartag editor produces its own list of messages, and each one is attached to
            // that editor and its label.
            AddErrorRange(Page.BasicDetails, tagCow.Validation(), tagCow, lblCow);
        }

        private void Bull_Validation()
        {
            ClearError(Page.BasicDetails, tagBull);

            AddErrorRange(Page.BasicDetails, tagBull.Validation(), tagBull, lblBull);
        }

        private void Qty_Validation()
        {
            ClearError(Page.BasicDetails, numQty);

            // A value of zero adds the error.
            if (numQty.Value == 0)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Embryos purchased"), numQty, lblQty);
            }
        }

        private void Supplier_Validation()
        {
            ClearError(Page.BasicDetails, ddSupplier);

            if (ddSupplier.Empty == true)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Supplier"), ddSupplier, lblSupplier);
            }
        }


        #endregion Validation
    }
}
