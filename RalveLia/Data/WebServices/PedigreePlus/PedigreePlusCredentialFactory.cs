/*
 * Loads and describes the table for PedigreePlusCredential rows. A credential is looked up by
 * society through a per-thread factory instance. DbTableSetup creates the table and then adds the
 * later columns one at a time.
 */
using System;
using System.Collections.Generic; using System.Linq;
using System.Data;
using System.Data.Common;

using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;

using RalveLia.Data.Db;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.WebServices.PedigreePlus
{
	/// <summary>Factory to save and load PedigreePlusCredential objects</summary>
	public class PedigreePlusCredentialFactory : DataFactory<PedigreePlusCredential>
	{

		/// <summary>
		/// Each thread gets its own lazily created instance, because a ThreadStatic field
		/// initializer would run only once.
		/// </summary>
		[ThreadStatic]
		private static PedigreePlusCredentialFactory _factory;
		private static PedigreePlusCredentialFactory factory { get { return _factory ?? (_factory = new PedigreePlusCredentialFactory()); } }


		public override PhsConnection DatabaseConnection => Farm.Connection.DbConnection;


		/// <summary>Load the credential of a society</summary>
		public static PedigreePlusCredential Load(int society)
		{
			DbParameterList parameters = new DbParameterList();
			parameters.Add("@Society", DbType.Int32).Value = society;

			// Returns the first row for the society. The Active flag is not filtered, and the
			// query has no ORDER BY, so when a society has several rows, which one comes back is
			// not fixed.
			return factory.LoadFirst(parameters, new[] { factory.SelectAll, factory.WhereSociety });
		}

		#region DbInformation

		/// <summary>Select columns to be used in the DbGetReader function</summary>
		public override string[] DbSelectColumns => new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();
		/// <summary>Table columns to be added or modified</summary>
		public override string[] DbModifyColumns => new string[]
		{
			"Society",
			"Username",
			"Password",
			"Active",
			"PureDefault",
			"CrossDefault",
		};
		/// <summary>Database table name</summary>
		public override string DbTableName => "WsCattlePedigreePlusCredential";
		/// <summary>Database key column name</summary>
		public override string DbKeyColumn => "CredentialId";

		public string WhereSociety
		{
			get
			{
				return $"WHERE [{DbTableName}].[Society] = @Society";
			}
		}

		#endregion

		/// <summary>Populate database with required table, columns and keys if it's missing</summary>
		public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
		{
			// The Password column is 255 characters wide because it holds the encrypted text.
			builder.AddTable(factory.DbTableName, new List<CyvirenDb.CyvirenDbColumn>
			{
				CyvirenDb.CyvirenDbColumn.CreateAutoIncrement("CredentialId", true),
				CyvirenDb.CyvirenDbColumn.CreateInt32("Society", 0),
				CyvirenDb.CyvirenDbColumn.CreateString("Username", 255, string.Empty),
				CyvirenDb.CyvirenDbColumn.CreateString("Password", 255, string.Empty),
				CyvirenDb.CyvirenDbColumn.CreateBoolean("Active", true),
			});
			// PureDefault, CrossDefault and ConcurrencyId are added by separate AddColumn calls.
			// The -1 defaults match the PedigreePlusCredential constructor.
			builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateInt32("PureDefault", -1));
			builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateInt32("CrossDefault", -1));
			builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, string.Empty));
		}

	}
}
