using System;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Contacts;
using RalveLia.Data.Land;
using RalveLia.Data.Stock;
using RalveLia.Land.SowItems;
using RalveLia.Land.UtilisationItems;
using RalveLia.Stock.SeedItems;
using RalveLia.Tests.Data;
using ValraLin.Validation;
using Xunit;

namespace RalveLia.Tests.Land
{
    public class SowingTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void SeedFromStockIsSownOnACropAndListed()
        {
            var driver = new Person { ContactName = "Driller", ShowInDropDown = true };
            var seed = new Seed { ProductName = "Spring Barley", Variety = "Laureate", PurchaseDate = DateTime.Today.AddDays(-5), BatchNumber = "SB1", Qty = 500, PurchaseQty = 500, PurchaseUnit = 103 };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                var holding = new Holding { HoldingName = "Home Farm", HoldingNumber = "123456789" };
                holding.Update();
                driver.Update();
                var field = new Field { FieldName = "Long Meadow", Holding = holding.HoldingId, TotalArea = 10m, CroppableArea = 6m };
                field.Update();
                new Crop { Field = field, CropArea = 6m, CropType = -100, CroppingYear = 2026, CropStatus = 2 }.Update();
                connection.Commit();
            }
            seed.Update();
            RalveLia.Data.Globals.ResetContacts();

            var item = MenuSections.LoadArgs(MenuSections.Land_Utilisation_Index);
            using (var screen = new frmUtilisation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                screen.GetMainGrid().Rows.Single().Selected = true;
                int refused = -1;
                Ui.Working<frmAddSow>(add =>
                {
                    T Find<T>(string name) where T : Control => (T)add.Controls.Find(name, true)[0];
                    // No operator: the first page is refused.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Find<Button>("btnSave").PerformClick());
                    Find<PersonDropDown>("ddOperator").ContactId = driver.ContactId;
                    // Details, area; the seed page lists the stock once it shows.
                    for (int page = 0; page < 2; page++) { Find<Button>("btnSave").PerformClick(); Application.DoEvents(); }
                    var panel = Find<SeedPage>("pnlSeed").Panels.Single();
                    panel.StockName = "Spring Barley";
                    panel.Qty = 120m;
                    for (int page = 0; page < 4 && add.Visible && add.DialogResult == DialogResult.None; page++)
                    {
                        Find<Button>("btnSave").PerformClick();
                        Application.DoEvents();
                    }
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Events", "Sow... (S)"));
                Assert.Equal(1, refused);
            }

            item = MenuSections.LoadArgs(MenuSections.Land_Sows_Index);
            using (var screen = new frmSow(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var sow = (Sow)screen.GetMainGrid().Rows.Single().ListObject;
                Assert.Equal(("Spring Barley", 6m, 120m, driver.ContactId), (sow.ProductOrAction, sow.AreaApplied, sow.QtyApplied, sow.PerformedBy));
            }
            Assert.Equal(380m, SeedFactory.Load(seed.ProductId).Qty);
        }
    }

    public class SowAreaTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void SeedRateFollowsTheAreaSownAsEditedOnTheAreaPage()
        {
            var driver = new Person { ContactName = "Driller", ShowInDropDown = true };
            var seed = new Seed { ProductName = "Winter Wheat", Variety = "Skyfall", PurchaseDate = DateTime.Today.AddDays(-5), BatchNumber = "WW1", Qty = 500, PurchaseQty = 500, PurchaseUnit = 103 };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                var holding = new Holding { HoldingName = "Home Farm", HoldingNumber = "123456789" };
                holding.Update();
                driver.Update();
                var field = new Field { FieldName = "Top Piece", Holding = holding.HoldingId, TotalArea = 10m, CroppableArea = 6m };
                field.Update();
                new Crop { Field = field, CropArea = 6m, CropType = -100, CroppingYear = 2026, CropStatus = 2 }.Update();
                connection.Commit();
            }
            seed.Update();
            RalveLia.Data.Globals.ResetContacts();

            var item = MenuSections.LoadArgs(MenuSections.Land_Utilisation_Index);
            using (var screen = new frmUtilisation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                screen.GetMainGrid().Rows.Single().Selected = true;
                decimal rate = -1;
                Ui.Working<frmAddSow>(add =>
                {
                    T Find<T>(string name) where T : Control => (T)add.Controls.Find(name, true)[0];
                    Find<PersonDropDown>("ddOperator").ContactId = driver.ContactId;
                    Find<Button>("btnSave").PerformClick();
                    Application.DoEvents();
                    // Only 4 of the crop's 6 ha are sown.
                    Find<ValraLin.Grid.CyvirenGrid>("gridArea").Rows.Single().Cells["AreaApplied"].Value = 4m;
                    Find<Button>("btnSave").PerformClick();
                    Application.DoEvents();
                    var panel = Find<SeedPage>("pnlSeed").Panels.Single();
                    panel.StockName = "Winter Wheat";
                    panel.Qty = 120m;
                    rate = panel.Rate;
                    add.Close();
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Events", "Sow... (S)"));
                // 120 kg over 4 ha.
                Assert.Equal(30m, rate);
            }
        }
    }
}
