/*
 * Keeps one row of the HardwareGallagherHr5Row table as a change-tracked item. The row holds an
 * eid, an eartag, a session id, a hardware id and a set of animal readings. DataReader fills the
 * fields from a database row, and the property setters flag the item dirty only when a value
 * really changes. The Parameters callback hands the same fields back to Hr5RowFactory for inserts
 * and updates. ToReadItem turns the row into a ReadItem, using the CattleAnimal and MotherEartag
 * relations, which are neither read from nor written to the table. ToHashCode is a static helper
 * that derives a hash string from the same three identifiers the row carries.
 */
using System;
using System.Data;
using System.Data.Common;
using RalveLia.Data.Cattle;
using ValraLin.Data;
using ValraLin.Data.Cryptology;
using ValraLin.Data.Hardware;

namespace RalveLia.Data.Hardware.Gallagher.Hr5
{
    /// <summary>
    /// Inherits the dirty flag, AcceptChanges and the DbInsert/DbUpdate/DbDelete hooks from
    /// DataItem; the overrides below route all three through a new Hr5RowFactory.
    /// </summary>
    public class Hr5Row : DataItem
    {
        /// <summary>
        /// Stays -1 until DataReader or the PrimaryKey setter replaces it; Parameters never sends
        /// it, and the factory declares RowId as an auto-increment column.
        /// </summary>
        protected int rowId;
        protected string eid;
        protected string eartag;
        /// <summary>
        /// Stored in the column fkSessionId, which DbRelationshipSetup ties by foreign key to
        /// HardwareGallagherHr5Session.SessionId.
        /// </summary>
        protected int sessionId;
        protected string hardwareId;
        /// <summary>
        /// Only set through the HashCode setter or DataReader; nothing in this class computes it,
        /// so a value from ToHashCode has to be assigned by the caller.
        /// </summary>
        protected string hashCode;

        protected string mother;
        protected decimal hrWeight;
        protected string hrLotNo;
        protected decimal hrPrice;
        protected string hrMeatGrade;
        protected int hrPdResult;
        protected int hrPdValue;
        protected string hrBucketVID;
        protected int hrTbAvian;
        protected int hrTbBovine;
        protected decimal hrConditionScore;

        protected string hrCalfBreed;
        protected string hrCalfSex;
        protected int hrGender;
        protected DateTime hrDateOfBirth;
        protected int hrCattleStatus;
        protected string hrCattleBreed;
        protected string hrSire;
        protected string hrGeneticDam;
        protected string hrManagementTag;
        protected string hrHerd;

        protected string hrCustom1;
        protected string hrCustom2;
        protected string hrCustom3;
        protected string hrCustom4;

        /// <summary>
        /// Defaults mirror the column defaults in DbTableSetup: -1 for sessionId and
        /// hrCattleStatus, 0 for the numeric readings, and empty strings for text, so a fresh row
        /// written unchanged stores those values.
        /// </summary>
        public Hr5Row()
        {
            rowId = -1;
            eid = string.Empty;
            eartag = string.Empty;
            sessionId = -1;
            hardwareId = string.Empty;
            hashCode = string.Empty;

            mother = string.Empty;
            hrWeight = 0;
            hrLotNo = string.Empty;
            hrPrice = 0;
            hrMeatGrade = string.Empty;
            hrPdResult = 0;
            hrPdValue = 0;
            hrBucketVID = string.Empty;
            hrTbAvian = 0;
            hrTbBovine = 0;
            hrConditionScore = 0;

            hrCalfBreed = string.Empty;
            hrCalfSex = string.Empty;
            hrGender = 0;
            hrDateOfBirth = Constants.BLANK_DATE;
            hrCattleStatus = -1;
            hrCattleBreed = string.Empty;
            hrSire = string.Empty;
            hrGeneticDam = string.Empty;
            hrManagementTag = string.Empty;
            hrHerd = string.Empty;

            hrCustom1 = string.Empty;
            hrCustom2 = string.Empty;
            hrCustom3 = string.Empty;
            hrCustom4 = string.Empty;
            // Assigned through its auto-property like any relation; it is not part of the tracked
            // fields and does not touch dirty.
            MotherEartag = string.Empty;
        }

