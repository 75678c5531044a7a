/*
 * Holds one storage record's slurry inputs and derives rain and wash water figures from them,
 * ending in a dilution total for each side. The inputs are two areas, two wash-water totals and
 * six monthly rainfall figures. Setters mark the item dirty only when a value really changes,
 * while DataReader fills the fields directly so a load does not count as an edit. DbInsert,
 * DbUpdate and DbDelete override base-class hooks, and each hands the work to a new SlurryFactory,
 * passing Parameters where column values must be bound. The "Pig" figures are built on six months
 * and the "Other" figures on five.
 */
using System;
using System.Data.Common;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using RalveLia.Data.Db;

namespace RalveLia.Data.Nvz.ManureStorage
{
    public class Slurry : ValraLin.Data.DataItem
    {
        protected int slurryId;
        protected int fkStorageId;
        protected decimal pigRainArea;
        protected decimal totalPigWashWater;
        protected decimal otherRainArea;
        protected decimal totalOtherWashWater;
        protected int rainOctober;
        protected int rainNovember;
        protected int rainDecember;
        protected int rainJanuary;
        protected int rainFebraury;
        protected int rainMarch;

        public Slurry()
            : base()
        {
            // Both ids start at -1, which is also the default the factory gives the fkStorageId
            // column. Every quantity starts at zero, so all derived totals are zero until values
            // are set.
            slurryId = -1;
            fkStorageId = -1;
            pigRainArea = 0;
            totalPigWashWater = 0;
            otherRainArea = 0;
            totalOtherWashWater = 0;
            rainOctober = 0;
            rainNovember = 0;
            rainDecember = 0;
            rainJanuary = 0;
            rainFebraury = 0;
            rainMarch = 0;
        }

        /// <summary>
        /// The key setter changes slurryId without marking the item dirty; SlurryId exposes the
        /// same field read-only.
        /// </summary>
        public override int PrimaryKey
        {
            get { return slurryId; }
            set { slurryId = value; }
        }

        public int SlurryId
        {
            get { return slurryId; }
        }

        public int StorageId
        {
            get { return fkStorageId; }
            // The equality check stops a write of the same value from marking the item dirty, and
            // every setter below repeats it.
            set
            {
                if (fkStorageId == value)
                    return;

                fkStorageId = value;
                dirty = true;
            }
        }

        public decimal PigRainArea
        {
            get { return pigRainArea; }
            set
            {
                if (pigRainArea == value) return;

                pigRainArea = value;
                dirty = true;
            }
        }

        public decimal TotalPigWashWater
        {
            get { return totalPigWashWater; }
            set
            {
                if (totalPigWashWater == value)
                    return;

                totalPigWashWater = value;
                dirty = true;
            }
        }

        public decimal OtherRainArea
        {
            get { return otherRainArea; }
            set
            {
                if (otherRainArea == value) return;

                otherRainArea = value;
                dirty = true;
            }
        }

        public decimal TotalOtherWashWater
        {
            get { return totalOtherWashWater; }
            set
            {
                if (totalOtherWashWater == value) return;

                totalOtherWashWater = value;
                dirty = true;
            }
        }

        public int RainOctober
        {
            get { return rainOctober; }
            set
            {
                if (rainOctober == value)
                    return;

                rainOctober = value;
                dirty = true;
            }
        }

        public int RainNovember
        {
            get { return rainNovember; }
            set
            {
                if (rainNovember == value)
                    return;

                rainNovember = value;
                dirty = true;
            }
        }

        public int RainDecember
        {
            get { return rainDecember; }
            set
            {
                if (rainDecember == value) return;

                rainDecember = value;
                dirty = true;
            }
        }

        public int RainJanuary
        {
            get { return rainJanuary; }
            set
            {
                if (rainJanuary == value)
                    return;

                rainJanuary = value;
                dirty = true;
            }
        }

        public int RainFebraury
        {
            get { return rainFebraury; }
            set
            {
                if (rainFebraury == value) return;

                rainFebraury = value;
                dirty = true;
            }
        }

        public int RainMarch
        {
            get { return rainMarch; }
            set
            {
                if (rainMarch == value) return;

                rainMarch = value;
                dirty = true;
            }
        }

        public int MonthlyRainfallPig
        {
            // Integer mean of all six months, October to March, so any remainder is dropped: 60,
            // 70, 80, 90, 50 and 40 sum to 390, giving 65, and a sum of 395 also gives 65.
            get
            {
                return (rainOctober + rainNovember + rainDecember +
                        rainJanuary + rainFebraury + rainMarch) / 6;
            }
        }

        public int MonthlyRainfallOther
        {
            // Integer mean of the five months October to February only; rainMarch plays no part
            // here. With the figures above, 350 / 5 gives 70.
            get
            {
                return (rainOctober + rainNovember + rainDecember +
                        rainJanuary + rainFebraury) / 5;
            }
        }

