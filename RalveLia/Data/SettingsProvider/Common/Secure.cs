namespace RalveLia.Data.SettingsProvider.Common
{
    using ValraLin.Data.Settings;

    /// <summary>
    /// The Common settings group that is stored encrypted.
    /// </summary>
    public class Secure
    {
        /// <summary>The licence agreement version the user last agreed to; 0 until they agree.</summary>
        public int LicenceVersion { get; set; }

        public void Save() => DataAdapter.Encrypt(this, "Common");

        public static Secure Load() => DataAdapter.Decrypt<Secure>("Common");
    }
}
