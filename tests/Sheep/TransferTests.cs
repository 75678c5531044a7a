using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Common.Sheep.FlockItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.EventItems;
using RalveLia.Sheep.FlockItems;
using RalveLia.Sheep.MovementItems;
using RalveLia.Sheep.TransferItems;
using RalveLia.Sheep.TransportItems;
using RalveLia.Tests.Data;
using ValraLin.Controls.Editors;
using ValraLin.Validation;
using Xunit;
using static RalveLia.Tests.Sheep.SheepFarm;
using Globals = RalveLia.Data.Globals;

namespace RalveLia.Tests.Sheep
{
    public class TransferTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void EwesTransferredToAnotherFlockAreCountedListedEditedAndUndone()
        {
            var farm = new SheepFarm();
            var tags = new[] { "UK0123456 00301", "UK0123456 00302", "UK0123456 00303" };
            var item = MenuSections.LoadArgs(MenuSections.Sheep_Flocks_Index);
            using (var screen = new frmSheep(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                farm.Buy(screen, "Ewes", tags);
            // The purchase is among the combined moves (transports).
            Assert.Equal(new object[] { RalveLia.Data.Sheep.Enums.EventType.Purchase }, Listed<frmTransport>(MenuSections.Sheep_CombinedMoves_Index, "EventType"));
            int home = Globals.SheepFlocks.Single().FlockId;
            var hill = new Flock { FlockName = "Hill Flock", Holding = farm.Home.Holding, DateCreated = DateTime.Today };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                hill.Update();
                connection.Commit();
            }
            Globals.ResetSheepFlocks();
            int ewes = Globals.SheepTypes.Single(type => type.TypeName == "Ewes").TypeId;
            object[] Counts(Form screen) => new[] { home, hill.FlockId }.Select(flock => FlockGrid(screen).Rows.Single(row => (int)row.Cells["FlockId"].Value == flock).Cells[ewes.ToString()].Value).ToArray();

            int refused = -1;
            using (var screen = new frmSheep(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                // The same location and two flocks: the movement type is a flock transfer.
                Ui.Working<frmAddTransfer>(add =>
                {
                    add.AddTags(tags.Take(2));
                    Qty(add, "Ewes", 2);
                    Row<FlockDropDown>(add, "Flock to").FlockId = home;
                    // The flock to is the flock from: refused with the error dialog.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Ui.Click(add, "btnSave"));
                    Row<FlockDropDown>(add, "Flock to").FlockId = hill.FlockId;
                    Ui.Click(add, "btnSave");
                }, () => Ui.Working<frmMovementType>(type =>
                {
                    ((LocationDropDown)type.Controls.Find("ddMovedFrom", true)[0]).LocationId = farm.Home.LocationId;
                    ((FlockDropDown)type.Controls.Find("ddFlockFrom", true)[0]).FlockId = home;
                    ((LocationDropDown)type.Controls.Find("ddMovedTo", true)[0]).LocationId = farm.Home.LocationId;
                    ((FlockDropDown)type.Controls.Find("ddFlockTo", true)[0]).FlockId = hill.FlockId;
                    typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(type.Controls.Find("lblResult", true)[0], new object[] { EventArgs.Empty });
                }, () => Ui.Menu(FlockGrid(screen).ContextMenuStrip, "Events", "Movement...(M)")));
                Assert.Equal(1, refused);
                Assert.Equal(new object[] { 1, 2 }, Counts(screen));
            }

            var transfers = MenuSections.LoadArgs(MenuSections.Sheep_Transfers_Index);
            using (var list = new frmTransfer(transfers.FormArgs) { FormIndex = transfers.FormType })
            using (Ui.ShowAsSection(list))
            {
                var grid = list.GetMainGrid();
                var row = grid.Rows.Single();
                Assert.Equal((home, "Hill Flock", 2), (row.Cells["OriginalFlock"].Value, row.Cells["FlockName"].Value, row.Cells["Qty"].Value));
                // Edited from the list: a day earlier.
                Ui.Working<frmEditTransfer>(edit =>
                {
                    Ui.WaitFor(() => Row<FlockDropDown>(edit, "Flock to").FlockId == hill.FlockId);
                    Row<DateEditor>(edit, "Date").Value = DateTime.Today.AddDays(-1);
                    Ui.Click(edit, "btnSave");
                }, () => { row.Selected = true; Ui.DoubleClickRow(grid, 0); });
                Assert.Equal(DateTime.Today.AddDays(-1), grid.Rows.Single().Cells["EventDate"].Value);
                // Undone from the list: the transfer leaves it.
                Ui.Working<frmDeleteEvent>(undo =>
                {
                    ((Button)undo.Controls.Find("btnSave", true)[0]).PerformClick();
                    Ui.WaitFor(() => undo.Controls.Find("btnCancel", true)[0].Text == "Close");
                    Ui.Click(undo, "btnCancel");
                }, () => { grid.Rows[0].Selected = true; Ui.Menu(grid.ContextMenuStrip, "Management", "Undo Transfer..."); });
                Assert.Empty(grid.Rows);
            }
            using (var screen = new frmSheep(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                // The hill flock, left with no events on the holding, is no longer shown.
                Assert.Equal((home, 3), ((int)FlockGrid(screen).Rows.Single().Cells["FlockId"].Value, FlockGrid(screen).Rows.Single().Cells[ewes.ToString()].Value));
        }
    }
}
