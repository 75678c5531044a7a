using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.XSSF.UserModel;
using RalveLia.Common;
using RalveLia.Contacts.HoldingItems;
using RalveLia.Data.Contacts;
using RalveLia.Data.Land;
using RalveLia.Land.FieldItems;
using RalveLia.Land.UtilisationItems;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
using Xunit;
using static RalveLia.Tests.Cattle.CattleFarm;

namespace RalveLia.Tests.Land
{
    public class FieldImportTests : IClassFixture<FarmDatabase>
    {
        internal static string Sheet()
        {
            var file = Path.Combine(Path.GetTempPath(), "fields.xlsx");
            var workbook = new XSSFWorkbook();
            var sheet = workbook.CreateSheet("Fields");
            foreach (var (name, area, index) in new[] { ("Name", "Area", 0), ("Top Field", "8.5", 1), ("Brook Side", "3", 2) })
            {
                var row = sheet.CreateRow(index);
                row.CreateCell(0).SetCellValue(name);
                row.CreateCell(1).SetCellValue(area);
            }
            using (var stream = File.Create(file))
                workbook.Write(stream);
            return file;
        }

        [Fact]
        public void FieldsAreImportedFromAnExcelSheet()
        {
            var holding = new Holding { HoldingName = "Home Farm", HoldingNumber = "123456789" };
            holding.Update();
            RalveLia.Data.Globals.ResetHoldings();
            var file = Sheet();

            var item = MenuSections.LoadArgs(MenuSections.Land_Utilisation_Index);
            using (var screen = new frmUtilisation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                Ui.Working<frmImportExcel>(import =>
                {
                    Find<HoldingDropDown>(import, "ddHolding").HoldingId = holding.HoldingId;
                    Find<IntDropDown>(import, "ddNvz").Value = RalveLia.Data.Land.Enums.NvzActionProgramme.NotInNvz;
                    Find<IntDropDown>(import, "ddFieldName").Value = 'A';
                    Find<IntDropDown>(import, "ddTotalArea").Value = 'B';
                    Find<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(import, "chkHeaders").Checked = true;
                    ChooseFile(file, () => Find<Button>(import, "btnSave").PerformClick());
                    Ui.WaitFor(() => !import.Visible);
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Management", "Import", "Fields from Excel..."));
            }
            var fields = FieldFactory.LoadAll().OrderBy(f => f.TotalArea).ToList();
            Assert.Equal(new[] { ("Brook Side", 3m, 3m), ("Top Field", 8.5m, 8.5m) }, fields.Select(f => (f.FieldName, f.TotalArea, f.CroppableArea)));
            Assert.All(fields, f => Assert.Equal((holding.HoldingId, 1), (f.Holding, f.NvZone)));
        }
    }

    public class FieldImportCheckTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void ASheetWithNoHoldingChosenIsRefused()
        {
            new Holding { HoldingName = "Home Farm", HoldingNumber = "123456789" }.Update();
            RalveLia.Data.Globals.ResetHoldings();
            var file = FieldImportTests.Sheet();

            var item = MenuSections.LoadArgs(MenuSections.Land_Utilisation_Index);
            using (var screen = new frmUtilisation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                int refused = -1;
                Ui.Working<frmImportExcel>(import =>
                {
                    Find<IntDropDown>(import, "ddNvz").Value = RalveLia.Data.Land.Enums.NvzActionProgramme.NotInNvz;
                    Find<IntDropDown>(import, "ddFieldName").Value = 'A';
                    Find<IntDropDown>(import, "ddTotalArea").Value = 'B';
                    Find<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(import, "chkHeaders").Checked = true;
                    // No holding chosen: the import is refused with the error dialog.
                    refused = Ui.Answering<ValraLin.Validation.ErrorDialog>(DialogResult.No, () => ChooseFile(file, () => Find<Button>(import, "btnSave").PerformClick()));
                    import.Close();
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Management", "Import", "Fields from Excel..."));
                Assert.Equal(1, refused);
            }
            Assert.Empty(FieldFactory.LoadAll());
        }
    }
}