        #region ==================== Properties

        /// <summary>
        /// The setter writes rowId directly and, unlike the data setters, does not mark the item
        /// dirty; RowId below is the read-only view of the same field.
        /// </summary>
        public override int PrimaryKey
        {
            get => rowId;
            set => rowId = value;
        }

        public int RowId => rowId;

        /// <summary>
        /// Every setter in this region follows the same pattern: it compares, returns early on
        /// equality, assigns, then sets dirty. Re-assigning the current eid therefore leaves the
        /// dirty state as it was. String == compares content ordinally, so "ab" and "AB" count as a
        /// change.
        /// </summary>
        public string Eid
        {
            get => eid;
            set
            {
                if (eid == value) return;
                eid = value;
                dirty = true;
            }
        }

        public string Eartag
        {
            get => eartag;
            set
            {
                if (eartag == value) return;
                eartag = value;
                dirty = true;
            }
        }

        public int SessionId
        {
            get => sessionId;
            set
            {
                if (sessionId == value) return;
                sessionId = value;
                dirty = true;
            }
        }

        public string HardwareId
        {
            get => hardwareId;
            set
            {
                if (hardwareId == value) return;
                hardwareId = value;
                dirty = true;
            }
        }

        public string HashCode
        {
            get => hashCode;
            set
            {
                if (hashCode == value) return;
                hashCode = value;
                dirty = true;
            }
        }

