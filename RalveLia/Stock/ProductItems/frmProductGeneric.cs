using RalveLia.Data.Contacts;
using RalveLia.Data.Stock;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using RalveLia.Data.Core.ComboObjects;

namespace RalveLia.Stock.ProductItems
{
	/// <summary>
	/// Generic Window that simply add functionality to the <see cref="Product"/> factory
	/// </summary>
    public class frmProductGeneric : RalveLia.Common.Forms.Listing<Product, ProductFactory>
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public frmProductGeneric()
        {
        }

        #endregion Constructor
    }
}
