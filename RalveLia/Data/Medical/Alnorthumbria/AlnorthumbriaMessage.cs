using System;
using System.Collections.Generic;
using System.Data.Common;
using ValraLin.Data;
using ValraLin.Data.Db;

namespace RalveLia.Data.Medical.Alnorthumbria
{
    /// <summary>
    /// A message record kept for the Alnorthumbria veterinary group's reports. Nothing in the
    /// program reads or writes one beyond its key, so the table holds only that.
    /// </summary>
    public class AlnorthumbriaMessage : DataItem
    {
        protected int messageId = -1;

        public override int PrimaryKey { get => messageId; set => messageId = value; }

        protected override void DbInsert() => new AlnorthumbriaMessageFactory().DbInsert(this, cmd => { }, true);
        protected override void DbUpdate() => new AlnorthumbriaMessageFactory().DbUpdate(this, cmd => { });
        protected override void DbDelete() => new AlnorthumbriaMessageFactory().DbDelete(this);

        public override void DataReader(DbDataReader reader)
        {
            messageId = (int)reader["MessageId"];
            AcceptChanges();
        }
    }

    public class AlnorthumbriaMessageFactory : DataFactory<AlnorthumbriaMessage>
    {
        [ThreadStatic]
        private static AlnorthumbriaMessageFactory _factory;
        private static AlnorthumbriaMessageFactory factory => _factory ?? (_factory = new AlnorthumbriaMessageFactory());
        public override PhsConnection DatabaseConnection => Db.Farm.Connection.DbConnection;

        public override string[] DbSelectColumns => new[] { DbKeyColumn };
        public override string[] DbModifyColumns => new string[0];
        public override string DbTableName => "MedicalAlnorthumbriaMessage";
        public override string DbKeyColumn => "MessageId";

        public static void DbTableSetup(PhsDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn> { PhsDbColumn.CreateAutoIncrement("MessageId", true) });
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32));
        }
    }
}
