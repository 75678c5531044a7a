using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Common.Sheep.FlockItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Sheep.DeathItems;
using RalveLia.Sheep.EventItems;
using RalveLia.Sheep.FlockItems;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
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
}
