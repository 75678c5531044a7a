using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Stock;

namespace RalveLia.Stock.Reports.SemenAllocation
{
    /// <summary>Where the straws of one semen batch went: each usage recorded against it.</summary>
    public class rptSemenAllocation : ListReport
    {
        private readonly Semen semen;

        public rptSemenAllocation(Semen semen) : base("Semen Allocation", semen.ProductName + " - " + semen.BatchNumber,
            ("Usage", "OperationType", 2.0f), ("Record", "OperationId", 1.5f), ("Straws", "QtyUsed", 1.5f), ("Remaining", "Remaining", 2.5f))
        {
            this.semen = semen;
        }

        protected override IEnumerable<object[]> Rows()
        {
            decimal remaining = semen.PurchaseQty;
            foreach (ProductUsage usage in ProductUsageFactory.LoadProduct(semen.ProductId).OrderBy(item => item.UsageId))
            {
                remaining -= usage.QtyUsed;
                // A straw used in a service is named by the animal served.
                var service = usage.OperationType == RalveLia.Data.Stock.Enums.UsageOperation.ServiceSemen ? RalveLia.Data.Cattle.ServiceFactory.Load(usage.OperationId) : null;
                yield return new object[] { service != null ? "Service" : RalveLia.Data.Stock.Enums.UsageOperation.ToString(usage.OperationType), service != null ? service.Eartag : (object)usage.OperationId,
                    usage.QtyUsed.ToString("#,##0"), remaining.ToString("#,##0") };
            }
        }
    }
}
