using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Common;
using RalveLia.Common.Sheep.FlockItems;
using RalveLia.Contacts.HoldingItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Sheep.DeathItems;
using RalveLia.Sheep.EventItems;
using RalveLia.Sheep.FlockItems;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using Xunit;
using static RalveLia.Tests.Sheep.SheepFarm;
using EventType = RalveLia.Data.Sheep.Enums.EventType;
using Globals = RalveLia.Data.Globals;

namespace RalveLia.Tests.Sheep
{
    public class EventTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void PurchaseIsListedInEventsAndEventHistory()
        {
            var farm = new SheepFarm();
            var item = MenuSections.LoadArgs(MenuSections.Sheep_Flocks_Index);
            using (var screen = new frmSheep(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                farm.Buy(screen, "Ewes", "UK0123456 00301", "UK0123456 00302");
            Assert.Equal(new object[] { EventType.Purchase }, Listed<frmEvent>(MenuSections.Sheep_Events_Index, "EventType"));
            Assert.Equal(new object[] { 2 }, Listed<frmEvent>(MenuSections.SheepEventHistoryIndex, "Qty"));
        }
    }

    public class EditUndoTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void DeathEditedThenUndoneLeavesTheFlockAsItWas()
        {
            var farm = new SheepFarm();
            var flocks = MenuSections.LoadArgs(MenuSections.Sheep_Flocks_Index);
            using (var screen = new frmSheep(flocks.FormArgs) { FormIndex = flocks.FormType })
            using (Ui.ShowAsSection(screen))
            {
                farm.Buy(screen, "Ewes", "UK0123456 00311", "UK0123456 00312");
                Ui.Working<frmAddDeath>(add =>
                {
                    add.AddTags(new[] { "UK0123456 00312" });
                    Of<FlockDropDown>(add).FlockId = Globals.SheepFlocks.Single().FlockId;
                    Row<LocationDropDown>(add, "Moved from").LocationId = farm.Home.LocationId;
                    Qty(add, "Ewes", 1);
                    Row<MemoryDropDown>(add, "Reason").Text = "Pneumonia";
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(FlockGrid(screen).ContextMenuStrip, "Events", "Death...(D)"));
                Assert.Equal(1, Count(screen, "Ewes"));
            }

            var item = MenuSections.LoadArgs(MenuSections.SheepEditUndoIndex);
            using (var list = new frmEvent(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(list))
            {
                var grid = list.GetMainGrid();
                grid.Rows.Single(r => (int)r.Cells["EventType"].Value == EventType.Death).Selected = true;
                Ui.Working<frmEditDeath>(edit =>
                {
                    Ui.WaitFor(() => Row<MemoryDropDown>(edit, "Reason").Text == "Pneumonia");
                    Row<MemoryDropDown>(edit, "Reason").Text = "Old age";
                    Ui.Click(edit, "btnSave");
                }, () => Ui.Menu(grid.ContextMenuStrip, "View/Edit Event..."));
                Assert.Equal(new object[] { "Old age" }, Listed<frmDeath>(MenuSections.Sheep_Deaths_Index, "DeathReason"));

                grid.Rows.Single(r => (int)r.Cells["EventType"].Value == EventType.Death).Selected = true;
                Ui.Working<frmDeleteEvent>(undo =>
                {
                    ((Button)undo.Controls.Find("btnSave", true)[0]).PerformClick();
                    Ui.WaitFor(() => undo.Controls.Find("btnCancel", true)[0].Text == "Close");
                    ((Button)undo.Controls.Find("btnCancel", true)[0]).PerformClick();
                }, () => Ui.Menu(grid.ContextMenuStrip, "Undo Event..."));
                Assert.DoesNotContain(grid.Rows, r => (int)r.Cells["EventType"].Value == EventType.Death);
            }
            Assert.Empty(Listed<frmDeath>(MenuSections.Sheep_Deaths_Index, "DeathReason"));
            using (var screen = new frmSheep(flocks.FormArgs) { FormIndex = flocks.FormType })
            using (Ui.ShowAsSection(screen))
                Assert.Equal(2, Count(screen, "Ewes"));
        }
    }

    public class StartTotalUndoTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void UndoingOneStartTotalLeavesTheOtherFlocksRows()
        {
            var farm = new SheepFarm();
            var flocks = MenuSections.LoadArgs(MenuSections.Sheep_Flocks_Index);
            using (var screen = new frmSheep(flocks.FormArgs) { FormIndex = flocks.FormType })
            using (Ui.ShowAsSection(screen))
                Ui.Working<frmFlock>(setup =>
                {
                    foreach (var (name, ewes, rams) in new[] { ("Hill Ewes", "40", "2"), ("Low Park", "12", "0") })
                        Ui.Working<frmAddFlock>(add =>
                        {
                            ((UltraTextEditor)add.Controls.Find("txtFlockName", true)[0]).Text = name;
                            ((DateEditor)add.Controls.Find("dtpCreationDate", true)[0]).Value = DateTime.Today;
                            Of<HoldingDropDown>(add).HoldingId = farm.Home.Holding;
                            var starts = (UltraGrid)add.Controls.Find("gridStartTotals", true)[0];
                            Type(starts, starts.Rows.Single(row => (string)row.Cells["TypeName"].Value == "Ewes").Index, "Qty", ewes);
                            Type(starts, starts.Rows.Single(row => (string)row.Cells["TypeName"].Value == "Rams").Index, "Qty", rams);
                            Ui.Click(add, "btnSave");
                        }, () => ((Button)setup.Controls.Find("btnAddFlock", true)[0]).PerformClick());
                    Ui.Click(setup, "btnCancel");
                }, () => ((Button)screen.Controls.Find("btnFlocks", true)[0]).PerformClick());

            // Hill Ewes' two rams undone: the start total of that flock alone.
            var item = MenuSections.LoadArgs(MenuSections.SheepEditUndoIndex);
            using (var list = new frmEvent(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(list))
            {
                var grid = list.GetMainGrid();
                grid.Rows.Single(r => (string)r.Cells["FlockName"].Value == "Hill Ewes" && (int)r.Cells["Qty"].Value == 2).Selected = true;
                Ui.Working<frmDeleteEvent>(undo =>
                {
                    ((Button)undo.Controls.Find("btnSave", true)[0]).PerformClick();
                    Ui.WaitFor(() => undo.Controls.Find("btnCancel", true)[0].Text == "Close");
                    ((Button)undo.Controls.Find("btnCancel", true)[0]).PerformClick();
                }, () => Ui.Menu(grid.ContextMenuStrip, "Undo Event..."));
                Assert.Equal(new object[] { 40, 12 }, grid.Rows.Where(r => (int)r.Cells["Qty"].Value > 0).OrderByDescending(r => r.Cells["Qty"].Value).Select(r => r.Cells["Qty"].Value));
            }
            using (var screen = new frmSheep(flocks.FormArgs) { FormIndex = flocks.FormType })
            using (Ui.ShowAsSection(screen))
            {
                string ewes = Globals.SheepTypes.Single(type => type.TypeName == "Ewes").TypeId.ToString(), rams = Globals.SheepTypes.Single(type => type.TypeName == "Rams").TypeId.ToString();
                var rows = FlockGrid(screen).Rows.Where(r => r.Cells["FlockName"].Value as string != null).ToDictionary(r => (string)r.Cells["FlockName"].Value, r => (r.Cells[ewes].Value, r.Cells[rams].Value));
                Assert.Equal(((object)40, (object)0), rows["Hill Ewes"]);
                Assert.Equal(((object)12, (object)0), rows["Low Park"]);
            }
        }
    }
}
