/*
 * Maps PortalCattleMissingTag items to a table of the same name on the farm database connection.
 * It offers static helpers to load every row, count rows and delete all rows. Reads use SelectAll,
 * which left-joins each row to the cattle animal and its extra record by ear tag. DbTableSetup and
 * DbRelationshipSetup describe the table's columns and its ear-tag index to a schema builder. The
 * static helpers share one lazily created factory per thread.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using RalveLia.Data.Cattle;

// ReSharper disable once CheckNamespace
namespace RalveLia.Data.Portal
{
	public class PortalCattleMissingTagFactory : DataFactory<PortalCattleMissingTag>
	{
		/// <summary>
		/// Each thread gets its own cached instance, built the first time that thread reads the
		/// factory property below.
		/// </summary>
		[ThreadStatic]
		private static PortalCattleMissingTagFactory _factory = null;

		private static PortalCattleMissingTagFactory factory
		{
			get 
			{ 
				// Create-and-store happens once per thread; no lock is used because the field is
				// never shared between threads.
				return _factory ?? (_factory = new PortalCattleMissingTagFactory()); 
			}
		}

		public override PhsConnection DatabaseConnection
		{
			get { return RalveLia.Data.Db.Farm.Connection.DbConnection; }
		}

		public static BatchableList<PortalCattleMissingTag> LoadAll()
		{
			return factory.LoadAllItems();
		}

		public static int LoadCount()
		{
			// Casting null picks the LoadScalar overload that takes a parameter list, with no
			// parameters supplied, and runs the base class's count query.
			return factory.LoadScalar((DbParameterList)null, factory.SelectCount, 0);
		}

		public static int DeleteAll()
		{
            // Runs inside DbExecute on the farm connection. The delete text is built by PhsDbQuery
            // for the profile's database type, and the ExecuteNonQuery row count is what DbExecute
            // hands back.
            return ValraLin.Data.Db.Execute.DbExecute(() =>
            {
                using (var cmdDelete = RalveLia.Data.Db.Farm.Connection.DbConnection.CreateCommand())
                {
                    cmdDelete.CommandText =
                        PhsDbQuery.DeleteStatement(Globals.Profile.DatabaseType, factory.DbTableName);

                    return cmdDelete.ExecuteNonQuery();
                }
            }, RalveLia.Data.Db.Farm.Connection.DbConnection);
		}

		public override string[] DbSelectColumns
		{
			get
			{
				// Puts the key first, then the modify columns; Union also drops duplicates. Here
				// that gives MissingTagId plus the six names below, seven columns in all.
				return new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();
			}
		}

		public override string[] DbModifyColumns
		{
			get
			{
                return new[]
                {
                    "AnimalEartag", "AnimalEid", "MissingTimestamp", "TagType", "Description", "ActionCount"
                };
			}
		}
				
		public override string[] DbTableHierarchy
		{
			get
			{
				return new[]
				{
					DbTableName
                    , new AnimalFactory().DbTableName
				};
			}
		}

		public override string DbTableName
		{
			get { return "PortalCattleMissingTag"; }
		}

		public override string DbKeyColumn
		{
			get { return "MissingTagId"; }
		}

        public override string SelectAll
        {
            get
            {
                var factoryAnimal = new AnimalFactory();
                var factoryAnimalExtra = new AnimalExtraFactory();

                var list = new List<DataFactorySelectArgs>
                {
                    new DataFactorySelectArgs(DbTableName, DbSelectColumns), 
                    new DataFactorySelectArgs(factoryAnimal.DbTableName, factoryAnimal.DbSelectColumns),
                    new DataFactorySelectArgs(factoryAnimalExtra.DbTableName, factoryAnimalExtra.DbSelectColumns),
                };

                // The inner join attaches extra data to each animal first. The outer LEFT JOIN
                // then matches rows on ear tag, so a missing-tag row with no matching animal still
                // comes back, with null animal columns. The joined table names are written
                // literally here rather than taken from the factories used for the column lists.
                return "SELECT " + DataFactory<PortalCattleMissingTag>.SelectStatement(list) +
                       " FROM [" + DbTableName + "] LEFT JOIN ([CattleAnimal] LEFT JOIN [CattleAnimalExtra] " +
                       "ON [CattleAnimal].[AnimalId] = [CattleAnimalExtra].[fkAnimalId_Extra]) " +
                       "ON [" + DbTableName + "].[AnimalEartag] = [CattleAnimal].[Eartag]";
            }
        }

        public static void DbTableSetup(PhsDbBuilder builder)
		{
			// Declares the base columns with their sizes and defaults; the auto-increment
			// MissingTagId is the key named by DbKeyColumn.
			builder.AddTable
                (factory.DbTableName, 
                new List<PhsDbColumn>
                {
                    PhsDbColumn.CreateAutoIncrement("MissingTagId", true), 
                    PhsDbColumn.CreateString("AnimalEartag", 20, ""), 
                    PhsDbColumn.CreateDateTime("MissingTimestamp"), 
                    PhsDbColumn.CreateInt32("TagType", 0), 
                    PhsDbColumn.CreateString("Description", 255, ""), 
                    PhsDbColumn.CreateInt32("ActionCount")
                });

            // ConcurrencyId and AnimalEid are not in the AddTable list above; they are declared
            // through separate AddColumn calls.
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("AnimalEid", 255, ""));
        }

		public static void DbRelationshipSetup(PhsDbBuilder builder)
		{			
			// Indexes AnimalEartag, the column SelectAll joins on to reach CattleAnimal.
			builder.AddIndex("PortalCattleMissingTag_AnimalEartag_Index", "PortalCattleMissingTag", "AnimalEartag");
		}
	}
}
