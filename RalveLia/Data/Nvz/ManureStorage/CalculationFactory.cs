/*
 * Maps Calculation items onto the NvzStorageCalculation table, with every static method going
 * through one shared factory instance per thread. Load and ExistsActiveCalculation filter on year,
 * storage type and the active flag using the same WHERE clause. Deactive clears the active flag
 * for a year and storage type. DbTableSetup describes the table, so its columns have to stay in
 * line with DbKeyColumn and DbModifyColumns.
 */
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using static ValraLin.Data.Extensions;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace RalveLia.Data.Nvz.ManureStorage
{
    public class CalculationFactory : DataFactory<Calculation>
    {
        /// <summary>
        /// ThreadStatic gives each thread its own instance, and the field starts null on every
        /// thread, so the getter creates the instance lazily on first use.
        /// </summary>
        [System.ThreadStatic]
        private static CalculationFactory _factory;
        private static CalculationFactory factory { get { return (_factory == null ? _factory = new CalculationFactory() : _factory); } }

        public override PhsConnection DatabaseConnection { get { return Db.Farm.Connection.DbConnection; } }

        /// <summary>
        /// Returns the first row that matches all three filters; the parameter names must match the
        /// placeholders in WhereYearStorageActive.
        /// </summary>
        public static Calculation Load(int year, int storageType, bool active)
        {
            var param = new DbParameterList();
            param.Add("@CalculationYear", DbType.Int32, year);
            param.Add("@StorageType", DbType.Int32, storageType);
            param.Add("@ActiveCalculation", DbType.Boolean, active);
            return factory.LoadFirst(param, CreateQuery(factory.SelectAll, factory.WhereYearStorageActive));
        }
        public static BatchableList<Calculation> LoadAll() { return factory.LoadAllItems(); }

        public static bool ExistsActiveCalculation(int year, int storageType)
        {
            var param = new DbParameterList();
            param.Add("@CalculationYear", DbType.Int32, year);
            param.Add("@StorageType", DbType.Int32, storageType);
            param.Add("@ActiveCalculation", DbType.Boolean, true);
            // Counts active rows for the year and storage type, so any count above zero means an
            // active calculation exists.
            var count = factory.LoadScalar<int>(param, CreateQuery(factory.SelectCount, factory.WhereYearStorageActive), 0);
            return count > 0;
        }
        /// <summary>
        /// Sets ActiveCalculation to false on every row for the year and storage type, whether or
        /// not it was active, and returns whatever Execute reports.
        /// </summary>
        public static int Deactive(int year, int storageType)
        {
            var param = new DbParameterList();
            param.Add("@ActiveCalculation", DbType.Boolean, false);
            param.Add("@CalculationYear", DbType.Int32, year);
            param.Add("@StorageType", DbType.Int32, storageType);
            return factory.Execute(param, $"UPDATE [{factory.DbTableName}] SET [{factory.DbTableName}].[ActiveCalculation] = @ActiveCalculation WHERE [{factory.DbTableName}].[CalculationYear] = @CalculationYear AND [{factory.DbTableName}].[StorageType] = @StorageType");
        }

        /// <summary>
        /// The key column comes first, followed by the modify columns, and Union drops repeats;
        /// StorageId plus the seven modify columns gives eight names.
        /// </summary>
        public override string[] DbSelectColumns { get { return (new string[] { DbKeyColumn }).Union(DbModifyColumns).ToArray(); } }
        public override string[] DbModifyColumns { get { return new string[] { "CalculationYear", "StorageType", "NitrogenProduction", "NitrogenReductions", "NitrogenCapacity", "ActiveCalculation", "Notes" }; } }
        public override string DbTableName { get { return "NvzStorageCalculation"; } }
        public override string DbKeyColumn { get { return "StorageId"; } }

        public string WhereActive { get { return $"WHERE [{DbTableName}].[ActiveCalculation] = @ActiveCalculation"; } }
        public string WhereYearStorageActive { get { return $"WHERE [{DbTableName}].[CalculationYear] = @CalculationYear AND [{DbTableName}].[StorageType] = @StorageType AND [{DbTableName}].[ActiveCalculation] = @ActiveCalculation"; } }

        /// <summary>
        /// StorageType defaults to 2 and ActiveCalculation to true at column level, and the three
        /// nitrogen columns are decimals with 24 digits, 6 of them after the point.
        /// </summary>
        public static void DbTableSetup(PhsDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>()
            {
                PhsDbColumn.CreateAutoIncrement("StorageId", true),
                PhsDbColumn.CreateInt32("CalculationYear"),
                PhsDbColumn.CreateInt32("StorageType", 2),
                PhsDbColumn.CreateDecimal("NitrogenProduction", 24, 6, 0.0M),
                PhsDbColumn.CreateDecimal("NitrogenReductions", 24, 6, 0.0M),
                PhsDbColumn.CreateDecimal("NitrogenCapacity", 24, 6, 0.0M),
                PhsDbColumn.CreateBoolean("ActiveCalculation", true),
                PhsDbColumn.CreateText("Notes", "")
            });
            // ConcurrencyId is added by a separate AddColumn call and is not part of the select or
            // modify column lists.
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
        }
    }
}
