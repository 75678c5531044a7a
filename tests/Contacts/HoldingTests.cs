using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Contacts.HoldingItems;
using RalveLia.Data.Contacts;
using RalveLia.Tests.Data;
using ValraLin.Validation;
using Xunit;

namespace RalveLia.Tests.Contacts
{
    public class HoldingTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void HoldingIsAddedThroughTheHoldingsScreen()
        {
            var item = MenuSections.LoadArgs(MenuSections.Contacts_Holdings_Index);
            using (var screen = new frmHolding(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                int refused = -1;
                Ui.Working<frmAddHolding>(add =>
                {
                    // No name: the first page is refused with the error dialog.
                    add.Controls.Find("txtHoldingNumber", true)[0].Text = "12/345/6789";
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Ui.Click(add, "btnSave"));
                    add.Controls.Find("txtLocationName", true)[0].Text = "Home Farm";
                    for (int page = 0; page < 3; page++)
                        ((Button)add.Controls.Find("btnSave", true)[0]).PerformClick();
                    Ui.Click(add, "btnSave");
                }, () => screen.GetMainGrid().ContextMenuStrip.Items.OfType<ToolStripItem>().First(m => m.Text == "Add Holding...").PerformClick());

                Assert.Equal(1, refused);
                var row = screen.GetMainGrid().Rows.Single();
                Assert.Equal(("Home Farm", "123456789"), (row.Cells["HoldingName"].Value, ((Holding)row.ListObject).HoldingNumber));
            }
        }
    }
}
