using System.Collections.Generic;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.PurchaseItems
{
    /// <summary>
    /// Edits one purchase: the multiple-purchase editor given just this purchase, so every
    /// field starts ticked with its value.
    /// </summary>
    public class frmEditPurchase : frmEditPurchaseMulti
    {
        public frmEditPurchase(Purchase purchase) : base(new List<Purchase> { purchase })
        {
            SetHeader("View/Edit Purchase", purchase.Animal.Eartag);
        }

        public Purchase Purchase => Purchases[0];
    }
}
