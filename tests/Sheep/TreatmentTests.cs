using System.Linq;
using System;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Common.Sheep.FlockItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Sheep.FlockItems;
using RalveLia.Sheep.TreatmentItems;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.NumberEditors;
using ValraLin.Validation;
using Xunit;
using static RalveLia.Tests.Sheep.SheepFarm;
using Globals = RalveLia.Data.Globals;

namespace RalveLia.Tests.Sheep
{
    public class TreatmentTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void EwesTreatedAreListedWithTheirMeatWithdrawal()
        {
            var farm = new SheepFarm();
            var item = MenuSections.LoadArgs(MenuSections.Sheep_Flocks_Index);
            using (var screen = new frmSheep(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                int refused = -1;
                Ui.Working<frmAddTreatment>(add =>
                {
                    add.AddTags(new[] { "UK0123456 00051", "UK0123456 00052" });
                    Of<FlockDropDown>(add).FlockId = Globals.SheepFlocks.Single().FlockId;
                    Row<LocationDropDown>(add, "Location").LocationId = farm.Home.LocationId;
                    Qty(add, "Ewes", 2);
                    // No medicine: refused with the error dialog.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Ui.Click(add, "btnSave"));
                    Row<MemoryDropDown>(add, "Medicine").Text = "Footvax";
                    Row<PaddedEditor>(add, "Withdrawal days").Value = 28;
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(FlockGrid(screen).ContextMenuStrip, "Events", "Treatment...(T)"));
                Assert.Equal(1, refused);
            }
            Assert.Equal(new object[] { "Footvax" }, Listed<frmTreatment>(MenuSections.Sheep_Treatments_Index, "MedicineName"));
            Assert.Equal(new object[] { DateTime.Today.AddDays(28) }, Listed<frmTreatment>(MenuSections.Sheep_Treatments_Index, "MeatWithdrawalDate"));
        }
    }
}
