/*
 * Shows one Spray's purchase details for editing and writes the edited values back to it. The
 * constructor copies the Spray's fields into the controls. Each field check runs when its
 * control's Validating event fires, and Validation runs all of them again before saving. Save
 * copies the controls back onto the Spray and calls Update inside a committed connection. A change
 * to the purchase quantity moves the remaining quantity by the same difference, both in the live
 * label and when saved.
 */
using System;
using System.Windows.Forms;
using RalveLia.Data.Db;
using RalveLia.Data.Stock;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;

namespace RalveLia.Stock.SprayItems
{
    public partial class frmEditSpray : EditTabForm
    {
        #region Constructor

        /// <summary>
        /// Spray is assigned before any control is filled because the handlers wired by
        /// InitializeComponent, such as numQty_ValueChanged, read it.
        /// </summary>
        public frmEditSpray(Spray spray) 
        {
            InitializeComponent();

            Spray = spray;

            SetHeader("View/Edit Spray", Spray.ProductName);

            ddUsageUnit.Populate(Units.CompatibleValuePairs(Spray.PurchaseUnit));
            dtpExpiry.Clear();

            // If remaining equals purchased, six unit codes are offered. Otherwise the list holds
            // only the current purchase unit, so the unit can't change after some of the stock has
            // been recorded as used.
            numQty.UnitsList = Spray.PurchaseQty == Spray.Qty
                ? new[] { 201, 203, 102, 103, 200, 202 }
                : new[] { Spray.PurchaseUnit };

            ddProductName.Text = Spray.ProductName;
            dtpPurchase.Value = Spray.PurchaseDate;
            ddSupplier.ContactId = Spray.Supplier;
            txtMapp.Text = Spray.MappNumber;
            txtBatchNumber.Text = Spray.BatchNumber;
            // The remaining-quantity label and the quantity editor share one unit, which
            // numQty_UnitChanged keeps in step.
            lblQtyRemaining.Unit = numQty.Unit = Spray.PurchaseUnit;
            numQty.Value = Spray.PurchaseQty;
            ddUsageUnit.Value = Spray.UsageUnit;
            numPrice.RawValue = Spray.Price;
            if (Spray.Expiry != Constants.BLANK_FUTURE_DATE)
            {
                dtpExpiry.Value = Spray.Expiry;
            }

            ddActiveIngredient.Text = Spray.ActiveIngredient;
            numHarvestInterval.Value = Spray.HarvestInterval;
            pnlNotes.Notes = Spray.Notes;

            ddSprayType.Text = Spray.SprayType;
            optLerap.Value = Spray.LerapCategory;

            //make sure no existing bottles with an invalid usage unit
            if (ddUsageUnit.Value == -1)
            {
                ddUsageUnit.Value = numQty.Unit;
            }
            
            // The form opens with the purchase date focused, the first field on the tab.
            ActiveControl = dtpPurchase;
        }

        #endregion

        #region Properties

        public Spray Spray { get; }

        #endregion

        #region Implemented members

        /// <summary>
        /// Every check runs after one clear, so all the failing fields are flagged together rather
        /// than one at a time.
        /// </summary>
        protected override bool Validation()
        {
            ClearAllErrors();

            PurchaseDate_Validation();
            ProductName_Validation();
            Qty_Validation();
            Mapp_Validation();
            BatchNumber_Validation();
            Lerap_Validation();
            Supplier_Validation();
            Expiry_Validation();

            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Preparing Save";

            // This must run before PurchaseQty is overwritten below. Example: Qty 3, old
            // PurchaseQty 5, new value 8 gives Qty 3 + (8 − 5) = 6.
            Spray.Qty += (numQty.Value - Spray.PurchaseQty);

            Spray.ProductName = ddProductName.Text;
            Spray.PurchaseDate = dtpPurchase.Value;
            Spray.Supplier = ddSupplier.ContactId;
            Spray.MappNumber = txtMapp.Text;
            Spray.BatchNumber = txtBatchNumber.Text;
            Spray.PurchaseQty = numQty.Value;
            Spray.PurchaseUnit = numQty.Unit;
            // A value of -1 means the drop-down held no compatible unit.
            Spray.UsageUnit = (ddUsageUnit.Value == -1 ? Spray.PurchaseUnit : ddUsageUnit.Value); //if -1 no compatible unit available in drop down
            // This runs after PurchaseQty is reassigned, so the total is computed from the edited
            // quantity.
            Spray.Price = numPrice.GetTotal(Spray.PurchaseQty, 2);
            // An empty picker is stored as the sentinel date, the reverse of the check in the
            // constructor.
            Spray.Expiry = dtpExpiry.Empty ? Constants.BLANK_FUTURE_DATE : dtpExpiry.Value;
            Spray.ActiveIngredient = ddActiveIngredient.Text;
            Spray.HarvestInterval = numHarvestInterval.AsInteger;
            Spray.Notes = pnlNotes.Notes;
            Spray.SprayType = ddSprayType.Text;
            // The option set's items hold the chars ' ', 'A' and 'B', so the value is unboxed as a
            // char.
            Spray.LerapCategory = (char)optLerap.Value;

            // The Spray is updated and committed on one opened connection. If Update throws,
            // Commit is skipped.
            using (PhsConnection c = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                c.Open(true);

                Status = "Updating Spray";
                Spray.Update();
                c.Commit();
            }
        }
        #endregion

