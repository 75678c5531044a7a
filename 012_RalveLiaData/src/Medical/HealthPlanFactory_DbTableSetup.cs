using System.Collections.Generic;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;

namespace RalveLia.Data.Medical
{
    public partial class HealthPlanFactory
    {
        /// <summary>
        /// PlanMonth and PlanYear are created without a default value, unlike the other numeric
        /// columns in this module.
        /// </summary>
        public static void DbTableSetup(PhsDb.PhsDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<PhsDb.PhsDbColumn>() {
				PhsDb.PhsDbColumn.CreateInt32("PlanMonth"),
				PhsDb.PhsDbColumn.CreateInt32("PlanYear"),
                PhsDb.PhsDbColumn.CreateText("Vaccinations", ""),
                PhsDb.PhsDbColumn.CreateText("Wormers", ""),
                PhsDb.PhsDbColumn.CreateText("Others", ""),
                PhsDb.PhsDbColumn.CreateText("Comments", "")
                });

            // The HealthPlanId key is added after the table is created, through AddColumn.
            builder.AddColumn(factory.DbTableName, PhsDb.PhsDbColumn.CreateAutoIncrement("HealthPlanId", true));

            // concurrency
            builder.AddColumn(factory.DbTableName, PhsDb.PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
        }
    }
}
