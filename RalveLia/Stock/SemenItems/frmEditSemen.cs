/*
 * Loads one semen purchase record into editing controls and writes the edits back to that same
 * object. The constructor copies each field into its control. Every field check runs when its
 * control loses focus, and again in the Validation override after all errors are cleared. Save
 * copies the controls back onto the record, shifts the remaining stock by the change in purchase
 * quantity, and updates it within an opened and committed connection. Editing the quantity
 * previews that same stock arithmetic in the remaining label.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Common.Cattle.AnimalItems;
using RalveLia.Data;
using ValraLin;
using ValraLin.Cattle.EartagItems;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;

namespace RalveLia.Stock.SemenItems
{
    public partial class frmEditSemen : EditTabForm
    {
        public frmEditSemen (Data.Stock.Semen semen)
        {
            InitializeComponent ();
            // Semen is assigned before any control value is set because numQty's ValueChanged
            // handler reads it, and setting numQty.Value below may raise that event.
            Semen = semen;

            SetHeader ("View/Edit Semen", semen.ProductName);
            ddProductName.Text = semen.ProductName;
            dtpPurchase.Value = semen.PurchaseDate;
            ddSupplier.ContactId = semen.Supplier;
            tagBull.Eartag = Semen.BullEartag;
            txtBatchNumber.Text = semen.BatchNumber;
            numQty.Value = Convert.ToInt32 (Semen.PurchaseQty);
            // Remaining stock is shown with thousands separators and no decimals, e.g. 1234
            // becomes "1,234".
            lblQtyRemaining.Text = Semen.Qty.ToString ("#,##0");
            numPrice.RawValue = semen.Price;
            txtLotNumber.Text = Semen.LotNumber;
            pnlNotes.Notes = semen.Notes;
            ActiveControl = dtpPurchase;
        }

        public Data.Stock.Semen Semen { get; }

        #region Validation behaviour

        protected override bool Validation ()
        {
            // Clearing first drops errors left by earlier focus-change checks, so only the results
            // of the checks below remain.
            ClearAllErrors ();
            PurchaseDate_Validation ();
            ProductName_Validation ();
            Bull_Validation ();
            Qty_Validation ();
            BatchNumber_Validation ();
            Supplier_Validation ();

            return CheckAllValidation ();
        }

        protected override void Save ()
        {
            Status = "Preparing Save";
            // This must run before PurchaseQty is overwritten, since it uses the old value to move
            // stock by the difference: with Qty 40, old PurchaseQty 50 and new 60, Qty becomes 40
            // + 60 - 50 = 50.
            Semen.Qty = Semen.Qty + numQty.AsInteger - Semen.PurchaseQty;
            Semen.ProductName = ddProductName.Text;
            Semen.PurchaseDate = dtpPurchase.Value;
            Semen.Supplier = ddSupplier.ContactId;
            Semen.BullEartag = tagBull.Eartag;
            Semen.BatchNumber = txtBatchNumber.Text;
            Semen.PurchaseQty = numQty.AsInteger;
            // Price is derived after PurchaseQty is updated, so the total is taken over the new
            // straw count.
            Semen.Price = numPrice.GetTotal (Semen.PurchaseQty, 2);
            Semen.LotNumber = txtLotNumber.Text;
            Semen.Notes = pnlNotes.Notes;

            using (CyvirenConnection c = Data.Db.Farm.Connection.DbConnection)
            {
                // If Update throws, Commit is skipped and the using block still disposes the
                // connection.
                c.Open (true);
                Status = "Updating Semen";
                Semen.Update ();
                c.Commit ();
            }
        }

        #endregion


        #region Control events

        private void numQty_ValueChanged (object sender, EventArgs e)
        {
            // Preview of the same stock formula Save applies, without changing Semen: with Qty 40,
            // PurchaseQty 50 and 45 entered, it shows "35".
            lblQtyRemaining.Text = (Semen.Qty + (numQty.Value - Semen.PurchaseQty)).ToString ("#,##0");
        }

        private void btnFindBull_Click (object sender, EventArgs e)
        {
            using (frmFindAnimal f = new frmFindAnimal (1))
            {
                // Only an OK result copies the chosen animal's eartag and pedigree name, replacing
                // both fields; cancelling leaves them as they were.
                if (f.ShowDialog () == DialogResult.OK)
                {
                    tagBull.Eartag = f.Selected.Eartag;
                    ddProductName.Text = f.Selected.FullPedigreeName;
                }
            }
        }

        #endregion


        #region General validation handlers

        private void dtpPurchase_Validating (object sender, CancelEventArgs e) { PurchaseDate_Validation (); }
        private void ddProductName_Validating (object sender, CancelEventArgs e) { ProductName_Validation (); }
        private void tagBull_Validating (object sender, CancelEventArgs e) { Bull_Validation (); }
        private void numQty_Validating (object sender, CancelEventArgs e) { Qty_Validation (); }
        private void txtBatchNumber_Validating (object sender, CancelEventArgs e) { BatchNumber_Validation (); }

        private void ddSupplier_Validating (object sender, CancelEventArgs e) { Supplier_Validation (); }

        #endregion


        #region Specified validation

        private void PurchaseDate_Validation ()
        {
            // Each check clears only its own control's error before testing again, so repeated
            // checks never stack duplicate messages.
            ClearError (-1, dtpPurchase);
            // Only the date part is compared: today passes, and tomorrow fails.
            if (dtpPurchase.Value.Date > DateTime.Today ) { AddError (-1, ValidationMessage.DateFuture ("Purchase date", 1), dtpPurchase, lblPurchaseDate); }
        }

        private void ProductName_Validation ()
        {
            ClearError (-1, ddProductName);
            if (ddProductName.Empty ()) { AddError (-1, ValidationMessage.MissingEnter ("Bull's name", 0), ddProductName, lblProductName); }
        }

        private void Bull_Validation ()
        {
            ClearError (-1, tagBull);
            // The eartag editor supplies its own list of messages, and every one is attached to
            // tagBull and its label.
            AddErrorRange (-1, tagBull.Validation (), tagBull, lblBull);
        }

        private void Qty_Validation ()
        {
            ClearError (-1, numQty);
            // A quantity of zero counts as not entered.
            if (numQty.Value == 0) { AddError (-1, ValidationMessage.MissingEnter ("Straws purchased", 0), numQty, lblQty); }
        }

        private void BatchNumber_Validation ()
        {
            ClearError (-1, txtBatchNumber);
            if (txtBatchNumber.Empty ()) { AddError (-1, ValidationMessage.MissingEnter ("AI Code", 1), txtBatchNumber, lblBatchNumber); }
        }

        private void Supplier_Validation ()
        {
            ClearError (-1, ddSupplier);
            if (ddSupplier.Empty) { AddError (-1, ValidationMessage.MissingSelect ("Supplier", 0), ddSupplier, lblSupplier); }
        }

        #endregion

        private void OnNavigateControl (object sender, KeyEventArgs e) => NavigateControl (sender, e);
    }
}
