using System.Linq;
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
    }
}
