/*
 * Binds the purchase listing base to Purchase and PurchaseFactory.
 */
using RalveLia.Common.Forms;
using RalveLia.Data.Sheep;

namespace RalveLia.Sheep.PurchaseItems
{
    public class frmPurchaseGeneric : Listing<Purchase,PurchaseFactory>
    {
    }
}
