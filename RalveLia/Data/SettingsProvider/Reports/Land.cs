/*
 * Groups the land report settings and saves and loads them as one object under the "Reports" key.
 */
namespace RalveLia.Data.SettingsProvider.Reports
{
    using LandProvider;
    using ValraLin.Data.Settings;

    public class Land
    {
        public void Save() => DataAdapter.Save(this, "Reports");

        public static Land Load() => DataAdapter.Load<Land>("Reports");

        /// <summary>
        /// Each report object is created by an initializer, so a new Land never has a null report
        /// group.
        /// </summary>
        public CropReport CropReport { get; set; } = new CropReport();

        public TreatmentSummary TreatmentSummary { get; set; } = new TreatmentSummary();

        public HarvestStorage HarvestStorage { get; set; } = new HarvestStorage();

        public NutrientReport NutrientReport { get; set; } = new NutrientReport();
    }
}
