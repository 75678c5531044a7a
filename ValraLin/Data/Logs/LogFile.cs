using System;
using System.IO;

namespace ValraLin.Data.Logs
{
    /// <summary>
    /// Appends timestamped entries to one file per day in UserDataFolder\Logs\&lt;folder&gt;. A log
    /// that cannot be written is skipped, so logging never stops the caller.
    /// </summary>
    internal static class LogFile
    {
        private static readonly object thisLock = new object();

        public static void Write(string folder, string text)
        {
            try
            {
                string path = Path.Combine(Constants.UserDataFolder, "Logs", folder);
                lock (thisLock)
                {
                    Directory.CreateDirectory(path);
                    File.AppendAllText(Path.Combine(path, DateTime.Today.ToString("yyyy-MM-dd") + ".log"),
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + text + Environment.NewLine);
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }
}
