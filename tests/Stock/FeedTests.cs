using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Common;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Contacts;
using RalveLia.Data.Stock;
using RalveLia.Stock.DisposalItems;
using RalveLia.Stock.FeedItems;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Controls.Labels;
using ValraLin.Controls.NumberEditors;
using ValraLin.Dialogs.RangeFinder;
using ValraLin.Validation;
using Xunit;
using Globals = RalveLia.Data.Globals;

namespace RalveLia.Tests.Stock
{
    public class FeedTests : IClassFixture<FarmDatabase>
    {
        internal static void AddIngredient(Form recipe, string name, decimal amount) =>
            Ui.Working<frmAddIngredient>(add =>
            {
                add.Controls.Find("ddIngredientName", true)[0].Text = name;
                ((NumberEditor)add.Controls.Find("numAmount", true)[0]).Value = amount;
                Ui.Click(add, "btnSave");
            }, () => ((Button)recipe.Controls.Find("btnAddIngredient", true)[0]).PerformClick());

        [Fact]
        public void MixMadeFromARecipeTakesItsIngredientsFromFeedStock()
        {
            var barley = new Feed { ProductName = "Barley", PurchaseDate = DateTime.Today.AddDays(-10), BatchNumber = "B1", Qty = 10, PurchaseQty = 10, PurchaseUnit = 104, Expiry = DateTime.Today.AddYears(1) };
            var soya = new Feed { ProductName = "Soya", PurchaseDate = DateTime.Today.AddDays(-10), BatchNumber = "S1", Qty = 5, PurchaseQty = 5, PurchaseUnit = 104, Expiry = DateTime.Today.AddYears(1) };
            var miller = new Person { ContactName = "Mill Hand", ShowInDropDown = true };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                barley.Update();
                soya.Update();
                miller.Update();
                connection.Commit();
            }
            Globals.ResetContacts();

