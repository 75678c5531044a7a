using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Contacts.HoldingItems;
using RalveLia.Data.Contacts;
using RalveLia.Tests.Data;
using Xunit;

namespace RalveLia.Tests.Contacts
{
    public class HoldingEditDeleteTests : IClassFixture<FarmDatabase>
    {
        private static string Text(Form form, string name) => form.Controls.Find(name, true)[0].Text;

        [Fact]
        public void HoldingIsEditedAndDeletedThroughTheHoldingsScreen()
        {
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                new Holding { HoldingName = "Hill Farm", HoldingNumber = "123456789" }.Update();
                connection.Commit();
            }
            RalveLia.Data.Globals.ResetHoldings();
            var item = MenuSections.LoadArgs(MenuSections.Contacts_Holdings_Index);
            using (var screen = new frmHolding(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = screen.GetMainGrid();
                // The first click of the double-click selects the row.
                grid.Rows.Single().Selected = true;
                Ui.Working<frmEditHolding>(edit =>
                {
                    Assert.Equal("Hill Farm", Text(edit, "txtLocationName"));
                    edit.Controls.Find("txtLocationName", true)[0].Text = "High Hill Farm";
                    edit.Controls.Find("txtAddress1", true)[0].Text = "Fell Lane";
                    Ui.Click(edit, "btnSave");
                }, () => Ui.DoubleClickRow(grid, grid.Rows.Single().Index));
                Assert.Equal("High Hill Farm", grid.Rows.Single().Cells["HoldingName"].Value);
                Assert.Equal("Fell Lane", HoldingFactory.LoadAll().Single().Address1);

                grid.Rows.Single().Selected = true;
                Ui.Working<frmDeleteHolding>(delete =>
                {
                    ((Button)delete.Controls.Find("btnSave", true)[0]).PerformClick();
                    Ui.WaitFor(() => Text(delete, "btnCancel") == "Close");
                    ((Button)delete.Controls.Find("btnCancel", true)[0]).PerformClick();
                }, () => Ui.Menu(grid.ContextMenuStrip, "Management", "Delete Holding..."));
                Assert.Empty(HoldingFactory.LoadAll());
                Assert.Empty(grid.Rows);
            }
        }
    }

    public class HoldingMergeTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void MergingHoldingsKeepsTheNotesOfTheHoldingKept()
        {
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                new Holding { HoldingName = "Hill Farm", HoldingNumber = "123456789", HoldingNotes = "Notes of Hill Farm" }.Update();
                new Holding { HoldingName = "Low Farm", HoldingNumber = "987654321", HoldingNotes = "Notes of Low Farm" }.Update();
                connection.Commit();
            }
            RalveLia.Data.Globals.ResetHoldings();
            var item = MenuSections.LoadArgs(MenuSections.Contacts_Holdings_Index);
            using (var screen = new frmHolding(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = screen.GetMainGrid();
                foreach (var row in grid.Rows)
                    row.Selected = true;
                Ui.Working<frmMergeHolding>(merge => Ui.Click(merge, "btnSave"), () => Ui.Menu(grid.ContextMenuStrip, "Management", "Merge Holdings..."));
            }
            // The holding kept is saved with its own notes, not with the blank notes page.
            var kept = HoldingFactory.LoadAll().Single();
            Assert.Equal("Notes of " + kept.HoldingName, kept.HoldingNotes);
        }
    }
}
