using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Sheep
{
    /// <summary>
    /// A birth event; BirthType says whether the lambs were only counted, tagged, recorded with
    /// performance or linked to their ewes.
    /// </summary>
    public class Birth : Event
    {
        protected int birthType;
        protected int breeders;

        public Birth()
        {
            birthType = Enums.BirthType.Qty;
        }

        public int BirthType { get { return birthType; } set { if (birthType == value) { return; } birthType = value; dirty = true; } }
        /// <summary>The number of ewes that lambed.</summary>
        public int Breeders { get { return breeders; } set { if (breeders == value) { return; } breeders = value; dirty = true; } }
        /// <summary>Lambs born per hundred ewes that lambed; -1 where no ewes are recorded.</summary>
        public decimal LambingPercentage => breeders > 0 ? (decimal)Qty * 100 / breeders : -1;

        protected override void DbInsert()
        {
            base.DbInsert();
            new BirthFactory().DbInsert(this, Parameters, false);
        }

        protected override void DbUpdate()
        {
            base.DbUpdate();
            new BirthFactory().DbUpdate(this, Parameters);
        }

        public override void DataReader(DbDataReader reader)
        {
            base.DataReader(reader);
            birthType = (int)reader["BirthType"];
            breeders = (int)reader["Breeders"];
            AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkEventId", DbType.Int32).Value = eventId;
            cmd.AddParameter("@BirthType", DbType.Int32).Value = birthType;
            cmd.AddParameter("@Breeders", DbType.Int32).Value = breeders;
        }
    }

    /// <summary>
    /// Data access for SheepBirth rows, joined to SheepEvent on the shared event key.
    /// </summary>
    public class BirthFactory : DataFactory<Birth>
    {
        [ThreadStatic]
        private static BirthFactory _factory = null;
        private static BirthFactory factory { get { return _factory ?? (_factory = new BirthFactory()); } }
        public override PhsConnection DatabaseConnection { get { return Farm.Connection.DbConnection; } }

        public static Birth Load(int identifier) { return factory.LoadItem(identifier); }
        public static BatchableList<Birth> LoadAll() { return factory.LoadAllItems(); }
        public static BatchableList<Birth> LoadHasPerformance()
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@BirthType", DbType.Int32, Enums.BirthType.Performance);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, "WHERE [SheepBirth].[BirthType] = @BirthType"));
        }

        public override string[] DbSelectColumns { get { return DbModifyColumns; } }
        public override string[] DbModifyColumns { get { return new string[] { "fkEventId", "BirthType", "Breeders" }; } }
        public override string[] DbTableHierarchy { get { return new string[] { DbTableName, new EventFactory().DbTableName }; } }
        public override string DbTableName { get { return "SheepBirth"; } }
        public override string DbKeyColumn { get { return "fkEventId"; } }
        public override string SelectAll
        {
            get
            {
                var eventFactory = new EventFactory();
                var flockFactory = new FlockFactory();
                var select = new List<DataFactorySelectArgs>
                {
                    new DataFactorySelectArgs(DbTableName, DbSelectColumns),
                    new DataFactorySelectArgs(eventFactory.DbTableName, eventFactory.DbSelectColumns),
                    new DataFactorySelectArgs(flockFactory.DbTableName, new[] { "FlockName" })
                };
                var joins = new List<DataFactoryJoinArgs>
                {
                    new DataFactoryJoinArgs(eventFactory.DbTableName, DbKeyColumn, eventFactory.DbKeyColumn),
                    new DataFactoryJoinArgs(flockFactory.DbTableName, "FlockId", flockFactory.DbKeyColumn)
                };
                return "SELECT " + SelectStatement(select) + " FROM " + FromStatement(DbTableName, joins);
            }
        }

        public static void DbTableSetup(PhsDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>
            {
                PhsDbColumn.CreateInt32("fkEventId", true),
                PhsDbColumn.CreateInt32("BirthType", 0),
                PhsDbColumn.CreateInt32("Breeders", 0)
            });
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
        }

        public static void DbRelationshipSetup(PhsDbBuilder builder)
        {
            builder.AddForeignKey("SheepBirth_SheepEvent_FK", "SheepEvent", "EventId", "SheepBirth", "fkEventId");
        }
    }
}
