using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Nvz.ManureStorageItems;
using RalveLia.Nvz.Reports.ManureStorage.FarmyardStorage;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;
using ValraLin.Grid;
using Xunit;
using Calculation = RalveLia.Data.Nvz.ManureStorage.Calculation;
using Livestock = RalveLia.Data.Nvz.ManureStorage.Livestock;

namespace RalveLia.Tests.Land
{
    public class ManureStorageTests : IClassFixture<FarmDatabase>
    {
        /// <summary>On the add dialog's first pages: the year and store type, then ten cattle and no other livestock.</summary>
        /// <summary>Adds a rectangular store of 10 m x 5 m, 2.3 m deep (100 m³ under its freeboard), and goes on to the summary.</summary>
        internal static void Store(frmAddStorage add, string description)
        {
            T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];
            Ui.Working<frmAddVessel>(store =>
            {
                Find<IntDropDown>(store, "ddShape").Value = 2;
                Find<Control>(store, "txtDescription").Text = description;
                Find<PaddedEditor>(store, "numRectLength").Value = 10m;
                Find<PaddedEditor>(store, "numRectWidth").Value = 5m;
                Find<PaddedEditor>(store, "numRectHeight").Value = 2.3m;
                Ui.Click(store, "btnSave");
            }, () => Find<Button>(add, "btnAddVessel").PerformClick());
            for (int page = 0; page < 2; page++)
                Find<Button>(add, "btnSave").PerformClick();
        }

