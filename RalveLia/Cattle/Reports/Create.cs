using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.Charts.CalvingCycleCharts;
using RalveLia.Cattle.Reports.AnnualInventory;
using RalveLia.Cattle.Reports.MonthlyStock;
using RalveLia.Cattle.Reports.TbTesting;
using RalveLia.Cattle.Reports.TreatmentCount;
using RalveLia.Cattle.Reports.TreatmentReasons;
using RalveLia.Cattle.Reports.WeaningPercentage;
using RalveLia.Cattle.Reports.WeightCard;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Interfaces;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.WebServices.Abri;
using RalveLia.Data.WebServices.Abri.Enums;
using RalveLia.Data.WebServices.Grassroots;
using RalveLia.Data.WebServices.Grassroots.Enums;
using RalveLia.Data.WebServices.PedigreePlus;
using RalveLia.Data.WebServices.PedigreePlus.Enums;
using ValraLin.Print;
using ValraLin.Print.Reports;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.Reports
{
    /// <summary>
    /// Add reports in the Big Book Of Cattle Reports. Each method asks for its options where the
    /// report has an options dialog, then previews the report.
    /// </summary>
    public static class Create
    {
        private static void Show(Func<GrapeCity.ActiveReports.SectionReport> report) => Preview.PreviewReport(report, Farm.Connection.GetConnection);

        /// <summary>Shows the options dialog; true when the user chose Preview.</summary>
        private static bool Ask(Form form)
        {
            using (form)
                return form.ShowDialog() == DialogResult.OK;
        }

        #region Reports with an options dialog
        public static void WeightCard(List<Animal> animals)
        {
            if (Ask(new frmWeightCard())) Show(() => new rptWeightCard(animals).RunReport());
        }

        /// <summary>A blank sheet for the animals; the test values are not filled in.</summary>
        public static void TbTest(List<Animal> animals)
        {
            if (Ask(new frmTbTest(false))) Show(() => new rptTbTest2(animals).RunReport());
        }

        /// <summary>The sheet for recorded tests, with their readings where the settings say so.</summary>
        public static void TbTest(List<TbTest> tests)
        {
            if (Ask(new frmTbTest(true))) Show(() => new rptTbTest2(tests).RunReport());
        }

        public static void AnnualInventory()
        {
            if (Ask(new frmAnnualInventory())) Show(() => new rptAnnualInventory().RunReport());
        }

        public static void WeaningPercentage()
        {
            if (Ask(new frmWeaningPercentage())) Show(() => new rptWeaningPercentage().RunReport());
        }

        public static void MonthlyStock()
        {
            if (Ask(new frmMonthlyStock())) Show(() => new rptMonthlyStock().RunReport());
        }

        /// <summary>Shown by the treatment reasons dialog once it has its dates.</summary>
        public static void TreatmentReasons() => Show(() => new rptTreatmentReason().RunReport());

        /// <summary>Shown by the weight gain prediction dialog once it has its intervals.</summary>
        public static void WeightGainPrediction(List<Animal> animals) => Show(() => new rptWeightGainPrediction(animals).RunReport());

        public static void TreatmentCount(List<Animal> animals)
        {
            if (Ask(new frmTreatmentCount())) Show(() => new rptTreatmentCount(animals).RunReport());
        }
        #endregion

        #region Animal reports
        public static void MovementBook() => Show(() => new rptMovementBook().RunReport());
        public static void RpaInspection() => Show(() => new rptRpaInspection().RunReport());
        public static void TreatmentsBetween() => Show(() => new rptTreatmentsBetween().RunReport());
        public static void AgeAtFirstCalf() => Show(() => new rptAgeAtFirstCalf().RunReport());
        public static void CalvingStatistics() => Show(() => new rptCalvingStatistics().RunReport());
        public static void StocktakeCalving() => Show(() => new rptStocktakeCalving().RunReport());
        public static void MartAnalysis() => Show(() => new rptMartAnalysis().RunReport());
        public static void BodyConditionCard(List<Animal> animals) => Show(() => new rptBodyConditionCard(animals).RunReport());
        public static void Genealogy(List<Animal> animals) => Show(() => new rptGenealogy(animals).RunReport());
        public static void CalvingInterval(List<Animal> animals) => Show(() => new rptCalvingInterval(animals).RunReport());
        public static void JobSheet(List<Animal> animals) => Show(() => new rptJobSheet(animals).RunReport());
        public static void ProfitAnalysis(List<Animal> animals) => Show(() => new rptProfitAnalysis(animals).RunReport());
        public static void AgeAnalysis(List<Animal> animals) => Show(() => new rptAgeAnalysis(animals).RunReport());
        public static void WeightAnalysis(List<Animal> animals) => Show(() => new rptWeightAnalysis(animals).RunReport());
        public static void ProgenyReport(List<Animal> animals) => Show(() => new rptProgenyReport(animals).RunReport());
        public static void HistoryReport(List<Animal> animals) => Show(() => new rptHistoryReport(animals).RunReport());
        public static void WeightEightWeeks(List<Animal> animals) => Show(() => new rptWeightEightWeeks(animals).RunReport());
        public static void JohnesTest(List<Animal> animals) => Show(() => new rptJohnesTest(animals).RunReport());
        public static void WeaningReport(List<Animal> animals) => Show(() => new rptWeaningReport(animals).RunReport());
        public static void WeaningReminder(List<Animal> animals) => Show(() => new rptWeaningReminder(animals).RunReport());
        public static void CalvingPerformance(List<Animal> animals) => Show(() => new rptCalvingPerformance(animals).RunReport());
        public static void SlaughterReport(List<Animal> animals) => Show(() => new rptSlaughterReport(animals).RunReport());
        public static void PurchaseReport(List<Animal> animals) => Show(() => new rptPurchaseReport(animals).RunReport());
        public static void CalfCollection(List<Animal> animals) => Show(() => new rptCalfCollection(animals).RunReport());
        public static void ViaGradeGrid(List<Animal> animals) => Show(() => new rptViaGradeGrid(animals).RunReport());
        public static void ClosingReport(List<Animal> animals) => Show(() => new rptClosingReport(animals).RunReport());

        /// <param name="chartType">The chart the comparison came from (2: weights).</param>
        public static void WeightComparison(int chartType, List<Animal> groupOne, List<Animal> groupTwo) => Show(() => new rptWeightComparison(chartType, groupOne, groupTwo).RunReport());

        public static void OnFarmAtStatsAge(List<OnFarmStat> stats, string title) => Show(() => new rptOnFarmAtStatsAge(stats, title).RunReport());
        public static void OnFarmAtStatsStatus(List<Tuple<string, int>> stats, string title) => Show(() => new rptOnFarmAtStatsStatus(stats, title).RunReport());
        public static void CalvingCycle(CalvingCycleColumnChart chart) => Show(() => new rptCalvingCycle(chart).RunReport());
        public static void TreatmentCourse(IEnumerable<Treatment> treatments, DateTime date) => Show(() => new rptTreatmentCourse(treatments.ToList(), date).RunReport());
        public static void Sbcs(List<string> eartags) => Show(() => new rptSbcs(eartags).RunReport());
        #endregion

        #region Movements, sales and purchases
        /// <param name="country">The home nation whose letter is printed (9002: Scotland); 0 for the farm's own.</param>
        public static void DeathNotificationLetter(IEnumerable<Transport> deaths, int country = 0) => Show(() => new rptDeathNotificationLetter(deaths.ToList(), country).RunReport());
        public static void TransportCertificate(List<IMovement> movements) => Show(() => new rptTransportCertificate(movements).RunReport());
        public static void AuctionCertificate(List<Sale> sales) => Show(() => new rptAuctionCertificate(sales).RunReport());
        public static void TradePurchaseReport(List<Purchase> purchases) => Show(() => new rptTradePurchaseReport(purchases).RunReport());
        public static void TradePurchaseReport(List<Trade> trades) => Show(() => new rptTradePurchaseReport(trades).RunReport());
        public static void TradeSaleReport(List<Sale> sales) => Show(() => new rptTradeSaleReport(sales).RunReport());
        public static void TradeSaleReport(List<Trade> trades) => Show(() => new rptTradeSaleReport(trades).RunReport());
        #endregion

        #region Receipts
        public static void CtsPassportApplicationReceipt(string transactionId) => Show(() => new rptCtsReceipt("Passport Application Receipt", transactionId).RunReport());
        public static void CtsMovementNotificationReceipt(string transactionId) => Show(() => new rptCtsReceipt("Movement Notification Receipt", transactionId).RunReport());
        public static void CtsDeathNotificationReceipt(string transactionId) => Show(() => new rptCtsReceipt("Death Notification Receipt", transactionId).RunReport());
        public static void CtsPassportLegacyReceipt(string submission, string result, string receiptNumber) => LegacyReceipt("Passport Application Receipt", submission, result, receiptNumber);
        public static void CtsMovementLegacyReceipt(string submission, string result, string receiptNumber) => LegacyReceipt("Movement Notification Receipt", submission, result, receiptNumber);
        public static void CtsDeathLegacyReceipt(string submission, string result, string receiptNumber) => LegacyReceipt("Death Notification Receipt", submission, result, receiptNumber);

        private static void LegacyReceipt(string title, string submission, string result, string receiptNumber) =>
            Show(() => new rptReceipt(title, "Receipt " + receiptNumber, ("Submitted", submission), ("Result", result)).RunReport());

        /// <param name="breakdown">Counts by key: 1 on the farm's records only, 2 on CTS only, 3 on both, 4 eartags, 6 animals queried, 7 movements queried.</param>
        public static void CtsCrossCheckReceipt(Dictionary<int, int> breakdown, List<string> holdingNumbers)
        {
            var names = new Dictionary<int, string> { { 1, "On farm records only" }, { 2, "On CTS only" }, { 3, "On both" }, { 4, "Eartags" }, { 6, "Animals queried" }, { 7, "Movements queried" } };
            Show(() => new rptReceipt("CTS Cross Check", string.Join(", ", holdingNumbers), breakdown.Select(item => (names.TryGetValue(item.Key, out var name) ? name : item.Key.ToString(), item.Value.ToString())).ToArray()).RunReport());
        }

        public static void ScotMovesBirthReceipt(string internalId) => Show(() => new rptScotMovesReceipt("Birth Notification Receipt", internalId).RunReport());
        public static void ScotMovesBirthDiedReceipt(string internalId) => Show(() => new rptScotMovesReceipt("Birth And Death Notification Receipt", internalId).RunReport());
        public static void ScotMovesMovementReceipt(string internalId) => Show(() => new rptScotMovesReceipt("Movement Receipt", internalId).RunReport());
        public static void ScotMovesWithinBusinessReceipt(string internalId) => Show(() => new rptScotMovesReceipt("Within Business Movement Receipt", internalId).RunReport());
        public static void ScotMovesDeathReceipt(string internalId) => Show(() => new rptScotMovesReceipt("Death Notification Receipt", internalId).RunReport());
        public static void ScotMovesTradeReceipt(string internalId) => Show(() => new rptScotMovesReceipt("Trade Receipt", internalId).RunReport());
        public static void AbriWeightReceipt(AbriMessage message) => SocietyReceipt("Weight Receipt", message.MessageSociety, AbriMessageType.ToString(message.MessageType), message.MessageDate, message.EmailAddress, message.LogId);
        public static void AbriRegistratrionReceipt(AbriMessage message) => SocietyReceipt("Registration Receipt", message.MessageSociety, AbriMessageType.ToString(message.MessageType), message.MessageDate, message.EmailAddress, message.LogId);
        public static void GrassrootsRegistratrionReceipt(GrassrootsMessage message) => SocietyReceipt("Registration Receipt", message.MessageSociety, GrassrootsMessageType.ToString(message.MessageType), message.MessageDate, message.EmailAddress, message.LogId);

        private static void SocietyReceipt(string title, int society, string messageType, DateTime date, string email, string logId) =>
            Show(() => new rptReceipt(title, BreedSociety.ToString(society), ("Message", messageType), ("Sent", date.ToString("dd/MM/yyyy HH:mm")), ("E-mail", email), ("Log", logId)).RunReport());

        public static void PedigreePlusRegistratrionReceipt(List<PedigreePlusApplication> applications) => Show(() => new rptReceipt("Registration Receipt", applications.Count + " applications",
            applications.Select(item => (item.Eartag, $"{BreedSociety.ToString(item.Society)}, sent {item.DateSent:dd/MM/yyyy}, {PedigreePlusApplicationStatus.ToString(item.ApplicationStatus)}")).ToArray()).RunReport());
        #endregion
    }
}
