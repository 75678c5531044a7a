using System;
using System.Collections.Generic;
using System.Data;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using ValraLin.Data.Enums;
using RalveLia.Data.Db;

namespace RalveLia.Data.Sheep
{
	public class BcsFactory : DataFactory<Bcs>
	{
		#region Required Code
		[ThreadStatic]
		static BcsFactory _factory;
		static BcsFactory factory { get { return _factory ?? (_factory = new BcsFactory()); } }
		public override CyvirenConnection DatabaseConnection { get { return Db.Farm.Connection.DbConnection; } }
		#endregion

		public static BatchableList<Bcs> LoadAll()
		{
			return factory.LoadAllItems();
		}

		/// <summary>
		/// Matches on the tag's fkGroupId, while the session filters on the event's GroupId.
		/// </summary>
		public static BatchableList<Bcs> LoadGroup(string groupId)
		{
			DbParameterList serialized = new DbParameterList();
			serialized.Add("@GroupId", DbType.String, groupId);

			return factory.Load(serialized, CreateQuery(factory.SelectAll, factory.WhereGroup));
		}

		/// <summary>
		/// The score of one animal within a scoring session; null if it has none.
		/// </summary>
		public static Bcs LoadGroupAnimal(string groupId, int animalId)
		{
			DbParameterList serialized = new DbParameterList();
			serialized.Add("@GroupId", DbType.String, groupId);
			serialized.Add("@fkAnimalId", DbType.Int32, animalId);

			return factory.LoadFirst(serialized, CreateQuery(factory.SelectAll, factory.WhereGroup, "AND [SheepIndividualTag].[fkAnimalId] = @fkAnimalId"));
		}

		// ORDER MATTERS:
		// SqlColumns & DbModifyColumns pieces MUST match order required by these functions:
		// Parameters, DataReader (Inserts do not use the DataReader)
		// when adding sql columns, be sure to update these two below mentioned sections as well!
		public override string[] DbSelectColumns { get { return DbModifyColumns; } }
		/// <summary>
		/// The first entry must stay the key column, which is shared with the tag row.
		/// </summary>
		public override string[] DbModifyColumns
		{
			get
			{
				return new string[]
				{
					"fkIndividualTagId",
					"BcsDate",
					"Reference",
					"Score",
					"BcsNotes",
				};
			}
		}

		/// <summary>
		/// Three levels: this score, its tag, and the tag's animal.
		/// </summary>
		public override string[] DbTableHierarchy
		{
			get
			{
				return new string[]
				{
					DbTableName,
					new IndividualTagFactory().DbTableName,
					new AnimalFactory().DbTableName
				};
			}
		}
		public override string DbTableName { get { return "SheepBcs"; } }

		public override string DbKeyColumn { get { return "fkIndividualTagId"; } }

		public override string SelectAll
		{
			get
			{
				IndividualTagFactory tags = new IndividualTagFactory();
				AnimalFactory animals = new AnimalFactory();

				List<DataFactorySelectArgs> columns = new List<DataFactorySelectArgs>();
				columns.Add(new DataFactorySelectArgs(DbTableName, DbSelectColumns));
				columns.Add(new DataFactorySelectArgs(tags.DbTableName, tags.DbSelectColumns));
				columns.Add(new DataFactorySelectArgs(animals.DbTableName, animals.DbSelectColumns));

				List<DataFactoryJoinArgs> joins = new List<DataFactoryJoinArgs>();
				joins.Add(new DataFactoryJoinArgs(tags.DbTableName, "fkIndividualTagId", tags.DbKeyColumn));
				joins.Add(new DataFactoryJoinArgs(animals.DbTableName, "fkAnimalId", animals.DbKeyColumn));

				return "SELECT " + SelectStatement(columns)
					+ " FROM " + FromStatement(DbTableName, joins);
			}
		}
		public string WhereGroup { get { return "WHERE [SheepIndividualTag].[fkGroupId] = @GroupId"; } }

		// be sure to list all tables in order of required dependencies (tables without dependencies first, etc.)
		public new static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
		{
			// ORDER MATTERS:
			// tables are created in this order, AND are later seeded/loaded in this order.
			// include foreign key columns of any table that has a primary key (so tables with a primary key should come AFTER the dependant!)

			builder.AddTable(factory.DbTableName, new List<CyvirenDb.CyvirenDbColumn>()
			{
				CyvirenDb.CyvirenDbColumn.CreateInt32("fkIndividualTagId", true),
				CyvirenDb.CyvirenDbColumn.CreateDateTime("BcsDate"),
				CyvirenDb.CyvirenDbColumn.CreateText("BcsNotes", ""),
				CyvirenDb.CyvirenDbColumn.CreateDecimal("Score", 24, 6, 0.0m),
			});
			// Reference is added as a separate column so an existing table also gets it.
			builder.AddColumn("SheepBcs", CyvirenDb.CyvirenDbColumn.CreateString("Reference", 255, ""));
			builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, ""));
		}

		public static void DbRelationshipSetup(CyvirenDb.CyvirenDbBuilder builder)
		{
			builder.AddForeignKey(factory.DbTableName + "_SheepIndividualTag_FK", "SheepIndividualTag", "IndividualTagId", factory.DbTableName, "fkIndividualTagId");
		}
	}
}
