using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Contacts.LocationItems;
using RalveLia.Contacts.PersonItems;
using RalveLia.Sheep.DeadLambItems;
using RalveLia.Tests.Data;
using ValraLin.Controls.NumberEditors;
using ValraLin.Dialogs.RangeFinder;
using ValraLin.Validation;
using Xunit;

namespace RalveLia.Tests.Sheep
{
    public class DeadLambTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void LambDeathsAddedAreListedAndPrinted()
        {
            var farm = new SheepFarm();
            var item = MenuSections.LoadArgs(MenuSections.SheepDeadLambIndex);
            using (var list = new frmDeadLamb(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(list))
            {
                int refused = -1;
                Ui.Working<frmAddDeadLamb>(add =>
                {
                    ((LocationDropDown)add.Controls.Find("ddMovedFrom", true)[0]).LocationId = farm.Home.LocationId;
                    ((LocationDropDown)add.Controls.Find("ddMovedTo", true)[0]).LocationId = farm.Market.LocationId;
                    ((PersonDropDown)add.Controls.Find("ddHaulier", true)[0]).ContactId = farm.Haulier.ContactId;
                    // No quantity: refused with the error dialog.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Ui.Click(add, "btnSave"));
                    ((PriceEditor)add.Controls.Find("numQty", true)[0]).RawValue = 3;
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(list.GetMainGrid().ContextMenuStrip, "Add Lamb Death..."));
                Assert.Equal(1, refused);
                Assert.Equal(3m, System.Convert.ToDecimal(list.GetMainGrid().Rows.Single().Cells["Qty"].Value));

                var printed = Ui.Printed(() => Ui.Working<DateRange>(form => Ui.Click(form, "btnSave"),
                    () => Ui.Menu(list.GetMainGrid().ContextMenuStrip, "Reports", "Lamb Deaths...")));
                Assert.Contains("Hill Haulage", printed);
                Assert.Contains("98/765/4321", printed);
            }
        }
    }

    public class DeadLambEditTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void LambDeathsSavedUnchangedKeepTheirQuantity()
        {
            var farm = new SheepFarm();
            var item = MenuSections.LoadArgs(MenuSections.SheepDeadLambIndex);
            using (var list = new frmDeadLamb(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(list))
            {
                Ui.Working<frmAddDeadLamb>(add =>
                {
                    ((LocationDropDown)add.Controls.Find("ddMovedFrom", true)[0]).LocationId = farm.Home.LocationId;
                    ((LocationDropDown)add.Controls.Find("ddMovedTo", true)[0]).LocationId = farm.Market.LocationId;
                    ((PersonDropDown)add.Controls.Find("ddHaulier", true)[0]).ContactId = farm.Haulier.ContactId;
                    ((PriceEditor)add.Controls.Find("numQty", true)[0]).RawValue = 5;
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(list.GetMainGrid().ContextMenuStrip, "Add Lamb Death..."));
                var grid = list.GetMainGrid();
                var row = grid.Rows.Single(r => System.Convert.ToDecimal(r.Cells["Qty"].Value) == 5m);
                // Opened and saved as it is: not refused, and the quantity stays 5.
                Ui.Working<frmEditDeadLamb>(edit => Assert.Equal(0, Ui.Answering<ErrorDialog>(DialogResult.No, () => Ui.Click(edit, "btnSave"))),
                    () => { row.Selected = true; Ui.DoubleClickRow(grid, row.Index); });
                Assert.Equal(5m, System.Convert.ToDecimal(grid.Rows.Single(r => r.Selected).Cells["Qty"].Value));
            }
        }
    }
}
