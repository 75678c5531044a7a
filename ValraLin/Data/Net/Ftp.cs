/*
 * Static helpers in Ftp each build a fresh FtpWebRequest with credentials and one FTP method, and
 * turn some failure status codes into return values instead of exceptions. FtpDownload is a
 * BackgroundWorker: its DoWork handler takes an FtpSettings as the worker argument, asks the
 * server for the file size, then streams the file to local disk in 1 KB chunks, reporting
 * percentage and text progress and checking for cancellation after each chunk. FtpSettings carries
 * the connection values, and its Default method fills them with credentials decrypted through AES.
 */
using ValraLin.Data.Cryptology;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;

namespace ValraLin.Data.Net
{
    public class Ftp
    {
        /// <summary>
        /// A successful request is reported as CommandOK. On a WebException the server's status
        /// code is returned rather than thrown.
        /// </summary>
        public static FtpStatusCode CreateDirectory(string fileUrl, string username, string password)
        {
            FtpWebRequest ftp;
            FtpWebResponse response;

            ftp = (FtpWebRequest)WebRequest.Create(fileUrl);
            ftp.Credentials = new NetworkCredential(username, password);
            ftp.Method = WebRequestMethods.Ftp.MakeDirectory;

            try { using (response = (FtpWebResponse)ftp.GetResponse()) return FtpStatusCode.CommandOK; }
            catch (WebException ex) { using (response = (FtpWebResponse)ex.Response) return response.StatusCode; }
        }

        /// <summary>
        /// Probes for the file by asking for its timestamp: success means it exists, and
        /// ActionNotTakenFileUnavailable means it does not. Any other failure is rethrown to the
        /// caller.
        /// </summary>
        public static bool FileExists(string fileUrl, string username, string password)
        {
            FtpWebRequest ftp;
            FtpWebResponse response;

            ftp = (FtpWebRequest)WebRequest.Create(fileUrl);
            ftp.Credentials = new NetworkCredential(username, password);
            ftp.Method = WebRequestMethods.Ftp.GetDateTimestamp;

            try
            {
                response = (FtpWebResponse)ftp.GetResponse();
                return true;
            }
            catch (WebException ex)
            {
                response = (FtpWebResponse)ex.Response;
                if (response.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable)
                    return false;
                else
                    throw;
            }
        }

        /// <summary>
        /// Returns the entries the server lists, one per response line. An unavailable path yields
        /// the empty list instead of an exception, and other failures are rethrown.
        /// </summary>
        public static List<string> DirectoryList(string fileUrl, string username, string password)
        {
             List<string> directoryListing = new List<string>();
             FtpWebRequest access = (FtpWebRequest)WebRequest.Create(fileUrl);
             access.Credentials = new NetworkCredential(username, password);
             access.Method = WebRequestMethods.Ftp.ListDirectory;
             string line;

              try
              {
                  FtpWebResponse response = (FtpWebResponse)access.GetResponse();
                  using (var responseStream = response.GetResponseStream())
                  using (var streamReader = new StreamReader(responseStream))
                  {
                      while ((line = streamReader.ReadLine()) != null)
                          directoryListing.Add(line);
                  }

                  return directoryListing;
              }
              catch (WebException ex)
              {
                  if (((FtpWebResponse)ex.Response).StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable)
                      return directoryListing;
                  else
                      throw;
              }
         }

        /// <summary>
        /// Returns true on success. A failed delete surfaces as the WebException thrown by
        /// GetResponse, so false is never returned.
        /// </summary>
        public static bool DeleteFile(string fileUrl, string username, string password)
        {
            FtpWebRequest ftp;
            FtpWebResponse response;

            ftp = (FtpWebRequest)WebRequest.Create(fileUrl);
            ftp.Credentials = new NetworkCredential(username, password);
            ftp.Method = WebRequestMethods.Ftp.DeleteFile;

            response = (FtpWebResponse)ftp.GetResponse();
            response.Close();

            return true;
        }
    }

    public class FtpDownload : BackgroundWorker
    {

        #region Costructors

        public FtpDownload()
        {
            this.InitializeComponent();
        }

        public FtpDownload(System.ComponentModel.IContainer container)
        {
            container.Add(this);

            this.InitializeComponent();
        }

        #endregion

        #region Files

        private void FtpDownload_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            FtpSettings ftpSettings = e.Argument as FtpSettings;

            worker.ReportProgress(0, "Connecting to server...");

            FtpWebRequest reqSize = WebRequest.Create("ftp://" + ftpSettings.SourceFile) as FtpWebRequest;
            reqSize.Method = WebRequestMethods.Ftp.GetFileSize;
            reqSize.Credentials = new NetworkCredential(ftpSettings.Username, ftpSettings.Password);
            reqSize.UsePassive = ftpSettings.Passive;
            reqSize.UseBinary = true;
            reqSize.KeepAlive = true;

            // This size is the denominator for every percentage reported below, and fileSize is
            // its display text.
            long cl = reqSize.GetResponse().ContentLength;
            string fileSize = GetFileSize(cl);

