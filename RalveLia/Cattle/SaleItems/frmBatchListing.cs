using System.Linq;
using RalveLia.Cattle.BatchItems;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.SaleItems
{
    /// <summary>
    /// The sale batches and the days sales were made on (sale groups).
    /// </summary>
    public class frmBatchListing : EventBatchListing<SaleGroup>
    {
        public frmBatchListing()
            : base("Sale Batches", RalveLia.Data.Common.Enums.BatchType.CattleSale, SaleFactory.LoadAll().Select(item => item.EventDate),
                batch => SaleFactory.LoadBatch(batch.BatchId).Select(item => item.AnimalId),
                day => new SaleGroup { EventDate = day },
                group => SaleFactory.LoadSaleGroup(group).Select(item => item.AnimalId))
        {
        }
    }
}
