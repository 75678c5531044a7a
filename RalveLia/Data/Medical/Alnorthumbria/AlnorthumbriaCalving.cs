using System;
using System.Collections.Generic;
using System.Data.Common;
using ValraLin.Data;
using ValraLin.Data.Db;

namespace RalveLia.Data.Medical.Alnorthumbria
{
    /// <summary>
    /// A calving record kept for the Alnorthumbria veterinary group's reports. Nothing in the
    /// program reads or writes one beyond its key, so the table holds only that.
    /// </summary>
    public class AlnorthumbriaCalving : DataItem
    {
        protected int calvingId = -1;

        public override int PrimaryKey { get => calvingId; set => calvingId = value; }

        protected override void DbInsert() => new AlnorthumbriaCalvingFactory().DbInsert(this, cmd => { }, true);
        protected override void DbUpdate() => new AlnorthumbriaCalvingFactory().DbUpdate(this, cmd => { });
        protected override void DbDelete() => new AlnorthumbriaCalvingFactory().DbDelete(this);

        public override void DataReader(DbDataReader reader)
        {
            calvingId = (int)reader["CalvingId"];
            AcceptChanges();
        }
    }

    public class AlnorthumbriaCalvingFactory : DataFactory<AlnorthumbriaCalving>
    {
        [ThreadStatic]
        private static AlnorthumbriaCalvingFactory _factory;
        private static AlnorthumbriaCalvingFactory factory => _factory ?? (_factory = new AlnorthumbriaCalvingFactory());
        public override PhsConnection DatabaseConnection => Db.Farm.Connection.DbConnection;

        public override string[] DbSelectColumns => new[] { DbKeyColumn };
        public override string[] DbModifyColumns => new string[0];
        public override string DbTableName => "MedicalAlnorthumbriaCalving";
        public override string DbKeyColumn => "CalvingId";

        public static void DbTableSetup(PhsDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn> { PhsDbColumn.CreateAutoIncrement("CalvingId", true) });
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32));
        }
    }
}
