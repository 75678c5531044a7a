/*
 * Runs a wizard dialog that records the purchase of a miscellaneous stock product. The constructor
 * registers three pages with the wizard and can prefill name, supplier and unit from an existing
 * Misc. Leaving the basic details page runs the four field checks through OnWizardValidation, and
 * each field's Validating handler reruns its own check when focus leaves it. Save builds a new
 * Misc from the control values, assigns it to Misc and writes it on a connection that is opened
 * and then committed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Data.Stock;
using RalveLia.Data.Db;
using ValraLin.Data;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Stock.MiscItems
{
    public partial class frmAddMisc : ValraLin.Forms.WizardForm
    {

        public frmAddMisc() : this(null)
        {
        }

        public frmAddMisc(Data.Stock.Misc misc)
        {
            InitializeComponent();
            // The passed product serves only as a template: its name, supplier and unit are copied
            // into the controls below, then Misc is reset to null, so it stays null until Save
            // assigns a new record.
            this.Misc = misc;

            //Header
            this.SetHeader("Purchase Misc Product");

            //Values
            this.dtpPurchase.Value = DateTime.Today;

            // Expiry starts empty; Save stores Constants.BLANK_FUTURE_DATE for an empty expiry
            // instead of reading the editor's Value.
            this.dtpExpiry.Clear();

            this.numQty.UnitsList = Units.AllUnits;
            // Unit starts at 0 and is replaced by the template's PurchaseUnit when a product is
            // passed in.
            this.numQty.Unit = 0;

            //Panels
            wizard.AddPanel(Page.BasicDetails, this.pnlBasicDetails);
            // The Page constants 0, 1 and 2 tie each panel to a wizard index; OnWizardValidation
            // and OnWizardAfterNavigation switch on the same constants, so a page added here needs
            // matching cases there.
            wizard.AddPanel(Page.Notes, this.pnlNotes);
            wizard.AddPanel(Page.Summary, this.pnlSummary);

            //Form controls
            this.ActiveControl = this.dtpPurchase;

            //Process the product
            if (this.Misc != null)
            {
                //preset any values
                this.ddProductName.Text = this.Misc.ProductName;
                this.ddSupplier.ContactId = this.Misc.Supplier;
                this.numQty.Unit = this.Misc.PurchaseUnit;

                //remove any product
                this.Misc = null;
            }
        }

        public Data.Stock.Misc Misc { get; private set; }


        #region Main

        /// <summary>
        /// All errors for the page are cleared first, then every check runs even after one fails,
        /// so all problems are marked at once; CheckValidation then decides the result from the
        /// errors recorded.
        /// </summary>
        bool ValidationBasicDetails()
        {
            //Clear all errors
            ClearErrors(Page.BasicDetails);

            PurchaseDate_Validation();
            ProductName_Validation();
            Qty_Validation();
            // Expiry is checked after the purchase date because it compares against
            // dtpPurchase.Value.
            Expiry_Validation();

            //Check if any errors
            return CheckValidation(Page.BasicDetails);
        }

        protected override void Save()
        {
            //Status
            Status = "Preparing Save";

            //########################################
            //### Create Misc Entry ##################
            //########################################
            Data.Stock.Misc misc = new Data.Stock.Misc();

            //BasicDetails
            misc.ProductName = this.ddProductName.Text;
            misc.PurchaseDate = this.dtpPurchase.Value;

            misc.Supplier = this.ddSupplier.ContactId;
            misc.BatchNumber = this.txtBatchNumber.Text;

            misc.Qty = this.numQty.Value;

            // Qty and PurchaseQty both take the entered amount and the usage unit equals the
            // purchase unit, so a new record starts with its whole purchased quantity on hand.
            misc.PurchaseQty = this.numQty.Value;

            misc.PurchaseUnit = this.numQty.Unit;

            misc.UsageUnit = this.numQty.Unit;

            // The stored Price comes from numPrice.GetTotal with the entered quantity, not from
            // the editor's raw value.
            misc.Price = this.numPrice.GetTotal(this.numQty.Value, 2);

            misc.Expiry = this.dtpExpiry.Empty ? Constants.BLANK_FUTURE_DATE : this.dtpExpiry.Value;

            //NOTES
            misc.Notes = this.pnlNotes.Notes;

            this.Misc = misc;

            using (var c = Farm.Connection.DbConnection)
            {
                // Commit is reached only if Update returns without throwing; the using block
                // disposes the connection on both paths.
                c.Open(true);

                //###########################################
                //### Save ##################################
                //###########################################
                Status = "Saving Product";
                this.Misc.Update();

                c.Commit();
            }
        }

        #endregion



        #region Navigation

        protected override void OnWizardValidation(ValraLin.Forms.Wizard.WizardValidationEventArgs e)
        {
            base.OnWizardValidation(e);

            // Only the basic details page has checks; Notes and Summary keep whatever the base
            // call left in e.Passed.
            switch (e.Index)
            {
                case Page.BasicDetails:
                    e.Passed = this.ValidationBasicDetails();
                    break;
            }
        }

        protected override void OnWizardAfterNavigation(ValraLin.Forms.Wizard.WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);

            switch (e.Index)
            {
                case Page.BasicDetails:
                    //Resize the form
                    this.ReSizeForm(384);

                    //Form controls
                    this.ActiveControl = this.dtpPurchase;
                    break;

                case Page.Notes:
                    this.ReSizeForm(384);

                    this.ActiveControl = this.pnlNotes;
                    break;
                // For a quantity of 1234.5 the format "#,##0.00" gives "Qty: 1,234.50" followed by
                // a space and the unit name from Units.ToString.
                case Page.Summary:
                    //Resize the form
                    this.ReSizeForm(384);

                    //Boxes
                    this.summaryBox.Fill(1, "Name: " + this.ddProductName.Text
                        , "Qty: " + this.numQty.Value.ToString("#,##0.00") + " " + Units.ToString(this.numQty.Unit)
                        , "Supplier: " + this.ddSupplier.Text);

                    break;
            }
        }


        #endregion



        #region Validation

        /// <summary>
        /// These handlers never set e.Cancel, so a failed check marks the field but never keeps
        /// focus in it.
        /// </summary>
        private void dtpPurchase_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PurchaseDate_Validation();
        }

        private void ddProductName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ProductName_Validation();
        }

        /// <summary>
        /// Only a quantity of exactly 0 raises an error in Qty_Validation.
        /// </summary>
        private void numQty_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Qty_Validation();
        }

        /// <summary>
        /// Expiry_Validation skips an empty expiry and compares full DateTime values; changing only
        /// the purchase date reruns PurchaseDate_Validation alone, so the expiry error is refreshed
        /// at the latest by the page check.
        /// </summary>
        private void dtpExpiry_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Expiry_Validation();
        }


        /*************************************************************
        * METHOD : Date Validation
        * **********************************************************/
        void PurchaseDate_Validation()
        {
            //Clear existing Validation
            ClearError(Page.BasicDetails, this.dtpPurchase);


            //Check the date
            if (this.dtpPurchase.Value.Date > DateTime.Today)
                AddError(Page.BasicDetails, ValraLin.Validation.ValidationMessage
                     .DateFuture("Purchase date", ValraLin.Data.Validation.Severity.Warning)
                     , this.dtpPurchase, this.lblPurchaseDate);


        }

        /*************************************************************
        * METHOD : Name Validation
        * **********************************************************/
        void ProductName_Validation()
        {
            //Clear existing Validation
            ClearError(Page.BasicDetails, this.ddProductName);

            //Check if name Validating
            if (this.ddProductName.Empty())
                AddError(Page.BasicDetails, ValraLin.Validation.ValidationMessage
                     .MissingEnter("Product name", ValraLin.Data.Validation.Severity.Error)
                     , this.ddProductName, this.lblProductName);

        }


        /*************************************************************
        * METHOD : Quantity Validation
        * **********************************************************/
        void Qty_Validation()
        {
            //Clear existing Validation
            ClearError(Page.BasicDetails, this.numQty);

            //Check the quantity is valid
            if (this.numQty.Value == 0)
                AddError(Page.BasicDetails, ValraLin.Validation.ValidationMessage
                     .MissingEnter("Quantity purchased", ValraLin.Data.Validation.Severity.Error)
                     , this.numQty, this.lblQty);


        }

        /*************************************************************
        * METHOD : Expiry Validation
        * **********************************************************/
        void Expiry_Validation()
        {
            //Clear existing Validation
            ClearError(Page.BasicDetails, this.dtpExpiry);

            //Check the dates
            if (!this.dtpExpiry.Empty && this.dtpExpiry.Value < this.dtpPurchase.Value)
                AddError(Page.BasicDetails, ValraLin.Validation.ValidationMessage
                     .DateBefore("Expiry date", "Purchase date", ValraLin.Data.Validation.Severity.Error)
                     , this.dtpExpiry, this.lblExpiry);


        }

        #endregion

        #region Events
        /// <summary>
        /// KeyUp from every editor on the basic details page is routed here and handed to the base
        /// form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);            
        }
        #endregion


    }
}
