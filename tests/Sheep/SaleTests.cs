using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Common.Sheep.FlockItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Contacts.PersonItems;
using RalveLia.Sheep.AnimalItems;
using RalveLia.Sheep.FlockItems;
using RalveLia.Sheep.Reports.MovementLicence;
using RalveLia.Sheep.SaleItems;
using RalveLia.Tests.Data;
using ValraLin.Validation;
using Xunit;
using static RalveLia.Tests.Sheep.SheepFarm;
using Globals = RalveLia.Data.Globals;

namespace RalveLia.Tests.Sheep
{
    public class SaleTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void EwesSoldLeaveTheFlockAndAreListedInSalesAndOffFarm()
        {
            var farm = new SheepFarm();
            var tags = new[] { "UK0123456 00041", "UK0123456 00042" };
            var item = MenuSections.LoadArgs(MenuSections.Sheep_Flocks_Index);
            using (var screen = new frmSheep(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                farm.Buy(screen, "Ewes", tags);
                int refused = -1;
                Ui.Answering<frmMovementLicence>(DialogResult.Cancel, () => Ui.Working<frmAddSale>(add =>
                {
                    add.AddTags(tags);
                    Of<FlockDropDown>(add).FlockId = Globals.SheepFlocks.Single().FlockId;
                    Row<LocationDropDown>(add, "Moved from").LocationId = farm.Home.LocationId;
                    Row<LocationDropDown>(add, "Moved to").LocationId = farm.Market.LocationId;
                    Of<PersonDropDown>(add).ContactId = farm.Haulier.ContactId;
                    // Two tags for one ewe: refused with the error dialog.
                    Qty(add, "Ewes", 1);
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Ui.Click(add, "btnSave"));
                    Qty(add, "Ewes", 2);
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(FlockGrid(screen).ContextMenuStrip, "Events", "Sale... (S)")));
                Assert.Equal(1, refused);
                Assert.Equal(0, Count(screen, "Ewes"));
            }
            Assert.Equal(new object[] { 2 }, Listed<frmSale>(MenuSections.Sheep_Sales_Index, "Qty"));
            Assert.Equal(2, Listed<frmAnimal>(MenuSections.Sheep_Animals_OffFarm_Index, "Eartag").Length);
        }
    }
}
