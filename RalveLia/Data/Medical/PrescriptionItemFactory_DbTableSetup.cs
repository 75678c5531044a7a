/*
 * Declares the MedicalPrescriptionItem schema and its link to prescriptions. DbTableSetup creates
 * the table with its auto-increment key and data columns, then adds PrescriptionItemType and a
 * 32-character ConcurrencyId as separate columns. DbRelationshipSetup adds the foreign key from
 * fkPrescriptionId to MedicalPrescription.PrescriptionId, and because it names both tables, both
 * need to be set up before it runs.
 */
using System.Collections.Generic;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;

namespace RalveLia.Data.Medical
{
    public partial class PrescriptionItemFactory
    {
        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<CyvirenDb.CyvirenDbColumn>() {
				CyvirenDb.CyvirenDbColumn.CreateAutoIncrement("PrescriptionItemId", true),
				CyvirenDb.CyvirenDbColumn.CreateInt32("fkPrescriptionId", -1),
				CyvirenDb.CyvirenDbColumn.CreateString("MedicineName", 200, ""),
				CyvirenDb.CyvirenDbColumn.CreateDecimal("Dose", 24, 6, 0),
				CyvirenDb.CyvirenDbColumn.CreateInt32("DoseUnit", 200),
				CyvirenDb.CyvirenDbColumn.CreateInt32("TreatmentType", 0),
				CyvirenDb.CyvirenDbColumn.CreateString("TreatmentReason", 50, ""),
				CyvirenDb.CyvirenDbColumn.CreateInt32("CattleTreatmentReason", 0)
            });

            // Added through AddColumn rather than in the table list; its default of 0 matches the
            // PrescriptionItem constructor.
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateInt32("PrescriptionItemType", 0));

            // concurrency
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, ""));
        }

        public static void DbRelationshipSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            builder.AddForeignKey("MedicalPrescriptionItem_MedicalPrescription_FK", "MedicalPrescription", "PrescriptionId", "MedicalPrescriptionItem", "fkPrescriptionId");
        }
    }
}
