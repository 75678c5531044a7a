using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Data.Sheep.Enums.Reports;
using RalveLia.Sheep.FlockItems;
using RalveLia.Sheep.Reports.FlockManagementRecord;
using RalveLia.Sheep.Reports.HoldingRegister;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
using ValraLin.Validation;
using Xunit;
using static RalveLia.Tests.Sheep.SheepFarm;
using Globals = RalveLia.Data.Globals;

namespace RalveLia.Tests.Sheep
{
    public class SheepReportTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void EwesBoughtAreInTheHoldingRegisterAndFlockManagementRecord()
        {
            var farm = new SheepFarm();
            string register, record;
            int refused = -1;
            var item = MenuSections.LoadArgs(MenuSections.Sheep_Flocks_Index);
            using (var screen = new frmSheep(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                farm.Buy(screen, "Ewes", "UK0123456 00101", "UK0123456 00102");
                register = Ui.Printed(() => Ui.Working<frmHoldingRegister>(form => Ui.Click(form, "btnSave"),
                    () => Ui.Menu(FlockGrid(screen).ContextMenuStrip, "Reports", "Holding Register...")));
                record = Ui.Printed(() => Ui.Working<frmFlockManagementRecord>(form =>
                {
                    // No format chosen: refused with the error dialog.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Ui.Click(form, "btnSave"));
                    ((IntDropDown)form.Controls.Find("ddFormat", true)[0]).Value = FlockManagementRecordFormat.Flock;
                    ((IntDropDown)form.Controls.Find("ddFlock", true)[0]).Value = Globals.SheepFlocks.Single().FlockId;
                    Ui.Click(form, "btnSave");
                }, () => Ui.Menu(FlockGrid(screen).ContextMenuStrip, "Reports", "Flock Management Record...")));
            }
            Assert.Equal(1, refused);
            // The register lists the ewes moved on, from the market's holding; the record, the purchase.
            Assert.Contains("UK012345600102", register);
            Assert.Contains("98/765/4321", register);
            Assert.Contains("From: Town Market", record);
        }
    }
}
