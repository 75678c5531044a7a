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
    /// A count of animals read by flock mark only (slaughter tags) in an event group.
    /// </summary>
    public class SlaughterTag : DataItem
    {
        protected int slaughterTagId;
        protected string groupId;
        protected int qty;
        protected string flockMark;

        public SlaughterTag()
        {
            slaughterTagId = -1;
            groupId = string.Empty;
            qty = 0;
            flockMark = string.Empty;
        }

        public override int PrimaryKey { get { return slaughterTagId; } set { slaughterTagId = value; } }
        public int SlaughterTagId { get { return slaughterTagId; } }
        public string GroupId { get { return groupId; } set { if (groupId == value) { return; } groupId = value; dirty = true; } }
        public int Qty { get { return qty; } set { if (qty == value) { return; } qty = value; dirty = true; } }
        public string FlockMark { get { return flockMark; } set { if (flockMark == value) { return; } flockMark = value; dirty = true; } }
        public string QtyAndFlockMark { get { return qty + " - " + flockMark; } }
        /// <summary>The row as the tag panel names it: its quantity and flock mark.</summary>
        public string Description { get { return QtyAndFlockMark; } }
        public SlaughterTag Copy() { return (SlaughterTag)MemberwiseClone(); }

        #region DbMethods
        protected override void DbInsert()
        {
            new SlaughterTagFactory().DbInsert(this, Parameters, true);
        }
        protected override void DbUpdate()
        {
            new SlaughterTagFactory().DbUpdate(this, Parameters);
        }
        protected override void DbDelete()
        {
            new SlaughterTagFactory().DbDelete(this);
        }
        #endregion

        public override void DataReader(DbDataReader reader)
        {
            slaughterTagId = (int)reader["SlaughterTagId"];
            groupId = (string)reader["fkGroupId"];
            qty = (int)reader["Qty"];
            flockMark = (string)reader["FlockMark"];
            AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkGroupId", DbType.String).Value = groupId;
            cmd.AddParameter("@Qty", DbType.Int32).Value = qty;
            cmd.AddParameter("@FlockMark", DbType.String).Value = flockMark;
        }
    }

    /// <summary>
    /// Data access for SheepSlaughterTag rows.
    /// </summary>
    public class SlaughterTagFactory : DataFactory<SlaughterTag>
    {
        [ThreadStatic]
        private static SlaughterTagFactory _factory = null;
        private static SlaughterTagFactory factory { get { return _factory ?? (_factory = new SlaughterTagFactory()); } }
        public override PhsConnection DatabaseConnection { get { return Farm.Connection.DbConnection; } }

        public static SlaughterTag Load(int identifier) { return factory.LoadItem(identifier); }
        public static BatchableList<SlaughterTag> LoadAll() { return factory.LoadAllItems(); }
        public static List<SlaughterTag> LoadGroup(string groupId)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@GroupId", DbType.String, groupId);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, "WHERE [" + factory.DbTableName + "].[fkGroupId] = @GroupId")).ToList();
        }

        public override string[] DbSelectColumns { get { return new string[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); } }
        public override string[] DbModifyColumns { get { return new string[] { "fkGroupId", "Qty", "FlockMark" }; } }
        public override string DbTableName { get { return "SheepSlaughterTag"; } }
        public override string DbKeyColumn { get { return "SlaughterTagId"; } }

        #region Table Management
        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<CyvirenDb.CyvirenDbColumn>
                {
                    CyvirenDb.CyvirenDbColumn.CreateAutoIncrement(factory.DbKeyColumn, true),
                    CyvirenDb.CyvirenDbColumn.CreateString("fkGroupId", 32, string.Empty),
                    CyvirenDb.CyvirenDbColumn.CreateInt32("Qty", 0),
                    CyvirenDb.CyvirenDbColumn.CreateString("FlockMark", 20, string.Empty)
                });
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, string.Empty));
        }
        public static void DbRelationshipSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            builder.AddIndex(factory.DbTableName + "_fkGroupId_Index", factory.DbTableName, "fkGroupId");
        }
        #endregion
    }
}
