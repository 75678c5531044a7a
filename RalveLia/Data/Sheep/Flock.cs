using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Sheep
{
    /// <summary>
    /// A flock the farm keeps its sheep in; events name it by FlockId.
    /// </summary>
    public class Flock : DataItem
    {
        protected int flockId;
        protected string flockName;
        protected int holding;
        protected DateTime dateCreated;
        protected string notes;

        public Flock()
        {
            flockId = -1;
            flockName = string.Empty;
            holding = -1;
            dateCreated = DateTime.Today;
            notes = string.Empty;
        }

        public override int PrimaryKey { get { return flockId; } set { flockId = value; } }
        public int FlockId { get { return flockId; } }
        public string FlockName { get { return flockName; } set { if (flockName == value) { return; } flockName = value; dirty = true; } }
        public int Holding { get { return holding; } set { if (holding == value) { return; } holding = value; dirty = true; } }
        public DateTime DateCreated { get { return dateCreated; } set { if (dateCreated == value) { return; } dateCreated = value; dirty = true; } }
        public string Notes { get { return notes; } set { if (notes == value) { return; } notes = value; dirty = true; } }

        /// <summary>Adds the text on a new line below any existing notes.</summary>
        public void AppendNotes(string toAppend)
        {
            Notes = notes.Empty() ? toAppend : notes + Environment.NewLine + toAppend;
        }


        #region DbMethods
        protected override void DbInsert()
        {
            new FlockFactory().DbInsert(this, Parameters, true);
        }
        protected override void DbUpdate()
        {
            new FlockFactory().DbUpdate(this, Parameters);
        }
        protected override void DbDelete()
        {
            new FlockFactory().DbDelete(this);
        }
        #endregion

        public override void DataReader(DbDataReader reader)
        {
            flockId = (int)reader["FlockId"];
            flockName = (string)reader["FlockName"];
            holding = (int)reader["Holding"];
            dateCreated = (DateTime)reader["DateCreated"];
            notes = (string)reader["Notes"];
            AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@FlockName", DbType.String).Value = flockName;
            cmd.AddParameter("@Holding", DbType.Int32).Value = holding;
            cmd.AddParameter("@DateCreated", DbType.DateTime).Value = dateCreated;
            cmd.AddParameter("@Notes", DbType.String).Value = notes;
        }
    }

    /// <summary>
    /// Data access for SheepFlock rows.
    /// </summary>
    public class FlockFactory : DataFactory<Flock>
    {
        [ThreadStatic]
        private static FlockFactory _factory = null;
        private static FlockFactory factory { get { return _factory ?? (_factory = new FlockFactory()); } }
        public override PhsConnection DatabaseConnection { get { return Farm.Connection.DbConnection; } }

        public static Flock Load(int identifier) { return factory.LoadItem(identifier); }
        public static BatchableList<Flock> LoadAll() { return factory.LoadAllItems(); }

        /// <summary>
        /// The head count of a sheep type in a flock (on one holding, or all where holdingId is -1):
        /// each event adds its Qty times its Multiplier (1 adds, -1 takes away).
        /// </summary>
        public static int CountSheepType(int typeId, int flockId, int holdingId = -1)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@SheepTypeId", DbType.Int32, typeId);
            parameters.Add("@FlockId", DbType.Int32, flockId);
            parameters.Add("@Holding", DbType.Int32, holdingId);
            return factory.LoadScalar(parameters, "SELECT SUM([Qty] * [Multiplier]) FROM [SheepEvent] WHERE [SheepTypeId] = @SheepTypeId AND [FlockId] = @FlockId AND (@Holding = -1 OR [Holding] = @Holding)", 0);
        }

        public static int CountBefore(int holdingId, int flockId, int typeId) { return CountSheepType(typeId, flockId, holdingId); }

        /// <summary>Sets each row's starting count to its type's head count in the flock on the holding.</summary>
        public static void PopulateBefore(EventQtyList list, int holdingId, int flockId, bool useOffset)
        {
            foreach (EventQty item in list)
            {
                item.Available.Start = item.Original.Start = CountSheepType(item.TypeId, flockId, holdingId);
                item.Available.UseOffset = useOffset;
            }
        }

        /// <summary>
        /// The head counts at the end of a date: one row per holding and flock, with Holding, FlockId,
        /// FlockName, Total and a column named by each sheep type's id.
        /// </summary>
        public static DataTable LoadOnFarmAt(DateTime date)
        {
            DataTable table = new DataTable();
            table.Columns.Add("Holding", typeof(int));
            table.Columns.Add("FlockId", typeof(int));
            table.Columns.Add("FlockName", typeof(string));
            table.Columns.Add("Total", typeof(int)).DefaultValue = 0;
            foreach (SheepType type in SheepTypeFactory.LoadAll()) { table.Columns.Add(type.TypeId.ToString(), typeof(int)).DefaultValue = 0; }

            factory.DbExecute(delegate
            {
                using (DbCommand cmd = factory.DatabaseConnection.CreateCommand())
                {
                    cmd.CommandText = "SELECT [SheepEvent].[Holding], [SheepEvent].[FlockId], [SheepFlock].[FlockName], [SheepEvent].[SheepTypeId], SUM([SheepEvent].[Qty] * [SheepEvent].[Multiplier]) AS Qty " +
                                      "FROM [SheepEvent] INNER JOIN [SheepFlock] ON [SheepFlock].[FlockId] = [SheepEvent].[FlockId] WHERE [SheepEvent].[EventDate] < @Date " +
                                      "GROUP BY [SheepEvent].[Holding], [SheepEvent].[FlockId], [SheepFlock].[FlockName], [SheepEvent].[SheepTypeId]";
                    cmd.AddParameter("@Date", DbType.DateTime).Value = date.Date.AddDays(1);
                    using (DbDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            int holding = (int)reader["Holding"], flockId = (int)reader["FlockId"], qty = Convert.ToInt32(reader["Qty"]);
                            DataRow row = table.Rows.Cast<DataRow>().FirstOrDefault(item => (int)item["Holding"] == holding && (int)item["FlockId"] == flockId);
                            if (row == null) { row = table.Rows.Add(holding, flockId, (string)reader["FlockName"]); }
                            string type = reader["SheepTypeId"].ToString();
                            if (table.Columns.Contains(type)) { row[type] = (int)row[type] + qty; }
                            row["Total"] = (int)row["Total"] + qty;
                        }
                    }
                }
            });
            return table;
        }

        /// <summary>The head counts now: every event, as the blank future date follows them all.</summary>
        public static DataTable LoadOnFarm() { return LoadOnFarmAt(Constants.BLANK_FUTURE_DATE); }

        /// <summary>Moves the slave flocks' events and animals onto the master flock.</summary>
        public static void Merge(int masterId, List<int> slaveIds)
        {
            foreach (int slaveId in slaveIds)
            {
                DbParameterList parameters = new DbParameterList();
                parameters.Add("@Master", DbType.Int32, masterId);
                parameters.Add("@Slave", DbType.Int32, slaveId);
                factory.Execute(parameters, "UPDATE [SheepEvent] SET [FlockId] = @Master WHERE [FlockId] = @Slave");
                factory.Execute(parameters, "UPDATE [SheepAnimal] SET [Flock] = @Master WHERE [Flock] = @Slave");
            }
        }

        /// <summary>The flock made on first use, when the farm has none.</summary>
        public static Flock CreateDefaultFlock()
        {
            Flock flock = new Flock { FlockName = "Default Flock", Holding = Globals.Holdings.FirstOrDefault()?.HoldingId ?? -1 };
            flock.Update();
            Globals.ResetSheepFlocks();
            return flock;
        }

        public override string[] DbSelectColumns { get { return new string[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); } }
        public override string[] DbModifyColumns { get { return new string[] { "FlockName", "Holding", "DateCreated", "Notes" }; } }
        public override string DbTableName { get { return "SheepFlock"; } }
        public override string DbKeyColumn { get { return "FlockId"; } }

        #region Table Management
        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<CyvirenDb.CyvirenDbColumn>
                {
                    CyvirenDb.CyvirenDbColumn.CreateAutoIncrement(factory.DbKeyColumn, true),
                    CyvirenDb.CyvirenDbColumn.CreateString("FlockName", 50, string.Empty),
                    CyvirenDb.CyvirenDbColumn.CreateInt32("Holding", -1),
                    CyvirenDb.CyvirenDbColumn.CreateDateTime("DateCreated"),
                    CyvirenDb.CyvirenDbColumn.CreateText("Notes", string.Empty)
                });
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, string.Empty));
        }
        #endregion
    }

    public static class FlockExtensions
    {
        public static DisplayPairList<int> ValuePairs(this List<Flock> list)
        {
            DisplayPairList<int> pairs = new DisplayPairList<int>();
            foreach (Flock item in list) { pairs.Add(item.FlockId, item.FlockName); }
            return pairs;
        }

        public static string FlockName(this List<Flock> list, int identifier)
        {
            return list.Find(item => item.FlockId == identifier)?.FlockName ?? "Unknown";
        }
    }
}
