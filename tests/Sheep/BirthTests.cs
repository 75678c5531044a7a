using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Common.Sheep.FlockItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Sheep.BirthItems;
using RalveLia.Sheep.FlockItems;
using RalveLia.Tests.Data;
using ValraLin.Validation;
using Xunit;
using static RalveLia.Tests.Sheep.SheepFarm;
using Globals = RalveLia.Data.Globals;

namespace RalveLia.Tests.Sheep
{
    public class BirthTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void LambsBornAreCountedInTheFlockAndListedInBirths()
        {
            var farm = new SheepFarm();

            var item = MenuSections.LoadArgs(MenuSections.Sheep_Flocks_Index);
            using (var screen = new frmSheep(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                int refused = -1;
                Ui.Working<frmAddBirth>(add =>
                {
                    add.AddTags(new[] { "UK0123456 00011", "UK0123456 00012" });
                    Of<FlockDropDown>(add).FlockId = Globals.SheepFlocks.Single().FlockId;
                    Of<LocationDropDown>(add).LocationId = farm.Home.LocationId;
                    // Two tags and no lambs counted: refused with the error dialog.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Ui.Click(add, "btnSave"));
                    Qty(add, "Lambs", 2);
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(FlockGrid(screen).ContextMenuStrip, "Events", "Births...(B)"));
                Assert.Equal(1, refused);

                var lambs = Globals.SheepTypes.Single(type => type.TypeName == "Lambs").TypeId.ToString();
                Assert.Equal(2, FlockGrid(screen).Rows.Single().Cells[lambs].Value);
            }

            var births = MenuSections.LoadArgs(MenuSections.Sheep_Births_Index);
            using (var list = new frmBirth(births.FormArgs) { FormIndex = births.FormType })
            using (Ui.ShowAsSection(list))
                Assert.Equal(2, list.GetMainGrid().Rows.Single().Cells["Qty"].Value);
        }
    }
}
