using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Common;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Contacts;
using RalveLia.Data.Medical;
using RalveLia.Stock.DisposalItems;
using RalveLia.Stock.MedicineItems;
using RalveLia.Tests.Data;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;
using ValraLin.Dialogs.RangeFinder;
using ValraLin.Validation;
using ValraLin.Veterinary;
using Xunit;

namespace RalveLia.Tests.Stock
{
    public class MedicineTests : IClassFixture<FarmDatabase>
    {
        private static frmMedicine Open(int index)
        {
            var item = MenuSections.LoadArgs(index);
            return new frmMedicine(item.FormArgs) { FormIndex = item.FormType };
        }

        private static string[] Names(int index)
        {
            using (var screen = Open(index))
            using (Ui.ShowAsSection(screen))
                return screen.GetMainGrid().Rows.Select(r => (string)r.Cells["ProductName"].Value).ToArray();
        }

        /// <summary>Clicks a wizard's Next button the given number of times.</summary>
        internal static void Next(Form wizard, int pages)
        {
            for (int page = 0; page < pages; page++)
                ((Button)wizard.Controls.Find("btnSave", true)[0]).PerformClick();
        }

        [Fact]
        public void PurchasedSupplementIsAvailableUntilDisposedThenEmpty()
        {
            using (var screen = Open(MenuSections.Stock_Medicines_Available_Index))
            using (Ui.ShowAsSection(screen))
            {
                var grid = screen.GetMainGrid();
                Ui.Working<frmAddSupplement>(add =>
                {
                    add.Controls.Find("ddProductName", true)[0].Text = "Mineral Drench";
                    ((QuantityEditor)add.Controls.Find("numQty", true)[0]).Value = 5;
                    Next(add, 2);
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(grid.ContextMenuStrip, "Purchase Supplement (S)"));
                var row = grid.Rows.Single(r => (string)r.Cells["ProductName"].Value == "Mineral Drench");
                Assert.Equal(5m, row.Cells["Qty"].Value);

                row.Selected = true;
                Ui.Working<frmAddDisposal>(dispose =>
                {
                    dispose.Controls.Find("txtDescription", true)[0].Text = "Spilt";
                    Ui.Click(dispose, "btnSave");
                }, () => Ui.Menu(grid.ContextMenuStrip, "Management", "Disposed Medicine..."));
            }
            Assert.DoesNotContain("Mineral Drench", Names(MenuSections.Stock_Medicines_Available_Index));
            Assert.Contains("Mineral Drench", Names(MenuSections.Stock_Medicines_Empty_Index));
            Assert.Contains("Mineral Drench", Names(MenuSections.Stock_Medicines_All_Index));

            // The disposal is listed with the disposed records.
            var disposals = MenuSections.LoadArgs(MenuSections.Stock_Disposals_Index);
            using (var screen = new frmDisposal(disposals.FormArgs) { FormIndex = disposals.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var row = screen.GetMainGrid().Rows.Single(r => (string)r.Cells["ProductName"].Value == "Mineral Drench");
                Assert.Equal(("Spilt", 5m), ((string)row.Cells["Description"].Value, (decimal)row.Cells["DisposedQty"].Value));
            }
        }

        [Fact]
        public void LicensedMedicinePickedFromTheVmdListIsAvailableAndItsAntibioticReported()
        {
            var vets = new Person { ContactName = "Hillside Vets", ShowInDropDown = true };
            vets.Update();
            RalveLia.Data.Globals.ResetContacts();
            using (var screen = Open(MenuSections.Stock_Medicines_Available_Index))
            using (Ui.ShowAsSection(screen))
            {
                var grid = screen.GetMainGrid();
                int refused = -1;
                Ui.Working<frmAddMedicine>(add =>
                {
                    // No medicine picked: refused.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Next(add, 1));
                    Ui.Working<frmFindMedicine>(find =>
                    {
                        var results = (UltraGrid)find.Controls.Find("gridResults", true)[0];
                        Ui.DoubleClickRow(results, results.Rows.ToList().FindIndex(r => ((string)r.Cells["Name"].Value).StartsWith("Oxyfarm 200")));
                    }, () => ((Button)add.Controls.Find("btnFindMedicine", true)[0]).PerformClick());
                    add.Controls.Find("txtBatchNumber", true)[0].Text = "OX221";
                    ((QuantityEditor)add.Controls.Find("numQty", true)[0]).Value = 100;
                    ((PersonDropDown)add.Controls.Find("ddSupplier", true)[0]).ContactId = vets.ContactId;
                    ((DateEditor)add.Controls.Find("dtpExpiry", true)[0]).Value = DateTime.Today.AddYears(1);
                    // Details, withdrawals, notes, summary.
                    Next(add, 3);
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(grid.ContextMenuStrip, "Purchase Medicine... (P)"));
                Assert.Equal(1, refused);
                var row = grid.Rows.Single(r => (string)r.Cells["BatchNumber"].Value == "OX221");
                Assert.Equal(("Oxyfarm 200 LA Solution for Injection", 100m), ((string)row.Cells["ProductName"].Value, (decimal)row.Cells["Qty"].Value));

                var text = Ui.Printed(() => Ui.Answering<DateRange>(DialogResult.OK, () => Ui.Menu(grid.ContextMenuStrip, "Reports", "Antibiotic Purchase Collation...")));
                Assert.Contains("Oxytetracycline", text);
                Assert.Contains("OX221", text);
            }
            var bought = MedicineFactory.LoadAvailable().Single(m => m.BatchNumber == "OX221");
            Assert.Equal((28, 7), (bought.WithdrawalCattleMeat, bought.WithdrawalCattleMilk));
        }

        [Fact]
        public void MedicinePurchaseSummaryPrintsThePurchasesOfThePeriod()
        {
            new Medicine { ProductName = "Fluke Dose", PurchaseDate = DateTime.Today.AddDays(-3), BatchNumber = "FD77", Qty = 2, PurchaseQty = 2, PurchaseUnit = 200, Expiry = DateTime.Today.AddYears(1) }.Update();
            new Medicine { ProductName = "Old Wormer", PurchaseDate = DateTime.Today.AddYears(-3), BatchNumber = "OW1", Qty = 1, PurchaseQty = 1, PurchaseUnit = 200, Expiry = DateTime.Today.AddYears(-1) }.Update();
            using (var screen = Open(MenuSections.Stock_Medicines_All_Index))
            using (Ui.ShowAsSection(screen))
            {
                var text = Ui.Printed(() => Ui.Answering<DateRange>(DialogResult.OK, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Reports", "Purchase Summary...")));
                Assert.Contains("Fluke Dose", text);
                Assert.Contains("FD77", text);
                Assert.DoesNotContain("Old Wormer", text);
            }
        }
    }
}
