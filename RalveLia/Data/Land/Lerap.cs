using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;

namespace RalveLia.Data.Land
{
    /// <summary>
    /// A Local Environment Risk Assessment for Pesticides made for one field: the spray, dose,
    /// nozzle and watercourse it was made for, and the buffer zone that follows from them.
    /// </summary>
    [System.ComponentModel.TypeDescriptionProvider(typeof(LerapDescriptionProvider))]
    public class Lerap : DataItem
    {
        protected int lerapId;
        protected Field field;
        protected DateTime lerapDate;
        protected string reason;
        protected string products;
        protected int dose;
        protected int sprayerNozzle;
        protected int watercourseWidth;
        protected int carriedOutBy;
        protected string lerapNotes;

        /// <summary>
        /// Buffer zone in metres, by watercourse width (rows), dose (columns of each row) and nozzle
        /// star rating (innermost), for horizontal boom sprayers.
        /// </summary>
        private static readonly int[,,] bufferZones =
        {
            { { 1, 1, 1, 1 }, { 1, 1, 1, 1 }, { 1, 1, 1, 1 }, { 1, 1, 1, 1 } },
            { { 5, 4, 2, 1 }, { 4, 2, 1, 1 }, { 2, 1, 1, 1 }, { 1, 1, 1, 1 } },
            { { 4, 2, 1, 1 }, { 2, 1, 1, 1 }, { 1, 1, 1, 1 }, { 1, 1, 1, 1 } },
            { { 2, 1, 1, 1 }, { 1, 1, 1, 1 }, { 1, 1, 1, 1 }, { 1, 1, 1, 1 } }
        };

        public Lerap()
        {
            lerapId = -1;
            field = new Field();
            lerapDate = Constants.BLANK_DATE;
            reason = string.Empty;
            products = string.Empty;
            dose = Enums.SprayDose.Full;
            sprayerNozzle = Enums.SprayNozzle.Standard;
            watercourseWidth = Enums.Watercourse.DryDitch;
            carriedOutBy = -1;
            lerapNotes = string.Empty;
        }

        public override int PrimaryKey { get => lerapId; set => lerapId = value; }
        public int LerapId => lerapId;

        /// <summary>
        /// Replacing the field does not mark this item dirty; the saved link is read from whichever
        /// Field is held when Parameters runs.
        /// </summary>
        public Field Field { get => this.field; set => this.field = value; }
        public string FieldName => this.field.FieldName;

        public DateTime LerapDate { get => lerapDate; set { if (lerapDate == value) return; lerapDate = value; dirty = true; } }
        public string Reason { get => reason; set { if (reason == value) return; reason = value; dirty = true; } }
        public string Products { get => products; set { if (products == value) return; products = value; dirty = true; } }
        public int Dose { get => dose; set { if (dose == value) return; dose = value; dirty = true; } }
        public int SprayerNozzle { get => sprayerNozzle; set { if (sprayerNozzle == value) return; sprayerNozzle = value; dirty = true; } }
        public int WatercourseWidth { get => watercourseWidth; set { if (watercourseWidth == value) return; watercourseWidth = value; dirty = true; } }
        [Contacts.IsContactPerson(true)]
        public int CarriedOutBy { get => carriedOutBy; set { if (carriedOutBy == value) return; carriedOutBy = value; dirty = true; } }
        public string LerapNotes { get => lerapNotes; set { if (lerapNotes == value) return; lerapNotes = value; dirty = true; } }

        public int BufferZone => CalculateBufferZone(watercourseWidth, dose, sprayerNozzle);

        /// <summary>
        /// The buffer zone in metres; the full 5m standard zone when any value is out of range.
        /// </summary>
        public static int CalculateBufferZone(int watercourse, int sprayDose, int nozzle)
        {
            if (watercourse < 0 || watercourse > 3 || sprayDose < 0 || sprayDose > 3 || nozzle < 0 || nozzle > 3) return 5;
            return bufferZones[watercourse, sprayDose, nozzle];
        }

