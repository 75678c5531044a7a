using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Common;
using RalveLia.Common.Sheep.FlockItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Sheep.DeathItems;
using RalveLia.Sheep.FlockItems;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
using ValraLin.Validation;
using Xunit;
using static RalveLia.Tests.Sheep.SheepFarm;
using Globals = RalveLia.Data.Globals;

namespace RalveLia.Tests.Sheep
{
    public class DeathTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void EweThatDiedLeavesTheFlockAndIsListedInDeaths()
        {
            var farm = new SheepFarm();
            var item = MenuSections.LoadArgs(MenuSections.Sheep_Flocks_Index);
            using (var screen = new frmSheep(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                farm.Buy(screen, "Ewes", "UK0123456 00031", "UK0123456 00032", "UK0123456 00033");
                int refused = -1;
                Ui.Working<frmAddDeath>(add =>
                {
                    add.AddTags(new[] { "UK0123456 00032" });
                    Of<FlockDropDown>(add).FlockId = Globals.SheepFlocks.Single().FlockId;
                    Row<LocationDropDown>(add, "Moved from").LocationId = farm.Home.LocationId;
                    Qty(add, "Ewes", 1);
                    // No reason for the death: refused with the error dialog.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Ui.Click(add, "btnSave"));
                    Row<MemoryDropDown>(add, "Reason").Text = "Pneumonia";
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(FlockGrid(screen).ContextMenuStrip, "Events", "Death...(D)"));
                Assert.Equal(1, refused);
                Assert.Equal(2, Count(screen, "Ewes"));
            }
            Assert.Equal(new object[] { "Pneumonia" }, Listed<frmDeath>(MenuSections.Sheep_Deaths_Index, "DeathReason"));
        }

        [Fact]
        public void AutoSlaughterAddsTheSheepWithoutTagsAsAFlockMarkRow()
        {
            new SheepFarm();
            var item = MenuSections.LoadArgs(MenuSections.Sheep_Flocks_Index);
            using (var screen = new frmSheep(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                Ui.Working<frmAddDeath>(add =>
                {
                    add.AddTags(new[] { "UK0123456 00051", "UK0123456 00052", "UK0123456 00053" });
                    Qty(add, "Ewes", 10);
                    ((Button)add.Controls.Find("btnAutoSlaughter", true)[0]).PerformClick();
                    var slaughter = (UltraGrid)add.Controls.Find("gridSlaughter", true)[0];
                    Assert.Equal(7, slaughter.Rows.Single().Cells["Qty"].Value);
                    add.Close();
                }, () => Ui.Menu(FlockGrid(screen).ContextMenuStrip, "Events", "Death...(D)"));
        }
    }
}
