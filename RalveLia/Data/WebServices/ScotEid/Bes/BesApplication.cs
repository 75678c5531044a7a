using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;

using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Bases;

namespace RalveLia.Data.WebServices.ScotEid.Bes
{
	/// <summary>
	/// One message about an animal sent to, or marked by hand for, the beef efficiency scheme: a
	/// calving (type 0), a weight or a disposal (type 200), and whether it succeeded.
	/// </summary>
	public class BesApplication : AnimalBase
	{
		protected int besApplicationId;
		protected string officialId;
		protected DateTime dateSent;
		protected string internalId;
		protected int applicationType;
		protected string description;
		protected bool isManual;
		protected bool successful;

		public BesApplication() : base()
		{
			this.Animal = new Animal();

			besApplicationId = -1;
			officialId = string.Empty;
			dateSent = Constants.BLANK_DATE;
			internalId = string.Empty;
			applicationType = 0;
			description = string.Empty;
			isManual = false;
			successful = false;
		}

		public override int PrimaryKey
		{
			get { return besApplicationId; }
			set { besApplicationId = value; }
		}
		public int BesApplicationId => besApplicationId;
		public string OfficialId { get { return officialId; } set { if (officialId == value) return; officialId = value; dirty = true; } }
		public DateTime DateSent { get { return dateSent; } set { if (dateSent == value) return; dateSent = value; dirty = true; } }
		public string InternalId { get { return internalId; } set { if (internalId == value) return; internalId = value; dirty = true; } }
		public int ApplicationType { get { return applicationType; } set { if (applicationType == value) return; applicationType = value; dirty = true; } }
		public string Description { get { return description; } set { if (description == value) return; description = value; dirty = true; } }
		public bool IsManual { get { return isManual; } set { if (isManual == value) return; isManual = value; dirty = true; } }
		public bool Successful { get { return successful; } set { if (successful == value) return; successful = value; dirty = true; } }

		protected override void DbInsert()
		{
			new BesApplicationFactory().DbInsert(this, Parameters, true);
		}

		protected override void DbUpdate()
		{
			new BesApplicationFactory().DbUpdate(this, Parameters);
		}

		protected override void DbDelete()
		{
			new BesApplicationFactory().DbDelete(this);
		}

		public override void DataReader(DbDataReader reader)
		{
			Animal.DataReader(reader, Concurrency);

			besApplicationId = (int)reader["BesApplicationId"];
			officialId = (string)reader["OfficialId"];
			dateSent = (DateTime)reader["DateSent"];
			internalId = (string)reader["InternalId"];
			applicationType = (int)reader["ApplicationType"];
			description = (string)reader["Description"];
			isManual = (bool)reader["IsManual"];
			successful = (bool)reader["Successful"];
			AcceptChanges();
		}

		private void Parameters(DbCommand cmd)
		{
			cmd.AddParameter("@fkAnimalId", DbType.Int32).Value = Animal.AnimalId;
			cmd.AddParameter("@OfficialId", DbType.String).Value = officialId;
			cmd.AddParameter("@DateSent", DbType.DateTime).Value = dateSent;
			cmd.AddParameter("@InternalId", DbType.String).Value = internalId;
			cmd.AddParameter("@ApplicationType", DbType.Int32).Value = applicationType;
			cmd.AddParameter("@Description", DbType.String).Value = description;
			cmd.AddParameter("@IsManual", DbType.Boolean).Value = isManual;
			cmd.AddParameter("@Successful", DbType.Boolean).Value = successful;
		}
	}

	public class BesApplicationFactory : DataFactory<BesApplication>
	{
		[ThreadStatic]
		private static BesApplicationFactory _factory;
		private static BesApplicationFactory factory { get { return _factory ?? (_factory = new BesApplicationFactory()); } }

		public override PhsConnection DatabaseConnection => Db.Farm.Connection.DbConnection;

		public static string CreateInternalId()
		{
			return new ValraLin.Data.Encoding.Base36(Guid.NewGuid()).Value;
		}

		public static BatchableList<BesApplication> LoadAnimal(int animalId)
		{
			DbParameterList parameters = new DbParameterList();
			parameters.Add("@fkAnimalId", DbType.Int32, animalId);

			return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereAnimal));
		}

		public override string[] DbSelectColumns => new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();
		public override string[] DbModifyColumns => new string[]
		{
			"fkAnimalId",
			"OfficialId",
			"DateSent",
			"InternalId",
			"ApplicationType",
			"Description",
			"IsManual",
			"Successful"
		};
		public override string[] DbTableHierarchy => new string[] { this.DbTableName, (new AnimalFactory()).DbTableName };
		public override string DbTableName => "WsCattleBesApplication";
		public override string DbKeyColumn => "BesApplicationId";

		public override string SelectAll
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

				List<DataFactoryJoinArgs> tables = new List<DataFactoryJoinArgs>
				{
					new DataFactoryJoinArgs( animalFactory.DbTableName, "fkAnimalId", animalFactory.DbKeyColumn ),
					new DataFactoryJoinArgs( animalExtraFactory.DbTableName, "AnimalId", animalExtraFactory.DbKeyColumn )
				};

				return "SELECT " + SelectStatement(columns) + " FROM " + FromStatement(DbTableName, tables);
			}
		}

		public string WhereAnimal
		{
			get { return $"WHERE [{DbTableName}].[fkAnimalId] = @fkAnimalId"; }
		}

		public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
		{
			builder.AddTable(factory.DbTableName, new List<CyvirenDb.CyvirenDbColumn>
			{
				CyvirenDb.CyvirenDbColumn.CreateAutoIncrement("BesApplicationId", true),
				CyvirenDb.CyvirenDbColumn.CreateInt32("fkAnimalId", -1),
				CyvirenDb.CyvirenDbColumn.CreateString("OfficialId", 50),
				CyvirenDb.CyvirenDbColumn.CreateDateTime("DateSent"),
				CyvirenDb.CyvirenDbColumn.CreateString("InternalId", 32),
				CyvirenDb.CyvirenDbColumn.CreateInt32("ApplicationType", 0),
				CyvirenDb.CyvirenDbColumn.CreateString("Description", 255),
				CyvirenDb.CyvirenDbColumn.CreateBoolean("IsManual", false),
				CyvirenDb.CyvirenDbColumn.CreateBoolean("Successful", false)
			});

			builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, ""));
		}

		public static void DbRelationshipSetup(CyvirenDb.CyvirenDbBuilder builder)
		{
			builder.AddForeignKey("WsCattleBesApplication_CattleAnimal_FK", "CattleAnimal", "AnimalId", factory.DbTableName, "fkAnimalId");
		}
	}
}
