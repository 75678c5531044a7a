/*
 * A one-row price input: a two-decimal number editor plus a choice of total or per-animal pricing,
 * both read through getters.
 */
using System.Windows.Forms;
using RalveLia.Common;

namespace RalveLia.Sheep.EartagItems.AdditionalControls
{
    public partial class PricePanel : UserControl
    {
        #region [ Constructor ]
        public PricePanel()
        {
            InitializeComponent();
            BackColor = ColourCache.C1Background;

            ddPriceShare.Items.Add(1, "total");
            ddPriceShare.Items.Add(0, "per animal");
            // Starting at 1 makes a new panel treat the price as a total.
            ddPriceShare.Value = 1;
        }
        #endregion

        public decimal Price
        {
            get { return numPrice.AsDecimal; }
        }
        /// <summary>
        /// <para>1 = total price</para>
        /// <para>0 = per animal</para>
        /// </summary>
        public int PricePer
        {
            get { return ddPriceShare.Value; }
        }
    }
}
