using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Common.Sheep.FlockItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Contacts;
using RalveLia.Sheep.DeathItems;
using RalveLia.Sheep.FlockItems;
using RalveLia.Sheep.Reports.HoldingRegister;
using RalveLia.Sheep.Reports.MovementLicence;
using RalveLia.Sheep.SaleItems;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
using Xunit;
using static RalveLia.Tests.Sheep.SheepFarm;
using Globals = RalveLia.Data.Globals;

namespace RalveLia.Tests.Sheep
{
    public class RegisterSection5Tests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void EwesSoldArePrintedAsMovedToTheBuyersHolding()
        {
            var farm = new SheepFarm();
            var buyer = new Location { LocationName = "Hill Abattoir", HoldingNumber = "555444333" };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                buyer.Update();
                connection.Commit();
            }
            Globals.ResetLocations();
            string register;
            var item = MenuSections.LoadArgs(MenuSections.Sheep_Flocks_Index);
            using (var screen = new frmSheep(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                farm.Buy(screen, "Ewes", "UK0123456 00401", "UK0123456 00402");
                Ui.Answering<frmMovementLicence>(DialogResult.Cancel, () => Ui.Working<frmAddSale>(add =>
                {
                    add.AddTags(new[] { "UK0123456 00401" });
                    Of<FlockDropDown>(add).FlockId = Globals.SheepFlocks.Single().FlockId;
                    Row<LocationDropDown>(add, "Moved from").LocationId = farm.Home.LocationId;
                    Row<LocationDropDown>(add, "Moved to").LocationId = buyer.LocationId;
                    Of<PersonDropDown>(add).ContactId = farm.Haulier.ContactId;
                    Qty(add, "Ewes", 1);
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(FlockGrid(screen).ContextMenuStrip, "Events", "Sale... (S)")));
                register = Ui.Printed(() => Ui.Working<frmHoldingRegister>(form => Ui.Click(form, "btnSave"),
                    () => Ui.Menu(FlockGrid(screen).ContextMenuStrip, "Reports", "Holding Register...")));
            }
            // Section 5 lists the move off with the holding the ewe went to.
            Assert.Contains("55/544/4333", register);
        }

        [Fact]
        public void EweThatDiedIsPrintedInSection4WithItsDisposalRoute()
        {
            var farm = new SheepFarm();
            var knacker = new Location { LocationName = "Vale Fallen Stock", HoldingNumber = "666777888" };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                knacker.Update();
                connection.Commit();
            }
            Globals.ResetLocations();
            string register;
            var item = MenuSections.LoadArgs(MenuSections.Sheep_Flocks_Index);
            using (var screen = new frmSheep(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                farm.Buy(screen, "Ewes", "UK0123456 00411");
                Ui.Working<frmAddDeath>(add =>
                {
                    add.AddTags(new[] { "UK0123456 00411" });
                    Of<FlockDropDown>(add).FlockId = Globals.SheepFlocks.Single().FlockId;
                    Row<LocationDropDown>(add, "Moved from").LocationId = farm.Home.LocationId;
                    Row<LocationDropDown>(add, "Moved to").LocationId = knacker.LocationId;
                    Row<MemoryDropDown>(add, "Reason").Text = "Pneumonia";
                    Qty(add, "Ewes", 1);
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(FlockGrid(screen).ContextMenuStrip, "Events", "Death...(D)"));
                register = Ui.Printed(() => Ui.Working<frmHoldingRegister>(form => Ui.Click(form, "btnSave"),
                    () => Ui.Menu(FlockGrid(screen).ContextMenuStrip, "Reports", "Holding Register...")));
            }
            // Section 4 gives the death's disposal route: where the carcass went, not where the ewe died.
            Assert.Contains("Vale Fallen Stock", register);
        }
    }
}
