/*
 * Holds one ABRI message row: society, date, type, email address and log id. Each setter flags a
 * change only when the value differs. Unlike applications, messages can be inserted, updated and
 * deleted through AbriMessageFactory. DataReader loads a row by column name, and Parameters
 * supplies the editable values to those writes.
 */
using System;
using System.Data;

using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;


using RalveLia.Data.Cattle;
using RalveLia.Data.Db;

namespace RalveLia.Data.WebServices.Abri
{
    //AUTO-GENERATED CODE - DO NOT MODIFY!!
    public class AbriMessage : DataItem
    {
        #region Fields

        /// <summary>
        /// The table's identity value. It starts at -1 and has no public setter.
        /// </summary>
        protected int messageId;

        protected int messageSociety;

        protected DateTime messageDate;

        protected int messageType;

        protected string emailAddress;

        protected string logId;

        #endregion

        #region Construction

        public AbriMessage()
        {
			messageId = -1;
            // Defaults to society 1, the same default the factory gives the MessageSociety column.
            messageSociety = 1;
            messageDate = Constants.BLANK_DATE;
            messageType = 0;
            emailAddress = String.Empty;
            logId = String.Empty;

        }

        #endregion

        public override int PrimaryKey
        {
            get { return messageId; }
            set { messageId = value; }
        }

        #region Properties

        /// <summary>
        /// Read-only here; only DataReader and PrimaryKey assign it.
        /// </summary>
        public int MessageId { get { return messageId; } }

        public int MessageSociety
        {
            get { return messageSociety; }
            set
            {
                if (messageSociety == value) { return; }
                messageSociety = value;
                dirty = true;
            }
        }

        public DateTime MessageDate
        {
            get { return messageDate; }
            set
            {
                if (messageDate == value) { return; }
                messageDate = value;
                dirty = true;
            }
        }

        public int MessageType
        {
            get { return messageType; }
            set
            {
                if (messageType == value) { return; }
                messageType = value;
                dirty = true;
            }
        }

        public string EmailAddress
        {
            get { return emailAddress; }
            set
            {
                if (emailAddress == value) { return; }
                emailAddress = value;
                dirty = true;
            }
        }

        public string LogId
        {
            get { return logId; }
            set
            {
                if (logId == value) { return; }
                logId = value;
                dirty = true;
            }
        }

        #endregion

        /// <summary>
        /// The factory is given the same Parameters callback that updates use, plus a third
        /// argument of true.
        /// </summary>
        protected override void DbInsert()
        {
            new AbriMessageFactory().DbInsert(this, Parameters, true);
        }

        protected override void DbUpdate()
        {
            new AbriMessageFactory().DbUpdate(this, Parameters);
        }

        protected override void DbDelete()
        {
            new AbriMessageFactory().DbDelete(this);
        }

        /// <summary>
        /// Columns are read by literal name. A DBNull value makes the cast throw. AcceptChanges
        /// comes last so that freshly loaded values are not treated as edits.
        /// </summary>
        public override void DataReader(System.Data.Common.DbDataReader reader)
        {
            this.messageId = (int)reader["MessageId"];
            this.messageSociety = (int)reader["MessageSociety"];
            this.messageDate = (DateTime)reader["MessageDate"];
            this.messageType = (int)reader["MessageType"];
            this.emailAddress = (string)reader["EmailAddress"];
            this.logId = (string)reader["LogId"];
            AcceptChanges();
        }

        /// <summary>
        /// messageId is not sent. messageDate passes through Truncate with TimeSpan.TicksPerSecond
        /// before binding.
        /// </summary>
        private void Parameters(System.Data.Common.DbCommand cmd)
        {
            cmd.AddParameter("@MessageSociety", DbType.Int32).Value = messageSociety;
            cmd.AddParameter("@MessageDate", DbType.DateTime).Value = messageDate.Truncate(TimeSpan.TicksPerSecond);
            cmd.AddParameter("@MessageType", DbType.Int32).Value = messageType;
            cmd.AddParameter("@EmailAddress", DbType.String).Value = emailAddress;
            cmd.AddParameter("@LogId", DbType.String).Value = logId;
        }
    }
}
