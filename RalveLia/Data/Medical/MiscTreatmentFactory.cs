/*
 * Loads, saves and defines the schema for MiscTreatment rows in the MedicalMiscTreatment table,
 * using the farm database connection. The static load methods go through one lazily created
 * factory per thread. LoadBetween passes SQL built from SelectAll and a WHERE fragment. The column
 * lists tell the DataFactory base which columns to read and write. DbTableSetup describes the
 * table and its added columns to a CyvirenDbBuilder.
 */
#pragma warning disable 1591
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace RalveLia.Data.Medical
{
    public class MiscTreatmentFactory : DataFactory<MiscTreatment>
    {
        /// <summary>
        /// ThreadStatic gives each thread its own field, so the getter below creates one factory
        /// per thread on first use. An initializer on a ThreadStatic field runs only on the first
        /// thread, which is why creation happens in the getter.
        /// </summary>
        [ThreadStatic]
        private static MiscTreatmentFactory _factory;
        private static MiscTreatmentFactory factory
        {
            get { return _factory ?? (_factory = new MiscTreatmentFactory()); }
        }

        public override CyvirenConnection DatabaseConnection
        {
            get { return RalveLia.Data.Db.Farm.Connection.DbConnection; }
        }

        public static MiscTreatment Load(int identifer)
        {
            return factory.LoadItem(identifer);
        }

        public static BatchableList<MiscTreatment> LoadAll()
        {
            return factory.LoadAllItems();
        }

        /// <summary>
        /// Both bounds are inclusive, matching the &gt;= and &lt;= in WhereBetween. With a To value
        /// at midnight, treatments with a later time on that day fall outside the range.
        /// </summary>
        public static BatchableList<MiscTreatment> LoadBetween(DateTime from, DateTime to)
        {
            var parameters = new DbParameterList();
            parameters.Add("@From", DbType.DateTime, from);
            parameters.Add("@To", DbType.DateTime, to);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereBetween));
        }

        #region DB Columns

        public override string[] DbSelectColumns
        {
            // The key column comes first, followed by the modify columns; Union also drops any
            // duplicate names.
            get { return new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); }
        }

        /// <summary>
        /// These names must match the @-prefixed parameters bound by MiscTreatment.Parameters and
        /// the columns read in MiscTreatment.DataReader. The key column and ConcurrencyId are not
        /// listed.
        /// </summary>
        public override string[] DbModifyColumns
        {
            get
            {
                return new[] {
                    "TreatmentDate",
                    "Notes",
                    "EndTreatmentDate",
                    "TreatmentReason",
                    "AdministeredBy",
                    "Dose",
                    "DoseUnit",
                    "MeatWithdrawal",
                    "TreatmentCost",
                    "TreatmentMedicineName",
                    "TreatmentBatchNumber",
                    "TreatmentQty",
                    "Identification",
                    "DaysApart",
                    "OrganicWithdrawal",
                    "Isolation",
                    "IsOrganic",
                    "TreatmentLocation",
                    "TreatmentType",
                    "TreatmentAntibioticAmount",
                    "TreatmentAntibioticIngredient",
                    "TreatmentMedicineExpiry"
                };
            }
        }

        public override string DbTableName
        {
            get { return "MedicalMiscTreatment"; }
        }

        public override string DbKeyColumn
        {
            get { return "TreatmentId"; }
        }

        public string WhereBetween
        {
            // The parameter names @From and @To must match the ones LoadBetween adds.
            get { return "WHERE [" + DbTableName + "].[TreatmentDate] >= @From AND [" + DbTableName + "].[TreatmentDate] <= @To"; }
        }

        public string WhereAntibioticBetween
        {
            get { return "WHERE [" + DbTableName + "].[TreatmentAntibioticAmount] AND [" + DbTableName + "].[TreatmentDate] >= @From AND [" + DbTableName + "].[TreatmentDate] <= @To"; }
        }

        #endregion DB Columns

        /// <summary>
        /// The table is declared with a first set of columns, and further columns are then added
        /// one call at a time. Their defaults match the MiscTreatment constructor's values.
        /// ChangeMaxTextLength sets both text limits to 200, which is the same length
        /// UpdateMedicineFields uses when it cuts the ingredient list.
        /// </summary>
        public static void DbTableSetup(CyvirenDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName,
                new List<CyvirenDbColumn>
                    {
                        CyvirenDbColumn.CreateAutoIncrement("TreatmentId", true),
                        CyvirenDbColumn.CreateDateTime("TreatmentDate"),
                        CyvirenDbColumn.CreateText("Notes", ""),

                        CyvirenDbColumn.CreateDateTime("EndTreatmentDate"),
                        CyvirenDbColumn.CreateString("TreatmentReason", 50, ""),

                        CyvirenDbColumn.CreateInt32("AdministeredBy", -1),

                        CyvirenDbColumn.CreateDecimal("Dose", 24, 6, 0.00m),
                        CyvirenDbColumn.CreateInt32("DoseUnit", 0),
                        CyvirenDbColumn.CreateInt32("MeatWithdrawal", -1),

                        CyvirenDbColumn.CreateDecimal("TreatmentCost", 24, 6, 0.00m),

                        CyvirenDbColumn.CreateString("TreatmentBatchNumber", 50, ""),

                        CyvirenDbColumn.CreateString("TreatmentMedicineName", 200, ""),

                        CyvirenDbColumn.CreateInt32("TreatmentQty"),

                        CyvirenDbColumn.CreateText("Identification", "")
                    });

            builder.AddColumn(factory.DbTableName, CyvirenDbColumn.CreateInt32("DaysApart", 1));
            builder.AddColumn(factory.DbTableName, CyvirenDbColumn.CreateInt32("OrganicWithdrawal", -1));
            builder.AddColumn(factory.DbTableName, CyvirenDbColumn.CreateBoolean("Isolation", false));
            // ConcurrencyId exists in the table but is not in DbModifyColumns, so MiscTreatment's
            // Parameters and DataReader never read or write it.
            builder.AddColumn(factory.DbTableName, CyvirenDbColumn.CreateString("ConcurrencyId", 32, ""));
            builder.AddColumn(factory.DbTableName, CyvirenDbColumn.CreateDecimal("TreatmentAntibioticAmount", 24, 6, 0.00m));
            builder.AddColumn(factory.DbTableName, CyvirenDbColumn.CreateString("TreatmentAntibioticIngredient", 200, ""));
            builder.AddColumn(factory.DbTableName, CyvirenDbColumn.CreateBoolean("IsOrganic", false));
            builder.AddColumn(factory.DbTableName, CyvirenDbColumn.CreateString("TreatmentMedicineExpiry", 60, ""));
            builder.AddColumn(factory.DbTableName, CyvirenDbColumn.CreateInt32("TreatmentLocation", -1));
            builder.AddColumn(factory.DbTableName, CyvirenDbColumn.CreateInt32("TreatmentType", 1));

            builder.ChangeMaxTextLength(factory.DbTableName, "TreatmentAntibioticIngredient", 200);
            builder.ChangeMaxTextLength(factory.DbTableName, "TreatmentMedicineName", 200);

            builder.DropColumn(factory.DbTableName, "planNotes");
            builder.AddColumn(factory.DbTableName, CyvirenDbColumn.CreateText("Notes", ""));
        }
    }
}
#pragma warning restore 1591
