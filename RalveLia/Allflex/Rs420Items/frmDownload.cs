using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.Cattle;
using RalveLia.Data.Hardware.Allflex;
using ValraLin.Data.Hardware;
using ValraLin.Forms;
using ValraLin.Hardware.Allflex.Rs420.Reader;

namespace RalveLia.Allflex.Rs420Items
{
    /// <summary>
    /// Reads every session held on the RS420 (through the port chosen in frmConnect) and stores its
    /// eartags as AllflexRs420Row rows, one group per reader session, as the other readers' frmDownload.
    /// </summary>
    public class frmDownload : EditForm
    {
        private readonly BackgroundWorker downloadWorker = new BackgroundWorker();

        public frmDownload()
        {
            SetHeader("Download Data");
            Text = "Allflex RS420";
            Theme = ValraLin.Data.Enums.Theme.Red;
            Motif = MotifType.Download;
            SaveText = string.Empty;
            CancelText = "Close";
            downloadWorker.DoWork += downloadWorker_DoWork;
            downloadWorker.RunWorkerCompleted += downloadWorker_RunWorkerCompleted;
        }

        public List<AllflexRs420Row> Eartags { get; set; }

        private void ReadEartags()
        {
            ReadResults readResults = new Connection().Read();
            // The reader returns its failure (a closed port, a timeout) rather than throwing.
            if (readResults.ResultType != ValraLin.Data.Hardware.Enums.ResultType.Success)
                throw new Exception("The Allflex RS420 failed to respond correctly. Please ensure the reader is switched on and connected to your computer", readResults.Exception);

            Eartags = new List<AllflexRs420Row>();
            foreach (ReadItem eidItem in readResults.Items)
            {
                var tag = ValraLin.Data.Eartag.TagParser.ParseTag(eidItem.Eid);
                string wysiwyg = tag.IsTagBucket ? AnimalFactory.LoadEidNumber(tag.ChipNumber)?.Eartag ?? tag.Wysiwyg : tag.Wysiwyg;
                // The RS420 sends no read times, so the rows carry the day they were downloaded.
                if (!Eartags.Any(item => item.Eartag == wysiwyg && item.Group == eidItem.Group))
                    Eartags.Add(new AllflexRs420Row { TimeStamp = DateTime.Today, Eartag = wysiwyg, Group = eidItem.Group });
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (!downloadWorker.IsBusy) downloadWorker.RunWorkerAsync();
        }

        protected override void OnErrorRetry()
        {
            base.OnErrorRetry();
            if (!downloadWorker.IsBusy) downloadWorker.RunWorkerAsync();
        }

        private void downloadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Downloading Data";
            ReadEartags();
            using (var conn = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                conn.Open(true);
                Eartags.ForEach(item => item.Update());
                conn.Commit();
            }
        }

        private void downloadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                NotifyError("Unable to download the data from the Allflex RS420", e.Error, "Retry");
                return;
            }

            int sessions = Eartags.Select(item => item.Group).Distinct().Count();
            ProgressComplete(string.Format("Downloaded {0} session{1} and {2} eartag{3}", sessions, ValraLin.Data.Extensions.PluralSuffix(sessions), Eartags.Count, ValraLin.Data.Extensions.PluralSuffix(Eartags.Count)));
        }
    }
}
