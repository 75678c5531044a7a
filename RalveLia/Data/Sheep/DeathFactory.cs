/*
 * Maps Death records onto the SheepDeath table and loads them by key, as a full list or by group,
 * through one lazily created factory per thread. Each query reads SheepDeath joined to the
 * transport, event and flock tables, so a single row carries the columns Death and its parent
 * types need, plus FlockName. DbTableSetup and DbRelationshipSetup describe the table and its link
 * to SheepTransport for the schema builder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using RalveLia.Data.Db;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Sheep
{
    public class DeathFactory : DataFactory<Death>
    {
        /// <summary>
        /// ThreadStatic gives every thread its own copy of this field. That is why the getter below
        /// fills it lazily rather than through an initializer, creating one factory per thread on
        /// first use and sharing none across threads.
        /// </summary>
        [ThreadStatic]
        private static DeathFactory _factory;
        private static DeathFactory factory { get { return _factory ?? (_factory = new DeathFactory()); } }
        
        #region Connection

        public override PhsConnection DatabaseConnection
        {
            get { return Farm.Connection.DbConnection; }
        }

        #endregion

        #region Load

        public static Death Load(int identifier)
        {
            return factory.LoadItem(identifier);
        }

        public static BatchableList<Death> LoadAll()
        {
            return factory.LoadAllItems();
        }

        public static BatchableList<Death> LoadGroup(string groupId)
        {
            var parameterList = new DbParameterList();
            parameterList.Add("@GroupId", DbType.String, groupId);
            return factory.Load(parameterList, DataFactory<Death>.CreateQuery(new[] { factory.SelectAll, factory.WhereGroup }));
        }

        #endregion

        #region DB

        /// <summary>
        /// Reads and writes use the same two columns, and each access returns a freshly built
        /// array.
        /// </summary>
        public override string[] DbSelectColumns
        {
            get
            {
                return DbModifyColumns;
            }
        }

        public override string[] DbModifyColumns
        {
            get
            {
                return new[]
                    {
                        "fkEventId",
                        "DeathReason"
                    };
            }
        }

        /// <summary>
        /// Lists this table first and then its parents, the same three tables that SelectAll joins.
        /// </summary>
        public override string[] DbTableHierarchy
        {
            get
            {
                return new[] { DbTableName, new TransportFactory().DbTableName, new EventFactory().DbTableName };
            }
        }

        public override string DbTableName
        {
            get
            {
                return "SheepDeath";
            }
        }

        public override string DbKeyColumn
        {
            get
            {
                return "fkEventId";
            }
        }

        /// <summary>
        /// Joins SheepDeath to the transport table on fkEventId, then transport to event on their
        /// key columns, then the flock table on a FlockId column. From the flock table it takes
        /// only FlockName, which Event.DataReader reads when it is present.
        /// </summary>
        public override string SelectAll
        {
            get
            {
                var flockFactory = new FlockFactory();
                var eventFactory = new EventFactory();
                var transportFactory = new TransportFactory();
                var selectArguments = new List<DataFactorySelectArgs>
                {
                    new DataFactorySelectArgs(DbTableName, DbSelectColumns),
                    new DataFactorySelectArgs(transportFactory.DbTableName, transportFactory.DbSelectColumns),
                    new DataFactorySelectArgs(eventFactory.DbTableName, eventFactory.DbSelectColumns),
                    new DataFactorySelectArgs(flockFactory.DbTableName, new []{"FlockName"})
                };
                var joinArguments = new List<DataFactoryJoinArgs>
                {
                    new DataFactoryJoinArgs(transportFactory.DbTableName, DbKeyColumn, transportFactory.DbKeyColumn),
                    new DataFactoryJoinArgs(eventFactory.DbTableName, transportFactory.DbKeyColumn, eventFactory.DbKeyColumn),
                    new DataFactoryJoinArgs(flockFactory.DbTableName, "FlockId", flockFactory.DbKeyColumn)
                };
                return "SELECT " + DataFactory<Death>.SelectStatement(selectArguments) + " FROM " + DataFactory<Death>.FromStatement(DbTableName, joinArguments);
            }
        }

        /// <summary>
        /// Names the event table literally as SheepEvent, so it only works after SelectAll has
        /// joined that table under that name.
        /// </summary>
        public string WhereGroup
        {
            get
            {
                return "WHERE [SheepEvent].[GroupId] = @GroupId";
            }
        }

        /// <summary>
        /// Creates SheepDeath with its key column and a reason of up to 50 characters, then adds
        /// ConcurrencyId through a separate AddColumn call.
        /// </summary>
        public static void DbTableSetup(PhsDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>
			{
				PhsDbColumn.CreateInt32("fkEventId", true),
				PhsDbColumn.CreateString("DeathReason", 50)
			});

            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32));
        }

        /// <summary>
        /// Links SheepDeath.fkEventId to SheepTransport.fkEventId, so each death row shares its key
        /// with a transport row.
        /// </summary>
        public static void DbRelationshipSetup(PhsDbBuilder builder)
        {
            builder.AddForeignKey("SheepDeath_SheepTransport_FK",
                "SheepTransport", "fkEventId",
                "SheepDeath", "fkEventId");
        }

        #endregion
    }

}
