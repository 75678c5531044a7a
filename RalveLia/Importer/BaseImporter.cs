using System;
using ValraLin.Data.EventHandlers;

namespace RalveLia.Importer
{
    /// <summary>
    /// The progress events every importer raises for its import form: ReportStatus with the text
    /// to show, ProgressStart with the number of records, ProgressIncrement for each record and
    /// ProgressEnd when an import action completes.
    /// </summary>
    public abstract class BaseImporter
    {
        public event StringEventHandler ReportStatus;
        public event Int32EventHandler ProgressStart;
        public event EventHandler ProgressEnd;
        public event EventHandler ProgressIncrement;

        protected void OnReportStatus(string status)
        {
            ReportStatus?.Invoke(this, new StringEventArgs(status));
        }

        protected void OnProgressStart(int count)
        {
            ProgressStart?.Invoke(this, new Int32EventArgs(count));
        }

        protected void OnProgressIncrement()
        {
            ProgressIncrement?.Invoke(this, EventArgs.Empty);
        }

        protected void OnProgressEnd()
        {
            ProgressEnd?.Invoke(this, EventArgs.Empty);
        }
    }
}
