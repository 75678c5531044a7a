/*
 * Holds death records reported through the portal, keyed by DeathId and linked to a herd animal by
 * eartag text, and reads and writes them in the PortalCattleDeath table. PortalCattleDeath tracks
 * changes through its setters and fills itself from one joined row in DataReader, along with an
 * Animal when that row carries one. Its Parameters method supplies the column values for the
 * factory's insert and update. PortalCattleDeathFactory's SelectAll left-joins CattleAnimal and
 * CattleAnimalExtra on the eartag, so a death whose eartag matches no animal loads with Animal
 * left null. DbTableSetup creates the table and adds three columns afterwards, and
 * DbRelationshipSetup indexes the eartag used by that join.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using RalveLia.Data.Portal.Interfaces;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using ValraLin.Data.Utilities;
using FarmConnection = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Portal
{
    public class PortalCattleDeath : DataItem, IPortalCattleDataItem
    {
        protected int deathId;
        protected string animalEartag;
        protected string animalEid;
        protected DateTime portalDeathDate;
        protected int portalDeathReason;
        protected int movedFrom;
        protected int movedTo;
        protected int haulier;
        protected string haulierRegNo;
        protected string deathNote;
        protected int actionCount;

        public PortalCattleDeath()
        {
            // Animal stays null unless DataReader finds a joined animal; the -1 and empty-string
            // values below match the column defaults in DbTableSetup.
            Animal = null;

            deathId = -1;
            animalEartag = string.Empty;
            animalEid = string.Empty;
            portalDeathDate = Constants.BLANK_DATE;
            portalDeathReason = -1;
            movedFrom = -1;
            movedTo = -1;
            haulier = -1;
            haulierRegNo = string.Empty;
            deathNote = string.Empty;
            actionCount = 0;
        }

        #region Interface
        /// <summary>
        /// Animal Interface Item
        /// </summary>
        public Animal Animal { get; set; }

        /// <inheritdoc />
        public override int PrimaryKey
        {
            // PrimaryKey shares deathId with DeathId; setting it does not set dirty.
            get => deathId;
            set => deathId = value;
        }

        public int DeathId => deathId;

        public string AnimalEartag
        {
            get => animalEartag;
            set
            {
                // Each setter returns early on an equal value, so only a real change sets dirty.
                if (animalEartag == value) return;
                animalEartag = value;
                dirty = true;
            }
        }

        public string AnimalEid
        {
            get => animalEid;
            set
            {
                if (animalEid == value) return;
                animalEid = value;
                dirty = true;
            }
        }

        public DateTime PortalDeathDate
        {
            get => portalDeathDate;
            set
            {
                if (portalDeathDate == value) return;
                portalDeathDate = value;
                dirty = true;
            }
        }

        public int PortalDeathReason
        {
            get => portalDeathReason;
            set
            {
                if (portalDeathReason == value) return;
                portalDeathReason = value;
                dirty = true;
            }
        }

        public int MovedFrom
        {
            get => movedFrom;
            set
            {
                if (movedFrom == value) return;
                movedFrom = value;
                dirty = true;
            }
        }

        public int MovedTo
        {
            get => movedTo;
            set
            {
                if (movedTo == value) return;
                movedTo = value;
                dirty = true;
            }
        }

        public int Haulier
        {
            get => haulier;
            set
            {
                if (haulier == value) return;
                haulier = value;
                dirty = true;
            }
        }

        public string HaulierRegNo
        {
            get => haulierRegNo;
            set
            {
                if (haulierRegNo == value) return;
                haulierRegNo = value;
                dirty = true;
            }
        }

        public string DeathNote
        {
            get => deathNote;
            set
            {
                if (deathNote == value) return;
                deathNote = value;
                dirty = true;
            }
        }

        public int ActionCount
        {
            get => actionCount;
            set
            {
                if (actionCount == value) return;
                actionCount = value;
                dirty = true;
            }
        }
        #endregion

        #region IDataPersist
        /// <inheritdoc/>
        protected override void DbInsert()
        {
            // A fresh factory takes Parameters as a callback that adds the ten column values to
            // its insert command.
            new PortalCattleDeathFactory().DbInsert(this, Parameters);
        }

        /// <inheritdoc/>
        protected override void DbUpdate()
        {
            new PortalCattleDeathFactory().DbUpdate(this, Parameters);
        }

        /// <inheritdoc/>
        protected override void DbDelete()
        {
            new PortalCattleDeathFactory().DbDelete(this);
        }
        #endregion

        /// <inheritdoc/>
        public override void DataReader(DbDataReader reader)
        {
            // AnimalId is null when the LEFT JOIN in SelectAll found no CattleAnimal row for this
            // eartag; only otherwise is an Animal built, reading from the same row and passing
            // this item's Concurrency.
            if (!reader.IsDBNull("AnimalId"))
            {
                Animal = new Animal();
                Animal.DataReader(reader, Concurrency);
            }

            // Death fields go straight to the backing fields, bypassing the setters, so loading
            // never sets dirty; AcceptChanges runs after the last one.
            deathId = (int)reader["DeathId"];
            // Each cast needs a non-null column value, since DBNull cannot be cast to string, int
            // or DateTime.
            animalEartag = (string)reader["AnimalEartag"];
            animalEid = (string)reader["AnimalEid"];
            portalDeathDate = (DateTime)reader["PortalDeathDate"];
            portalDeathReason = (int)reader["PortalDeathReason"];
            movedFrom = (int)reader["MovedFrom"];
            movedTo = (int)reader["MovedTo"];
            haulier = (int)reader["Haulier"];
            haulierRegNo = (string)reader["HaulierRegNo"];
            deathNote = (string)reader["DeathNote"];
            actionCount = (int)reader["ActionCount"];
            AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
            // Parameter names and order follow DbModifyColumns with an @ prefix; DeathId is not
            // included.
            cmd.AddParameter("@AnimalEartag", DbType.String).Value = animalEartag;
            cmd.AddParameter("@AnimalEid", DbType.String).Value = animalEid;
            cmd.AddParameter("@PortalDeathDate", DbType.DateTime).Value = portalDeathDate;
            cmd.AddParameter("@PortalDeathReason", DbType.Int32).Value = portalDeathReason;
            cmd.AddParameter("@MovedFrom", DbType.Int32).Value = movedFrom;
            cmd.AddParameter("@MovedTo", DbType.Int32).Value = movedTo;
            cmd.AddParameter("@Haulier", DbType.Int32).Value = haulier;
            cmd.AddParameter("@HaulierRegNo", DbType.String).Value = haulierRegNo;
            cmd.AddParameter("@DeathNote", DbType.String).Value = deathNote;
            cmd.AddParameter("@ActionCount", DbType.Int32).Value = actionCount;
        }
    }

    public class PortalCattleDeathFactory : DataFactory<PortalCattleDeath>
    {
        /// <summary>
        /// Each thread builds its own instance on first use, which is why the property uses ??
        /// instead of a field initializer.
        /// </summary>
        [ThreadStatic]
        private static PortalCattleDeathFactory _factory;
        private static PortalCattleDeathFactory factory => _factory ?? (_factory = new PortalCattleDeathFactory());

        /// <inheritdoc/>
        public override PhsConnection DatabaseConnection => FarmConnection.Connection.DbConnection;

        public static BatchableList<PortalCattleDeath> LoadAll()
        {
            return factory.LoadAllItems();
        }

        public static int LoadCount()
        {
            // No parameters are passed; the count comes from the base factory's SelectCount and is
            // read as an int.
            return factory.LoadScalar<int>(null, factory.SelectCount);
        }

        public static int DeleteAll()
        {
            return ValraLin.Data.Db.Execute.DbExecute(() =>
            {
                using (var cmd = FarmConnection.Connection.DbConnection.CreateCommand())
                {
                    // There is no WHERE clause, so every death row is removed; the lambda returns
                    // the number of rows affected.
                    cmd.CommandText = PhsDbQuery.DeleteStatement(Globals.Profile.DatabaseType, factory.DbTableName);
                    return cmd.ExecuteNonQuery();
                }
            }, FarmConnection.Connection.DbConnection);
        }

        /// <inheritdoc/>
        public override string[] DbSelectColumns => new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();

        /// <inheritdoc/>
        public override string[] DbModifyColumns =>
            [
                "AnimalEartag",
                "AnimalEid",
                "PortalDeathDate",
                "PortalDeathReason",
                "MovedFrom",
                "MovedTo",
                "Haulier",
                "HaulierRegNo",
                "DeathNote",
                "ActionCount",
            ];

        /// <inheritdoc />
        public override string[] DbTableHierarchy => [DbTableName, new AnimalFactory().DbTableName,];

        /// <inheritdoc/>
        public override string DbTableName => "PortalCattleDeath";

        /// <inheritdoc/>
        public override string DbKeyColumn => "DeathId";

        /// <inheritdoc/>
        public override string SelectAll
        {
            get
            {
                // Selects this table's columns plus all selectable columns of CattleAnimal and
                // CattleAnimalExtra, so each row carries the animal's columns alongside the
                // death's.
                var anf = new AnimalFactory();
                var aexf = new AnimalExtraFactory();
                var selectList = new List<DataFactorySelectArgs>
                {
                    new(DbTableName, DbSelectColumns),
                    new(anf.DbTableName, anf.DbSelectColumns),
                    new(aexf.DbTableName, aexf.DbSelectColumns)
                };

                // The inner join pairs each CattleAnimal with its CattleAnimalExtra row through
                // fkAnimalId_Extra, and the outer LEFT JOIN matches on eartag text. A death whose
                // eartag no animal has still loads, with a null AnimalId. If two CattleAnimal rows
                // share an eartag, the death appears once for each match.
                return "SELECT " + SelectStatement(selectList) + " FROM [" + DbTableName + "] LEFT JOIN ([CattleAnimal] LEFT JOIN [CattleAnimalExtra] ON [CattleAnimal].[AnimalId] = [CattleAnimalExtra].[fkAnimalId_Extra]) ON [" + DbTableName + "].[AnimalEartag] = [CattleAnimal].[Eartag]";
            }
        }

        public static void DbTableSetup(PhsDbBuilder builder)
        {
            // AnimalEartag is limited to 20 characters here, while AnimalEid, added below, allows
            // 255.
            builder.AddTable(factory.DbTableName,
                new List<PhsDbColumn>
                {
                    PhsDbColumn.CreateAutoIncrement("DeathId", true),
                    PhsDbColumn.CreateString("AnimalEartag", 20, ""),
                    PhsDbColumn.CreateDateTime("PortalDeathDate"),
                    PhsDbColumn.CreateInt32("PortalDeathReason", -1),
                    PhsDbColumn.CreateInt32("MovedFrom", -1),
                    PhsDbColumn.CreateInt32("MovedTo", -1),
                    PhsDbColumn.CreateInt32("Haulier", -1),
                    PhsDbColumn.CreateString("HaulierRegNo", 20, ""),
                    PhsDbColumn.CreateInt32("ActionCount"),
                });

            // DeathNote, ConcurrencyId and AnimalEid are added with AddColumn instead of in the
            // table list; ConcurrencyId is not in DbModifyColumns, so Parameters never writes it.
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("DeathNote", 255, ""));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("AnimalEid", 255, ""));
        }
        public static void DbRelationshipSetup(PhsDbBuilder builder)
        {
            // Indexes AnimalEartag, the column that SelectAll joins to CattleAnimal.Eartag.
            builder.AddIndex("PortalCattleDeath_AnimalEartag_Index", "PortalCattleDeath", "AnimalEartag");
        }
    }
}
