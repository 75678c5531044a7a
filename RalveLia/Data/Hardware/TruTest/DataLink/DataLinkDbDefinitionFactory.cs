/*
 * Stores and loads the DataLink column definitions for each data set in the
 * HardwareTruTestDataLinkDbDefinition table. The static methods reach the table name, the column
 * lists and the data-set WHERE clause through a per-thread factory instance. LoadDataSet reads the
 * rows for one set. ReplaceDataSet deletes a set through DeleteDataSet and then creates one row
 * per supplied definition, all inside one opened transaction. DbTableSetup declares the schema, so
 * its column names must match DbModifyColumns and WhereDataSet.
 */
using RalveLia.Data.Db.Farm;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using ValraLin.Data.Hardware.TruTest.DataLink;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace RalveLia.Data.Hardware.TruTest.DataLink
{
    public class DataLinkDbDefinitionFactory : DataFactory<DataLinkDbDefinition>
    {
        // Implement singleton pattern for efficiency
        // Thread-static because we use a multi-threading datalink manager and
        // don't always guarantee that it's the same thread to re-use a connection.
        [ThreadStatic]
        private static DataLinkDbDefinitionFactory _factory;

        /// <summary>
        /// The instance is built the first time it is read on each thread. Because the backing
        /// field is thread-static, two threads never share one instance.
        /// </summary>
        private static DataLinkDbDefinitionFactory factory
        {
            get { return _factory ?? (_factory = new DataLinkDbDefinitionFactory()); }
        }

        public override CyvirenConnection DatabaseConnection { get { return Connection.DbConnection; } }

        public static BatchableList<DataLinkDbDefinition> LoadDataSet(int dataSet)
        {
            var dbp = new DbParameterList();
            dbp.Add("@DataSetId", DbType.Int32).Value = dataSet;
            return factory.Load(dbp, factory.SelectAll, factory.WhereDataSet);
        }

        public static void ReplaceDataSet(int dataSetId, List<DbDefinition> definitions)
        {
            using (var TX = Connection.DbConnection)
            {
                // transaction will ensure the delete is rolled back if the save does not happen

                // start a new transaction, don't close on return
                TX.Open(true);

                // The delete comes before the inserts, so afterwards the set holds only the rows
                // created below. An empty definitions list leaves the set with no rows once the
                // transaction commits.
                DeleteDataSet(dataSetId);

                foreach (var dbd in definitions)
                {
                    // Each incoming definition is wrapped with the target dataSetId before it is
                    // created, which ties every new row to this set.
                    var def = new DataLinkDbDefinition(dataSetId, dbd);
                    def.ForceCreate();
                }

                // commit the transaction before it closes
                TX.Commit();
            }
        }

        /// <summary>
        /// The delete text comes from the delete statement for the configured database type,
        /// followed by WhereDataSet. The method returns the affected-row count from
        /// ExecuteNonQuery, passed back through DbExecute.
        /// </summary>
        public static int DeleteDataSet(int dataSetId)
        {
            var ret = ValraLin.Data.Db.Execute.DbExecute(() =>
            {
                using (DbCommand command = Connection.DbConnection.CreateCommand())
                {
                    command.CommandText = DataFactory<DataLinkDbDefinition>.CreateQuery(
                        CyvirenDbQuery.DeleteStatement(Globals.Profile.DatabaseType, factory.DbTableName),
                        factory.WhereDataSet);
                    command.AddParameter("DataSetId", DbType.Int32).Value = dataSetId;
                    return command.ExecuteNonQuery();
                }
            }
            , Connection.DbConnection);
            return ret;
        }
        /// <summary>
        /// The key column comes first and then the modify columns. Union drops duplicates, giving
        /// DefinitionId, DataSetId, Technical, ColumnName, RalveLia.
        /// </summary>
        public override string[] DbSelectColumns => new string[]{ DbKeyColumn }.Union(DbModifyColumns).ToArray();
        public override string[] DbModifyColumns => new string[] { "DataSetId", "Technical", "ColumnName", "RalveLia" };
        public override string DbTableName => "HardwareTruTestDataLinkDbDefinition";
        public override string DbKeyColumn => "DefinitionId";
        /// <summary>
        /// The clause is table-qualified and bracket-quoted. Every query that uses it must bind a
        /// DataSetId parameter.
        /// </summary>
        public string WhereDataSet => $"WHERE [{DbTableName}].[DataSetId] = @DataSetId";

        /// <summary>
        /// DataSetId defaults to -1. Technical, ColumnName and RalveLia default to empty strings,
        /// with lengths 120, 80 and 80. ConcurrencyId is added through a separate AddColumn call
        /// after the table is declared.
        /// </summary>
        public static void DbTableSetup(CyvirenDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<CyvirenDbColumn>
            {
                CyvirenDbColumn.CreateAutoIncrement("DefinitionId", true),
                CyvirenDbColumn.CreateInt32("DataSetId", -1),
                CyvirenDbColumn.CreateString("Technical", 120, ""),
                CyvirenDbColumn.CreateString("ColumnName", 80, ""),
                CyvirenDbColumn.CreateString("RalveLia", 80, ""),
            });
            builder.AddColumn(factory.DbTableName, CyvirenDbColumn.CreateString("ConcurrencyId", 32, ""));
        }
    }
}
