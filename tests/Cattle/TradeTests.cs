using System;
using System.Linq;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.TradeItems;
using RalveLia.Common;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.WebServices.ScotEid.ScotMoves;
using RalveLia.Tests.Data;
using Xunit;
using Settings = RalveLia.Data.Settings;

namespace RalveLia.Tests.Cattle
{
    public class TradeTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void PurchaseReportedToScotMovesIsListedUnderTradeMovements()
        {
            var farm = new CattleFarm();
            Settings.Application.ScotMovesTrader = true;
            // The market made a trade partner, as the ScotMoves screen's trade partners dialog saves it.
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                new SmTradePartner { Location = farm.Market }.Update();
                connection.Commit();
            }
            try
            {
                var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
                using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
                using (Ui.ShowAsSection(screen))
                    // Bought from a trade partner: the purchase dialog ticks it for the ScotMoves+ list.
                    farm.Purchase(screen, "UK123456100001", CattleStatus.Steer, DateTime.Today.AddMonths(-20));

                var trades = MenuSections.LoadArgs(MenuSections.CattleTradeIndex);
                using (var list = new frmTrade(trades.FormArgs) { FormIndex = trades.FormType })
                using (Ui.ShowAsSection(list))
                {
                    var grid = list.GetMainGrid();
                    var trade = (Trade)grid.Rows.Single().ListObject;
                    Assert.Equal(("UK123456100001", farm.Market.LocationId, farm.Home.LocationId), (trade.Animal.Eartag, trade.MovedFrom, trade.MovedTo));
                    grid.Rows.Single().Selected = true;
                    var report = Ui.Printed(() => Ui.Menu(grid.ContextMenuStrip, "Reports", "Purchase Report..."));
                    Assert.Contains("UK123456100001", report);
                    Assert.Contains("Town Market", report);
                }
            }
            finally
            {
                Settings.Application.ScotMovesTrader = false;
            }
        }
    }

    /// <summary>A trade movement edited (a farm of its own, so the list above stays as it is).</summary>
    public class TradeEditTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void EditingABoughtInTradeKeepsItsPriceAsACost()
        {
            var farm = new CattleFarm();
            // The bought-in side of a trade, as the Add Trade dialog saves it: its price as a cost.
            var animal = new Animal { Eartag = "UK123456900009", Breed = "LIM", DateOfBirth = DateTime.Today.AddYears(-2) };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                animal.Update();
                new Trade { Animal = animal, MovementDate = DateTime.Today, MovedFrom = farm.Market.LocationId, MovedTo = farm.Home.LocationId, MovementDirection = 1, TradePrice = -250m }.Update();
                animal.ReSync();
                connection.Commit();
            }

            // Only the reference changed.
            var trades = MenuSections.LoadArgs(MenuSections.CattleTradeIndex);
            using (var list = new frmTrade(trades.FormArgs) { FormIndex = trades.FormType })
            using (Ui.ShowAsSection(list))
            {
                var grid = list.GetMainGrid();
                grid.Rows.Single().Selected = true;
                Ui.Working<frmEditTrade>(edit =>
                {
                    CattleFarm.Find<System.Windows.Forms.Control>(edit, "txtTradeReference").Text = "T2";
                    Ui.Click(edit, "btnSave");
                }, () => Ui.Menu(grid.ContextMenuStrip, "View/Edit Trade..."));
            }
            Assert.Equal(("T2", -250m), TradeFactory.LoadAll().Select(t => (t.TradeReference, t.TradePrice)).Single());
        }
    }
}
