using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Common;
using RalveLia.Data.Cattle;
using RalveLia.Data.Medical;
using RalveLia.Medical.HealthPlanItems;
using RalveLia.Medical.Pelrivo;
using RalveLia.Medical.TreatmentItems;
using RalveLia.Stock.PrescriptionItems;
using RalveLia.Tests.Data;
using RalveLia.Data.Stock;
using RalveLia.Data.Stock.Enums;
using ValraLin;
using ValraLin.Dialogs;
using ValraLin.Controls.DropDowns;
using ValraLin.Dialogs.RangeFinder;
using Xunit;
using CalvingResult = RalveLia.Data.Cattle.Enums.CalvingResult;
using Globals = RalveLia.Data.Globals;

namespace RalveLia.Tests.Stock
{
    public class MedicalTests : IClassFixture<FarmDatabase>
    {
        internal static IEnumerable<Control> All(Control parent) => parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(All(child)));

        /// <summary>The dialog's text boxes in the order they show.</summary>
        internal static List<UltraTextEditor> Texts(Form form) => All(form).OfType<UltraTextEditor>().ToList();

        [Fact]
        public void MiscTreatmentTakesItsDoseFromStockAndIsPrintedInTheMedicineBook()
        {
            var wormer = new Medicine { ProductName = "Canine Wormer", PurchaseDate = DateTime.Today.AddDays(-9), BatchNumber = "CW1", Qty = 10, PurchaseQty = 10, PurchaseUnit = 200, UsageUnit = 200, Expiry = DateTime.Today.AddYears(1) };
            wormer.Update();
            var item = MenuSections.LoadArgs(MenuSections.Medical_MiscTreatments_Index);
            using (var screen = new frmTreatment(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                Ui.Working<frmEditTreatment>(add =>
                {
                    var texts = Texts(add);
                    texts[0].Text = "Farm dog Bess";
                    texts[1].Text = "Canine Wormer";
                    texts[3].Text = "Worming";
                    All(add).OfType<UltraNumericEditor>().First().Value = 2m;
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Misc Treatment..."));
                var row = screen.GetMainGrid().Rows.Single(r => (string)r.Cells["MedicineName"].Value == "Canine Wormer");
                Assert.Equal(("Canine Wormer", "CW1"), ((string)row.Cells["MedicineName"].Value, (string)row.Cells["BatchNumber"].Value));
            }
            Assert.Equal(8m, MedicineFactory.Load(wormer.ProductId).Qty);

            item = MenuSections.LoadArgs(MenuSections.Medical_CombinedTreatments_Index);
            using (var screen = new frmCombined(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                Assert.Contains(screen.GetMainGrid().Rows, r => (string)r.Cells["MedicineName"].Value == "Canine Wormer");
                var text = Ui.Printed(() => Ui.Answering<DateRange>(DialogResult.OK, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Medicine Book...")));
                Assert.Contains("Canine Wormer", text);
                Assert.Contains("Farm dog Bess", text);
            }
        }

        [Fact]
        public void MiscTreatmentDosedInPintsTakesAPintsWorthOfMillilitresFromStock()
        {
            var drench = new Medicine { ProductName = "Calf Drench", PurchaseDate = DateTime.Today.AddDays(-9), BatchNumber = "CD1", Qty = 1000, PurchaseQty = 1000, PurchaseUnit = 200, UsageUnit = 203, Expiry = DateTime.Today.AddYears(1) };
            drench.Update();
            var item = MenuSections.LoadArgs(MenuSections.Medical_MiscTreatments_Index);
            using (var screen = new frmTreatment(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                Ui.Working<frmEditTreatment>(add =>
                {
                    var texts = Texts(add);
                    texts[0].Text = "Pet calf Bramble";
                    texts[1].Text = "Calf Drench";
                    All(add).OfType<UltraNumericEditor>().First().Value = 1m;
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Misc Treatment..."));
            // One pint is 568.26125 ml.
            Assert.Equal(431.73875m, MedicineFactory.Load(drench.ProductId).Qty);
        }

        [Fact]
        public void DeletedMiscTreatmentGivesItsDoseBackToStock()
        {
            var medicine = new Medicine { ProductName = "Oxyfarm 100", PurchaseDate = DateTime.Today.AddDays(-9), BatchNumber = "OF100", Qty = 100, PurchaseQty = 100, PurchaseUnit = 200, UsageUnit = 200, Expiry = DateTime.Today.AddYears(1) };
            medicine.Update();
            var item = MenuSections.LoadArgs(MenuSections.Medical_MiscTreatments_Index);
            using (var screen = new frmTreatment(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                Ui.Working<frmEditTreatment>(add =>
                {
                    var texts = Texts(add);
                    texts[0].Text = "House cow Daisy";
                    texts[1].Text = "Oxyfarm 100";
                    All(add).OfType<UltraNumericEditor>().First().Value = 15m;
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Misc Treatment..."));
                Assert.Equal(85m, MedicineFactory.Load(medicine.ProductId).Qty);
                var grid = screen.GetMainGrid();
                var row = grid.Rows.Single(r => (string)r.Cells["MedicineName"].Value == "Oxyfarm 100");
                int treatmentId = ((MiscTreatment)row.ListObject).TreatmentId;
                row.Selected = true;
                Ui.Working<frmDelete>(delete =>
                {
                    ((Button)delete.Controls.Find("btnSave", true)[0]).PerformClick();
                    Ui.WaitFor(() => delete.Controls.Find("btnCancel", true)[0].Text == "Close");
                    ((Button)delete.Controls.Find("btnCancel", true)[0]).PerformClick();
                }, () => Ui.Menu(grid.ContextMenuStrip, "Delete Misc Treatment..."));
                Assert.DoesNotContain(grid.Rows, r => (string)r.Cells["MedicineName"].Value == "Oxyfarm 100");
                Assert.Empty(ProductUsageFactory.LoadOperation(treatmentId, UsageOperation.MiscTreatment));
            }
            Assert.Equal(100m, MedicineFactory.Load(medicine.ProductId).Qty);
        }

        [Fact]
        public void AntibioticGivenAsAMiscTreatmentIsTotalledInTheAntibioticUsageReport()
        {
            var medicine = new Medicine { ProductName = "Tetra Spray", PurchaseDate = DateTime.Today.AddDays(-9), BatchNumber = "TS4", Qty = 50, PurchaseQty = 50, PurchaseUnit = 200, UsageUnit = 200,
                Expiry = DateTime.Today.AddYears(1), AntibioticIngredient = "Oxytetracycline", AntibioticConcentration = 40 };
            medicine.Update();
            var item = MenuSections.LoadArgs(MenuSections.Medical_MiscTreatments_Index);
            using (var screen = new frmTreatment(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                Ui.Working<frmEditTreatment>(add =>
                {
                    var texts = Texts(add);
                    texts[0].Text = "Pet lamb Dot";
                    texts[1].Text = "Tetra Spray";
                    texts[3].Text = "Foot scald";
                    var numbers = All(add).OfType<UltraNumericEditor>().ToList();
                    numbers[0].Value = 2.5m;
                    numbers[1].Value = 1;
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Misc Treatment..."));

            item = MenuSections.LoadArgs(MenuSections.Medical_CombinedTreatments_Index);
            using (var screen = new frmCombined(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var text = Ui.Printed(() => Ui.Answering<DateRange>(DialogResult.OK, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Antibiotic Usage...")));
                // 2.5 ml at 40 mg/ml.
                Assert.Matches(@"Oxytetracycline\s+1\s+100\s+2\.50 ml", text);
            }
        }

        [Fact]
        public void AntibioticGivenInTabletsIsTotalledByTheTablet()
        {
            var medicine = new Medicine { ProductName = "Amoxi Tabs", PurchaseDate = DateTime.Today.AddDays(-9), BatchNumber = "AT1", Qty = 20, PurchaseQty = 20, PurchaseUnit = 1101, UsageUnit = 1101,
                Expiry = DateTime.Today.AddYears(1), AntibioticIngredient = "Amoxicillin", AntibioticConcentration = 40 };
            medicine.Update();
            var item = MenuSections.LoadArgs(MenuSections.Medical_MiscTreatments_Index);
            using (var screen = new frmTreatment(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                Ui.Working<frmEditTreatment>(add =>
                {
                    var texts = Texts(add);
                    texts[0].Text = "Pet lamb Dot";
                    texts[1].Text = "Amoxi Tabs";
                    texts[3].Text = "Joint ill";
                    var numbers = All(add).OfType<UltraNumericEditor>().ToList();
                    numbers[0].Value = 2m;
                    numbers[1].Value = 1;
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Misc Treatment..."));

            item = MenuSections.LoadArgs(MenuSections.Medical_CombinedTreatments_Index);
            using (var screen = new frmCombined(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var text = Ui.Printed(() => Ui.Answering<DateRange>(DialogResult.OK, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Antibiotic Usage...")));
                // 2 tablets at 40 mg a tablet.
                Assert.Matches(@"Amoxicillin\s+1\s+(2\.00 tablet\s+80\s|80\s+2\.00 tablet)", text);
            }
        }

        [Fact]
        public void AllTreatmentsListsTheCattleAndSheepTreatmentsAndTheMedicineBookPrintsThem()
        {
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                var cow = new Animal { Eartag = "UK123456400004", Breed = "HOL", DateOfBirth = new DateTime(2019, 5, 1) };
                cow.Update();
                cow.ReSync();
                new RalveLia.Data.Cattle.Treatment { Animal = cow, EventDate = DateTime.Today.AddDays(-2), TreatmentReason = "Mastitis", MedicineName = "Udder Tube" }.Update();
                var flock = new RalveLia.Data.Sheep.Flock { FlockName = "Ewe Flock", DateCreated = DateTime.Today };
                flock.Update();
                new RalveLia.Data.Sheep.Treatment { FlockId = flock.FlockId, Qty = 40, EventDate = DateTime.Today.AddDays(-1), TreatmentReason = "Scab", MedicineName = "Scab Pour-on" }.Update();
                connection.Commit();
            }
            var item = MenuSections.LoadArgs(MenuSections.Medical_CombinedTreatments_Index);
            using (var screen = new frmCombined(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var rows = screen.GetMainGrid().Rows.Select(r => (RalveLia.Data.Medical.Treatment)r.ListObject).ToList();
                Assert.Contains(rows, t => (t.MedicineName, t.Identification, t.NumberTreated) == ("Udder Tube", "UK123456400004", 1));
                Assert.Contains(rows, t => (t.MedicineName, t.TreatmentReason, t.NumberTreated) == ("Scab Pour-on", "Scab", 40));
                var text = Ui.Printed(() => Ui.Answering<DateRange>(DialogResult.OK, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Medicine Book...")));
                Assert.Contains("Udder Tube", text);
                Assert.Contains("Scab Pour-on", text);
            }
        }

        [Fact]
        public void AllTreatmentsAnswersThatDeleteIsNotAvailableHere()
        {
            new MiscTreatment { TreatmentDate = DateTime.Today, Identification = "Goat Nan", MedicineName = "Goat Drench" }.Update();
            var item = MenuSections.LoadArgs(MenuSections.Medical_CombinedTreatments_Index);
            using (var screen = new frmCombined(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var grid = screen.GetMainGrid();
                grid.Rows.First(r => (string)r.Cells["MedicineName"].Value == "Goat Drench").Selected = true;
                Assert.Equal(1, Ui.Answering<CyvirenMessageDialog>(DialogResult.OK, () => Ui.Menu(grid.ContextMenuStrip, "Delete Treatment...")));
                Assert.Contains(grid.Rows, r => (string)r.Cells["MedicineName"].Value == "Goat Drench");
            }
        }

        [Fact]
        public void HealthPlanMonthIsAddedAndTheBiosecurityPolicyIsKept()
        {
            var item = MenuSections.LoadArgs(MenuSections.Medical_HealthPlan_Index);
            using (var screen = new frmHealthPlan(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                Ui.Working<frmEditHealthPlan>(add =>
                {
                    Texts(add)[0].Text = "Clostridial booster";
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Health Plan Month..."));
                Assert.Equal("Clostridial booster", screen.GetMainGrid().Rows.Single().Cells["Vaccinations"].Value);
            }

            item = MenuSections.LoadArgs(MenuSections.Medical_HealthPlan_Biosecurity_Index);
            using (var screen = new frmBiosecurityPolicy(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                Texts(screen)[0].Text = "Bought-in stock isolated for 28 days";
                All(screen).OfType<UltraButton>().Single(b => b.Text == "Save").PerformClick();
            }
            using (var screen = new frmBiosecurityPolicy(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                Assert.Equal("Bought-in stock isolated for 28 days", Texts(screen)[0].Text);
        }

        [Fact]
        public void PrescriptionIsAddedAndListed()
        {
            var item = MenuSections.LoadArgs(MenuSections.MedicalPrescriptionsIndex);
            using (var screen = new frmPrescription(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                Ui.Working<frmAddPrescription>(add =>
                {
                    Texts(add)[0].Text = "Lameness";
                    All(add).OfType<IntDropDown>().First().Value = ValraLin.Data.Enums.Species.Cattle;
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Prescription..."));
                Assert.Equal("Lameness", screen.GetMainGrid().Rows.Single().Cells["PrescriptionName"].Value);
            }
        }

        [Fact]
        public void CalvingBenchmarkingCountsTheCalvesOfThePeriodByResult()
        {
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                int tag = 100001;
                foreach (var (born, result) in new[] { (-5, CalvingResult.Live), (-4, CalvingResult.Live), (-3, CalvingResult.Stillborn), (-1000, CalvingResult.Live) })
                {
                    var calf = new Animal { Eartag = "UK123456" + tag++, Breed = "AA", DateOfBirth = DateTime.Today.AddDays(born) };
                    calf.Update();
                    calf.ReSync();
                    new Birth { Animal = calf, EventDate = calf.DateOfBirth, CalvingResult = result }.Update();
                }
                connection.Commit();
            }
            var text = Ui.Printed(() => Ui.Working<frmPelrivoCalving>(dialog => Ui.Click(dialog, "btnSave"), () =>
            {
                using (var report = new frmPelrivoCalving())
                    report.ShowDialog();
            }));
            Assert.Matches(@"Live\s+2\s+66\.7", text);
            Assert.Matches(@"Stillborn\s+1\s+33\.3", text);
            Assert.Matches(@"Total\s+3\s+100\.0", text);
        }
    }

    public class PrescriptionTests : IClassFixture<FarmDatabase>
    {
        /// <summary>The dialog's medicine panel lies below its details, whose labels can be read.</summary>
        private static PrescriptionItemPanel Medicine(Form dialog)
        {
            var details = MedicalTests.All(dialog).OfType<TableLayoutPanel>().Single();
            var medicine = MedicalTests.All(dialog).OfType<PrescriptionItemPanel>().Single();
            Assert.True(medicine.RectangleToScreen(medicine.ClientRectangle).Top >= details.RectangleToScreen(details.ClientRectangle).Bottom);
            Assert.All(details.Controls.OfType<UltraLabel>(), label => Assert.True(label.Height >= label.Font.Height, label.Text));
            return medicine;
        }

        [Fact]
        public void PrescriptionShowsItsMedicineBelowItsDetails()
        {
            var item = MenuSections.LoadArgs(MenuSections.MedicalPrescriptionsIndex);
            using (var screen = new frmPrescription(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                Ui.Working<frmAddPrescription>(add =>
                {
                    MedicalTests.Texts(add)[0].Text = "Lameness";
                    MedicalTests.All(add).OfType<IntDropDown>().First().Value = ValraLin.Data.Enums.Species.Cattle;
                    MedicalTests.All(add).OfType<UltraButton>().Single(b => b.Text == "Add Medicine").PerformClick();
                    var medicine = Medicine(add);
                    typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(medicine.Controls.Find("lblSupplement", true)[0], new object[] { EventArgs.Empty });
                    medicine.Controls.Find("ddSupplementName", true)[0].Text = "Hoof Balm";
                    ((ValraLin.Controls.NumberEditors.QuantityEditor)medicine.Controls.Find("numQty", true)[0]).Value = 2m;
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Add Prescription..."));

                screen.GetMainGrid().Rows.Single().Selected = true;
                Ui.Working<frmEditPrescription>(edit =>
                {
                    Assert.Equal("Hoof Balm", Medicine(edit).Controls.Find("ddSupplementName", true)[0].Text);
                    edit.Close();
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "View/Edit Prescription..."));
            }
        }
    }
}
