using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.TreatmentItems;
using RalveLia.Common;
using RalveLia.Contacts.LocationItems;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Stock.MedicineItems;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
using ValraLin.Validation;
using Xunit;
using static RalveLia.Tests.Cattle.CattleFarm;

namespace RalveLia.Tests.Cattle
{
    public class TreatmentTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void TreatmentGivenIsListedUnderTreatments()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = farm.PurchaseAndSelect(screen, "UK123456100008", CattleStatus.Cow, DateTime.Today.AddYears(-5));
                int refused = -1;
                Ui.Working<frmAddTreatment>(treat =>
                {
                    Find<Button>(treat, "btnOperation").PerformClick();
                    Find<IntDropDown>(treat, "ddReason").Value = TreatmentReason.Lameness;
                    Find<LocationDropDown>(treat, "ddLocation").LocationId = farm.Home.LocationId;
                    // Nobody chosen as having given it: refused with the error dialog.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Next(treat));
                    Find<PersonDropDown>(treat, "ddAdministeredBy").ContactId = farm.Haulier.ContactId;
                    Finish(treat);
                }, () => Ui.Menu(grid.ContextMenuStrip, "Events", "Treatment... (T)"));
                Assert.Equal(1, refused);
            }

            var treatments = MenuSections.LoadArgs(MenuSections.Cattle_Treatments_Index);
            using (var list = new frmTreatment(treatments.FormArgs) { FormIndex = treatments.FormType })
            using (Ui.ShowAsSection(list))
            {
                var given = (Treatment)list.GetMainGrid().Rows.Single().ListObject;
                Assert.Equal(("UK123456100008", "Lameness"), (given.Eartag, given.TreatmentReason));
            }
        }
    }

    public class MedicineTreatmentTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void MedicineFromStockIsTakenAndItsWithdrawalSet()
        {
            var farm = new CattleFarm();
            var stock = new RalveLia.Data.Medical.Medicine { ProductName = "Hoofcare 50", PurchaseDate = DateTime.Today.AddDays(-9), BatchNumber = "HC50", Qty = 100, PurchaseQty = 100, PurchaseUnit = 200, UsageUnit = 200,
                Expiry = DateTime.Today.AddYears(1), TreatmentType = RalveLia.Data.Medical.Enums.TreatmentType.Medicine, WithdrawalCattleMeat = 28, WithdrawalCattleMilk = 7 };
            stock.Update();
            string remaining = null;
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = farm.PurchaseAndSelect(screen, "UK123456100015", CattleStatus.Cow, DateTime.Today.AddYears(-5));
                Ui.Working<frmAddTreatment>(treat =>
                {
                    Find<Button>(treat, "btnStandard").PerformClick();
                    Find<LocationDropDown>(treat, "ddLocation").LocationId = farm.Home.LocationId;
                    Find<PersonDropDown>(treat, "ddAdministeredBy").ContactId = farm.Haulier.ContactId;
                    var medicines = Find<MedicinePage>(treat, "pnlStock");
                    for (int page = 0; page < 6 && !medicines.Visible; page++)
                        Next(treat);
                    var panel = medicines.Panels.Single();
                    panel.StockName = "Hoofcare 50";
                    panel.Dose = 15;
                    panel.TreatmentReasonId = TreatmentReason.Lameness;
                    // The batch's Remaining cell is drawn with the stock left in it.
                    var batches = Find<UltraGrid>(panel, "gridBreakdown");
                    var bar = ((UltraControlContainerEditor)batches.DisplayLayout.Bands[0].Columns["Product"].EditorComponent).RenderingControl.Controls.OfType<UltraProgressBar>().Single();
                    Ui.WaitFor(() => bar.Text != string.Empty);
                    remaining = bar.Text;
                    Finish(treat);
                }, () => Ui.Menu(grid.ContextMenuStrip, "Events", "Treatment... (T)"));
            }
            Assert.Equal("85 ml", remaining);
            Assert.Equal(85m, RalveLia.Data.Medical.MedicineFactory.Load(stock.ProductId).Qty);
            var given = TreatmentFactory.LoadAll().Single(t => t.Eartag == "UK123456100015");
            Assert.Equal(("Hoofcare 50", DateTime.Today.AddDays(28)), (given.MedicineName, given.MeatWithdrawalDate));
        }

        [Fact]
        public void TreatmentUndoneFromTheTreatmentsListGivesItsMedicineBack()
        {
            var farm = new CattleFarm();
            var stock = new RalveLia.Data.Medical.Medicine { ProductName = "Wormaway 10", PurchaseDate = DateTime.Today.AddDays(-9), BatchNumber = "WA10", Qty = 100, PurchaseQty = 100, PurchaseUnit = 200, UsageUnit = 200,
                Expiry = DateTime.Today.AddYears(1), TreatmentType = RalveLia.Data.Medical.Enums.TreatmentType.Medicine, WithdrawalCattleMeat = 14 };
            stock.Update();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = farm.PurchaseAndSelect(screen, "UK123456100022", CattleStatus.Cow, DateTime.Today.AddYears(-5));
                Ui.Working<frmAddTreatment>(treat =>
                {
                    Find<Button>(treat, "btnStandard").PerformClick();
                    Find<LocationDropDown>(treat, "ddLocation").LocationId = farm.Home.LocationId;
                    Find<PersonDropDown>(treat, "ddAdministeredBy").ContactId = farm.Haulier.ContactId;
                    var medicines = Find<MedicinePage>(treat, "pnlStock");
                    for (int page = 0; page < 6 && !medicines.Visible; page++)
                        Next(treat);
                    var panel = medicines.Panels.Single();
                    panel.StockName = "Wormaway 10";
                    panel.Dose = 20;
                    panel.TreatmentReasonId = TreatmentReason.Lameness;
                    Finish(treat);
                }, () => Ui.Menu(grid.ContextMenuStrip, "Events", "Treatment... (T)"));
            }
            Assert.Equal(80m, RalveLia.Data.Medical.MedicineFactory.Load(stock.ProductId).Qty);
            var given = TreatmentFactory.LoadAll().Single(t => t.Eartag == "UK123456100022");

            var treatments = MenuSections.LoadArgs(MenuSections.Cattle_Treatments_Index);
            using (var list = new frmTreatment(treatments.FormArgs) { FormIndex = treatments.FormType })
            using (Ui.ShowAsSection(list))
            {
                var grid = list.GetMainGrid();
                grid.Rows.Single(r => ((Treatment)r.ListObject).EventId == given.EventId).Selected = true;
                Ui.Working<ValraLin.Forms.EditForm>(undo =>
                {
                    Find<Button>(undo, "btnSave").PerformClick();
                    Ui.WaitFor(() => Find<Control>(undo, "btnCancel").Text == "Close");
                    Ui.Click(undo, "btnCancel");
                }, () => Ui.Menu(grid.ContextMenuStrip, "Management", "Undo Treatment..."));
            }
            Assert.Equal(100m, RalveLia.Data.Medical.MedicineFactory.Load(stock.ProductId).Qty);
            Assert.Empty(RalveLia.Data.Stock.ProductUsageFactory.LoadOperation(given.EventId, RalveLia.Data.Stock.ProductUsageOperation.OperationTypes.Treatment));
            Assert.False(AnimalFactory.Load("UK123456100022").InMeatWithdrawal);
        }
    }
}
