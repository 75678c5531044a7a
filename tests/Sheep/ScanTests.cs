using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Common;
using RalveLia.Sheep.FlockItems;
using RalveLia.Sheep.ScanItems;
using RalveLia.Tests.Data;
using ValraLin.Validation;
using Xunit;
using static RalveLia.Tests.Sheep.SheepFarm;

namespace RalveLia.Tests.Sheep
{
    public class ScanTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void EweBoughtAndScannedWithTwinsIsListedWithItsLambsInScans()
        {
            var farm = new SheepFarm();
            var flocks = MenuSections.LoadArgs(MenuSections.Sheep_Flocks_Index);
            using (var screen = new frmSheep(flocks.FormArgs) { FormIndex = flocks.FormType })
            using (Ui.ShowAsSection(screen))
                farm.Buy(screen, "Ewes", "UK0123456 00071");

            var item = MenuSections.LoadArgs(MenuSections.SheepScansIndex);
            using (var screen = new frmScanEvent(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                int refused = -1;
                Ui.Working<frmAddScan>(add =>
                {
                    var next = (Button)add.Controls.Find("btnSave", true)[0];
                    next.PerformClick();
                    // No ewe scanned: refused with the error dialog.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, next.PerformClick);
                    add.AddTags(new[] { "UK0123456 00071" });
                    Type((UltraGrid)add.Controls.Find("gridIndividual", true)[0], 0, "QtyScanned", "2");
                    next.PerformClick();
                    next.PerformClick();
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Scan..."));
                Assert.Equal(1, refused);
                var row = screen.GetMainGrid().Rows.Single();
                Assert.Equal(new object[] { 1, 2 }, new[] { row.Cells["Qty"].Value, row.Cells["ScanTotal"].Value });
            }

            // The ewe's own scan, under the individual history, with her columns.
            item = MenuSections.LoadArgs(MenuSections.SheepIndividualScansIndex);
            using (var screen = new frmScan(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var row = screen.GetMainGrid().Rows.Single();
                Assert.Equal(new object[] { 2, "UK012345600071" }, new[] { row.Cells["QtyScanned"].Value, row.Cells["Eartag"].Value });
            }
        }
    }
}
