using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using ValraLin.Data;
using RalveLia.Data.Sheep;

namespace RalveLia.Data.WebServices.LivestockInformation.Sheep
{
    /// <summary>
    /// Local record of one sheep movement queued for, or sent to, the registry, stored in
    /// WsSheepLiApplication. The movement itself is the group of transport events under GroupId;
    /// the Event_ and Transport_ properties read through to the group's first event, and
    /// Event_Qty totals the group.
    /// </summary>
    public class LiApplication : DataItem
    {
        protected int liApplicationId;
        protected string groupId;
        protected int applicationType;
        protected int applicationStatus;
        protected DateTime submissionDate;
        protected string requestId;
        protected string communicationId;
        protected string undoRequestId;
        protected DateTime undoDate;

        private Transport movement;
        private int eventQty;

        public LiApplication()
            : base()
        {
            // -1 marks a record not yet saved; the database assigns the real id on insert.
            liApplicationId = -1;
            groupId = string.Empty;
            applicationType = Enums.LiApplicationType.Off;
            applicationStatus = Enums.LiApplicationStatus.NotSent;
            submissionDate = Constants.BLANK_DATE;
            requestId = string.Empty;
            // The "N" format fits the 32-character CommunicationId column.
            communicationId = Guid.NewGuid().ToString("N");
            undoRequestId = string.Empty;
            undoDate = Constants.BLANK_DATE;
        }

        #region Properties

        public override int PrimaryKey
        {
            get { return liApplicationId; }
            set { liApplicationId = value; }
        }

        public int LiApplicationId => liApplicationId;

        public string GroupId
        {
            get { return groupId; }
            set
            {
                if (groupId == value) return;

                groupId = value;
                movement = null;
                dirty = true;
            }
        }

        public int ApplicationType
        {
            get { return applicationType; }
            set
            {
                if (applicationType == value) return;

                applicationType = value;
                dirty = true;
            }
        }

        public int ApplicationStatus
        {
            get { return applicationStatus; }
            set
            {
                if (applicationStatus == value) return;

                applicationStatus = value;
                dirty = true;
            }
        }

        public DateTime SubmissionDate
        {
            get { return submissionDate; }
            set
            {
                if (submissionDate == value) return;

                submissionDate = value;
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

        public string UndoRequestId
        {
            get { return undoRequestId; }
            set
            {
                if (undoRequestId == value) return;

                undoRequestId = value;
                dirty = true;
            }
        }

        public DateTime UndoDate
        {
            get { return undoDate; }
            set
            {
                if (undoDate == value) return;

                undoDate = value;
                dirty = true;
            }
        }

        /// <summary>
        /// A move on (to this holding or to a collection centre) is submitted by the destination.
        /// </summary>
        public bool IsOn => applicationType == Enums.LiApplicationType.On || applicationType == Enums.LiApplicationType.CollectionOn;

        public DateTime Event_EventDate => Movement.EventDate;
        public int Event_EventType => Movement.EventType;
        public int Event_Qty
        {
            get
            {
                LoadMovement();
                return eventQty;
            }
        }

        public int Transport_MovedFrom => Movement.MovedFrom;
        public int Transport_MovedTo => Movement.MovedTo;
        public DateTime Transport_MovementDate => Movement.MovementDate;
        public DateTime Transport_TransitDate => Movement.TransitDate;
        public int Transport_MovementDirection => Movement.MovementDirection;

        /// <summary>
        /// The group's events are loaded on first use; a group with no events reads as a blank
        /// transport with a quantity of 0.
        /// </summary>
        private Transport Movement
        {
            get
            {
                LoadMovement();
                return movement;
            }
        }

        private void LoadMovement()
        {
            if (movement != null) return;

            var events = TransportFactory.LoadGroup(groupId);
            eventQty = events.Sum(item => item.Qty);
            movement = events.FirstOrDefault() ?? new Transport();
        }

        #endregion

        #region Actions

        protected override void DbInsert()
        {
            new LiApplicationFactory().DbInsert(this, Parameters, true);
        }

        protected override void DbUpdate()
        {
            new LiApplicationFactory().DbUpdate(this, Parameters);
        }

        protected override void DbDelete()
        {
            new LiApplicationFactory().DbDelete(this);
        }

        public override void DataReader(DbDataReader reader)
        {
            liApplicationId = (int)reader["LiApplicationId"];
            groupId = (string)reader["fkGroupId"];
            applicationType = (int)reader["ApplicationType"];
            applicationStatus = (int)reader["ApplicationStatus"];
            submissionDate = (DateTime)reader["SubmissionDate"];
            requestId = (string)reader["RequestId"];
            communicationId = (string)reader["CommunicationId"];
            undoRequestId = (string)reader["UndoRequestId"];
            undoDate = (DateTime)reader["UndoDate"];
            movement = null;

            AcceptChanges();
        }

        #endregion

        #region Private Methods

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkGroupId", DbType.String).Value = groupId;
            cmd.AddParameter("@ApplicationType", DbType.Int32).Value = applicationType;
            cmd.AddParameter("@ApplicationStatus", DbType.Int32).Value = applicationStatus;
            cmd.AddParameter("@SubmissionDate", DbType.DateTime).Value = submissionDate.Truncate(TimeSpan.TicksPerSecond);
            cmd.AddParameter("@RequestId", DbType.String).Value = requestId;
            cmd.AddParameter("@CommunicationId", DbType.String).Value = communicationId;
            cmd.AddParameter("@UndoRequestId", DbType.String).Value = undoRequestId;
            cmd.AddParameter("@UndoDate", DbType.DateTime).Value = undoDate.Truncate(TimeSpan.TicksPerSecond);
        }

        #endregion
    }
}
