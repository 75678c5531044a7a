using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Portal.Interfaces;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using FarmConnection = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Portal
{
    /// <summary>
    /// A service (AI, ET or natural) received from the portal for one cow, waiting to be recorded.
    /// </summary>
    public class PortalCattleService : DataItem, IPortalCattleDataItem
    {
        protected int serviceId = -1;
        protected string animalEartag = string.Empty;
        protected string animalEid = string.Empty;
        protected DateTime portalServiceDate = Constants.BLANK_DATE;
        protected int portalServiceType = -1;
        protected string bullEartag = string.Empty;
        protected string bullReference = string.Empty;
        protected string serviceNote = string.Empty;
        protected int actionCount;

        /// <summary>The cow whose eartag matches, null where none does; not stored.</summary>
        public Animal Animal { get; set; }

        public override int PrimaryKey { get => serviceId; set => serviceId = value; }
        public int ServiceId => serviceId;
        public string AnimalEartag { get => animalEartag; set { if (animalEartag == value) { return; } animalEartag = value; dirty = true; } }
        public string AnimalEid { get => animalEid; set { if (animalEid == value) { return; } animalEid = value; dirty = true; } }
        public DateTime PortalServiceDate { get => portalServiceDate; set { if (portalServiceDate == value) { return; } portalServiceDate = value; dirty = true; } }
        /// <summary>A ServiceMethod code.</summary>
        public int PortalServiceType { get => portalServiceType; set { if (portalServiceType == value) { return; } portalServiceType = value; dirty = true; } }
        public string BullEartag { get => bullEartag; set { if (bullEartag == value) { return; } bullEartag = value; dirty = true; } }
        public string BullReference { get => bullReference; set { if (bullReference == value) { return; } bullReference = value; dirty = true; } }
        public string ServiceNote { get => serviceNote; set { if (serviceNote == value) { return; } serviceNote = value; dirty = true; } }
        public int ActionCount { get => actionCount; set { if (actionCount == value) { return; } actionCount = value; dirty = true; } }

        protected override void DbInsert() => new PortalCattleServiceFactory().DbInsert(this, Parameters, true);
        protected override void DbUpdate() => new PortalCattleServiceFactory().DbUpdate(this, Parameters);
        protected override void DbDelete() => new PortalCattleServiceFactory().DbDelete(this);

        public override void DataReader(DbDataReader reader)
        {
            // A left-joined row without an animal leaves Animal null.
            if (!reader.IsDBNull("AnimalId"))
            {
                Animal = new Animal();
                Animal.DataReader(reader, Concurrency);
            }
            serviceId = (int)reader["ServiceId"];
            animalEartag = (string)reader["AnimalEartag"];
            animalEid = (string)reader["AnimalEid"];
            portalServiceDate = (DateTime)reader["PortalServiceDate"];
            portalServiceType = (int)reader["PortalServiceType"];
            bullEartag = (string)reader["BullEartag"];
            bullReference = (string)reader["BullReference"];
            serviceNote = (string)reader["ServiceNote"];
            actionCount = (int)reader["ActionCount"];
            AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@AnimalEartag", DbType.String).Value = animalEartag;
            cmd.AddParameter("@AnimalEid", DbType.String).Value = animalEid;
            cmd.AddParameter("@PortalServiceDate", DbType.DateTime).Value = portalServiceDate;
            cmd.AddParameter("@PortalServiceType", DbType.Int32).Value = portalServiceType;
            cmd.AddParameter("@BullEartag", DbType.String).Value = bullEartag;
            cmd.AddParameter("@BullReference", DbType.String).Value = bullReference;
            cmd.AddParameter("@ServiceNote", DbType.String).Value = serviceNote;
            cmd.AddParameter("@ActionCount", DbType.Int32).Value = actionCount;
        }
    }

    public class PortalCattleServiceFactory : DataFactory<PortalCattleService>
    {
        [ThreadStatic]
        private static PortalCattleServiceFactory _factory;
        private static PortalCattleServiceFactory factory => _factory ?? (_factory = new PortalCattleServiceFactory());

        public override PhsConnection DatabaseConnection => FarmConnection.Connection.DbConnection;

        public static BatchableList<PortalCattleService> LoadAll() => factory.LoadAllItems();

        public static int LoadCount() => factory.LoadScalar<int>(null, factory.SelectCount);

        public override string[] DbSelectColumns => new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();
        public override string[] DbModifyColumns => ["AnimalEartag", "AnimalEid", "PortalServiceDate", "PortalServiceType", "BullEartag", "BullReference", "ServiceNote", "ActionCount"];
        public override string[] DbTableHierarchy => [DbTableName, new AnimalFactory().DbTableName];
        public override string DbTableName => "PortalCattleService";
        public override string DbKeyColumn => "ServiceId";

        /// <summary>Each service with its cow, matched by eartag as the other portal tables do.</summary>
        public override string SelectAll
        {
            get
            {
                var anf = new AnimalFactory();
                var aexf = new AnimalExtraFactory();
                var selectList = new List<DataFactorySelectArgs>
                {
                    new(DbTableName, DbSelectColumns),
                    new(anf.DbTableName, anf.DbSelectColumns),
                    new(aexf.DbTableName, aexf.DbSelectColumns),
                };
                return "SELECT " + SelectStatement(selectList) + " FROM [" + DbTableName + "] LEFT JOIN ([CattleAnimal] LEFT JOIN [CattleAnimalExtra] ON [CattleAnimal].[AnimalId] = [CattleAnimalExtra].[fkAnimalId_Extra]) ON [" + DbTableName + "].[AnimalEartag] = [CattleAnimal].[Eartag]";
            }
        }

        public static void DbTableSetup(PhsDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName,
                new List<PhsDbColumn>
                {
                    PhsDbColumn.CreateAutoIncrement("ServiceId", true),
                    PhsDbColumn.CreateString("AnimalEartag", 20, ""),
                    PhsDbColumn.CreateString("AnimalEid", 255, ""),
                    PhsDbColumn.CreateDateTime("PortalServiceDate"),
                    PhsDbColumn.CreateInt32("PortalServiceType", -1),
                    PhsDbColumn.CreateString("BullEartag", 20, ""),
                    PhsDbColumn.CreateString("BullReference", 50, ""),
                    PhsDbColumn.CreateString("ServiceNote", 255, ""),
                    PhsDbColumn.CreateInt32("ActionCount"),
                });
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
        }

        public static void DbRelationshipSetup(PhsDbBuilder builder)
        {
            builder.AddIndex("PortalCattleService_AnimalEartag_Index", "PortalCattleService", "AnimalEartag");
        }
    }
}