        public decimal MonthlyWashPig
        {
            // The pig wash total is spread over six months and the other wash total over five, the
            // same month counts used for rainfall. Each is rounded to two places with halves away
            // from zero.
            get { return Math.Round(TotalPigWashWater / 6, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal MonthlyWashOther
        {
            get { return Math.Round(TotalOtherWashWater / 5, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal MonthlyPigRainWater
        {
            // Area times the truncated monthly rainfall, divided by 1000 and rounded to two
            // places: an area of 500 with 65 gives 32.5.
            get { return Math.Round((pigRainArea * MonthlyRainfallPig) / 1000, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal MonthlyOtherRainWater
        {
            get { return Math.Round((otherRainArea * MonthlyRainfallOther) / 1000, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal TotalPigRainWater
        {
            // The monthly figure is rounded before it is multiplied back up, so the total is
            // exactly six times the rounded month: 32.5 gives 195.
            get { return Math.Round(MonthlyPigRainWater * 6, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal TotalOtherRainWater
        {
            get { return Math.Round(MonthlyOtherRainWater * 5, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal TotalRainWater
        {
            get { return TotalPigRainWater + TotalOtherRainWater; }
        }

        /// <summary>
        /// Sums the stored wash totals as entered, with no rounding, unlike the rain totals, which
        /// come from rounded monthly values.
        /// </summary>
        public decimal TotalWashWater
        {
            get { return totalPigWashWater + totalOtherWashWater; }
        }

        /// <summary>
        /// Each side's dilution is its own rain total plus its own wash total: 195 of rain and 40
        /// of wash give 235 for pigs.
        /// </summary>
        public decimal TotalPigDilution
        {
            get { return TotalPigRainWater + totalPigWashWater; }
        }

        public decimal TotalOtherDilution
        {
            get { return TotalOtherRainWater + totalOtherWashWater; }
        }

        protected override void DbInsert()
        {
            // Parameters is handed over as a delegate so the factory can bind this item's current
            // values; the delete call needs only the item.
            new SlurryFactory().DbInsert(this, Parameters, true);
        }

        protected override void DbUpdate()
        {
            new SlurryFactory().DbUpdate(this, Parameters);
        }

        protected override void DbDelete()
        {
            new SlurryFactory().DbDelete(this);
        }

        public override void DataReader(DbDataReader reader)
        {
            // Each column is unboxed with a direct cast, so a NULL (DBNull) or a column of another
            // type throws InvalidCastException. Fields are assigned without the setters so no
            // dirty flag is raised, and AcceptChanges runs only once every value is in place.
            slurryId = (int)reader["SlurryId"];
            fkStorageId = (int)reader["fkStorageId"];
            pigRainArea = (decimal)reader["PigRainArea"];
            totalPigWashWater = (decimal)reader["TotalPigWashWater"];
            otherRainArea = (decimal)reader["OtherRainArea"];
            totalOtherWashWater = (decimal)reader["TotalOtherWashWater"];
            rainOctober = (int)reader["RainOctober"];
            rainNovember = (int)reader["RainNovember"];
            rainDecember = (int)reader["RainDecember"];
            rainJanuary = (int)reader["RainJanuary"];
            rainFebraury = (int)reader["RainFebraury"];
            rainMarch = (int)reader["RainMarch"];

            AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
            // The parameter names are the factory's DbModifyColumns with an @ prefix, and SlurryId
            // is not bound here. A column added to the factory needs a matching line here and in
            // DataReader.
            cmd.AddParameter("@fkStorageId", System.Data.DbType.Int32).Value = fkStorageId;
            cmd.AddParameter("@PigRainArea", System.Data.DbType.Decimal).Value = pigRainArea;
            cmd.AddParameter("@TotalPigWashWater", System.Data.DbType.Decimal).Value = totalPigWashWater;
            cmd.AddParameter("@OtherRainArea", System.Data.DbType.Decimal).Value = otherRainArea;
            cmd.AddParameter("@TotalOtherWashWater", System.Data.DbType.Decimal).Value = totalOtherWashWater;
            cmd.AddParameter("@RainOctober", System.Data.DbType.Int32).Value = rainOctober;
            cmd.AddParameter("@RainNovember", System.Data.DbType.Int32).Value = rainNovember;
            cmd.AddParameter("@RainDecember", System.Data.DbType.Int32).Value = rainDecember;
            cmd.AddParameter("@RainJanuary", System.Data.DbType.Int32).Value = rainJanuary;
            cmd.AddParameter("@RainFebraury", System.Data.DbType.Int32).Value = rainFebraury;
            cmd.AddParameter("@RainMarch", System.Data.DbType.Int32).Value = rainMarch;
        }
    }
}
