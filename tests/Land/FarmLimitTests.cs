using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Data.Contacts;
using RalveLia.Data.Land;
using RalveLia.Data.Nvz.FarmLimit;
using RalveLia.Nvz.FarmLimitItems;
using RalveLia.Tests.Data;
using ValraLin.Controls.Editors;
using ValraLin.Grid;
using Xunit;

namespace RalveLia.Tests.Land
{
    public class FarmLimitTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void FarmLimitIsWorkedOutFromTheFieldsAndTheCattleEnteredAndPrinted()
        {
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                var holding = new Holding { HoldingName = "Home Farm", HoldingNumber = "123456789" };
                holding.Update();
                new Field { FieldName = "Long Meadow", Holding = holding.HoldingId, TotalArea = 10m, NvZone = 0 }.Update();
                new Field { FieldName = "Top Field", Holding = holding.HoldingId, TotalArea = 4m, NvZone = 1 }.Update();
                connection.Commit();
            }

            var item = MenuSections.LoadArgs(MenuSections.Nvz_Nfl_Index);
            using (var screen = new frmFarmLimit(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                string loading = null, capacity = null;
                Ui.Working<frmAddFarmLimit>(add =>
                {
                    T Find<T>(string name) where T : Control => (T)add.Controls.Find(name, true)[0];
                    Find<ValraLin.Controls.NumberEditors.NumberEditor>("numYear").Value = 2026;
                    Find<YesNoRadio>("chkCattle").Value = true;
                    foreach (var name in new[] { "chkPigs", "chkPoultry", "chkLivestockOther", "chkImport", "chkExport" })
                        Find<YesNoRadio>(name).Value = false;
                    Find<Button>("btnSave").PerformClick();
                    Find<Button>("btnSave").PerformClick();
                    // 10 dairy cows (77 kg N each, all year) on the cattle page.
                    Find<CyvirenGrid>("gridCattle").Rows.Single(r => ((Livestock)r.ListObject).Nitrogen == 77m).Cells["Qty"].Value = 10m;
                    Find<Button>("btnSave").PerformClick();
                    loading = Find<ValraLin.Controls.Labels.PaddedDataLabel>("lblSummaryTotalLoading").Text;
                    capacity = Find<ValraLin.Controls.Labels.PaddedDataLabel>("lblSummaryTotalCapacity").Text;
                    Ui.Click(add, "btnSave");
                }, () => screen.GetMainGrid().ContextMenuStrip.Items.OfType<ToolStripItem>().First(m => m.Text == "Add Calculation...").PerformClick());

                // The saved calculation's report prints the figures its calculation made.
                screen.GetMainGrid().Rows.Single().Selected = true;
                var text = Ui.Printed(() => Ui.Answering<RalveLia.Nvz.Reports.NitrogenFarmLimit.frmNitrogenFarmLimit>(DialogResult.OK,
                    () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Reports", "N Farm Limit Calculation...")));
                Assert.Contains("770.00", text);
                Assert.Contains("2,700.00", text);
                Assert.Contains("PASSED", text);
                // 10 x 77 kg of N against 10 ha in the zone at 170 and 4 ha outside at 250.
                Assert.Equal(("770.00", "2,700.00"), (loading, capacity));
            }
        }
    }
}
