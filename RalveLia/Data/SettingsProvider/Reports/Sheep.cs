/*
 * Groups the saved options for each sheep report, one settings object per report, each created by
 * its initializer so a new Sheep has no null member. Save and the static Load both go through
 * DataAdapter with the path array { "Reports" }, the same path Cattle and Stock use.
 */
using RalveLia.Data.SettingsProvider.Reports.SheepProvider;
using ValraLin.Data.Settings;

namespace RalveLia.Data.SettingsProvider.Reports
{
    public class Sheep
    {
        #region Classes
        public FlockManagementRecord FlockManagementRecord { get; set; } = new FlockManagementRecord();
        public HoldingRegister HoldingRegister { get; set; } = new HoldingRegister();
        public MovementLicence MovementLicence { get; set; } = new MovementLicence();
        public OnFarmAt OnFarmAt { get; set; } = new OnFarmAt();
        public ProfitReport ProfitReport { get; set; } = new ProfitReport();
        public Tags Tags { get; set; } = new Tags();
        public EwePerformance EwePerformance { get; set; } = new EwePerformance();
        public SheepSummary SheepSummary { get; set; } = new SheepSummary();
        #endregion

        #region Database Procedures
        public void Save()
        {
            DataAdapter.Save(this, new[] { "Reports" });
        }

        /// <summary>
        /// Returns whatever DataAdapter gives for type Sheep at that path; Save and Load must share
        /// the path for values to round-trip.
        /// </summary>
        public static Sheep Load()
        {
            return DataAdapter.Load<Sheep>(new[] { "Reports" });
        }
        #endregion
    }
}
