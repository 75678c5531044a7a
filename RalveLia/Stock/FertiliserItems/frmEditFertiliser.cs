/*
 * Lets the user view and edit one fertiliser stock record. The constructor copies the record's
 * fields into the controls. The nutrient values are edited in a separate dialog and kept in the
 * nutrients field until Save. Save writes the controls back into Fertiliser, then updates the
 * record, and the applications when nutrients were edited, on one connection before committing.
 * Validation runs four field checks together, and each check also runs when its own control is
 * left.
 */
using ValraLin;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Validation;
using RalveLia.Data;
using RalveLia.Data.Db;
using RalveLia.Data.Stock;
using Infragistics.Win.UltraWinTabControl;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Farm = RalveLia.Data.Db.Farm;
using Images = ValraLin.Images;

namespace RalveLia.Stock.FertiliserItems
{
    public partial class frmEditFertiliser : ValraLin.Forms.EditTabForm
    {
        #region Private fields
        /// <summary>
        /// Stays null until the nutrients dialog is confirmed with OK; Save treats null as
        /// "nutrients unchanged" and skips both the copy and UpdateApplications.
        /// </summary>
        private Nutrients nutrients = null;
        #endregion

        #region Constructors and Destructors
        public frmEditFertiliser(Fertiliser fertiliser)
        {
            InitializeComponent();
            Fertiliser = fertiliser;
            SetHeader("View/Edit Fertiliser", Fertiliser.ProductName);

            // Images
            btnEditNutrients.Appearance.Image = btnEditNutrients2.Appearance.Image = btnEditNutrients3.Appearance.Image = Images.Size20x20.Normal.Edit;
            btnEditNutrients.HotTrackAppearance.Image = btnEditNutrients2.HotTrackAppearance.Image = btnEditNutrients3.HotTrackAppearance.Image = Images.Size20x20.Hot.Edit;

            // fertiliser usage point
            ddUsageUnit.Populate(Units.CompatibleValuePairs(Fertiliser.PurchaseUnit)); // value pairs
            dtpExpiry.Clear();
            // While no stock has been drawn off (PurchaseQty equals Qty), the purchase unit may be
            // picked from three codes; otherwise the list holds only the stored unit, so it cannot
            // be changed.
            numQty.UnitsList = Fertiliser.PurchaseQty == Fertiliser.Qty ? new int[] { 103, 105, 104 } : new int[] { Fertiliser.PurchaseUnit };
            // Data load
            ddProductName.Text = Fertiliser.ProductName;
            dtpPurchase.Value = Fertiliser.PurchaseDate;
            ddSupplier.ContactId = Fertiliser.Supplier;
            txtBatchNumber.Text = Fertiliser.BatchNumber;
            // lblQtyRemaining's value is never set directly here; it is only set by
            // numQty_ValueChanged, which computes Qty plus the change in purchase quantity.
            lblQtyRemaining.Unit = numQty.Unit = Fertiliser.PurchaseUnit;
            numQty.Value = Fertiliser.PurchaseQty;
            ddUsageUnit.Value = Fertiliser.UsageUnit;
            numPrice.RawValue = Fertiliser.Price;
            // BLANK_FUTURE_DATE marks "no expiry", so the editor keeps the cleared state from
            // above and shows its null label; Save turns an empty editor back into the constant.
            if (Fertiliser.Expiry != Constants.BLANK_FUTURE_DATE)
            {
                dtpExpiry.Value = Fertiliser.Expiry;
            }
            pnlNotes.Notes = Fertiliser.Notes;
            // Macronutrients use two decimals and micronutrients four; btnEditNutrients_Click
            // repeats the same formats, so change both places together.
            lblNitrogen.Text = Fertiliser.Nitrogen.ToString("#0.00");
            lblPhosphate.Text = Fertiliser.Phosphate.ToString("#0.00");
            lblPotash.Text = Fertiliser.Potash.ToString("#0.00");
            lblCalcium.Text = Fertiliser.Calcium.ToString("#0.00");
            lblMagnesium.Text = Fertiliser.Magnesium.ToString("#0.00");
            lblSulphur.Text = Fertiliser.Sulphur.ToString("#0.00");
            lblBoron.Text = Fertiliser.Boron.ToString("#0.0000");
            lblCopper.Text = Fertiliser.Copper.ToString("#0.0000");
            lblChlorine.Text = Fertiliser.Chlorine.ToString("#0.0000");
            lblIron.Text = Fertiliser.Iron.ToString("#0.0000");
            lblManganese.Text = Fertiliser.Manganese.ToString("#0.0000");
            lblMolybdenum.Text = Fertiliser.Molybdenum.ToString("#0.0000");
            lblSodium.Text = Fertiliser.Sodium.ToString("#0.0000");
            lblZinc.Text = Fertiliser.Zinc.ToString("#0.0000");
            // -1 means no usage unit is stored; the purchase unit is shown instead, matching the
            // fallback Save uses.
            if (ddUsageUnit.Value == -1)
            {
                ddUsageUnit.Value = numQty.Unit;
            }
            ActiveControl = dtpPurchase;
        }
        #endregion

