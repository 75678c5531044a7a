/*
 * Handles storage for XRS2 rows in the HardwareTruTestXrs2RowBravo table, where fkSessionId links
 * each row to a session. It loads all rows, one session's rows, or the rows for a list of
 * sessions. It also reads every stored Hashcode and deletes all rows. DbTableSetup creates the
 * table with its base columns and then adds the later columns one by one. DbRelationshipSetup
 * links fkSessionId to the session table. The Enums namespace holds the session type codes and
 * their display names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using RalveLia.Data.Db;
using RalveLia.Data.Db.Farm;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using Execute = ValraLin.Data.Db.Execute;
using Connection = RalveLia.Data.Db.Farm.Connection;

namespace RalveLia.Data.Hardware.TruTest.Xrs2
{
	public class Xrs2RowFactory : DataFactory<Xrs2Row>
	{
		/// <summary>
		/// Each thread gets its own lazily created factory, so the instance is never shared between
		/// threads.
		/// </summary>
		[ThreadStatic]
		private static Xrs2RowFactory _factory;

		private static Xrs2RowFactory factory => _factory ?? (_factory = new Xrs2RowFactory());

		public override PhsConnection DatabaseConnection
		{
			get { return Connection.DbConnection; }
		}

		public static BatchableList<Xrs2Row> LoadAll()
		{
			return factory.LoadAllItems();
		}

		public static BatchableList<Xrs2Row> LoadSession(int sessionId)
		{
			var parameters = new DbParameterList(); parameters.Add("@fkSessionId", DbType.Int32).Value = sessionId;
			// CreateQuery joins the select text with WhereSession, and the @fkSessionId parameter
			// fills its placeholder.
			return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereSession));
		}

		public static BatchableList<Xrs2Row> LoadSessionList(List<int> sessionIds)
		{
			// An empty list returns an empty result without a query, because "IN ()" is not valid
			// SQL.
			if (!sessionIds.Any()) return new BatchableList<Xrs2Row>();
			// The integer ids are written straight into the SQL text, so [3, 7] gives IN (3,7) and
			// no parameters are passed.
			return factory.Load(null, CreateQuery(factory.SelectAll, "WHERE [HardwareTruTestXrs2RowBravo].[fkSessionId] IN (" + string.Join(",", sessionIds) + ")"));
		}

		/// <summary>
		/// Returns every row's Hashcode in the order the reader yields them; a NULL Hashcode makes
		/// the string cast throw.
		/// </summary>
		public static List<string> LoadHashcodes()
		{
			return ValraLin.Data.Db.Execute.DbExecute(() =>
			{
				var hashcodes = new List<string>();
				using (var cmd = Connection.DbConnection.CreateCommand())
				{
					cmd.CommandText = "SELECT [Hashcode] FROM [" + factory.DbTableName + "]";
					using (var reader = cmd.ExecuteReader())
						while (reader.Read())
							hashcodes.Add((string)reader["Hashcode"]);
				}
				return hashcodes;
			}, Connection.DbConnection);
		}

		public static int DeleteAll()
		{
			using (var conn = Connection.DbConnection)
			{
				conn.Open();
				using (var delete = conn.CreateCommand())
				{
					// The delete statement has no WHERE clause, so every row is removed and the
					// affected count is returned.
					delete.CommandText = PhsDbQuery.DeleteStatement(Globals.Profile.DatabaseType, factory.DbTableName);
					return delete.ExecuteNonQuery();
				}
			}
		}

		/// <summary>
		/// Gives RowId followed by the 25 writable columns, with any duplicate names removed by
		/// Union.
		/// </summary>
		public override string[] DbSelectColumns => new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();

		/// <summary>
		/// Each of these 25 names is created either in the AddTable list or by an AddColumn call in
		/// DbTableSetup.
		/// </summary>
		public override string[] DbModifyColumns => new[]
		{
			"fkSessionId", "TimeStamp", "Eartag", "Eid", "Hashcode", "DamOrOffspring", "DamEid",
			"DamEartag", "ScanQty", "Weight", "Notes", "Custom1", "Custom2", "Custom3", "Custom4", "Score",
			"BirthQty", "BirthDate", "Lameness", "Sire", "DeadLambs", "MaleLambs", "FemaleLambs", "Sex", "Breed"
		};

		public override string DbTableName => "HardwareTruTestXrs2RowBravo";

        public override string DbKeyColumn => "RowId";

        public string WhereSession => "WHERE [" + this.DbTableName + "].[fkSessionId] = @fkSessionId";

        public static void DbTableSetup(PhsDbBuilder builder)
        {
            // fkSessionId defaults to -1 and Lameness to false; the other base columns have no
            // default given here.
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>
            {
                PhsDbColumn.CreateAutoIncrement("RowId"),
				PhsDbColumn.CreateInt32("fkSessionId", -1),
				PhsDbColumn.CreateDateTime("TimeStamp"),
				PhsDbColumn.CreateString("Eartag", 40),
				PhsDbColumn.CreateString("Hashcode", 40),
				PhsDbColumn.CreateInt32("ScanQty"),
				PhsDbColumn.CreateDecimal("Weight", 24, 6),
				PhsDbColumn.CreateText("Notes"),
				PhsDbColumn.CreateString("Custom1", 255),
				PhsDbColumn.CreateString("Custom2", 255),
				PhsDbColumn.CreateString("Custom3", 255),
				PhsDbColumn.CreateString("Custom4", 255),
				PhsDbColumn.CreateDecimal("Score", 24, 6),
				PhsDbColumn.CreateInt32("BirthQty"),
				PhsDbColumn.CreateDateTime("BirthDate"),
				PhsDbColumn.CreateBoolean("Lameness", false),
            });
			// These columns are added after the base table with separate AddColumn calls; among
			// them, only Sex has a default, 0.
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("Eid", 16));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("DamOrOffspring", 10));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("DamEid", 16));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("DamEartag", 20));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("Sire", 20));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("DeadLambs"));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("MaleLambs"));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("FemaleLambs"));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("Sex", 0));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("Breed", 50));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32));
        }

        public static void DbRelationshipSetup(PhsDbBuilder builder)
        {
	        // Links each row's fkSessionId to SessionId in HardwareTruTestXrs2Session.
	        builder.AddForeignKey("HardwareTruTestXrs2RowBravo_HardwareTruTestXrs2Session_FK",
		        "HardwareTruTestXrs2Session", "SessionId", "HardwareTruTestXrs2RowBravo", "fkSessionId");
        }
    }

    namespace Enums
    {
	    /// <summary>
	    /// Session type codes: 1 is Standard and 2 is Offspring.
	    /// </summary>
	    public static class Xrs2SessionType
	    {
		    public const int Standard = 1;
		    public const int Offspring = 2;

		    public static string ToString(int val)
		    {
			    // Any value other than the two codes returns "Unknown".
			    switch (val)
			    {
				    case Standard: return "Standard";
				    case Offspring: return "Offspring";
				    default: return "Unknown";
			    }
		    }

		    /// <summary>
		    /// Returns the two types in the order Standard, Offspring, each paired with the same
		    /// name that ToString gives.
		    /// </summary>
		    public static DisplayPairList<int> ValuePairs()
		    {
			    var list = new DisplayPairList<int>();
			    list.Add(Standard, "Standard");
			    list.Add(Offspring, "Offspring");
			    return list;
		    }
	    }
    }
}
