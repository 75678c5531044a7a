using System;
using ValraLin.Data;

namespace RalveLia.Data.Stock
{
    /// <summary>
    /// Product interface
    /// </summary>
    public interface IProduct
    {
        /// <summary>
        /// Property to flag the use of this field within the current user context
        /// </summary>
        bool Use { get; set; }

        /// <summary>
        /// Primary Key
        /// </summary>
        int ProductId { get; }

        /// <summary>
        /// Product name
        /// </summary>
        string ProductName { get; set; }

        /// <summary>
        /// Date Purchased
        /// </summary>
        DateTime PurchaseDate { get; set; }

        /// <summary>
        /// Quantity Purchased
        /// </summary>
        decimal PurchaseQty { get; set; }  // 0 means don't know

        /// <summary>
        /// Purchase Unit of measurement
        /// </summary>
        int PurchaseUnit { get; set; }

        /// <summary>
        /// Current Qty
        /// </summary>
        decimal Qty { get; set; }

        /// <summary>
        /// Expiry Date
        /// </summary>
        DateTime Expiry { get; set; }

        /// <summary>
        /// Batch Number
        /// </summary>
        string BatchNumber { get; set; }

        /// <summary>
        /// Seeds only - variety 
        /// </summary>
        string Variety { get; set; }

        /// <summary>
        /// The cost
        /// </summary>
        decimal Price { get; set; }

        /// <summary>
        /// The remaining quantity after allocations/usage
        /// </summary>
        decimal Remaining { get; set; }

        /// <summary>
        /// Related product record; its type is the interface itself, so products can be chained.
        /// </summary>
        IProduct Product { get; set; }

        /// <summary>
        /// Concrete Product behind this interface, read-only.
        /// </summary>
        Product ProductInstance { get; }

        /// <summary>
        /// Saves changes made through the setters above.
        /// </summary>
        void Update();

    }
}
