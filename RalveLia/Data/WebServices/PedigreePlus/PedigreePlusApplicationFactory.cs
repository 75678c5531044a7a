/*
 * Loads, counts and describes the table for PedigreePlusApplication rows. Each static loader
 * builds a parameter list and hands CreateQuery a SELECT string and a WHERE fragment, using one
 * factory instance per thread. The SELECTs join the application table to the animal and
 * animal-extra tables, so one row fills both the application and its animal. Applications are
 * split into active (status below 500) and inactive (500 and above) per society. DbTableSetup
 * declares the table's columns and defaults.
 */
using System;
using System.Collections.Generic; using System.Linq;
using System.Data;
using System.Data.Common;

using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;

using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.WebServices.PedigreePlus
{
	/// <summary>Factory to save and load PedigreePlusApplication objects</summary>
	public class PedigreePlusApplicationFactory : DataFactory<PedigreePlusApplication>
	{

		/// <summary>
		/// Each thread gets its own instance, created lazily by the getter below. A field
		/// initializer on a ThreadStatic field would run only for the first thread that touches the
		/// class.
		/// </summary>
		[ThreadStatic]
		private static PedigreePlusApplicationFactory _factory;
		private static PedigreePlusApplicationFactory factory { get { return _factory ?? (_factory = new PedigreePlusApplicationFactory()); } }

		public override PhsConnection DatabaseConnection => Farm.Connection.DbConnection;

		/// <summary>
		/// Base-36 encodes a freshly generated Guid, so each call returns a different value.
		/// </summary>
		public static string CreateInternalId()
		{
			return new ValraLin.Data.Encoding.Base36(Guid.NewGuid()).Value;
		}

		/// <summary>Load a collection of the active applications of a society</summary>
		public static BatchableList<PedigreePlusApplication> LoadActive(int society)
		{
			DbParameterList parameters = new DbParameterList();
			parameters.Add("@Society", DbType.Int32, society);

			// Active means a status below 500, which covers Unsent and Sent.
			return factory.Load(
				parameters,
				CreateQuery(factory.SelectAll, factory.WhereSocietyActive));
		}

		/// <summary>Load a collection of the inactive applications of a society</summary>
		public static BatchableList<PedigreePlusApplication> LoadInactive(int society)
		{
			DbParameterList parameters = new DbParameterList();
			parameters.Add("@Society", DbType.Int32, society);

			// Covers Complete, Rejected, Cancelled, Failed and 604. This query uses the
			// hand-written left joins rather than SelectAll.
			return factory.Load(
				parameters,
				CreateQuery(factory.SelectAllLeftJoin, factory.WhereSocietyInactive));
		}

		/// <summary>Load a collection of the applications of an animal</summary>
		public static BatchableList<PedigreePlusApplication> LoadAnimal(int animalId)
		{
			DbParameterList parameters = new DbParameterList();
			parameters.Add("@fkAnimalId", DbType.Int32, animalId);

			// Returns the applications of the given animal for every society and every status.
			return factory.Load(
				parameters,
				CreateQuery(factory.SelectAll, factory.WhereAnimal));
		}

		public static int CountApplicationStatus(int society, int applicationStatus)
		{
			DbParameterList parameters = new DbParameterList();
			parameters.Add("@ApplicationStatus", DbType.Int32, applicationStatus);
			parameters.Add("@Society", DbType.Int32, society);

			// Counts rows with an exact status in one society; for example, (society, 1) counts
			// Sent applications. The query goes through the same joins as SelectAll.
			return factory.LoadScalar(parameters,
				CreateQuery(factory.SelectCount, factory.WhereSocietyApplicationStatus),
				0);
		}

		public static int CountApplicationStatusType(int society, int applicationStatus, int registrationType)
		{
			DbParameterList parameters = new DbParameterList();
			parameters.Add("@ApplicationStatus", DbType.Int32, applicationStatus);
			parameters.Add("@RegistrationType", DbType.Int32, registrationType);
			parameters.Add("@Society", DbType.Int32, society);

			// Same as CountApplicationStatus, with an added exact match on RegistrationType.
			return factory.LoadScalar(parameters,
				CreateQuery(factory.SelectCount, factory.WhereSocietyApplicationStatusType),
				0);
		}

		#region DbInformation

		/// <summary>Select columns to be used in the DbGetReader function</summary>
		public override string[] DbSelectColumns => new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();
		/// <summary>Table columns to be added or modified</summary>
		public override string[] DbModifyColumns => new string[]
		{
			"fkAnimalId",
			"Society",
			"ApplicationStatus",
			"RegistrationType",
			"OfficialId",
			"DateSent",
			"RequestFileId",
			"ReplyFileId",
			"IgnoreWarnings"
		};
		/// <summary>
		/// Lists this application table first, then the animal's table.
		/// </summary>
		public override string[] DbTableHierarchy => new string[]
		{
			this.DbTableName,
			(new AnimalFactory()).DbTableName,
		};
		/// <summary>Database table name</summary>
		public override string DbTableName => "WsCattlePedigreePlusApplication";
		/// <summary>Database key column name</summary>
		public override string DbKeyColumn => "PedigreePlusApplicationId";

		/// <summary>Select Sql</summary>
		public override string SelectAll
		{
			get
			{
				// Selects every column from all three tables, so one row can feed
				// Animal.DataReader and the application fields. The application joins the animal
				// on fkAnimalId, and the animal-extra table joins on AnimalId.
				AnimalFactory animalFactory = new AnimalFactory();
				AnimalExtraFactory animalExtraFactory = new AnimalExtraFactory();

				List<DataFactorySelectArgs> columns = new List<DataFactorySelectArgs>
				{
					new DataFactorySelectArgs( DbTableName, DbSelectColumns ),
					new DataFactorySelectArgs( animalFactory.DbTableName, animalFactory.DbSelectColumns ),
					new DataFactorySelectArgs( animalExtraFactory.DbTableName, animalExtraFactory.DbSelectColumns )
				};

				List<DataFactoryJoinArgs> tables = new List<DataFactoryJoinArgs>
				{
					new DataFactoryJoinArgs( animalFactory.DbTableName, "fkAnimalId", animalFactory.DbKeyColumn ),
					new DataFactoryJoinArgs( animalExtraFactory.DbTableName, "AnimalId", animalExtraFactory.DbKeyColumn )
				};

				return "SELECT " + SelectStatement(columns) + " FROM " + FromStatement(DbTableName, tables);
			}
		}
		/// <summary>Select Sql</summary>
		public override string SelectCount
		{
			get
			{
				AnimalFactory animalFactory = new AnimalFactory();
				AnimalExtraFactory animalExtraFactory = new AnimalExtraFactory();

				List<DataFactoryJoinArgs> tables = new List<DataFactoryJoinArgs>
				{
					new DataFactoryJoinArgs( animalFactory.DbTableName, "fkAnimalId", animalFactory.DbKeyColumn ),
					new DataFactoryJoinArgs( animalExtraFactory.DbTableName, "AnimalId", animalExtraFactory.DbKeyColumn )
				};

				// Uses the same joins as SelectAll but returns only COUNT(1).
				return "SELECT COUNT(1) FROM " + FromStatement(DbTableName, tables);
			}
		}
		/// <summary>Left join Select Sql</summary>
		public string SelectAllLeftJoin
		{
			get
			{
				AnimalFactory animalFactory = new AnimalFactory();
				AnimalExtraFactory animalExtraFactory = new AnimalExtraFactory();

				List<DataFactorySelectArgs> columns = new List<DataFactorySelectArgs>
				{
					new DataFactorySelectArgs( DbTableName, DbSelectColumns ),
					new DataFactorySelectArgs( animalFactory.DbTableName, animalFactory.DbSelectColumns ),
					new DataFactorySelectArgs( animalExtraFactory.DbTableName, animalExtraFactory.DbSelectColumns )
				};

				// The animal-extra table is left joined to CattleAnimal inside the brackets, and
				// that group is left joined to the application. This keeps every application row
				// even when no animal row matches. Unlike SelectAll, the table names here are
				// written out rather than read from the factories.
				return $"SELECT {SelectStatement(columns)}"
					+ $" FROM [{DbTableName}]"
					+ $" LEFT JOIN ([CattleAnimal] LEFT JOIN [CattleAnimalExtra] ON [CattleAnimal].[AnimalId] = [CattleAnimalExtra].[fkAnimalId_Extra]) ON [{DbTableName}].[fkAnimalId] = [CattleAnimal].[AnimalId]";
			}
		}
		public string WhereAnimal
		{
			get { return $"WHERE [{DbTableName}].[fkAnimalId] = @fkAnimalId"; }
		}
		public string WhereSocietyActive
		{
			// The literal 500 is PedigreePlusApplicationStatus.Complete, and it is the same
			// boundary as WhereSocietyInactive, so together the two filters cover every status
			// exactly once.
			get { return $"WHERE [{DbTableName}].[ApplicationStatus] < 500 AND [{DbTableName}].[Society] = @Society"; }
		}
		public string WhereSocietyInactive
		{
			get { return $"WHERE [{DbTableName}].[ApplicationStatus] >= 500 AND [{DbTableName}].[Society] = @Society"; }
		}
		public string WhereSocietyApplicationStatus
		{
			get { return $"WHERE [{DbTableName}].[ApplicationStatus] = @ApplicationStatus AND [{DbTableName}].[Society] = @Society"; }
		}
		public string WhereSocietyApplicationStatusType
		{
			get { return $"WHERE [{DbTableName}].[ApplicationStatus] = @ApplicationStatus AND [{DbTableName}].[RegistrationType] = @RegistrationType AND [{DbTableName}].[Society] = @Society"; }
		}

		#endregion

		/// <summary>Populate database with required table, columns and keys if it's missing</summary>
		public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
		{
			// Defaults match the PedigreePlusApplication constructor: fkAnimalId -1, Society 0,
			// status 0, RegistrationType 3, OfficialId -1. The file id columns hold at most 50
			// characters.
			builder.AddTable(factory.DbTableName, new List<CyvirenDb.CyvirenDbColumn>
			{
				CyvirenDb.CyvirenDbColumn.CreateAutoIncrement("PedigreePlusApplicationId", true),
				CyvirenDb.CyvirenDbColumn.CreateInt32("fkAnimalId", -1),
				CyvirenDb.CyvirenDbColumn.CreateInt32("Society", 0),
				CyvirenDb.CyvirenDbColumn.CreateInt32("ApplicationStatus", 0),
				CyvirenDb.CyvirenDbColumn.CreateInt32("RegistrationType", 3),
				CyvirenDb.CyvirenDbColumn.CreateInt32("OfficialId", -1),
				CyvirenDb.CyvirenDbColumn.CreateDateTime("DateSent"),
				CyvirenDb.CyvirenDbColumn.CreateString("RequestFileId", 50, string.Empty),
				CyvirenDb.CyvirenDbColumn.CreateString("ReplyFileId", 50, string.Empty),
				CyvirenDb.CyvirenDbColumn.CreateBoolean("IgnoreWarnings", false),
			});

			// Adds ConcurrencyId through its own AddColumn call rather than the table definition,
			// as a 32-character string that defaults to empty.
			builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, string.Empty));
		}

	}
}
