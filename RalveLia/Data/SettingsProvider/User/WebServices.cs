using System.ComponentModel;
using ValraLin.Data.Settings;

namespace RalveLia.Data.SettingsProvider.User
{
    /// <summary>
    /// Web service retry and warning choices, saved per profile.
    /// </summary>
    public class WebServices
    {
        [DefaultValue(true)] public bool CtsCredentialsCheck { get; set; } = true;
        [DefaultValue(0)] public int CtsReceiptsTab { get; set; } = 0;
        [DefaultValue(3)] public int CtsRetryAttempts { get; set; } = 3;

        /// <summary>
        /// Milliseconds between retries.
        /// </summary>
        [DefaultValue(1000)] public int CtsRetryDelay { get; set; } = 1000;
        [DefaultValue(true)] public bool LiSheepConfirmOnlyWarning { get; set; } = true;
        [DefaultValue(true)] public bool LiSheepRejectWarning { get; set; } = true;

        public void Save()
        {
            DataAdapter.Save(this, Folders.UserFolderName, Globals.Profile.Id);
        }

        public static WebServices Load()
        {
            return DataAdapter.Load<WebServices>(Folders.UserFolderName, Globals.Profile.Id);
        }
    }
}
