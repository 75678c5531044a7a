/*
 * Loads and checks named tag batches in the SheepTagBatch table. Each row holds one batch: an
 * auto-incremented id, a name and the tags as text. A per-thread factory instance serves the
 * static loaders, and DbTableSetup declares the table.
 */
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace RalveLia.Data.Sheep
{
    public class TagBatchFactory : DataFactory<TagBatch>
    {
        [ThreadStatic]
        private static TagBatchFactory _factory;

        private static TagBatchFactory factory
        {
            get { return _factory is null ? _factory = new TagBatchFactory() : _factory; }
        }

        public override PhsConnection DatabaseConnection
        {
            get { return global::RalveLia.Data.Db.Farm.Connection.DbConnection; }
        }

        public static TagBatch LoadBatch(int tagBatchId)
        {
            return factory.LoadItem(tagBatchId);
        }

        public static List<TagBatch> LoadAll()
        {
            return factory.LoadAllItems();
        }

        public static List<TagBatch> LoadEmpty()
        {
            // Returns every batch with its id and name but an empty Tags column, so callers get
            // the list without reading any tag text; the query takes no parameters.
            return factory.Load(null, "SELECT [SheepTagBatch].[TagBatchId]" +
                                              ", [SheepTagBatch].[BatchName]" +
                                              ", '' AS Tags" +
                                              " FROM [SheepTagBatch]");
        }

        public static bool ExistsBatchName(string batchName)
        {
            DbParameterList sqlParameters = new DbParameterList();

            sqlParameters.Add("@BatchName", DbType.String, batchName);

            // Counts the rows with exactly this name, with 0 passed as the default result, so any
            // match returns true.
            return factory.LoadScalar<int>(sqlParameters,
                CreateQuery(factory.SelectCount, factory.WhereBatchName), 0) > 0;
        }

        public override string[] DbSelectColumns
        {
            // The auto-increment key is read but never written, so it is added to the modify
            // columns only here. The resulting order is TagBatchId, BatchName, Tags.
            get { return new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); }
        }

        public override string[] DbModifyColumns
        {
            get { return new[] { "BatchName", "Tags" }; }
        }

        public override string DbTableName
        {
            get { return "SheepTagBatch"; }
        }

        public override string DbKeyColumn
        {
            get { return "TagBatchId"; }
        }

        public string WhereBatchName
        {
            get { return "WHERE [" + DbTableName + "].[BatchName] = @BatchName"; }
        }

        public static void DbTableSetup(PhsDbBuilder builder)
        {
            // ConcurrencyId is part of the table definition but appears in neither column list.
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>()
            {
                PhsDbColumn.CreateAutoIncrement("TagBatchId", true),

                PhsDbColumn.CreateString("BatchName", 200, string.Empty),

                PhsDbColumn.CreateText("Tags", string.Empty),

                PhsDbColumn.CreateString("ConcurrencyId", 32, string.Empty)
            });
        }
    }
}
