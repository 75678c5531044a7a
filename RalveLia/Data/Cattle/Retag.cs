namespace RalveLia.Data.Cattle
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using ValraLin.Data;
    using ValraLin.Data.Db;

    /// <summary>
    /// A re-tag of one animal; the CattleRetag row holds only the event key.
    /// </summary>
    public class Retag : Event
    {
        public Retag()
        {
            this.eventType = Enums.EventType.Retag;
        }

        protected override void DbInsert()
        {
            RetagFactory factory = new RetagFactory();
            base.DbInsert();
            factory.DbInsert(this, Parameters, false);
        }

        protected override void DbUpdate()
        {
            RetagFactory factory = new RetagFactory();
            base.DbUpdate();
            factory.DbUpdate(this, Parameters);
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkEventId", DbType.Int32).Value = eventId;
        }
    }

    public class RetagFactory : DataFactory<Retag>
    {
        [ThreadStatic]
        private static RetagFactory _factory;
        private static RetagFactory factory => _factory ?? (_factory = new RetagFactory());
        public override PhsConnection DatabaseConnection => Db.Farm.Connection.DbConnection;

        public override string[] DbSelectColumns => DbModifyColumns;
        public override string[] DbModifyColumns => new[] { "fkEventId" };
        public override string[] DbTableHierarchy => new[] { DbTableName, new EventFactory().DbTableName, new AnimalFactory().DbTableName };
        public override string DbTableName => "CattleRetag";
        public override string DbKeyColumn => "fkEventId";

        public override string SelectAll
        {
            get
            {
                var animalFactory = new AnimalFactory();
                var eventFactory = new EventFactory();
                var selectArgs = new List<DataFactorySelectArgs>
                {
                    new DataFactorySelectArgs(DbTableName, DbSelectColumns),
                    new DataFactorySelectArgs(eventFactory.DbTableName, eventFactory.DbSelectColumns),
                    new DataFactorySelectArgs(animalFactory.DbTableName, animalFactory.DbSelectColumns)
                };
                var tableJoins = new List<DataFactoryJoinArgs>
                {
                    new DataFactoryJoinArgs(eventFactory.DbTableName, DbKeyColumn, eventFactory.DbKeyColumn),
                    new DataFactoryJoinArgs(animalFactory.DbTableName, "fkAnimalId", animalFactory.DbKeyColumn)
                };
                return $"SELECT {SelectStatement(selectArgs)} FROM {FromStatement(DbTableName, tableJoins)}";
            }
        }

        public static void DbTableSetup(PhsDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn> { PhsDbColumn.CreateInt32("fkEventId", true) });
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32));
        }

        public static void DbRelationshipSetup(PhsDbBuilder builder)
        {
            builder.AddForeignKey("CattleRetag_CattleEvent_FK", "CattleEvent", "EventId", factory.DbTableName, "fkEventId");
        }
    }
}
