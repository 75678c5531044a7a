/*
 * Wraps a Fertiliser record so it can be handled as an IProduct. Most interface members read and
 * write straight through to the wrapped record. The wrapper adds its own working state: whether to
 * use the item and how much of it remains.
 */
using RalveLia.Data.Stock;

using ValraLin.Data;

using System;

namespace RalveLia.Stock.FertiliserItems
{
	public class FertiliserExtension : IProduct
    {
		#region Constructors

		public FertiliserExtension(Fertiliser fertiliser)
        {
			Fertiliser = fertiliser;
			// Expiry today or later counts as usable, so an item expiring today still starts with
			// Use true. A null fertiliser throws here.
			Use = Fertiliser.Expiry >= DateTime.Today;
			// Remaining is copied once from Qty, so changing it afterwards leaves the record's Qty
			// unchanged.
			Remaining = fertiliser.Qty;
		}

		#endregion

		#region Properties

		public Fertiliser Fertiliser { get; set; }
		public bool Use { get; set; }
		public decimal Remaining { get; set; }

		#endregion

		#region IProduct Properties

		/// <summary>
		/// Returns the wrapper itself and ignores any assignment.
		/// </summary>
		public IProduct Product { get => this; set { } }
		public Product ProductInstance { get => Fertiliser; }
		public int ProductId { get => Fertiliser.ProductId; }
		public string ProductName { get => Fertiliser.ProductName; set => Fertiliser.ProductName = value; }
		public DateTime PurchaseDate { get => Fertiliser.PurchaseDate; set => Fertiliser.PurchaseDate = value; }
		public decimal PurchaseQty { get => Fertiliser.PurchaseQty; set => Fertiliser.PurchaseQty = value; }
		public int PurchaseUnit { get => Fertiliser.PurchaseUnit; set => Fertiliser.PurchaseUnit = value; }
		public decimal Qty { get => Fertiliser.Qty; set => Fertiliser.Qty = value; }
		public DateTime Expiry { get => Fertiliser.Expiry; set => Fertiliser.Expiry = value; }
		public string BatchNumber { get => Fertiliser.BatchNumber; set => Fertiliser.BatchNumber = value; }
		/// <summary>
		/// Fertiliser has no variety, so this always reads as empty and discards writes.
		/// </summary>
		public string Variety { get => string.Empty; set { } }
		public decimal Price { get => Fertiliser.Price; set => Fertiliser.Price = value; }

        #endregion

		#region IProduct Methods

		/// <summary>
		/// Only the wrapped record's Update is called, and Use and Remaining live on this wrapper
		/// alone.
		/// </summary>
		public void Update()
        {
			Fertiliser.Update();
        }

		#endregion
	}
}
