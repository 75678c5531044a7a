/*
 * Holds one submission record for a cattle movement event. It wraps a Transport event and adds
 * tracking values: receipt number, status, transaction id and row, a warning flag, submission
 * date, application type and method, and receipt type. Its own setters mark the record dirty only
 * when a value actually changes, while the Animal and Event_/Transport_ properties pass straight
 * through to the wrapped event. Saving hands the Parameters method to a CtsApplicationFactory so
 * the factory can fill its command. Loading reads the event's columns first, then this record's
 * own columns, then calls AcceptChanges.
 */
using System;
using System.Data.SqlTypes;
using System.Data;
using System.Data.Common;

using ValraLin.Data;

using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Bases;

namespace RalveLia.Data.WebServices.Cts
{
	public class CtsApplication : AnimalBase
	{
		#region Fields

		/// <summary>
		/// Starts at -1 in both constructors. PrimaryKey reads and writes this same field, and
		/// CtsId exposes it read-only.
		/// </summary>
		protected int ctsId;
		/// <summary>
		/// The wrapped event. Animal and every Event_/Transport_ property read and write through
		/// it, so it must be non-null before any of them is used.
		/// </summary>
		protected Transport cattleEvent;
		protected string receiptNumber;
		protected int status;
		protected string transactionId;
		protected int transactionRow;
		protected bool iWarn;
		protected DateTime submissionDate;
		protected int applicationType;
		protected int applicationMethod;
		/// <summary>
		/// Defaults to 1 in both constructors, while the other numeric fields default to 0.
		/// </summary>
		protected int receiptType;

		#endregion

		#region Constructors

		/// <summary>
		/// Creates its own empty Transport, so the forwarding properties work straight away.
		/// </summary>
		public CtsApplication()
		{
			ctsId = -1;
			cattleEvent = new Transport();
			receiptNumber = string.Empty;
			status = 0;
			transactionId = string.Empty;
			transactionRow = 0;
			iWarn = false;
			submissionDate = Constants.BLANK_DATE;
			applicationType = 0;
			applicationMethod = 0;
			receiptType = 1;
		}

		/// <summary>
		/// Stores the given event as-is, with no null check. Every other field gets the same
		/// defaults as the parameterless constructor.
		/// </summary>
		public CtsApplication(Transport evnt)
		{
			ctsId = -1;
			cattleEvent = evnt;
			receiptNumber = string.Empty;
			status = 0;
			transactionId = string.Empty;
			transactionRow = 0;
			iWarn = false;
			submissionDate = Constants.BLANK_DATE;
			applicationType = 0;
			applicationMethod = 0;
			receiptType = 1;
		}

		#endregion

		#region AnimalBase Implementation

		public override int PrimaryKey 
		{ 
			get { return ctsId; } 
			set { ctsId = value; } 
		}

		public Transport Event 
		{
			get { return cattleEvent; }
			set { cattleEvent = value; }
		}

		/// <summary>
		/// Delegates to Event.Animal, so it depends on the event being set.
		/// </summary>
		public override Animal Animal 
		{
			get { return Event.Animal; }
			set { Event.Animal = value; }
		}
		#endregion

		#region Properties

		public int CtsId 
		{
			get { return ctsId; }
		}

		public string ReceiptNumber {
			get { return receiptNumber; }
			set {
				// Skipping equal values means assigning the current value again leaves the dirty
				// flag untouched. String == compares contents, not references.
				if (receiptNumber == value) { return; }
				receiptNumber = value;
				dirty = true;
			}
		}

		public int Status {
			get { return status; }
			set {
				if (status == value) { return; }
				status = value;
				dirty = true;
			}
		}

		public string TransactionId {
			get { return transactionId; }
			set {
				if (transactionId == value) { return; }
				transactionId = value;
				dirty = true;
			}
		}

		public int TransactionRow {
			get { return transactionRow; }
			set {
				if (transactionRow == value) { return; }
				transactionRow = value;
				dirty = true;
			}
		}
		public bool IWarn {
			get { return iWarn; }
			set {
				if (iWarn == value) { return; }
				iWarn = value;
				dirty = true;
			}
		}

		public DateTime SubmissionDate {
			get { return submissionDate; }
			set {
				if (submissionDate == value) { return; }
				submissionDate = value;
				dirty = true;
			}
		}

		public int ApplicationType {
			get { return applicationType; }
			set {
				if (applicationType == value) { return; }
				applicationType = value;
				dirty = true;
			}
		}

