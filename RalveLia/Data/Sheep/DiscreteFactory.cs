using System;
using System.Collections.Generic;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using ValraLin.Data.Enums;
using RalveLia.Data.Db;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Sheep
{
	/// <remarks>
	/// The Sheep.Discrete class has a fkIndividualTagId primary key and is independent of the 
	/// Core.Individual.Tag entity so that Sheep.Discrete will NOT reload the Core.IndividualTag 
	/// from the database if the Core.IndividualTag is present in the Core.Individual.TagList.  
	/// This means the Sheep.Discrete is NOT Dependent on the Core.IndividualTag for any properties. 
	/// The Core.IndividualTag may reference the Sheep.Discrete, but the Sheep.Discrete does not need 
	/// to directly reference the Core.IndividualTag to update. 
	/// </remarks>
	public class DiscreteFactory : DataFactory<Discrete>
	{
		#region Required Code
		/// <summary>
		/// One cached factory per thread, created lazily on first use, so threads never share a
		/// factory instance.
		/// </summary>
		[ThreadStatic]
		static DiscreteFactory _factory;
		static DiscreteFactory factory { get { return _factory ?? (_factory = new DiscreteFactory()); } }
		/// <summary>
		/// Every query runs on the farm's shared database connection rather than one owned by this
		/// factory.
		/// </summary>
		public override CyvirenConnection DatabaseConnection { get { return Farm.Connection.DbConnection; } }
		#endregion

		public static BatchableList<Discrete> LoadAll()
		{
			return factory.LoadAllItems();
		}

		// ORDER MATTERS:
		// SqlColumns & DbModifyColumns pieces MUST match order required by these functions:
		// Parameters, DataReader (Inserts do not use the DataReader)
		// when adding sql columns, be sure to update these two below mentioned sections as well!
		public override string[] DbSelectColumns { get { return DbModifyColumns; } }
		/// <summary>
		/// Only the key column is stored here, so select and modify lists are the same single
		/// column.
		/// </summary>
		public override string[] DbModifyColumns { get { return new string[] { "fkIndividualTagId" }; } }

		/// <summary>
		/// Lists this table first, then the tag table whose row it extends.
		/// </summary>
		public override string[] DbTableHierarchy
		{
			get
			{
				return new string[]
				{
					DbTableName,
					new IndividualTagFactory().DbTableName
				};
			}
		}
		/// <summary>
		/// Table and key names must match the names used in DbTableSetup and the foreign key below.
		/// </summary>
		public override string DbTableName { get { return "SheepDiscrete"; } }

		public override string DbKeyColumn { get { return "fkIndividualTagId"; } }

		/// <summary>
		/// Joins the tag row on its key and then the animal through the tag's fkAnimalId, so a
		/// discrete row only loads when both parents exist.
		/// </summary>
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

				return "SELECT " + SelectStatement(columns) + " FROM " + FromStatement(DbTableName, joins);
			}
		}

		// be sure to list all tables in order of required dependencies (tables without dependencies first, etc.)
		public static new void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
		{
			// ORDER MATTERS:
			// tables are created in this order, AND are later seeded/loaded in this order.
			// include foreign key columns of any table that has a primary key (so tables with a primary key should come AFTER the dependant!)

			builder.AddTable("SheepDiscrete", new List<CyvirenDb.CyvirenDbColumn>()
			{
				CyvirenDb.CyvirenDbColumn.CreateInt32("fkIndividualTagId", true),
			});
			// ConcurrencyId is added after the table is created, so it ends up as the last column.
			builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, ""));
		}

		/// <summary>
		/// Run after every table is built, since the foreign key needs SheepIndividualTag to exist.
		/// </summary>
		public static void DbRelationshipSetup(CyvirenDb.CyvirenDbBuilder builder)
		{
			builder.AddForeignKey(factory.DbTableName + "_SheepIndividualTag_FK", "SheepIndividualTag", "IndividualTagId", factory.DbTableName, "fkIndividualTagId");
		}
	}
}
