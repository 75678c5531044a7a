using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Contacts;
using RalveLia.Data.Land;
using RalveLia.Land.HarvestItems;
using RalveLia.Land.Reports.GrossMarginReport;
using RalveLia.Land.UtilisationItems;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.NumberEditors;
using ValraLin.Validation;
using Xunit;

namespace RalveLia.Tests.Land
{
    public class HarvestTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void HarvestOfACropIsRecordedAndListed()
        {
            var combiner = new Person { ContactName = "Combiner", ShowInDropDown = true };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                var holding = new Holding { HoldingName = "Home Farm", HoldingNumber = "123456789" };
                holding.Update();
                combiner.Update();
                var field = new Field { FieldName = "Long Meadow", Holding = holding.HoldingId, TotalArea = 10m, CroppableArea = 5m };
                field.Update();
                new Crop { Field = field, CropArea = 5m, CropType = -100, CroppingYear = 2026, CropStatus = 2 }.Update();
                connection.Commit();
            }
            RalveLia.Data.Globals.ResetContacts();

            var item = MenuSections.LoadArgs(MenuSections.Land_Utilisation_Index);
            using (var screen = new frmUtilisation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                screen.GetMainGrid().Rows.Single().Selected = true;
                int refused = -1;
                Ui.Working<frmAddHarvest>(add =>
                {
                    T Find<T>(string name) where T : Control => (T)add.Controls.Find(name, true)[0];
                    // Nobody named as the harvester: the first page is refused.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Find<Button>("btnSave").PerformClick());
                    Find<PersonDropDown>("ddPerformedBy").ContactId = combiner.ContactId;
                    Find<QuantityEditor>("numWetWeight").Value = 40m;
                    for (int page = 0; page < 6 && add.Visible && add.DialogResult == DialogResult.None; page++)
                    {
                        Find<Button>("btnSave").PerformClick();
                        Application.DoEvents();
                    }
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Events", "Harvest... (H)"));
                Assert.Equal(1, refused);
            }

            item = MenuSections.LoadArgs(MenuSections.Land_Harvests_Index);
            using (var screen = new frmHarvest(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var harvest = (Harvest)screen.GetMainGrid().Rows.Single().ListObject;
                Assert.Equal((5m, 40m, combiner.ContactId), (harvest.AreaApplied, harvest.WetWeight, harvest.PerformedBy));
            }
        }
    }

    public class GrossMarginTests : IClassFixture<FarmDatabase>
    {
        private static void AddCrop(string fieldName, decimal area = 5m)
        {
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                var holding = new Holding { HoldingName = "Home Farm", HoldingNumber = "123456789" };
                holding.Update();
                var field = new Field { FieldName = fieldName, Holding = holding.HoldingId, TotalArea = area, CroppableArea = area };
                field.Update();
                new Crop { Field = field, CropArea = area, CropType = -100, CroppingYear = 2026, CropStatus = 2 }.Update();
                connection.Commit();
            }
        }

        /// <summary>The Gross Margin report of the field's crop, as the PDF's text laid out as on the page.</summary>
        private static string GrossMargin(frmUtilisation screen, string fieldName) => Report<frmGrossMarginReport>(screen, fieldName, "btnGrossMarginReport");

        /// <summary>The Crop Report of the field's crop, as the PDF's text laid out as on the page.</summary>
        private static string CropReport(frmUtilisation screen, string fieldName, string areaUnit = null) => Report<RalveLia.Land.Reports.CropReport.frmCropReport>(screen, fieldName, "btnCropReport", areaUnit);

        /// <summary>The field's crop printed through Reports > Select Report... and the report's button, for the cropping year, in the Area Unit chosen if given.</summary>
        private static string Report<T>(frmUtilisation screen, string fieldName, string button, string areaUnit = null) where T : Form
        {
            foreach (var row in screen.GetMainGrid().Rows) row.Selected = ((Utilisation)row.ListObject).FieldName == fieldName;
            return Ui.Printed(() => Ui.Working<T>(print =>
            {
                ((IntDropDown)print.Controls.Find("ddDateType", true)[0]).Value = 1;
                if (areaUnit != null) ((IntDropDown)print.Controls.Find("ddAreaType", true)[0]).Text = areaUnit;
                Ui.Click(print, "btnSave");
            }, () => Ui.Working<frmReport>(reports =>
            {
                ((Button)reports.Controls.Find(button, true)[0]).PerformClick();
                reports.Close();
            }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Reports", "Select Report..."))), true);
        }

        /// <summary>Harvests the fields selected on the screen through Events > Harvest..., dry weight given per ha, sold at the price in its unit.</summary>
        private static void Harvest(frmUtilisation screen, decimal price, int priceUnit)
        {
            var combiner = new Person { ContactName = "Combiner", ShowInDropDown = true };
            combiner.Update();
            RalveLia.Data.Globals.ResetContacts();
            Ui.Working<frmAddHarvest>(add =>
            {
                T Find<T>(string name) where T : Control => (T)add.Controls.Find(name, true)[0];
                Find<PersonDropDown>("ddPerformedBy").ContactId = combiner.ContactId;
                Find<QuantityEditor>("numWetWeight").Value = 6m;
                Find<MiniDropDown>("ddWetWeight").Value = RalveLia.Data.Land.Enums.HarvestWeight.PerHa;
                Find<QuantityEditor>("numDryWeight").Value = 5m;
                Find<MiniDropDown>("ddDryWeight").Value = RalveLia.Data.Land.Enums.HarvestWeight.PerHa;
                Find<NumberEditor>("numSalePrice").Value = price;
                Find<MiniDropDown>("ddSalePrice").Value = priceUnit;
                Find<CheckBox>("chkComplete").Checked = false;
                for (int page = 0; page < 6 && add.Visible && add.DialogResult == DialogResult.None; page++)
                {
                    Find<Button>("btnSave").PerformClick();
                    Application.DoEvents();
                }
            }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Events", "Harvest... (H)"));
        }

        [Fact]
        public void TotalSalePriceOfTwoFieldsIsSharedByArea()
        {
            AddCrop("Big Close", 2m);
            AddCrop("Little Close", 1m);
            var item = MenuSections.LoadArgs(MenuSections.Land_Utilisation_Index);
            using (var screen = new frmUtilisation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                foreach (var row in screen.GetMainGrid().Rows) row.Selected = ((Utilisation)row.ListObject).FieldName.EndsWith("Close");
                Harvest(screen, 3000m, RalveLia.Data.Land.Enums.HarvestPrice.Total);
            }

            item = MenuSections.LoadArgs(MenuSections.Land_Harvests_Index);
            using (var screen = new frmHarvest(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                // 3,000 in all over 2 ha and 1 ha: 2,000 and 1,000, each a total.
                var sold = screen.GetMainGrid().Rows.Select(r => (Harvest)r.ListObject).Where(h => h.FieldName.EndsWith("Close"))
                    .Select(h => (h.FieldName, h.SalePrice, h.TotalSalePrice)).OrderBy(h => h.FieldName);
                Assert.Equal(new[] { ("Big Close", 2000m, 2000m), ("Little Close", 1000m, 1000m) }, sold);
            }
        }

        [Fact]
        public void CropReportPrintsItsAreasAndIncomeFormatted()
        {
            AddCrop("Four Acre Piece", 4m);
            var item = MenuSections.LoadArgs(MenuSections.Land_Utilisation_Index);
            using (var screen = new frmUtilisation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                foreach (var row in screen.GetMainGrid().Rows) row.Selected = ((Utilisation)row.ListObject).FieldName == "Four Acre Piece";
                Harvest(screen, 4000m, RalveLia.Data.Land.Enums.HarvestPrice.Total);
                var text = CropReport(screen, "Four Acre Piece");
                // Areas in two decimals; the harvest's income, 1,000/ha and 4,000 in all, on the page.
                Assert.Matches(@"Total area:\s+4\.00\s+Crop area:\s+4\.00\s", text);
                Assert.Matches(@"Income/ha +Income\s", text);
                Assert.Matches(@"Wheat, autumn +1,000\.00 +4,000\.00\s", text);
                Assert.DoesNotMatch(@"\.0000", text);
            }
        }

        [Fact]
        public void CropReportGivesTheGrossMarginOfACropSoldPerTonne()
        {
            AddCrop("Tonne Piece", 2m);
            var item = MenuSections.LoadArgs(MenuSections.Land_Utilisation_Index);
            using (var screen = new frmUtilisation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                foreach (var row in screen.GetMainGrid().Rows) row.Selected = ((Utilisation)row.ListObject).FieldName == "Tonne Piece";
                Harvest(screen, 150m, RalveLia.Data.Land.Enums.HarvestPrice.PerWw);
                // 12 t wet at 150/t, no costs: 1,800.00 after the 0.00 total cost, over 2 ha = 4.942 ac: 364.23/ac, 900.00/ha.
                Assert.Matches(@"Gross Margin/ac\s[\s\S]*0\.00 +1,800\.00 +364\.23\s", CropReport(screen, "Tonne Piece", "Acre"));
                Assert.Matches(@"0\.00 +1,800\.00 +900\.00\s", CropReport(screen, "Tonne Piece", "Hectare"));
            }
        }

        [Fact]
        public void CropReportGivesAFertiliserRatePerAcre()
        {
            AddCrop("Nitram Piece", 8m);
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                var crop = CropFactory.LoadActive().Single(c => c.Field.FieldName == "Nitram Piece");
                new Fert { LandUse = crop, OperationStatus = 3, OperationDate = new System.DateTime(2026, 3, 1), ProductOrAction = "Nitram", AreaApplied = 8m, QtyApplied = 400m, QtyAppliedUnit = ValraLin.Data.Units.Kilogram, RateApplied = 50m }.Update();
                connection.Commit();
            }
            var item = MenuSections.LoadArgs(MenuSections.Land_Utilisation_Index);
            using (var screen = new frmUtilisation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var text = CropReport(screen, "Nitram Piece", "Acre");
                // 50 kg/ha is about 20.2 kg/ac, not the 123.6 of converting it as an area.
                Assert.Matches(@"Nitram .* 20\.2\dkg/ac ", text);
            }
        }

        [Fact]
        public void TablesPrintOneBelowAnother()
        {
            AddCrop("Long Meadow");
            var item = MenuSections.LoadArgs(MenuSections.Land_Utilisation_Index);
            using (var screen = new frmUtilisation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                // Each table's heading line, whole, top to bottom.
                var headings = Regex.Matches(GrossMargin(screen, "Long Meadow"), @"^\s*Date {2,}(\S+(?: \S+)*)", RegexOptions.Multiline).Cast<Match>().Select(m => m.Groups[1].Value);
                Assert.Equal(new[] { "Seed", "Cultivation Operation", "Fertiliser", "Spray", "Harvest", "Harvest" }, headings);
            }
        }

        [Fact]
        public void HarvestIncomeIsTheSalePriceAsEntered()
        {
            var combiner = new Person { ContactName = "Combiner", ShowInDropDown = true };
            combiner.Update();
            RalveLia.Data.Globals.ResetContacts();
            AddCrop("Short Acre");
            var item = MenuSections.LoadArgs(MenuSections.Land_Utilisation_Index);
            using (var screen = new frmUtilisation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                foreach (var row in screen.GetMainGrid().Rows) row.Selected = ((Utilisation)row.ListObject).FieldName == "Short Acre";
                Ui.Working<frmAddHarvest>(add =>
                {
                    T Find<T>(string name) where T : Control => (T)add.Controls.Find(name, true)[0];
                    Find<PersonDropDown>("ddPerformedBy").ContactId = combiner.ContactId;
                    // 6 t/ha wet, sold for 6,000 in all; the crop is kept current.
                    Find<QuantityEditor>("numWetWeight").Value = 6m;
                    Find<MiniDropDown>("ddWetWeight").Value = RalveLia.Data.Land.Enums.HarvestWeight.PerHa;
                    Find<NumberEditor>("numSalePrice").Value = 6000m;
                    Find<MiniDropDown>("ddSalePrice").Value = RalveLia.Data.Land.Enums.HarvestPrice.Total;
                    Find<CheckBox>("chkComplete").Checked = false;
                    for (int page = 0; page < 6 && add.Visible && add.DialogResult == DialogResult.None; page++)
                    {
                        Find<Button>("btnSave").PerformClick();
                        Application.DoEvents();
                    }
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Events", "Harvest... (H)"));

                // Harvest Income: 1,200/ha and 6,000 in all, as Total Income.
                var text = GrossMargin(screen, "Short Acre");
                Assert.Matches(@"Wheat, autumn +1,?200(\.0+)? +6,?000(\.0+)?\s", text);
                Assert.DoesNotMatch(@"30,?000", text);
            }
        }
    }
}