        internal static void TenCattle(frmAddStorage add, int storageType)
        {
            T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];
            Find<NumberEditor>(add, "numYear").Value = 2026;
            Find<IntDropDown>(add, "ddStorageType").Value = storageType;
            Find<YesNoRadio>(add, "chkRedutions").Value = false;
            Find<YesNoRadio>(add, "chkCattle").Value = true;
            Find<YesNoRadio>(add, "chkPigs").Value = false;
            Find<YesNoRadio>(add, "chkLivestockOther").Value = false;
            Find<Button>(add, "btnSave").PerformClick();
            Find<CyvirenGrid>(add, "gridLivestock").Rows.First().Cells["Qty"].Value = 10m;
            Find<Button>(add, "btnSave").PerformClick();
        }

        [Fact]
        public void FarmyardStorageCapacityComesFromTheStoreEnteredAndPrints()
        {
            var item = MenuSections.LoadArgs(MenuSections.Nvz_ManureStorage_Index);
            using (var screen = new frmStorage(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                string capacity = null;
                Ui.Working<frmAddStorage>(add =>
                {
                    T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];
                    TenCattle(add, 2);
                    // A rectangular midden of 10 m x 5 m, 2.3 m deep less 0.3 m freeboard: 100 m³.
                    Store(add, "Midden");
                    capacity = Find<ValraLin.Controls.Labels.PaddedDataLabel>(add, "lblStorageCapacity").Text;
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Manure Storage Calculation..."));

                Assert.Equal("100", capacity);
                var row = screen.GetMainGrid().Rows.Single();
                Assert.Equal(100m, ((Calculation)row.ListObject).NitrogenCapacity);
                row.Selected = true;
                var text = Ui.Printed(() => Ui.Answering<frmFarmyardStorage>(DialogResult.OK,
                    () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Reports", "Manure Storage Calculation...")));
                Assert.Matches(@"Storage capacity:\s+100\.00", text);
            }
        }
    }

    public class PoultryStorageTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void PoultryStorageIsWorkedOutFromTheBirdsAndTheStoreEnteredAndPrints()
        {
            var item = MenuSections.LoadArgs(MenuSections.Nvz_ManureStorage_Index);
            using (var screen = new frmStorage(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                string hens = null, capacity = null;
                Ui.Working<frmAddStorage>(add =>
                {
                    T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];
                    Find<NumberEditor>(add, "numYear").Value = 2026;
                    Find<IntDropDown>(add, "ddStorageType").Value = 1;
                    Find<YesNoRadio>(add, "chkRedutions").Value = false;
                    Find<Button>(add, "btnSave").PerformClick();
                    // 10 caged laying hens (3.5 each) for six months at 90%: 189 m³.
                    Find<CyvirenGrid>(add, "gridLivestock").Rows.Single(r => ((Livestock)r.ListObject).LivestockType == 2002).Cells["Qty"].Value = 10m;
                    Find<Button>(add, "btnSave").PerformClick();
                    ManureStorageTests.Store(add, "Shed");
                    hens = Find<ValraLin.Controls.Labels.PaddedDataLabel>(add, "lblPoultryHens").Text;
                    capacity = Find<ValraLin.Controls.Labels.PaddedDataLabel>(add, "lblStorageCapacity").Text;
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Manure Storage Calculation..."));

                Assert.Equal(("189", "100"), (hens, capacity));
                var row = screen.GetMainGrid().Rows.Single();
                Assert.Equal((1, false), (((Calculation)row.ListObject).StorageType, ((Calculation)row.ListObject).IsPass));
                row.Selected = true;
                var text = Ui.Printed(() => Ui.Answering<RalveLia.Nvz.Reports.ManureStorage.PoultryStorage.frmPoultryStorage>(DialogResult.OK,
                    () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Reports", "Manure Storage Calculation...")));
                Assert.Contains("189", text);
            }
        }
    }

    public class PoultryStorageEditTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void SummaryVerdictCountsAStoreAddedBeforeSaving()
        {
            var item = MenuSections.LoadArgs(MenuSections.Nvz_ManureStorage_Index);
            using (var screen = new frmStorage(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];
                Ui.Working<frmAddStorage>(add =>
                {
                    Find<NumberEditor>(add, "numYear").Value = 2026;
                    Find<IntDropDown>(add, "ddStorageType").Value = 1;
                    Find<YesNoRadio>(add, "chkRedutions").Value = false;
                    Find<Button>(add, "btnSave").PerformClick();
                    // 10 caged laying hens: 189 m³ against one store of 100 m³.
                    Find<CyvirenGrid>(add, "gridLivestock").Rows.Single(r => ((Livestock)r.ListObject).LivestockType == 2002).Cells["Qty"].Value = 10m;
                    Find<Button>(add, "btnSave").PerformClick();
                    ManureStorageTests.Store(add, "Shed");
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Manure Storage Calculation..."));

                screen.GetMainGrid().Rows.Single(r => ((Calculation)r.ListObject).CalculationYear == 2026).Selected = true;
                string verdict = null, capacity = null;
                Ui.Working<frmEditStorage>(edit =>
                {
                    var tabs = Find<Infragistics.Win.UltraWinTabControl.UltraTabControl>(edit, "tbcTabs");
                    tabs.SelectedTab = tabs.Tabs["Stores"];
                    // A second store of 100 m³: 200 m³ now holds the 189 m³.
                    Ui.Working<frmAddVessel>(store =>
                    {
                        Find<IntDropDown>(store, "ddShape").Value = 2;
                        Find<Control>(store, "txtDescription").Text = "Barn";
                        Find<PaddedEditor>(store, "numRectLength").Value = 10m;
                        Find<PaddedEditor>(store, "numRectWidth").Value = 5m;
                        Find<PaddedEditor>(store, "numRectHeight").Value = 2.3m;
                        Ui.Click(store, "btnSave");
                    }, () => Find<Button>(edit, "btnAddVessel").PerformClick());
                    tabs.SelectedTab = tabs.Tabs["Summary"];
                    capacity = Find<ValraLin.Controls.Labels.PaddedDataLabel>(edit, "lblStorageCapacity").Text;
                    verdict = Find<Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel>(edit, "lblResult").Value.ToString();
                    edit.Close();
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "View/Edit Manure Storage Calculation..."));

                Assert.Equal("200", capacity);
                Assert.Contains("PASSED", verdict);
            }
        }

        [Fact]
        public void SummaryIsWorkedOutWhenTheFormOpens()
        {
            var item = MenuSections.LoadArgs(MenuSections.Nvz_ManureStorage_Index);
            using (var screen = new frmStorage(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];
                Ui.Working<frmAddStorage>(add =>
                {
                    Find<NumberEditor>(add, "numYear").Value = 2028;
                    Find<IntDropDown>(add, "ddStorageType").Value = 1;
                    Find<YesNoRadio>(add, "chkRedutions").Value = false;
                    Find<Button>(add, "btnSave").PerformClick();
                    // 10 caged laying hens: 189 m³ against one store of 100 m³.
                    Find<CyvirenGrid>(add, "gridLivestock").Rows.Single(r => ((Livestock)r.ListObject).LivestockType == 2002).Cells["Qty"].Value = 10m;
                    Find<Button>(add, "btnSave").PerformClick();
                    ManureStorageTests.Store(add, "Shed");
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Manure Storage Calculation..."));

                screen.GetMainGrid().Rows.Single(r => ((Calculation)r.ListObject).CalculationYear == 2028).Selected = true;
                string hens = null, verdict = null;
                Ui.Working<frmEditStorage>(edit =>
                {
                    hens = Find<ValraLin.Controls.Labels.PaddedDataLabel>(edit, "lblPoultryHens").Text;
                    verdict = Find<Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel>(edit, "lblResult").Value.ToString();
                    edit.Close();
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "View/Edit Manure Storage Calculation..."));

                Assert.Equal("189", hens);
                Assert.Contains("FAILED", verdict);
            }
        }

        [Fact]
        public void SummaryVerdictWeighsTheTotalRequiredAfterReductions()
        {
            var item = MenuSections.LoadArgs(MenuSections.Nvz_ManureStorage_Index);
            using (var screen = new frmStorage(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];
                string added = null, total = null, verdict = null;
                Ui.Working<frmAddStorage>(add =>
                {
                    Find<NumberEditor>(add, "numYear").Value = 2029;
                    Find<IntDropDown>(add, "ddStorageType").Value = 1;
                    Find<YesNoRadio>(add, "chkRedutions").Value = true;
                    Find<Button>(add, "btnSave").PerformClick();
                    // 10 caged laying hens: 189 m³, less a reduction of 100 m³: 89 m³ against one store of 100 m³.
                    Find<CyvirenGrid>(add, "gridLivestock").Rows.Single(r => ((Livestock)r.ListObject).LivestockType == 2002).Cells["Qty"].Value = 10m;
                    Find<Button>(add, "btnSave").PerformClick();
                    Ui.Working<frmAddReduction>(reduction =>
                    {
                        Find<PaddedEditor>(reduction, "numQty").Value = 100m;
                        Find<Control>(reduction, "txtDescription").Text = "Exported to a neighbour";
                        Ui.Click(reduction, "btnSave");
                    }, () => Find<Button>(add, "btnAddReduction").PerformClick());
                    Find<Button>(add, "btnSave").PerformClick();
                    ManureStorageTests.Store(add, "Shed");
                    added = Find<Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel>(add, "lblResult").Value.ToString();
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Manure Storage Calculation..."));

                var row = screen.GetMainGrid().Rows.Single(r => ((Calculation)r.ListObject).CalculationYear == 2029);
                Assert.True(((Calculation)row.ListObject).IsPass);
                row.Selected = true;
                Ui.Working<frmEditStorage>(edit =>
                {
                    total = Find<ValraLin.Controls.Labels.PaddedDataLabel>(edit, "lblTotalRequired").Text;
                    verdict = Find<Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel>(edit, "lblResult").Value.ToString();
                    edit.Close();
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "View/Edit Manure Storage Calculation..."));

                Assert.Contains("PASSED", added);
                Assert.Equal("89", total);
                Assert.Contains("PASSED", verdict);
            }
        }
    }

    public class SlurryStorageTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void SlurryStorageAddsExcretaRainAndWashWaterAndPrints()
        {
            var item = MenuSections.LoadArgs(MenuSections.Nvz_ManureStorage_Index);
            using (var screen = new frmStorage(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                string[] figures = null;
                Ui.Working<frmAddStorage>(add =>
                {
                    T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];
                    // 10 cattle over a year (2.1 m³ a month) for five months: 105 m³.
                    ManureStorageTests.TenCattle(add, 0);
                    // 200 m² of yard under 100 mm a month for five months: 100 m³; 10 m³ of wash a month: 50 m³.
                    foreach (var month in new[] { "Oct", "Nov", "Dec", "Jan", "Feb", "Mar" })
                        Find<NumberEditor>(add, "numRainfall" + month).Value = 100;
                    Find<PaddedEditor>(add, "numRainLivestockArea").Value = 200m;
                    Find<PaddedEditor>(add, "numWashLivestock").Value = 10m;
                    Find<Button>(add, "btnSave").PerformClick();
                    ManureStorageTests.Store(add, "Lagoon");
                    figures = new[] { "lblSlurryProduced", "lblSlurryRain", "lblSlurryWash", "lblTotalRequired", "lblStorageCapacity" }
                        .Select(name => Find<ValraLin.Controls.Labels.PaddedDataLabel>(add, name).Text).ToArray();
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Manure Storage Calculation..."));

                Assert.Equal(new[] { "105", "100", "50", "255", "100" }, figures);
                var row = screen.GetMainGrid().Rows.Single();
                Assert.Equal((0, 255m, false), (((Calculation)row.ListObject).StorageType, ((Calculation)row.ListObject).NitrogenProduction, ((Calculation)row.ListObject).IsPass));
                row.Selected = true;
                var text = Ui.Printed(() => Ui.Answering<RalveLia.Nvz.Reports.ManureStorage.SlurryStorage.frmSlurryStorage>(DialogResult.OK,
                    () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Reports", "Manure Storage Calculation...")));
                Assert.Contains("255", text);
            }
        }

        [Fact]
        public void SlurryStorageReportHeadsAndTotalsPigsAndCattleApart()
        {
            var item = MenuSections.LoadArgs(MenuSections.Nvz_ManureStorage_Index);
            using (var screen = new frmStorage(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                Ui.Working<frmAddStorage>(add =>
                {
                    T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];
                    CyvirenGrid Grid() => Find<CyvirenGrid>(add, "gridLivestock");
                    Find<NumberEditor>(add, "numYear").Value = 2027;
                    Find<IntDropDown>(add, "ddStorageType").Value = 0;
                    Find<YesNoRadio>(add, "chkRedutions").Value = false;
                    Find<YesNoRadio>(add, "chkCattle").Value = true;
                    Find<YesNoRadio>(add, "chkPigs").Value = true;
                    Find<YesNoRadio>(add, "chkLivestockOther").Value = false;
                    Find<Button>(add, "btnSave").PerformClick();
                    Grid().Rows.Single(r => ((Livestock)r.ListObject).LivestockType == 1).Cells["Qty"].Value = 20m;
                    Find<Button>(add, "btnSave").PerformClick();
                    Grid().Rows.Single(r => ((Livestock)r.ListObject).LivestockType == 1001).Cells["Qty"].Value = 50m;
                    // On past the rainfall page as it stands.
                    Find<Button>(add, "btnSave").PerformClick();
                    Find<Button>(add, "btnSave").PerformClick();
                    ManureStorageTests.Store(add, "Lagoon");
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Manure Storage Calculation..."));

                screen.GetMainGrid().Rows.Single(r => ((Calculation)r.ListObject).CalculationYear == 2027).Selected = true;
                var text = Ui.Printed(() => Ui.Answering<RalveLia.Nvz.Reports.ManureStorage.SlurryStorage.frmSlurryStorage>(DialogResult.OK,
                    () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Reports", "Manure Storage Calculation...")));
                // 50 weaner places at 0.3 m³ a month for six months: 90 m³; 20 calves at 2.1 m³ for five months: 210 m³.
                Assert.Matches(@"Pigs\s+1 weaner place", text);
                Assert.Matches(@"Cattle, Sheep, Goats etc\.\s+1 calf", text);
                Assert.Matches(@"six month storage period \(m³\)\s+15\.00\s+90\.00\s", text);
                Assert.Matches(@"five month storage period \(m³\)[\s\S]*\s210\.00\s", text);
            }
        }
    }
}
