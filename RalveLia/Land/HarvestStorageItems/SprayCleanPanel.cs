using System.Collections.Generic;
using System.Drawing;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Data.Stock;
using RalveLia.Data.Stock.Enums;
using RalveLia.Stock.Controls;
using RalveLia.Stock.SprayItems;
using ValraLin.Validation;
using static ValraLin.Extensions;

namespace RalveLia.Land.HarvestStorageItems
{
    /// <summary>
    /// A spray taken from stock to treat a harvest store, with the rate it was applied at as
    /// free text (a store has no area to divide the quantity by).
    /// </summary>
    public class SprayCleanPanel : StockPanel
    {
        private readonly UltraTextEditor txtRate = new UltraTextEditor { Location = new Point(136, 188), Size = new Size(230, 23) };
        private readonly UltraLabel lblRate = new UltraLabel { Text = "Rate:", Location = new Point(8, 190), Size = new Size(124, 20), StyleSetName = "MandatoryLabel" };

        public SprayCleanPanel() : base("Spray", UsageOperation.HarvestStorageTreatment, ValraLin.Data.Units.Litre, () => SprayFactory.LoadAvailable())
        {
            Height += 28;
            Controls.Add(lblRate);
            Controls.Add(txtRate);
        }

        /// <summary>The rate as entered, e.g. "10 ml per tonne".</summary>
        public new string Rate => txtRate.Text;

        public override List<ValidationItem> Validation()
        {
            base.Validation();
            if (txtRate.Empty()) AddError(ValidationMessage.MissingEnter("Rate"), txtRate, lblRate);
            return ValidationList;
        }

        protected override IProduct Extend(Product product) => new SprayExtension((Spray)product);
        protected override IEnumerable<Product> LoadName(string productName) => SprayFactory.LoadName(productName);
        protected override bool IsDuplicate(string productName) => false;
    }
}