        protected override void DbInsert() => new LerapFactory().DbInsert(this, Parameters, true);
        protected override void DbUpdate() => new LerapFactory().DbUpdate(this, Parameters);
        protected override void DbDelete() => new LerapFactory().DbDelete(this);

        public override void DataReader(DbDataReader reader)
        {
            field.DataReader(reader, Concurrency);

            lerapId = (int)reader["LerapId"];
            lerapDate = (DateTime)reader["LerapDate"];
            reason = (string)reader["Reason"];
            products = (string)reader["Products"];
            dose = (int)reader["Dose"];
            sprayerNozzle = (int)reader["SprayerNozzle"];
            watercourseWidth = (int)reader["WatercourseWidth"];
            carriedOutBy = (int)reader["CarriedOutBy"];
            lerapNotes = (string)reader["LerapNotes"];
            AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkFieldId", DbType.Int32).Value = field.FieldId;
            cmd.AddParameter("@LerapDate", DbType.DateTime).Value = lerapDate;
            cmd.AddParameter("@Reason", DbType.String).Value = reason;
            cmd.AddParameter("@Products", DbType.String).Value = products;
            cmd.AddParameter("@Dose", DbType.Int32).Value = dose;
            cmd.AddParameter("@SprayerNozzle", DbType.Int32).Value = sprayerNozzle;
            cmd.AddParameter("@WatercourseWidth", DbType.Int32).Value = watercourseWidth;
            cmd.AddParameter("@CarriedOutBy", DbType.Int32).Value = carriedOutBy;
            cmd.AddParameter("@LerapNotes", DbType.String).Value = lerapNotes;
        }
    }

    public class LerapFactory : DataFactory<Lerap>
    {
        [ThreadStatic]
        private static LerapFactory _factory;
        private static LerapFactory factory => _factory ?? (_factory = new LerapFactory());
        public override PhsConnection DatabaseConnection => Db.Farm.Connection.DbConnection;

        public static BatchableList<Lerap> LoadAll() => factory.LoadAllItems();

        public override string[] DbSelectColumns => new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();
        public override string[] DbModifyColumns => new[] { "fkFieldId", "LerapDate", "Reason", "Products", "Dose", "SprayerNozzle", "WatercourseWidth", "CarriedOutBy", "LerapNotes" };
        public override string[] DbTableHierarchy => new[] { DbTableName, new FieldFactory().DbTableName };
        public override string DbTableName => "LandLerap";
        public override string DbKeyColumn => "LerapId";

        public override string SelectAll
        {
            get
            {
                FieldFactory f = new FieldFactory();
                var selectArgs = new List<DataFactorySelectArgs>
                {
                    new DataFactorySelectArgs(DbTableName, DbSelectColumns),
                    new DataFactorySelectArgs(f.DbTableName, f.DbSelectColumns)
                };
                var joinArgs = new List<DataFactoryJoinArgs> { new DataFactoryJoinArgs(f.DbTableName, "fkFieldId", f.DbKeyColumn) };
                return $"SELECT {SelectStatement(selectArgs)} FROM {FromStatement(DbTableName, joinArgs)}";
            }
        }

        public static void DbTableSetup(PhsDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>
            {
                PhsDbColumn.CreateAutoIncrement("LerapId", true),
                PhsDbColumn.CreateInt32("fkFieldId", -1),
                PhsDbColumn.CreateDateTime("LerapDate"),
                PhsDbColumn.CreateString("Reason", 100),
                PhsDbColumn.CreateString("Products", 255),
                PhsDbColumn.CreateInt32("Dose", 0),
                PhsDbColumn.CreateInt32("SprayerNozzle", 0),
                PhsDbColumn.CreateInt32("WatercourseWidth", 0),
                PhsDbColumn.CreateInt32("CarriedOutBy", -1),
                PhsDbColumn.CreateText("LerapNotes")
            });

            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32));
        }

        public static void DbRelationshipSetup(PhsDbBuilder builder)
        {
            builder.AddForeignKey("LandLerap_LandField_FK", "LandField", "FieldId", factory.DbTableName, "fkFieldId");
        }
    }
}
