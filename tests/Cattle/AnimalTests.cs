using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.CsvItems;
using RalveLia.Cattle.PurchaseItems;
using RalveLia.Cattle.WeightItems;
using RalveLia.Common;
using RalveLia.Common.Cattle.BreedItems;
using RalveLia.Common.Cattle.EartagItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Validation;
using Xunit;
using static RalveLia.Tests.Cattle.CattleFarm;

namespace RalveLia.Tests.Cattle
{
    public class AnimalTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void CowPurchasedThroughTheAnimalsScreenIsOnFarm()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                int refused = -1;
                Ui.Working<frmAddPurchase>(purchase =>
                {
                    // Leaving the purchase date for the next field, as a user does.
                    purchase.ActiveControl = Find<LocationDropDown>(purchase, "ddMovedFrom");
                    Find<LocationDropDown>(purchase, "ddMovedFrom").LocationId = farm.Market.LocationId;
                    Find<LocationDropDown>(purchase, "ddMovedTo").LocationId = farm.Home.LocationId;
                    Find<PersonDropDown>(purchase, "ddHaulier").ContactId = farm.Haulier.ContactId;
                    Next(purchase);
                    Ui.Working<frmAddAnimal>(add =>
                    {
                        Find<EartagEditor>(add, "tagEartag").Eartag = "UK123456100001";
                        Find<IntDropDown>(add, "ddStatus").Value = CattleStatus.Cow;
                        Find<BreedDropDown>(add, "ddBreed").Text = "LIM";
                        Find<EartagEditor>(add, "tagDam").Eartag = "UK654321300001";
                        // No date of birth: refused with the error dialog.
                        refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Ui.Click(add, "btnSave"));
                        Find<DateEditor>(add, "dtpBirthDate").Value = DateTime.Today.AddYears(-4);
                        Ui.Click(add, "btnSave");
                    }, () => Find<Button>(purchase, "btnAddAnimal").PerformClick());
                    Next(purchase);
                    Next(purchase);
                    Ui.Click(purchase, "btnSave");
                }, () => Find<Button>(screen, "btnAddPurchase").PerformClick());
                Assert.Equal(1, refused);
                var cow = AnimalFactory.LoadAll().Single();
                Assert.Equal(CattleStatus.Cow, cow.CattleStatus);
                Ui.WaitFor(() => screen.GetMainGrid().Rows.Any());
                Assert.Contains(screen.GetMainGrid().Rows, r => ((Animal)r.ListObject).AnimalId == cow.AnimalId);
            }
        }
    }

    /// <summary>A file's eartags read in through the CSV import dialog (a farm of its own, so the herd above stays one cow).</summary>
    public class AnimalCsvImportTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void CsvBatchListAndWeightsFileImportAsTheDialogChecksThem()
        {
            var farm = new CattleFarm();
            var batch = Path.Combine(Path.GetTempPath(), "batch.csv");
            File.WriteAllText(batch, "EarTag\r\nUK123456300017\r\nUK123456499999\r\nUK123456400018\r\n");
            var weights = Path.Combine(Path.GetTempPath(), "weights.csv");
            File.WriteAllText(weights, "Ear Tag,Weight\r\nUK123456300017,412.5\r\nUK123456400018,398\r\n");
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                farm.Purchase(screen, "UK123456300017", CattleStatus.Steer, DateTime.Today.AddMonths(-14));
                var grid = farm.PurchaseAndSelect(screen, "UK123456400018", CattleStatus.Steer, DateTime.Today.AddMonths(-14));
                // The batch list: its three tags listed, the unknown one refused by name on Import.
                int listed = 0;
                string[] refused = null;
                Ui.Working<frmImportCsv>(import =>
                {
                    listed = AnimalDetailsTests.All<UltraGrid>(import).Single().Rows.Count;
                    Ui.Working<ErrorDialog>(errors =>
                    {
                        refused = Find<UltraGrid>(errors, "gridResults").Rows.Select(r => ((ValidationItem)r.ListObject).Message).ToArray();
                        errors.DialogResult = DialogResult.No;
                    }, () => Find<Button>(import, "btnSave").PerformClick());
                    import.Close();
                }, () => ChooseFile(batch, () => Ui.Menu(grid.ContextMenuStrip, "Batches", "Import CSV Batch List...")));
                Assert.Equal(3, listed);
                Assert.Equal(new[] { "Animal UK123456499999 unknown" }, refused);

                // The weights file on the Weigh dialog (its steer cleared first): both steers weighed.
                Ui.Working<frmAddWeight>(weigh =>
                {
                    Next(weigh);
                    Application.DoEvents();
                    Ui.Answering<ValraLin.CyvirenMessageDialog>(DialogResult.Yes, () => Ui.Working<frmImportCsv>(import => Ui.Click(import, "btnSave"),
                        () => ChooseFile(weights, () => Find<Button>(weigh, "btnCsv").PerformClick())));
                    Finish(weigh);
                }, () => Ui.Menu(grid.ContextMenuStrip, "Events", "Weigh...(W)"));
            }
            Assert.Equal((412.5m, 398m), (AnimalFactory.Load("UK123456300017").LastWeight, AnimalFactory.Load("UK123456400018").LastWeight));
        }
    }

    public class AnimalListTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void LivingCowListsItsBlankDatesAndDaysAsTheirFiltersShowThem()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var row = farm.PurchaseAndSelect(screen, "UK123456100029", CattleStatus.Cow, DateTime.Today.AddYears(-4)).Rows.Single();
                // Not yet left, never calved here, not dead: the departure date's "--", the days' and the age at death's "-".
                Assert.Equal(("--", "-", "-"), (row.Cells["DepartureDate"].Text, row.Cells["DaysSinceLastCalved"].Text, row.Cells["AgeMonthDaysAtDeath"].Text));
            }
        }
    }

    public class BatchListingTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void SelectReportWithNoBatchChosenOpensNothing()
        {
            new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                Ui.Working<RalveLia.Cattle.AnimalItems.frmBatchListing>(listing =>
                {
                    // No batch saved yet, so none is chosen.
                    Ui.Menu(Find<UltraGrid>(listing, "gridBatch").ContextMenuStrip, "Reports", "Select Report...");
                    listing.Close();
                }, () => Find<Button>(screen, "btnOpenBatch").PerformClick());
        }
    }

    /// <summary>A batch saved and changed on the animals screen (a farm of its own, so the batch listing above finds no batch saved).</summary>
    public class BatchSaveTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void CowAddedToASavedBatchIsOfferedForSavingWhenTheBatchCloses()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = farm.PurchaseAndSelect(screen, "UK123456100036", CattleStatus.Cow, DateTime.Today.AddYears(-4));
                AddToBatch(grid);
                Ui.Answering<ValraLin.CyvirenMessageDialog>(DialogResult.OK, () => Ui.Working<ValraLin.Dialogs.Batching.frmAddBatch>(add =>
                {
                    Find<Infragistics.Win.UltraWinEditors.UltraTextEditor>(add, "txtName").Text = "Cows";
                    Ui.Click(add, "btnSave");
                }, () => Find<Button>(screen, "btnBatchSaveAs").PerformClick()));
                farm.PurchaseAndSelect(screen, "UK123456100043", CattleStatus.Cow, DateTime.Today.AddYears(-4));
                AddToBatch(grid);
                // The saved batch now holds a second cow, so closing it asks whether to save it.
                Assert.Equal(1, Ui.Answering<ValraLin.CyvirenMessageDialog>(DialogResult.Yes, () => Find<Button>(screen, "btnBatchClose").PerformClick()));
            }
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open();
                Assert.Equal(2, ValraLin.Data.BatchFactory.LoadAll(connection).Single().ItemsCount);
            }
        }

        /// <summary>Opens the grid's menu, which shows the batch items that the screen adds, and adds the selected rows.</summary>
        private static void AddToBatch(UltraGrid grid)
        {
            grid.ContextMenuStrip.Show(grid, new System.Drawing.Point(10, 10));
            Ui.Menu(grid.ContextMenuStrip, "Batches", "Add To Batch...");
            grid.ContextMenuStrip.Close();
        }
    }
}
