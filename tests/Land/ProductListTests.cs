using System;
using System.Linq;
using RalveLia.Common;
using RalveLia.Data.Stock;
using RalveLia.Stock.FertiliserItems;
using RalveLia.Stock.ProductItems;
using RalveLia.Stock.SeedItems;
using RalveLia.Stock.SprayItems;
using RalveLia.Tests.Data;
using ValraLin.Forms;
using Xunit;

namespace RalveLia.Tests.Land
{
    public class ProductListTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void EachLandProductsListOpensAndListsAProductEntered()
        {
            var products = new Product[] { new Seed { ProductName = "Claire seed" }, new Fertiliser { ProductName = "Nitram" }, new Spray { ProductName = "Roundup" } };
            foreach (var product in products)
            {
                product.PurchaseDate = DateTime.Today.AddDays(-7);
                product.PurchaseQty = product.Qty = 4;
                product.PurchaseUnit = 200;
                product.Expiry = DateTime.Today.AddYears(1);
                product.Update();
            }
            // Each list of the Land section's Products menu, opened as the main window opens it
            // (frmRalveLia.LoadSubForm's indexes 61700 to 61707), and the product it should list.
            var lists = new (int Index, Func<FormLoadArgs, SubForm> Screen, string Listed)[]
            {
                (MenuSections.LandProductsIndex, a => new frmProduct(a), "Nitram"),
                (MenuSections.LandProductsAllIndex, a => new frmProduct(a), "Roundup"),
                (MenuSections.LandProductsSeedAllIndex, a => new frmSeed(a), "Claire seed"),
                (MenuSections.LandProductsSeedAvailableIndex, a => new frmSeed(a), "Claire seed"),
                (MenuSections.LandProductsFertiliserAllIndex, a => new frmFertiliser(a), "Nitram"),
                (MenuSections.LandProductsFertiliserAvailableIndex, a => new frmFertiliser(a), "Nitram"),
                (MenuSections.LandProductsSprayAllIndex, a => new frmSpray(a), "Roundup"),
                (MenuSections.LandProductsSprayAvailableIndex, a => new frmSpray(a), "Roundup"),
            };
            foreach (var list in lists)
            {
                var item = MenuSections.LoadArgs(list.Index);
                var screen = list.Screen(item.FormArgs);
                screen.FormIndex = item.FormType;
                using (screen)
                using (Ui.ShowAsSection(screen))
                {
                    var names = ((ValraLin.Grid.CyvirenGrid)((dynamic)screen).GetMainGrid()).Rows.Select(r => (string)r.Cells["ProductName"].Value).ToArray();
                    Assert.True(names.Contains(list.Listed), list.Index + " lists " + string.Join(", ", names));
                }
            }
        }
    }
}
