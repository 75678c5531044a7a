using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;

// ReSharper disable once CheckNamespace
namespace RalveLia.Data.Portal
{
	/// <summary>
	/// Data access for sheep spot treatment records (medicine, dose, reason, location).
	/// </summary>
	public class PortalSheepSpotTreatmentFactory : DataFactory<PortalSheepSpotTreatment>
	{
		/// <summary>
		/// One factory per thread, created the first time that thread uses it.
		/// </summary>
		[ThreadStatic]
		private static PortalSheepSpotTreatmentFactory _factory = null;

		private static PortalSheepSpotTreatmentFactory factory
		{
			get 
			{ 
				return _factory ?? (_factory = new PortalSheepSpotTreatmentFactory()); 
			}
		}

		public override PhsConnection DatabaseConnection
		{
			get { return RalveLia.Data.Db.Farm.Connection.DbConnection; }
		}

		public static BatchableList<PortalSheepSpotTreatment> LoadAll()
		{
			return factory.LoadAllItems();
		}

		public static int LoadCount()
		{
			return factory.LoadScalar((DbParameterList)null, factory.SelectCount, 0);
		}

		public static int DeleteAll()
		{
            // Deletes every spot treatment row in one statement and returns the count of deleted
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
                    "AnimalEartag", "TreatmentDate", "AdministeredBy", "MedicineName", "Dose",
                    "DoseUnit", "TreatmentReason", "TreatmentNote", "TreatmentLocation", "ActionCount"
                };
			}
		}
				
		public override string DbTableName
		{
			get { return "PortalSheepSpotTreatment"; }
		}

		public override string DbKeyColumn
		{
			get { return "SpotTreatmentId"; }
		}

        public static void DbTableSetup(PhsDbBuilder builder)
		{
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
                    PhsDbColumn.CreateString("TreatmentReason", 50, ""), 
                    PhsDbColumn.CreateString("TreatmentNote", 255, ""),
                    PhsDbColumn.CreateInt32("TreatmentLocation", -1),
                    PhsDbColumn.CreateInt32("ActionCount")
                });

            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
        }

		public static void DbRelationshipSetup(PhsDbBuilder builder)
		{			
			builder.AddIndex("PortalSheepSpotTreatment_AnimalEartag_Index", "PortalSheepSpotTreatment", "AnimalEartag");
		}
	}
}
