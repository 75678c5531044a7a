using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;

namespace RalveLia.Data.Cattle
{
    /// <summary>
    /// Loads and stores the audited cattle status changes of each animal.
    /// </summary>
    public class StatusAlterationFactory : DataFactory<StatusAlteration>
    {
        [ThreadStatic]
        private static StatusAlterationFactory _factory;
        private static StatusAlterationFactory factory => _factory ?? (_factory = new StatusAlterationFactory());
        public override PhsConnection DatabaseConnection => Db.Farm.Connection.DbConnection;

        public static BatchableList<StatusAlteration> LoadAnimal(int animalId)
        {
            var pl = new DbParameterList();
            pl.Add("@fkAnimalId", DbType.Int32, animalId);
            return factory.Load(pl, CreateQuery(factory.SelectAll, factory.WhereAnimal, factory.OrderChangeDateDesc));
        }

        /// <summary>
        /// The latest change on or before the given day; null when there is none.
        /// </summary>
        public static StatusAlteration LoadLastBefore(int animalId, DateTime before)
        {
            var pl = new DbParameterList();
            pl.Add("@fkAnimalId", DbType.Int32, animalId);
            pl.Add("@Before", DbType.DateTime, before.Date.AddDays(1));
            return factory.LoadFirst(pl, CreateQuery(factory.SelectAll, factory.WhereAnimalBefore, factory.OrderChangeDateDesc));
        }

        public override string[] DbSelectColumns => new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();
        public override string[] DbModifyColumns => new[] { "fkAnimalId", "ChangeDate", "NewCattleStatus", "ChangeReason" };
        public override string DbTableName => "CattleStatusAlteration";
        public override string DbKeyColumn => "StatusAlterationId";

        public string WhereAnimal => $"WHERE [{DbTableName}].[fkAnimalId] = @fkAnimalId";
        public string WhereAnimalBefore => $"WHERE [{DbTableName}].[fkAnimalId] = @fkAnimalId AND [{DbTableName}].[ChangeDate] < @Before";
        public string OrderChangeDateDesc => $"ORDER BY [{DbTableName}].[ChangeDate] DESC, [{DbTableName}].[{DbKeyColumn}] DESC";

        public static void DbTableSetup(PhsDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName,
                new List<PhsDbColumn>
                {
                    PhsDbColumn.CreateAutoIncrement("StatusAlterationId", true),
                    PhsDbColumn.CreateInt32("fkAnimalId", -1),
                    PhsDbColumn.CreateDateTime("ChangeDate"),
                    PhsDbColumn.CreateInt32("NewCattleStatus", 102),
                    PhsDbColumn.CreateInt32("ChangeReason", 0)
                });

            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32));
        }

        public static void DbRelationshipSetup(PhsDbBuilder builder)
        {
            builder.AddForeignKey("CattleStatusAlteration_CattleAnimal_FK", "CattleAnimal", "AnimalId", factory.DbTableName, "fkAnimalId");
        }
    }
}
