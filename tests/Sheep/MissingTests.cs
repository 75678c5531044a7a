using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Common;
using RalveLia.Common.Sheep.FlockItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Sheep.FlockItems;
using RalveLia.Sheep.FoundItems;
using RalveLia.Sheep.MissingItems;
using RalveLia.Tests.Data;
using ValraLin.Validation;
using Xunit;
using static RalveLia.Tests.Sheep.SheepFarm;
using Globals = RalveLia.Data.Globals;

namespace RalveLia.Tests.Sheep
{
    public class MissingTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void EweMissingLeavesTheFlockUntilFound()
        {
            var farm = new SheepFarm();
            var tag = new[] { "UK0123456 00082" };
            var item = MenuSections.LoadArgs(MenuSections.Sheep_Flocks_Index);
            using (var screen = new frmSheep(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                farm.Buy(screen, "Ewes", "UK0123456 00081", tag[0]);
                int refused = -1;
                Ui.Working<frmAddMissing>(add =>
                {
                    add.AddTags(tag);
                    Of<FlockDropDown>(add).FlockId = Globals.SheepFlocks.Single().FlockId;
                    Qty(add, "Ewes", 1);
                    // No location: refused with the error dialog.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Ui.Click(add, "btnSave"));
                    Row<LocationDropDown>(add, "Location").LocationId = farm.Home.LocationId;
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(FlockGrid(screen).ContextMenuStrip, "Events", "Missing...(L)"));
                Assert.Equal((1, 1), (refused, Count(screen, "Ewes")));

                Ui.Working<frmAddFound>(add =>
                {
                    add.AddTags(tag);
                    Of<FlockDropDown>(add).FlockId = Globals.SheepFlocks.Single().FlockId;
                    Row<LocationDropDown>(add, "Location").LocationId = farm.Home.LocationId;
                    Row<UltraTextEditor>(add, "Found at").Text = "Top field";
                    Qty(add, "Ewes", 1);
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(FlockGrid(screen).ContextMenuStrip, "Events", "Found...(F)"));
                Assert.Equal(2, Count(screen, "Ewes"));
            }
            Assert.Equal(new object[] { 1 }, Listed<frmMissing>(MenuSections.Sheep_Missing_Index, "Qty"));
            Assert.Equal(new object[] { 1 }, Listed<frmFound>(MenuSections.Sheep_Found_Index, "Qty"));
        }
    }
}
