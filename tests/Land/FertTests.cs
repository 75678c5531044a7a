using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Contacts;
using RalveLia.Data.Land;
using RalveLia.Land.FertItems;
using RalveLia.Land.UtilisationItems;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Validation;
using Xunit;

namespace RalveLia.Tests.Land
{
    public class FertTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void FertiliserApplicationIsAddedToACropAndListed()
        {
            var spreader = new Person { ContactName = "Farm Hand", ShowInDropDown = true };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                var holding = new Holding { HoldingName = "Home Farm", HoldingNumber = "123456789" };
                holding.Update();
                spreader.Update();
                var field = new Field { FieldName = "Long Meadow", Holding = holding.HoldingId, TotalArea = 10m, CroppableArea = 8m, SpreadableArea = 8m };
                field.Update();
                new Crop { Field = field, CropArea = 8m, CropType = -100, CroppingYear = 2026, CropStatus = 2 }.Update();
                connection.Commit();
            }
            RalveLia.Data.Globals.ResetContacts();

            var item = MenuSections.LoadArgs(MenuSections.Land_Utilisation_Index);
            using (var screen = new frmUtilisation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                screen.GetMainGrid().Rows.Single().Selected = true;
                int refused = -1;
                Ui.Working<frmAddFert>(add =>
                {
                    T Find<T>(string name) where T : Control => (T)add.Controls.Find(name, true)[0];
                    // Nobody named as the one who spread it: the first page is refused.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Find<Button>("btnSave").PerformClick());
                    Find<PersonDropDown>("ddPerformedBy").ContactId = spreader.ContactId;
                    Find<MemoryDropDown>("ddApplicationMethod").Text = "Spinner";
                    Find<YesNoRadio>("radStockCupboard").Value = false;
                    Find<IntDropDown>("ddFertiliserType").Value = RalveLia.Data.Stock.Enums.FertiliserType.SolidManufactured;
                    Find<MemoryDropDown>("ddProductName").Text = "Ammonium Nitrate";
                    var qty = Find<RalveLia.Common.Controls.RateEditor>("rteQty");
                    qty.IsRate = false;
                    qty.Total = 400m;
                    for (int page = 0; page < 6 && add.Visible && add.DialogResult == DialogResult.None; page++)
                    {
                        Find<Button>("btnSave").PerformClick();
                        Application.DoEvents();
                    }
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Events", "Fertiliser Application... (F)"));
                Assert.Equal(1, refused);
            }

            item = MenuSections.LoadArgs(MenuSections.Land_Ferts_All_Index);
            using (var screen = new frmFert(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var fert = (Fert)screen.GetMainGrid().Rows.Single().ListObject;
                Assert.Equal(("Ammonium Nitrate", 8m, 400m, spreader.ContactId), (fert.ProductOrAction, fert.AreaApplied, fert.QtyApplied, fert.PerformedBy));
            }
        }
    }

    public class FertWeatherTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void FertiliserApplicationKeepsTheWeatherOfItsWeatherPage()
        {
            var spreader = new Person { ContactName = "Farm Hand", ShowInDropDown = true };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                var holding = new Holding { HoldingName = "Home Farm", HoldingNumber = "123456789" };
                holding.Update();
                spreader.Update();
                var field = new Field { FieldName = "Long Meadow", Holding = holding.HoldingId, TotalArea = 10m, CroppableArea = 8m, SpreadableArea = 8m };
                field.Update();
                new Crop { Field = field, CropArea = 8m, CropType = -100, CroppingYear = 2026, CropStatus = 2 }.Update();
                connection.Commit();
            }
            RalveLia.Data.Globals.ResetContacts();

            var item = MenuSections.LoadArgs(MenuSections.Land_Utilisation_Index);
            try
            {
                using (var screen = new frmUtilisation(item.FormArgs) { FormIndex = item.FormType })
                using (Ui.ShowAsSection(screen))
                {
                    screen.GetMainGrid().Rows.Single().Selected = true;
                    Ui.Working<frmAddFert>(add =>
                    {
                        T Find<T>(string name) where T : Control => (T)add.Controls.Find(name, true)[0];
                        // The user turns the weather page on in the wizard's settings.
                        Ui.Working<frmAddFertSettings>(settings =>
                        {
                            ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)settings.Controls.Find("chkPageWeather", true)[0]).Checked = true;
                            Ui.Click(settings, "btnSave");
                        }, () => Find<Button>("btnFormSettings").PerformClick());
                        Find<PersonDropDown>("ddPerformedBy").ContactId = spreader.ContactId;
                        Find<MemoryDropDown>("ddApplicationMethod").Text = "Spinner";
                        Find<YesNoRadio>("radStockCupboard").Value = false;
                        Find<IntDropDown>("ddFertiliserType").Value = RalveLia.Data.Stock.Enums.FertiliserType.SolidManufactured;
                        Find<MemoryDropDown>("ddProductName").Text = "Ammonium Nitrate";
                        var qty = Find<RalveLia.Common.Controls.RateEditor>("rteQty");
                        qty.IsRate = false;
                        qty.Total = 400m;
                        Find<RalveLia.Common.Controls.WeatherDropDown>("ddWeather").Text = "Dry";
                        Find<ValraLin.Controls.Sliders.MACTrackBar>("trkTemperature").Value = 12;
                        Find<ValraLin.Controls.Sliders.MACTrackBar>("trkRainfall").Value = 3;
                        for (int page = 0; page < 7 && add.Visible && add.DialogResult == DialogResult.None; page++)
                        {
                            Find<Button>("btnSave").PerformClick();
                            Application.DoEvents();
                        }
                    }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Events", "Fertiliser Application... (F)"));
                }
            }
            finally
            {
                RalveLia.Data.Settings.Land.WizardPage.FertiliserWeather = false;
                RalveLia.Data.Settings.Land.Save();
            }

