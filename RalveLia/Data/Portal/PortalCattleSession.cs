/*
 * A named portal session, stored in PortalCattleSession and loaded together with the number of
 * session items that share its reference. PortalCattleSession tracks edits through its setters and
 * hands its Parameters method to a new PortalCattleSessionFactory for each insert, update and
 * delete. The factory's SelectAll counts the joined PortalCattleSessionItem rows into AnimalCount,
 * which DataReader reads but no write sends back. IncrementAndUpdate raises the action counter and
 * saves at once. The static setup methods describe the table and its reference index to the schema
 * builder.
 */
using ValraLin.Data.Db;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

using ValraLin.Data;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using RalveLia.Data.Db;
using RalveLia.Data.Portal.Enums;

namespace RalveLia.Data.Portal
{
	public class PortalCattleSession : DataItem
	{
		protected int sessionId;
		protected string sessionReference;
		protected string sessionName;
		protected int sessionType;
		protected DateTime timeStamp;
		protected string extendedDetails;
		protected int actionCount;

		public PortalCattleSession()
		{
			sessionId = -1;
			sessionReference = string.Empty;
			sessionName = string.Empty;
			// -1 matches none of the SessionType codes (0, 1, 2) and is also the column default
			// set in DbTableSetup.
			sessionType = -1;
			timeStamp = Constants.BLANK_DATE;
			extendedDetails = string.Empty;
			actionCount = 0;
			// AnimalCount is computed by the query. It has no dirty tracking and is not in
			// DbModifyColumns, so it is never written.
			AnimalCount = 0;
		}

		public override int PrimaryKey { get { return sessionId; } set { sessionId = value; } }
		public int SessionId { get { return sessionId; } }
		/// <summary>
		/// Each setter marks the session dirty only when the new value differs from the stored one.
		/// </summary>
		public string SessionReference { get { return sessionReference; } set { if (sessionReference != value) { sessionReference = value; dirty = true; } } }
		public string SessionName { get { return sessionName; } set { if (sessionName != value) { sessionName = value; dirty = true; } } }
		public int SessionType { get { return sessionType; } set { if (sessionType != value) { sessionType = value; dirty = true; } } }
		public DateTime TimeStamp { get { return timeStamp; } set { if (timeStamp != value) { timeStamp = value; dirty = true; } } }
		public string ExtendedDetails { get { return extendedDetails; } set { if (extendedDetails != value) { extendedDetails = value; dirty = true; } } }
		public int ActionCount { get { return actionCount; } set { if (actionCount != value) { actionCount = value; dirty = true; } } }
		public int AnimalCount { get; set; }

		// **** Database ****

		protected override void DbInsert()
		{
			var factory = new PortalCattleSessionFactory();
			factory.DbInsert(this, Parameters, true);
		}

		protected override void DbUpdate()
		{
			var factory = new PortalCattleSessionFactory();
			factory.DbUpdate(this, Parameters);
		}

		protected override void DbDelete()
		{
			var factory = new PortalCattleSessionFactory();
			factory.DbDelete(this);
		}

		public override void DataReader(DbDataReader reader)
		{
			this.sessionId = (int)reader[nameof(PortalCattleSession.SessionId)];
			this.sessionReference = (string)reader[nameof(PortalCattleSession.SessionReference)];
			this.sessionName = (string)reader[nameof(PortalCattleSession.SessionName)];
			this.sessionType = (int)reader[nameof(PortalCattleSession.SessionType)];
			this.timeStamp = (DateTime)reader[nameof(PortalCattleSession.TimeStamp)];
			this.extendedDetails = (string)reader[nameof(PortalCattleSession.ExtendedDetails)];
			// These two columns are read by literal name. AnimalCount exists only as the COUNT
			// alias in SelectAll, so a reader built from another query throws here.
			this.actionCount = (int)reader["ActionCount"];
			this.AnimalCount = (int)reader["AnimalCount"];
			AcceptChanges();
		}

		private void Parameters(DbCommand cmd)
		{
			cmd.AddParameter("@SessionReference", System.Data.DbType.String).Value = sessionReference;
			cmd.AddParameter("@SessionName", System.Data.DbType.String).Value = sessionName;
			cmd.AddParameter("@SessionType", System.Data.DbType.Int32).Value = sessionType;
			// The time is passed through Truncate with one second's worth of ticks (10,000,000)
			// before binding; the in-memory value is not changed.
			cmd.AddParameter("@TimeStamp", System.Data.DbType.DateTime).Value = timeStamp.Truncate(TimeSpan.TicksPerSecond);
			cmd.AddParameter("@ExtendedDetails", System.Data.DbType.String).Value = extendedDetails;
			// The order matches DbModifyColumns, because OLE DB binds parameters by position.
			cmd.AddParameter("@ActionCount", System.Data.DbType.Int32).Value = actionCount;
		}