        #region Public properties
        public Fertiliser Fertiliser { get; }
        #endregion

        #region Overriden form functions - Validation() & Save()
        /// <summary>
        /// Errors are cleared once, then all four checks run so every failing field gets its own
        /// error before the combined result is returned.
        /// </summary>
        protected override bool Validation()
        {
            // No Validation Errors
            ClearAllErrors();

            PurchaseDate_Validation();
            ProductName_Validation();
            Qty_Validation();
            Expiry_Validation();

            return CheckAllValidation();
        }

        protected override void Save()
        {
            // Prepare the form for saving 

            Status = "Preparing Save";

            // Must run before PurchaseQty is overwritten below, or the difference would be zero.
            // Example: Qty 30, PurchaseQty 50, new value 60 gives Qty 30 + 10 = 40.
            Fertiliser.Qty += (numQty.Value - Fertiliser.PurchaseQty);
            Fertiliser.ProductName = ddProductName.Text;
            Fertiliser.PurchaseDate = dtpPurchase.Value;
            Fertiliser.Supplier = ddSupplier.ContactId;
            Fertiliser.BatchNumber = txtBatchNumber.Text;
            Fertiliser.PurchaseQty = numQty.Value;
            Fertiliser.PurchaseUnit = numQty.Unit;
            // An empty usage unit (-1) is saved as the purchase unit.
            Fertiliser.UsageUnit = ddUsageUnit.Value == -1 ? Fertiliser.PurchaseUnit : ddUsageUnit.Value;
            // GetTotal receives the new purchase quantity, which is why this line follows the
            // PurchaseQty assignment.
            Fertiliser.Price = numPrice.GetTotal(Fertiliser.PurchaseQty);
            Fertiliser.Expiry = dtpExpiry.Empty ? Constants.BLANK_FUTURE_DATE : dtpExpiry.Value;
            Fertiliser.Notes = pnlNotes.Notes;
            // The data object spells the field Sulfur while Fertiliser uses Sulphur; the values
            // are mapped by hand.
            if (nutrients != null)
            {
                Fertiliser.Nitrogen = nutrients.Nitrogen;
                Fertiliser.Phosphate = nutrients.Phosphate;
                Fertiliser.Potash = nutrients.Potash;
                Fertiliser.Boron = nutrients.Boron;
                Fertiliser.Calcium = nutrients.Calcium;
                Fertiliser.Copper = nutrients.Copper;
                Fertiliser.Chlorine = nutrients.Chlorine;
                Fertiliser.Iron = nutrients.Iron;
                Fertiliser.Magnesium = nutrients.Magnesium;
                Fertiliser.Manganese = nutrients.Manganese;
                Fertiliser.Molybdenum = nutrients.Molybdenum;
                Fertiliser.Sodium = nutrients.Sodium;
                Fertiliser.Sulphur = nutrients.Sulfur;
                Fertiliser.Zinc = nutrients.Zinc;
            }
            // Update and UpdateApplications share this connection, and Commit is reached only if
            // both return without throwing.
            using (CyvirenConnection connection = Farm.Connection.DbConnection)
            {
                connection.Open(true);

                Status = "Updating Fertiliser";
                Fertiliser.Update();

                nutrients?.UpdateApplications();

                connection.Commit();
            }
        }
        #endregion

