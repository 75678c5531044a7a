namespace RalveLia.Data.Stock.Interfaces
{
    using System;

    /// <summary>
    /// Second product contract, with settable key, supplier and usage unit, unlike the
    /// Stock.IProduct contract.
    /// </summary>
    public interface IProduct
    {
        /// <summary>
        /// Key is settable here, unlike the read-only key in the Stock.IProduct contract.
        /// </summary>
        int ProductId { get; set; }

        int ProductType { get; set; }

        string ProductName { get; set; }

        DateTime PurchaseDate { get; set; }

        /// <summary>
        /// Numeric supplier code.
        /// </summary>
        int Supplier { get; set; }

        string BatchNumber { get; set; }

        decimal PurchaseQty { get; set; }  // 0 means don't know

        decimal Qty { get; set; }

        int PurchaseUnit { get; set; }

        /// <summary>
        /// Unit used when consuming the product, which may differ from PurchaseUnit.
        /// </summary>
        int UsageUnit { get; set; } // to be configured elsewhere for some which require both, eg litres and kilograms.

        decimal Price { get; set; }

        DateTime Expiry { get; set; }

        string Notes { get; set; }

    }
}
