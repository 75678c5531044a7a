using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using RalveLia.Common;
using RalveLia.Data.Sheep.Enums.Reports;
using RalveLia.Sheep.FlockItems;
using RalveLia.Sheep.Reports.OnFarmAt;
using RalveLia.Sheep.Reports.ProfitReport;
using RalveLia.Sheep.Reports.SheepSummary;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
using ValraLin.Validation;
using Xunit;
using static RalveLia.Tests.Sheep.SheepFarm;
using Globals = RalveLia.Data.Globals;

namespace RalveLia.Tests.Sheep
{
    public class FlockReportTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void OnFarmAtProfitAndSummaryPrintTheEwesBought()
        {
            var farm = new SheepFarm();
            string onFarm, profit, summary;
            int refused = -1;
            var item = MenuSections.LoadArgs(MenuSections.Sheep_Flocks_Index);
            using (var screen = new frmSheep(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                farm.Buy(screen, "Ewes", "UK0123456 00201", "UK0123456 00202", "UK0123456 00203");
                onFarm = Ui.Printed(() => Ui.Working<frmOnFarmAt>(form => Ui.Click(form, "btnSave"),
                    () => Ui.Menu(FlockGrid(screen).ContextMenuStrip, "Reports", "On Farm At...")));
                profit = Ui.Printed(() => Ui.Working<frmProfitReport>(form =>
                {
                    // Flock format and no flock: refused with the error dialog.
                    ((IntDropDown)form.Controls.Find("ddFormat", true)[0]).Value = ProfitReportFormat.Flock;
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Ui.Click(form, "btnSave"));
                    ((IntDropDown)form.Controls.Find("ddFlock", true)[0]).Value = Globals.SheepFlocks.Single().FlockId;
                    Ui.Click(form, "btnSave");
                }, () => Ui.Menu(FlockGrid(screen).ContextMenuStrip, "Reports", "Profit Report...")));
                summary = Ui.Printed(() => Ui.Working<frmSheepSummary>(form => Ui.Click(form, "btnSave"),
                    () => Ui.Menu(FlockGrid(screen).ContextMenuStrip, "Reports", "Sheep Summary...")));
            }
            Assert.Equal(1, refused);
            // Three ewes on the farm today, bought at no price, gained by purchase this year.
            Assert.Matches(@"Default Flock\s+3\s+0\s+0\s+3", onFarm);
            Assert.Matches(@"Purchases\s+3\s+0\.00\s+Sales\s+0", profit);
            Assert.Matches(@"Other ³\s+3\s+Rams", summary);
        }
    }

    public class FlockReportChooserTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void EachReportOfTheChooserIsNamed()
        {
            string[] labels = null;
            var item = MenuSections.LoadArgs(MenuSections.Sheep_Flocks_Index);
            using (var screen = new frmSheep(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                Ui.Working<frmReport>(chooser =>
                {
                    labels = Enumerable.Range(1, 16).SelectMany(i => chooser.Controls.Find("ultraFormattedLinkLabel" + i, true)).Select(label => (string)((UltraFormattedLinkLabel)label).Value).ToArray();
                    chooser.Close();
                }, () => ((Button)screen.Controls.Find("btnReports", true)[0]).PerformClick());
            Assert.Equal(new[] { "Holding Register", "On Farm At", "Profit Report", "Dead Lambs", "Flock Management Record", "Sheep Summary", "Medicine Book" },
                labels.Select(label => Regex.Match(label ?? "", @">([^<>]+)<br/>").Groups[1].Value));
        }
    }
}
