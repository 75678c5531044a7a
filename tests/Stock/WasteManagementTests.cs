using System.Linq;
using RalveLia.Data.Contacts;
using Step = RalveLia.Data.Stock.Enums.WasteManagementPlanStep;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Stock.WasteManagementItems;
using RalveLia.Tests.Data;
using ValraLin.Dialogs.RangeFinder;
using ValraLin.Validation;
using Xunit;

namespace RalveLia.Tests.Stock
{
    public class WasteManagementTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void WasteDisposalIsAddedAndItsReportPrintsIt()
        {
            var item = MenuSections.LoadArgs(MenuSections.Stock_Waste_Management_Index);
            using (var screen = new frmWasteManagement(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = screen.GetMainGrid();
                int refused = -1;
                Ui.Working<frmAddWasteManagement>(add =>
                {
                    add.Controls.Find("txtWhat", true)[0].Text = "Empty drench containers";
                    // Nothing said of how: refused.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Ui.Click(add, "btnSave"));
                    add.Controls.Find("txtHow", true)[0].Text = "Licensed waste carrier";
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(grid.ContextMenuStrip, "Add Waste Management..."));
                Assert.Equal(1, refused);
                Assert.Equal("Empty drench containers", grid.Rows.Single().Cells["What"].Value);

                var text = Ui.Printed(() => Ui.Answering<DateRange>(DialogResult.OK, () => Ui.Menu(grid.ContextMenuStrip, "Reports", "Waste Management Report...")));
                Assert.Contains("Empty drench containers", text);
                Assert.Contains("Licensed waste carrier", text);
            }
        }

        [Fact]
        public void WasteManagementPlanStepIsDescribedAndPrinted()
        {
            new Holding { HoldingName = "Low Farm", HoldingNumber = "987654321" }.Update();
            RalveLia.Data.Globals.ResetHoldings();
            var item = MenuSections.LoadArgs(MenuSections.StockWasteManagementPlanIndex);
            using (var screen = new frmWasteManagementPlan(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = screen.GetMainGrid();
                Ui.Menu(grid.ContextMenuStrip, "Add Waste Management Plan...");
                Assert.Equal(Step.FieldsLowRiskRunoff + 1, grid.Rows.Count());
                grid.Rows.Single(r => (int)r.Cells["Steps"].Value == Step.ManureStorage).Selected = true;
                // The step's own dialog: its description typed and OK pressed.
                using (var timer = new Timer { Interval = 200 })
                {
                    timer.Tick += (o, e) =>
                    {
                        var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                        if (dialog == null) return;
                        timer.Stop();
                        dialog.Controls.OfType<TextBox>().Single().Text = "Composted in windrows on the yard";
                        dialog.Controls.OfType<Button>().Single().PerformClick();
                    };
                    timer.Start();
                    Ui.Menu(grid.ContextMenuStrip, "View/Edit Waste Management Plan...");
                }
                var text = Ui.Printed(() => Ui.Menu(grid.ContextMenuStrip, "Waste Management Plan Report..."));
                Assert.Contains("987654321", text);
                Assert.Contains("Composted in windrows on the yard", text);
            }
            Assert.Equal("Composted in windrows on the yard", RalveLia.Data.Stock.WasteManagementPlanFactory.LoadAll().Single().Description);
        }
    }
}
