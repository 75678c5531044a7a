/*
 * Lets the user view and change one feed purchase record passed to the constructor. The
 * constructor copies the record into the editors, each field check runs both from its control's
 * Validating event and all together in Validation, and Save copies the editors back onto the
 * record and updates it. The remaining quantity shown in lblRemaining, checked in Qty_Validation
 * and stored by Save all come from the same formula: the current remaining quantity plus the
 * change in purchase quantity.
 */
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Feed = RalveLia.Data.Stock.Feed;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Stock.FeedItems
{
    /// <summary>
    /// Enables the user to view and edit a feed item.
    /// </summary>
    public partial class frmEditFeed : EditTabForm
    {
        #region constructor

        public frmEditFeed(Feed feed)
        {
            InitializeComponent();
            Feed = feed;
            SetHeader("View/Edit Feed", Feed.ProductName);
            // The full unit list is offered only while nothing has been used (purchase quantity
            // equals remaining quantity). Otherwise only the stored purchase unit is offered, so
            // the edited quantity stays in the same unit as the remaining quantity it adjusts.
            numQty.UnitsList = Feed.PurchaseQty == Feed.Qty ? new[] { 0, 103, 104, 105, 201, 101, 200, 202, 203 } : new[] { Feed.PurchaseUnit };
            // A mix shows its price as a read-only label instead of the price editor, and Save
            // leaves a mix's price unchanged.
            lblMixPrice.Visible = feed.IsMix;
            numPrice.Visible = !feed.IsMix;
            // Expiry starts empty and gets a value only when the stored date is not
            // Constants.BLANK_FUTURE_DATE. Save writes that constant back when the editor is left
            // empty.
            dtpExpiry.Clear();

            ddProductName.Text = Feed.ProductName;
            dtpPurchase.Value = Feed.PurchaseDate;
            ddSupplier.ContactId = Feed.Supplier;
            txtBatchNumber.Text = Feed.BatchNumber;
            numQty.Value = Feed.PurchaseQty;
            numQty.Unit = Feed.PurchaseUnit;
            numPrice.RawValue = Feed.Price;
            lblMixPrice.Text = Feed.Price.ToString("#,##0.00");
            if (Feed.Expiry != Constants.BLANK_FUTURE_DATE)
            {
                dtpExpiry.Value = Feed.Expiry;
            }
            numDryMatterContent.Value = Feed.DryMatterContent;
            numNoc.Value = Feed.Noc;
            numEnergy.Value = Feed.Energy;
            numProtein.Value = Feed.Protein;
            chkIsOrganic.Checked = Feed.IsOrganic;
            pnlNotes.Notes = Feed.Notes;

            ActiveControl = dtpPurchase;
        }

        #endregion

        #region properties

        /// <summary>
        /// Gets the feed being edited
        /// </summary>
        public Feed Feed { get; }

        #endregion

        #region events

        #region buttons etc

        private void numQty_ValueChanged(object sender, EventArgs e)
        {
            // Example: 100 bought and 30 used leaves Qty 70. Editing the purchase to 80 shows 70 +
            // (80 - 100) = 50.
            lblRemaining.Value = Feed.Qty + (numQty.Value - Feed.PurchaseQty);
        }

        private void numQty_UnitChanged(object sender, EventArgs e)
        {
            // Keeps the remaining-quantity label in the same unit as the quantity editor.
            lblRemaining.Unit = numQty.Unit;
        }

        #endregion

        #region validation

        private void dtpPurchase_Validating(object sender, CancelEventArgs e)
        {
            PurchaseDate_Validation();
        }

        private void ddProductName_Validating(object sender, CancelEventArgs e)
        {
            ProductName_Validation();
        }

        private void numQty_Validating(object sender, CancelEventArgs e)
        {
            Qty_Validation();
        }

        private void ddSupplier_Validating(object sender, CancelEventArgs e)
        {
            Supplier_Validation();
        }

        private void dtpExpiry_Validating(object sender, CancelEventArgs e)
        {
            Expiry_Validation();
        }

        #endregion

        #region validation support

        private void PurchaseDate_Validation()
        {
            ClearError(-1, dtpPurchase);
            // Only the date parts are compared, so any time on today passes.
            if (dtpPurchase.Value.Date > DateTime.Today)
            {
                AddError(-1, ValidationMessage.DateFuture("Purchase date", 1), dtpPurchase, lblPurchaseDate);
            }
        }

        private void ProductName_Validation()
        {
            ClearError(-1, ddProductName);
            if (ddProductName.Empty())
            {
                AddError(-1, ValidationMessage.MissingEnter("Feed name"), ddProductName, lblProductName);
            }
        }

        private void Qty_Validation()
        {
            ClearError(-1, numQty);
            // A zero quantity counts as not entered.
            if (numQty.Value == 0)
            {
                AddError(-1, ValidationMessage.MissingEnter("Quantity purchased"), numQty, lblQty);
            }
            else if (Feed.Qty + (numQty.Value - Feed.PurchaseQty) < 0)
            {
                // Rejects a purchase quantity lower than what has already been used. Example: Qty
                // 70 with PurchaseQty 100, edited to 20, gives 70 + (20 - 100) = -10.
                AddError(-1, new ValraLin.Validation.ValidationItem("This would leave a negative quantity remaining"), numQty, lblQty);
            }
        }

        private void Supplier_Validation()
        {
            ClearError(-1, ddSupplier);
            if (ddSupplier.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Supplier"), ddSupplier, lblSupplier);
            }
        }

        private void Expiry_Validation()
        {
            ClearError(-1, dtpExpiry);
            // An empty expiry is allowed; it is compared with the purchase date only when set.
            if (!dtpExpiry.Empty && dtpExpiry.Value < dtpPurchase.Value)
            {
                AddError(-1, ValidationMessage.DateBefore("Expiry date", "Purchase date"), dtpExpiry, lblExpiry);
            }
        }

        #endregion

        #endregion

        #region methods

        protected override bool Validation()
        {
            // Errors left by earlier Validating events are cleared first. Every check then runs,
            // so all problems are reported together before CheckAllValidation decides the result.
            ClearAllErrors();
            PurchaseDate_Validation();
            ProductName_Validation();
            Qty_Validation();
            Supplier_Validation();
            Expiry_Validation();
            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Preparing Save";
            // This must run before PurchaseQty is overwritten on the lines below, because it needs
            // the old purchase quantity.
            Feed.Qty = Feed.Qty + (numQty.Value - Feed.PurchaseQty);
            Feed.ProductName = ddProductName.Text;
            Feed.PurchaseDate = dtpPurchase.Value;
            Feed.Supplier = ddSupplier.ContactId;
            Feed.BatchNumber = txtBatchNumber.Text;
            Feed.PurchaseQty = numQty.Value;
            Feed.PurchaseUnit = numQty.Unit;
            Feed.Expiry = dtpExpiry.Empty ? Constants.BLANK_FUTURE_DATE : dtpExpiry.Value;
            Feed.Notes = pnlNotes.Notes;
            if (!Feed.IsMix)
            {
                // Price and PricePaid both get the total from numPrice for the new purchase
                // quantity.
                Feed.PricePaid = Feed.Price = numPrice.GetTotal(Feed.PurchaseQty, 2);
            }

            Feed.DryMatterContent = numDryMatterContent.Value;
            Feed.Noc = numNoc.Value;
            Feed.Energy = numEnergy.Value;
            Feed.Protein = numProtein.Value;
            Feed.IsOrganic = chkIsOrganic.Checked;

            // Feed.Update runs inside this opened connection. If it throws, Commit is skipped and
            // the connection is still disposed.
            using (CyvirenConnection dbc = Farm.Connection.DbConnection)
            {
                dbc.Open(true);
                Status = "Updating Feed";
                Feed.Update();
                dbc.Commit();
            }
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Every editor's KeyUp comes here and is passed to the base form's NavigateControl.
            NavigateControl(sender, e);
        }

        #endregion
    }
}