		public int ApplicationMethod {
			get { return applicationMethod; }
			set {
				if (applicationMethod == value) { return; }
				applicationMethod = value;
				dirty = true;
			}
		}

		public int ReceiptType {
			get { return receiptType; }
			set {
				if (receiptType == value) { return; }
				receiptType = value;
				dirty = true;
			}
		}
		/// <summary>
		/// These forwarding properties change the wrapped event directly and do not set this
		/// record's dirty flag in this class.
		/// </summary>
		public DateTime Event_EventDate 
		{
			get { return cattleEvent.EventDate; }
			set { cattleEvent.EventDate = value; }
		}

		public int Event_EventType 
		{
			get { return cattleEvent.EventType; }
			set { cattleEvent.EventType = value; }
		}

		public string Event_EventNotes 
		{
			get { return cattleEvent.EventNotes; }
			set { cattleEvent.EventNotes = value; }
		}

		public int Transport_MovedFrom 
		{
			get { return cattleEvent.MovedFrom; }
			set { cattleEvent.MovedFrom = value; }
		}

		public int Transport_MovedTo 
		{
			get { return cattleEvent.MovedTo; }
			set { cattleEvent.MovedTo = value; }
		}

		public DateTime Transport_MovementDate 
		{
			get { return cattleEvent.MovementDate; }
			set { cattleEvent.MovementDate = value; }
		}

		public int Transport_MovementDirection 
		{
			get { return cattleEvent.MovementDirection; }
			set { cattleEvent.MovementDirection = value; }
		}

		#endregion

		#region AnimalBase Implementation
		/// <summary>
		/// Passes Parameters as the callback that fills the insert command, together with a true
		/// flag.
		/// </summary>
		protected override void DbInsert()
		{
			CtsApplicationFactory factory = new CtsApplicationFactory();
			factory.DbInsert(this, Parameters, true);
		}

		protected override void DbUpdate()
		{
			CtsApplicationFactory factory = new CtsApplicationFactory();
			factory.DbUpdate(this, Parameters);
		}

		protected override void DbDelete()
		{
			CtsApplicationFactory factory = new CtsApplicationFactory();
			factory.DbDelete(this);
		}

		/// <summary>
		/// Event columns are read first from the same row using the current Concurrency value. The
		/// direct casts below throw InvalidCastException if any of these columns holds DBNull.
		/// </summary>
		public override void DataReader(DbDataReader reader)
		{
			cattleEvent.DataReader(reader, Concurrency);

			ctsId = (int)reader["CtsId"];
			receiptNumber = (string)reader["ReceiptNumber"];
			status = (int)reader["Status"];
			transactionId = (string)reader["TransactionId"];
			transactionRow = (int)reader["TransactionRow"];
			iWarn = (bool)reader["IWarn"];
			submissionDate = (DateTime)reader["SubmissionDate"];
			applicationType = (int)reader["ApplicationType"];
			applicationMethod = (int)reader["ApplicationMethod"];
			receiptType = (int)reader["ReceiptType"];

			// Runs only after every field has been assigned, so it sees the fully loaded state.
			AcceptChanges();
		}

		private void Parameters(DbCommand cmd)
		{
			Extensions.AddParameter(cmd, "@ReceiptNumber", DbType.String).Value = receiptNumber;
			Extensions.AddParameter(cmd, "@Status", DbType.Int32).Value = status;
			Extensions.AddParameter(cmd, "@TransactionId", DbType.String).Value = transactionId;
			Extensions.AddParameter(cmd, "@TransactionRow", DbType.Int32).Value = transactionRow;
			Extensions.AddParameter(cmd, "@IWarn", DbType.Boolean).Value = iWarn;
			// Unlike the other values, the date goes through Extensions.Truncate with a unit of
			// TimeSpan.TicksPerSecond, which is one second or 10,000,000 ticks.
			Extensions.AddParameter(cmd, "@SubmissionDate", DbType.DateTime).Value = Extensions.Truncate(submissionDate, TimeSpan.TicksPerSecond);
			Extensions.AddParameter(cmd, "@ApplicationType", DbType.Int32).Value = applicationType;
			Extensions.AddParameter(cmd, "@ApplicationMethod", DbType.Int32).Value = applicationMethod;
			Extensions.AddParameter(cmd, "@ReceiptType", DbType.Int32).Value = receiptType;

			// Takes the key from the wrapped event's EventId at the time the command is built.
			Extensions.AddParameter(cmd, "@fkEventId", DbType.Int32).Value = cattleEvent.EventId;
		} // Parameters

		#endregion

	} // CtsApplication
}
