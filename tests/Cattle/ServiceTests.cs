using System;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.ServiceItems;
using RalveLia.Common;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Validation;
using Xunit;
using static RalveLia.Tests.Cattle.CattleFarm;

namespace RalveLia.Tests.Cattle
{
    public class ServiceTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void NaturalServiceIsListedUnderAllServicesAndToCalf()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = farm.PurchaseAndSelect(screen, "UK123456200009", CattleStatus.Cow, DateTime.Today.AddYears(-4));
                int refused = -1;
                Ui.Working<frmAddService>(service =>
                {
                    // No service type chosen: refused with the error dialog.
                    Find<IntDropDown>(service, "ddServiceType").SelectedIndex = -1;
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Next(service));
                    Find<IntDropDown>(service, "ddServiceType").Value = ServiceMethod.Natural;
                    Find<MemoryDropDown>(service, "ddBullRef").Text = "Red Bull";
                    Finish(service);
                }, () => Ui.Menu(grid.ContextMenuStrip, "Events", "Service... (V)"));
                Assert.Equal(1, refused);
            }

            foreach (var index in new[] { MenuSections.Cattle_Services_All_Index, MenuSections.Cattle_Services_ToCalf_Index })
            {
                var services = MenuSections.LoadArgs(index);
                using (var list = new frmService(services.FormArgs) { FormIndex = services.FormType })
                using (Ui.ShowAsSection(list))
                {
                    var served = (Service)list.GetMainGrid().Rows.Single().ListObject;
                    Assert.Equal(("UK123456200009", "Red Bull", false), (served.Eartag, served.Bull, served.ServiceAi));
                }
            }
        }
    }

    public class ServiceDueDaysTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void DueDaysTellsOneDayOverdueFromNoDueDate()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                farm.Purchase(screen, "UK123456300010", CattleStatus.Cow, DateTime.Today.AddYears(-4), bought: DateTime.Today.AddYears(-1));
                var grid = screen.GetMainGrid();
                grid.Rows.Single(r => (string)r.Cells["Eartag"].Value == "UK123456300010").Selected = true;
                // Served so that the cow was due yesterday.
                Ui.Working<frmAddService>(service =>
                {
                    Find<IntDropDown>(service, "ddServiceType").Value = ServiceMethod.Natural;
                    Find<MemoryDropDown>(service, "ddBullRef").Text = "Red Bull";
                    Find<DateEditor>(service, "dtpService").Value = DateTime.Today.AddDays(-1 - RalveLia.Data.Globals.BusinessDetails.Cattle.Gestation.GetGestationPeriod("LIM"));
                    Finish(service);
                }, () => Ui.Menu(grid.ContextMenuStrip, "Events", "Service... (V)"));
            }

            var services = MenuSections.LoadArgs(MenuSections.Cattle_Services_All_Index);
            using (var list = new frmService(services.FormArgs) { FormIndex = services.FormType })
            using (Ui.ShowAsSection(list))
            {
                var grid = list.GetMainGrid();
                Assert.Equal("-1", grid.Rows.Single().Cells["DueDays"].Text);
                // Aborted: no due date any more, which must not read as one day overdue.
                grid.Rows.Single().Selected = true;
                Ui.Working<frmEditService>(edit =>
                {
                    Find<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(edit, "chkAborted").Checked = true;
                    Ui.Click(edit, "btnSave");
                }, () => Ui.DoubleClickRow(grid, 0));
                Assert.Equal("", grid.Rows.Single().Cells["DueDays"].Text);
            }
        }
    }
}
