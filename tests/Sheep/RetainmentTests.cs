using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Common.Sheep.FlockItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Sheep.FlockItems;
using RalveLia.Sheep.RetainItems;
using RalveLia.Sheep.SheepTypeItems;
using RalveLia.Tests.Data;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;
using ValraLin.Validation;
using Xunit;
using static RalveLia.Tests.Sheep.SheepFarm;
using Globals = RalveLia.Data.Globals;

namespace RalveLia.Tests.Sheep
{
    public class RetainmentTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void LambsRetainedAreCountedAsEwes()
        {
            var farm = new SheepFarm();
            var item = MenuSections.LoadArgs(MenuSections.Sheep_Flocks_Index);
            using (var screen = new frmSheep(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                farm.Buy(screen, "Lambs", "UK0123456 00091", "UK0123456 00092", "UK0123456 00093");
                int refused = -1;
                Ui.Working<frmAddRetainment>(add =>
                {
                    var next = (Button)add.Controls.Find("btnSave", true)[0];
                    Of<LocationDropDown>(add).LocationId = farm.Home.LocationId;
                    Of<FlockDropDown>(add).FlockId = Globals.SheepFlocks.Single().FlockId;
                    Of<YesNoRadio>(add).Value = false;
                    ((SheepTypeDropDown)add.Controls.Find("ddFromQty", true)[0]).TypeId = Globals.SheepTypes.Single(type => type.TypeName == "Lambs").TypeId;
                    ((SheepTypeDropDown)add.Controls.Find("ddToQty", true)[0]).TypeId = Globals.SheepTypes.Single(type => type.TypeName == "Ewes").TypeId;
                    // No number retained: refused with the error dialog.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, next.PerformClick);
                    ((NumberEditor)add.Controls.Find("numQty", true)[0]).Value = 2;
                    for (int page = 0; page < 3 && next.Text != "Finish"; page++)
                        next.PerformClick();
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(FlockGrid(screen).ContextMenuStrip, "Events", "Retained...(R)"));
                Assert.Equal((1, 1, 2), (refused, Count(screen, "Lambs"), Count(screen, "Ewes")));
            }
            Assert.Equal(new object[] { 2 }, Listed<frmRetainment>(MenuSections.Sheep_Retainments_Index, "Qty"));
        }
    }
}
