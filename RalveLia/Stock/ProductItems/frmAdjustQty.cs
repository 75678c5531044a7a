/*
 * Dialog that sets a product's remaining quantity, which may not exceed its purchase quantity,
 * with a PIN check from txtPinCode. The constructor fills the text and editor from the product,
 * and the Validation and Save overrides of EditForm check the input and then write the new
 * quantity back.
 */
using System;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Controls;
using Infragistics.Win;
using Infragistics.Win.Misc;
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data;
using ValraLin.Validation;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Data.Db;

namespace RalveLia.Stock.ProductItems
{
    public partial class frmAdjustQty : EditForm
    {
        private readonly RalveLia.Data.Stock.Product product;

        public frmAdjustQty(RalveLia.Data.Stock.Product product) : base()
        {
            InitializeComponent();
            this.product = product;

            this.SetHeader("Adjust Quantity Remaining");

            // The confirmation text holds placeholders: "[PRODUCT]" becomes the product name and
            // the literal "1234" becomes the PinEditor's PinCode.
            lnkConfirmation.Replace("[PRODUCT]", product.ProductName);
            lnkConfirmation.Replace("1234", txtPinCode.PinCode);

            numQty.Value = product.Qty;
            // The editor offers only the purchase unit, so the quantity is entered and shown in
            // that unit.
            numQty.UnitsList = new int[] { product.PurchaseUnit };
            numQty.Unit = product.PurchaseUnit;
        }
        #region methods

        protected override bool Validation()
        {
            ClearAllErrors();
            Qty_Validation();
            // PIN errors are added after the quantity check, so one pass reports both.
            AddErrorRange(-1, txtPinCode.Validation());
            return CheckAllValidation();
        }

        protected override void Save()
        {
            this.Status = "Preparing Save";
            // The quantity is copied onto the product before the connection opens. Update then
            // runs between Open(true) and Commit, so a throw from Update skips Commit.
            this.product.Qty = numQty.Value;

            using (PhsConnection c = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                c.Open(true);
                this.Status = "Updating Product";
                this.product.Update();

                c.Commit();
            }
        }
        #endregion

        #region Events

        private void numQty_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Qty_Validation();
        }
        #endregion

        #region Private Methods

        private void Qty_Validation()
        {
            // This runs from the editor's Validating event and from Validation. The error is
            // cleared first, so a corrected value drops its old message. For example, with
            // PurchaseQty 10, a value of 12 adds an error, while 10 does not.
            this.ClearError(-1, numQty);

            if (this.numQty.Value > this.product.PurchaseQty)
            {
                this.AddError(-1, ValidationMessage.GreaterThan("Purchase quantity", " Quantity remaining", 1), this.numQty, this.lblQty);
            }
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        #endregion


    }
}
