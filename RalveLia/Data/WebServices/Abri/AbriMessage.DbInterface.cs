/*
 * Queries the WsCattleAbriMessage table. Messages can be loaded by society, or by animal through
 * two subqueries. The animal route matches a MessageId stored on that animal's applications, or on
 * ABRI weights recorded against the animal's cattle events. A count of messages of one type on one
 * calendar day is also available. The schema methods create the table and then add its later
 * columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;


using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.WebServices.Abri
{
	//AUTO-GENERATED CODE - DO NOT MODIFY!!
	public class AbriMessageFactory : DataFactory<AbriMessage>
	{
        #region Factory

        /// <summary>
        /// Each thread lazily builds its own factory instance.
        /// </summary>
        [ThreadStatic]
        private static AbriMessageFactory _factory;
        private static AbriMessageFactory factory
        {
            get
            {
                if (_factory == null) { _factory = new AbriMessageFactory(); }
                return _factory;
            }
        }

        #endregion

        public override PhsConnection DatabaseConnection { get { return Farm.Connection.DbConnection; } }

        public static AbriMessage Load(int identifier)
        {
            return factory.LoadItem(identifier);
        }

        public static BatchableList<AbriMessage> LoadAll()
        {
            return factory.LoadAllItems();
        }

        #region Custom Methods

        /// <summary>
        /// Uses the Load overload that takes the SELECT and WHERE strings separately rather than a
        /// query combined with CreateQuery.
        /// </summary>
        public static BatchableList<AbriMessage> LoadSociety(int abriSociety)
        {
            DbParameterList param = new DbParameterList();
            param.Add("@MessageSociety", DbType.Int32).Value = abriSociety;
            return factory.Load(param, factory.SelectAll, factory.WhereSociety);
        }

        /// <summary>
        /// Each subquery has its own parameter name, so the same animal id is bound twice. A
        /// message matches if its MessageId appears on one of the animal's applications, or on a
        /// weight row whose CattleEvent belongs to the animal.
        /// </summary>
        public static BatchableList<AbriMessage> LoadAnimal(int animalId)
        {
            DbParameterList param = new DbParameterList();
            param.Add("@fkAnimalIdA", DbType.Int32).Value = animalId;
            param.Add("@fkAnimalIdB", DbType.Int32).Value = animalId;
            string subQueryA = "SELECT [WsCattleAbriApplication].[MessageId] FROM [WsCattleAbriApplication] WHERE [WsCattleAbriApplication].[fkAnimalId] = @fkAnimalIdA";
            string subQueryB = "SELECT [WsCattleAbriWeight].[MessageId] FROM [WsCattleAbriWeight] INNER JOIN [CattleEvent] ON [WsCattleAbriWeight].[fkEventId] = [CattleEvent].[EventId] WHERE [CattleEvent].[fkAnimalId] = @fkAnimalIdB";
            return factory.Load(param, "SELECT " + factory.JoinFullSelectString() +  
                " FROM [WsCattleAbriMessage] WHERE [WsCattleAbriMessage].[MessageId] IN (" + subQueryA + ") OR [WsCattleAbriMessage].[MessageId] IN (" + subQueryB + ")");
        }

        /// <summary>
        /// Counts over the calendar day of date. A time of 14:30 gives a start at that day's
        /// midnight and an end at the next midnight. The end is excluded by the &lt; in
        /// WhereSocietyMessageTypeDate.
        /// </summary>
        public static int CountSocietyMessages(int society, int messageType, DateTime date)
        {
            DbParameterList param = new DbParameterList();
            param.Add("@MessageDateStart", DbType.DateTime).Value = date.Date;
            param.Add("@MessageDateEnd", DbType.DateTime).Value = date.Date.AddDays(1);
            param.Add("@MessageType", DbType.Int32).Value = messageType;
            param.Add("@MessageSociety", DbType.Int32).Value = society;
            return factory.LoadScalar<int>(param, DataFactory<AbriMessage>.CreateQuery(factory.SelectCount, factory.WhereSocietyMessageTypeDate), 0);
        }

        #endregion

        /// <summary>
        /// The key column comes first, then the editable columns, with duplicates removed by Union.
        /// </summary>
        public override String[] DbSelectColumns { get { return new String[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); } }
		public override String[] DbModifyColumns { get { return new String[] { "MessageSociety", "MessageDate", "MessageType", "EmailAddress", "LogId" }; } }

		public override String DbTableName { get { return "WsCattleAbriMessage"; } }
		public override String DbKeyColumn { get { return "MessageId"; } }

		#region Enums

		#endregion

		#region Custom Properties

        public String WhereSociety { get { return "WHERE [" + DbTableName + "].[MessageSociety] = @MessageSociety"; } }
        /// <summary>
        /// The date range is half-open: &gt;= start and &lt; end. A message stamped exactly at the
        /// next midnight falls on the following day.
        /// </summary>
        public String WhereSocietyMessageTypeDate { get { return "WHERE [" + DbTableName + "].[MessageDate] >= @MessageDateStart AND [" + DbTableName + "].[MessageDate] < @MessageDateEnd AND [" + DbTableName + "].[MessageType] = @MessageType AND [" + DbTableName + "].[MessageSociety] = @MessageSociety"; } }

        #endregion

        public static void DbTableSetup(PhsDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>()
            {
                PhsDbColumn.CreateAutoIncrement("MessageId", true),
                PhsDbColumn.CreateDateTime("MessageDate"),
            });

            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("MessageSociety", 1));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("MessageType", 0));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("EmailAddress", 255, ""));
            // The default LogId is Guid.Empty in "N" format, which is 32 hex digits with no
            // hyphens and fits the 32-character column.
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("LogId", 32, Guid.Empty.ToString("N")));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
        }

    }
}
