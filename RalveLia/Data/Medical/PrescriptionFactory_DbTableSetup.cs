/*
 * Describes the MedicalPrescription table to the builder: the key, name, species and notes columns
 * go in one AddTable call, and a ConcurrencyId column is added after that.
 */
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
        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            // The table name comes from the factory, so setup and queries use one name, and
            // PrescriptionName is created with a length of 200.
            builder.AddTable(factory.DbTableName, new List<CyvirenDb.CyvirenDbColumn>() {
				CyvirenDb.CyvirenDbColumn.CreateAutoIncrement("PrescriptionId", true),
				CyvirenDb.CyvirenDbColumn.CreateString("PrescriptionName", 200, ""),
				CyvirenDb.CyvirenDbColumn.CreateInt32("PrescriptionSpecies", 2),
                CyvirenDb.CyvirenDbColumn.CreateText("PrescriptionNotes", "")
            });

            // concurrency
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, ""));
        }
    }
}
