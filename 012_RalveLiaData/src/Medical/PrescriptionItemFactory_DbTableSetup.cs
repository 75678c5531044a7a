using System.Collections.Generic;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;

namespace RalveLia.Data.Medical
{
    public partial class PrescriptionItemFactory
    {
        /// <summary>
        /// Column defaults here match the PrescriptionItem constructor: -1, 200 and 0.
        /// </summary>
        public static void DbTableSetup(PhsDb.PhsDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<PhsDb.PhsDbColumn>() {
				PhsDb.PhsDbColumn.CreateAutoIncrement("PrescriptionItemId", true),
				PhsDb.PhsDbColumn.CreateInt32("fkPrescriptionId", -1),
				PhsDb.PhsDbColumn.CreateString("MedicineName", 200, ""),
				PhsDb.PhsDbColumn.CreateDecimal("Dose", 24, 6, 0),
				PhsDb.PhsDbColumn.CreateInt32("DoseUnit", 200),
				PhsDb.PhsDbColumn.CreateInt32("TreatmentType", 0),
				PhsDb.PhsDbColumn.CreateString("TreatmentReason", 50, ""),
				PhsDb.PhsDbColumn.CreateInt32("CattleTreatmentReason", 0)
            });

            // PrescriptionItemType is added on its own after the table is created, apart from the
            // main column list.
            builder.AddColumn(factory.DbTableName, PhsDb.PhsDbColumn.CreateInt32("PrescriptionItemType", 0));

            // concurrency
            builder.AddColumn(factory.DbTableName, PhsDb.PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
        }

        /// <summary>
        /// Requires MedicalPrescription to exist. Run after both table setups.
        /// </summary>
        public static void DbRelationshipSetup(PhsDb.PhsDbBuilder builder)
        {
            builder.AddForeignKey("MedicalPrescriptionItem_MedicalPrescription_FK", "MedicalPrescription", "PrescriptionId", "MedicalPrescriptionItem", "fkPrescriptionId");
        }
    }
}
