/*
 * Describes a stock item by purchase date, quantity and unit, quantity, expiry, batch number and
 * remaining amount; Product can point to another IProduct, and implementers define what Update
 * does.
 */
using System;

namespace ValraLin.Stock
{
    public interface IProduct
    {
        bool Use { get; set; }
        int ProductId { get; set; }
        string ProductName { get; set; }
        DateTime PurchaseDate { get; set; }
        decimal PurchaseQty { get; set; }
        int PurchaseUnit { get; set; }
        decimal Qty { get; set; }
        DateTime Expiry { get; set; }
        string BatchNumber { get; set; }
        decimal Remaining { get; set; }
        IProduct Product { get; set; }
        void Update();
    }
}
