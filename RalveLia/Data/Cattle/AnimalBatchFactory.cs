/*
 * Maps AnimalBatch items to the CattleAnimalBatch table and declares its columns, schema and
 * foreign keys. LoadBatch starts from the animals AnimalFactory returns for a batch, wraps each
 * one, then overlays any stored batch rows whose animal matches. The static helpers share a
 * factory instance cached once per thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using RalveLia.Data.Db.Farm;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;



namespace RalveLia.Data.Cattle
{
    public class AnimalBatchFactory : DataFactory<AnimalBatch>
    {
        /// <summary>
        /// ThreadStatic gives each thread its own cached instance, created lazily on first use by
        /// the property below.
        /// </summary>
        [ThreadStatic]
        private static AnimalBatchFactory _factory;
        private static AnimalBatchFactory factory => _factory ?? (_factory = new AnimalBatchFactory());
        public override PhsConnection DatabaseConnection => Connection.DbConnection;
        public static BatchableList<AnimalBatch> LoadBatch(int batchId)
        {
            var _batch = new BatchableList<AnimalBatch>();
            // The result is seeded from the animal list, so every animal in the batch gets an
            // entry, even one with no stored batch row; such an entry keeps the default zero
            // measurements.
            _batch.AddRange(AnimalFactory.LoadBatch(batchId).Select(a => new AnimalBatch(a)));
            var _parameters = new DbParameterList();
            _parameters.Add("@fkBatchId", DbType.Int32, batchId);
            // Loads the stored rows filtered by WhereBatch, whose @fkBatchId matches the parameter
            // added just above.
            foreach (var _item in factory.Load(_parameters, CreateQuery(factory.SelectAll, factory.WhereBatch)))
            {
                // Rows are matched to entries by animal id. A row whose animal is not in the
                // seeded list is skipped, and if two rows share an animal, the later row's values
                // overwrite the earlier ones.
                var _animal = _batch.Find(a => a.AnimalId == _item.AnimalId);
                if (_animal == null) continue;
                // Copies the concurrency id that the wrapped Animal holds for the animal table
                // onto the batch entry, keyed by that table's name.
                _animal.SetConcurrencyId(new AnimalFactory().DbTableName, _animal.Animal.GetConcurrencyId(new AnimalFactory().DbTableName));
                // Values are copied through the setters, so an entry becomes dirty for each value
                // that differs from its default. AnimalBatchId and BatchId are not copied, so the
                // entries keep the values they had at construction.
                _animal.BatchWeight = _item.BatchWeight;
                _animal.BatchPdResult = _item.BatchPdResult;
                _animal.BatchPdDays = _item.BatchPdDays;
                _animal.BatchPdPeriod = _item.BatchPdPeriod;
                _animal.BatchPdTwinStatus = _item.BatchPdTwinStatus;
                _animal.BatchTbAvian = _item.BatchTbAvian;
                _animal.BatchTbBovine = _item.BatchTbBovine;
                _animal.BatchBodyConditionScore = _item.BatchBodyConditionScore;
                _animal.BatchPelvicWidth = _item.BatchPelvicWidth;
                _animal.BatchPelvicHeight = _item.BatchPelvicHeight;
            }
            return _batch;
        }

        /// <summary>
        /// The key column comes first; Union drops any duplicate names while keeping order.
        /// </summary>
        public override string[] DbSelectColumns => new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();

        public override string[] DbModifyColumns => new[]
        {
            "fkBatchId",
            "fkAnimalId",
            "BatchWeight",
            "BatchPdResult",
            "BatchPdDays",
            "BatchPdPeriod",
            "BatchPdTwinStatus",
            "BatchTbAvian",
            "BatchTbBovine",
            "BatchBodyConditionScore",
            "BatchPelvicWidth",
            "BatchPelvicHeight"
        };

        public override string DbTableName => "CattleAnimalBatch";
        public override string DbKeyColumn => "AnimalBatchId";

        public override string WhereBatch => $"WHERE [{DbTableName}].[fkBatchId] = @fkBatchId";


        #region DATABASE

        /// <summary>
        /// Creates the table with its key and first three columns, then adds the rest one at a
        /// time. The ConcurrencyId column is created but is not in DbModifyColumns, so Parameters
        /// never writes it. Pelvic measures use precision 9 and scale 2, while weight and body
        /// condition use 24 and 6.
        /// </summary>
        public static void DbTableSetup(PhsDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>
            {
                PhsDbColumn.CreateAutoIncrement("AnimalBatchId", true),
                PhsDbColumn.CreateInt32("fkBatchId",-1),
                PhsDbColumn.CreateInt32("fkAnimalId",-1),
                PhsDbColumn.CreateDecimal("BatchWeight", 24, 6, decimal.Zero)
            });
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("BatchPdResult", 0));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("BatchPdDays"));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("BatchPdPeriod", 0));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("BatchTbAvian"));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("BatchTbBovine"));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDecimal("BatchBodyConditionScore", 24, 6, decimal.Zero));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("BatchPdTwinStatus", 0));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDecimal("BatchPelvicWidth", 9, 2, decimal.Zero));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDecimal("BatchPelvicHeight", 9, 2, decimal.Zero));
        }

        public static void DbRelationshipSetup(PhsDbBuilder builder)
        {
            // Links fkAnimalId to CattleAnimal.AnimalId and fkBatchId to Batch.BatchId.
            builder.AddForeignKey("CattleAnimalBatch_CattleAnimal_FK", "CattleAnimal", "AnimalId", "CattleAnimalBatch", "fkAnimalId");
            builder.AddForeignKey("CattleAnimalBatch_Batch_FK", "Batch", "BatchId", "CattleAnimalBatch", "fkBatchId");
        }
        #endregion
    }
}
