/*
 * A Purchase form built entirely on frmTransportBase with PurchaseFactory, adding nothing of its
 * own.
 */
using System.Windows.Forms;
using RalveLia.Data.Cattle;
using RalveLia.Cattle.TransportItems;

namespace RalveLia.Cattle.PurchaseItems
{
    public class frmPurchaseGeneric : frmTransportBase<Purchase, PurchaseFactory>
    {
        public frmPurchaseGeneric()
        {
        }
    }
}
