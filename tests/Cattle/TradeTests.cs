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
}
