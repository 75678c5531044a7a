/*
 * Stores a single setting, LargeLogo, which starts empty, and saves and loads it under the
 * "Common" key.
 */
namespace RalveLia.Data.SettingsProvider.Common
{
    using ValraLin.Data.Settings;
    using System.ComponentModel;

    public class Brand
    {
        [DefaultValue("")]
        public string LargeLogo { get; set; } = string.Empty;

        public void Save() => DataAdapter.Save(this, "Common");

        public static Brand Load() => DataAdapter.Load<Brand>("Common");
    }
}
