/*
 * Sets chosen values on every purchase in a caller-supplied list at once. The constructor loads
 * the status and assurance choices, then clears every input so each one starts empty. Save then
 * copies only the inputs the user filled onto each purchase, editing the list's objects in place.
 * Validation rejects a flat price and a per-kg price given together, since both write Price.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using static ValraLin.Extensions;
using ValraLin.Forms;
using ValraLin.Validation;
using RalveLia.Common.Cattle.BreedItems;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Common.Enums;
using ValraLin.Cattle.BreedItems;
using ValraLin.Dialogs;

namespace RalveLia.Cattle.PurchaseItems
{
    public partial class frmPopulatePurchase : EditForm
    {
        /// <summary>
        /// The caller's own list, not a copy, so edits made in Save are visible to the caller
        /// without returning anything.
        /// </summary>
        private readonly BindingList<PurchaseExtension> purchases;

        public frmPopulatePurchase(BindingList<PurchaseExtension> purchases)
        {
            InitializeComponent();

            this.purchases = purchases;

            SetHeader("Populate Purchase");

            ddStatus.Populate(CattleStatus.ValuePairs());
            ddAssurance.Populate(LivestockAssurance.ValuePairs());

            // Clearing after Populate leaves every input empty, and Save reads an empty input as
            // "leave this property unchanged" on all purchases.
            ddStatus.Clear();
            ddBreed.BreedCode = string.Empty;
            numPrice.Clear();
            ddAssurance.Clear();
            dtpTbTest.Clear();
            numPricePerKg.Clear();

            btnPriceCalculator.LoadImages(Common.Images.Size20x20.Normal.Calculator, Common.Images.Size20x20.Hot.Calculator);
            btnPricePerKgCalculator.LoadImages(Common.Images.Size20x20.Normal.Calculator, Common.Images.Size20x20.Hot.Calculator);

            ActiveControl = numPrice;
        }

        protected override bool Validation()
        {
            ClearAllErrors();

            // Both inputs set Price, so allowing both would let the per-kg result silently
            // overwrite the flat price.
            if (!numPrice.Empty && (!numPricePerKg.Empty))
            {
                AddError(-1, new ValidationItem("Price and Price per Kg conflict, please select one or the other"));
            }

            return CheckAllValidation();
        }

        /// <summary>
        /// Each filled input overwrites its property on every purchase; unfilled inputs leave
        /// existing values alone, so a purchase keeps its own breed if Breed was left blank.
        /// </summary>
        protected override void Save()
        {
            Status = "Updating";

            // Check to see if which fields have values and assign to all purchases

            if (!ddStatus.Empty)
            {
                foreach (var p in purchases)
                {
                    p.CattleStatus = ddStatus.Value;
                }
            }

            if (!ddBreed.Empty)
            {
                foreach (var p in purchases)
                {
                    p.Breed = ddBreed.BreedCode;
                }
            }

            if (!numPrice.Empty)
            {
                foreach (var p in purchases)
                {
                    p.Price = numPrice.AsDecimal;
                }
            }

            if (!ddAssurance.Empty)
            {
                foreach (var p in purchases)
                {
                    p.AssuranceScheme = ddAssurance.Value;
                }
            }

            if (!ddPreviousOwner.Empty)
            {
                foreach (var p in purchases)
                {
                    p.PreviousOwner = ddPreviousOwner.ContactId;
                }
            }

            if (!dtpTbTest.Empty)
            {
                foreach (var p in purchases)
                {
                    p.TbTestDate = dtpTbTest.Value;
                }
            }

            if (!numPricePerKg.Empty)
            {
                foreach (var p in purchases)
                {
                    // Unlike the other fields, the price differs per purchase: the rate times that
                    // purchase's Weight, rounded to two places with halves away from zero, e.g.
                    // 1.235 × 3 = 3.705 gives 3.71.
                    p.Price = Math.Round(numPricePerKg.AsDecimal * p.Weight, 2, MidpointRounding.AwayFromZero);
                }
            }
        }


        
        private void btnPriceCalculator_Click(object sender, EventArgs e)
        {
            using (var frm = new Calculator())
            {
                // Only an OK result replaces the field, so cancelling the calculator keeps
                // whatever was typed.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    numPrice.Value = frm.DecValue;
                }
            }
        }

        private void btnPricePerKgCalculator_Click(object sender, EventArgs e)
        {
            using ( var frm = new Calculator())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    numPricePerKg.Value = frm.DecValue;
                }
            }
        }

        /// <summary>
        /// The designer wires each input's KeyUp here, handing the key to the base form's
        /// navigation.
        /// </summary>
        void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e) => NavigateControl(sender, e);
    }
}
