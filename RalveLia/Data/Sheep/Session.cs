using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using RalveLia.Data.Sheep.Interfaces;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;

namespace RalveLia.Data.Sheep
{
    /// <summary>
    /// A saved console session: its name, date and the totals of the animals read, whose readings
    /// are SessionItem rows.
    /// </summary>
    public class Session : DataItem, ISession
    {
        protected int sessionId;
        protected DateTime sessionDate;
        protected string sessionName;
        protected int sessionCount;
        protected decimal weightTotal;
        protected decimal weightMinimum;
        protected decimal weightMaximum;
        protected int scanTotal;
        protected int scanMinimum;
        protected int scanMaximum;
        protected bool isAnonymous;

        public Session()
        {
            sessionId = -1;
            sessionDate = Constants.BLANK_DATE;
            sessionName = string.Empty;
            sessionCount = 0;
            weightTotal = 0;
            weightMinimum = 0;
            weightMaximum = 0;
            scanTotal = 0;
            scanMinimum = 0;
            scanMaximum = 0;
            isAnonymous = false;
        }

        public override int PrimaryKey { get { return sessionId; } set { sessionId = value; } }
        public int SessionId { get { return sessionId; } }
        public DateTime SessionDate { get { return sessionDate; } set { if (sessionDate == value) { return; } sessionDate = value; dirty = true; } }
        public string SessionName { get { return sessionName; } set { if (sessionName == value) { return; } sessionName = value; dirty = true; } }
        public int SessionCount { get { return sessionCount; } set { if (sessionCount == value) { return; } sessionCount = value; dirty = true; } }
        public decimal WeightTotal { get { return weightTotal; } set { if (weightTotal == value) { return; } weightTotal = value; dirty = true; } }
        public decimal WeightMinimum { get { return weightMinimum; } set { if (weightMinimum == value) { return; } weightMinimum = value; dirty = true; } }
        public decimal WeightMaximum { get { return weightMaximum; } set { if (weightMaximum == value) { return; } weightMaximum = value; dirty = true; } }
        public int ScanTotal { get { return scanTotal; } set { if (scanTotal == value) { return; } scanTotal = value; dirty = true; } }
        public int ScanMinimum { get { return scanMinimum; } set { if (scanMinimum == value) { return; } scanMinimum = value; dirty = true; } }
        public int ScanMaximum { get { return scanMaximum; } set { if (scanMaximum == value) { return; } scanMaximum = value; dirty = true; } }
        public bool IsAnonymous { get { return isAnonymous; } set { if (isAnonymous == value) { return; } isAnonymous = value; dirty = true; } }

        /// <summary>
        /// Console sessions have no device source.
        /// </summary>
        public int SessionSource => -1;

        /// <summary>The session's readings as read items.</summary>
        public System.Collections.Generic.List<ValraLin.Data.Hardware.ReadItem> LoadReadItems() => SessionItemFactory.LoadSession(sessionId).Select(item => item.ToReadItem()).ToList();

        /// <summary>
        /// Removes the session's readings, then the session itself.
        /// </summary>
        public void DeleteSession()
        {
            foreach (var item in SessionItemFactory.LoadSession(sessionId))
            {
                item.DeleteAndUpdate();
            }
            base.DeleteAndUpdate();
        }

        protected override void DbInsert() { new SessionFactory().DbInsert(this, Parameters, true); }
        protected override void DbUpdate() { new SessionFactory().DbUpdate(this, Parameters); }
        protected override void DbDelete() { new SessionFactory().DbDelete(this); }

        public override void DataReader(DbDataReader reader)
        {
            sessionId = (int)reader["SessionId"];
            sessionDate = (DateTime)reader["SessionDate"];
            sessionName = (string)reader["SessionName"];
            sessionCount = (int)reader["SessionCount"];
            weightTotal = (decimal)reader["WeightTotal"];
            weightMinimum = (decimal)reader["WeightMinimum"];
            weightMaximum = (decimal)reader["WeightMaximum"];
            scanTotal = (int)reader["ScanTotal"];
            scanMinimum = (int)reader["ScanMinimum"];
            scanMaximum = (int)reader["ScanMaximum"];
            isAnonymous = (bool)reader["IsAnonymous"];
            AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@SessionDate", DbType.DateTime).Value = sessionDate;
            cmd.AddParameter("@SessionName", DbType.String).Value = sessionName;
            cmd.AddParameter("@SessionCount", DbType.Int32).Value = sessionCount;
            cmd.AddParameter("@WeightTotal", DbType.Decimal).Value = weightTotal;
            cmd.AddParameter("@WeightMinimum", DbType.Decimal).Value = weightMinimum;
            cmd.AddParameter("@WeightMaximum", DbType.Decimal).Value = weightMaximum;
            cmd.AddParameter("@ScanTotal", DbType.Int32).Value = scanTotal;
            cmd.AddParameter("@ScanMinimum", DbType.Int32).Value = scanMinimum;
            cmd.AddParameter("@ScanMaximum", DbType.Int32).Value = scanMaximum;
            cmd.AddParameter("@IsAnonymous", DbType.Boolean).Value = isAnonymous;
        }
    }

    public class SessionFactory : DataFactory<Session>
    {
        [ThreadStatic]
        private static SessionFactory _factory;
        private static SessionFactory factory => _factory ?? (_factory = new SessionFactory());
        public override CyvirenConnection DatabaseConnection => Db.Farm.Connection.DbConnection;

        public static Session Load(int identifier)
        {
            return factory.LoadItem(identifier);
        }

        public static BatchableList<Session> LoadAll()
        {
            return factory.LoadAllItems();
        }

        public override string[] DbSelectColumns => new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();
        public override string[] DbModifyColumns => new[] { "SessionDate", "SessionName", "SessionCount", "WeightTotal", "WeightMinimum", "WeightMaximum", "ScanTotal", "ScanMinimum", "ScanMaximum", "IsAnonymous" };
        public override string DbTableName => "SheepSession";
        public override string DbKeyColumn => "SessionId";

        public static void DbTableSetup(CyvirenDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<CyvirenDbColumn>
            {
                CyvirenDbColumn.CreateAutoIncrement("SessionId", true),
                CyvirenDbColumn.CreateDateTime("SessionDate"),
                CyvirenDbColumn.CreateString("SessionName", 255),
                CyvirenDbColumn.CreateInt32("SessionCount"),
                CyvirenDbColumn.CreateDecimal("WeightTotal", 24, 6),
                CyvirenDbColumn.CreateDecimal("WeightMinimum", 24, 6),
                CyvirenDbColumn.CreateDecimal("WeightMaximum", 24, 6),
                CyvirenDbColumn.CreateInt32("ScanTotal"),
                CyvirenDbColumn.CreateInt32("ScanMinimum"),
                CyvirenDbColumn.CreateInt32("ScanMaximum"),
                CyvirenDbColumn.CreateBoolean("IsAnonymous", false)
            });

            builder.AddColumn(factory.DbTableName, CyvirenDbColumn.CreateString("ConcurrencyId", 32));
        }
    }
}
