/*
 * Records one product purchase: the product, batch and trader ids, the purchase date, and a
 * decimal quantity and price.
 */
using System;
using ValraLin;

namespace RalveLia.Importer.JalleVo.ReadEntity
{
    public class JalleVoProductPurchase
    {
        public int PurchaseId { get; set; }

        public int ProductId { get; set; }

        public int BatchId { get; set; }

        public int TraderId { get; set; }

        public DateTime PurchaseDate { get; set; }

        public decimal Quantity { get; set; }
        public decimal Price { get; set; }
    }
}