		/// <summary>
		/// Adds one through the field and then calls Update; for example, a count of 4 is saved as
		/// 5 along with the other bound values.
		/// </summary>
		public void IncrementAndUpdate()
		{
			this.actionCount++;
			this.Update();
		}
	}

	public class PortalCattleSessionFactory : DataFactory<PortalCattleSession>
	{
		/// <summary>
		/// One lazily created factory per thread; the getter, rather than an initializer, covers
		/// threads after the first.
		/// </summary>
		[ThreadStatic]
		private static PortalCattleSessionFactory _factory;
		private static PortalCattleSessionFactory factory
		{
			get { return _factory ?? (_factory = new PortalCattleSessionFactory()); }
		}

		public override PhsConnection DatabaseConnection
		{
			get { return RalveLia.Data.Db.Farm.Connection.DbConnection; }
		}

		public static BatchableList<PortalCattleSession> LoadAll()
		{
			return factory.LoadAllItems();
		}
		public static int LoadCount()
		{
			return factory.LoadScalar<int>(null, factory.SelectCount, 0);
		}

		/// <summary>
		/// Removes only session rows. Items in PortalCattleSessionItem are left alone, and
		/// DeleteSession on the item factory removes them by reference.
		/// </summary>
		public static int DeleteAll()
		{
			return ValraLin.Data.Db.Execute.DbExecute(() =>
			{
				using (var cmd = RalveLia.Data.Db.Farm.Connection.DbConnection.CreateCommand())
				{
					cmd.CommandText = ValraLin.Data.Db.CyvirenDb.CyvirenDbQuery.DeleteStatement(global::RalveLia.Data.Globals.Profile.DatabaseType, factory.DbTableName);
					return cmd.ExecuteNonQuery();
				}
			}, RalveLia.Data.Db.Farm.Connection.DbConnection);
		}

		public override string[] DbSelectColumns
		{
			// Key first, then the six modify columns, with Union removing any repeats.
			get { return new string[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); }
		}

		public override string[] DbModifyColumns
		{
			get
			{
				return new string[]
				{
				nameof(PortalCattleSession.SessionReference),
				nameof(PortalCattleSession.SessionName),
				nameof(PortalCattleSession.SessionType),
				nameof(PortalCattleSession.TimeStamp),
				nameof(PortalCattleSession.ExtendedDetails),
				nameof(PortalCattleSession.ActionCount),
				};
			}
		}

		public override string DbTableName
		{
			get { return @"PortalCattleSession"; }
		}

		public override string DbKeyColumn
		{
			get { return nameof(PortalCattleSession.SessionId); }
		}

		public override string SelectAll
		{
			get
			{
				var columns = factory.JoinFullSelectString();
				// Each selected session column is repeated in GROUP BY, as SQL requires beside an
				// aggregate, and ConcurrencyId is grouped as well. COUNT on the item key skips the
				// LEFT JOIN's null row, so a session with no items gets AnimalCount 0, not 1.
				return $"SELECT {columns}, COUNT([{nameof(PortalCattleSessionItem.SessionItemId)}]) AS AnimalCount FROM [{nameof(PortalCattleSession)}] LEFT JOIN [{nameof(PortalCattleSessionItem)}] ON [{nameof(PortalCattleSession)}].[{nameof(PortalCattleSession.SessionReference)}] = [PortalCattleSessionItem].[{nameof(PortalCattleSessionItem.DataSessionReference)}] GROUP BY {columns}, [{this.DbTableName}].[ConcurrencyId]";
			}
		}

		// **** DB Tables, Relationships, and Indexes ****

		public static void DbTableSetup(PhsDbBuilder builder)
		{
			//Table
			builder.AddTable(factory.DbTableName,
				new List<PhsDbColumn>
				{
				PhsDbColumn.CreateAutoIncrement(nameof(PortalCattleSession.SessionId), true),
				PhsDbColumn.CreateString(nameof(PortalCattleSession.SessionName),255,String.Empty),
				PhsDbColumn.CreateInt32(nameof(PortalCattleSession.SessionType),-1),
				PhsDbColumn.CreateDateTime(nameof(PortalCattleSession.TimeStamp)),
				PhsDbColumn.CreateText(nameof(PortalCattleSession.ExtendedDetails),String.Empty)
				});
			// SessionReference is 32 characters wide, the same as DataSessionReference in the item
			// table it is joined against.
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32(nameof(PortalCattleSession.ActionCount)));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString(nameof(PortalCattleSession.SessionReference), 32, string.Empty));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, string.Empty));
		}

		public static void DbRelationshipSetup(PhsDbBuilder builder)
		{
			// Indexes SessionReference, the column used to join a session to its items.
			builder.AddIndex("PortalCattleSession_SessionReference_Index", "PortalCattleSession", "SessionReference");
		}
	}
}
