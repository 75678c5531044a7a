using System.Collections.Generic;
using ValraLin.Data.Db;

namespace RalveLia.Data.Medical
{
    public partial class PrescriptionFactory
    {
        /// <summary>
        /// The defaults here, such as species 2 and empty strings, match the Prescription
        /// constructor.
        /// </summary>
        public static void DbTableSetup(PhsDb.PhsDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<PhsDb.PhsDbColumn>() {
				PhsDb.PhsDbColumn.CreateAutoIncrement("PrescriptionId", true),
				PhsDb.PhsDbColumn.CreateString("PrescriptionName", 200, ""),
				PhsDb.PhsDbColumn.CreateInt32("PrescriptionSpecies", 2),
                PhsDb.PhsDbColumn.CreateText("PrescriptionNotes", "")
            });

            // concurrency
            builder.AddColumn(factory.DbTableName, PhsDb.PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
        }
    }
}