        #region Form events()
        /// <summary>
        /// The first click builds a Nutrients object from the fertiliser's stored values. Later
        /// clicks reuse the stored object, so a second edit starts from the values confirmed in the
        /// first.
        /// </summary>
        private void btnEditNutrients_Click(object sender, EventArgs e)
        {
            Nutrients fertiliserNutrients;
            if (nutrients == null)
            {
                fertiliserNutrients = new Nutrients
                {
                    ProductId = Fertiliser.ProductId,
                    Nitrogen = Fertiliser.Nitrogen,
                    Phosphate = Fertiliser.Phosphate,
                    Potash = Fertiliser.Potash,
                    Calcium = Fertiliser.Calcium,
                    Magnesium = Fertiliser.Magnesium,
                    Sulfur = Fertiliser.Sulphur,
                    Boron = Fertiliser.Boron,
                    Copper = Fertiliser.Copper,
                    Chlorine = Fertiliser.Chlorine,
                    Iron = Fertiliser.Iron,
                    Manganese = Fertiliser.Manganese,
                    Molybdenum = Fertiliser.Molybdenum,
                    Sodium = Fertiliser.Sodium,
                    Zinc = Fertiliser.Zinc
                };
            }
            else
            {
                fertiliserNutrients = nutrients;
            }

            using (frmEditNutrients frmNutrients = new frmEditNutrients(fertiliserNutrients))
            {
                if (frmNutrients.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // The object is kept only after OK; if the dialog is cancelled on the first click,
                // the new object is dropped and nutrients stays null.
                nutrients = fertiliserNutrients;
                lblNitrogen.Text = nutrients.Nitrogen.ToString("#0.00");
                lblPhosphate.Text = nutrients.Phosphate.ToString("#0.00");
                lblPotash.Text = nutrients.Potash.ToString("#0.00");
                lblCalcium.Text = nutrients.Calcium.ToString("#0.00");
                lblMagnesium.Text = nutrients.Magnesium.ToString("#0.00");
                lblSulphur.Text = nutrients.Sulfur.ToString("#0.00");
                lblBoron.Text = nutrients.Boron.ToString("#0.0000");
                lblCopper.Text = nutrients.Copper.ToString("#0.0000");
                lblChlorine.Text = nutrients.Chlorine.ToString("#0.0000");
                lblIron.Text = nutrients.Iron.ToString("#0.0000");
                lblManganese.Text = nutrients.Manganese.ToString("#0.0000");
                lblMolybdenum.Text = nutrients.Molybdenum.ToString("#0.0000");
                lblSodium.Text = nutrients.Sodium.ToString("#0.0000");
                lblZinc.Text = nutrients.Zinc.ToString("#0.0000");
            }
        }
        /// <summary>
        /// The usage-unit list is rebuilt for units compatible with the new purchase unit, and the
        /// previous choice is restored. If that choice is not in the new list, the control is empty
        /// and falls back to the purchase unit.
        /// </summary>
        private void numQty_UnitChanged(object sender, EventArgs e)
        {
            int fertiliserUsageUnit = ddUsageUnit.Value;
            ddUsageUnit.Populate(Units.CompatibleValuePairs(numQty.Unit)); // value pairs
            ddUsageUnit.Value = fertiliserUsageUnit;
            if (ddUsageUnit.Empty)
            {
                ddUsageUnit.Value = numQty.Unit;
            }
            lblQtyRemaining.Unit = numQty.Unit;
        }

        /// <summary>
        /// Example: Qty 30, PurchaseQty 50, new value 45 shows 30 + (45 - 50) = 25 remaining.
        /// </summary>
        private void numQty_ValueChanged(object sender, EventArgs e)
        {
            lblQtyRemaining.Value = Fertiliser.Qty + (numQty.Value - Fertiliser.PurchaseQty);
        }
        #endregion

        #region Validation() routines
        /// <summary>
        /// These handlers run the same checks as Validation when a control is left, and never set
        /// e.Cancel, so focus may still move with an error shown.
        /// </summary>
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

        private void dtpExpiry_Validating(object sender, CancelEventArgs e)
        {
            Expiry_Validation();
        }

        private void PurchaseDate_Validation()
        {
            // Any earlier error on this control is cleared first, so a corrected value removes it.
            ClearError(-1, dtpPurchase);
            // Only the date part is compared, so any time on today's date passes.
            if (dtpPurchase.Value.Date > DateTime.Today)
            {
                AddError(-1, ValidationMessage.DateFuture("Purchase date"), dtpPurchase, lblPurchaseDate);
                return;
            }
        }

        private void ProductName_Validation()
        {
            ClearError(-1, ddProductName);
            if (ddProductName.Empty())
            {
                AddError(-1, ValidationMessage.MissingEnter("Fertiliser name"), ddProductName, lblProductName);
                return;
            }
        }

        private void Qty_Validation()
        {
            ClearError(-1, numQty);
            if (numQty.Value == 0)
            {
                AddError(-1, ValidationMessage.MissingEnter("Quantity purchased"), numQty, lblQty);
                return;
            }
            // Rejects a purchase quantity cut below what has already been used. Example: Qty 5,
            // PurchaseQty 50, new value 40 gives 5 - 10 = -5.
            if (Fertiliser.Qty + (numQty.Value - Fertiliser.PurchaseQty) < 0)
            {
                AddError(-1, ValidationMessage.NegativeQty("quantity remaining"), numQty, lblQty);
                return;
            }
        }

        private void Expiry_Validation()
        {
            ClearError(-1, dtpExpiry);
            // An empty expiry is always accepted; otherwise the full Value is compared, not only
            // the date.
            if (!dtpExpiry.Empty && dtpExpiry.Value < dtpPurchase.Value)
            {
                AddError(-1, ValidationMessage.DateBefore("Expiry date", "Purchase date"), dtpExpiry, lblExpiry);
                return;
            }
        }

        #endregion

        #region Event processing functions
        /// <summary>
        /// KeyUp handler shared by the editable controls; it passes the key to the base form's
        /// NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
        #endregion
    }
}
