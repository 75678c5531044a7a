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
	/// <summary>
	/// Data access for portal birth records, linked to the dam by ear tag.
	/// </summary>
	public class PortalCattleBirthFactory : DataFactory<PortalCattleBirth>
	{
		/// <summary>
		/// One factory per thread, created the first time that thread uses it.
		/// </summary>
		[ThreadStatic]
		private static PortalCattleBirthFactory _factory = null;

		private static PortalCattleBirthFactory factory
		{
			get 
			{ 
				return _factory ?? (_factory = new PortalCattleBirthFactory()); 
			}
		}

		public override PhsConnection DatabaseConnection
		{
			get { return RalveLia.Data.Db.Farm.Connection.DbConnection; }
		}

		public static BatchableList<PortalCattleBirth> LoadAll()
		{
			return factory.LoadAllItems();
		}

		public static int LoadCount()
		{
			return factory.LoadScalar((DbParameterList)null, factory.SelectCount, 0);
		}

		public static int DeleteAll()
		{
            // Deletes every birth row in one statement and returns the count of deleted
            // rows.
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
				// The key column first, then the modify columns; Union drops any duplicate name.
				return new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();
			}
		}

		public override string[] DbModifyColumns
		{
			get
			{
                return new[]
                {
                    "AnimalEartag", "AnimalEid", "PortalBirthDate", "CalvingResult", "CalfEartag", "CalfEid", "CalfSex", "CalfBreed", "CalfManagementTag", "CalfManagementGroup", "CalfManagementPen", "CalfHerd", "CalfTwinStatus", "CalfBirthWeight", "CalfCalvingEase", "CalfCaesarean", "CalfMalpresentation", "CalfVigour", "CalfSize", "CowTemperament", "CalfColour", "CalfName", "CalfNote", "CowNote", "BirthNote", "CalfSire", "Castrated", "ActionCount"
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
			get { return "PortalCattleBirth"; }
		}

		public override string DbKeyColumn
		{
			get { return "BirthId"; }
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

                // A LEFT join keeps births whose ear tag has no herd animal, with the animal
                // and extra columns null.
                return "SELECT " + DataFactory<PortalCattleBirth>.SelectStatement(list) +
                       " FROM [" + DbTableName + "] LEFT JOIN ([CattleAnimal] LEFT JOIN [CattleAnimalExtra] " +
                       "ON [CattleAnimal].[AnimalId] = [CattleAnimalExtra].[fkAnimalId_Extra]) " +
                       "ON [" + DbTableName + "].[AnimalEartag] = [CattleAnimal].[Eartag]";
            }
        }

        public static void DbTableSetup(PhsDbBuilder builder)
		{
			builder.AddTable
                (factory.DbTableName, 
                new List<PhsDbColumn>
                {
                    PhsDbColumn.CreateAutoIncrement("BirthId", true), 
                    PhsDbColumn.CreateString("AnimalEartag", 20, ""),
                    PhsDbColumn.CreateString("AnimalEid", 255, ""),
                    PhsDbColumn.CreateDateTime("PortalBirthDate"),
                    PhsDbColumn.CreateInt32("CalvingResult", -1),
                    PhsDbColumn.CreateString("CalfEartag", 20, ""),
                    PhsDbColumn.CreateString("CalfEid", 255, ""),
                    PhsDbColumn.CreateInt32("CalfSex", -1),
                    PhsDbColumn.CreateString("CalfBreed", 5, ""),
                    PhsDbColumn.CreateString("CalfManagementTag", 20, ""),
                    PhsDbColumn.CreateInt32("CalfManagementGroup", -1),
                    PhsDbColumn.CreateInt32("CalfManagementPen", -1),
                    PhsDbColumn.CreateString("CalfHerd", 20, ""),
                    PhsDbColumn.CreateInt32("CalfTwinStatus", 0),
                    PhsDbColumn.CreateDecimal("CalfBirthWeight", 24, 6, 0.0M),
                    PhsDbColumn.CreateInt32("CalfCalvingEase", -1),
                    PhsDbColumn.CreateBoolean("CalfCaesarean", false),
                    PhsDbColumn.CreateBoolean("CalfMalpresentation", false),
                    PhsDbColumn.CreateInt32("CalfVigour", -1),
                    PhsDbColumn.CreateInt32("CalfSize", -1),
                    PhsDbColumn.CreateInt32("CowTemperament", -1),
                    PhsDbColumn.CreateString("CalfColour", 20, ""),
                    PhsDbColumn.CreateString("CalfName", 50, ""),
                    PhsDbColumn.CreateString("CalfNote", 255, ""),
                    PhsDbColumn.CreateString("CowNote", 255, ""),
                    PhsDbColumn.CreateString("BirthNote", 255, ""),
                    PhsDbColumn.CreateString("CalfSire", 20, ""),
                    PhsDbColumn.CreateBoolean("Castrated", false),
                    PhsDbColumn.CreateInt32("ActionCount")
                });

            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
        }

		public static void DbRelationshipSetup(PhsDbBuilder builder)
		{			
			// Index on the ear tag, the column the load query joins on.
			builder.AddIndex("PortalCattleBirth_AnimalEartag_Index", "PortalCattleBirth", "AnimalEartag");
		}
	}
}
