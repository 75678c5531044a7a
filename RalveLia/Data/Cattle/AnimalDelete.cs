using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using ValraLin.Data;
using ValraLin.Data.Db;

namespace RalveLia.Data.Cattle
{
    /// <summary>
    /// A log entry kept for each animal deleted: when, on which computer, and the animal's tags.
    /// </summary>
    public class AnimalDelete : DataItem
    {
        protected int animalDeleteId = -1;
        protected DateTime deleteTimestamp = Constants.BLANK_DATE;
        protected string groupId = string.Empty;
        protected string computerName = string.Empty;
        protected int animalId = -1;
        protected string eartag = string.Empty;
        protected string managementTag = string.Empty;
        protected string breed = string.Empty;
        protected string note = string.Empty;

        public override int PrimaryKey { get => animalDeleteId; set => animalDeleteId = value; }
        public DateTime DeleteTimestamp { get => deleteTimestamp; set { if (deleteTimestamp == value) return; deleteTimestamp = value; dirty = true; } }
        public string GroupId { get => groupId; set { if (groupId == value) return; groupId = value; dirty = true; } }
        public string ComputerName { get => computerName; set { if (computerName == value) return; computerName = value; dirty = true; } }
        public int AnimalId { get => animalId; set { if (animalId == value) return; animalId = value; dirty = true; } }
        public string Eartag { get => eartag; set { if (eartag == value) return; eartag = value; dirty = true; } }
        public string ManagementTag { get => managementTag; set { if (managementTag == value) return; managementTag = value; dirty = true; } }
        public string Breed { get => breed; set { if (breed == value) return; breed = value; dirty = true; } }
        public string Note { get => note; set { if (note == value) return; note = value; dirty = true; } }

        protected override void DbInsert() => new AnimalDeleteFactory().DbInsert(this, Parameters, true);
        protected override void DbUpdate() => new AnimalDeleteFactory().DbUpdate(this, Parameters);
        protected override void DbDelete() => new AnimalDeleteFactory().DbDelete(this);

        public override void DataReader(DbDataReader reader)
        {
            animalDeleteId = (int)reader["AnimalDeleteId"];
            deleteTimestamp = (DateTime)reader["DeleteTimestamp"];
            groupId = (string)reader["GroupId"];
            computerName = (string)reader["ComputerName"];
            animalId = (int)reader["AnimalId"];
            eartag = (string)reader["Eartag"];
            managementTag = (string)reader["ManagementTag"];
            breed = (string)reader["Breed"];
            note = (string)reader["Note"];
            AcceptChanges();
        }

        void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@DeleteTimestamp", DbType.DateTime).Value = deleteTimestamp;
            cmd.AddParameter("@GroupId", DbType.String).Value = groupId;
            cmd.AddParameter("@ComputerName", DbType.String).Value = computerName;
            cmd.AddParameter("@AnimalId", DbType.Int32).Value = animalId;
            cmd.AddParameter("@Eartag", DbType.String).Value = eartag;
            cmd.AddParameter("@ManagementTag", DbType.String).Value = managementTag;
            cmd.AddParameter("@Breed", DbType.String).Value = breed;
            cmd.AddParameter("@Note", DbType.String).Value = note;
        }
    }

    public class AnimalDeleteFactory : DataFactory<AnimalDelete>
    {
        [ThreadStatic]
        private static AnimalDeleteFactory _factory;
        private static AnimalDeleteFactory factory => _factory ?? (_factory = new AnimalDeleteFactory());
        public override PhsConnection DatabaseConnection => Db.Farm.Connection.DbConnection;

        public override string[] DbSelectColumns => new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();
        public override string[] DbModifyColumns => new[] { "DeleteTimestamp", "GroupId", "ComputerName", "AnimalId", "Eartag", "ManagementTag", "Breed", "Note" };
        public override string DbTableName => "CattleAnimalDelete";
        public override string DbKeyColumn => "AnimalDeleteId";

        public static void DbTableSetup(PhsDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName,
                new List<PhsDbColumn>
                {
                    PhsDbColumn.CreateAutoIncrement("AnimalDeleteId", true),
                    PhsDbColumn.CreateDateTime("DeleteTimestamp"),
                    PhsDbColumn.CreateString("GroupId", 32),
                    PhsDbColumn.CreateString("ComputerName", 255),
                    PhsDbColumn.CreateInt32("AnimalId", -1),
                    PhsDbColumn.CreateString("Eartag", 20),
                    PhsDbColumn.CreateString("ManagementTag", 20),
                    PhsDbColumn.CreateString("Breed", 5),
                    PhsDbColumn.CreateString("Note", 255)
                });

            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32));
        }
    }
}
