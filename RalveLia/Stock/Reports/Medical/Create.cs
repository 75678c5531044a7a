using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.ActiveReports.Export.Pdf.Section;
using RalveLia.Data.Medical;
using RalveLia.Stock.Reports;
using RalveLia.Stock.Reports.MedicinePurchase;
using ValraLin;
using ValraLin.Data;
using ValraLin.Dialogs.RangeFinder;
using ValraLin.Print;
using ValraLin.Print.Reports;
using Species = ValraLin.Data.Enums.Species;

namespace RalveLia.Medical.Reports
{
    /// <summary>
    /// Entry points for the medical reports. Each asks for the period in a modal dialog, with the
    /// year ending today as the default, and stops unless it is confirmed with OK.
    /// </summary>
    public static class Create
    {
        private static void Show(string title, Func<DateTime, DateTime, GrapeCity.ActiveReports.SectionReport> report)
        {
            using (DateRange dateRange = new DateRange(title, DateTime.Today.PreviousYears(1), DateTime.Today))
            {
                if (dateRange.ShowDialog() != DialogResult.OK) return;
                var from = dateRange.From;
                var to = dateRange.To;
                Preview.PreviewReport(() => report(from, to).RunReport());
            }
        }

        public static void MedicineBook() => Show("Medicine Book", (from, to) => new rptMedicineBook(from, to));

        /// <summary>Writes the medicine book of the year ending today to a PDF file, with no prompt.</summary>
        public static void ExportMedicineBook(string filePath)
        {
            var report = new rptMedicineBook(DateTime.Today.PreviousYears(1), DateTime.Today).RunReport();
            using (var pdf = new PdfExport()) pdf.Export(report.Document, filePath);
        }

        public static void MedicinePurchaseBook() => Show("Medicine Purchase Book", (from, to) => new rptMedicinePurchase(from, to));

        public static void AntibioticUsage() => Show("Antibiotic Usage", (from, to) => new rptAntibioticUsage(from, to));

        public static void AntibioticPurchaseCollation() => Show("Antibiotic Purchases", (from, to) => new rptAntibioticPurchase(from, to));

        public static void SvacCalculation() => Show("Antibiotic Usage by Ingredient", (from, to) => new rptSvacCalculation(from, to));
    }

    /// <summary>Every treatment given in the period, oldest first, with its withdrawal dates.</summary>
    public class rptMedicineBook : ListReport
    {
        private readonly DateTime from;
        private readonly DateTime to;

        public rptMedicineBook(DateTime from, DateTime to) : base("Medicine Book", Period(from, to),
            ("Date", "TreatmentDate", 0.8f), ("Species", "Species", 0.6f), ("Animals", "Identification", 1.2f), ("Medicine", "MedicineName", 1.3f),
            ("Batch No", "BatchNumber", 0.8f), ("Dose", "Dose", 0.8f), ("Reason", "TreatmentReason", 1.0f), ("Meat W/D", "MeatWithdrawalDate", 1.0f))
        {
            this.from = from;
            this.to = to;
        }

        protected override IEnumerable<object[]> Rows() => TreatmentFactory.LoadComprehensiveMedicineBook(from, to).OrderBy(item => item.TreatmentDate)
            .Select(item => new object[] { item.TreatmentDate.ToShortDateString(), Species.ToString(item.Species), item.Identification, item.MedicineName,
                item.BatchNumber, Qty(item.Dose, item.DoseUnit), item.TreatmentReason,
                item.MeatWithdrawal < 0 ? string.Empty : item.MeatWithdrawalDate.ToShortDateString() });
    }

    /// <summary>Antibiotic treatments in the period, with the amount of active ingredient given.</summary>
    public class rptAntibioticUsage : ListReport
    {
        private readonly DateTime from;
        private readonly DateTime to;

        public rptAntibioticUsage(DateTime from, DateTime to) : base("Antibiotic Usage", Period(from, to),
            ("Date", "TreatmentDate", 0.9f), ("Species", "Species", 0.7f), ("Medicine", "MedicineName", 1.6f), ("Ingredient", "AntibioticIngredient", 1.6f),
            ("Treated", "NumberTreated", 0.7f), ("Dose", "Dose", 1.0f), ("Amount", "AntibioticAmount", 1.0f))
        {
            this.from = from;
            this.to = to;
        }

        protected override IEnumerable<object[]> Rows() => TreatmentFactory.LoadAntibioticUsageReport(from, to).OrderBy(item => item.TreatmentDate)
            .Select(item => new object[] { item.TreatmentDate.ToShortDateString(), Species.ToString(item.Species), item.MedicineName, item.AntibioticIngredient,
                item.NumberTreated, Qty(item.Dose, item.DoseUnit), item.AntibioticAmount.ToString("#,##0.###") });
    }

    /// <summary>Antibiotic given in the period, totalled for each active ingredient and species.</summary>
    public class rptSvacCalculation : ListReport
    {
        private readonly DateTime from;
        private readonly DateTime to;

        public rptSvacCalculation(DateTime from, DateTime to) : base("Antibiotic Usage by Ingredient", Period(from, to),
            ("Ingredient", "AntibioticIngredient", 2.5f), ("Species", "Species", 1.0f), ("Treatments", "Treatments", 1.5f), ("Amount", "AntibioticAmount", 2.5f))
        {
            this.from = from;
            this.to = to;
        }

        protected override IEnumerable<object[]> Rows() => TreatmentFactory.LoadAntibioticUsageReport(from, to)
            .GroupBy(item => new { item.AntibioticIngredient, item.Species }).OrderBy(group => group.Key.AntibioticIngredient).ThenBy(group => group.Key.Species)
            .Select(group => new object[] { group.Key.AntibioticIngredient, Species.ToString(group.Key.Species), group.Count(),
                group.Sum(item => item.AntibioticAmount).ToString("#,##0.###") });
    }

    /// <summary>Medicines with an antibiotic ingredient bought in the period, oldest purchase first.</summary>
    public class rptAntibioticPurchase : ListReport
    {
        private readonly DateTime from;
        private readonly DateTime to;

        public rptAntibioticPurchase(DateTime from, DateTime to) : base("Antibiotic Purchases", Period(from, to),
            ("Purchased", "PurchaseDate", 0.9f), ("Medicine", "ProductName", 1.9f), ("Ingredient", "AntibioticIngredient", 1.6f),
            ("Batch No", "BatchNumber", 1.0f), ("Quantity", "Qty", 1.1f), ("Supplier", "Supplier", 1.0f))
        {
            this.from = from;
            this.to = to;
        }

        protected override IEnumerable<object[]> Rows() => MedicineFactory.LoadAll()
            .Where(item => item.PurchaseDate >= from && item.PurchaseDate <= to && !string.IsNullOrEmpty(item.AntibioticIngredient))
            .OrderBy(item => item.PurchaseDate)
            .Select(item => new object[] { item.PurchaseDate.ToShortDateString(), item.ProductName, item.AntibioticIngredient, item.BatchNumber,
                Qty(item.PurchaseQty, item.PurchaseUnit), Supplier(item.Supplier) });
    }
}
