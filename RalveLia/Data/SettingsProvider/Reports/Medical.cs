/*
 * Groups the medical report settings and saves and loads them as one object under the "Reports"
 * key.
 */
namespace RalveLia.Data.SettingsProvider.Reports
{
    using MedicalProvider;
    using ValraLin.Data.Settings;

    public class Medical
    {
        public void Save() => DataAdapter.Save(this, "Reports");

        public static Medical Load() => DataAdapter.Load<Medical>("Reports");

        /// <summary>
        /// Each report object is created by an initializer, so a new Medical never has a null
        /// report group.
        /// </summary>
        public MedicineBook MedicineBook { get; set; } = new MedicineBook();

        public MedicinePurchaseBook MedicinePurchaseBook { get; set; } = new MedicinePurchaseBook();

        public AntibioticUsage AntibioticUsage { get; set; } = new AntibioticUsage();

        public AntibioticCollation AntibioticCollation { get; set; } = new AntibioticCollation();
    }
}
