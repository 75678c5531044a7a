/*
 * Holds one stored society message record with change tracking. Each setter marks the item dirty
 * only when the value actually changes. The DbInsert, DbUpdate and DbDelete overrides each hand
 * the item to a new GrassrootsMessageFactory; insert and update also pass Parameters to bind the
 * editable fields. DataReader fills the fields straight from a query row and then calls
 * AcceptChanges.
 */
using System;
using System.Data;
using System.Data.Common;
using ValraLin.Data;

namespace RalveLia.Data.WebServices.Grassroots
{
    public class GrassrootsMessage : DataItem
    {
        protected int messageId;
        protected int messageSociety;
        protected DateTime messageDate;
        protected int messageType;
        protected string emailAddress;
        protected string logId;

        public GrassrootsMessage()
        {
            // The id stays -1 until DataReader or the PrimaryKey setter assigns one.
            messageId = -1;
            messageSociety = 0;
            messageDate = Constants.BLANK_DATE;
            messageType = 0;
            emailAddress = string.Empty;
            logId = string.Empty;  
        }

        /// <summary>
        /// This setter writes messageId without raising the dirty flag, unlike the other setters.
        /// </summary>
        public override int PrimaryKey
        {
            get
            {
                return messageId;
            }
            set
            {
                messageId = value;
            }
        }

        /// <summary>
        /// A read-only view of the same field that PrimaryKey sets.
        /// </summary>
        public int MessageId
        {
            get
            {
                return messageId;
            }
        }

        public int MessageSociety
        {
            get
            {
                return messageSociety;
            }
            set
            {
                // Assigning the same value returns early, so an unchanged item is not marked
                // dirty.
                if (messageSociety == value)
                {
                    return;
                }
                messageSociety = value;
                dirty = true;
            }
        }

        public DateTime MessageDate
        {
            get
            {
                return messageDate;
            }
            set
            {
                if (messageDate == value)
                {
                    return;
                }
                messageDate = value;
                dirty = true;
            }
        }

        public int MessageType
        {
            get
            {
                return messageType;
            }
            set
            {
                if (messageType == value)
                {
                    return;
                }
                messageType = value;
                dirty = true;
            }
        }

        public string EmailAddress
        {
            get
            {
                return emailAddress;
            }
            set
            {
                if (emailAddress == value)
                {
                    return;
                }
                emailAddress = value;
                dirty = true;
            }
        }

        public string LogId
        {
            get
            {
                return logId;
            }
            set
            {
                if (logId == value)
                {
                    return;
                }

                logId = value;
                dirty = true;
            }
        }

        protected override void DbInsert()
        {
            // Insert passes true as an extra third argument; update does not.
            new GrassrootsMessageFactory().DbInsert(this, Parameters, true);
        }

        protected override void DbUpdate()
        {
            new GrassrootsMessageFactory().DbUpdate(this, Parameters);
        }

        protected override void DbDelete()
        {
            new GrassrootsMessageFactory().DbDelete(this);
        }

        /// <summary>
        /// Each column is cast directly, so each must be present and non-null. Fields are assigned
        /// without going through the setters, so the load itself raises no dirty flag before
        /// AcceptChanges.
        /// </summary>
        public override void DataReader(DbDataReader reader)
        {
            messageId      = (int)reader["MessageId"];
            messageSociety = (int)reader["MessageSociety"];
            messageDate    = (DateTime)reader["MessageDate"];
            messageType    = (int)reader["MessageType"];
            emailAddress   = (string)reader["EmailAddress"];
            logId          = (string)reader["LogId"];
            AcceptChanges();
        }

        /// <summary>
        /// Binds every column except the id, and insert and update both use it.
        /// </summary>
        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@MessageSociety", DbType.Int32).Value = messageSociety;
            // The date is passed through Truncate with TimeSpan.TicksPerSecond, so the bound value
            // can differ from the in-memory field, which keeps its full tick count.
            cmd.AddParameter("@MessageDate", DbType.DateTime).Value = messageDate.Truncate(TimeSpan.TicksPerSecond);
            cmd.AddParameter("@MessageType", DbType.Int32).Value = messageType;
            cmd.AddParameter("@EmailAddress", DbType.String).Value = emailAddress;
            cmd.AddParameter("@LogId", DbType.String).Value = logId;
        }
    }
}
