using System.IO;

namespace RalveLia.Data.Sheep
{
    /// <summary>
    /// Where the sheep documents (exported registers and records) are kept: one folder per
    /// profile under the master folder, all under the archive folder that a restore writes back to.
    /// </summary>
    public static class Documents
    {
        public static string ArchiveFolder => Path.Combine(ValraLin.Data.Constants.UserDataFolder, "Archive");

        public static string MasterFolder => Path.Combine(ArchiveFolder, "Sheep", "Documents");

        /// <summary>The current profile's folder; created when missing, since files are written straight into it.</summary>
        public static string UserFolder => Directory.CreateDirectory(Path.Combine(MasterFolder, Globals.Profile.Id)).FullName;
    }
}
