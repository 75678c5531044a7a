namespace RalveLia.Data.SettingsProvider
{
    /// <summary>
    /// Folder names under the user data folder that the settings groups are stored in:
    /// Settings\Common for application-wide groups, Settings\User\&lt;profile&gt; per profile.
    /// </summary>
    public static class Folders
    {
        public const string RootFolderName = "Settings";
        public const string CommonFolderName = "Common";
        public const string UserFolderName = "User";
    }
}
