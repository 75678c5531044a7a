using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.Charts.WeightCharts;
using RalveLia.Cattle.WeightItems;
using RalveLia.Common;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Tests.Data;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;
using ValraLin.Validation;
using Xunit;
using static RalveLia.Tests.Cattle.CattleFarm;

namespace RalveLia.Tests.Cattle
{
    public class WeightTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void WeighingsAreListedAndGiveTheDailyGain()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                farm.Purchase(screen, "UK123456700007", CattleStatus.Steer, DateTime.Today.AddMonths(-14));
                var grid = screen.GetMainGrid();
                Ui.WaitFor(() => grid.Rows.Any());
                int refused = 0;
                // Weighed today at 400 kg and again ten days on at 415 kg.
                foreach (var (days, kg) in new[] { (0, "400"), (10, "415") })
                {
                    grid.Rows.Single().Selected = true;
                    Ui.Working<frmAddWeight>(weigh =>
                    {
                        Find<DateEditor>(weigh, "dtpWeight").Value = DateTime.Today.AddDays(days);
                        Next(weigh);
                        Application.DoEvents();
                        // No weight typed: refused with the error dialog.
                        refused += Ui.Answering<ErrorDialog>(DialogResult.No, () => Next(weigh));
                        Sheep.SheepFarm.Type(Find<UltraGrid>(weigh, "gridAnimals"), 0, "WeightValue", kg);
                        Finish(weigh);
                    }, () => Ui.Menu(grid.ContextMenuStrip, "Events", "Weigh...(W)"));
                }
                Assert.Equal(2, refused);
                Assert.Equal(1.5m, AnimalFactory.Load("UK123456700007").DailyLiveWeightGain);

                // The animal's weight tab charts the weighings in date order.
                decimal[] charted = null;
                grid.Rows.Single().Selected = true;
                Ui.Working<frmEditAnimal>(edit =>
                {
                    var tabs = Find<UltraTabControl>(edit, "tbcTabs");
                    tabs.SelectedTab = tabs.Tabs["Weight"];
                    charted = Find<WeightColumnChart>(edit, "chrtWeight").Weights.Select(w => w.Weight).ToArray();
                    edit.Close();
                }, () => Ui.Menu(grid.ContextMenuStrip, "View/Edit Animal(s)..."));
                Assert.Equal(new[] { 400m, 415m }, charted);
            }

            var weights = MenuSections.LoadArgs(MenuSections.Cattle_Weights_Index);
            using (var list = new frmWeightEvent(weights.FormArgs) { FormIndex = weights.FormType })
            using (Ui.ShowAsSection(list))
                Assert.Equal(new[] { 415m, 400m }, list.GetMainGrid().Rows.Select(r => ((Event)r.ListObject).Weight));
        }
    }

    /// <summary>Weighings edited together (a farm of its own, so the list above stays as it is).</summary>
    public class WeightEditTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void EditingTheWeightOfWeighingsOnOneDayKeepsTheirDate()
        {
            var weighed = DateTime.Today.AddDays(-30);
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                foreach (var eartag in new[] { "UK123456700014", "UK123456700021" })
                {
                    var animal = new Animal { Eartag = eartag, Breed = "LIM", DateOfBirth = DateTime.Today.AddYears(-2) };
                    animal.Update();
                    new Weight { Animal = animal, EventDate = weighed, Weight = 400m }.Update();
                    animal.ReSync();
                }
                connection.Commit();
            }

            // Both weighings selected and only the weight changed.
            var weights = MenuSections.LoadArgs(MenuSections.Cattle_Weights_Index);
            using (var list = new frmWeightEvent(weights.FormArgs) { FormIndex = weights.FormType })
            using (Ui.ShowAsSection(list))
            {
                var grid = list.GetMainGrid();
                foreach (var row in grid.Rows) row.Selected = true;
                Ui.Working<frmEditWeightMulti>(edit =>
                {
                    Find<PaddedEditor>(edit, "numWeight").Value = 410m;
                    Ui.Click(edit, "btnSave");
                }, () => Ui.Menu(grid.ContextMenuStrip, "View/Edit Weight..."));
            }
            Assert.Equal(new[] { (weighed, 410m), (weighed, 410m) }, WeightFactory.LoadAll().Select(w => (w.EventDate, w.Weight)));
        }
    }
}