            item = MenuSections.LoadArgs(MenuSections.Land_Ferts_All_Index);
            using (var screen = new frmFert(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var fert = (Fert)screen.GetMainGrid().Rows.Single().ListObject;
                Assert.Equal(("Ammonium Nitrate", "Dry", 12, 3), (fert.ProductOrAction, fert.Weather, fert.Temperature, fert.Rainfall));
            }
        }
    }

    public class FertReportTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void CropReportListsTheCropsFertiliserApplication()
        {
            var spreader = new Person { ContactName = "Farm Hand", ShowInDropDown = true };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                var holding = new Holding { HoldingName = "Home Farm", HoldingNumber = "123456789" };
                holding.Update();
                spreader.Update();
                var field = new Field { FieldName = "Long Meadow", Holding = holding.HoldingId, TotalArea = 10m, CroppableArea = 8m, SpreadableArea = 8m };
                field.Update();
                new Crop { Field = field, CropArea = 8m, CropType = -100, CroppingYear = 2026, CropStatus = 2 }.Update();
                connection.Commit();
            }
            RalveLia.Data.Globals.ResetContacts();

            var item = MenuSections.LoadArgs(MenuSections.Land_Utilisation_Index);
            using (var screen = new frmUtilisation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                screen.GetMainGrid().Rows.Single().Selected = true;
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
                    qty.Total = 400m;
                    for (int page = 0; page < 6 && add.Visible && add.DialogResult == DialogResult.None; page++)
                    {
                        Find<Button>("btnSave").PerformClick();
                        Application.DoEvents();
                    }
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Events", "Fertiliser Application... (F)"));

                screen.GetMainGrid().Rows.Single().Selected = true;
                var text = Ui.Printed(() => Ui.Working<RalveLia.Land.Reports.CropReport.frmCropReport>(print => Ui.Click(print, "btnSave"), () => Ui.Working<frmReport>(reports =>
                {
                    ((Button)reports.Controls.Find("btnCropReport", true)[0]).PerformClick();
                    reports.Close();
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Reports", "Select Report..."))));
                Assert.Contains("Ammonium Nitrate", text);
            }
        }
    }

    public class FertPlanTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void FertiliserPlanIsAddedAndListedWithThePlansOfItsYear()
        {
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                var holding = new Holding { HoldingName = "Home Farm", HoldingNumber = "123456789" };
                holding.Update();
                var field = new Field { FieldName = "Long Meadow", Holding = holding.HoldingId, TotalArea = 10m, CroppableArea = 8m, SpreadableArea = 8m };
                field.Update();
                new Crop { Field = field, CropArea = 8m, CropType = -100, CroppingYear = 2026, CropStatus = 2 }.Update();
                connection.Commit();
            }

            var item = MenuSections.LoadArgs(MenuSections.Land_Utilisation_Index);
            using (var screen = new frmUtilisation(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                screen.GetMainGrid().Rows.Single().Selected = true;
                int refused = -1;
                Ui.Working<frmAddPlan>(add =>
                {
                    T Find<T>(string name) where T : Control => (T)add.Controls.Find(name, true)[0];
                    // No application method: the first page is refused.
                    Find<MemoryDropDown>("ddApplicationMethod").Text = "";
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Find<Button>("btnSave").PerformClick());
                    Find<MemoryDropDown>("ddApplicationMethod").Text = "Spinner";
                    Find<IntDropDown>("ddIncorporation").Value = RalveLia.Data.Land.Enums.Incorporation.Surface;
                    for (int page = 0; page < 2; page++) { Find<Button>("btnSave").PerformClick(); Application.DoEvents(); }
                    Find<IntDropDown>("ddFertiliserType").Value = RalveLia.Data.Stock.Enums.FertiliserType.SolidManufactured;
                    Find<MemoryDropDown>("ddProductName").Text = "Ammonium Nitrate";
                    var qty = Find<RalveLia.Common.Controls.RateEditor>("rteQty");
                    qty.IsRate = false;
                    qty.Total = 400m;
                    Find<ValraLin.Controls.NumberEditors.NumberEditor>("numNitrogen").Value = 34.5m;
                    for (int page = 0; page < 4 && add.Visible && add.DialogResult == DialogResult.None; page++) { Find<Button>("btnSave").PerformClick(); Application.DoEvents(); }
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Plans", "Fertiliser Application Plan..."));
                Assert.Equal(1, refused);
            }

            foreach (var (index, parameters) in new[] { (MenuSections.Land_Ferts_Plans_Index, (List<object>)null), (MenuSections.Land_Ferts_Plans_Year_Index, new List<object> { 2026 }) })
            {
                item = MenuSections.LoadArgs(index, parameters);
                using (var screen = new frmFert(item.FormArgs) { FormIndex = item.FormType })
                using (Ui.ShowAsSection(screen))
                {
                    var fert = (Fert)screen.GetMainGrid().Rows.Single().ListObject;
                    Assert.Equal(("Ammonium Nitrate", 8m, 400m, 1), (fert.ProductOrAction, fert.AreaApplied, fert.QtyApplied, fert.OperationStatus));
                }
            }
            Assert.Empty(FertFactory.LoadPlansYear(2025));
        }
    }

    public class FertYearTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void ChangeYearMovesAnApplicationToTheYearChosen()
        {
            var (old, now) = HistoryTests.TwoYears();
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                new Fert { LandUse = now, OperationStatus = 3, OperationDate = new System.DateTime(2026, 3, 1), ProductOrAction = "Nitram", AreaApplied = 5m, QtyApplied = 1000m }.Update();
                connection.Commit();
            }

            var item = MenuSections.LoadArgs(MenuSections.Land_Ferts_All_Index);
            using (var screen = new frmFert(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                screen.GetMainGrid().Rows.Single().Selected = true;
                string description = null;
                Ui.Working<RalveLia.Land.OperationItems.frmChangeYear>(change =>
                {
                    description = (string)((Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel)change.Controls.Find("lnkDescription", true)[0]).Value;
                    Ui.DoubleClickRow((ValraLin.Grid.CyvirenGrid)change.Controls.Find("gridYears", true)[0], 0);
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Management", "Change Year..."));
                Assert.Contains("Long Meadow", description);
                Assert.Contains("2026", description);
                var fert = (Fert)screen.GetMainGrid().Rows.Single().ListObject;
                Assert.Equal((old.CropId, 2025, "Nitram"), (fert.CropId, fert.CroppingYear, fert.ProductOrAction));
            }
        }
    }
}
