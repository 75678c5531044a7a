using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Common;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Tests.Data;
using Xunit;

namespace RalveLia.Tests.Cattle
{
    public class AnimalReportTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void ReportsOfTheAnimalsScreenPrintTheAnimalBought()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            var printed = new Dictionary<int, string>();
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                farm.PurchaseAndSelect(screen, "UK123456100001", CattleStatus.Steer, DateTime.Today.AddMonths(-20));
                // The movement book, animal history and purchase report, as the report chooser
                // runs them for the animals selected (the chooser itself waits on the tab
                // stand-in, whose added tabs have no page: reported).
                var animals = screen.SelectedObjects().ToList();
                printed[100] = Ui.Printed(RalveLia.Cattle.Reports.Create.MovementBook);
                printed[108] = Ui.Printed(() => RalveLia.Cattle.Reports.Create.HistoryReport(animals));
                printed[118] = Ui.Printed(() => RalveLia.Cattle.Reports.Create.PurchaseReport(animals));
            }
            Assert.All(printed.Values, text => Assert.Contains("UK123456100001", text));
            // Bought from the market onto the home farm.
            Assert.Contains("Town Market", printed[100]);
            Assert.Contains("Home Farm", printed[100]);
            Assert.Contains("Town Market", printed[118]);
            Assert.Contains("Purchase", printed[108]);
        }
    }
}
