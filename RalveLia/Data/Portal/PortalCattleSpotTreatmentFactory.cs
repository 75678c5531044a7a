/*
 * Maps PortalCattleSpotTreatment items to a table of the same name on the farm database
 * connection. It offers static helpers to load every row, count rows and delete all rows. Reads
 * use SelectAll, which left-joins each treatment to the cattle animal and its extra record by ear
 * tag. DbTableSetup declares the base columns and then adds more one at a time.
 * DbRelationshipSetup indexes the ear-tag column. The static helpers share one lazily created
 * factory per thread.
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
	public class PortalCattleSpotTreatmentFactory : DataFactory<PortalCattleSpotTreatment>
	{
		/// <summary>
		/// Each thread gets its own cached instance, built the first time that thread reads the
		/// factory property below.
		/// </summary>
		[ThreadStatic]
		private static PortalCattleSpotTreatmentFactory _factory = null;

		private static PortalCattleSpotTreatmentFactory factory
		{
			get 
			{ 
				// Create-and-store happens once per thread, with no lock, since the field is never
				// shared between threads.
				return _factory ?? (_factory = new PortalCattleSpotTreatmentFactory()); 
			}
		}

		public override PhsConnection DatabaseConnection
		{
			get { return RalveLia.Data.Db.Farm.Connection.DbConnection; }
		}

		public static BatchableList<PortalCattleSpotTreatment> LoadAll()
		{
			return factory.LoadAllItems();
		}

		public static int LoadCount()
		{
			// Casting null selects the LoadScalar overload that takes a parameter list, with no
			// parameters supplied, and runs the base class's count query.
			return factory.LoadScalar((DbParameterList)null, factory.SelectCount, 0);
		}

		public static int DeleteAll()
		{
            // Runs inside DbExecute on the farm connection. The delete text comes from PhsDbQuery
            // for the profile's database type, and the affected row count from ExecuteNonQuery is
            // returned through DbExecute.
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
				// Puts the key first, then the modify columns, with Union removing duplicates:
				// SpotTreatmentId plus the sixteen names below makes seventeen columns.
				return new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();
			}
		}

		public override string[] DbModifyColumns
		{
			get
			{
                // These names are both read and written. Each must exist in the table, either from
                // the AddTable list or from a later AddColumn call in DbTableSetup.
                return new[]
                {
                    "AnimalEartag", "AnimalEid", "TreatmentDate", "AdministeredBy", "MedicineName", "Dose",
                    "DoseUnit", "TreatmentReason", "TreatmentNote", "TreatmentOtherReason", "TreatmentLocation",
                    "BatchNumber", "PurchaseQty", "ExpiryDate", "Supplier", "ActionCount"
                };
			}
		}
				
		public override string[] DbTableHierarchy
		{
			get
			{
				// Lists this table first and the cattle animal table second.
				return new[]
				{
					DbTableName
                    , new AnimalFactory().DbTableName
				};
			}
		}

		public override string DbTableName
		{
			get { return "PortalCattleSpotTreatment"; }
		}

		public override string DbKeyColumn
		{
			get { return "SpotTreatmentId"; }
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

                // The parenthesised inner join pairs each animal with its extra record before the
                // outer LEFT JOIN matches treatments by ear tag. A treatment whose ear tag matches
                // no animal is still returned, with null animal columns. The joined table names
                // are literal strings rather than values from the factories used for the column
                // lists.
                return "SELECT " + DataFactory<PortalCattleSpotTreatment>.SelectStatement(list) +
                       " FROM [" + DbTableName + "] LEFT JOIN ([CattleAnimal] LEFT JOIN [CattleAnimalExtra] " +
                       "ON [CattleAnimal].[AnimalId] = [CattleAnimalExtra].[fkAnimalId_Extra]) " +
                       "ON [" + DbTableName + "].[AnimalEartag] = [CattleAnimal].[Eartag]";
            }
        }

        public static void DbTableSetup(PhsDbBuilder builder)
		{
			// Declares the base columns. AdministeredBy and TreatmentReason default to -1, Dose is
			// a decimal with precision 24 and scale 6, and DoseUnit's default is the 200 passed
			// here.
			builder.AddTable
                (factory.DbTableName, 
                new List<PhsDbColumn>
                {
                    PhsDbColumn.CreateAutoIncrement("SpotTreatmentId", true), 
                    PhsDbColumn.CreateString("AnimalEartag", 20, ""), 
                    PhsDbColumn.CreateDateTime("TreatmentDate"), 
                    PhsDbColumn.CreateInt32("AdministeredBy", -1), 
                    PhsDbColumn.CreateString("MedicineName", 200, ""), 
                    PhsDbColumn.CreateDecimal("Dose", 24, 6, 0.0M), 
                    PhsDbColumn.CreateInt32("DoseUnit", 200), 
                    PhsDbColumn.CreateInt32("TreatmentReason", -1), 
                    PhsDbColumn.CreateInt32("ActionCount")
                });

            // AnimalEartag also appears in the AddTable list above and is declared again here.
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("AnimalEartag", 20, ""));            
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("TreatmentNote", 255, ""));

            // The columns from here down are not in the AddTable list; each is declared through
            // its own AddColumn call with the default shown.
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));            
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("AnimalEid", 255, ""));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("TreatmentOtherReason", 50, ""));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("TreatmentLocation", -1));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("BatchNumber", 30, ""));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDecimal("PurchaseQty", 24, 6, 0.0M));
            // ExpiryDate defaults to BLANK_DATE, the same unset-date value the data items use.
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDateTime("ExpiryDate", Constants.BLANK_DATE));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("Supplier", -1));
        }

		public static void DbRelationshipSetup(PhsDbBuilder builder)
		{			
			// Indexes AnimalEartag, the column SelectAll joins on to reach CattleAnimal.
			builder.AddIndex("PortalCattleSpotTreatment_AnimalEartag_Index", "PortalCattleSpotTreatment", "AnimalEartag");
		}
	}
}
