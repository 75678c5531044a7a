using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.BodyConditionItems;
using RalveLia.Cattle.BvdTestItems;
using RalveLia.Cattle.EventItems;
using RalveLia.Cattle.JohnesTestItems;
using RalveLia.Cattle.LactationItems;
using RalveLia.Cattle.NourishItems;
using RalveLia.Cattle.ThermoItems;
using RalveLia.Common;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;
using ValraLin.Validation;
using Xunit;
using static RalveLia.Tests.Cattle.CattleFarm;
using static RalveLia.Tests.Sheep.SheepFarm;

namespace RalveLia.Tests.Cattle
{
    /// <summary>Buys a cow in on the animals screen, enters a health record for her through the
    /// screen's menu, and opens the record's list as the main window opens it.</summary>
    internal static class Health
    {
        public static void Enter<T>(string eartag, string[] menu, Action<T> steps, int status = CattleStatus.Cow) where T : Form
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = farm.PurchaseAndSelect(screen, eartag, status, DateTime.Today.AddYears(-4));
                Ui.Working<T>(steps, () => Ui.Menu(grid.ContextMenuStrip, menu));
            }
        }

        public static void List<T>(int index, Action<T, UltraGrid> check) where T : ValraLin.Forms.SubForm
        {
            var args = MenuSections.LoadArgs(index);
            using (var list = (T)Activator.CreateInstance(typeof(T), args.FormArgs))
            {
                list.FormIndex = args.FormType;
                using (Ui.ShowAsSection(list))
                    check(list, (UltraGrid)typeof(T).GetMethod("GetMainGrid").Invoke(list, null));
            }
        }

        public static void Delete<T>(UltraGrid grid, params string[] menu) where T : Form
        {
            grid.Rows.Single().Selected = true;
            Ui.Working<T>(delete =>
            {
                Next(delete);
                Ui.WaitFor(() => Find<Button>(delete, "btnCancel").Text == "Close");
                Find<Button>(delete, "btnCancel").PerformClick();
            }, () => Ui.Menu(grid.ContextMenuStrip, menu));
            Ui.WaitFor(() => !grid.Rows.Any());
            Assert.Empty(grid.Rows);
        }
    }

    public class BvdTestTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void BvdTestIsListedGivenItsResultAndPrintsOnTheJobSheet()
        {
            int refused = 0;
            Health.Enter<frmAddBvdTest>("UK123456400011", new[] { "Testing", "BVD Test..." }, test =>
            {
                Next(test);
                Application.DoEvents();
                Type(Find<UltraGrid>(test, "gridAnimals"), 0, "BvdNumber", "BVD-77");
                Finish(test);
            });
            Health.List<frmBvdTest>(MenuSections.CattleBvdTestIndex, (list, grid) =>
            {
                Assert.Equal("BVD-77", grid.Rows.Single().Cells["BvdTestTagNumber"].Value);
                grid.Rows.Single().Selected = true;
                Ui.Working<frmEditBvdTest>(edit =>
                {
                    Find<IntDropDown>(edit, "ddTestResult").Value = BvdTestResult.Negative;
                    Find<DateEditor>(edit, "dtpTestDate").Value = DateTime.Today.AddYears(-5);
                    // Tested before she was born: refused with the error dialog.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Next(edit));
                    Find<DateEditor>(edit, "dtpTestDate").Value = DateTime.Today;
                    Ui.Click(edit, "btnSave");
                }, () => Ui.Menu(grid.ContextMenuStrip, "View/Edit BVD Test..."));
                Assert.Equal(BvdTestResult.Negative, grid.Rows.Single().Cells["BvdTestResult"].Value);
                Assert.Contains("UK123456400011", Ui.Printed(() => Ui.Menu(grid.ContextMenuStrip, "Reports", "Job Sheet...")));
                Health.Delete<frmDeleteEvent>(grid, "Management", "Delete BVD Test...");
            });
            Assert.Equal(1, refused);
        }
    }

    public class BvdTileTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void CalfWhoseLastTestWasPositiveIsCountedAsFailedOnTheBvdTile()
        {
            Health.Enter<frmAddBvdTest>("UK123456300031", new[] { "Testing", "BVD Test..." }, test =>
            {
                Next(test);
                Application.DoEvents();
                Type(Find<UltraGrid>(test, "gridAnimals"), 0, "BvdNumber", "BVD-78");
                Finish(test);
            }, CattleStatus.HeiferCalf);
            Health.List<frmBvdTest>(MenuSections.CattleBvdTestIndex, (list, grid) =>
            {
                grid.Rows.Single().Selected = true;
                Ui.Working<frmEditBvdTest>(edit =>
                {
                    Find<IntDropDown>(edit, "ddTestResult").Value = BvdTestResult.Positive;
                    Ui.Click(edit, "btnSave");
                }, () => Ui.Menu(grid.ContextMenuStrip, "View/Edit BVD Test..."));
            });
            using (var home = new Form { Width = 400, Height = 300 })
            {
                var tile = new RalveLia.Home.Cattle.BvdTest { Dock = DockStyle.Fill };
                home.Controls.Add(tile);
                home.Show();
                tile.Reload();
                var rows = Find<UltraGrid>(tile, "gridHome").Rows;
                Ui.WaitFor(() => rows.Count == 3);
                Assert.Equal(new object[] { 0, 1, 1 }, rows.Select(r => r.Cells["Qty"].Value));
            }
        }
    }

    public class JohnesTestTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void JohnesTestNeedsItsTypeAndIsListed()
        {
            int refused = 0;
            Health.Enter<frmAddJohnesTest>("UK123456100022", new[] { "Testing", "Johne's Test... (J)" }, test =>
            {
                Find<IntDropDown>(test, "ddTestType").Value = 0;
                // No test type: refused with the error dialog.
                refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Next(test));
                Find<IntDropDown>(test, "ddTestType").Value = JohnesTestType.Elisa;
                Find<TextBox>(test, "txtReference").Text = "JT-5";
                Finish(test);
            });
            Assert.Equal(1, refused);
            Health.List<frmJohnesTest>(MenuSections.CattleJohnesTestIndex, (list, grid) =>
            {
                Assert.Equal("JT-5", grid.Rows.Single().Cells["TestReference"].Value);
                grid.Rows.Single().Selected = true;
                Ui.Working<frmEditJohnesResults>(edit =>
                {
                    Type(Find<UltraGrid>(edit, "gridAnimals"), 0, "OpticalDensity", "0.5");
                    Ui.Click(edit, "btnSave");
                }, () => Ui.Menu(grid.ContextMenuStrip, "Edit Test Results..."));
                Assert.Equal(0.5m, grid.Rows.Single().Cells["OpticalDensity"].Value);
                Health.Delete<frmDeleteEvent>(grid, "Management", "Delete Johne's Test...");
            });
        }
    }

    public class ThermoTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void TemperatureIsListed()
        {
            int refused = 0;
            Health.Enter<frmAddThermo>("UK123456500033", new[] { "Events", "Temperature..." }, add =>
            {
                Next(add);
                Application.DoEvents();
                // No temperature typed: refused with the error dialog.
                refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Next(add));
                Type(Find<UltraGrid>(add, "gridAnimals"), 0, "Temperature", "39.2");
                Finish(add);
            });
            Assert.Equal(1, refused);
            Health.List<frmThermoEvent>(MenuSections.CattleThermoIndex, (list, grid) =>
            {
                Assert.Equal(39.2m, grid.Rows.Single().Cells["Temperature"].Value);
                // The toolbar's Print prints the list.
                Assert.Contains("39.2", Ui.Printed(() => Ui.Answering<ValraLin.Grid.Print.frmSetup>(DialogResult.OK, list.Print)));
                Health.Delete<RalveLia.Cattle.EventItems.frmDeleteMetric>(grid, "Management", "Delete Temperature...");
            });
        }
    }

    public class LactationTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void LactationOfACowIsListedAndASteerIsRefused()
        {
            int refused = 0;
            Health.Enter<frmAddLactation>("UK123456200044", new[] { "Events", "Lactation..." }, add =>
            {
                Next(add);
                Application.DoEvents();
                // A steer does not lactate: refused with the error dialog.
                refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Next(add));
                Ui.Click(add, "btnCancel");
            }, CattleStatus.Steer);
            Assert.Equal(1, refused);
            Health.Enter<frmAddLactation>("UK123456600055", new[] { "Events", "Lactation..." }, add =>
            {
                Next(add);
                Application.DoEvents();
                Type(Find<UltraGrid>(add, "gridAnimals"), 0, "MilkYield", "8200");
                Finish(add);
            });
            Health.List<frmLactation>(MenuSections.CattleLactationIndex, (list, grid) =>
            {
                Assert.Equal(8200m, grid.Rows.Single().Cells["MilkYield"].Value);
                grid.Rows.Single().Selected = true;
                Ui.Working<frmEditLactation>(edit =>
                {
                    Find<ValraLin.Controls.NumberEditors.PaddedEditor>(edit, "numMilkYield").Value = 8400;
                    Ui.Click(edit, "btnSave");
                }, () => Ui.Menu(grid.ContextMenuStrip, "View/Edit Lactation..."));
                Assert.Equal(8400m, grid.Rows.Single().Cells["MilkYield"].Value);
                Health.Delete<frmDeleteEvent>(grid, "Management", "Undo Lactation...");
            });
        }

        [Fact]
        public void NmrImportBatchHoldsOnlyTheMatchedCows()
        {
            var cow = new RalveLia.Data.Cattle.Animal { Eartag = "UK123456700077", Breed = "HOL", DateOfBirth = DateTime.Today.AddYears(-5), CattleStatus = CattleStatus.Cow, ManagementTag = "77" };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                cow.Update();
                cow.ReSync();
                connection.Commit();
            }
            // The milk recording file: herd number 77 is the cow, 88 is not in the herd.
            var file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "nmr.csv");
            System.IO.File.WriteAllText(file, $"HDR,1,{DateTime.Today:yyyy-MM-dd}\r\nLRA,1,77,1,4.1,3.3,4.6,150,8100\r\nLRA,1,88,1,4.0,3.2,4.5,120,7000\r\n");
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                Ui.Working<frmNmrImport>(import =>
                {
                    ChooseFile(file, () => Next(import));
                    Ui.WaitFor(() => Find<UltraGrid>(import, "gridAnimals").Rows.Count == 2 && Find<Button>(import, "btnSave").Enabled);
                    // The unmatched row's warning passed over, and the import recorded as a batch.
                    Ui.Answering<ErrorDialog>(DialogResult.Ignore, () => Next(import));
                    Find<RalveLia.Common.Controls.DialogBatcher>(import, "chkBatch").Checked = true;
                    Find<Control>(import, "txtBatchName").Text = "NMR";
                    Finish(import);
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Management", "Import", "NMR Lactations..."));
            Assert.Equal(1, ValraLin.Data.BatchFactory.LoadByType(RalveLia.Data.Common.Enums.BatchType.CattleAnimal, RalveLia.Data.Db.Farm.Connection.DbConnection).Single(b => b.BatchName == "NMR").ItemsCount);
        }

        [Fact]
        public void NmrImportOfNoKnownCowShowsItsSummaryAndFinishes()
        {
            // The milk recording file holds only herd number 99, not in the herd.
            var file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "nmr-none.csv");
            System.IO.File.WriteAllText(file, $"HDR,1,{DateTime.Today:yyyy-MM-dd}\r\nLRA,1,99,1,4.0,3.2,4.5,120,7000\r\n");
            var result = DialogResult.None;
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                Ui.Working<frmNmrImport>(import =>
                {
                    ChooseFile(file, () => Next(import));
                    Ui.WaitFor(() => Find<UltraGrid>(import, "gridAnimals").Rows.Count == 1 && Find<Button>(import, "btnSave").Enabled);
                    Ui.Answering<ErrorDialog>(DialogResult.Ignore, () => Next(import));
                    Finish(import);
                    result = import.DialogResult;
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Management", "Import", "NMR Lactations..."));
            Assert.Equal(DialogResult.OK, result);
        }
    }

    public class BodyConditionTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void BodyConditionScoreIsListed()
        {
            int refused = 0;
            Health.Enter<frmAddBodyCondition>("UK123456300066", new[] { "Events", "Body Condition Score..." }, add =>
            {
                Next(add);
                Application.DoEvents();
                // No score clicked: refused with the error dialog.
                refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Next(add));
                var view = Of<DataGridView>(Find<UltraGrid>(add, "gridAnimals"));
                typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(view, new object[] { new DataGridViewCellEventArgs(view.Columns["Three"].Index, 0) });
                Finish(add);
            });
            Assert.Equal(1, refused);
            Health.List<frmBodyCondition>(MenuSections.CattleBodyConditionIndex, (list, grid) =>
            {
                Assert.Equal(3m, grid.Rows.Single().Cells["Score"].Value);
                Health.Delete<frmDeleteEvent>(grid, "Management", "Undo Body Condition Score...");
            });
        }
    }

    public class NourishTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void FeedIsListedWithItsDailyQuantity()
        {
            int refused = 0;
            Health.Enter<frmAddNourish>("UK123456700077", new[] { "Events", "Feed... (F)" }, add =>
            {
                Find<YesNoRadio>(add, "optStockType").Value = false;
                Find<DateEditor>(add, "dtpEnd").Value = DateTime.Today.AddDays(-1);
                // The feed ends before it starts: refused with the error dialog.
                refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Next(add));
                Find<DateEditor>(add, "dtpEnd").Value = DateTime.Today.AddDays(30);
                Next(add);
                Next(add);
                Application.DoEvents();
                Find<MemoryDropDown>(add, "ddProductName").Text = "Rolled barley";
                Find<QuantityEditor>(add, "numQty").Value = 3;
                Finish(add);
            });
            Assert.Equal(1, refused);
            Health.List<frmNourish>(MenuSections.Cattle_Nourishs_Index, (list, grid) =>
            {
                var row = grid.Rows.Single();
                Assert.Equal(new object[] { "Rolled barley", 3m }, new[] { row.Cells["FeedName"].Value, row.Cells["Dose"].Value });
                Health.Delete<frmDeleteEvent>(grid, "Management", "Undo Feed...");
            });
        }
    }
}
