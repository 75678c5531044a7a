using System;
using ValraLin.Data.Net;

namespace ValraLin.Data
{
    /// <summary>
    /// The backup choices the backup and restore dialogs read: where backups go, the upload
    /// settings, and the screens that change them.
    /// </summary>
    public interface IBackup
    {
        string ExternalDrive { get; set; }

        string PathFolder { get; set; }

        string Filename { get; }

        FtpSettings FtpSettings { get; }

        Action OpenBackupSettings { get; set; }

        Action OpenRestoreSettings { get; set; }

        void Save();
    }
}