            int bufferSize = 1024;
            int retries = 0;
            int maxRetries = 50;
            long totalBytesReceived = 0L;

            byte[] buffer = new byte[bufferSize];

            // A second request does the download itself, with the same credentials and mode as the
            // size query.
            FtpWebRequest req = WebRequest.Create("ftp://" + ftpSettings.SourceFile) as FtpWebRequest;
            req.Method = WebRequestMethods.Ftp.DownloadFile;
            req.Credentials = new NetworkCredential(ftpSettings.Username, ftpSettings.Password);
            req.UsePassive = ftpSettings.Passive;
            req.UseBinary = true;
            req.KeepAlive = false;

            using (var resp = req.GetResponse() as FtpWebResponse)
            using (var stream = resp.GetResponseStream())
            using (var fs = File.Create(ftpSettings.TargetFolder))
            {
                int readCount;
                while ((readCount = stream.Read(buffer, 0, bufferSize)) > 0)
                {
                   try
                   {
                        // Cancellation is checked once per chunk. Returning leaves the using
                        // blocks, which close the streams and keep whatever was already written.
                        if (worker.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        fs.Write(buffer, 0, readCount);
                        totalBytesReceived += readCount;
                        // Decimal division and truncation to int: 512 of 2048 bytes gives 0.25 *
                        // 100 = 25 percent.
                        worker.ReportProgress((int)(((decimal)totalBytesReceived / (decimal)cl) * 100), string.Format("Transferred {0} / {1}", GetFileSize(totalBytesReceived), fileSize));
                    }
                   catch (Exception ex)
                    {
                        // The post-increment lets failures with retries at 0 through 49 continue,
                        // so 50 failures are tolerated and the 51st throws a wrapped exception.
                        if (retries++ < maxRetries)
                            stream.Position -= readCount;
                        else
                            throw new Exception(string.Format("Error occurred during upload, too many retries. \n{0}", ex.ToString()));
                    }
                }
            }
        }

        /// <summary>
        /// Picks the largest unit the size strictly exceeds. For 1572864 bytes it gives "1.50 Mb".
        /// Exactly 1048576 bytes is not over the Mb bound and gives "1024 Kb".
        /// </summary>
        public static string GetFileSize(long numBytes)
        {
            string strFileSize = "";

            if (numBytes > 1073741824L)
                strFileSize = string.Format("{0:0.00} Gb", numBytes / 1073741824.0);
            else if (numBytes > 1048576L)
                strFileSize = string.Format("{0:0.00} Mb", numBytes / 1048576.0);
            else
                strFileSize = string.Format("{0:0} Kb", numBytes / 1024.0);

            // Sizes that round to zero kilobytes, including 0 and 300 bytes, are shown as "1 Kb".
            if (strFileSize == "0 Kb")
                strFileSize = "1 Kb";

            return strFileSize;
        }

        #endregion

        #region Setup

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the component container when one was set, then the BackgroundWorker base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both constructors call this. Without WorkerReportsProgress, the ReportProgress calls in
        /// DoWork would throw, and without WorkerSupportsCancellation the CancellationPending check
        /// would never become true.
        /// </summary>
        private void InitializeComponent()
        {
            this.WorkerReportsProgress = true;
            this.WorkerSupportsCancellation = true;
            this.DoWork += new System.ComponentModel.DoWorkEventHandler(this.FtpDownload_DoWork);
        }

        #endregion
    }

    #region Class - FtpSettings

    public class FtpSettings
    {
        private string targetName;

        public string Host = string.Empty;
        public string Username = string.Empty;
        public string Password = string.Empty;
        public string TargetFolder = string.Empty;
        public string SourceFile = string.Empty;
        public bool Passive = true;
        public int Port = 21;

        public FtpSettings()
        {
            targetName = string.Empty;
        }

        /// <summary>
        /// Falls back to the file name part of SourceFile when no name was set, so "host/dir/a.zip"
        /// gives "a.zip".
        /// </summary>
        public string TargetName
        {
            get { if (string.IsNullOrEmpty(targetName)) return Path.GetFileName(SourceFile); else return targetName; }
            set { targetName = value; }
        }

        /// <summary>
        /// Returns the default settings for us to use on the FTP server and the credentials
        /// </summary>
        /// <returns></returns>
        public static FtpSettings Default()
        {
            // SourceFile is left empty here and Passive stays true, so a caller must set the file
            // before starting a download.
            FtpSettings ftpSettings = new FtpSettings();
            AES aes = new AES();

            ftpSettings.Host = "ftp.backuphost.example";
            ftpSettings.Username = aes.DecryptString("<encrypted-ftp-username>");
            ftpSettings.Password = aes.DecryptString("<encrypted-ftp-password>");
            ftpSettings.TargetFolder = "backuphost.example/httpdocs/App_Data/backup";
            ftpSettings.Port = 21;

            return ftpSettings;
        }
    }

    #endregion
}