        public string Mother
        {
            get => mother;
            set
            {
                if (mother == value) return;
                mother = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Decimal equality ignores trailing zeros, so assigning 250.00m when the field holds
        /// 250.0m returns early: the item is not marked dirty and the old scale is kept.
        /// </summary>
        public decimal HrWeight
        {
            get => hrWeight;
            set
            {
                if (hrWeight == value) return;
                hrWeight = value;
                dirty = true;
            }
        }

        public string HrLotNo
        {
            get => hrLotNo;
            set
            {
                if (hrLotNo == value) return;
                hrLotNo = value;
                dirty = true;
            }
        }

        public decimal HrPrice
        {
            get => hrPrice;
            set
            {
                if (hrPrice == value) return;
                hrPrice = value;
                dirty = true;
            }
        }

        public string HrMeatGrade
        {
            get => hrMeatGrade;
            set
            {
                if (hrMeatGrade == value) return;
                hrMeatGrade = value;
                dirty = true;
            }
        }

        public int HrPdResult
        {
            get => hrPdResult;
            set
            {
                if (hrPdResult == value) return;
                hrPdResult = value;
                dirty = true;
            }
        }

        public int HrPdValue
        {
            get => hrPdValue;
            set
            {
                if (hrPdValue == value) return;
                hrPdValue = value;
                dirty = true;
            }
        }

        public string HrBucketVID
        {
            get => hrBucketVID;
            set
            {
                if (hrBucketVID == value) return;
                hrBucketVID = value;
                dirty = true;
            }
        }

        public int HrTbAvian
        {
            get => hrTbAvian;
            set
            {
                if (hrTbAvian == value) return;
                hrTbAvian = value;
                dirty = true;
            }
        }

        public int HrTbBovine
        {
            get => hrTbBovine;
            set
            {
                if (hrTbBovine == value) return;
                hrTbBovine = value;
                dirty = true;
            }
        }

        public decimal HrConditionScore
        {
            get => hrConditionScore;
            set
            {
                if (hrConditionScore == value) return;
                hrConditionScore = value;
                dirty = true;
            }
        }

        public string HrCalfBreed
        {
            get => hrCalfBreed;
            set
            {
                if (hrCalfBreed == value) return;
                hrCalfBreed = value;
                dirty = true;
            }
        }

        public string HrCalfSex
        {
            get => hrCalfSex;
            set
            {
                if (hrCalfSex == value) return;
                hrCalfSex = value;
                dirty = true;
            }
        }

        public int HrGender
        {
            get => hrGender;
            set
            {
                if (hrGender == value) return;
                hrGender = value;
                dirty = true;
            }
        }

        /// <summary>
        /// DateTime == compares ticks only, so a value that differs just in Kind (Local versus Utc
        /// with the same ticks) is treated as unchanged and not marked dirty.
        /// </summary>
        public DateTime HrDateOfBirth
        {
            get => hrDateOfBirth;
            set
            {
                if (hrDateOfBirth == value) return;
                hrDateOfBirth = value;
                dirty = true;
            }
        }

        public int HrCattleStatus
        {
            get => hrCattleStatus;
            set
            {
                if (hrCattleStatus == value) return;
                hrCattleStatus = value;
                dirty = true;
            }
        }

        public string HrCattleBreed
        {
            get => hrCattleBreed;
            set
            {
                if (hrCattleBreed == value) return;
                hrCattleBreed = value;
                dirty = true;
            }
        }

        public string HrSire
        {
            get => hrSire;
            set
            {
                if (hrSire == value) return;
                hrSire = value;
                dirty = true;
            }
        }

        public string HrGeneticDam
        {
            get => hrGeneticDam;
            set
            {
                if (hrGeneticDam == value) return;
                hrGeneticDam = value;
                dirty = true;
            }
        }

        public string HrManagementTag
        {
            get => hrManagementTag;
            set
            {
                if (hrManagementTag == value) return;
                hrManagementTag = value;
                dirty = true;
            }
        }

        public string HrHerd
        {
            get => hrHerd;
            set
            {
                if (hrHerd == value) return;
                hrHerd = value;
                dirty = true;
            }
        }

        public string HrCustom1
        {
            get => hrCustom1;
            set
            {
                if (hrCustom1 == value) return;
                hrCustom1 = value;
                dirty = true;
            }
        }

        public string HrCustom2
        {
            get => hrCustom2;
            set
            {
                if (hrCustom2 == value) return;
                hrCustom2 = value;
                dirty = true;
            }
        }

        public string HrCustom3
        {
            get => hrCustom3;
            set
            {
                if (hrCustom3 == value) return;
                hrCustom3 = value;
                dirty = true;
            }
        }

        public string HrCustom4
        {
            get => hrCustom4;
            set
            {
                if (hrCustom4 == value) return;
                hrCustom4 = value;
                dirty = true;
            }
        }

        #endregion ==================== Properties

        #region ==================== Relations
        /// <summary>
        /// Not loaded by DataReader and not sent by Parameters; these two relations only feed
        /// ToReadItem and must be set by whoever builds the row.
        /// </summary>
        public Animal CattleAnimal { get; set; }
        public string MotherEartag { get; set; }
        #endregion ==================== Relations

        #region ==================== Public Methods
        /// <summary>
        /// Parameters is passed as a callback so the factory can pull the current field values into
        /// its command; each call uses a fresh Hr5RowFactory instance.
        /// </summary>
        protected override void DbInsert()
        {
            new Hr5RowFactory().DbInsert(this, Parameters, true);
        }

        protected override void DbUpdate()
        {
            new Hr5RowFactory().DbUpdate(this, Parameters);
        }

        /// <summary>
        /// Unlike insert and update, delete passes no Parameters callback, so it works from the row
        /// item alone.
        /// </summary>
        protected override void DbDelete()
        {
            new Hr5RowFactory().DbDelete(this);
        }
        
        /// <summary>
        /// Each column is cast straight to the field's type. A NULL column (DBNull) or a different
        /// stored type, for example an Int64 where int is expected, makes the cast throw
        /// InvalidCastException. The fields are written directly rather than through the
        /// properties, so the setters' dirty logic never runs while loading; AcceptChanges is
        /// called once all fields are set.
        /// </summary>
        public override void DataReader(DbDataReader reader)
        {
            rowId = (int)reader["RowId"];
            eid = (string)reader["Eid"];
            eartag = (string)reader["Eartag"];
            // The column name differs from the field: fkSessionId in the table maps to sessionId
            // here.
            sessionId = (int)reader["fkSessionId"];
            hardwareId = (string)reader["HardwareId"];
            hashCode = (string)reader["HashCode"];

            mother = (string)reader["Mother"];
            hrWeight = (decimal)reader["HrWeight"];
            hrLotNo = (string)reader["HrLotNo"];
            hrPrice = (decimal)reader["HrPrice"];
            hrMeatGrade = (string)reader["HrMeatGrade"];
            hrPdResult = (int)reader["HrPdResult"];
            hrPdValue = (int)reader["HrPdValue"];
            hrBucketVID = (string)reader["HrBucketVID"];
            hrTbAvian = (int)reader["HrTbAvian"];
            hrTbBovine = (int)reader["HrTbBovine"];
            hrConditionScore = (decimal)reader["HrConditionScore"];

            hrCalfBreed = (string)reader["HrCalfBreed"];
            hrCalfSex = (string)reader["HrCalfSex"];
            hrGender = (int)reader["HrGender"];
            hrDateOfBirth = (DateTime)reader["HrDateOfBirth"];
            hrCattleStatus = (int)reader["HrCattleStatus"];
            hrCattleBreed = (string)reader["HrCattleBreed"];
            hrSire = (string)reader["HrSire"];
            hrGeneticDam = (string)reader["HrGeneticDam"];
            hrManagementTag = (string)reader["HrManagementTag"];
            hrHerd = (string)reader["HrHerd"];

            hrCustom1 = (string)reader["HrCustom1"];
            hrCustom2 = (string)reader["HrCustom2"];
            hrCustom3 = (string)reader["HrCustom3"];
            hrCustom4 = (string)reader["HrCustom4"];

            AcceptChanges();
        }

        /// <summary>
        /// Adds one parameter per entry of the factory's DbModifyColumns, in the same order, each
        /// named with an @ prefix. That makes 30 parameters, and RowId is left out. Only fields are
        /// sent; CattleAnimal and MotherEartag never reach the database.
        /// </summary>
        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@Eid", DbType.String).Value = eid;
            cmd.AddParameter("@Eartag", DbType.String).Value = eartag;
            // The parameter follows the column name fkSessionId, not the field name, matching the
            // factory's WhereSession filter.
            cmd.AddParameter("@fkSessionId", DbType.Int32).Value = sessionId;
            cmd.AddParameter("@HardwareId", DbType.String).Value = hardwareId;
            cmd.AddParameter("@HashCode", DbType.String).Value = hashCode;

            cmd.AddParameter("@Mother", DbType.String).Value = mother;
            cmd.AddParameter("@HrWeight", DbType.Decimal).Value = hrWeight;
            cmd.AddParameter("@HrLotNo", DbType.String).Value = hrLotNo;
            cmd.AddParameter("@HrPrice", DbType.Decimal).Value = hrPrice;
            cmd.AddParameter("@HrMeatGrade", DbType.String).Value = hrMeatGrade;
            cmd.AddParameter("@HrPdResult", DbType.Int32).Value = hrPdResult;
            cmd.AddParameter("@HrPdValue", DbType.Int32).Value = hrPdValue;
            cmd.AddParameter("@HrBucketVID", DbType.String).Value = hrBucketVID;
            cmd.AddParameter("@HrTbAvian", DbType.Int32).Value = hrTbAvian;
            cmd.AddParameter("@HrTbBovine", DbType.Int32).Value = hrTbBovine;
            cmd.AddParameter("@HrConditionScore", DbType.Decimal).Value = hrConditionScore;

            cmd.AddParameter("@HrCalfBreed", DbType.String).Value = hrCalfBreed;
            cmd.AddParameter("@HrCalfSex", DbType.String).Value = hrCalfSex;
            cmd.AddParameter("@HrGender", DbType.Int32).Value = hrGender;
            cmd.AddParameter("@HrDateOfBirth", DbType.DateTime).Value = hrDateOfBirth;
            cmd.AddParameter("@HrCattleStatus", DbType.Int32).Value = hrCattleStatus;
            cmd.AddParameter("@HrCattleBreed", DbType.String).Value = hrCattleBreed;
            cmd.AddParameter("@HrSire", DbType.String).Value = hrSire;
            cmd.AddParameter("@HrGeneticDam", DbType.String).Value = hrGeneticDam;
            cmd.AddParameter("@HrManagementTag", DbType.String).Value = hrManagementTag;
            cmd.AddParameter("@HrHerd", DbType.String).Value = hrHerd;

            cmd.AddParameter("@HrCustom1", DbType.String).Value = hrCustom1;
            cmd.AddParameter("@HrCustom2", DbType.String).Value = hrCustom2;
            cmd.AddParameter("@HrCustom3", DbType.String).Value = hrCustom3;
            cmd.AddParameter("@HrCustom4", DbType.String).Value = hrCustom4;
        }

        /// <summary>
        /// Copies only part of the row. Eid, HardwareId, Mother, HrCalfBreed, HrCalfSex,
        /// HrBucketVID and HrCustom1 to 4 are not carried over. Some fields are renamed on the way:
        /// HrPdValue becomes PdDuration, HrConditionScore becomes Score and HrManagementTag becomes
        /// MTag.
        /// </summary>
        public ReadItem ToReadItem()
        {
            // GeneticDam prefers MotherEartag and falls back to hrGeneticDam when MotherEartag
            // reports Empty(). With MotherEartag "" and hrGeneticDam "D123", GeneticDam is "D123".
            // A row just read by DataReader keeps the empty MotherEartag from the constructor, so
            // it uses hrGeneticDam unless a caller sets the relation.
            var item = new ReadItem
            {
                Animal = CattleAnimal,
                EarTag = eartag,
                GeneticDam = MotherEartag.Empty() ? hrGeneticDam : MotherEartag,
                Weight = hrWeight,
                LotNo = hrLotNo,
                Price = hrPrice,
                MeatGrade = hrMeatGrade,
                PdResult = hrPdResult,
                PdDuration = hrPdValue,
                TbAvian = hrTbAvian,
                TbBovine = hrTbBovine,
                Score = hrConditionScore,
                Gender = hrGender,
                DateOfBirth = hrDateOfBirth,
                CattleStatus = hrCattleStatus,
                Breed = hrCattleBreed,
                Sire = hrSire,
                MTag = hrManagementTag,
                Herd = hrHerd
            };

            return item;
        }
        #endregion ==================== Public Methods

        #region ==================== Static Methods
        /// <summary>
        /// Concatenates the three inputs with no separator before hashing. For example, eid
        /// "982000", session 7 and hardware "HW1" give "9820007HW1", which is then passed to
        /// SHA1.CreateHashcode. The HashCode column that holds such values is 40 characters wide.
        /// </summary>
        public static string ToHashCode(string eid, int sessionId, string hardwareId)
        {
            var builder = new System.Text.StringBuilder();
            builder.Append(eid);
            // Append(int) writes the number's digits, so the default session id -1 contributes
            // "-1" to the string.
            builder.Append(sessionId);
            builder.Append(hardwareId);

            return SHA1.CreateHashcode(builder.ToString());
        }
        #endregion ==================== Static Methods
    }
}
