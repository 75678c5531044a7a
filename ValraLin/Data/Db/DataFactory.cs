/*
 * Generic base for data access bound to one table. Subclasses name the connection, table, key and
 * column lists; from these the class builds bracketed SQL text, runs insert, update and delete
 * with an optimistic ConcurrencyId check, and loads rows into T items or into lists, dictionaries
 * and tuples. Every database call goes through DbExecute, which reuses an open connection or opens
 * one and disposes it afterwards, so calls nested inside another DbExecute share one connection.
 * Load and LoadFirst splice one aliased ConcurrencyId column per DbTableHierarchy table into the
 * SELECT and store each value on the item. DbUpdate and DbDelete compare the item's stored id for
 * DbTableName against the row.
 */
using ValraLin.Data.EntityList;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace ValraLin.Data.Db
{
    /// <summary>
    /// For each row read, T is built with Activator.CreateInstance, so it needs a public
    /// parameterless constructor. SetConcurrencyId and DataReader then fill it from the reader.
    /// </summary>
    public abstract class DataFactory<T> where T : IDataItem
    {
        #region Abstract Methods

        /// <summary>
        /// Every command is created from this connection, and DbExecute uses its IsOpen state to
        /// decide whether to open and dispose it.
        /// </summary>
        public abstract CyvirenConnection DatabaseConnection { get; }

        /// <summary>
        /// Appears in brackets in every generated statement and is the single default entry of
        /// DbTableHierarchy.
        /// </summary>
        public abstract string DbTableName { get; }

        public abstract string DbKeyColumn { get; }

        /// <summary>
        /// SelectAll lists these columns, qualified by table, through JoinFullSelectString.
        /// </summary>
        public abstract string[] DbSelectColumns { get; }

        /// <summary>
        /// Columns written by DbInsert and DbUpdate. The parameters callback given to them must add
        /// one @-prefixed parameter per entry, named exactly like the column.
        /// </summary>
        public abstract string[] DbModifyColumns { get; }

        #endregion

        #region Join Strings

        /// <summary>
        /// Joins clauses with single spaces, e.g. ("SELECT a FROM t", "WHERE a = 1") gives "SELECT
        /// a FROM t WHERE a = 1". Nothing is trimmed, so an empty entry leaves a double space.
        /// </summary>
        public static string CreateQuery(params string[] sql)
        {
            return string.Join(" ", sql);
        }

        /// <summary>
        /// Wraps any query as a derived table aliased dt and counts its rows, e.g. the number of
        /// rows a SELECT DISTINCT returns.
        /// </summary>
        public static string CreateDistinctCount(string subquery)
        {
            return "SELECT COUNT(1) FROM (" + subquery + ") AS dt";
        }

        public string JoinFullSelectString()
        {
            return JoinFullSelectString(DbTableName);
        }

        /// <summary>
        /// Emits tableName.[col] for each select column, comma separated; e.g. Order with {Id,
        /// Name} gives Order.[Id],Order.[Name]. The table name is left unbracketed, Trim(',') drops
        /// the trailing comma, and no columns give an empty string.
        /// </summary>
        public string JoinFullSelectString(string tableName)
        {
            var selectionSb = new StringBuilder();
            foreach (string s in DbSelectColumns)
            {
                selectionSb.Append(tableName).Append(".[").Append(s).Append("],");
            }

            return (selectionSb.ToString().Trim(','));
        }

        /// <summary>
        /// E.g. {Name, Price} gives [Name],[Price]. DbInsert pairs this list position by position
        /// with InsertParameterString.
        /// </summary>
        public string InsertFieldNameString()
        {
            var fieldSb = new StringBuilder();
            foreach (string modifyColumn in DbModifyColumns)
            {
                fieldSb.Append("[").Append(modifyColumn).Append("],");
            }

            #region Remove last delimiter
            // Shortening by one character removes the trailing comma. The length check keeps an
            // empty column list from going negative and lets it yield an empty string.
            if (fieldSb.Length >= 1)
                --fieldSb.Length;
            #endregion

            return fieldSb.ToString();
        }

        public string InsertParameterString()
        {
            var valueSb = new StringBuilder();
            foreach (string modifyColumn in DbModifyColumns)
            {
                valueSb.Append("@").Append(modifyColumn).Append(",");
            }

            #region Remove last delimiter
            if (valueSb.Length >= 1)
                --valueSb.Length;
            #endregion

            return valueSb.ToString();
        }

        public string UpdateParameterString()
        {
            var updateSb = new StringBuilder();
            foreach (string modifyColumn in DbModifyColumns)
            {
                updateSb.Append("[").Append(modifyColumn).Append("] = ").Append("@").Append(modifyColumn).Append(",");
            }

            #region Remove last delimiter
            if (updateSb.Length >= 1)
                --updateSb.Length;
            #endregion

            return updateSb.ToString();
        }

        /// <summary>
        /// Builds the concurrency columns that Load and LoadFirst splice into a SELECT. For the
        /// hierarchy {Order, OrderLine} it yields [Order].[ConcurrencyId] AS
        /// OrderConcurrencyId,[OrderLine].[ConcurrencyId] AS OrderLineConcurrencyId. The alias,
        /// table name plus ConcurrencyId, is exactly the column name the loaders read back.
        /// </summary>
        private string ConcurrencyTableHierarchy()
        {
            var concurrencySb = new StringBuilder();
            foreach (string table in DbTableHierarchy)
            {
                concurrencySb.Append("[").Append(table).Append("].[");
                concurrencySb.Append("ConcurrencyId").Append("] AS ").Append(table).Append("ConcurrencyId,");
            }

            #region Remove last delimiter
            if (concurrencySb.Length >= 1)
                --concurrencySb.Length;
            #endregion

            return concurrencySb.ToString();
        }

        /// <summary>
        /// Builds a select list over several tables, each field as [Table].[Field] in the order
        /// given. Unlike JoinFullSelectString, the table name is bracketed here.
        /// </summary>
        public static string SelectStatement(List<DataFactorySelectArgs> tables)
        {
            var sb = new StringBuilder();

            foreach (DataFactorySelectArgs table in tables)
            {
                foreach (string field in table.Fields)
                {
                    sb.Append("[").Append(table.TableName).Append("].[").Append(field).Append("],");
                }
            }

            #region Remove last delimiter
            if (sb.Length >= 1)
                --sb.Length;
            #endregion

            return sb.ToString();
        }

        /// <summary>
        /// Builds a FROM source by wrapping everything built so far in parentheses once per join,
        /// so each join nests all earlier ones.
        /// </summary>
        public static string FromStatement(string firstTable, List<DataFactoryJoinArgs> tables)
        {
            var sb = new StringBuilder(256);

            sb.Append("[").Append(firstTable).Append("]");

            for (int i = 0; i < tables.Count; i++)
            {
                DataFactoryJoinArgs join = tables[i];

                // The first join always hangs off firstTable and ignores its own MasterTable.
                // Later joins use their MasterTable when set, else the table of the join just
                // before them.
                var masterTable = i != 0 ? join.MasterTable ?? tables[(i - 1)].TableName : firstTable;

                // Trace: firstTable A, join B (MasterKey Id, SlaveKey fkA) and join C (Id, fkB, no
                // MasterTable) give (([A] INNER JOIN [B] ON [A].[Id] = [B].[fkA]) INNER JOIN [C]
                // ON [B].[Id] = [C].[fkB]).
                sb.Insert(0, "(");
                // JoinType is written as given, so any join keyword text can replace the INNER
                // JOIN default.
                sb.Append(" ").Append(tables[i].JoinType).Append(" [").Append(join.TableName).Append("] ON [").Append(masterTable).Append("].[");
                sb.Append(join.MasterKey).Append("] = [").Append(join.TableName).Append("].[").Append(join.SlaveKey).Append("])");
            }

            return sb.ToString();
        }

        #endregion

        #region Insert, Update, Delete

        /// <summary>
        /// The database numbers the key when the key column is not among the columns written.
        /// </summary>
        public void DbInsert(IDataIdentity dataItem, Action<System.Data.Common.DbCommand> parameters)
        {
            // E.g. key OrderId with modify columns {Name, Price} passes true. A column list that
            // includes OrderId passes false, and the value the caller wrote stays the key.
            DbInsert(dataItem, parameters, !DbModifyColumns.Contains(DbKeyColumn));
        }

        /// <summary>
        /// Writes the modify columns plus a fresh ConcurrencyId, then, when autoNumber is set,
        /// reads the new key back into the item.
        /// </summary>
        public void DbInsert(IDataIdentity dataItem, Action<System.Data.Common.DbCommand> parameters, bool autoNumber)
        {
            // The insert and the identity query run inside one DbExecute call, so both use the
            // same open connection.
            DbExecute(delegate
            {
                // The concurrency id is the current local time in ticks, as text. The same value
                // goes into the row and into the item.
                var concurrencyId = DateTime.Now.Ticks.ToString();

                using (var cmd = DatabaseConnection.CreateCommand())
                {
                    cmd.CommandText = "INSERT INTO [" + DbTableName + "] (" + InsertFieldNameString() +
                                      ", [ConcurrencyId]) VALUES (" + InsertParameterString() + ", @ConcurrencyId);";

                    // The callback fills the @column parameters; @ConcurrencyId is added after it,
                    // so the callback must not add that name itself.
                    parameters(cmd);
                    cmd.AddParameter("@ConcurrencyId", DbType.String).Value = concurrencyId;

                    cmd.ExecuteNonQuery();

                    // Stored under this factory's table name only after the insert has succeeded,
                    // so a later DbUpdate or DbDelete can match the row.
                    dataItem.SetConcurrencyId(DbTableName, concurrencyId);

                    if (autoNumber)
                    {
                        // The same command is reused for the identity query that CyvirenDbQuery
                        // builds for the connection type. The insert's parameters are cleared
                        // before it runs.
                        cmd.CommandText = CyvirenDb.CyvirenDbQuery.LastIdentity(DatabaseConnection.ConnectionType);

                        cmd.Parameters.Clear();
                        // Convert.ToInt32 accepts whichever numeric type the provider returns for
                        // the identity, such as decimal or long.
                        dataItem.PrimaryKey = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                }
            });
        }

        /// <summary>
        /// The row changes only if its ConcurrencyId still equals the id the item holds for this
        /// table; the SET list also writes a new id.
        /// </summary>
        public void DbUpdate(IDataIdentity dataItem, Action<System.Data.Common.DbCommand> parameters)
        {
            DbExecute(delegate
            {
                var concurrencyId = DateTime.Now.Ticks.ToString();

                using (var cmd = DatabaseConnection.CreateCommand())
                {
                    cmd.CommandText = "UPDATE [" + DbTableName + "] SET " + UpdateParameterString() + ", [" + DbTableName +
                                      "].[ConcurrencyId] = @ConcurrencyId " +
                                      "WHERE [" + DbTableName + "].[" + DbKeyColumn + "] = @Identifier " +
                                      "AND [" + DbTableName + "].[ConcurrencyId] = @ConcurrencyCheck;";

                    parameters(cmd);
                    cmd.AddParameter("@ConcurrencyId", DbType.String).Value = concurrencyId;
                    cmd.AddParameter("@Identifier", DbType.Int32).Value = dataItem.PrimaryKey;
                    // The item's id for this table comes from its last load, insert or update.
                    cmd.AddParameter("@ConcurrencyCheck", DbType.String).Value = dataItem.GetConcurrencyId(DbTableName);

                    // Zero affected rows means the key no longer exists or another write changed
                    // the ConcurrencyId since the item got its id. The throw leaves the item's
                    // stored id unchanged.
                    if (cmd.ExecuteNonQuery() == 0)
                    {
                        throw new CyvirenDbConcurrencyException(dataItem.PrimaryKey, GetType().ToString(), "DbUpdate");
                    }

                    // Once the item holds the id just written, a second update from the same item
                    // passes the check.
                    dataItem.SetConcurrencyId(DbTableName, concurrencyId);
                }
            });
        }

        /// <summary>
        /// Deletes only when both key and ConcurrencyId match, throwing on zero rows as DbUpdate
        /// does. The item's stored id is not changed.
        /// </summary>
        public void DbDelete(IDataIdentity dataItem)
        {
            DbExecute(delegate
            {
                using (var cmd = DatabaseConnection.CreateCommand())
                {
                    // The statement's opening comes from CyvirenDbQuery.DeleteStatement for the
                    // connection type; the key and concurrency conditions are appended here.
                    cmd.CommandText = CyvirenDb.CyvirenDbQuery.DeleteStatement(DatabaseConnection.ConnectionType, DbTableName) + " WHERE [" + DbTableName + "].[" + DbKeyColumn + "] = @Identifier " +
                                      "AND [" + DbTableName + "].[ConcurrencyId] = @ConcurrencyCheck;";

                    cmd.AddParameter("@Identifier", DbType.Int32).Value = dataItem.PrimaryKey;
                    cmd.AddParameter("@ConcurrencyCheck", DbType.String).Value = dataItem.GetConcurrencyId(DbTableName);

                    if (cmd.ExecuteNonQuery() == 0)
                    {
                        throw new CyvirenDbConcurrencyException(dataItem.PrimaryKey, GetType().ToString(), "DbDelete");
                    }
                }
            });
        }

        #endregion

        #region SQL Statements

        /// <summary>
        /// Lists the tables whose ConcurrencyId is selected and stored on each loaded item. An
        /// override naming several tables needs all of them in the load query's FROM, since each
        /// one gets a [Table].[ConcurrencyId] column.
        /// </summary>
        public virtual string[] DbTableHierarchy => new[] { DbTableName };

        /// <summary>
        /// A plain SELECT without TOP. Load and LoadFirst insert the concurrency columns right
        /// after its SELECT keyword.
        /// </summary>
        public virtual string SelectAll => "SELECT " + JoinFullSelectString() + " FROM [" + DbTableName + "]";

        public virtual string SelectCount => "SELECT COUNT(1) AS Qty FROM [" + DbTableName + "]";

        public virtual string WhereItem => "WHERE [" + DbTableName + "].[" + DbKeyColumn + "] = @Identifier";

        public virtual string WhereBatch => "WHERE [" + DbTableName + "].[" + DbKeyColumn + "] " +
                                            "IN (SELECT [BatchItem].[ItemId] FROM [BatchItem] WHERE [BatchItem].[fkBatchId] = @BatchId)";

        #endregion

        #region Load Items

        /// <summary>
        /// Returns default(T), null for a reference type, when no row has the key.
        /// </summary>
        public virtual T LoadItem(int identifier)
        {
            var parameters = new DbParameterList();
            parameters.Add("@Identifier", DbType.Int32, identifier);

            return LoadFirst(parameters, CreateQuery(new[] { SelectAll, WhereItem }));
        }

        /// <summary>
        /// Passes no parameter list, since SelectAll uses none.
        /// </summary>
        public virtual BatchableList<T> LoadAllItems()
        {
            return Load(null, SelectAll);
        }

        public virtual BatchableList<T> LoadBatchItems(int batchId)
        {
            var parameters = new DbParameterList();
            parameters.Add("@BatchId", DbType.Int32, batchId);

            return Load(parameters, CreateQuery(new[] { SelectAll, WhereBatch }));
        }

        /// <summary>
        /// The batch ids are written into the SQL text as comma-separated integers rather than
        /// bound as parameters.
        /// </summary>
        public virtual BatchableList<T> LoadBatchItems(List<int> batchIds)
        {
            return Load(null, CreateQuery(SelectAll, "WHERE [" + DbTableName + "].[" + DbKeyColumn + "] " +
                "IN (SELECT [BatchItem].[ItemId] FROM [BatchItem] WHERE [BatchItem].[fkBatchId] IN (" + string.Join(",", batchIds) + "))"));
        }

        public virtual BatchableList<T> LoadListItems(IList<int> primaryKeyList)
        {
            // An empty key list returns an empty list without running a query, since the text
            // would otherwise end in IN ().
            if (!primaryKeyList.Any()) return new BatchableList<T>();
            return Load(null, CreateQuery(SelectAll, "WHERE [" + DbTableName + "].[" + DbKeyColumn + "] IN (" + string.Join(",", primaryKeyList) + ")"));
        }

        #endregion

        #region Load\Execute Methods

        /// <summary>
        /// Only the command's text and parameters are used. They are copied into a DbParameterList
        /// and run on a new command through the Load that injects the concurrency columns.
        /// </summary>
        protected BatchableList<T> Load(System.Data.Common.DbCommand command)
        {
            return Load(DbParameterList.Create(command.Parameters), command.CommandText);
        }

        /// <summary>
        /// A call with a single string binds to the string overload below; this one serves two or
        /// more clauses, joined by single spaces.
        /// </summary>
        protected BatchableList<T> Load(DbParameterList parameters, params string[] clauses)
        {
            return Load(parameters, string.Join(" ", clauses));
        }

        protected BatchableList<T> Load(DbParameterList parameters, string commandText)
        {
            return Load(parameters, commandText, true);
        }

        /// <summary>
        /// With insertConcurrencyId false the text runs unchanged. The row loop still reads a
        /// TableConcurrencyId column for every DbTableHierarchy table, so such text must select
        /// those aliased columns itself.
        /// </summary>
        protected BatchableList<T> Load(DbParameterList parameters, string commandText, bool insertConcurrencyId)
        {
            return DbExecute(delegate
            {
                var list = new BatchableList<T>();

                using (var cmd = DatabaseConnection.CreateCommand())
                {
                    if (insertConcurrencyId)
                    {
                        // Trimming makes the text start at SELECT, which the index arithmetic
                        // below depends on.
                        string commandPlus = commandText.Trim();

                        // For SELECT TOP n the search starts at index 12, one past the first digit
                        // of n at index 11, so the next space ends n. SELECT TOP 5 x inserts at 13
                        // and SELECT TOP 10 x at 14, just before the first column. Otherwise the
                        // first 'T' ends SELECT at index 5, so index 7 falls just after "SELECT ",
                        // before the first column.
                        if (commandPlus.StartsWith("SELECT TOP"))
                            cmd.CommandText = commandPlus.Insert(commandPlus.IndexOf(' ', 12) + 1, ConcurrencyTableHierarchy() + ", ");
                        else
                            cmd.CommandText = commandPlus.Insert(commandPlus.IndexOf('T') + 2, ConcurrencyTableHierarchy() + ", ");
                    }
                    else
                    {
                        cmd.CommandText = commandText;
                    }

                    cmd.AddParameters(parameters);

                    using (System.Data.Common.DbDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // A new T per row. Its concurrency ids are set before DataReader reads
                            // the row's other columns.
                            var dataItem = Activator.CreateInstance<T>();

                            foreach (string table in DbTableHierarchy)
                            {
                                // A NULL concurrency value is stored as an empty string; any other
                                // value must be a string for the cast to succeed.
                                dataItem.SetConcurrencyId(table, reader.IsDBNull(table + "ConcurrencyId") ? string.Empty : (string)reader[table + "ConcurrencyId"]);
                            }

                            dataItem.DataReader(reader);
                            list.Add(dataItem);
                        }
                    }
                }

                return list;
            });
        }

        protected T LoadFirst(DbParameterList parameters, params string[] clauses)
        {
            return LoadFirst(parameters, string.Join(" ", clauses));
        }

        /// <summary>
        /// Injects the same columns as Load but has no TOP branch: they always go two characters
        /// past the first 'T'. Only the first row is read and later rows are ignored.
        /// </summary>
        protected T LoadFirst(DbParameterList parameters, string commandText)
        {
            return DbExecute(delegate
            {
                T dataItem;

                using (var cmd = DatabaseConnection.CreateCommand())
                {
                    cmd.CommandText = commandText.Insert(commandText.IndexOf('T') + 2, ConcurrencyTableHierarchy() + ", ");
                    cmd.AddParameters(parameters);

                    using (System.Data.Common.DbDataReader reader = cmd.ExecuteReader())
                    {
                        // No row yields default(T); the using blocks still dispose the reader and
                        // the command.
                        if (!reader.Read()) return default(T);

                        dataItem = Activator.CreateInstance<T>();
                        foreach (string table in DbTableHierarchy)
                        {
                            dataItem.SetConcurrencyId(table, (string) reader[table + "ConcurrencyId"]);
                        }
                        dataItem.DataReader(reader);
                    }
                }

                return dataItem;
            });
        }

        /// <summary>
        /// Returns the first column of the first row. No row or a NULL value yields defaultValue;
        /// anything else goes through Convert.ChangeType, e.g. a long COUNT of 5 read with
        /// LoadScalar&lt;int&gt; gives 5.
        /// </summary>
        protected TQ LoadScalar<TQ>(DbParameterList parameters, string commandText, TQ defaultValue = default(TQ))
        {
            return DbExecute(delegate
            {
                using (var cmd = DatabaseConnection.CreateCommand())
                {
                    cmd.CommandText = commandText;
                    cmd.AddParameters(parameters);

                    var value = cmd.ExecuteScalar();

                    if (value == null || value == DBNull.Value)
                    {
                        return defaultValue;
                    }
                    return (TQ)Convert.ChangeType(value, typeof(TQ));
                }
            });
        }

        /// <summary>
        /// The command is disposed before the reader is used. If the connection was not open, it
        /// is opened here and closes when the caller closes the reader.
        /// </summary>
        protected System.Data.Common.DbDataReader LoadReader(DbParameterList parameters, string commandText)
        {
            var behavior = DatabaseConnection.IsOpen ? CommandBehavior.Default : CommandBehavior.CloseConnection;
            // Opening before DbExecute sends DbExecute down its already-open branch. It therefore
            // does not dispose the connection while the returned reader still needs it.
            if (behavior == CommandBehavior.CloseConnection)
                DatabaseConnection.Open();
            return DbExecute(delegate
            {
                using (var cmd = DatabaseConnection.CreateCommand())
                {
                    cmd.CommandText = commandText;
                    cmd.AddParameters(parameters);

                    return cmd.ExecuteReader(behavior);
                }
            });
        }

        /// <summary>
        /// Reads the first column of each row with a direct cast, so K must be the exact type the
        /// provider returns, e.g. int for an Int32 column. A NULL arrives as DBNull.Value.
        /// </summary>
        protected List<K> LoadList<K>(DbParameterList parameters, string commandText)
        {
            return DbExecute(delegate
            {
                var list = new List<K>();

                using (var cmd = DatabaseConnection.CreateCommand())
                {
                    cmd.CommandText = commandText;
                    cmd.AddParameters(parameters);

                    using (System.Data.Common.DbDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            list.Add((K)reader[0]);
                        }
                    }
                }

                return list;
            });
        }

        /// <summary>
        /// Maps each column name to its value. Names repeat on every row, so Dictionary.Add throws
        /// on a second row; the query must return at most one row.
        /// </summary>
        protected Dictionary<string, B> LoadDictionary<A, B>(DbParameterList parameters, string commandText)
        {
            return DbExecute(delegate
            {
                var collection = new Dictionary<string, B>();

                using (var cmd = DatabaseConnection.CreateCommand())
                {
                    cmd.CommandText = commandText;
                    cmd.AddParameters(parameters);

                    using (System.Data.Common.DbDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                collection.Add(reader.GetName(i), (B)reader[i]);
                            }
                        }
                    }
                }

                return collection;
            });
        }

        /// <summary>
        /// Keys by the groupBy column and takes counts from a column named Qty. Convert.ToInt32
        /// accepts any numeric type for Qty, and a repeated groupBy value makes Add throw.
        /// </summary>
        protected Dictionary<A, int> LoadSumDictionary<A>(DbParameterList parameters, string commandText, string groupBy)
        {
            return DbExecute(delegate
            {
                var collection = new Dictionary<A, int>();

                using (var cmd = DatabaseConnection.CreateCommand())
                {
                    cmd.CommandText = commandText;
                    cmd.AddParameters(parameters);

                    using (System.Data.Common.DbDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            collection.Add((A)reader[groupBy], Convert.ToInt32(reader["Qty"]));
                        }
                    }
                }

                return collection;
            });
        }

        /// <summary>
        /// Works like LoadSumDictionary, but Qty is cast directly, so B must match the provider's
        /// type exactly.
        /// </summary>
        protected Dictionary<A, B> LoadDictionary<A, B>(DbParameterList parameters, string commandText, string groupBy)
        {
            return DbExecute(delegate
            {
                var collection = new Dictionary<A, B>();

                using (var cmd = DatabaseConnection.CreateCommand())
                {
                    cmd.CommandText = commandText;
                    cmd.AddParameters(parameters);

                    using (System.Data.Common.DbDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            collection.Add((A)reader[groupBy], (B)reader["Qty"]);
                        }
                    }
                }

                return collection;
            });
        }

        /// <summary>
        /// Keys are the raw boxed groupBy values, compared by Equals. Qty must arrive as Int32 for
        /// the cast to succeed, and a repeated group value makes Add throw.
        /// </summary>
        protected Dictionary<object, int> LoadCountCollection(DbParameterList parameters, string commandText, string groupBy)
        {
            return DbExecute(delegate
            {
                var collection = new Dictionary<object, int>();

                using (var cmd = DatabaseConnection.CreateCommand())
                {
                    cmd.CommandText = commandText;
                    cmd.AddParameters(parameters);

                    using (System.Data.Common.DbDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            collection.Add(reader[groupBy], (int)reader["Qty"]);
                        }
                    }
                }

                return collection;
            });
        }

        /// <summary>
        /// Typed-key form of LoadCountCollection, with the same Int32 rule for Qty.
        /// </summary>
        protected Dictionary<A, int> LoadCountCollection<A>(DbParameterList parameters, string commandText, string groupBy)
        {
            return DbExecute(delegate
            {
                var collection = new Dictionary<A, int>();

                using (var cmd = DatabaseConnection.CreateCommand())
                {
                    cmd.CommandText = commandText;
                    cmd.AddParameters(parameters);

                    using (System.Data.Common.DbDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            collection.Add((A)reader[groupBy], (int)reader["Qty"]);
                        }
                    }
                }

                return collection;
            });
        }

        /// <summary>
        /// Qty must arrive as decimal, e.g. a SUM over a decimal column; an integer type fails the
        /// cast.
        /// </summary>
        protected Dictionary<object, decimal> LoadSumCollection(DbParameterList parameters, string commandText, string groupBy)
        {
            return DbExecute(delegate
            {
                var collection = new Dictionary<object, decimal>();

                using (var cmd = DatabaseConnection.CreateCommand())
                {
                    cmd.CommandText = commandText;
                    cmd.AddParameters(parameters);

                    using (System.Data.Common.DbDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            collection.Add(reader[groupBy], (decimal)reader["Qty"]);
                        }
                    }
                }

                return collection;
            });
        }

        /// <summary>
        /// Each row becomes a map from name to value over all its columns, the groupBy column
        /// included, keyed by that row's groupBy value. A repeated group value makes Add throw.
        /// </summary>
        protected Dictionary<object, Dictionary<string, object>> LoadValuesCollection(DbParameterList parameters, string commandText, string groupBy)
        {
            return DbExecute(delegate
            {
                var collection = new Dictionary<object, Dictionary<string, object>>();

                using (var cmd = DatabaseConnection.CreateCommand())
                {
                    cmd.CommandText = commandText;
                    cmd.AddParameters(parameters);

                    using (System.Data.Common.DbDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var attributes = new Dictionary<string, object>();

                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                attributes.Add(reader.GetName(i), reader[i]);
                            }

                            collection.Add(reader[groupBy], attributes);
                        }
                    }
                }

                return collection;
            });
        }

        /// <summary>
        /// Pairs the first two columns of each row by position, each cast directly to its type
        /// argument.
        /// </summary>
        protected List<Tuple<A, B>> LoadTuple<A, B>(DbParameterList parameters, string commandText)
        {
            return DbExecute(delegate
            {
                var collection = new List<Tuple<A, B>>();

                using (var cmd = DatabaseConnection.CreateCommand())
                {
                    cmd.CommandText = commandText;
                    cmd.AddParameters(parameters);

                    using (System.Data.Common.DbDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            collection.Add(new Tuple<A, B>((A)reader[0], (B)reader[1]));
                        }
                    }
                }

                return collection;
            });
        }

        /// <summary>
        /// Same as the pair form, using the first three columns by position.
        /// </summary>
        protected List<Tuple<A, B, C>> LoadTuple<A, B, C>(DbParameterList parameters, string commandText)
        {
            return DbExecute(delegate
            {
                var collection = new List<Tuple<A, B, C>>();

                using (var cmd = DatabaseConnection.CreateCommand())
                {
                    cmd.CommandText = commandText;
                    cmd.AddParameters(parameters);

                    using (System.Data.Common.DbDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            collection.Add(new Tuple<A, B, C>((A)reader[0], (B)reader[1], (C)reader[2]));
                        }
                    }
                }

                return collection;
            });
        }

        /// <summary>
        /// Runs a statement without a result set and returns the affected row count the provider
        /// reports.
        /// </summary>
        protected int Execute(DbParameterList parameters, string commandText)
        {
            return DbExecute(delegate
            {
                using (var cmd = DatabaseConnection.CreateCommand())
                {
                    cmd.CommandText = commandText;
                    cmd.AddParameters(parameters);

                    return cmd.ExecuteNonQuery();
                }
            });
        }

        #endregion
        #region Db Execution

        /// <summary>
        /// If the connection is already open, the action runs on it and the connection stays open,
        /// so nested calls share it. Otherwise the connection is opened here and disposed when the
        /// action ends, even if the action throws.
        /// </summary>
        public void DbExecute(Action action)
        {
            if (DatabaseConnection.IsOpen)
            {
                action();
            }
            else
            {
                using (DatabaseConnection)
                {
                    DatabaseConnection.Open();
                    action();
                }
            }
        }

        /// <summary>
        /// Value-returning form with the same open-or-dispose rule. Returning from inside using
        /// still disposes the connection, after the value has been computed.
        /// </summary>
        public TF DbExecute<TF>(Func<TF> action)
        {
            if (DatabaseConnection.IsOpen)
            {
                return action();
            }

            using (DatabaseConnection)
            {
                DatabaseConnection.Open();
                return action();
            }
        }

        #endregion
    }
}
