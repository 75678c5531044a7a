/*
 * Holds one animal's measurements within a batch, wrapping an Animal object that supplies the
 * animal's identity and sex. Each setter raises the inherited dirty flag only when the value
 * actually changes. DataReader fills the fields from a database row. DbInsert, DbUpdate and
 * DbDelete hand the item to a new AnimalBatchFactory, and insert and update both pass Parameters
 * so they bind the same values.
 */
using System;
using System.Data;
using System.Data.Common;
using RalveLia.Data.Cattle.Bases;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data;
using ValraLin.Data.EntityList;



namespace RalveLia.Data.Cattle
{
    public class AnimalBatch : AnimalBase
    {

        protected int animalBatchId = -1;
        protected int fkBatchId = -1;
        protected decimal batchWeight = 0;
        protected int batchPdResult = 0;
        protected int batchPdDays = 0;
        protected int batchPdPeriod = 0;
        protected int batchPdTwinStatus = 0;
        protected int batchTbAvian = 0;
        protected int batchTbBovine = 0;
        protected decimal batchBodyConditionScore = 0;
        protected decimal batchPelvicWidth = 0;
        protected decimal batchPelvicHeight = 0;

        /// <summary>
        /// The parameterless constructor supplies a fresh Animal, so Animal is set from
        /// construction onward and Parameters and IsMale can dereference it.
        /// </summary>
        public AnimalBatch() : this(new Animal()) { }
        public AnimalBatch(Animal animal)
        {
            Animal = animal;
        }

        /// <summary>
        /// The key setter writes the field directly without setting dirty, so assigning the key
        /// after an insert or load does not mark the item as changed.
        /// </summary>
        public override int PrimaryKey { get => animalBatchId; set => animalBatchId = value; }
        public int AnimalBatchId => animalBatchId;
        /// <summary>
        /// Each setter returns early on an equal value. For example, setting BatchWeight to 0 on a
        /// new item leaves dirty untouched, while setting it to 12.5 stores the value and sets
        /// dirty.
        /// </summary>
        public int BatchId { get => fkBatchId; set { if (fkBatchId == value) return; fkBatchId = value; dirty = true; } }
        public decimal BatchWeight { get => batchWeight; set { if (batchWeight == value) return; batchWeight = value; dirty = true; } }
        public int BatchPdResult { get => batchPdResult; set { if (batchPdResult == value) return; batchPdResult = value; dirty = true; } }
        public int BatchPdDays { get => batchPdDays; set { if (batchPdDays == value) return; batchPdDays = value; dirty = true; } }
        public int BatchPdPeriod { get => batchPdPeriod; set { if (batchPdPeriod == value) return; batchPdPeriod = value; dirty = true; } }
        public int BatchPdTwinStatus { get => batchPdTwinStatus; set { if (batchPdTwinStatus == value) return; batchPdTwinStatus = value; dirty = true; } }
        public int BatchTbAvian { get => batchTbAvian; set { if (batchTbAvian == value) return; batchTbAvian = value; dirty = true; } }
        public int BatchTbBovine { get => batchTbBovine; set { if (batchTbBovine == value) return; batchTbBovine = value; dirty = true; } }
        public decimal BatchBodyConditionScore { get => batchBodyConditionScore; set { if (batchBodyConditionScore == value) return; batchBodyConditionScore = value; dirty = true; } }
        public decimal BatchPelvicWidth { get => batchPelvicWidth; set { if (batchPelvicWidth == value) return; batchPelvicWidth = value; dirty = true; } }
        public decimal BatchPelvicHeight { get => batchPelvicHeight; set { if (batchPelvicHeight == value) return; batchPelvicHeight = value; dirty = true; } }


        #region DATABASE
        /// <summary>
        /// Insert and update both delegate to the factory with the same Parameters callback, so the
        /// columns written on insert match those written on update.
        /// </summary>
        protected override void DbInsert() => new AnimalBatchFactory().DbInsert(this, Parameters, true);
        protected override void DbUpdate() => new AnimalBatchFactory().DbUpdate(this, Parameters);
        protected override void DbDelete() => new AnimalBatchFactory().DbDelete(this);
        public override void DataReader(DbDataReader reader)
        {
            // The direct casts require every column to be present and non-null with exactly these
            // CLR types; a DBNull or a differently typed value throws InvalidCastException. The
            // animal link is restored by setting the wrapped Animal's key rather than by a local
            // field.
            Animal.PrimaryKey = (int)reader["fkAnimalId"];
            animalBatchId = (int)reader["AnimalBatchId"];
            fkBatchId = (int)reader["fkBatchId"];
            batchWeight = (decimal)reader["BatchWeight"];
            batchPdResult = (int)reader["BatchPdResult"];
            batchPdDays = (int)reader["BatchPdDays"];
            batchPdPeriod = (int)reader["BatchPdPeriod"];
            batchPdTwinStatus = (int)reader["BatchPdTwinStatus"];
            batchTbAvian = (int)reader["BatchTbAvian"];
            batchTbBovine = (int)reader["BatchTbBovine"];
            batchBodyConditionScore = (decimal)reader["BatchBodyConditionScore"];
            batchPelvicWidth = (decimal)reader["BatchPelvicWidth"];
            batchPelvicHeight = (decimal)reader["BatchPelvicHeight"];
            // The fields were assigned directly, bypassing the setters' dirty logic; AcceptChanges
            // then runs so the loaded values are the starting state.
            AcceptChanges();
        }
        
        void Parameters(DbCommand cmd)
        {
            _ = cmd.AddParameter("@fkBatchId", DbType.Int32).Value = fkBatchId;
            _ = cmd.AddParameter("@fkAnimalId", DbType.Int32).Value = Animal.AnimalId;
            _ = cmd.AddParameter("@BatchWeight", DbType.Decimal).Value = batchWeight;
            _ = cmd.AddParameter("@BatchPdResult", DbType.Int32).Value = batchPdResult;
            _ = cmd.AddParameter("@BatchPdDays", DbType.Int32).Value = batchPdDays;
            _ = cmd.AddParameter("@BatchPdPeriod", DbType.Int32).Value = batchPdPeriod;
            _ = cmd.AddParameter("@BatchPdTwinStatus", DbType.Int32).Value = batchPdTwinStatus;
            _ = cmd.AddParameter("@BatchTbAvian", DbType.Int32).Value = batchTbAvian;
            _ = cmd.AddParameter("@BatchTbBovine", DbType.Int32).Value = batchTbBovine;
            _ = cmd.AddParameter("@BatchBodyConditionScore", DbType.Decimal).Value = batchBodyConditionScore;
            _ = cmd.AddParameter("@BatchPelvicWidth", DbType.Decimal).Value = batchPelvicWidth;
            _ = cmd.AddParameter("@BatchPelvicHeight", DbType.Decimal).Value = batchPelvicHeight;
        }

        #endregion

        /// <summary>
        /// Sex is answered entirely by the wrapped Animal; this item stores none.
        /// </summary>
        public bool IsMale() => Animal.IsMale();
        public bool IsFemale() => Animal.IsFemale();
    }
}
