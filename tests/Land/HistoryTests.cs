using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Data.Contacts;
using RalveLia.Data.Land;
using RalveLia.Land.BiodiversityItems;
using RalveLia.Land.CropItems;
using RalveLia.Land.UtilisationItems;
using RalveLia.Tests.Data;
using Xunit;

namespace RalveLia.Tests.Land
{
    public class HistoryTests : IClassFixture<FarmDatabase>
    {
        private static (Crop, Crop) TwoYears()
        {
            var old = new Crop { CropArea = 4m, CropType = -184, CroppingYear = 2025, CropStatus = 3 };
            var now = new Crop { CropArea = 5m, CropType = -100, CroppingYear = 2026, CropStatus = 2 };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                var holding = new Holding { HoldingName = "Home Farm", HoldingNumber = "123456789" };
                holding.Update();
                var field = new Field { FieldName = "Long Meadow", Holding = holding.HoldingId, TotalArea = 10m, CroppableArea = 5m };
                field.Update();
                old.Field = now.Field = field;
                old.Update();
                now.Update();
                connection.Commit();
            }
            return (old, now);
        }

        [Fact]
        public void UtilisationOfACroppingYearAndTheCropHistoryListTheirCrops()
        {
            var (old, now) = TwoYears();
            var item = MenuSections.LoadArgs(MenuSections.Land_Utilisation_Year_Index, new List<object> { 2025 });
            using (var screen = new frmUtilisation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var listed = screen.GetMainGrid().Rows.Select(r => ((Utilisation)r.ListObject).LandUse.CropId).ToList();
                Assert.Contains(old.CropId, listed);
                Assert.DoesNotContain(now.CropId, listed);
            }

            item = MenuSections.LoadArgs(MenuSections.Land_Crops_Index);
            using (var screen = new frmCrop(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                Assert.Equal(new[] { (2025, 4m), (2026, 5m) }, screen.GetMainGrid().Rows.Select(r => (Crop)r.ListObject).Where(c => c.Field.FieldId == old.Field.FieldId).Select(c => (c.CroppingYear, c.CropArea)).OrderBy(c => c.CroppingYear));
        }

        [Fact]
        public void CropDistributionReportPrintsTheAreaOfEachCrop()
        {
            TwoYears();
            var item = MenuSections.LoadArgs(MenuSections.Land_Utilisation_Year_Index, new List<object> { 2026 });
            using (var screen = new frmUtilisation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                screen.GetMainGrid().Rows.First().Selected = true;
                var text = Ui.Printed(() => Ui.Working<frmReport>(reports =>
                {
                    ((Button)reports.Controls.Find("btnCropDistribution", true)[0]).PerformClick();
                    reports.Close();
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Reports", "Select Report...")));
                Assert.Matches(@"Wheat, autumn[\s\S]*Area\s+5\.00", text);
            }
        }

        [Fact]
        public void FieldHistoryReportHeadsEachFieldWithItsSoilAnalysis()
        {
            TwoYears();
            var item = MenuSections.LoadArgs(MenuSections.Land_Utilisation_Year_Index, new List<object> { 2026 });
            using (var screen = new frmUtilisation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                screen.GetMainGrid().Rows.First().Selected = true;
                var text = Ui.Printed(() => Ui.Answering<ValraLin.Dialogs.RangeFinder.DateRange>(DialogResult.OK, () => Ui.Working<frmReport>(reports =>
                {
                    ((Button)reports.Controls.Find("btnFieldHistory", true)[0]).PerformClick();
                    reports.Close();
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Reports", "Select Report..."))));
                // A field with no analysis in its history: the heading the report gives it, not the design text.
                Assert.Matches(@"Long Meadow[\s\S]*Soil Analysis", text);
                Assert.DoesNotContain("83/80/0888", text);
            }
        }

        [Fact]
        public void BiodiversityPlanKeepsWhatIsEntered()
        {
            TwoYears();
            RalveLia.Data.Globals.ResetHoldings();
            var item = MenuSections.LoadArgs(MenuSections.Land_Organic_Biodiversity_Index);
            using (var screen = new frmBiodiversity(item.FormArgs))
            using (Ui.ShowAsSection(screen))
            {
                var grid = (Infragistics.Win.UltraWinGrid.UltraGrid)screen.Controls.Find("grid", true)[0];
                Assert.Equal(11, grid.Rows.Count);
                grid.Rows[0].Cells["Fields"].Value = "Long Meadow";
                Assert.Equal(1, Ui.Answering<ValraLin.CyvirenMessageDialog>(DialogResult.OK, () => ((Button)screen.Controls.Find("btnSave", true)[0]).PerformClick()));
            }
            var line = BiodiversityFactory.LoadAll().Single(l => l.Fields == "Long Meadow");
            Assert.Equal(0, line.Habitat);
        }
    }
}
