using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.CastrationItems;
using RalveLia.Cattle.EventItems;
using RalveLia.Cattle.WeaningItems;
using RalveLia.Cattle.WeightItems;
using RalveLia.Common;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Tests.Data;
using ValraLin.Controls.Editors;
using ValraLin.Validation;
using Xunit;
using static RalveLia.Tests.Cattle.CattleFarm;

namespace RalveLia.Tests.Cattle
{
    public class EventTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void CalfWeanedAndCastratedFromTheEventsScreenIsListed()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var animals = farm.PurchaseAndSelect(screen, "UK123456100001", CattleStatus.BullCalf, DateTime.Today.AddMonths(-7));
                Ui.Working<frmAddCastration>(Finish, () => Ui.Menu(animals.ContextMenuStrip, "Events", "Castration..."));
            }

            int refused = -1;
            // The grid stand-in's cell painting fails on a row whose CellAppearance the events
            // screen's overlay clears (null): kept from Mono's exception dialog (reported).
            ThreadExceptionEventHandler painting = (o, e) => { };
            Application.ThreadException += painting;
            var events = MenuSections.LoadArgs(MenuSections.Cattle_Events_Index);
            using (var list = new frmEvent(events.FormArgs) { FormIndex = events.FormType })
            using (Ui.ShowAsSection(list))
            {
                var grid = list.GetMainGrid();
                grid.Rows.First(r => ((Event)r.ListObject).EventType == EventType.Purchase).Selected = true;
                Ui.Working<frmAddWeaning>(wean =>
                {
                    // Weaned a month ago, before it was bought: refused with the error dialog.
                    Find<DateEditor>(wean, "dtpWeaned").Value = DateTime.Today.AddMonths(-1);
                    Next(wean);
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Next(wean));
                    Find<DateEditor>(wean, "dtpWeaned").Value = DateTime.Today;
                    Finish(wean);
                }, () => Ui.Menu(grid.ContextMenuStrip, "Events", "Weaning..."));
                Ui.WaitFor(() => grid.Rows.Count() == 3);
            }
            Assert.Equal(1, refused);

            var weanings = MenuSections.LoadArgs(MenuSections.Cattle_Weaning_Index);
            using (var list = new frmWeaning(weanings.FormArgs) { FormIndex = weanings.FormType })
            using (Ui.ShowAsSection(list))
                Assert.Equal("UK123456100001", ((Weaning)list.GetMainGrid().Rows.Single().ListObject).Eartag);
            var castrations = MenuSections.LoadArgs(MenuSections.CattleCastrationIndex);
            using (var list = new frmCastration(castrations.FormArgs) { FormIndex = castrations.FormType })
            using (Ui.ShowAsSection(list))
                Assert.Equal("UK123456100001", ((Castration)list.GetMainGrid().Rows.Single().ListObject).Eartag);
            Assert.Equal(CattleStatus.SteerCalf, AnimalFactory.Load("UK123456100001").CattleStatus);
            var all = MenuSections.LoadArgs(MenuSections.Cattle_History_Index);
            using (var list = new frmEvent(all.FormArgs) { FormIndex = all.FormType })
            using (Ui.ShowAsSection(list))
                Assert.Equal(new[] { EventType.Purchase, EventType.Weaning, EventType.Castration }.OrderBy(t => t),
                    list.GetMainGrid().Rows.Select(r => ((Event)r.ListObject).EventType).OrderBy(t => t));

            // Undone on the Edit/Undo screen: the castration leaves the castrations.
            var undo = MenuSections.LoadArgs(MenuSections.CattleEditUndoIndex);
            using (var list = new frmEvent(undo.FormArgs) { FormIndex = undo.FormType })
            using (Ui.ShowAsSection(list))
            {
                var grid = list.GetMainGrid();
                grid.Rows.First(r => ((Event)r.ListObject).EventType == EventType.Castration).Selected = true;
                Ui.Working<frmDeleteEvent>(delete =>
                {
                    Find<Button>(delete, "btnSave").PerformClick();
                    Ui.WaitFor(() => Find<Control>(delete, "btnCancel").Text == "Close");
                    Ui.Click(delete, "btnCancel");
                }, () => Ui.Menu(grid.ContextMenuStrip, "Management", "Undo Event..."));
                Ui.WaitFor(() => grid.Rows.Count() == 2);
            }
            Application.ThreadException -= painting;
            Assert.Empty(CastrationFactory.LoadAll());
        }
    }

    public class EventUndoTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void UndoingBothWeighingsOfAnAnimalTogetherClearsItsLastWeight()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var animals = farm.PurchaseAndSelect(screen, "UK123456700007", CattleStatus.Steer, DateTime.Today.AddMonths(-14));
                foreach (var (days, kg) in new[] { (0, "400"), (10, "415") })
                {
                    animals.Rows.Single().Selected = true;
                    Ui.Working<frmAddWeight>(weigh =>
                    {
                        Find<DateEditor>(weigh, "dtpWeight").Value = DateTime.Today.AddDays(days);
                        Next(weigh);
                        Application.DoEvents();
                        Sheep.SheepFarm.Type(Find<UltraGrid>(weigh, "gridAnimals"), 0, "WeightValue", kg);
                        Finish(weigh);
                    }, () => Ui.Menu(animals.ContextMenuStrip, "Events", "Weigh...(W)"));
                }
            }
            Assert.Equal(415m, AnimalFactory.Load("UK123456700007").LastWeight);

            // Both weighings undone at once on the Edit/Undo screen.
            ThreadExceptionEventHandler painting = (o, e) => { };
            Application.ThreadException += painting;
            var undo = MenuSections.LoadArgs(MenuSections.CattleEditUndoIndex);
            using (var list = new frmEvent(undo.FormArgs) { FormIndex = undo.FormType })
            using (Ui.ShowAsSection(list))
            {
                var grid = list.GetMainGrid();
                foreach (var row in grid.Rows.Where(r => ((Event)r.ListObject).EventType == EventType.Weight))
                    row.Selected = true;
                Ui.Working<frmDeleteEvent>(delete =>
                {
                    Find<Button>(delete, "btnSave").PerformClick();
                    Ui.WaitFor(() => Find<Control>(delete, "btnCancel").Text == "Close");
                    Ui.Click(delete, "btnCancel");
                }, () => Ui.Menu(grid.ContextMenuStrip, "Management", "Undo Event..."));
                Ui.WaitFor(() => grid.Rows.Count() == 1);
            }
            Application.ThreadException -= painting;
            Assert.Equal(0m, AnimalFactory.Load("UK123456700007").LastWeight);
        }
    }

    public class CastrationTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void HeiferHiddenByTheFilterIsStillCheckedBeforeCastration()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                farm.PurchaseAndSelect(screen, "UK123456200093", CattleStatus.BullCalf, DateTime.Today.AddMonths(-7));
                var animals = farm.PurchaseAndSelect(screen, "UK123456300094", CattleStatus.HeiferCalf, DateTime.Today.AddMonths(-7));
                animals.Rows.Single(r => (string)r.Cells["Eartag"].Value == "UK123456200093").Selected = true;
                int refused = -1;
                Ui.Working<frmAddCastration>(add =>
                {
                    Next(add);
                    // Only the bull calf shown: the heifer calf is refused with the error dialog all the same.
                    var strip = Find<ValraLin.Filter.Strip>(add, "ftrAnimals");
                    strip.FilterControl("Eartag").Controls.Find("txtFilter", true)[0].Text = "200093";
                    Application.DoEvents();
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Next(add));
                    add.DialogResult = DialogResult.Cancel;
                }, () => Ui.Menu(animals.ContextMenuStrip, "Events", "Castration..."));
                Assert.Equal(1, refused);
            }
            Assert.Empty(CastrationFactory.LoadAll());
        }
    }
}
