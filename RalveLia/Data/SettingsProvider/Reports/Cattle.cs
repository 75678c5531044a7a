/*
 * Groups the saved options for every cattle report into one object: three integer favourites lists
 * plus one settings object per report, each created by its property initializer so a freshly
 * constructed Cattle has no null member. Save hands the whole object, nested report objects
 * included, to DataAdapter with the path array holding only "Reports", and the static Load asks
 * DataAdapter for a Cattle under that same path. The two calls must keep the same path for saved
 * values to come back. Sheep and Stock follow the same pattern with the same path.
 */
using RalveLia.Data.SettingsProvider.Reports.CattleProvider;
using ValraLin.Data.Settings;
using System.Collections.Generic;

namespace RalveLia.Data.SettingsProvider.Reports
{
    public class Cattle
    {
        #region Settings
        /// <summary>
        /// Each favourites list starts empty rather than null; a List&lt;int&gt; keeps duplicates
        /// and insertion order, and nothing here limits either.
        /// </summary>
        public List<int> FavouritesAnimal { get; set; } = new List<int>();
        public List<int> FavouritesSale { get; set; } = new List<int>();
        public List<int> FavouritesPurchase { get; set; } = new List<int>();
        #endregion

        #region Classes
        public AuctionCertificate AuctionCertificate { get; set; } = new AuctionCertificate();
        public HistoryReport HistoryReport { get; set; } = new HistoryReport();
        public JobSheet JobSheet { get; set; } = new JobSheet();
        public MartAnalysis MartAnalysis { get; set; } = new MartAnalysis();
        public MovementBook MovementBook { get; set; } = new MovementBook();
        public ProfitAnalysis ProfitAnalysis { get; set; } = new ProfitAnalysis();
        public WeaningReport WeaningReport { get; set; } = new WeaningReport();
        public WeightAnalysis WeightAnalysis { get; set; } = new WeightAnalysis();
        public WeightComparison WeightComparison { get; set; } = new WeightComparison();
        public TbTest TbTest { get; set; } = new TbTest();
        public CalvingInterval CalvingInterval { get; set; } = new CalvingInterval();
        public PurchaseReport PurchaseReport { get; set; } = new PurchaseReport();
        public TreatmentReason TreatmentReason { get; set; } = new TreatmentReason();
        public WeaningPercentage WeaningPercentageReport { get; set; } = new WeaningPercentage();
        public WeightEightWeeks WeightEightWeeks { get; set; } = new WeightEightWeeks();
        public CalfCollection CalfCollection { get; set; } = new CalfCollection();
        public WeightGainPrediction WeightGainPrediction { get; set; } = new WeightGainPrediction();
        public SlaughterReport SlaughterReport { get; set; } = new SlaughterReport();
        public RpaInspection RpaInspection { get; set; } = new RpaInspection();
        public TransportCertificate TransportCertificate { get; set; } = new TransportCertificate();
        public DeathNotification DeathNotification { get; set; } = new DeathNotification();
        public JohnesTesting JohnesTesting { get; set; } = new JohnesTesting();
        public CalvingPerformance CalvingPerformance { get; set; } = new CalvingPerformance();
        public ViaMeatGrade ViaMeatGrade { get; set; } = new ViaMeatGrade();
        public WeightCard WeightCard { get; set; } = new WeightCard();
        public TreatmentCount TreatmentCount { get; set; } = new TreatmentCount();
        public MonthlyStock MonthlyStock { get; set; } = new MonthlyStock();
        public AnnualInventory AnnualInventory { get; set; } = new AnnualInventory();
        #endregion

        #region Database Procedures
        /// <summary>
        /// Passes this instance as it stands, so any change made to a nested report object before
        /// the call goes with it; what gets stored is up to DataAdapter.
        /// </summary>
        public void Save()
        {
            DataAdapter.Save(this, new[] { "Reports" });
        }

        /// <summary>
        /// Counterpart of Save, using Cattle as the type argument and the same "Reports" path;
        /// callers get whatever DataAdapter returns for that type and path.
        /// </summary>
        public static Cattle Load()
        {
            return DataAdapter.Load<Cattle>(new[] { "Reports" });
        }
        #endregion
    }
}
