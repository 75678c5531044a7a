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

namespace RalveLia.Data.Cattle
{
    /// <summary>
    /// A pen cattle are kept in; an animal's ManagementPen holds its id.
    /// </summary>
    public class ManagementPen : DataItem
    {
        protected int managementPenId;
        protected string penName;

        public ManagementPen()
        {
            managementPenId = -1;
            penName = string.Empty;
        }

        public override int PrimaryKey { get { return managementPenId; } set { managementPenId = value; } }
        public int ManagementPenId { get { return managementPenId; } }
        public string PenName { get { return penName; } set { if (penName == value) { return; } penName = value; dirty = true; } }
        public int AnimalCount { get; set; }

        #region DbMethods
        protected override void DbInsert()
        {
            new ManagementPenFactory().DbInsert(this, Parameters, true);
        }
        protected override void DbUpdate()
        {
            new ManagementPenFactory().DbUpdate(this, Parameters);
        }
        protected override void DbDelete()
        {
            new ManagementPenFactory().DbDelete(this);
        }
        #endregion

        public override void DataReader(DbDataReader reader)
        {
            managementPenId = (int)reader["ManagementPenId"];
            penName = (string)reader["PenName"];
            AnimalCount = reader.HasColumn("AnimalCount") && !reader.IsDBNull("AnimalCount") ? (int)reader["AnimalCount"] : 0;
            AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@PenName", DbType.String).Value = penName;
        }
    }

    /// <summary>
    /// Data access for CattleManagementPen rows.
    /// </summary>
    public class ManagementPenFactory : DataFactory<ManagementPen>
    {
        [ThreadStatic]
        private static ManagementPenFactory _factory = null;
        private static ManagementPenFactory factory { get { return _factory ?? (_factory = new ManagementPenFactory()); } }
        public override PhsConnection DatabaseConnection { get { return Farm.Connection.DbConnection; } }

        public static ManagementPen Load(int identifier) { return factory.LoadItem(identifier); }
        public static BatchableList<ManagementPen> LoadAll() { return factory.LoadAllItems(); }

        public static DisplayPairList<int> LoadDisplayPairList()
        {
            var pairs = new DisplayPairList<int>();
            foreach (var pair in factory.LoadTuple<int, string>(null, CreateQuery("SELECT [CattleManagementPen].[ManagementPenId], [CattleManagementPen].[PenName] FROM [CattleManagementPen]")))
            {
                pairs.Add(pair.Item1, pair.Item2);
            }
            return pairs;
        }

        public static Dictionary<int, int> LoadAnimalCounts()
        {
            return factory.LoadCountCollection<int>(null, CreateQuery("SELECT [CattleManagementPen].[ManagementPenId], COUNT([AnimalId]) AS Qty FROM [CattleManagementPen] LEFT JOIN [CattleAnimal] ON [CattleManagementPen].[ManagementPenId] = [CattleAnimal].[ManagementPen] GROUP BY [CattleManagementPen].[ManagementPenId]"), "ManagementPenId");
        }

        public override string[] DbSelectColumns { get { return new string[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); } }
        public override string[] DbModifyColumns { get { return new string[] { "PenName" }; } }
        public override string DbTableName { get { return "CattleManagementPen"; } }
        public override string DbKeyColumn { get { return "ManagementPenId"; } }

        #region Table Management
        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<CyvirenDb.CyvirenDbColumn>
                {
                    CyvirenDb.CyvirenDbColumn.CreateAutoIncrement(factory.DbKeyColumn, true),
                    CyvirenDb.CyvirenDbColumn.CreateString("PenName", 60, string.Empty)
                });
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, string.Empty));
        }
        #endregion
    }

    /// <summary>
    /// Lookups over lists of management pens.
    /// </summary>
    public static class ManagementPenExtensions
    {
        public static string FindName(this IEnumerable<ManagementPen> list, int penId)
        {
            ManagementPen target = list.FirstOrDefault(item => item.ManagementPenId == penId);
            return target == null ? string.Empty : target.PenName;
        }

        public static BatchableList<ManagementPen> RefreshAnimalCount(this BatchableList<ManagementPen> list)
        {
            Dictionary<int, int> counts = ManagementPenFactory.LoadAnimalCounts();
            foreach (ManagementPen pen in list)
            {
                pen.AnimalCount = counts.TryGetValue(pen.ManagementPenId, out int value) ? value : 0;
            }
            return list;
        }
    }
}
