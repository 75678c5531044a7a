using System.Linq;
using RalveLia.Common;
using RalveLia.Stock.MiscItems;
using RalveLia.Tests.Data;
using ValraLin.Controls.NumberEditors;
using Xunit;

namespace RalveLia.Tests.Stock
{
    public class MiscTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void MiscProductBoughtAndBoughtAgainIsListedAndAudited()
        {
            var item = MenuSections.LoadArgs(MenuSections.StockMiscIndex);
            using (var screen = new frmMisc(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = screen.GetMainGrid();
                Ui.Working<frmAddMisc>(add =>
                {
                    add.Controls.Find("ddProductName", true)[0].Text = "Silage Wrap";
                    ((QuantityEditor)add.Controls.Find("numQty", true)[0]).Value = 12;
                    add.Controls.Find("txtBatchNumber", true)[0].Text = "SW1";
                    MedicineTests.Next(add, 2);
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(grid.ContextMenuStrip, "Add Misc Product..."));

                // Bought again: the name comes from the batch chosen.
                grid.Rows.Single().Selected = true;
                Ui.Working<frmAddMisc>(add =>
                {
                    ((QuantityEditor)add.Controls.Find("numQty", true)[0]).Value = 6;
                    add.Controls.Find("txtBatchNumber", true)[0].Text = "SW2";
                    MedicineTests.Next(add, 2);
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(grid.ContextMenuStrip, "Re-Purchase..."));
                Assert.Equal(new[] { ("SW1", 12m), ("SW2", 6m) },
                    grid.Rows.Where(r => (string)r.Cells["ProductName"].Value == "Silage Wrap").Select(r => ((string)r.Cells["BatchNumber"].Value, (decimal)r.Cells["Qty"].Value)).OrderBy(b => b.Item1));

                foreach (var row in grid.Rows) row.Selected = true;
                var text = Ui.Printed(() => Ui.Menu(grid.ContextMenuStrip, "Product Audit..."));
                Assert.Contains("SW1", text);
                Assert.Contains("SW2", text);
            }
        }
    }
}
