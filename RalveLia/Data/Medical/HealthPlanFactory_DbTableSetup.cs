/*
 * Registers the MedicalHealthPlan table with the schema builder: two integer period columns and
 * four text columns that default to empty, then the auto-increment HealthPlanId key and a
 * 32-character ConcurrencyId. ConcurrencyId is not among DbModifyColumns and is not read by
 * HealthPlan.DataReader.
 */
using System.Collections.Generic;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;

namespace RalveLia.Data.Medical
{
    public partial class HealthPlanFactory
    {
        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<CyvirenDb.CyvirenDbColumn>() {
				CyvirenDb.CyvirenDbColumn.CreateInt32("PlanMonth"),
				CyvirenDb.CyvirenDbColumn.CreateInt32("PlanYear"),
                CyvirenDb.CyvirenDbColumn.CreateText("Vaccinations", ""),
                CyvirenDb.CyvirenDbColumn.CreateText("Wormers", ""),
                CyvirenDb.CyvirenDbColumn.CreateText("Others", ""),
                CyvirenDb.CyvirenDbColumn.CreateText("Comments", "")
                });

            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateAutoIncrement("HealthPlanId", true));

            // concurrency
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, ""));
        }
    }
}
