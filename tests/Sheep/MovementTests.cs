using System;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Contacts.PersonItems;
using RalveLia.Sheep.EventItems;
using RalveLia.Sheep.FlockItems;
using RalveLia.Sheep.MovementItems;
using RalveLia.Sheep.MovementItems.On;
using RalveLia.Tests.Data;
using ValraLin.Controls.Editors;
using Xunit;
using static RalveLia.Tests.Sheep.SheepFarm;

namespace RalveLia.Tests.Sheep
{
    public class MovementTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void EwesMovedOnAreEditedAndUndoneFromTheMovementsList()
        {
            var farm = new SheepFarm();
            var item = MenuSections.LoadArgs(MenuSections.Sheep_Flocks_Index);
            using (var screen = new frmSheep(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                farm.MoveOn(screen, "UK0123456 00401", "UK0123456 00402");

            var movements = MenuSections.LoadArgs(MenuSections.Sheep_Movements_Index);
            using (var list = new frmMovement(movements.FormArgs) { FormIndex = movements.FormType })
            using (Ui.ShowAsSection(list))
            {
                var grid = list.GetMainGrid();
                Assert.Equal((2, "Town Market"), (grid.Rows.Single().Cells["Qty"].Value, grid.Rows.Single().Cells["MovedFrom"].Text));
                // Opened from the list and dated a day earlier.
                Ui.Working<frmEditMovementOn>(edit =>
                {
                    Ui.WaitFor(() => Of<PersonDropDown>(edit).ContactId == farm.Haulier.ContactId);
                    Row<DateEditor>(edit, "Date").Value = DateTime.Today.AddDays(-1);
                    Ui.Click(edit, "btnSave");
                }, () => { grid.Rows[0].Selected = true; Ui.Menu(grid.ContextMenuStrip, "View/Edit Movement..."); });
                Assert.Equal(DateTime.Today.AddDays(-1), grid.Rows.Single().Cells["EventDate"].Value);
                // Undone from the list: the movement leaves it.
                Ui.Working<frmDeleteEvent>(undo =>
                {
                    ((Button)undo.Controls.Find("btnSave", true)[0]).PerformClick();
                    Ui.WaitFor(() => undo.Controls.Find("btnCancel", true)[0].Text == "Close");
                    Ui.Click(undo, "btnCancel");
                }, () => { grid.Rows[0].Selected = true; Ui.Menu(grid.ContextMenuStrip, "Management", "Undo Movement..."); });
                Assert.Empty(grid.Rows);
            }
        }
    }
}
