using System;
using System.Collections.Generic;
using System.Linq;
using ValraLin.Data;
using RalveLia.Data.Stock;

namespace RalveLia.Stock.Controls
{
    /// <summary>
    /// Draws a quantity from the ticked batches of a product, first batch first, and records what
    /// each event took. Nothing is stored until Update.
    /// </summary>
    public class ProductManager
    {
        private readonly IList<IProduct> products;
        private readonly List<Tuple<IProduct, decimal, IDataIdentity, int>> usages = new List<Tuple<IProduct, decimal, IDataIdentity, int>>();
        private readonly List<Disposal> discards = new List<Disposal>();
        private IProduct last;
        private int unit;

        public ProductManager(IList<IProduct> products, int operation, int unit)
        {
            this.products = products;
            Operation = operation;
            Reset(unit);
        }

        /// <summary>
        /// Operation type stored with each usage record.
        /// </summary>
        public int Operation { get; set; }

        /// <summary>
        /// Batches drawn from since the last Reset.
        /// </summary>
        public IEnumerable<IProduct> ProductsUsed { get { return usages.Select(item => item.Item1).Distinct(); } }

        /// <summary>
        /// Batch numbers drawn from by the last Use.
        /// </summary>
        public List<string> DoseBatchNumbers { get; } = new List<string>();

        public void Reset(int unit)
        {
            this.unit = unit;
            usages.Clear();
            discards.Clear();
            DoseBatchNumbers.Clear();
            last = null;
            foreach (IProduct product in products)
                product.Remaining = product.Qty;
        }

        /// <summary>
        /// Takes qty (in the Reset unit) from the ticked batches; false when they can't cover it.
        /// </summary>
        public bool Use(decimal qty, IDataIdentity item = null, int offset = 0)
        {
            DoseBatchNumbers.Clear();
            foreach (IProduct product in products.Where(p => p.Use))
            {
                if (qty <= 0) break;
                decimal available = Units.Convert(product.PurchaseUnit, product.Remaining, unit);
                if (available <= 0) continue;
                decimal take = Math.Min(available, qty);
                product.Remaining -= Units.Convert(unit, take, product.PurchaseUnit);
                qty -= take;
                usages.Add(Tuple.Create(product, take, item, offset));
                DoseBatchNumbers.Add(product.BatchNumber);
                last = product;
            }
            return qty <= 0;
        }

        /// <summary>
        /// Disposes of what is left of the last batch drawn from.
        /// </summary>
        public void DiscardLast(DateTime date, string reason)
        {
            if (last == null || last.Remaining <= 0) return;
            discards.Add(new Disposal { ProductId = last.ProductId, DisposalDate = date, DisposedQty = last.Remaining, DisposedQtyUnit = last.PurchaseUnit, Description = reason });
            last.Remaining = 0;
        }

        /// <summary>
        /// Stores the usages (against each event's key), the discards and the batches' new quantities.
        /// </summary>
        public void Update()
        {
            foreach (var usage in usages)
            {
                new ProductUsage { ProductId = usage.Item1.ProductId, OperationId = usage.Item3 == null ? -1 : usage.Item3.PrimaryKey, OperationType = Operation, QtyUsed = usage.Item2, QtyUsedUnit = unit, Offset = usage.Item4 }.Update();
            }
            foreach (Disposal disposal in discards)
                disposal.Update();
            foreach (IProduct product in ProductsUsed)
            {
                product.Qty = product.Remaining;
                product.Update();
            }
        }
    }
}
