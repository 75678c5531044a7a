using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using RalveLia.Common;
using RalveLia.Sheep.AnimalItems;
using RalveLia.Sheep.WeightItems;
using RalveLia.Tests.Data;
using ValraLin.Controls;
using ValraLin.Validation;
using Xunit;
using static RalveLia.Tests.Sheep.SheepFarm;

namespace RalveLia.Tests.Sheep
{
    public class WeightTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void SheepWeighedAreListedWithTheirAverageAndChartedOnTheirRecord()
        {
            var item = MenuSections.LoadArgs(MenuSections.Sheep_Weights_Index);
            using (var screen = new frmWeightEvent(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                int refused = -1;
                Ui.Working<frmAddWeight>(add =>
                {
                    var next = (Button)add.Controls.Find("btnSave", true)[0];
                    next.PerformClick();
                    add.AddTags(new List<string> { "UK0123456 00061", "UK0123456 00062" });
                    // No weights typed: refused with the error dialog.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, next.PerformClick);
                    var grid = (UltraGrid)add.Controls.Find("gridIndividual", true)[0];
                    Type(grid, 0, "WeightValue", "40");
                    Type(grid, 1, "WeightValue", "45");
                    next.PerformClick();
                    next.PerformClick();
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Weight Group..."));
                Assert.Equal(1, refused);
                var row = screen.GetMainGrid().Rows.Single();
                Assert.Equal((2, 42.5m), (row.Cells["Qty"].Value, row.Cells["WeightAverage"].Value));
            }

            // The sheep's own record charts its weighing on its Weight tab.
            var all = MenuSections.LoadArgs(MenuSections.Sheep_Animals_All_Index);
            using (var list = new frmAnimal(all.FormArgs) { FormIndex = all.FormType })
            using (Ui.ShowAsSection(list))
            {
                DataTable charted = null;
                Ui.Working<frmEditAnimal>(edit =>
                {
                    ((UltraTabControl)edit.Controls.Find("tbcTabs", true)[0]).Tabs["Weight"].Selected = true;
                    Application.DoEvents();
                    charted = (DataTable)Of<UltraChart>(edit).DataSource;
                    edit.DialogResult = DialogResult.Cancel;
                }, () =>
                {
                    list.GetMainGrid().Rows[0].Selected = true;
                    Ui.DoubleClickRow(list.GetMainGrid(), 0);
                });
                var tag = (string)list.GetMainGrid().Rows[0].Cells["Eartag"].Value;
                Assert.Equal(tag.EndsWith("61") ? 40m : 45m, charted.Rows.Cast<DataRow>().Single()["Weight"]);
            }
        }

        [Fact]
        public void SummaryLeavesOutABlankRowAddedWithTheAddButton()
        {
            var item = MenuSections.LoadArgs(MenuSections.Sheep_Weights_Index);
            using (var screen = new frmWeightEvent(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                (string, string) summary = default;
                Ui.Working<frmAddWeight>(add =>
                {
                    var next = (Button)add.Controls.Find("btnSave", true)[0];
                    next.PerformClick();
                    add.AddTags(new List<string> { "UK0123456 00071", "UK0123456 00072" });
                    var grid = (UltraGrid)add.Controls.Find("gridIndividual", true)[0];
                    Type(grid, 0, "WeightValue", "40");
                    Type(grid, 1, "WeightValue", "45");
                    ((Button)add.Controls.Find("btnAddAnimal", true)[0]).PerformClick();
                    next.PerformClick();
                    next.PerformClick();
                    var box = Of<SummaryBox>(add);
                    summary = (box.Qty, box.Controls.Find("lblSecond", true)[0].Text);
                    add.DialogResult = DialogResult.Cancel;
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Weight Group..."));
                // The summary shows what Save stores: the two tagged sheep and their average.
                Assert.Equal(("2", "Avg: 42.50 kg"), summary);
            }
        }
    }
}
