using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using RalveLia.Agrident.Properties;
using RalveLia.Data.Cattle;
using RalveLia.Data.Hardware.Agrident.Awr300;
using ValraLin.Data;
using ValraLin.Data.Eartag;
using ValraLin.Data.Hardware;
using ValraLin.Forms;
using Connection = ValraLin.Hardware.Agrident.Awr300.Reader.Connection;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Agrident.Awr300Items
{
    /// <summary>
    /// Downloads the AWR300's groups of read tags and each of its data sets on a background worker, as
    /// the other readers' frmDownload: only records whose hashcode is not stored yet are saved, in
    /// one transaction, and the count of new records is shown.
    /// </summary>
    public class frmDownload : EditForm
    {
        private readonly BackgroundWorker downloadWorker = new BackgroundWorker();
        private int saved;

        public frmDownload()
        {
            SetHeader("Download Data");
            SaveText = string.Empty;
            CancelText = "Close";
            downloadWorker.DoWork += (sender, e) => Download();
            downloadWorker.RunWorkerCompleted += (sender, e) =>
            {
                if (e.Error != null)
                    NotifyError(Resources.Error_Awr300Connection, e.Error, "Retry");
                else
                    ProgressComplete($"{saved} new record{(saved == 1 ? "" : "s")} downloaded from the AWR300");
            };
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

        private void Download()
        {
            Status = "Downloading Data";
            var read = new Connection().Read();
            if (read.ResultType != 0) throw read.Exception ?? new Exception("The Agrident AWR300 is unresponsive");

            var rows = read.Items.Select(item =>
            {
                var tag = TagParser.ParseTag(item.Eid);
                // Tag-bucket tags take the eartag of the animal holding that chip, as on the other readers.
                return new Awr300Row
                {
                    TimeStamp = item.TimeStamp,
                    Eartag = tag.IsTagBucket ? AnimalFactory.LoadEidNumber(tag.ChipNumber)?.Eartag ?? tag.Wysiwyg : tag.Wysiwyg,
                    Group = item.Group,
                    Hashcode = item.HashCodeSha1()
                };
            }).ToList();
            var lambLinking = OrNone(Connection.DownloadLambLinking()).Select(item => new Awr300LambLinking(item)).ToList();
            var lambPerformance = OrNone(Connection.DownloadLambPerformance()).Select(item => new Awr300LambPerformance(item)).ToList();
            var notes = OrNone(Connection.DownloadNote()).Select(item => new Awr300Note(item)).ToList();
            var deaths = OrNone(Connection.DownloadDeath()).Select(item => new Awr300Death(item)).ToList();
            var treatments = OrNone(Connection.DownloadTreatment()).Select(item => new Awr300Treatment(item)).ToList();
            var scans = OrNone(Connection.DownloadScanning()).Select(item => new Awr300Scan(item)).ToList();
            var retags = OrNone(Connection.DownloadRetag()).Select(item => new Awr300Retag(item)).ToList();
            var weights = OrNone(Connection.DownloadWeight()).Select(item => new Awr300Weight(item)).ToList();
            var managementTags = OrNone(Connection.DownloadManagementTag()).Select(item => new Awr300ManagementTag(item)).ToList();

            Status = "Saving Data";
            saved = 0;
            using (var conn = Farm.Connection.DbConnection)
            {
                conn.Open(true);
                saved += Store(rows, item => item.Hashcode, Awr300RowFactory.LoadHashcodes());
                saved += Store(lambLinking, item => item.Hashcode, Awr300LambLinkingFactory.LoadHashcodes());
                saved += Store(lambPerformance, item => item.Hashcode, Awr300LambPerformanceFactory.LoadHashcodes());
                saved += Store(notes, item => item.Hashcode, Awr300NoteFactory.LoadHashcodes());
                saved += Store(deaths, item => item.Hashcode, Awr300DeathFactory.LoadHashcodes());
                saved += Store(treatments, item => item.Hashcode, Awr300TreatmentFactory.LoadHashcodes());
                saved += Store(scans, item => item.Hashcode, Awr300ScanFactory.LoadHashcodes());
                saved += Store(retags, item => item.Hashcode, Awr300RetagFactory.LoadHashcodes());
                saved += Store(weights, item => item.Hashcode, Awr300WeightFactory.LoadHashcodes());
                saved += Store(managementTags, item => item.Hashcode, Awr300ManagementTagFactory.LoadHashcodes());
                conn.Commit();
            }
        }

        /// <summary>The reader gives null for a kind of task it does not hold: no records.</summary>
        private static IEnumerable<T> OrNone<T>(List<T> items) => items ?? Enumerable.Empty<T>();

        /// <summary>Saves the records whose hashcode is not stored yet, once each; returns how many.</summary>
        private static int Store<T>(List<T> items, Func<T, string> hashcode, List<string> stored) where T : DataItem
        {
            var fresh = items.Where(item => !stored.Contains(hashcode(item))).GroupBy(hashcode).Select(group => group.First()).ToList();
            fresh.ForEach(item => item.Update());
            return fresh.Count;
        }
    }
}
