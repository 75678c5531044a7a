namespace RalveLia.Data.SettingsProvider.Common
{
    using ValraLin.Data.Settings;

    /// <summary>
    /// The Common settings group that is stored encrypted.
    /// </summary>
    public class Secure
    {
        public void Save() => DataAdapter.Encrypt(this, "Common");

        public static Secure Load() => DataAdapter.Decrypt<Secure>("Common");
    }
}
