/*
 * Decides at startup whether the data and communication folders are usable and whether the
 * database schema matches the running software. Both path checks return 0 when usable, or else a
 * nonzero code for the first failing condition. Startup falls back to the path dialog when either
 * check fails. Update rebuilds the database and runs maintenance when the version check returns
 * -1, and shows a conflict dialog and refuses when it returns 1.
 */
using System.IO;
using System.Windows.Forms;
using RalveLia.Common.Dialogs;
using RalveLia.Data;
using static RalveLia.Data.Settings;
using RalveLia.Data.Update;

namespace RalveLia.Common.Database
{
    public static class DbManagement
    {
        public static bool Startup()
        {
            // Both checks must return 0. A nonzero code from either one sends the user to the path
            // dialog.
            if (CheckDbPath() == 0 && CheckCommunicationPath() == 0)
            {
                return true;
            }

            using (var form = new frmDatabasePath(true))
            {
                form.ShowDialog();

                return form.IsValid;
            }
        }
        
        public static bool Update(frmSplash splash)
        {
            splash.Status = "Checking database version";

            int checkResult = ValraLin.Data.Db.VersionCompare.VersionCheck(Data.Db.Farm.Connection.DbConnection.InnerConnection(), Settings.Software.Version, out string dbVersion);

            if (checkResult == -1)
            {
                splash.Status = "Updating database";

                RalveLia.Data.Database.Build();

                splash.Status = "Performing maintenance";

                // A failed maintenance check stops startup even though the build has already run.
                if (!TaskChecker.Check())
                {
                    return false;
                }
            }
            else if (checkResult == 1)
            {
                splash.Hide();
                
                using (var form = new frmVersionConflict(dbVersion, Settings.Software.Version))
                {
                    form.ShowDialog();
                }
                 
                return false;
            }

            return true;
        }
        
        public static int CheckDbPath()
        {
            // BackOffice profiles skip the file checks and always pass.
            if (Globals.Profile.DatabaseType == ValraLin.Data.Enumerations.DbConnectionType.BackOffice)
            {
                return 0;
            }

            var dbInvalid = false;

            if (File.Exists(Path.Combine(Settings.Application.DataDirectory, Settings.Application.CurrentUserId + ".mdb")))
            {
                // The file alone does not pass. It passes only if a database stamp is found in it,
                // otherwise the result is 200.
                dbInvalid = !ValraLin.Data.Db.DatabaseStamp.Exists(Data.Db.Farm.Connection.CreateConnection(new ValraLin.Data.Db.DbProfile(Settings.Application.CurrentUserId, ValraLin.Data.Enumerations.DbConnectionType.IndivdualAccess)).InnerConnection());

                if (!dbInvalid)
                {
                    return 0;
                }
            }
            
            if (dbInvalid)
            {
                return 200;
            }

            // With no per-user file, the checks run in order: folder exists gives 103, UNC share
            // gives 102, not on drive C gives 101, and otherwise 100. For example, a missing
            // "D:\Data" gives 101.
            if (Directory.Exists(Settings.Application.DataDirectory))
            {
                return 103;
            }

            if (Settings.Application.DataDirectory.StartsWith(@"\\"))
            {
                return 102;
            }

            // ToUpper makes the drive test ignore case, so "c:\data" also counts as drive C.
            if (!Settings.Application.DataDirectory.ToUpper().StartsWith(@"C:\"))
            {
                return 101;
            }

            return 100;
        }

        public static int CheckCommunicationPath()
        {
            // Uses the same codes as the data path, but here an existing folder alone passes.
            if (Directory.Exists(Settings.Application.CommunicationDirectory))
            {
                return 0;
            }

            if (Settings.Application.CommunicationDirectory.StartsWith(@"\\"))
            {
                return 102;
            }

            if (!Settings.Application.CommunicationDirectory.ToUpper().StartsWith(@"C:\"))
            {
                return 101;
            }

            return 100;
        }
    }
}
