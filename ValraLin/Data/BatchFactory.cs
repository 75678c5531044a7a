/*
 * Reads and writes batches and their item lists in two tables, Batch and BatchItem, through a
 * CyvirenConnection. Each static loader builds a fresh BatchFactory, binds the caller's connection
 * with SetDatabase, and passes a parameter list plus one of the SQL text properties to the
 * inherited Load or LoadFirst. Item-level methods run their own commands on the same connection,
 * so they join whatever transaction that connection opened. Item order lives in
 * BatchItem.SortIndex: SaveItems renumbers from 0, InsertItem appends after the current maximum,
 * and the list loaders sort by it. DbTableSetup must run before DbRelationshipSetup, because the
 * foreign key names columns in both tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Linq;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using ValraLin.Data.Enums;

namespace ValraLin.Data
{
    public class BatchFactory : DataFactory<Batch>
    {
        /// <summary>
        /// Stays null until SetDatabase runs. Every static loader sets it right after constructing
        /// the factory, before any inherited load reads DatabaseConnection.
        /// </summary>
        private CyvirenConnection databaseConnection;
        public override CyvirenConnection DatabaseConnection => databaseConnection;

        internal void SetDatabase(CyvirenConnection connection)
        {
            databaseConnection = connection;
        }

        public static Batch Load(int identifier, CyvirenConnection conn)
        {
            BatchFactory factory = new BatchFactory();
            factory.SetDatabase(conn);
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@BatchId", DbType.Int32, identifier);
            // The @BatchId name must match the placeholder in SelectItem, which filters on
            // [Batch].[BatchId].
            return factory.LoadFirst(parameters, factory.SelectItem);
        }

        public static BatchableList<Batch> LoadAll(CyvirenConnection conn)
        {
            BatchFactory factory = new BatchFactory();
            factory.SetDatabase(conn);
            // SelectAll has no placeholders, so no parameter list is passed.
            return factory.Load(null, factory.SelectAll);
        }

        public static BatchableList<Batch> LoadList(CyvirenConnection conn, params int[] batchIds)
        {
            BatchFactory factory = new BatchFactory();
            factory.SetDatabase(conn);
            // The ids are written straight into the SQL text. For batchIds 3, 7 and 9 the appended
            // clause reads "WHERE [Batch].[BatchId] in (3,7,9)"; being ints, they need no quoting.
            return factory.Load(null, new[] { factory.SelectAll, "WHERE [Batch].[BatchId] in (" + string.Join(",", batchIds) + ")" });
        }

        public static BatchableList<Batch> LoadByType(int batchType, CyvirenConnection conn)
        {
            BatchFactory factory = new BatchFactory();
            factory.SetDatabase(conn);
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@BatchType", DbType.Int32, batchType);
            // The filter is on the Batch row alone, so every batch of the type is returned with
            // its full ItemCount.
            return factory.Load(parameters, factory.SelectType);
        }

        public static BatchableList<Batch> LoadByTypeItem(int batchType, int itemId, CyvirenConnection conn)
        {
            BatchFactory factory = new BatchFactory();
            factory.SetDatabase(conn);
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@BatchType", DbType.Int32, batchType);
            parameters.Add("@ItemId", DbType.Int32, itemId);
            // The WHERE clause tests [BatchItem].[ItemId], so batches that lack the item drop out.
            // ItemCount then counts only the matching BatchItem rows rather than the batch's whole
            // list.
            return factory.Load(parameters, factory.SelectTypeItem);
        }

        public static void LoadRawData(DataSet tables, OleDbConnection connection)
        {
            // Copies every column of both tables into DataSet tables named "Batch" and
            // "BatchItem". The fill goes through the raw OleDb connection rather than a
            // CyvirenConnection.
            Db.Execute.DbExecute(delegate
            {
                using (DbDataAdapter modAdapter = new OleDbDataAdapter("SELECT * FROM [Batch]", connection))
                    modAdapter.Fill(tables, "Batch");

                using (DbDataAdapter modAdapter = new OleDbDataAdapter("SELECT * FROM [BatchItem]", connection))
                    modAdapter.Fill(tables, "BatchItem");
            }, connection);
        }

        /// <summary>
        /// Returns the number of BatchItem rows moved, as reported by ExecuteNonQuery. Only item
        /// rows change: both Batch rows stay, and the original batch is left with no items.
        /// </summary>
        public static int MoveItems(int originalBatch, int newBatch, CyvirenConnection conn)
        {
            BatchFactory cFac = new BatchFactory();
            cFac.SetDatabase(conn);
            using (DbCommand dbCommand = conn.CreateCommand())
            {
                dbCommand.CommandText = "UPDATE [BatchItem] SET [fkBatchId] = @NewBatchId WHERE [fkBatchId] = @OldBatchId";
                dbCommand.AddParameter("@NewBatchId", DbType.Int32).Value = newBatch;
                dbCommand.AddParameter("@OldBatchId", DbType.Int32).Value = originalBatch;
                return dbCommand.ExecuteNonQuery();
            }
        }

        public static void DeleteExpired(CyvirenConnection connection)
        {
            Db.Execute.DbExecute(delegate
                {
                    using (DbCommand dbCommand = connection.CreateCommand())
                    {
                        // DateTime.Today is midnight at the start of today, so a batch whose
                        // ExpiryDate falls on today is kept and only earlier ones are deleted. The
                        // DELETE prefix comes from DeleteStatement for the connection's type.
                        dbCommand.CommandText = (Db.CyvirenDb.CyvirenDbQuery.DeleteStatement(connection.ConnectionType,"Batch")) + " WHERE [ExpiryDate] < @ExpiryDate";
                        dbCommand.AddParameter("@ExpiryDate", DbType.DateTime).Value = DateTime.Today;
                        dbCommand.ExecuteNonQuery();
                    }
                },
                connection);
        }



        /// <summary>
        /// Puts BatchId first, then the four modifiable columns; Union also drops any duplicate
        /// names.
        /// </summary>
        public override string[] DbSelectColumns => new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();
        public override string[] DbModifyColumns => new[] { "BatchName", "BatchType", "CreationDate", "ExpiryDate" };
        public override string DbTableName => "Batch";
        public override string DbKeyColumn => "BatchId";
        /// <summary>
        /// The LEFT JOIN keeps batches that have no items, and COUNT over their null ItemId gives
        /// them an ItemCount of 0. Every selected Batch column appears in GROUP BY, as a grouped
        /// query requires.
        /// </summary>
        public override string SelectAll => "SELECT [Batch].[BatchId], [Batch].[BatchName], [Batch].[BatchType], [Batch].[CreationDate], [Batch].[ExpiryDate], COUNT([BatchItem].[ItemId]) " +
                                                   "AS ItemCount FROM [Batch] LEFT JOIN [BatchItem] ON [Batch].[BatchId] = [BatchItem].[fkBatchId] GROUP BY [Batch].[Batchid], [Batch].[BatchName], " +
                                                   "[Batch].[BatchType], [Batch].[CreationDate], [Batch].[ExpiryDate], [Batch].[ConcurrencyId]";
        public string SelectItem { get { return ("SELECT [Batch].[BatchId], [Batch].[BatchName], [Batch].[BatchType], [Batch].[CreationDate], [Batch].[ExpiryDate], COUNT([BatchItem].[ItemId]) AS ItemCount FROM [Batch] LEFT JOIN [BatchItem] ON [Batch].[BatchId] = [BatchItem].[fkBatchId] WHERE [Batch].[BatchId] = @BatchId GROUP BY [Batch].[Batchid], [Batch].[BatchName], [Batch].[BatchType], [Batch].[CreationDate], [Batch].[ExpiryDate], [Batch].[ConcurrencyId]"); } }
        public string SelectType { get { return ("SELECT [Batch].[BatchId], [Batch].[BatchName], [Batch].[BatchType], [Batch].[CreationDate], [Batch].[ExpiryDate], COUNT([BatchItem].[ItemId]) AS ItemCount FROM [Batch] LEFT JOIN [BatchItem] ON [Batch].[BatchId] = [BatchItem].[fkBatchId] WHERE [Batch].[BatchType] = @BatchType GROUP BY [Batch].[BatchId], [Batch].[BatchName], [Batch].[BatchType], [Batch].[CreationDate], [Batch].[ExpiryDate], [Batch].[ConcurrencyId]"); } }
        public string SelectTypeItem { get { return ("SELECT [Batch].[BatchId], [Batch].[BatchName], [Batch].[BatchType], [Batch].[CreationDate], [Batch].[ExpiryDate], COUNT([BatchItem].[ItemId]) AS ItemCount FROM [Batch] LEFT JOIN [BatchItem] ON [Batch].[BatchId] = [BatchItem].[fkBatchId] WHERE [Batch].[BatchType] = @BatchType AND [BatchItem].[ItemId] = @ItemId GROUP BY [Batch].[BatchId], [Batch].[BatchName], [Batch].[BatchType], [Batch].[CreationDate], [Batch].[ExpiryDate], [Batch].[ConcurrencyId]"); } }

        /// <summary>
        /// Tables are declared first. BatchName is then widened from 30 to 60, and ConcurrencyId,
        /// SecondId and SortIndex are added, all naming tables declared above. BatchItem has no key
        /// column of its own; its rows are found by fkBatchId and ItemId, which is how DeleteItem
        /// targets them.
        /// </summary>
        public static void DbTableSetup(CyvirenDbBuilder builder)
        {
            builder.AddTable("Batch", new List<CyvirenDbColumn>
                            {
                                CyvirenDbColumn.CreateAutoIncrement("BatchId", true),
                                CyvirenDbColumn.CreateString("BatchName", 30),
                                CyvirenDbColumn.CreateInt32("BatchType"),
                                CyvirenDbColumn.CreateDateTime("CreationDate"),
                                CyvirenDbColumn.CreateDateTime("ExpiryDate", Constants.BLANK_FUTURE_DATE)
                            });
            builder.AddTable("BatchItem", new List<CyvirenDbColumn>
                            {
                                CyvirenDbColumn.CreateInt32("fkBatchId"),
                                CyvirenDbColumn.CreateInt32("ItemId"),
                            });

            builder.ChangeMaxTextLength("Batch", "BatchName", 60);

            CyvirenDbColumn.CreateInt32("SecondId").DefaultValue = DBNull.Value;

            builder.AddColumn("Batch", CyvirenDbColumn.CreateString("ConcurrencyId", 32));
            builder.AddColumn("BatchItem", CyvirenDbColumn.CreateInt32("SecondId"));
            builder.AddColumn("BatchItem", CyvirenDbColumn.CreateInt32("SortIndex", -1));
            builder.AddColumn("BatchItem", CyvirenDbColumn.CreateString("ConcurrencyId", 32));
        }

        public static void DbRelationshipSetup(CyvirenDbBuilder builder)
        {
            // Links BatchItem.fkBatchId to Batch.BatchId. Both tables must already exist, so this
            // runs after DbTableSetup.
            builder.AddForeignKey("BatchItem_Batch_FK", "Batch", "BatchId", "BatchItem", "fkBatchId");
        }


        public static List<int> LoadItems(CyvirenConnection conn, int batchId)
        {
            return ValraLin.Data.Db.Execute.DbExecute(() =>
            {
                List<int> ret = new List<int>();
                using (DbCommand cmd = conn.CreateCommand())
                {
                    // ORDER BY SortIndex returns items in the order that SaveItems or InsertItem
                    // assigned. Duplicate ItemIds are kept as separate entries.
                    cmd.CommandText = "SELECT [ItemId] FROM [BatchItem] WHERE [fkBatchId] = @BatchId ORDER BY [SortIndex]";
                    cmd.AddParameter("@BatchId", DbType.Int32).Value = batchId;
                    using (var r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            ret.Add((int)r["ItemId"]);
                        }
                    }
                }
                return ret;
            }, conn);

        }

        public static Dictionary<int, int> LoadOrder(CyvirenConnection conn, int batchId)
        {
            return Db.Execute.DbExecute(() =>
            {
                // Maps each ItemId to its SortIndex, with no ordering. If the same ItemId occurs
                // twice in one batch, Dictionary.Add throws ArgumentException.
                Dictionary<int, int> ret = new Dictionary<int, int>();
                using (DbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "SELECT [ItemId], [SortIndex] FROM [BatchItem] WHERE [fkBatchId] = @BatchId";
                    cmd.AddParameter("@BatchId", DbType.Int32).Value = batchId;
                    using (var r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            ret.Add((int)r["ItemId"], (int)r["SortIndex"]);
                        }
                    }
                }
                return ret;
            }, conn);

        }

        public static void InsertItem(CyvirenConnection conn, int batchId, int item)
        {
            using (DbCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = "INSERT INTO [BatchItem]([fkBatchId],[ItemId],[SortIndex]) VALUES (@fkBatchId,@ItemId,@SortIndex)";
                cmd.AddParameter("@fkBatchId", DbType.Int32).Value = batchId;
                cmd.AddParameter("@ItemId", DbType.Int32).Value = item;
                // The index is read by a separate query before the insert, so the new item goes
                // after the current last one. For a batch whose highest SortIndex is 4, the item
                // gets 5.
                cmd.AddParameter("@SortIndex", DbType.Int32).Value = NextSortIndex(conn, batchId);
                cmd.ExecuteNonQuery();
            }
        }

        public static void DeleteItem(CyvirenConnection conn, int batchId, int item)
        {
            using (DbCommand cmd = conn.CreateCommand())
            {
                // Removes every row pairing this batch with the item, duplicates included. The
                // remaining SortIndex values are not renumbered, so gaps are left; LoadItems copes
                // with them because it only sorts.
                cmd.CommandText = (Db.CyvirenDb.CyvirenDbQuery.DeleteStatement(conn.ConnectionType,"BatchItem")) + " WHERE [fkBatchId] = @fkBatchId AND [ItemId] = @ItemId";
                cmd.AddParameter("@fkBatchId", DbType.Int32).Value = batchId;
                cmd.AddParameter("@ItemId", DbType.Int32).Value = item;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Replaces the batch's whole item list. All its rows are deleted, then the items are
        /// inserted with SortIndex 0, 1, 2 in enumeration order, so items {42, 17, 8} become
        /// (42,0), (17,1), (8,2). An empty sequence leaves the batch with no items. The delete and
        /// the inserts share a transaction only when the connection was opened with one, since
        /// CreateCommand attaches it.
        /// </summary>
        public static void SaveItems(CyvirenConnection conn, int batchId, IEnumerable<int> items)
        {
            using (DbCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = (Db.CyvirenDb.CyvirenDbQuery.DeleteStatement(conn.ConnectionType,"BatchItem")) + " WHERE [fkBatchId] = @fkBatchId";
                cmd.AddParameter("@fkBatchId", DbType.Int32).Value = batchId;
                cmd.ExecuteNonQuery();

                // The same command is reused: @fkBatchId keeps the batch id set for the DELETE,
                // and only the two new parameters change per row.
                cmd.CommandText = "INSERT INTO [BatchItem]([fkBatchId],[ItemId],[SortIndex]) VALUES (@fkBatchId,@ItemId,@SortIndex)";
                cmd.AddParameter("@ItemId", DbType.Int32);
                cmd.AddParameter("@SortIndex", DbType.Int32);
                int index = 0;
                foreach (int item in items)
                {
                    cmd.Parameters["@ItemId"].Value = item;
                    cmd.Parameters["@SortIndex"].Value = index++;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        internal static int NextSortIndex(CyvirenConnection conn, int batchId)
        {
            using (DbCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = "SELECT MAX([BatchItem].[SortIndex]) FROM [BatchItem] WHERE [BatchItem].[fkBatchId] = @fkBatchId";
                cmd.AddParameter("@fkBatchId", DbType.Int32).Value = batchId;
                var result = cmd.ExecuteScalar();
                // MAX over no rows yields DBNull, which maps to 0. The first item of an empty
                // batch therefore starts at 0, the same start SaveItems uses.
                if (result == null || result == DBNull.Value) return 0;
                return (int)result + 1;
            }
        }


        public static List<Tuple<int, int> > LoadPairItems(CyvirenConnection conn, int batchId)
        {
            return ValraLin.Data.Db.Execute.DbExecute(() =>
            {
                List<Tuple<int,int>> ret = new List<Tuple<int, int>>();
                using (DbCommand cmd = conn.CreateCommand())
                {
                    // Returns (ItemId, SecondId) pairs in SortIndex order, the shape written by
                    // the tuple overload of SaveItems.
                    cmd.CommandText = "SELECT [ItemId], [SecondId] FROM [BatchItem] WHERE [fkBatchId] = @BatchId ORDER BY [SortIndex]";
                    cmd.AddParameter("@BatchId", DbType.Int32).Value = batchId;
                    using (var r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            ret.Add(Tuple.Create((int)r["ItemId"], (int)r["SecondId"]));
                        }
                    }
                }
                return ret;
            }, conn);
        }

        /// <summary>
        /// Works like the int overload's replace-all routine but also writes SecondId from Item2.
        /// For example, pairs (5,11) and (6,12) become rows (5,11,0) and (6,12,1).
        /// </summary>
        internal static void SaveItems(CyvirenConnection conn, int batchId, IEnumerable<Tuple<int, int>> items)
        {
            using (DbCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = (Db.CyvirenDb.CyvirenDbQuery.DeleteStatement(conn.ConnectionType,"BatchItem")) + " WHERE [fkBatchId] = @fkBatchId";
                cmd.AddParameter("@fkBatchId", DbType.Int32).Value = batchId;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "INSERT INTO [BatchItem]([fkBatchId],[ItemId],[SecondId],[SortIndex]) VALUES (@fkBatchId,@ItemId,@SecondId,@SortIndex)";
                cmd.AddParameter("@ItemId", DbType.Int32);
                cmd.AddParameter("@SecondId", DbType.Int32);
                cmd.AddParameter("@SortIndex", DbType.Int32);
                int index = 0;
                foreach (var item in items)
                {
                    cmd.Parameters["@ItemId"].Value = item.Item1;
                    cmd.Parameters["@SecondId"].Value = item.Item2;
                    cmd.Parameters["@SortIndex"].Value = index++;
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
