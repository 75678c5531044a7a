using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Contacts;
using RalveLia.Data.Land;
using RalveLia.Land.BiodiversityItems;
using RalveLia.Land.CropItems;
using RalveLia.Land.FertItems;
using RalveLia.Land.UtilisationItems;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using Xunit;

namespace RalveLia.Tests.Land
{
    public class HistoryTests : IClassFixture<FarmDatabase>
    {
        internal static (Crop, Crop) TwoYears()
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
        public void FieldHistoryReportPrintsAFertiliserApplicationsFiguresFormatted()
        {
            var spreader = new Person { ContactName = "Farm Hand", ShowInDropDown = true };
            var crop = new Crop { CropArea = 8m, CropType = -100, CroppingYear = 2026, CropStatus = 2 };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                var holding = new Holding { HoldingName = "Hill Farm", HoldingNumber = "987654321" };
                holding.Update();
                spreader.Update();
                crop.Field = new Field { FieldName = "Top Piece", Holding = holding.HoldingId, TotalArea = 10m, CroppableArea = 8m, SpreadableArea = 8m };
                crop.Field.Update();
                crop.Update();
                connection.Commit();
            }
            RalveLia.Data.Globals.ResetContacts();

            var item = MenuSections.LoadArgs(MenuSections.Land_Utilisation_Year_Index, new List<object> { 2026 });
            using (var screen = new frmUtilisation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                void Select() => screen.GetMainGrid().Rows.Single(r => ((Utilisation)r.ListObject).LandUse.CropId == crop.CropId).Selected = true;
                Select();
                Ui.Working<frmAddFert>(add =>
                {
                    T Find<T>(string name) where T : Control => (T)add.Controls.Find(name, true)[0];
                    Find<PersonDropDown>("ddPerformedBy").ContactId = spreader.ContactId;
                    Find<MemoryDropDown>("ddApplicationMethod").Text = "Spinner";
                    Find<YesNoRadio>("radStockCupboard").Value = false;
                    Find<IntDropDown>("ddFertiliserType").Value = RalveLia.Data.Stock.Enums.FertiliserType.SolidManufactured;
                    Find<MemoryDropDown>("ddProductName").Text = "Ammonium Nitrate";
                    var qty = Find<RalveLia.Common.Controls.RateEditor>("rteQty");
                    qty.IsRate = false;
                    qty.Total = 480m;
                    for (int page = 0; page < 6 && add.Visible && add.DialogResult == DialogResult.None; page++)
                    {
                        Find<Button>("btnSave").PerformClick();
                        Application.DoEvents();
                    }
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Events", "Fertiliser Application... (F)"));

                Select();
                var text = Ui.Printed(() => Ui.Answering<ValraLin.Dialogs.RangeFinder.DateRange>(DialogResult.OK, () => Ui.Working<frmReport>(reports =>
                {
                    ((Button)reports.Controls.Find("btnFieldHistory", true)[0]).PerformClick();
                    reports.Close();
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Reports", "Select Report..."))));
                // 480 kg over 8 ha at 60 kg/ha, each in its box's two decimals, not the database's six.
                Assert.Matches(@"Area \(ha\)\s+8\.00\s", text);
                Assert.Matches(@"480\.00kg\s+60\.00\s", text);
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

    public class FieldHistorySoilTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void FieldHistoryReportHeadsAFieldWithNoOperationsWithItsLastSoilAnalysis()
        {
            var (old, _) = HistoryTests.TwoYears();
            var analysed = new System.DateTime(2025, 9, 1);
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                new SoilAnalysis { Field = old.Field, SoilAnalysisDate = analysed, Ph = 6.5m }.Update();
                connection.Commit();
            }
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
                // No operation in the range: the heading still gives the field's analysis.
                Assert.Contains("Soil Analysis " + analysed.ToShortDateString(), text);
            }
        }
    }
}