        #region Private methods

        /// <summary>
        /// The usage list is rebuilt for the new purchase unit and the earlier choice restored. If
        /// that choice is not compatible, the drop-down ends up empty and falls back to the
        /// purchase unit itself.
        /// </summary>
        private void numQty_UnitChanged(object sender, EventArgs e)
        {
            int current = ddUsageUnit.Value;

            ddUsageUnit.Populate(Units.CompatibleValuePairs(numQty.Unit));

            ddUsageUnit.Value = current;

            if (ddUsageUnit.Empty)
            {
                ddUsageUnit.Value = numQty.Unit;
            }

            lblQtyRemaining.Unit = numQty.Unit;
        }

        private void numQty_ValueChanged(object sender, EventArgs e)
        {
            // Same formula as Save. Example: Qty 4, PurchaseQty 10, new value 7 shows 4 + (7 − 10)
            // = 1.
            lblQtyRemaining.Value = Spray.Qty + (numQty.Value - Spray.PurchaseQty);
        }

        /// <summary>
        /// None of these handlers sets e.Cancel, so focus can leave a field that shows an error.
        /// </summary>
        private void dtpPurchase_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PurchaseDate_Validation();
        }

        private void ddProductName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ProductName_Validation();
        }

        private void numQty_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Qty_Validation();
        }

        private void txtMapp_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Mapp_Validation();
        }

        private void txtBatchNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            BatchNumber_Validation();
        }

        private void optLerap_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Lerap_Validation();
        }

        private void ddSupplier_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Supplier_Validation();
        }

        private void dtpExpiry_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Expiry_Validation();
        }

        private void PurchaseDate_Validation()
        {
            ClearError(-1, dtpPurchase);

            // Only the date parts are compared, so any time today passes.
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
                AddError(-1, ValidationMessage.MissingEnter("Spray name", 0), ddProductName, lblProductName);
            }
        }

        private void Qty_Validation()
        {
            ClearError(-1, numQty);

            // Zero is treated as missing. Example: Qty 2, PurchaseQty 5, new value 2 gives 2 + (2
            // − 5) = −1, which is rejected.
            if (numQty.Value == 0)
            {
                AddError(-1, ValidationMessage.MissingEnter("Quantity purchased", 0), numQty, lblQty);
            } 
            else if (Spray.Qty + (numQty.Value - Spray.PurchaseQty) < 0)
            {
                AddError(-1, ValidationMessage.NegativeQty("Quantity remaining", 1), numQty, lblQty);
            }
        }

        private void Mapp_Validation()
        {
            ClearError(-1, txtMapp);

            if (txtMapp.Empty())
            {
                AddError(-1, ValidationMessage.MissingEnter("MAPP number", 1), txtMapp, lblMapp);
            }
        }

        private void BatchNumber_Validation()
        {
            ClearError(-1, txtBatchNumber);

            if (txtBatchNumber.Empty())
            {
                AddError(-1, ValidationMessage.MissingEnter("Batch number", 0), txtBatchNumber, lblBatchNumber);
            }
        }

        private void Lerap_Validation()
        {
            ClearError(-1, optLerap);

            if (optLerap.Value == null)
            {
                AddError(-1, ValidationMessage.MissingSelect(" LERAP category", 0), optLerap, lblLerap);
            }
        }

        private void Supplier_Validation()
        {
            ClearError(-1, ddSupplier);

            if (ddSupplier.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Supplier", 0), ddSupplier, lblSupplier);
            }
        }

        private void Expiry_Validation()
        {
            ClearError(-1, dtpExpiry);

            // Expiry is optional and is checked only when set. A date equal to the purchase date
            // passes.
            if (!dtpExpiry.Empty)
            {
                if (dtpExpiry.Value < dtpPurchase.Value)
                {
                    AddError(-1, ValidationMessage.DateBefore("Expiry date", "Purchase date", 0), dtpExpiry, lblExpiry);
                }
            }
        }

        /// <summary>
        /// The KeyUp events of most editors are routed here and passed on to the base form's
        /// NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
        #endregion
    }
}
