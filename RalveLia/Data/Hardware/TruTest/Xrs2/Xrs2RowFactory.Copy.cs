/*
 * Maps Xrs2Row objects to the HardwareTruTestXrs2Row table. The column lists and the table and key
 * names feed the base DataFactory's SQL, while the static helpers load, count and delete rows
 * through a factory instance kept per thread. The modify column names line up with the "@"
 * parameter names that Xrs2Row.Parameters supplies and with the keys its DataReader reads. The two
 * delete helpers open a connection of their own and return the number of rows removed.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db.Farm;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using ValraLin.Data.Hardware.TruTest.Xrs2;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Hardware.TruTest.Xrs2
{
	/// <summary>
	/// The ValraLin "Data Factory" for the HardwareTruTestXrs2Row table.
	/// </summary>
	/// <seealso cref="Xrs2RowFactory">Xrs2RowFactory - the DataFactory
	/// class for managing Xrs2Row data objects.</seealso>
	public class Xrs2RowFactory : DataFactory<Xrs2Row>
	{
		//==============================================================
		#region [Public Properties]

		[ThreadStatic] private static Xrs2RowFactory _factory;
		/// <summary>
		/// A ThreadStatic field starts as null on every thread, so each thread builds its own
		/// factory the first time this is read.
		/// </summary>
		static Xrs2RowFactory factory
		{
			get { return _factory ?? (_factory = new Xrs2RowFactory()); }
		}

		/// <summary>Gets the appropriate Database connection wrapper for the factory.</summary>
		/// <seealso cref="Farm">Farm - the database wrapper for
		/// the Farm Data Model project.</seealso>
		public override PhsConnection DatabaseConnection
		{
			get { return Farm.Connection.DbConnection; }
		}

		static public BatchableList<Xrs2Row> LoadAll()
		{
			return factory.LoadAllItems();
		}

		static public int CountAll()
		{
			return factory.LoadScalar(null, factory.SelectCount, (int)0);
		}

		static public int DeleteAll()
		{
			using (var conn = Farm.Connection.DbConnection)
			{
				conn.Open();
				using (var cmd = conn.CreateCommand())
				{
					// Clears the whole table, with the statement text chosen by the profile's
					// database type.
					cmd.CommandText = CyvirenDb.CyvirenDbQuery.DeleteStatement(Globals.Profile.DatabaseType, factory.DbTableName);
					return cmd.ExecuteNonQuery();
				}
			}
		}

		static public int DeleteRowsBySessionId(int sessionId)
		{
			using (var conn = Farm.Connection.DbConnection)
			{
				conn.Open();
				using (var cmd = conn.CreateCommand())
				{
					// The session id goes in as a parameter. Only the fixed DbTableName text is
					// placed into the SQL string.
					cmd.AddParameter("@fkSessionId", System.Data.DbType.Int32).Value = sessionId;
					cmd.CommandText = $"DELETE FROM {factory.DbTableName} WHERE fkSessionId=@fkSessionId";
					return cmd.ExecuteNonQuery();
				}
			}
		}

		#endregion [Public Properties]
		//==============================================================
		#region [Abstract Properties]

		/// <summary>The SQL statement for selecting the columns for the Xrs2Row table.</summary>
		public override string[] DbSelectColumns
		{
			// The key comes first, then the 25 modify columns, giving 26 names. Union drops
			// duplicates, so RowId can appear only once.
			get { return new[] { this.DbKeyColumn }.Union(this.DbModifyColumns).ToArray(); }
		}

		/// <summary>The SQL statement exclusively for inserting and updating.</summary>
		public override string[] DbModifyColumns
		{
			get
			{
				// RowId is left out because the table assigns it. A new column must be added here,
				// to Xrs2Row.Parameters and to Xrs2Row.DataReader under the same name.
				return new[] {
							"fkSessionId",
							"TimeStamp",
							"Eartag",
							"Eid",
							"Hashcode",
							"DamOrOffspring",
							"DamEid",
							"DamEartag",
							"ScanQty",
							"Weight",
							"Notes",
							"Custom1",
							"Custom2",
							"Custom3",
							"Custom4",
							"Score",
							"BirthQty",
							"BirthDate",
							"Lameness",
							"Sire",
							"DeadLambs",
							"MaleLambs",
							"FemaleLambs",
							"Sex",
							"Breed"
						};
			}
		}

		public override string DbTableName { get { return "HardwareTruTestXrs2Row"; } }
		public override string DbKeyColumn { get { return "RowId"; } }

		#endregion [Abstract Properties]
	}
}
