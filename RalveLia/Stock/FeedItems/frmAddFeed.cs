/*
 * Runs a three-page wizard (basic details, notes, summary) that records one feed purchase. The
 * constructor registers the pages and sets defaults, and it can prefill the form from an existing
 * Feed. The same rule methods run in two places: the Validating handlers call them when focus
 * leaves a single control, and the basic-details page check calls all of them together. Save
 * builds a new Feed from the control values, stores it in the Feed property and writes it inside
 * an opened connection that is then committed.
 */
namespace RalveLia.Stock.FeedItems
{
    using System;
    using System.Windows.Forms;

    using ValraLin.Data;
    using ValraLin.Forms.Wizard;

    using RalveLia.Data.Stock;
    using RalveLia.Data.Db;
    using RalveLia.Data;
    using RalveLia.Common;
using Farm = RalveLia.Data.Db.Farm;

    public partial class frmAddFeed : ValraLin.Forms.WizardForm
    {
        /// <summary>
        /// Chains to the prefill constructor with null, so the form opens with its default values
        /// only.
        /// </summary>
        public frmAddFeed() : this(null)
        {
        }

        public frmAddFeed(Feed feed)
        {
            // Must run first, because every line below sets controls that this call creates.
            InitializeComponent();

            this.Feed = feed;

            this.SetHeader("Purchase Feed");

            this.dtpPurchase.Value = DateTime.Today;
            this.dtpExpiry.Clear();
            // Limits the quantity editor to these unit codes; the default unit assigned next is
            // one of them.
            this.numQty.UnitsList = new int[] { 0, 103, 104, 105, 201, 101, 200, 202, 203 };
            this.numQty.Unit = 104;
            // Default supplier from stock settings; a prefill Feed overwrites it.
            this.ddSupplier.ContactId = Settings.Stock.FeedSupplier;

            this.wizard.AddPanel(Page.BasicDetails, this.pnlBasicDetails);
            this.wizard.AddPanel(Page.Notes, this.pnlNotes);
            this.wizard.AddPanel(Page.Summary, this.pnlSummary);

            this.pnlBasicDetails.BringToFront();
            this.ActiveControl = this.dtpPurchase;

            // prefill the details from the given feed
            if (this.Feed != null)
            {
                this.ddProductName.Text = this.Feed.ProductName;
                // Prefill copies only the name, unit, supplier and content values; dates,
                // quantity, price, batch number and notes start fresh.
                this.numQty.Unit = this.Feed.PurchaseUnit;
                this.ddSupplier.ContactId = this.Feed.Supplier;
                this.numDryMatterContent.Value = this.Feed.DryMatterContent;
                this.numNoc.Value = this.Feed.Noc;
                this.numEnergy.Value = this.Feed.Energy;
                this.numProtein.Value = this.Feed.Protein;
                this.chkIsOrganic.Checked = this.Feed.IsOrganic;

                // Reset so the property holds a value only after Save has created a new Feed;
                // closing without saving leaves it null.
                this.Feed = null;
            }
        }

        public Feed Feed { get; private set; }

        /// <summary>
        /// These indices tie each panel passed to AddPanel to the e.Index values checked in the
        /// wizard event overrides.
        /// </summary>
        private static class Page
        {
            public const int BasicDetails = 0;
            public const int Notes = 1;
            public const int Summary = 2;
        }

        #region Validation Basic Details

        /// <summary>
        /// Clears the page's errors and then runs every rule, so all problems are collected at once
        /// before CheckValidation decides the result.
        /// </summary>
        private bool ValidationBasicDetails()
        {
            this.ClearErrors(Page.BasicDetails);

            this.PurchaseDate_Validation();
            this.ProductName_Validation();
            this.Qty_Validation();
            this.Supplier_Validation();
            this.Expiry_Validation();

            return this.CheckValidation(Page.BasicDetails);
        }

        #endregion

        #region Validating

        /// <summary>
        /// Runs a single rule when focus leaves the control; e.Cancel is not set, so focus can
        /// leave a control that has an error.
        /// </summary>
        private void dtpPurchase_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.PurchaseDate_Validation();
        }

