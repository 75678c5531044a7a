using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Common;
using RalveLia.Common.Sheep.FlockItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Sheep.FlockItems;
using RalveLia.Sheep.RetagItems;
using RalveLia.Sheep.SheepTypeItems;
using RalveLia.Tests.Data;
using ValraLin.Controls.NumberEditors;
using ValraLin.Validation;
using Xunit;
using static RalveLia.Tests.Sheep.SheepFarm;
using Globals = RalveLia.Data.Globals;

namespace RalveLia.Tests.Sheep
{
    public class RetagTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void TagReplacedIsListedWithItsOriginal()
        {
            var farm = new SheepFarm();
            var item = MenuSections.LoadArgs(MenuSections.Sheep_Flocks_Index);
            using (var screen = new frmSheep(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                int refused = -1;
                Ui.Working<frmAddRetag>(add =>
                {
                    var next = (Button)add.Controls.Find("btnSave", true)[0];
                    Of<LocationDropDown>(add).LocationId = farm.Home.LocationId;
                    Of<FlockDropDown>(add).FlockId = Globals.SheepFlocks.Single().FlockId;
                    Of<SheepTypeDropDown>(add).TypeId = Globals.SheepTypes.Single(type => type.TypeName == "Ewes").TypeId;
                    // No number of replacements: refused with the error dialog.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, next.PerformClick);
                    ((NumberEditor)add.Controls.Find("numQty", true)[0]).Value = 1;
                    next.PerformClick();
                    ((UltraTextEditor)add.Controls.Find("txtOriginalTags", true)[0]).Text = "UK0123456 00071";
                    ((UltraTextEditor)add.Controls.Find("txtReplacementTags", true)[0]).Text = "UK0123456 00072";
                    for (int page = 0; page < 3 && next.Text != "Finish"; page++)
                        next.PerformClick();
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(FlockGrid(screen).ContextMenuStrip, "Events", "Tag Replacements...(C)"));
                Assert.Equal(1, refused);
            }
            Assert.Equal(new object[] { "UK0123456 00072" }, Listed<frmRetag>(MenuSections.Sheep_TagReplacements_Index, "ReplacementTags"));
        }
    }
}
