/*
 * Downloads XRS2 session data from the reader and merges it into the farm database, then shows how
 * many new sessions and rows were stored. Showing the form starts downloadWorker, whose DoWork
 * reads all sessions through Connection and passes each one to ReadSession inside one farm
 * database connection. ReadSession matches device rows and sessions to stored records by hash, so
 * a repeated download updates existing records rather than adding them again. RunWorkerCompleted
 * either shows the counts or reports an error whose Retry reruns the worker.
 */
using ValraLin.Data;
using ValraLin.Data.Eartag;
using ValraLin.Data.Hardware.TruTest.Xrs2;
using static ValraLin.Forms.BaseDialog;
using ValraLin.Hardware.DeviceReader;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using RalveLia.Data.Hardware.TruTest.Xrs2;
using RalveLia.Data.Hardware.TruTest.Xrs2.Enums;
using ValraLin.Controls;
using RalveLia.Common;
using RalveLia.TruTest.Properties;
using ValraLin.Forms;
using ValraLin.Hardware;
using ValraLin.Hardware.TruTest.Xrs2.Reader;
using Farm = RalveLia.Data.Db.Farm;



namespace RalveLia.TruTest.Xrs2Items
{
    public partial class frmDownload : EditForm
    {
        /// <summary>
        /// Number of sessions counted while IsFresh was true, shown in tdSessions.
        /// </summary>
        private int standardCount;
        /// <summary>
        /// Number of rows counted while IsFresh was true, shown in tdEartags.
        /// </summary>
        private int eartagCount;
        private readonly RalveLia.Data.SettingsProvider.Common.EidLocal.TruTestXrs2LocalSettings localSettings;
        /// <summary>
        /// Every stored row, loaded once per download so ReadSession can match device rows in
        /// memory instead of querying the database for each one.
        /// </summary>
        private List<Xrs2Row> databaseRows;

        #region Constructors

        public frmDownload()
        {
            InitializeComponent();

            // Captions            
            SetHeader("Download Data");
            this.picLogo.Image = ValraLin.Hardware.Logos.Normal.TruTest160x67;
            lnkWarning.Appearance.BackColor = ColourCache.C1Background;

            this.localSettings = RalveLia.Data.Settings.EidLocal.TruTestXrs2;
        }

        #endregion

        #region Event Handlers

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // The IsBusy check keeps a second Shown or Retry from starting the worker while a run
            // is still going.
            if (!downloadWorker.IsBusy)
            {
                downloadWorker.RunWorkerAsync();
            }
        }

        #endregion

        #region Protected Functions