        private void ddProductName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.ProductName_Validation();
        }

        private void numQty_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Qty_Validation();
        }

        private void ddSupplier_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Supplier_Validation();
        }

        private void dtpExpiry_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Expiry_Validation();
        }

        #endregion

        #region Validation Rules

        private void PurchaseDate_Validation()
        {
            // Each rule first clears its own control's error, so running it again neither stacks
            // errors nor keeps a stale one.
            this.ClearError(Page.BasicDetails, this.dtpPurchase);

            // Compares dates only, so any time today passes and tomorrow fails.
            if (this.dtpPurchase.Value.Date > DateTime.Today)
            {
                this.AddError(Page.BasicDetails, ValraLin.Validation.ValidationMessage.DateFuture("Purchase date"), this.dtpPurchase, this.lblPurchaseDate);
            }
        }

        private void ProductName_Validation()
        {
            this.ClearError(Page.BasicDetails, this.ddProductName);

            if (this.ddProductName.Empty())
            {
                this.AddError(Page.BasicDetails, ValraLin.Validation.ValidationMessage.MissingEnter("Feed name"), this.ddProductName, this.lblProductName);
            }
        }

        private void Qty_Validation()
        {
            this.ClearError(Page.BasicDetails, this.numQty);

            // A quantity of exactly zero counts as not entered.
            if (this.numQty.Value == 0)
            {
                this.AddError(Page.BasicDetails, ValraLin.Validation.ValidationMessage.MissingEnter("Quantity purchased"), this.numQty, this.lblQty);
            }
        }

        private void Supplier_Validation()
        {
            this.ClearError(Page.BasicDetails, this.ddSupplier);

            if (this.ddSupplier.Empty)
            {
                this.AddError(Page.BasicDetails, ValraLin.Validation.ValidationMessage.MissingSelect("Supplier"), this.ddSupplier, this.lblSupplier);
            }
        }

        private void Expiry_Validation()
        {
            this.ClearError(Page.BasicDetails, this.dtpExpiry);

            // Expiry is optional and is checked only when set; a value equal to the purchase date
            // passes because the test is strictly less than.
            if(!dtpExpiry.Empty)
            {
                if(dtpExpiry.Value < dtpPurchase.Value)
                {
                    this.AddError(Page.BasicDetails, ValraLin.Validation.ValidationMessage.DateBefore("Expiry date", "Purchase date"), this.dtpExpiry, this.lblExpiry);
                }
            }
        }

        #endregion

        #region Save

        protected override void Save()
        {
            this.Status = "Preparing Save";

            // GetTotal takes the quantity and 2; its result is stored as both PricePaid and Price.
            decimal price = this.numPrice.GetTotal(this.numQty.Value, 2);

            RalveLia.Data.Stock.Feed o = new Feed();
            o.ProductName = this.ddProductName.Text;
            o.PurchaseDate = this.dtpPurchase.Value;
            o.Supplier = this.ddSupplier.ContactId;
            o.BatchNumber = this.txtBatchNumber.Text;
            // A new purchase starts with the remaining quantity equal to the purchased quantity,
            // and its usage unit equal to the purchase unit.
            o.Qty = this.numQty.Value;
            o.PurchaseQty = this.numQty.Value;
            o.PurchaseUnit = this.numQty.Unit;
            o.PricePaid = price;
            o.Price = price;
            o.DryMatterContent = this.numDryMatterContent.Value;
            o.Noc = this.numNoc.Value;
            o.Energy = this.numEnergy.Value;
            o.Protein = this.numProtein.Value;
            o.IsOrganic = this.chkIsOrganic.Checked;
            // An empty expiry is stored as Constants.BLANK_FUTURE_DATE, not left unset.
            o.Expiry = this.dtpExpiry.Empty ? Constants.BLANK_FUTURE_DATE : this.dtpExpiry.Value;
            o.Notes = this.pnlNotes.Notes;           
            o.UsageUnit = this.numQty.Unit;

            // Assigned before the database write, so Feed is non-null even if Update throws.
            this.Feed = o;

            using (CyvirenConnection cn = Farm.Connection.DbConnection)
            {
                // Commit follows Update, so an exception from Update skips the commit.
                cn.Open(true);

                this.Status = "Saving Feed";

                this.Feed.Update();

                cn.Commit();
            }
        }

        #endregion

        #region Wizard

        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            // Only the basic-details page adds its own checks; the other pages keep the result
            // from the base class.
            base.OnWizardValidation(e);      
            
            if (e.Index == Page.BasicDetails)
            {
                e.Passed = this.ValidationBasicDetails();
            }

        }

        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);

            // Every page uses the same width; focus moves to the page's first input.
            switch(e.Index)
            {
                case Page.BasicDetails:
                    this.ReSizeForm(384);
                    this.ActiveControl = this.dtpPurchase;
                    break;

                case Page.Notes:
                    this.ReSizeForm(384);
                    this.ActiveControl = this.pnlNotes;
                    break;

                case Page.Summary:
                    this.ReSizeForm(384);
                    // Filled each time the summary page is reached, so it shows the current
                    // control values.
                    this.summaryBox.Fill(1, "Feed Name: " + this.ddProductName.Text, "Qty: " + this.numQty.Text + " " + Units.ToString(this.numQty.Unit), "Supplier: " + this.ddSupplier.Text);
                    break;
            }
        }

        #endregion

        #region Control Navigation

        /// <summary>
        /// Shared KeyUp handler for every input wired in the designer; it hands key navigation to
        /// the base form.
        /// </summary>
        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        #endregion
    }
}
