using System;
using System.Linq;
using RalveLia.Common;
using RalveLia.Data.Stock;
using RalveLia.Stock.EmbryoItems;
using RalveLia.Stock.FeedItems;
using RalveLia.Stock.FertiliserItems;
using RalveLia.Stock.MiscItems;
using RalveLia.Stock.ProductItems;
using RalveLia.Stock.SeedItems;
using RalveLia.Stock.SemenItems;
using RalveLia.Stock.SprayItems;
using RalveLia.Tests.Data;
using ValraLin.Forms;
using Xunit;

namespace RalveLia.Tests.Stock
{
    public class StockListTests : IClassFixture<FarmDatabase>
    {
        /// <summary>The product names that the screen of the menu index lists, the screen opened as the
        /// main window opens it.</summary>
        private static string[] Names(int index)
        {
            var item = MenuSections.LoadArgs(index);
            var args = item.FormArgs;
            SubForm screen;
            switch (MenuSections.GetSubSection(index))
            {
                case MenuSections.Stock_Products_Index: screen = new frmProduct(args); break;
                case MenuSections.Stock_Seeds_Index: screen = new frmSeed(args); break;
                case MenuSections.Stock_Fertilisers_Index: screen = new frmFertiliser(args); break;
                case MenuSections.Stock_Sprays_Index: screen = new frmSpray(args); break;
                case MenuSections.Stock_Feed_Index: screen = new frmFeed(args); break;
                case MenuSections.Stock_Semen_Index: screen = new frmSemen(args); break;
                case MenuSections.StockEmbryoIndex: screen = new frmEmbryo(args); break;
                default: screen = new frmMisc(args); break;
            }
            screen.FormIndex = item.FormType;
            using (screen)
            using (Ui.ShowAsSection(screen))
                return ((ValraLin.Grid.CyvirenGrid)((dynamic)screen).GetMainGrid()).Rows.Select(r => (string)r.Cells["ProductName"].Value).ToArray();
        }

        [Fact]
        public void FertiliserListShowsTheNutrientColumns()
        {
            var item = MenuSections.LoadArgs(MenuSections.Stock_Fertilisers_All_Index);
            using (var screen = new frmFertiliser(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                Assert.False(((ValraLin.Grid.CyvirenGrid)screen.GetMainGrid()).DisplayLayout.Bands[0].Columns["Nitrogen"].Hidden);
        }

        private static Product New(string kind) =>
            kind == "Seed" ? new Seed() : kind == "Fertiliser" ? new Fertiliser() : kind == "Spray" ? new Spray() : kind == "Feed" ? new Feed() :
            kind == "Semen" ? new Semen() : kind == "Embryo" ? (Product)new Embryo() : new Misc();

        [Theory]
        [InlineData("Seed", MenuSections.Stock_Seeds_All_Index, MenuSections.Stock_Seeds_Available_Index, MenuSections.Stock_Seeds_Empty_Index)]
        [InlineData("Fertiliser", MenuSections.Stock_Fertilisers_All_Index, MenuSections.Stock_Fertilisers_Available_Index, MenuSections.Stock_Fertilisers_Empty_Index)]
        [InlineData("Spray", MenuSections.Stock_Sprays_All_Index, MenuSections.Stock_Sprays_Available_Index, MenuSections.Stock_Sprays_Empty_Index)]
        [InlineData("Semen", MenuSections.Stock_Semen_All_Index, MenuSections.Stock_Semen_Available_Index, MenuSections.Stock_Semen_Empty_Index)]
        [InlineData("Embryo", MenuSections.StockEmbryoAllIndex, MenuSections.StockEmbryoAvailableIndex, MenuSections.StockEmbryoEmptyIndex)]
        [InlineData("Misc", MenuSections.StockMiscIndex, -1, -1)]
        [InlineData("Feed", MenuSections.Stock_Feed_All_Index, -1, -1)]
        public void EachStockListShowsItsRecordsAsAvailableUntilEmpty(string kind, int all, int available, int empty)
        {
            var full = New(kind);
            full.ProductName = kind + " in stock";
            var used = New(kind);
            used.ProductName = kind + " used up";
            foreach (var product in new[] { full, used })
            {
                product.PurchaseDate = DateTime.Today.AddDays(-7);
                product.PurchaseQty = 4;
                product.Qty = product == full ? 4 : 0;
                product.PurchaseUnit = 200;
                product.Expiry = DateTime.Today.AddYears(1);
                product.Update();
            }

            Assert.Contains(full.ProductName, Names(all));
            Assert.Contains(used.ProductName, Names(all));
            if (available != -1)
            {
                Assert.Equal(new[] { full.ProductName }, Names(available).Where(n => n.StartsWith(kind)));
                Assert.Equal(new[] { used.ProductName }, Names(empty).Where(n => n.StartsWith(kind)));
            }
            // The products list shows every kind.
            Assert.Contains(full.ProductName, Names(MenuSections.Stock_Products_Available_Index));
            Assert.DoesNotContain(used.ProductName, Names(MenuSections.Stock_Products_Available_Index));
        }
    }
}
