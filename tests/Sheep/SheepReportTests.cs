using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Common;
using RalveLia.Data.Sheep.Enums.Reports;
using RalveLia.Sheep.AnimalItems;
using RalveLia.Sheep.Controls;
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

    public class GenealogyTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void GenealogyPrintsEachTagWholeAndNoBirthDateForAnUnknownOne()
        {
            var farm = new SheepFarm();
            var item = MenuSections.LoadArgs(MenuSections.Sheep_Flocks_Index);
            using (var screen = new frmSheep(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                farm.Buy(screen, "Ewes", "UK0123456 00801", "UK0123456 00802", "UK0123456 00803");

            // 00801 by 00802 out of 00803, who are by 00804 out of 00805 and by 00806 out of 00807; none has a birth date.
            string report;
            var all = MenuSections.LoadArgs(MenuSections.Sheep_Animals_All_Index);
            using (var list = new frmAnimal(all.FormArgs) { FormIndex = all.FormType })
            using (Ui.ShowAsSection(list))
            {
                var grid = list.GetMainGrid();
                UltraGridRow Sheep(string tag) => grid.Rows.Single(row => (string)row.Cells["Eartag"].Value == tag);
                foreach (var (tag, sire, dam) in new[] { ("801", "802", "803"), ("802", "804", "805"), ("803", "806", "807") })
                    Ui.Working<frmEditAnimal>(edit =>
                    {
                        ((EartagTextEditor)edit.Controls.Find("txtSire", true)[0]).Text = "UK012345600" + sire;
                        ((EartagTextEditor)edit.Controls.Find("txtDam", true)[0]).Text = "UK012345600" + dam;
                        Ui.Click(edit, "btnSave");
                    }, () =>
                    {
                        grid.Selected.Rows.Clear();
                        Sheep("UK012345600" + tag).Selected = true;
                        Ui.Menu(grid.ContextMenuStrip, "View/Edit Animal...");
                    });
                grid.Selected.Rows.Clear();
                Sheep("UK012345600801").Selected = true;
                report = Ui.Printed(() => Ui.Menu(grid.ContextMenuStrip, "Reports", "Genealogy..."));
            }
            Assert.Equal(new[] { "UK012345600801", "UK012345600802", "UK012345600803", "UK012345600804", "UK012345600805", "UK012345600806", "UK012345600807" },
                report.Split(new[] { ' ', '\n' }, System.StringSplitOptions.RemoveEmptyEntries).Where(word => word.StartsWith("UK")));
            Assert.DoesNotContain("1900", report);
        }
    }
}
