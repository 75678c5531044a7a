using System.ComponentModel;
using System.IO;
using System.Net;

namespace ValraLin.Data.Net
{
    /// <summary>
    /// Runs an upload on a background thread: the worker argument is an FtpSettings whose
    /// SourceFile is sent to TargetFolder/TargetName on Host, reporting the percentage sent.
    /// </summary>
    public class FtpUpload : BackgroundWorker
    {
        public FtpUpload()
        {
            WorkerReportsProgress = true;
            WorkerSupportsCancellation = true;
            DoWork += FtpUpload_DoWork;
        }

        public FtpUpload(IContainer container) : this()
        {
            container.Add(this);
        }

        private void FtpUpload_DoWork(object sender, DoWorkEventArgs e)
        {
            var worker = (BackgroundWorker)sender;
            var ftpSettings = (FtpSettings)e.Argument;

            worker.ReportProgress(0, "Connecting to server...");

            var req = (FtpWebRequest)WebRequest.Create("ftp://" + ftpSettings.Host + ":" + ftpSettings.Port + "/" + ftpSettings.TargetFolder.Trim('/') + "/" + ftpSettings.TargetName);
            req.Method = WebRequestMethods.Ftp.UploadFile;
            req.Credentials = new NetworkCredential(ftpSettings.Username, ftpSettings.Password);
            req.UsePassive = ftpSettings.Passive;
            req.UseBinary = true;
            req.KeepAlive = false;

            var buffer = new byte[1024];
            using (var fs = File.OpenRead(ftpSettings.SourceFile))
            {
                long total = fs.Length;
                string fileSize = FtpDownload.GetFileSize(total);
                req.ContentLength = total;
                long sent = 0L;
                using (var stream = req.GetRequestStream())
                {
                    int readCount;
                    while ((readCount = fs.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        if (worker.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        stream.Write(buffer, 0, readCount);
                        sent += readCount;
                        worker.ReportProgress((int)(sent * 100 / total), string.Format("Transferred {0} / {1}", FtpDownload.GetFileSize(sent), fileSize));
                    }
                }
            }

            using (req.GetResponse())
            {
            }
        }
    }
}
