/*
 * Offers feed stock for a cattle feeding entry, where the entered quantity is a daily dose per
 * animal. The base panel gets a loader of feeds that still hold quantity, and QtyUsed makes it
 * draw dose times inclusive days times animals. EndDate and Animals call RefreshQty after storing
 * their value. Chosen products are wrapped in FeedExtension, which forwards its fields to the
 * Feed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Validation;
using Infragistics.Win.UltraWinGrid;

using RalveLia.Data.Stock;
using RalveLia.Stock.Controls;
using System.Linq;
using ValraLin.Data;

namespace RalveLia.Stock.FeedItems
{
	public interface IFeedMixPanel
	{
		string StockName { get; }
		decimal Qty { get; set; }
		int QtyUnit { get; set; }
		DateTime MixDate { set; }
		decimal Proportion { set; }
		ProductManager ProductManager { get; }

		List<ValidationItem> Validation();
		void AddStock(Feed feed);
	}

	/// <summary>
	/// The owning form answers this; returning true makes IsDuplicate report the stock name as
	/// already used.
	/// </summary>
	public delegate bool DuplicateCheckEventHandler(FeedPanel sender, string stockName);

	/// <summary>
	/// One feed given from stock: a dose per animal per day from StartDate to EndDate, so the
	/// stock drawn is the dose times the days times the animals.
	/// </summary>
	public class FeedPanel : StockPanel
	{
		/// <summary>
		/// Start, end and animal count default to today, today and one, so a fresh panel draws one
		/// day's dose for one animal.
		/// </summary>
		private DateTime startDate = DateTime.Today;
		private DateTime endDate = DateTime.Today;
		private int animals = 1;

		/// <summary>
		/// Only feeds with a positive quantity are offered for drawing.
		/// </summary>
		public FeedPanel() : base("Feed", RalveLia.Data.Stock.Enums.UsageOperation.CattleFeed, Units.Kilogram,
			() => FeedFactory.LoadAll().Where(item => item.Qty > 0))
		{
			lblQty.Text = "Dose per day:";
		}

		public event DuplicateCheckEventHandler DuplicateCheck;

		public DateTime StartDate { set { startDate = value; UseDate = value; } }
		public DateTime EndDate { set { endDate = value; RefreshQty(); } }
		public int Animals { set { animals = value; RefreshQty(); } }

		public decimal Dose { get => Qty; set => Qty = value; }
		public int DoseUnit { get => QtyUnit; set => QtyUnit = value; }

		/// <summary>The dose for the whole period for one animal; a one-day period counts as one day.</summary>
		public decimal PerAnimal => Dose * Math.Max((endDate.Date - startDate.Date).Days + 1, 1);

		/// <summary>
		/// Example: dose 2, days 1 to 3 gives 3 days and PerAnimal 6, times 4 animals is 24; an end
		/// date before the start still counts as one day.
		/// </summary>
		protected override decimal QtyUsed => PerAnimal * animals;

		protected override IProduct Extend(Product product) => new FeedExtension((Feed)product);
		protected override IEnumerable<Product> LoadName(string productName) => FeedFactory.LoadName(productName);
		/// <summary>
		/// With no subscriber every name is accepted.
		/// </summary>
		protected override bool IsDuplicate(string productName) => DuplicateCheck != null && DuplicateCheck(this, productName);
	}

	/// <summary>
	/// A feed batch as a product to draw from; feeds carry no variety.
	/// </summary>
	public class FeedExtension : IProduct
	{
		public FeedExtension(Feed feed)
		{
			Feed = feed;
			// A batch expiring today still counts as usable.
			Use = feed.Expiry >= DateTime.Today;
			Remaining = feed.Qty;
		}
		public Feed Feed { get; }
		public bool Use { get; set; }
		public decimal Remaining { get; set; }
		/// <summary>
		/// The wrapper is its own product; assignments are ignored.
		/// </summary>
		public IProduct Product { get => this; set { } }
		public Product ProductInstance => Feed;
		public int ProductId => Feed.ProductId;
		public string ProductName { get => Feed.ProductName; set => Feed.ProductName = value; }
		public DateTime PurchaseDate { get => Feed.PurchaseDate; set => Feed.PurchaseDate = value; }
		public decimal PurchaseQty { get => Feed.PurchaseQty; set => Feed.PurchaseQty = value; }
		public int PurchaseUnit { get => Feed.PurchaseUnit; set => Feed.PurchaseUnit = value; }
		public decimal Qty { get => Feed.Qty; set => Feed.Qty = value; }
		public DateTime Expiry { get => Feed.Expiry; set => Feed.Expiry = value; }
		public string BatchNumber { get => Feed.BatchNumber; set => Feed.BatchNumber = value; }
		public string Variety { get => string.Empty; set { } }
		public decimal Price { get => Feed.Price; set => Feed.Price = value; }
		public void Update() => Feed.Update();
	}
}
