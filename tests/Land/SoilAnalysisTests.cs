using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Data.Contacts;
using RalveLia.Data.Land;
using RalveLia.Land.SoilAnalysisItems;
using RalveLia.Land.UtilisationItems;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.NumberEditors;
using ValraLin.Validation;
using Xunit;

namespace RalveLia.Tests.Land
{
    public class SoilAnalysisTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void SoilAnalysisAddedToAFieldIsListed()
        {
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                var holding = new Holding { HoldingName = "Home Farm", HoldingNumber = "123456789" };
                holding.Update();
                new Field { FieldName = "Long Meadow", Holding = holding.HoldingId, TotalArea = 10m }.Update();
                connection.Commit();
            }

            var item = MenuSections.LoadArgs(MenuSections.Land_Utilisation_Index);
            using (var screen = new frmUtilisation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                screen.GetMainGrid().Rows.Single().Selected = true;
                int refused = -1;
                Ui.Working<frmAddSoilAnalysis>(add =>
                {
                    T Find<T>(string name) where T : Control => (T)add.Controls.Find(name, true)[0];
                    // No macro nutrient unit: the first page is refused with the error dialog.
                    Find<IntDropDown>("ddMacroUnit").SelectedIndex = -1;
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Find<Button>("btnSave").PerformClick());
                    Find<IntDropDown>("ddMacroUnit").Value = RalveLia.Data.Land.Enums.SoilAnalysisUnit.Ppm;
                    Find<PaddedEditor>("numPh").Value = 6.5m;
                    Find<Button>("btnSave").PerformClick();
                    Find<PaddedEditor>("numPhosphorus").Value = 18m;
                    for (int page = 1; page < 3; page++)
                        Find<Button>("btnSave").PerformClick();
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Management", "Add Soil Analysis..."));
                Assert.Equal(1, refused);
            }

            item = MenuSections.LoadArgs(MenuSections.Land_SoilAnalysis_Index);
            using (var screen = new frmSoilAnalysis(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var row = screen.GetMainGrid().Rows.Single();
                Assert.Equal(("Long Meadow", 6.5m, 18m), (row.Cells["FieldName"].Value, ((SoilAnalysis)row.ListObject).Ph, ((SoilAnalysis)row.ListObject).Phosphate));
            }
        }
    }
}
