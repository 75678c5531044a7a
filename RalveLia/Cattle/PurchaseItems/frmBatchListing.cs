using System.Linq;
using RalveLia.Cattle.BatchItems;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.PurchaseItems
{
    /// <summary>
    /// The purchase batches and the days purchases were made on (purchase groups).
    /// </summary>
    public class frmBatchListing : EventBatchListing<PurchaseGroup>
    {
        public frmBatchListing()
            : base("Purchase Batches", RalveLia.Data.Common.Enums.BatchType.CattlePurchase, PurchaseFactory.LoadAll().Select(item => item.EventDate),
                batch => PurchaseFactory.LoadBatch(batch.BatchId).Select(item => item.AnimalId),
                day => new PurchaseGroup { EventDate = day },
                group => PurchaseFactory.LoadPurchaseGroup(group).Select(item => item.AnimalId))
        {
        }
    }
}
