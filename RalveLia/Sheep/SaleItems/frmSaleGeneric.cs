/*
 * Base form for the sale listing, binding the generic Listing to the sale type and its factory.
 */
using RalveLia.Common.Forms;
using DataSale = RalveLia.Data.Sheep.Sale;
using DataSaleFactory = RalveLia.Data.Sheep.SaleFactory;

namespace RalveLia.Sheep.SaleItems
{
    public class frmSaleGeneric : Listing<DataSale, DataSaleFactory>
    {
        public frmSaleGeneric()
        {
        }
    }
}
