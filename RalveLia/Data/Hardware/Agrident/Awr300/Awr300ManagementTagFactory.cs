/*
 * Gives static access to the HardwareAgridentAwr300ManagementTag table through a per-thread
 * factory instance. It can load or count every row, list the stored hash codes, delete all rows
 * and declare the table schema. Every query takes its table name from DbTableName.
 */
using System;
using System.Data.Common;
using System.Linq;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using FarmConnection = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Hardware.Agrident.Awr300
{
	public class Awr300ManagementTagFactory : DataFactory<Awr300ManagementTag>
	{
		/// <summary>
		/// Each thread lazily creates and keeps its own instance the first time the factory
		/// property is read.
		/// </summary>
		[System.ThreadStatic]
		private static Awr300ManagementTagFactory _factory = null;
		private static Awr300ManagementTagFactory factory { get { return _factory ?? (_factory = new Awr300ManagementTagFactory()); } }
		public override ValraLin.Data.CyvirenConnection DatabaseConnection { get { return FarmConnection.Connection.DbConnection; } }

		public static BatchableList<Awr300ManagementTag> LoadAll() { return factory.LoadAllItems(); }
		/// <summary>
		/// Counts rows with SelectCount and no parameter list, without loading the items as LoadAll
		/// does.
		/// </summary>
		public static Int32 CountAll() { return factory.LoadScalar<Int32>((DbParameterList)null, factory.SelectCount, 0); }

		/// <exception cref="System.Exception"></exception>
		public static System.Collections.Generic.List<String> LoadHashcodes()
		{
			// DbExecute runs the delegate against the farm connection. The delegate returns one
			// string per row, keeps duplicates, and returns an empty list for an empty table.
			return ValraLin.Data.Db.Execute.DbExecute(delegate()
			{
				var list = new System.Collections.Generic.List<String>();
				using (var cmd = FarmConnection.Connection.DbConnection.CreateCommand())
				{
					cmd.CommandText = "SELECT [Hashcode] FROM [" + factory.DbTableName + "]";
					using (DbDataReader reader = cmd.ExecuteReader())
					{
						while (reader.Read()) { list.Add((String)reader["Hashcode"]); }
					}
				}
				return list;
			}, FarmConnection.Connection.DbConnection);
		}

		/// <exception cref="System.Exception"></exception>
		public static Int32 DeleteAll()
		{
			using (PhsConnection cn = FarmConnection.Connection.DbConnection)
			{
				// Opened directly rather than through DbExecute. The delete has no WHERE clause,
				// so every row goes, and ExecuteNonQuery returns how many were removed: 0 for an
				// empty table.
				cn.Open();
				using (DbCommand cmd = cn.CreateCommand())
				{
					cmd.CommandText = PhsDbQuery.DeleteStatement(Globals.Profile.DatabaseType, factory.DbTableName);
					return cmd.ExecuteNonQuery();
				}
			}
		}

		#region Database Interface
		#region Database Control Methods
		/// <summary>Defines the columns to SELECT an item from the database.</summary>
		public override String[] DbSelectColumns { get { return new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); } } //[ManagementTagId, TimeStamp, Eid, Eartag, ManagementTag, Hashcode]
		/// <summary>Defines the columns to INSERT and UPDATE an item in the database.</summary>
		public override String[] DbModifyColumns { get { return new [] { "TimeStamp", "Eid", "Eartag", "ManagementTag", "Hashcode" }; } }
		public override String DbTableName { get { return "HardwareAgridentAwr300ManagementTag"; } }
		/// <summary>
		/// DbSelectColumns puts this key first and then the five DbModifyColumns, six names in all,
		/// because Union keeps first occurrences in order and drops duplicates.
		/// </summary>
		public override String DbKeyColumn { get { return "ManagementTagId"; } }
		#endregion

		#region Database Schema
		public static void DbTableSetup(PhsDbBuilder builder)
		{
			builder.AddTable(factory.DbTableName, new System.Collections.Generic.List<PhsDbColumn>()
			{ //[ManagementTagId] int IDENTITY(1,1) NOT NULL PRIMARY KEY
				PhsDbColumn.CreateAutoIncrement("ManagementTagId", true),
				//[TimeStamp] datetime NOT NULL
				PhsDbColumn.CreateDateTime("TimeStamp"),
				//[Eid] nvarchar(40) NOT NULL
				PhsDbColumn.CreateString("Eid", 40, string.Empty),
				//[Eartag] nvarchar(20) NOT NULL
				PhsDbColumn.CreateString("Eartag", 20, string.Empty),
				//[ManagementTag] nvarchar(20) NOT NULL
				PhsDbColumn.CreateString("ManagementTag", 20, string.Empty)
			});
			// Hashcode and ConcurrencyId are appended with AddColumn after the base table.
			// ConcurrencyId is not among DbModifyColumns, so the entity's Parameters never bind
			// it.
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("Hashcode", 40, string.Empty));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, string.Empty));
		}
		#endregion
		#endregion
	}
}
