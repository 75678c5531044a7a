/*
 * Loads Grassroots message records from the farm database by id, by society, by animal, or as a
 * count for one society, message type and day, and defines the message table. One factory instance
 * per thread is built lazily and reused by every static method. Messages link to applications
 * through MessageId, which LoadAnimal follows from the application table.
 */
using System;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using System.Collections.Generic;
using System.Linq;
using ValraLin.Data.Db.CyvirenDb;
using System.Data.Common;
using System.Data;
using RalveLia.Data.Db;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.WebServices.Grassroots {

	public class GrassrootsMessageFactory: DataFactory<GrassrootsMessage> { 

		[ThreadStatic]
		private static GrassrootsMessageFactory _factory;
		/// <summary>
		/// A [ThreadStatic] field is null on each new thread, so each thread builds its own factory
		/// on first use.
		/// </summary>
		private static GrassrootsMessageFactory factory => _factory ?? (_factory = new GrassrootsMessageFactory());

		public override PhsConnection DatabaseConnection => Farm.Connection.DbConnection;

		public static GrassrootsMessage Load(int identifier) { return factory.LoadItem(identifier); }
		public static BatchableList<GrassrootsMessage> LoadAll() { return factory.LoadAllItems(); }

		/// <summary>
		/// abriSociety is matched against the MessageSociety column.
		/// </summary>
		public static BatchableList<GrassrootsMessage> LoadSociety(int abriSociety) {
			var paras = new DbParameterList();
			paras.Add("@MessageSociety", DbType.Int32).Value = abriSociety;
			return factory.Load(paras, new[] { factory.SelectAll, factory.WhereSociety });
		}

		/// <summary>
		/// The inner query picks the MessageId of each application row for the animal, and the
		/// outer query returns the messages whose id is in that set. An animal with no applications
		/// therefore gives an empty list.
		/// </summary>
		public static BatchableList<GrassrootsMessage> LoadAnimal(int animalId) {
			var paras = new DbParameterList();
			paras.Add("@fkAnimalIdA", DbType.Int32).Value = animalId;

			var sql = "SELECT [WsCattleGrassrootsApplication].[MessageId] FROM [WsCattleGrassrootsApplication] WHERE [WsCattleGrassrootsApplication].[fkAnimalId] = @fkAnimalIdA";
			return factory.Load(paras, "SELECT " + factory.JoinFullSelectString() + " FROM [" + factory.DbTableName + "] WHERE [" + factory.DbTableName + "].[MessageId] IN (" + sql + ")");
		}

		/// <summary>
		/// Counts a half-open day. For a date with a time of 14:30, the range runs from that day's
		/// midnight up to, but not including, the next midnight, so the time of day is ignored.
		/// </summary>
		public static int CountSocietyMessages(int society, int messageType, DateTime date) {
			var paras = new DbParameterList();
			paras.Add("@MessageDateStart", DbType.DateTime).Value = date.Date;
			paras.Add("@MessageDateEnd", DbType.DateTime).Value = date.Date.AddDays(1);
			paras.Add("@MessageType", DbType.Int32).Value = messageType;
			paras.Add("@MessageSociety", DbType.Int32).Value = society;
			return factory.LoadScalar<int>(paras, CreateQuery(factory.SelectCount, factory.WhereSocietyMessageTypeDate), 0);
		}
		
		/// <summary>
		/// Puts the key column first, then the modify columns; Union drops any repeats.
		/// </summary>
		public override string[] DbSelectColumns => new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();

		public override string[] DbModifyColumns => new[] { "MessageSociety", "MessageDate", "MessageType", "EmailAddress", "LogId" };
		public override string DbTableName => "WsCattleGrassrootsMessage";
		public override string DbKeyColumn => "MessageId";

		public string WhereSociety => "WHERE [" + DbTableName + "].[MessageSociety] = @MessageSociety";
		public string WhereSocietyMessageTypeDate => "WHERE [" + DbTableName + "].[MessageDate] >= @MessageDateStart AND [" + DbTableName + "].[MessageDate] < @MessageDateEnd AND [" + DbTableName + "].[MessageType] = @MessageType AND [" + DbTableName + "].[MessageSociety] = @MessageSociety";

		/// <summary>
		/// MessageDate is the only column created without a default value, and ConcurrencyId is
		/// added after the table.
		/// </summary>
		public static void DbTableSetup(PhsDbBuilder builder) {
			builder.AddTable(factory.DbTableName,
				new List<PhsDbColumn> {
					PhsDbColumn.CreateAutoIncrement("MessageId", true),
					PhsDbColumn.CreateDateTime("MessageDate"),
					PhsDbColumn.CreateInt32("MessageSociety", 0),
					PhsDbColumn.CreateInt32("MessageType", 0),
					PhsDbColumn.CreateString("EmailAddress", 255, ""),
					PhsDbColumn.CreateString("LogId", 32, "")
				}
			);
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
		}
	}
}
