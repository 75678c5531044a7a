using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;

namespace RalveLia.Data.Sheep
{
    /// <summary>
    /// One reading taken at the weighing console: eartag, weight, scan count and condition score, with the animal the tag matches.
    /// </summary>
    /// <summary>
    /// One animal read in a saved console session, with its weight, scan count and condition score.
    /// </summary>
    public class SessionItem : DataItem
    {
        protected int sessionItemId;
        protected int sessionId;
        protected string sessionEartag;
        protected decimal sessionWeight;
        protected int sessionScanQty;
        protected decimal sessionBodyConditionScore;

        public SessionItem()
        {
            sessionItemId = -1;
            sessionId = -1;
            sessionEartag = string.Empty;
            sessionWeight = 0;
            sessionScanQty = 0;
            sessionBodyConditionScore = 0;
        }

        public override int PrimaryKey { get { return sessionItemId; } set { sessionItemId = value; } }
        public int SessionItemId { get { return sessionItemId; } }
        public int SessionId { get { return sessionId; } set { if (sessionId == value) { return; } sessionId = value; dirty = true; } }
        public string SessionEartag { get { return sessionEartag; } set { if (sessionEartag == value) { return; } sessionEartag = value; dirty = true; } }
        public decimal SessionWeight { get { return sessionWeight; } set { if (sessionWeight == value) { return; } sessionWeight = value; dirty = true; } }
        public int SessionScanQty { get { return sessionScanQty; } set { if (sessionScanQty == value) { return; } sessionScanQty = value; dirty = true; } }
        public decimal SessionBodyConditionScore { get { return sessionBodyConditionScore; } set { if (sessionBodyConditionScore == value) { return; } sessionBodyConditionScore = value; dirty = true; } }
        /// <summary>
        /// The animal whose eartag the reading matched; a new, unsaved animal when none matched.
        /// </summary>
        public Animal Animal { get; set; } = new Animal();

        #region DbMethods
        protected override void DbInsert()
        {
            new SessionItemFactory().DbInsert(this, Parameters, true);
        }
        protected override void DbUpdate()
        {
            new SessionItemFactory().DbUpdate(this, Parameters);
        }
        protected override void DbDelete()
        {
            new SessionItemFactory().DbDelete(this);
        }
        #endregion

        public override void DataReader(DbDataReader reader)
        {
            sessionItemId = (int)reader["SessionItemId"];
            sessionId = (int)reader["fkSessionId"];
            sessionEartag = (string)reader["SessionEartag"];
            sessionWeight = (decimal)reader["SessionWeight"];
            sessionScanQty = (int)reader["SessionScanQty"];
            sessionBodyConditionScore = (decimal)reader["SessionBodyConditionScore"];
            // The left join gives null animal columns for a tag that matches no animal.
            Animal = reader.IsDBNull("AnimalId") ? new Animal(sessionEartag) : new Animal();
            if (!reader.IsDBNull("AnimalId")) { Animal.DataReader(reader); }
            AcceptChanges();
        }

        public ValraLin.Data.Hardware.ReadItem ToReadItem()
        {
            return new ValraLin.Data.Hardware.ReadItem
            {
                Animal = Animal,
                EarTag = sessionEartag,
                Weight = sessionWeight,
                QtyScanned = sessionScanQty,
                Score = sessionBodyConditionScore
            };
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkSessionId", DbType.Int32).Value = sessionId;
            cmd.AddParameter("@SessionEartag", DbType.String).Value = sessionEartag;
            cmd.AddParameter("@SessionWeight", DbType.Decimal).Value = sessionWeight;
            cmd.AddParameter("@SessionScanQty", DbType.Int32).Value = sessionScanQty;
            cmd.AddParameter("@SessionBodyConditionScore", DbType.Decimal).Value = sessionBodyConditionScore;
        }
    }
}
