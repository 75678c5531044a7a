using System.Collections.Generic;

namespace ValraLin.Data.Logs
{
    /// <summary>
    /// Backup log in UserDataFolder\Logs\Backup: when each backup or restore ran, and what a backup
    /// held.
    /// </summary>
    public static class Backup
    {
        public static void AddBackup(List<string> sources)
        {
            LogFile.Write("Backup", "Backup: " + string.Join("; ", sources));
        }

        public static void AddRestore()
        {
            LogFile.Write("Backup", "Restore");
        }
    }
}