            var recipes = MenuSections.LoadArgs(MenuSections.StockFeedMixRecipesIndex);
            using (var screen = new frmRecipe(recipes.FormArgs) { FormIndex = recipes.FormType })
            using (Ui.ShowAsSection(screen))
            {
                Ui.Working<frmAddRecipe>(add =>
                {
                    add.Controls.Find("txtRecipeName", true)[0].Text = "Winter Ration";
                    AddIngredient(add, "Barley", 60);
                    AddIngredient(add, "Soya", 40);
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Recipe"));
                Assert.Equal("Winter Ration", screen.GetMainGrid().Rows.Single().Cells["RecipeName"].Value);
            }

            var mixes = MenuSections.LoadArgs(MenuSections.Stock_Feed_Mixes_Index);
            using (var screen = new frmMix(mixes.FormArgs) { FormIndex = mixes.FormType })
            using (Ui.ShowAsSection(screen))
            {
                Ui.Working<frmAddMix>(add =>
                {
                    ((UltraCheckEditor)add.Controls.Find("chkUseStock", true)[0]).Checked = true;
                    ((UltraCheckEditor)add.Controls.Find("chkCreateStock", true)[0]).Checked = false;
                    ((IntDropDown)add.Controls.Find("ddRecipe", true)[0]).Value = FeedRecipeFactory.LoadAll().Single().RecipeId;
                    ((PersonDropDown)add.Controls.Find("ddProducedBy", true)[0]).ContactId = miller.ContactId;
                    var qty = (QuantityEditor)add.Controls.Find("numQty", true)[0];
                    qty.Unit = 104;
                    qty.Value = 5;
                    // Details, ingredients, notes, summary.
                    MedicineTests.Next(add, 1);
                    Assert.Equal(new[] { "40.00 %", "60.00 %" }, add.Controls.Find("lblProporation", true).Cast<PaddedDataLabel>().Select(label => label.Text + " " + label.RightText).OrderBy(text => text));
                    MedicineTests.Next(add, 2);
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Mix..."));
                Assert.Equal("Winter Ration", screen.GetMainGrid().Rows.Single().Cells["RecipeName"].Value);

                var text = Ui.Printed(() => Ui.Answering<DateRange>(DialogResult.OK, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Reports", "Feed Mix Report...")));
                Assert.Contains("Winter Ration", text);
                Assert.Contains("Mill Hand", text);
            }
            Assert.Equal(7m, FeedFactory.Load(barley.ProductId).Qty);
            Assert.Equal(3m, FeedFactory.Load(soya.ProductId).Qty);
        }

        [Fact]
        public void FeedsDisposedTogetherRecordWhoDisposedOfThem()
        {
            var hay = new Feed { ProductName = "Old Hay", PurchaseDate = DateTime.Today.AddDays(-10), BatchNumber = "H1", Qty = 4, PurchaseQty = 4, PurchaseUnit = 104, Expiry = DateTime.Today.AddYears(1) };
            var straw = new Feed { ProductName = "Old Straw", PurchaseDate = DateTime.Today.AddDays(-10), BatchNumber = "W1", Qty = 6, PurchaseQty = 6, PurchaseUnit = 104, Expiry = DateTime.Today.AddYears(1) };
            var hand = new Person { ContactName = "Yard Hand", ShowInDropDown = true, IsStaff = true };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                hay.Update();
                straw.Update();
                hand.Update();
                connection.Commit();
            }
            Globals.ResetContacts();

            var feeds = MenuSections.LoadArgs(MenuSections.Stock_Feed_All_Index);
            using (var screen = new frmFeed(feeds.FormArgs) { FormIndex = feeds.FormType })
            using (Ui.ShowAsSection(screen))
            {
                foreach (var row in screen.GetMainGrid().Rows.Where(r => ((string)r.Cells["ProductName"].Value).StartsWith("Old ")))
                    row.Selected = true;
                Ui.Working<frmAddDisposalMulti>(dispose =>
                {
                    ((PersonDropDown)dispose.Controls.Find("ddDisposedBy", true)[0]).ContactId = hand.ContactId;
                    dispose.Controls.Find("txtDescription", true)[0].Text = "Gone mouldy";
                    Ui.Click(dispose, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Management", "Disposed Feed... (D)"));
            }
            Assert.Equal(new[] { hand.ContactId, hand.ContactId }, DisposalFactory.LoadAll().Where(d => d.ProductId == hay.ProductId || d.ProductId == straw.ProductId).Select(d => d.DisposedBy));
        }

        [Fact]
        public void FeedWhoseExpiryIsBeforeItsPurchaseIsNotSaved()
        {
            var seller = new Person { ContactName = "Feed Seller", ShowInDropDown = true };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                seller.Update();
                connection.Commit();
            }
            Globals.ResetContacts();

            var feeds = MenuSections.LoadArgs(MenuSections.Stock_Feed_All_Index);
            using (var screen = new frmFeed(feeds.FormArgs) { FormIndex = feeds.FormType })
            using (Ui.ShowAsSection(screen))
            {
                Ui.Working<frmAddFeed>(add =>
                {
                    add.Controls.Find("ddProductName", true)[0].Text = "Hay";
                    ((QuantityEditor)add.Controls.Find("numQty", true)[0]).Value = 20;
                    ((PersonDropDown)add.Controls.Find("ddSupplier", true)[0]).ContactId = seller.ContactId;
                    ((DateEditor)add.Controls.Find("dtpExpiry", true)[0]).Value = DateTime.Today.AddDays(-10);
                    // Details, notes, summary; a refused page stays open and is cancelled.
                    Ui.Answering<ErrorDialog>(DialogResult.No, () => MedicineTests.Next(add, 3));
                    Ui.Click(add, "btnCancel");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Purchase Feed... (P)"));
            }
            Assert.Empty(FeedFactory.LoadName("Hay"));
        }
    }

    // A class of its own: its recipe and mix would be second rows in FeedTests' one-row grids.
    public class FeedMixCostTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void MixDrawnFromTwoBatchesCostsWhatItTookFromEach()
        {
            var old = new Feed { ProductName = "Oats", PurchaseDate = DateTime.Today.AddDays(-20), BatchNumber = "O1", Qty = 2, PurchaseQty = 10, PurchaseUnit = 104, Price = 10, Expiry = DateTime.Today.AddYears(1) };
            var fresh = new Feed { ProductName = "Oats", PurchaseDate = DateTime.Today.AddDays(-10), BatchNumber = "O2", Qty = 10, PurchaseQty = 10, PurchaseUnit = 104, Price = 20, Expiry = DateTime.Today.AddYears(1) };
            var miller = new Person { ContactName = "Oat Miller", ShowInDropDown = true };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                old.Update();
                fresh.Update();
                miller.Update();
                connection.Commit();
            }
            Globals.ResetContacts();

            var recipes = MenuSections.LoadArgs(MenuSections.StockFeedMixRecipesIndex);
            using (var screen = new frmRecipe(recipes.FormArgs) { FormIndex = recipes.FormType })
            using (Ui.ShowAsSection(screen))
                Ui.Working<frmAddRecipe>(add =>
                {
                    add.Controls.Find("txtRecipeName", true)[0].Text = "Oat Ration";
                    FeedTests.AddIngredient(add, "Oats", 100);
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Recipe"));

            var mixes = MenuSections.LoadArgs(MenuSections.Stock_Feed_Mixes_Index);
            using (var screen = new frmMix(mixes.FormArgs) { FormIndex = mixes.FormType })
            using (Ui.ShowAsSection(screen))
                Ui.Working<frmAddMix>(add =>
                {
                    ((UltraCheckEditor)add.Controls.Find("chkUseStock", true)[0]).Checked = true;
                    ((UltraCheckEditor)add.Controls.Find("chkCreateStock", true)[0]).Checked = true;
                    ((IntDropDown)add.Controls.Find("ddRecipe", true)[0]).Value = FeedRecipeFactory.LoadAll().Single().RecipeId;
                    ((PersonDropDown)add.Controls.Find("ddProducedBy", true)[0]).ContactId = miller.ContactId;
                    var qty = (QuantityEditor)add.Controls.Find("numQty", true)[0];
                    qty.Unit = 104;
                    qty.Value = 5;
                    // Details, ingredients, feed, notes, summary.
                    MedicineTests.Next(add, 4);
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Mix..."));
            // 2 from the first batch (10 for 10) and 3 from the second (20 for 10): 2 + 6.
            Assert.Equal(8m, FeedFactory.LoadName("Oat Ration").Single().Price);
        }
    }
}
