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
}
