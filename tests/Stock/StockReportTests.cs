using System;
using System.Windows.Forms;
using RalveLia.Data.Stock;
using RalveLia.Tests.Data;
using ValraLin.Dialogs.RangeFinder;
using Xunit;
using Create = RalveLia.Stock.Reports.Create;

namespace RalveLia.Tests.Stock
{
    public class StockReportTests : IClassFixture<FarmDatabase>
    {
        /// <summary>Each purchase report, run as its screen's Reports menu runs it, prints the
        /// purchases of its kind in the period and no others.</summary>
        [Theory]
        [InlineData("Fertiliser", "FertiliserPurchase")]
        [InlineData("Spray", "SprayPurchase")]
        [InlineData("Feed", "FeedPurchase")]
        [InlineData("Seed", "PurchaseSummary")]
        public void PurchaseReportPrintsThePurchasesOfThePeriod(string kind, string report)
        {
            Product bought = kind == "Fertiliser" ? new Fertiliser() : kind == "Spray" ? new Spray() : kind == "Feed" ? (Product)new Feed() : new Seed();
            Product old = kind == "Fertiliser" ? new Fertiliser() : kind == "Spray" ? new Spray() : kind == "Feed" ? (Product)new Feed() : new Seed();
            bought.ProductName = kind + " bought";
            old.ProductName = kind + " of old";
            bought.PurchaseDate = DateTime.Today.AddDays(-2);
            old.PurchaseDate = DateTime.Today.AddYears(-2);
            foreach (var product in new[] { bought, old })
            {
                product.BatchNumber = kind.ToUpper() + "-7";
                product.Qty = product.PurchaseQty = 3;
                product.PurchaseUnit = 103;
                product.Update();
            }
            var text = Ui.Printed(() => Ui.Answering<DateRange>(DialogResult.OK, () => typeof(Create).GetMethod(report).Invoke(null, null)));
            Assert.Contains(bought.ProductName, text);
            Assert.Contains(kind.ToUpper() + "-7", text);
            Assert.DoesNotContain(old.ProductName, text);
        }
    }
}
