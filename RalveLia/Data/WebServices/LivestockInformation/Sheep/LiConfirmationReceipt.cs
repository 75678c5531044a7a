/*
 * A stored record of one sheep movement confirmation, tying a group and request to the movement's
 * date, direction, quantity, and where it moved from and to. Each public setter marks the record
 * dirty only when the value really changes. The DbInsert, DbUpdate and DbDelete overrides each
 * hand the record to a new LiConfirmationReceiptFactory, with Parameters supplying column values
 * for insert and update. DataReader loads a row by writing the fields directly and then calling
 * AcceptChanges.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using ValraLin.Data;
using System.Data;
using System.Web;
using System.ComponentModel.Design;
using ValraLin.Data.Csv;
using System.Net.Http;
using Newtonsoft.Json;

namespace RalveLia.Data.WebServices.LivestockInformation.Sheep
{
    public class LiConfirmationReceipt : DataItem
    {
        /// <summary>
        /// Starts at -1 for a new record and changes only through PrimaryKey or DataReader, since
        /// LiConfirmationId has no setter.
        /// </summary>
        protected int liConfirmationId;
        protected string groupId;
        protected string requestId;
        protected int confirmationStatus;
        protected int confirmationType;
        protected DateTime submissionDate;
        protected string communicationId;
        protected DateTime movementDate;
        protected int movementDirection;
        protected int movedQty;
        protected string movedFrom;
        protected string movedTo;

        public LiConfirmationReceipt()
            : base()
        {
            liConfirmationId = -1;
            groupId = string.Empty;
            requestId = string.Empty;
            // These starting values are written to the fields directly, so they never go through
            // the setters that raise dirty.
            confirmationStatus = 100;
            confirmationType = 1;
            submissionDate = Constants.BLANK_DATE;
            // Each new receipt gets its own identifier: a GUID in "N" format, which is 32 hex
            // digits without hyphens. DataReader replaces it with the stored value when a row is
            // loaded.
            communicationId = Guid.NewGuid().ToString("N");
            movementDate = Constants.BLANK_DATE;
            movementDirection = 1;
            movedQty = 0;
            movedFrom = string.Empty;
            movedTo = string.Empty;
        }


        #region Properties


        /// <summary>
        /// Setting the key does not raise dirty, unlike every other setter here.
        /// </summary>
        public override int PrimaryKey
        {
            get { return liConfirmationId; }
            set { liConfirmationId = value; }
        }

        public int LiConfirmationId => liConfirmationId;

        public string GroupId
        {
            get { return groupId; }
            set
            {
                // An equal value returns early, so only a real change raises dirty; setting
                // GroupId from "A" to "A" leaves it untouched, while "A" to "B" sets it.
                if (groupId == value) return;

                groupId = value;
                dirty = true;
            }
        }

        public string RequestId
        {
            get { return requestId; }
            set
            {
                if (requestId == value) return;

                requestId = value;
                dirty = true;
            }
        }

        public int ConfirmationStatus
        {
            get { return confirmationStatus; }
            set
            {
                if (confirmationStatus == value) return;

                confirmationStatus = value;
                dirty = true;
            }
        }

        public int ConfirmationType
        {
            get { return confirmationType; }
            set
            {
                if (confirmationType == value) return;

                confirmationType = value;
                dirty = true;
            }
        }

        public DateTime SubmissionDate
        {
            get { return submissionDate; }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so the same tick count with a
                // different Kind is not treated as a change.
                if (submissionDate == value) return;

                submissionDate = value;
                dirty = true;
            }
        }

        public string CommunicationId
        {
            get { return communicationId; }
            set
            {
                if (communicationId == value) return;

                communicationId = value;
                dirty = true;
            }
        }

        public DateTime MovementDate
        {
            get { return movementDate; }
            set
            {
                if (movementDate == value) return;

                movementDate = value;
                dirty = true;
            }
        }

        public int MovementDirection
        {
            get { return movementDirection; }
            set
            {
                if (movementDirection == value) return;

                movementDirection = value;
                dirty = true;
            }
        }

        public int MovedQty
        {
            get { return movedQty; }
            set
            {
                if (movedQty == value) return;

                movedQty = value;
                dirty = true;
            }
        }

        public string MovedFrom
        {
            get { return movedFrom; }
            set
            {
                if (movedFrom == value) return;

                movedFrom = value;
                dirty = true;
            }
        }

        public string MovedTo
        {
            get { return movedTo; }
            set
            {
                if (movedTo == value) return;

                movedTo = value;
                dirty = true;
            }
        }

        /// <summary>
        /// True only for direction 0, so a new receipt, which starts at 1, reports false.
        /// </summary>
        public bool IsMovementOn => movementDirection == 0;

        #endregion

        #region Actions

        protected override void DbInsert()
        {
            // Parameters is passed as a method, so the factory can add the column values to its
            // own command.
            new LiConfirmationReceiptFactory().DbInsert(this, Parameters, true);
        }

        protected override void DbUpdate()
        {
            new LiConfirmationReceiptFactory().DbUpdate(this, Parameters);
        }

        protected override void DbDelete()
        {
            // Deleting needs no column values, so no Parameters callback is passed.
            new LiConfirmationReceiptFactory().DbDelete(this);
        }

        /// <summary>
        /// Every column is cast directly, so each must be present and non-null; a DBNull value
        /// throws InvalidCastException. Assigning the fields skips the setters, and AcceptChanges
        /// runs only after every field holds the row's values.
        /// </summary>
        public override void DataReader(DbDataReader reader)
        {
            liConfirmationId = (int)reader["LiConfirmationId"];
            groupId = (string)reader["fkGroupId"];
            requestId = (string)reader["RequestId"];
            confirmationStatus = (int)reader["ConfirmationStatus"];
            confirmationType = (int)reader["ConfirmationType"];
            submissionDate = (DateTime)reader["SubmissionDate"];
            communicationId = (string)reader["CommunicationId"];
            movementDate = (DateTime)reader["MovementDate"];
            movementDirection = (int)reader["MovementDirection"];
            movedQty = (int)reader["MovedQty"];
            movedFrom = (string)reader["MovedFrom"];
            movedTo = (string)reader["MovedTo"];

            AcceptChanges();
        }


        #endregion

        #region Private Methods

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkGroupId", DbType.String).Value = groupId;
            cmd.AddParameter("@RequestId", DbType.String).Value = requestId;
            cmd.AddParameter("@ConfirmationStatus", DbType.Int32).Value = confirmationStatus;
            cmd.AddParameter("@ConfirmationType", DbType.Int32).Value = confirmationType;
            // Only SubmissionDate goes through Truncate with whole-second ticks; MovementDate is
            // passed as held.
            cmd.AddParameter("@SubmissionDate", DbType.DateTime).Value = submissionDate.Truncate(TimeSpan.TicksPerSecond);
            cmd.AddParameter("@CommunicationId", DbType.String).Value = communicationId;
            cmd.AddParameter("@MovementDate", DbType.DateTime).Value = movementDate;
            cmd.AddParameter("@MovementDirection", DbType.Int32).Value = movementDirection;
            cmd.AddParameter("@MovedQty", DbType.Int32).Value = movedQty;
            cmd.AddParameter("@MovedFrom", DbType.String).Value = movedFrom;
            cmd.AddParameter("@MovedTo", DbType.String).Value = movedTo;
        }

        #endregion
    }
}
