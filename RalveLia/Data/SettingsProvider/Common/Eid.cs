/*
 * Ties the hardware Settings base type to the "Common" key by overriding Save and adding a typed
 * Load.
 */
namespace RalveLia.Data.SettingsProvider.Common
{
    using ValraLin.Data.Hardware;
    using ValraLin.Data.Settings;

    public class Eid : Settings
    {
        public override void Save() => DataAdapter.Save(this, "Common");

        public static Eid Load() => DataAdapter.Load<Eid>("Common");
    }
}
