/*
 * Groups the NVZ report settings and saves and loads them as one object under the "Reports" key.
 */
namespace RalveLia.Data.SettingsProvider.Reports
{
    using NvzProvider;
    using ValraLin.Data.Settings;

    public class Nvz
    {
        public void Save() => DataAdapter.Save(this, "Reports");

        public static Nvz Load() => DataAdapter.Load<Nvz>("Reports");

        /// <summary>
        /// Each of the five report objects is created by an initializer, so a new Nvz never has a
        /// null group.
        /// </summary>
        public Booklet Booklet { get; set; } = new Booklet();
        public FieldRecords FieldRecords { get; set; } = new FieldRecords();
        public ManureStorage ManureStorage { get; set; } = new ManureStorage();
        public NitrogenFarmLimit NitrogenFarmLimit { get; set; } = new NitrogenFarmLimit();
        public NitrogenMaxLimit NitrogenMaxLimit { get; set; } = new NitrogenMaxLimit();
    }
}
