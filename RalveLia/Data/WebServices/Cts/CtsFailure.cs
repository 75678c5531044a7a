/*
 * Persisted record of a failed submission: the communication it belonged to, when it was
 * submitted, and the failure message. Setters flag the item dirty only on a real change. The
 * overridden DbInsert, DbUpdate and DbDelete pass the work to CtsFailureFactory, with Parameters
 * supplying the column values, and DataReader rebuilds the item from a row.
 */
using System;
using System.Data;
using ValraLin.Data;
using ValraLin.Data.Db.CyvirenDb;

namespace RalveLia.Data.WebServices.Cts
{
    public class CtsFailure : DataItem
    {
        protected int failureId;

        protected Guid communicationId;

        protected DateTime submissionDate;

        protected string failureMessage;

        public CtsFailure()
          : base()
        {
            failureId = -1;
            communicationId = Guid.Empty;
            submissionDate = Constants.BLANK_DATE;
            failureMessage = string.Empty;
        }

        public override int PrimaryKey
        {
            get { return failureId; }
            set { failureId = value; }
        }

        public int FailureId
        {
            get { return failureId; }
        }

        public Guid CommunicationId
        {
            get { return communicationId; }
            set { if (communicationId != value) { communicationId = value; dirty = true; } }
        }

        public DateTime SubmissionDate
        {
            get { return submissionDate; }
            set { if (submissionDate != value) { submissionDate = value; dirty = true; } }
        }

        public string FailureMessage
        {
            get { return failureMessage; }
            set { if (failureMessage != value) { failureMessage = value; dirty = true; } }
        }

        protected override void DbInsert()
        {
            new CtsFailureFactory().DbInsert(this, Parameters, true);
        }

        protected override void DbUpdate()
        {
            new CtsFailureFactory().DbUpdate(this, Parameters);
        }

        protected override void DbDelete()
        {
            new CtsFailureFactory().DbDelete(this);
        }

        public override void DataReader(System.Data.Common.DbDataReader reader)
        {
            failureId = (int)reader[@"FailureId"];
            // The id is stored as text and parsed back with new Guid, which accepts the 32-digit
            // "N" form that Parameters writes.
            communicationId = new Guid((string)reader[@"CommunicationId"]);
            submissionDate = (DateTime)reader[@"SubmissionDate"];
            failureMessage = (string)reader[@"FailureMessage"];
            AcceptChanges();
        }

        private void Parameters(System.Data.Common.DbCommand cmd)
        {
            // "N" writes the Guid as 32 hex digits, with no hyphens or braces.
            cmd.AddParameter(@"@CommunicationId", DbType.String).Value = communicationId.ToString(@"N");
            // Trims the value to whole seconds, so for example a time of 10:15:30.750 is stored as
            // 10:15:30.
            cmd.AddParameter(@"@SubmissionDate", DbType.DateTime).Value = submissionDate.Truncate(TimeSpan.TicksPerSecond);
            cmd.AddParameter(@"@FailureMessage", DbType.String).Value = failureMessage;
        }
    }
}
