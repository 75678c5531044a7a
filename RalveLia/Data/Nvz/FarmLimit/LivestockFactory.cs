/*
 * Supplies the fixed livestock presets for a farm limit calculation and the database plumbing for
 * storing them. The Create methods build fresh lists keyed by type code in four ranges (1–14,
 * 1001–1011, 2001–2010, 3001–3008). The Merge methods top up an existing list with any preset
 * whose type is absent, using the same occupancy and nitrogen values, so a loaded list can be
 * brought up to the full set. The schema methods describe the NvzFarmLimitLivestock table and its
 * link to NvzFarmLimitCalculation. Column names there must stay in step with DbModifyColumns,
 * WhereCalculation and the reader in Livestock.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ValraLin.Data.Db;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using Farm = RalveLia.Data.Db.Farm;

// ReSharper disable once CheckNamespace - Part of NVZ.
namespace RalveLia.Data.Nvz.FarmLimit
{
    /// <summary>
    /// Creates and maintains <see cref="Livestock"/>.
    /// </summary>
    public class LivestockFactory : DataFactory<Livestock>
    {
        /// <summary>
        /// The singleton <see cref="LivestockFactory"/> instance.
        /// </summary>
        [ThreadStatic]
        private static LivestockFactory _factory;

        /// <summary>
        /// Each thread lazily gets its own instance. A [ThreadStatic] field set on one thread is
        /// not seen on another, so the null check creates an instance on first use on each thread
        /// rather than relying on a field initializer.
        /// </summary>
        private static LivestockFactory factory => _factory ?? (_factory = new LivestockFactory());

        /// <summary>
        /// Provides the <see cref="PhsConnection"/> for the Farm database.
        /// </summary>
        public override PhsConnection DatabaseConnection => Farm.Connection.DbConnection;

        #region Preset

        /// <summary>
        /// Creates a list of presets.
        /// </summary>
        /// <returns>A new list.</returns>
        public static BatchableList<Livestock> CreateAll()
        {
            // Concatenates the four group lists in the order cattle, pig, poultry, other, giving
            // 43 presets. Each call builds new Livestock objects with id -1, farm limit -1 and Qty
            // 0, so nothing is shared between calls and every Total is 0 until Qty is set.
            BatchableList<Livestock> list = new BatchableList<Livestock>();
            list.AddRange(CreateCattle());
            list.AddRange(CreatePig());
            list.AddRange(CreatePoultry());
            list.AddRange(CreateOther());
            return list;
        }

        /// <summary>
        /// Creates a list of presets.
        /// </summary>
        /// <returns>A new list.</returns>
        public static BatchableList<Livestock> CreateCattle()
        {
            BatchableList<Livestock> list = new BatchableList<Livestock>();
            // Arguments are type code, occupancy (which Total divides by 100) and nitrogen per
            // unit. For example, type 2 with Qty 10 gives Total 10 × 29 × (100 / 100) = 290.
            list.Add(new Livestock(1, 100, 1.4m));
            list.Add(new Livestock(2, 100, 29m));
            list.Add(new Livestock(3, 100, 61m));
            list.Add(new Livestock(4, 100, 115m));
            list.Add(new Livestock(5, 100, 101m));
            list.Add(new Livestock(6, 100, 77m));
            list.Add(new Livestock(7, 100, 28m));
            list.Add(new Livestock(8, 100, 50m));
            list.Add(new Livestock(9, 100, 50m));
            // Type 11 is added before type 10, so list position does not follow the type code;
            // look items up by LivestockType rather than by index.
            list.Add(new Livestock(11, 100, 61m));
            list.Add(new Livestock(10, 100, 83m));
            list.Add(new Livestock(12, 100, 54m));
            list.Add(new Livestock(13, 100, 50m));
            list.Add(new Livestock(14, 100, 48m));
            return list;
        }

        /// <summary>
        /// Creates a list of presets.
        /// </summary>
        /// <returns>A new list.</returns>
        public static BatchableList<Livestock> CreatePig()
        {
            BatchableList<Livestock> list = new BatchableList<Livestock>();
            // Several pig presets have occupancy below 100, which scales Total down. For example,
            // type 1001 with Qty 100 gives 100 × 1 × (71 / 100) = 71.
            list.Add(new Livestock(1001, 71, 1m));
            list.Add(new Livestock(1002, 82, 4.2m));
            list.Add(new Livestock(1003, 88, 7.7m));
            list.Add(new Livestock(1004, 88, 7.7m));
            list.Add(new Livestock(1005, 86, 10.6m));
            list.Add(new Livestock(1006, 86, 10.6m));
            list.Add(new Livestock(1007, 80, 11.1m));
            list.Add(new Livestock(1008, 100, 16m));
            list.Add(new Livestock(1009, 100, 18m));
            list.Add(new Livestock(1010, 100, 12m));
            list.Add(new Livestock(1011, 100, 17.5m));
            return list;
        }

        /// <summary>
        /// Creates a list of presets.
        /// </summary>
        /// <returns>A new list.</returns>
        public static BatchableList<Livestock> CreatePoultry()
        {
            BatchableList<Livestock> list = new BatchableList<Livestock>();
            // With occupancy below 100 the same scaling applies: type 2001 with Qty 10 gives 10 ×
            // 210 × 0.89 = 1869.
            list.Add(new Livestock(2001, 89, 210m));
            list.Add(new Livestock(2002, 97, 400m));
            list.Add(new Livestock(2003, 97, 530m));
            list.Add(new Livestock(2004, 85, 330m));
            list.Add(new Livestock(2005, 92, 290m));
            list.Add(new Livestock(2006, 95, 700m));
            list.Add(new Livestock(2007, 90, 1230m));
            list.Add(new Livestock(2008, 88, 910m));
            list.Add(new Livestock(2009, 83, 750m));
            list.Add(new Livestock(2010, 100, 1.4m));
            return list;
        }

        /// <summary>
        /// Creates a list of presets.
        /// </summary>
        /// <returns>A new list.</returns>
        public static BatchableList<Livestock> CreateOther()
        {
            BatchableList<Livestock> list = new BatchableList<Livestock>();
            // Every preset in this group has occupancy 100, so Total reduces to Qty × Nitrogen.
            list.Add(new Livestock(3001, 100, 0.5m));
            list.Add(new Livestock(3002, 100, 0.7m));
            list.Add(new Livestock(3003, 100, 7.6m));
            list.Add(new Livestock(3004, 100, 11.9m));
            list.Add(new Livestock(3005, 100, 15m));
            list.Add(new Livestock(3006, 100, 15.2m));
            list.Add(new Livestock(3007, 100, 12m));
            list.Add(new Livestock(3008, 100, 21m));
            return list;
        }

        #region Merger

        /// <summary>
        /// Ensures there a minimum match with the list. Adding missing livestock where appropriate.
        /// </summary>
        /// <param name="livestocks">The list to match against.</param>
        public static void MergeCattle(IList<Livestock> livestocks)
        {
            // Each check scans the whole list for the type and appends a preset only when none
            // matches. Existing entries keep their values, Qty and ids, duplicates already present
            // are left as they are, and a second call adds nothing. Added items go to the end with
            // id -1 and farm limit -1, so they are tied to no calculation until FarmLimitId is
            // set. A null list throws from All. The values must stay equal to those in
            // CreateCattle.
            if (livestocks.All(item => item.LivestockType != 1))
                livestocks.Add(new Livestock(1, 100, 1.4m));
            if (livestocks.All(item => item.LivestockType != 2))
                livestocks.Add(new Livestock(2, 100, 29m));
            if (livestocks.All(item => item.LivestockType != 3))
                livestocks.Add(new Livestock(3, 100, 61m));
            if (livestocks.All(item => item.LivestockType != 4))
                livestocks.Add(new Livestock(4, 100, 115m));
            if (livestocks.All(item => item.LivestockType != 5))
                livestocks.Add(new Livestock(5, 100, 101m));
            if (livestocks.All(item => item.LivestockType != 6))
                livestocks.Add(new Livestock(6, 100, 77m));
            if (livestocks.All(item => item.LivestockType != 7))
                livestocks.Add(new Livestock(7, 100, 28m));
            if (livestocks.All(item => item.LivestockType != 8))
                livestocks.Add(new Livestock(8, 100, 50m));
            if (livestocks.All(item => item.LivestockType != 9))
                livestocks.Add(new Livestock(9, 100, 50m));
            // Type 11 is checked before 10, matching CreateCattle, so on an empty list both
            // methods produce the same order.
            if (livestocks.All(item => item.LivestockType != 11))
                livestocks.Add(new Livestock(11, 100, 61m));
            if (livestocks.All(item => item.LivestockType != 10))
                livestocks.Add(new Livestock(10, 100, 83m));
            if (livestocks.All(item => item.LivestockType != 12))
                livestocks.Add(new Livestock(12, 100, 54m));
            if (livestocks.All(item => item.LivestockType != 13))
                livestocks.Add(new Livestock(13, 100, 50m));
            if (livestocks.All(item => item.LivestockType != 14))
                livestocks.Add(new Livestock(14, 100, 48m));
        }

        /// <summary>
        /// Ensures there a minimum match with the list. Adding missing livestock where appropriate.
        /// </summary>
        /// <param name="livestocks">The list to match against.</param>
        public static void MergePig(IList<Livestock> livestocks)
        {
            // Same rule as MergeCattle for types 1001–1011. The values match CreatePig, including
            // occupancy below 100, so a merged item and a fresh preset give the same Total for the
            // same Qty.
            if (livestocks.All(item => item.LivestockType != 1001))
                livestocks.Add(new Livestock(1001, 71, 1m));
            if (livestocks.All(item => item.LivestockType != 1002))
                livestocks.Add(new Livestock(1002, 82, 4.2m));
            if (livestocks.All(item => item.LivestockType != 1003))
                livestocks.Add(new Livestock(1003, 88, 7.7m));
            if (livestocks.All(item => item.LivestockType != 1004))
                livestocks.Add(new Livestock(1004, 88, 7.7m));
            if (livestocks.All(item => item.LivestockType != 1005))
                livestocks.Add(new Livestock(1005, 86, 10.6m));
            if (livestocks.All(item => item.LivestockType != 1006))
                livestocks.Add(new Livestock(1006, 86, 10.6m));
            if (livestocks.All(item => item.LivestockType != 1007))
                livestocks.Add(new Livestock(1007, 80, 11.1m));
            if (livestocks.All(item => item.LivestockType != 1008))
                livestocks.Add(new Livestock(1008, 100, 16m));
            if (livestocks.All(item => item.LivestockType != 1009))
                livestocks.Add(new Livestock(1009, 100, 18m));
            if (livestocks.All(item => item.LivestockType != 1010))
                livestocks.Add(new Livestock(1010, 100, 12m));
            if (livestocks.All(item => item.LivestockType != 1011))
                livestocks.Add(new Livestock(1011, 100, 17.5m));
        }

        /// <summary>
        /// Ensures there a minimum match with the list. Adding missing livestock where appropriate.
        /// </summary>
        /// <param name="livestocks">The list to match against.</param>
        public static void MergePoultry(IList<Livestock> livestocks)
        {
            // Types 2001–2010, with values matching CreatePoultry.
            if (livestocks.All(item => item.LivestockType != 2001))
                livestocks.Add(new Livestock(2001, 89, 210m));
            if (livestocks.All(item => item.LivestockType != 2002))
                livestocks.Add(new Livestock(2002, 97, 400m));
            if (livestocks.All(item => item.LivestockType != 2003))
                livestocks.Add(new Livestock(2003, 97, 530m));
            if (livestocks.All(item => item.LivestockType != 2004))
                livestocks.Add(new Livestock(2004, 85, 330m));
            if (livestocks.All(item => item.LivestockType != 2005))
                livestocks.Add(new Livestock(2005, 92, 290m));
            if (livestocks.All(item => item.LivestockType != 2006))
                livestocks.Add(new Livestock(2006, 95, 700m));
            if (livestocks.All(item => item.LivestockType != 2007))
                livestocks.Add(new Livestock(2007, 90, 1230m));
            if (livestocks.All(item => item.LivestockType != 2008))
                livestocks.Add(new Livestock(2008, 88, 910m));
            if (livestocks.All(item => item.LivestockType != 2009))
                livestocks.Add(new Livestock(2009, 83, 750m));
            if (livestocks.All(item => item.LivestockType != 2010))
                livestocks.Add(new Livestock(2010, 100, 1.4m));
        }

        /// <summary>
        /// Ensures there a minimum match with the list. Adding missing livestock where appropriate.
        /// </summary>
        /// <param name="livestocks">The list to match against.</param>
        public static void MergeOther(IList<Livestock> livestocks)
        {
            // Types 3001–3008, with values matching CreateOther.
            if (livestocks.All(item => item.LivestockType != 3001))
                livestocks.Add(new Livestock(3001, 100, 0.5m));
            if (livestocks.All(item => item.LivestockType != 3002))
                livestocks.Add(new Livestock(3002, 100, 0.7m));
            if (livestocks.All(item => item.LivestockType != 3003))
                livestocks.Add(new Livestock(3003, 100, 7.6m));
            if (livestocks.All(item => item.LivestockType != 3004))
                livestocks.Add(new Livestock(3004, 100, 11.9m));
            if (livestocks.All(item => item.LivestockType != 3005))
                livestocks.Add(new Livestock(3005, 100, 15m));
            if (livestocks.All(item => item.LivestockType != 3006))
                livestocks.Add(new Livestock(3006, 100, 15.2m));
            if (livestocks.All(item => item.LivestockType != 3007))
                livestocks.Add(new Livestock(3007, 100, 12m));
            if (livestocks.All(item => item.LivestockType != 3008))
                livestocks.Add(new Livestock(3008, 100, 21m));
        }

        #endregion

        #endregion

        /// <summary>
        /// Loads a list of <see cref="Livestock"/> based on the farm limit identifier.
        /// </summary>
        /// <returns>A list.</returns>
        public static BatchableList<Livestock> LoadCalculation(int farmLimitId)
        {
            // The parameter name must match the @fkFarmLimitId placeholder in WhereCalculation, or
            // the query's filter has no value bound to it.
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@fkFarmLimitId", DbType.Int32, farmLimitId);
            // Runs through the per-thread factory and pairs the select text with the WHERE clause,
            // so only rows whose fkFarmLimitId equals the given id are loaded.
            return factory.Load(parameters, CreateQuery(new[] {factory.SelectAll, factory.WhereCalculation}));
        }

        /// <summary>
        /// The columns to be selected.
        /// </summary>
        public override string[] DbSelectColumns => new[] {DbKeyColumn}.Union(DbModifyColumns).ToArray();

        /// <summary>
        /// The columns that can be updated.
        /// </summary>
        public override string[] DbModifyColumns => new[]
        {
            "fkFarmLimitId",
            "LivestockType",
            "Occupancy",
            "Nitrogen",
            "Qty"
        };

        /// <summary>
        /// The Db table.
        /// </summary>
        public override string DbTableName => "NvzFarmLimitLivestock";

        /// <summary>
        /// The Db key column.
        /// </summary>
        public override string DbKeyColumn => "LivestockId";

        #region Where

        /// <summary>
        /// Find the <see cref="Livestock"/> belonging to a farm limit calculation.
        /// </summary>
        public string WhereCalculation => $"WHERE [{DbTableName}].[fkFarmLimitId] = @fkFarmLimitId";

        #endregion

        #region Setup

        /// <summary>
        /// Describes the database table setup.
        /// </summary>
        /// <param name="builder">The database builder.</param>
        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            // Column defaults repeat the Livestock parameterless constructor: -1 for the farm
            // limit and type, 100 for occupancy, and 0 for nitrogen and quantity. The names come
            // from nameof where a property exists, but fkFarmLimitId is a literal that must match
            // DbModifyColumns and DataReader.
            builder.AddTable(factory.DbTableName,
                new List<PhsDbColumn>
                {
                    PhsDbColumn.CreateAutoIncrement(nameof(Livestock.LivestockId), true),
                    PhsDbColumn.CreateInt32("fkFarmLimitId", -1),
                    PhsDbColumn.CreateInt32(nameof(Livestock.LivestockType), -1),
                    PhsDbColumn.CreateDecimal(nameof(Livestock.Occupancy), 24, 6, 100m),
                    PhsDbColumn.CreateDecimal(nameof(Livestock.Nitrogen), 24, 6, 0m),
                    PhsDbColumn.CreateDecimal(nameof(Livestock.Qty), 24, 6, 0m)
                });

// All data items must have a concurrency stamp for row versioning. Don't include any 'Db*' properties.
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
        }

        /// <summary>
        /// Describes the database table relationships.
        /// </summary>
        /// <param name="builder">The database builder.</param>
        public static void DbRelationshipSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            // Ties each livestock row's fkFarmLimitId to FarmLimitId in NvzFarmLimitCalculation.
            // Table and column names are plain strings, so renaming either side means editing this
            // call, DbTableSetup and WhereCalculation together.
            builder.AddForeignKey(
                "NvzFarmLimitLivestock_NvzFarmLimitCalculation_FK",
                "NvzFarmLimitCalculation",
                "FarmLimitId",
                "NvzFarmLimitLivestock", "fkFarmLimitId"
            );
        }

        #endregion
    }
}