        protected override void OnErrorRetry()
        {
            base.OnErrorRetry();
            
            if (!downloadWorker.IsBusy)
            {
                downloadWorker.RunWorkerAsync();
            }
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// Builds or updates one row per CSV line, then saves the session first and the rows after
        /// it, so each row can take the session's SessionId.
        /// </summary>
        private void ReadSession(XrsSessionData xrsSession, List<XrsCustomField> customFields)
        {
            var rows = new List<Xrs2Row>();
         
            // Insert the rows
            foreach (var rowData in xrsSession.DataRows)
            {
                var valueFinder = new XrsValueFinder(xrsSession, rowData.Split(','), true, customFields);

                var animalTag = TagParser.ParseTag(valueFinder.GetValue("EID"));
                var damTag = TagParser.ParseTag(valueFinder.GetValue("Dam EID"));
                var timestamp = XrsDate.ParseDateTime(valueFinder.GetValue("Date"), valueFinder.GetValue("Time"));

                // The database row
                var xrsRow = databaseRows.FirstOrDefault(item => item.Hashcode == Xrs2Row.ToHashCode(animalTag.ChipNumber, timestamp)) ?? new Xrs2Row();

                // A row is found by the hash of chip number and timestamp; for example, the same
                // EID weighed at the same date and time on a second download reuses the stored
                // row.
                xrsRow.TimeStamp = timestamp;
                xrsRow.Eid = animalTag.ChipNumber;
                // For tag-bucket tags, the eartag of the animal stored under that chip number is
                // used, falling back to the tag's own Wysiwyg text when no animal is found.
                xrsRow.Eartag = animalTag.IsTagBucket ? (AnimalFactory.LoadEidNumber(animalTag.ChipNumber)?.Eartag ?? animalTag.Wysiwyg) : animalTag.Wysiwyg;
                xrsRow.DamOrOffspring = valueFinder.GetValue("D/O");
                xrsRow.DamEid = damTag.ChipNumber;
                xrsRow.DamEartag = damTag.IsTagBucket ? (AnimalFactory.LoadEidNumber(damTag.ChipNumber)?.Eartag ?? damTag.Wysiwyg) : damTag.Wysiwyg;

                xrsRow.ParseCsvRow(valueFinder, localSettings);
                // The hash is recomputed after ParseCsvRow has filled in every field.
                xrsRow.Hashcode = xrsRow.ToHashCode();

                rows.Add(xrsRow);

                if (xrsRow.IsFresh)
                {
                    eartagCount++;                    
                }
            }
            
            // Offspring is chosen only when the device flags the session as offspring and at least
            // one row has a non-empty D/O value; otherwise it is Standard.
            var sessionType = xrsSession.IsOffspringSession && rows.Any(item => !item.DamOrOffspring.Empty()) ? Xrs2SessionType.Offspring : Xrs2SessionType.Standard;
            // The start date is the earliest row time, for example 08:40 when rows are at 09:15
            // and 08:40; a session with no rows uses SessionDate.
            var timestamp2 = rows.Any() ? rows.Min(item => item.TimeStamp) : xrsSession.SessionDate;

            // The database session
            var dbSession = Xrs2SessionFactory.LoadHashcode(Xrs2Session.ToHashCode(xrsSession.SessionName, timestamp2, sessionType)) ?? new Xrs2Session();

            dbSession.SessionName = xrsSession.SessionName;
            dbSession.SessionType = sessionType;
            dbSession.StartDate = timestamp2;
            dbSession.HardwareId = xrsSession.SessionId;
            dbSession.SessionCount = xrsSession.DataRows.Count;
            // Name, start date and type have to be set before this hash, since the lookup above
            // hashed those same three values.
            dbSession.Hashcode = dbSession.ToHashCode();

            if (dbSession.IsFresh)
            {
                standardCount++;                
            }

            // The session is saved before the loop so that each row below is given the SessionId
            // it has once saved.
            dbSession.Update();
            
            foreach (var item in rows)
            {
                item.SessionId = dbSession.SessionId;
                item.Update();
            }
        }
        
        #endregion

        #region Worker

        private void downloadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Downloading Data";

            // The counters are reset so that a retry does not add to the totals from a failed run.
            standardCount = 0;
            eartagCount = 0;
            
            // Get the data from the XRS
            XrsSessionPack xrsSessionPack;

            using (Connection dataReader = new Connection())
            {
                dataReader.ReaderStatusChanged += (o, args) =>
                {
                    Status = args.Message;
                };
                
                // The whole device read finishes and its connection is disposed before the
                // database is opened.
                xrsSessionPack = dataReader.ReadData();
            }

            using (var conn = Farm.Connection.DbConnection)
            {
                conn.Open(true);

                databaseRows = Xrs2RowFactory.LoadAll();
                
                foreach (var xrsSession in xrsSessionPack.Sessions)
                {
                    ReadSession(xrsSession, xrsSessionPack.CustomFields);
                }

                // Commit runs only after every session has been written; an exception before this
                // point skips it and goes to RunWorkerCompleted as e.Error.
                conn.Commit();
            }
        }

        private void downloadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // The success panel stays hidden, and choosing Retry reruns the worker through
                // OnErrorRetry.
                NotifyError(Resources.Error_XrsConnection, e.Error, "Retry");
                return;
            }

            tdSessions.Qty = standardCount;
            tdEartags.Qty = eartagCount;

            // pnlSuccess starts hidden and is only made visible after a run with no error.
            pnlSuccess.Visible = true;

            pnlSuccess.BringToFront();
        }

        #endregion
    }
}
