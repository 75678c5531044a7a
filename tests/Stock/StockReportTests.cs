using System;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Data.Stock;
using RalveLia.Stock.Reports.SeedPurchase;
using RalveLia.Stock.SeedItems;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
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

        /// <summary>The seed screen's purchase report, in each of its formats, prints the seeds
        /// bought between the dialog's dates.</summary>
        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void SeedPurchaseReportPrintsTheSeedsBoughtBetweenItsDates(int format)
        {
            var name = "Spring Barley " + format;
            new Seed { ProductName = name, Variety = "Laureate", Organic = true, PurchaseDate = DateTime.Today.AddDays(-5), BatchNumber = "SB" + format, Qty = 2, PurchaseQty = 2, PurchaseUnit = 104 }.Update();
            new Seed { ProductName = "Winter Oats " + format, Variety = "Mascani", PurchaseDate = DateTime.Today.AddDays(-60), BatchNumber = "WO" + format, Qty = 1, PurchaseQty = 1, PurchaseUnit = 104 }.Update();
            var item = MenuSections.LoadArgs(MenuSections.Stock_Seeds_All_Index);
            using (var screen = new frmSeed(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var text = Ui.Printed(() => Ui.Working<frmSeedPurchase>(dialog =>
                {
                    ((IntDropDown)dialog.Controls.Find("ddFormat", true)[0]).Value = format;
                    ((DateEditor)dialog.Controls.Find("dtpFrom", true)[0]).Value = DateTime.Today.AddDays(-30);
                    Ui.Click(dialog, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Reports", "Purchase Summary...")));
                Assert.Contains(name, text);
                Assert.Contains("Laureate", text);
                Assert.DoesNotContain("Winter Oats " + format, text);
            }
        }

        /// <summary>The medicines screen's Medicine Purchase Book and the products screen's Purchase
        /// Summary print what was bought in the period.</summary>
        [Fact]
        public void MedicinePurchaseBookAndProductPurchaseSummaryPrintThePurchases()
        {
            new RalveLia.Data.Medical.Medicine { ProductName = "Calcium Borogluconate", PurchaseDate = DateTime.Today.AddDays(-4), BatchNumber = "CB20", Qty = 6, PurchaseQty = 6, PurchaseUnit = 200, Expiry = DateTime.Today.AddYears(1) }.Update();
            new Misc { ProductName = "Foot Bath Salts", PurchaseDate = DateTime.Today.AddDays(-4), BatchNumber = "FB3", Qty = 25, PurchaseQty = 25, PurchaseUnit = 103 }.Update();
            var item = MenuSections.LoadArgs(MenuSections.Stock_Medicines_All_Index);
            using (var screen = new RalveLia.Stock.MedicineItems.frmMedicine(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var text = Ui.Printed(() => Ui.Answering<DateRange>(DialogResult.OK, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Reports", "Medicine Purchase Book...")));
                Assert.Contains("Calcium Borogluconate", text);
                Assert.Contains("CB20", text);
            }
            item = MenuSections.LoadArgs(MenuSections.Stock_Products_All_Index);
            using (var screen = new RalveLia.Stock.ProductItems.frmProduct(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var text = Ui.Printed(() => Ui.Answering<DateRange>(DialogResult.OK, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Purchase Summary...")));
                Assert.Contains("Foot Bath Salts", text);
                Assert.Contains("Calcium Borogluconate", text);
            }
        }
    }
}
