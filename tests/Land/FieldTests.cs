using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Data.Contacts;
using RalveLia.Data.Land;
using RalveLia.Land.FieldItems;
using RalveLia.Tests.Data;
using ValraLin.Validation;
using Xunit;

namespace RalveLia.Tests.Land
{
    public class FieldTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void FieldIsAddedThroughTheFieldsScreen()
        {
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                new Holding { HoldingName = "Home Farm", HoldingNumber = "123456789" }.Update();
                connection.Commit();
            }
            RalveLia.Data.Globals.ResetHoldings();

            var item = MenuSections.LoadArgs(MenuSections.Land_Fields_Index);
            using (var screen = new frmField(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                int refused = -1;
                Ui.Working<frmAddField>(add =>
                {
                    // No name or area: the first page is refused with the error dialog.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => ((Button)add.Controls.Find("btnSave", true)[0]).PerformClick());
                    add.Controls.Find("txtFieldName", true)[0].Text = "Long Meadow";
                    ((ValraLin.Controls.NumberEditors.QuantityEditor)add.Controls.Find("numTotalArea", true)[0]).Value = 12.5m;
                    ((ValraLin.Controls.DropDowns.IntDropDown)add.Controls.Find("ddSoilType", true)[0]).Value = RalveLia.Data.Land.Enums.SoilType.Loam;
                    // The soil category is found from the chart: a click on its medium soils.
                    Ui.Working<frmFindSoilCategory>(find => typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(find.Controls.Find("lblMedium", true)[0], new object[] { System.EventArgs.Empty }), () => ((Button)add.Controls.Find("btnFindSoilCategory", true)[0]).PerformClick());
                    for (int page = 0; page < 2; page++)
                        ((Button)add.Controls.Find("btnSave", true)[0]).PerformClick();
                    Ui.Click(add, "btnSave");
                }, () => screen.GetMainGrid().ContextMenuStrip.Items.OfType<ToolStripItem>().First(m => m.Text == "Add Field...").PerformClick());

                Assert.Equal(1, refused);
                var row = screen.GetMainGrid().Rows.Single();
                Assert.Equal(("Long Meadow", 12.5m, RalveLia.Data.Land.Enums.SoilCategory.SandyLoam), (row.Cells["FieldName"].Value, ((Field)row.ListObject).TotalArea, ((Field)row.ListObject).SoilCategory));
                Assert.Equal("Long Meadow", FieldFactory.LoadAll().Single().FieldName);
            }
        }
    }
}
