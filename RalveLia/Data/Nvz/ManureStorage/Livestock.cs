/*
 * Holds one livestock entry attached to a manure storage calculation through fkStorageId, and
 * tracks changes so it can be saved. Setters flag the item dirty only when a value actually
 * changes. DataReader fills the fields directly from a row and then accepts changes. Parameters
 * passes the same values to LivestockFactory for inserts and updates. TotalExcreta multiplies head
 * count, slurry share and excreta per head.
 */
using System;
using System.Data;
using System.Data.Common;
using ValraLin.Data;
using static ValraLin.Data.Extensions;

namespace RalveLia.Data.Nvz.ManureStorage
{
    public class Livestock : DataItem
    {
        protected int livestockId;
        protected int fkStorageId;
        protected int livestockType;
        protected decimal qty;
        protected decimal proportionSlurry;
        protected decimal excreta;

        /// <summary>
        /// Ids and the type start at -1, and the slurry share starts at 1.0, so by default all of
        /// the excreta counts toward TotalExcreta.
        /// </summary>
        public Livestock()
        {
            this.livestockId = -1;
            fkStorageId = -1;
            livestockType = -1;
            qty = 0.0M;
            proportionSlurry = 1.0M;
            excreta = 0.0M;
        }
        public Livestock(int livestockType, decimal excreta)
        {
            this.livestockId = -1;
            fkStorageId = -1;
            qty = 0.0M;
            proportionSlurry = 1.0M;
            this.livestockType = livestockType;
            this.excreta = excreta;

        }
        public override int PrimaryKey { get { return livestockId; } set { livestockId = value; } }

        public int LivestockId { get { return livestockId; } }
        /// <summary>
        /// Each setter compares before it assigns, so writing the same value back leaves the item
        /// clean.
        /// </summary>
        public int StorageId { get { return fkStorageId; } set { if (fkStorageId != value) { fkStorageId = value; dirty = true; } } }
        public int LivestockType { get { return livestockType; } set { if (livestockType != value) { livestockType = value; dirty = true; } } }
        public decimal Qty { get { return qty; } set { if (qty != value) { qty = value; dirty = true; } } }
        public decimal ProportionSlurry { get { return proportionSlurry; } set { if (proportionSlurry != value) { proportionSlurry = value; dirty = true; } } }
        public decimal Excreta { get { return excreta; } set { if (excreta != value) { excreta = value; dirty = true; } } }
        /// <summary>
        /// Sorting on this orders entries by their livestock type number.
        /// </summary>
        public decimal SortOrder { get { return ((decimal)livestockType); } }
        /// <summary>
        /// Example: Qty 50, ProportionSlurry 0.8 and Excreta 1.5 give 50 × 0.8 × 1.5 = 60.
        /// </summary>
        public decimal TotalExcreta { get { return qty * proportionSlurry * excreta; } }

        /// <summary>
        /// Sets the storage link before saving, so the stored row carries the given storage id.
        /// </summary>
        public void Update(int storageId)
        {
            StorageId = storageId;
            Update();
        }
        protected override void DbInsert() { new LivestockFactory().DbInsert(this, Parameters, true); }
        protected override void DbUpdate() { new LivestockFactory().DbUpdate(this, Parameters); }
        protected override void DbDelete() { new LivestockFactory().DbDelete(this); }

        public override void DataReader(DbDataReader reader)
        {
            // Fields are written directly, bypassing the setters, and AcceptChanges then marks the
            // loaded state as unchanged.
            livestockId = (int)reader["LivestockId"];
            fkStorageId = (int)reader["fkStorageId"];
            livestockType = (int)reader["LivestockType"];
            qty = (decimal)reader["Qty"];
            proportionSlurry = (decimal)reader["ProportionSlurry"];
            excreta = (decimal)reader["Excreta"];
            this.AcceptChanges();
        }

        /// <summary>
        /// Only the five data values are supplied here; the LivestockId key is not added.
        /// </summary>
        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkStorageId", DbType.Int32).Value = fkStorageId;
            cmd.AddParameter("@LivestockType", DbType.Int32).Value = livestockType;
            cmd.AddParameter("@Qty", DbType.Decimal).Value = qty;
            cmd.AddParameter("@ProportionSlurry", DbType.Decimal).Value = proportionSlurry;
            cmd.AddParameter("@Excreta", DbType.Decimal).Value = excreta;
        }
        /// <summary>
        /// The copy keeps LivestockId and StorageId at -1 and is built through the setters, so any
        /// value that differs from the constructor defaults marks it dirty. It can then be attached
        /// to a storage with Update(storageId).
        /// </summary>
        public Livestock Clone()
        {
            return new Livestock() { LivestockType = livestockType, Qty = qty, ProportionSlurry = proportionSlurry, Excreta = excreta };
        }
    }
}
