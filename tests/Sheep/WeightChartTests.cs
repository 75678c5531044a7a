using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using RalveLia.Common;
using RalveLia.Sheep.AnimalItems;
using RalveLia.Sheep.Charts.WeightCharts;
using RalveLia.Sheep.WeightItems;
using RalveLia.Tests.Data;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;
using Xunit;
using static RalveLia.Tests.Sheep.SheepFarm;

namespace RalveLia.Tests.Sheep
{
    public class WeightChartTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void EweWeighedTwiceIsChartedInDateOrderWithHerGainAndTheChartsTargets()
        {
            var item = MenuSections.LoadArgs(MenuSections.Sheep_Weights_Index);
            using (var screen = new frmWeightEvent(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                foreach (var (days, weight) in new[] { (0, "35"), (-10, "30") })
                    Ui.Working<frmAddWeight>(add =>
                    {
                        ((DateEditor)add.Controls.Find("dtpWeight", true)[0]).Value = DateTime.Today.AddDays(days);
                        var next = (Button)add.Controls.Find("btnSave", true)[0];
                        next.PerformClick();
                        add.AddTags(new System.Collections.Generic.List<string> { "UK0123456 00071" });
                        Type((UltraGrid)add.Controls.Find("gridIndividual", true)[0], 0, "WeightValue", weight);
                        next.PerformClick();
                        next.PerformClick();
                        Ui.Click(add, "btnSave");
                    }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Weight Group..."));

            var all = MenuSections.LoadArgs(MenuSections.Sheep_Animals_All_Index);
            using (var list = new frmAnimal(all.FormArgs) { FormIndex = all.FormType })
            using (Ui.ShowAsSection(list))
            {
                DataTable charted = null;
                string gain = null;
                decimal target = 0;
                Ui.Working<frmEditAnimal>(edit =>
                {
                    ((UltraTabControl)edit.Controls.Find("tbcTabs", true)[0]).Tabs["Weight"].Selected = true;
                    Application.DoEvents();
                    charted = (DataTable)Of<UltraChart>(edit).DataSource;
                    gain = edit.Controls.Find("lblWeightDlwg", true)[0].Text;
                    // The chart's settings set its target bands.
                    var link = Of<LinkLabel>(Of<WeightColumnChart>(edit));
                    Ui.Working<frmWeightColumnChart>(settings =>
                    {
                        settings.Controls.OfType<NumberEditor>().First().Value = 40m;
                        Ui.Click(settings, "btnSave");
                    }, () => typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) }));
                    target = RalveLia.Data.Settings.Sheep.Charts.WeightColumnChart.TargetTooHigh;
                    edit.DialogResult = DialogResult.Cancel;
                }, () =>
                {
                    list.GetMainGrid().Rows[0].Selected = true;
                    Ui.DoubleClickRow(list.GetMainGrid(), 0);
                });
                Assert.Equal(new object[] { 30m, 35m }, charted.Rows.Cast<DataRow>().Select(row => row["Weight"]));
                Assert.Equal(("0.50", 40m), (gain, target));
            }
        }
    }
}
