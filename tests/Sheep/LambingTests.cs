using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Common;
using RalveLia.Common.Sheep.FlockItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Sheep.AnimalItems;
using RalveLia.Sheep.BirthItems;
using RalveLia.Sheep.FlockItems;
using RalveLia.Sheep.PerformanceItems;
using RalveLia.Sheep.Reports.EwePerformance;
using RalveLia.Tests.Data;
using Xunit;
using static RalveLia.Tests.Sheep.SheepFarm;
using Globals = RalveLia.Data.Globals;

namespace RalveLia.Tests.Sheep
{
    public class LambingTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void EweLambingAddedToItsBirthIsListedInThisSeasonsLambing()
        {
            var farm = new SheepFarm();
            var item = MenuSections.LoadArgs(MenuSections.Sheep_Flocks_Index);
            using (var screen = new frmSheep(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                Ui.Working<frmAddBirth>(add =>
                {
                    add.AddTags(new[] { "UK0123456 00511", "UK0123456 00512" });
                    Of<FlockDropDown>(add).FlockId = Globals.SheepFlocks.Single().FlockId;
                    Of<LocationDropDown>(add).LocationId = farm.Home.LocationId;
                    Qty(add, "Lambs", 2);
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(FlockGrid(screen).ContextMenuStrip, "Events", "Births...(B)"));

            // The ewe's lambing is added on the birth's Performance tab, switched on through its mode.
            var births = MenuSections.LoadArgs(MenuSections.Sheep_Births_Index);
            using (var list = new frmBirth(births.FormArgs) { FormIndex = births.FormType })
            using (Ui.ShowAsSection(list))
            {
                list.GetMainGrid().Rows.Single().Selected = true;
                Ui.Working<frmEditBirth>(edit =>
                {
                    Ui.WaitFor(() => edit.Controls.Find("btnChangeMode", true)[0].Visible);
                    Ui.Working<frmChangeBirthMode>(mode => Ui.Click(mode, "btnPerformanceActivate"),
                        () => ((Button)edit.Controls.Find("btnChangeMode", true)[0]).PerformClick());
                    var performance = (PerformancePanel)edit.Controls.Find("pnlPerformance", true)[0];
                    performance.AddTags(new[] { "UK0123456 00501" });
                    Type((UltraGrid)performance.Controls.Find("gridIndividual", true)[0], 0, "QtyLive", "2");
                    Ui.Click(edit, "btnSave");
                }, () => Ui.Menu(list.GetMainGrid().ContextMenuStrip, "View/Edit Birth..."));
            }
            Assert.Equal(new object[] { "UK012345600501" }, Listed<frmPerformance>(MenuSections.SheepLambingBirthsCurrentIndex, "VisualTag"));
            Assert.Equal(new object[] { 2 }, Listed<frmPerformance>(MenuSections.Sheep_Lambing_Births_Index, "QtyLive"));
            Assert.Empty(Listed<frmPerformance>(MenuSections.SheepLambingBirthsLastIndex, "VisualTag"));
        }
    }

    public class EwePerformanceTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void LambingOfTheBirthIsInItsYearsColumn()
        {
            var farm = new SheepFarm();
            var item = MenuSections.LoadArgs(MenuSections.Sheep_Flocks_Index);
            using (var screen = new frmSheep(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                Ui.Working<frmAddBirth>(add =>
                {
                    add.AddTags(new[] { "UK0123456 00611" });
                    Of<FlockDropDown>(add).FlockId = Globals.SheepFlocks.Single().FlockId;
                    Of<LocationDropDown>(add).LocationId = farm.Home.LocationId;
                    Qty(add, "Lambs", 1);
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(FlockGrid(screen).ContextMenuStrip, "Events", "Births...(B)"));

            // The ewe's lambing, entered in the birth's lambing panel, takes no lambing date of its own.
            var births = MenuSections.LoadArgs(MenuSections.Sheep_Births_Index);
            using (var list = new frmBirth(births.FormArgs) { FormIndex = births.FormType })
            using (Ui.ShowAsSection(list))
            {
                list.GetMainGrid().Rows.Single().Selected = true;
                Ui.Working<frmEditBirth>(edit =>
                {
                    Ui.WaitFor(() => edit.Controls.Find("btnChangeMode", true)[0].Visible);
                    Ui.Working<frmChangeBirthMode>(mode => Ui.Click(mode, "btnPerformanceActivate"),
                        () => ((Button)edit.Controls.Find("btnChangeMode", true)[0]).PerformClick());
                    var performance = (PerformancePanel)edit.Controls.Find("pnlPerformance", true)[0];
                    performance.AddTags(new[] { "UK0123456 00601" });
                    Type((UltraGrid)performance.Controls.Find("gridIndividual", true)[0], 0, "QtyLive", "1");
                    Ui.Click(edit, "btnSave");
                }, () => Ui.Menu(list.GetMainGrid().ContextMenuStrip, "View/Edit Birth..."));
            }

            string report;
            var all = MenuSections.LoadArgs(MenuSections.Sheep_Animals_All_Index);
            using (var list = new frmAnimal(all.FormArgs) { FormIndex = all.FormType })
            using (Ui.ShowAsSection(list))
            {
                list.GetMainGrid().Rows.Single(row => (string)row.Cells["Eartag"].Value == "UK012345600601").Selected = true;
                report = Ui.Printed(() => Ui.Working<frmEwePerformance>(form => Ui.Click(form, "btnSave"),
                    () => Ui.Menu(list.GetMainGrid().ContextMenuStrip, "Reports", "Ewe Performance...")));
            }
            // This year's column and the total: one lamb born alive, none died.
            Assert.Equal(2, Regex.Matches(report, @"\b1/0\b").Count);
        }
    }

    public class LambingClearedTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void EweLambingWhoseTagIsClearedIsDeletedOnSave()
        {
            var farm = new SheepFarm();
            var item = MenuSections.LoadArgs(MenuSections.Sheep_Flocks_Index);
            using (var screen = new frmSheep(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                Ui.Working<frmAddBirth>(add =>
                {
                    add.AddTags(new[] { "UK0123456 00521", "UK0123456 00522" });
                    Of<FlockDropDown>(add).FlockId = Globals.SheepFlocks.Single().FlockId;
                    Of<LocationDropDown>(add).LocationId = farm.Home.LocationId;
                    Qty(add, "Lambs", 2);
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(FlockGrid(screen).ContextMenuStrip, "Events", "Births...(B)"));

            var births = MenuSections.LoadArgs(MenuSections.Sheep_Births_Index);
            using (var list = new frmBirth(births.FormArgs) { FormIndex = births.FormType })
            using (Ui.ShowAsSection(list))
            {
                list.GetMainGrid().Rows.Single().Selected = true;
                Ui.Working<frmEditBirth>(edit =>
                {
                    Ui.WaitFor(() => edit.Controls.Find("btnChangeMode", true)[0].Visible);
                    Ui.Working<frmChangeBirthMode>(mode => Ui.Click(mode, "btnPerformanceActivate"),
                        () => ((Button)edit.Controls.Find("btnChangeMode", true)[0]).PerformClick());
                    var performance = (PerformancePanel)edit.Controls.Find("pnlPerformance", true)[0];
                    performance.AddTags(new[] { "UK0123456 00531" });
                    Type((UltraGrid)performance.Controls.Find("gridIndividual", true)[0], 0, "QtyLive", "2");
                    Ui.Click(edit, "btnSave");
                }, () => Ui.Menu(list.GetMainGrid().ContextMenuStrip, "View/Edit Birth..."));

                // The ewe's tag is cleared on the birth's Performance tab and the birth saved again.
                Ui.Working<frmEditBirth>(edit =>
                {
                    Ui.WaitFor(() => edit.Controls.Find("btnChangeMode", true)[0].Visible);
                    var performance = (PerformancePanel)edit.Controls.Find("pnlPerformance", true)[0];
                    Type((UltraGrid)performance.Controls.Find("gridIndividual", true)[0], 0, "VisualTag", "");
                    Ui.Click(edit, "btnSave");
                }, () => Ui.Menu(list.GetMainGrid().ContextMenuStrip, "View/Edit Birth..."));
            }
            Assert.Empty(Listed<frmPerformance>(MenuSections.Sheep_Lambing_Births_Index, "VisualTag"));
        }
    }
}
