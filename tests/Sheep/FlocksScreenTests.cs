using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Common.Sheep.FlockItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.FlockItems;
using RalveLia.Sheep.MovementItems;
using RalveLia.Sheep.TransferItems;
using RalveLia.Tests.Data;
using Xunit;
using static RalveLia.Tests.Sheep.SheepFarm;
using Globals = RalveLia.Data.Globals;

namespace RalveLia.Tests.Sheep
{
    public class FlocksScreenTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void AHoldingOfTwoFlocksShowsBothRowsAndTheTotals()
        {
            var farm = new SheepFarm();
            var item = MenuSections.LoadArgs(MenuSections.Sheep_Flocks_Index);
            using (var screen = new frmSheep(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                farm.Buy(screen, "Ewes", "UK0123456 00401", "UK0123456 00402");
            int home = Globals.SheepFlocks.Single().FlockId;
            var hill = new Flock { FlockName = "Hill Ewes", Holding = farm.Home.Holding, DateCreated = DateTime.Today };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                hill.Update();
                connection.Commit();
            }
            Globals.ResetSheepFlocks();
            // One ewe transferred to the new flock: the holding has two flocks of sheep.
            using (var screen = new frmSheep(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                Ui.Working<frmAddTransfer>(add =>
                {
                    add.AddTags(new[] { "UK0123456 00401" });
                    Qty(add, "Ewes", 1);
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

            using (var screen = new frmSheep(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                for (var until = DateTime.Now.AddSeconds(0.5); DateTime.Now < until;)
                    Application.DoEvents();
                // The rows each panel draws in full below its header (whose bottom line may be the grid's top one):
                // both flocks of the holding, and the totals.
                int Drawn<T>() where T : Control
                {
                    var grid = screen.Controls.Find("grid", true).Single(g => g.Parent is T);
                    bool uncovered = grid.Top + 1 >= grid.Parent.Controls["lblHeader"].Bottom && grid.Bottom <= grid.Parent.ClientSize.Height;
                    return uncovered ? grid.Controls.OfType<DataGridView>().Single().DisplayedRowCount(false) : 0;
                }
                Assert.Equal(2, Drawn<HoldingPanel>());
                Assert.Equal(1, Drawn<TotalPanel>());
            }
        }
    }
}
