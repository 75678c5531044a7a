using System.Windows.Forms;
using ValraLin;
using ValraLin.Validation;
using Infragistics.Win.UltraWinGrid;

using RalveLia.Data.Stock;

namespace RalveLia.Stock.SeedItems
{
	/// <summary>
	/// Typed to SeedPanel; this cannot share handlers with the other panels' delegates.
	/// </summary>
	public delegate bool DuplicateCheckEventHandler(SeedPanel sender, string stockName);

	/// <summary>
	/// One seed sown from stock, drawn from its batches oldest first.
	/// </summary>
	public class SeedPanel : RalveLia.Stock.Controls.StockPanel
	{
		public SeedPanel() : base("Seed", RalveLia.Data.Stock.Enums.UsageOperation.SowSeed, ValraLin.Data.Units.Kilogram,
			() => SeedFactory.LoadAvailable()) { }

		public event DuplicateCheckEventHandler DuplicateCheck;

		/// <summary>Batches that expired before this date are warned of.</summary>
		public System.DateTime SownDate { set => UseDate = value; }

		protected override IProduct Extend(Product product) => new SeedExtension((Seed)product);
		protected override System.Collections.Generic.IEnumerable<Product> LoadName(string productName) => SeedFactory.LoadName(productName);
		protected override bool IsDuplicate(string productName) => DuplicateCheck != null && DuplicateCheck(this, productName);
	}
}
