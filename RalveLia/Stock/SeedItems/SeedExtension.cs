/*
 * Wraps a Seed record so it can be handled as an IProduct, forwarding most properties straight to
 * the wrapped Seed. Use and Remaining are set once at construction from the seed's expiry and
 * quantity, then change independently of it.
 */
using System;
using RalveLia.Data.Stock;

namespace RalveLia.Stock.SeedItems
{
    public class SeedExtension : IProduct
    {
        public SeedExtension(Seed seed)
        {
            Seed = seed;
            // Use starts true only when the expiry is today or later, so a seed that expired
            // yesterday starts unused.
            Use = Seed.Expiry >= DateTime.Today;
            // Remaining copies Qty once, and later changes to either one do not update the other.
            Remaining = seed.Qty;
        }
        public Seed Seed { get; }
        public bool Use { get; set; }
        public decimal Remaining { get; set; }
        
        public IProduct Product
        {
            get => this;
            // The setter ignores assigned values, so Product always returns this wrapper.
            set { }
        }

        public Product ProductInstance => Seed;

        public int ProductId => Seed.ProductId;

        public string ProductName { get => Seed.ProductName; set => Seed.ProductName = value; }
        public DateTime PurchaseDate { get => Seed.PurchaseDate; set => Seed.PurchaseDate = value; }
        public decimal PurchaseQty { get => Seed.PurchaseQty; set => Seed.PurchaseQty = value; }
        public int PurchaseUnit { get => Seed.PurchaseUnit; set => Seed.PurchaseUnit = value; }
        public decimal Qty { get => Seed.Qty; set => Seed.Qty = value; }
        public DateTime Expiry { get => Seed.Expiry; set => Seed.Expiry = value; }
        public string BatchNumber { get => Seed.BatchNumber; set => Seed.BatchNumber = value; }
        public string Variety { get => Seed.Variety; set => Seed.Variety = value; }
        public decimal Price { get => Seed.Price; set => Seed.Price = value; }

        /// <summary>
        /// Update is forwarded to the wrapped Seed.
        /// </summary>
        public void Update() => Seed.Update();
    }
}
