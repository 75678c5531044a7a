using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Common.Sheep.FlockItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Sheep.EartagItems;
using RalveLia.Sheep.FlockItems;
using RalveLia.Sheep.TaggingItems;
using RalveLia.Tests.Data;
using ValraLin.Dialogs.InputValue;
using ValraLin.Validation;
using Xunit;
using static RalveLia.Tests.Sheep.SheepFarm;
using Globals = RalveLia.Data.Globals;

namespace RalveLia.Tests.Sheep
{
    public class TaggingTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void EwesTaggedAreListedAndTheirTagsPrint()
        {
            var farm = new SheepFarm();
            var tags = new[] { "UK0123456 00201", "UK0123456 00202" };
            string printed = null;
            int refused = -1;
            var item = MenuSections.LoadArgs(MenuSections.Sheep_Flocks_Index);
            using (var screen = new frmSheep(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                Ui.Working<frmAddTagging>(add =>
                {
                    add.AddTags(tags);
                    Qty(add, "Ewes", 2);
                    Of<LocationDropDown>(add).LocationId = farm.Home.LocationId;
                    // No default flock is set: the tagging is refused for want of a flock.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Ui.Click(add, "btnSave"));
                    Of<FlockDropDown>(add).FlockId = Globals.SheepFlocks.Single().FlockId;
                    printed = Ui.Printed(() => Ui.Answering<NumberInput>(DialogResult.OK, ((Button)Of<EartagPanel>(add).Controls.Find("btnPrint", true)[0]).PerformClick));
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(FlockGrid(screen).ContextMenuStrip, "Events", "Tagging...(G)"));
            Assert.Equal(1, refused);
            Assert.All(tags, tag => Assert.Contains(tag.Replace(" ", ""), printed.Replace(" ", "")));

            var tagging = MenuSections.LoadArgs(MenuSections.Sheep_Tagging_Index);
            using (var list = new frmTagging(tagging.FormArgs) { FormIndex = tagging.FormType })
            using (Ui.ShowAsSection(list))
            {
                var row = list.GetMainGrid().Rows.Single();
                Assert.Equal((2, Globals.SheepFlocks.Single().FlockId), (row.Cells["Qty"].Value, row.Cells["FlockId"].Value));
            }
        }
    }
}
