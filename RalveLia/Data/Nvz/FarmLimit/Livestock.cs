using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using RalveLia.Data.Db;
using RalveLia.Data.Nvz.Core;
using RalveLia.Data.Nvz.Processor;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;

// ReSharper disable once CheckNamespace - Part of NVZ.
namespace RalveLia.Data.Nvz.FarmLimit
{
    /// <summary>
    /// A livestock record relating to the farm limit analysis (NVZ).
    /// </summary>
    public class Livestock : DataItem
    {
        #region Members

        /// <summary>
        /// The identifier of the <see cref="Livestock"/>.
        /// </summary>
        protected int livestockId;

        /// <summary>
        /// The identifier of the farm limit reference for the <see cref="Livestock"/>.
        /// </summary>
        protected int fkFarmLimitId;

        /// <summary>
        /// The type of livestock.
        /// </summary>
        protected int livestockType;

        /// <summary>
        /// The occupied months for the livestock..
        /// </summary>
        protected decimal occupancy;

        /// <summary>
        /// The nitrogen produced.
        /// </summary>
        protected decimal nitrogen;

        /// <summary>
        /// The quantity of livestock present.
        /// </summary>
        protected decimal qty;

        #endregion

        #region Constructors

        /// <summary>
        /// Instantiates a new <see cref="Livestock"/>.
        /// </summary>
        public Livestock()
        {
            // -1 marks an unsaved record with no farm limit or type yet; the table setup uses the
            // same -1 defaults for these columns.
            livestockId = -1;
            fkFarmLimitId = -1;
            livestockType = -1;
            // Occupancy is a percentage, not months: Total divides it by 100, so 100 means the
            // full figure counts.
            occupancy = 100m;
            nitrogen = 0m;
            qty = 0m;
        }

        /// <summary>
        /// Instantiates a new <see cref="Livestock"/>.
        /// </summary>
        /// <param name="livestockType">The type of livestock.</param>
        /// <param name="occupancy">The occupied months for the livestock.</param>
        /// <param name="nitrogen">The nitrogen production rate for the month.</param>
        public Livestock(int livestockType, decimal occupancy, decimal nitrogen)
        {
            livestockId = -1;
            fkFarmLimitId = -1;
            // No range check is made here; presets pass occupancy from 71 to 100 and nitrogen
            // rates as given.
            this.livestockType = livestockType;
            this.occupancy = occupancy;
            this.nitrogen = nitrogen;
            // Presets start with no head count, so their Total is zero until Qty is set.
            qty = 0m;
        }

        #endregion

        /// <summary>
        /// The primary key identifier.
        /// </summary>
        public override int PrimaryKey
        {
            get { return livestockId; }
            // The key setter does not mark the item dirty, so assigning the key after an insert
            // does not trigger another save.
            set { livestockId = value; }
        }

        /// <summary>
        /// The identifier of the <see cref="Livestock"/>.
        /// </summary>
        public int LivestockId => livestockId;

        /// <summary>
        /// The identifier of the farm limit reference for the <see cref="Livestock"/>.
        /// </summary>
        public int FarmLimitId
        {
            get { return fkFarmLimitId; }
            set
            {
                // Assigning an equal value leaves the dirty flag untouched, so reloading the same
                // figures does not force a database update.
                if (fkFarmLimitId == value)
                    return;
                fkFarmLimitId = value;
                dirty = true;
            }
        }

        /// <summary>
        /// The type of livestock.
        /// </summary>
        public int LivestockType
        {
            get { return livestockType; }
            set
            {
                if (livestockType == value)
                    return;
                livestockType = value;
                dirty = true;
            }
        }

        /// <summary>
        /// The occupied months for the livestock.
        /// </summary>
        public decimal Occupancy
        {
            get { return occupancy; }
            set
            {
                if (occupancy == value)
                    return;
                occupancy = value;
                dirty = true;
            }
        }

        /// <summary>
        /// The nitrogen produced.
        /// The unit type depends on the table that holds the reference this data item.
        /// The value is appended with a unit type.
        /// Often the value is specified using head groups
        /// e.g. 100 head of dairy cattle, the nitrogen value is based on 100 head.
        /// If the <see cref="qty"/> was specified as 50 heads, then the nitrogen
        /// would be interpreted as 50 head.
        /// </summary>
        public decimal Nitrogen
        {
            // Nitrogen is scaled linearly by Qty in Total, whatever head group the rate is quoted
            // for.
            get { return nitrogen; }
            set
            {
                if (nitrogen == value)
                    return;
                nitrogen = value;
                dirty = true;
            }
        }

        /// <summary>
        /// The quantity of livestock present.
        /// </summary>
        public decimal Qty
        {
            get { return qty; }
            set
            {
                if (qty == value)
                    return;
                qty = value;
                dirty = true;
            }
        }

        /// <summary>
        /// The index value to identify the livestock.
        /// </summary>
        /// <remarks>
        /// This property returns <see cref="livestockType"/> since the values all need be
        /// unique and is really the only way to identify the item, since they don't go down
        /// the same path in the factory.
        /// </remarks>
        public int LivestockIndex => livestockType;

        /// <summary>
        /// The total calculated based on a the <see cref="qty"/>, <see cref="nitrogen"/>
        /// and  the <see cref="occupancy"/>.
        /// i.e. qty * nitrogen * (occupancy / 100).
        /// </summary>
        public decimal Total => qty * nitrogen * (occupancy / 100m);

        /// <summary>
        /// Inserts the <see cref="Livestock"/> into the database.
        /// </summary>
        protected override void DbInsert()
        {
            // The item passes its own parameter writer so the factory can build the insert command
            // from these fields.
            new LivestockFactory().DbInsert(this, Parameters, true);
        }

        /// <summary>
        /// Updates the <see cref="Livestock"/> within the database.
        /// </summary>
        protected override void DbUpdate()
        {
            new LivestockFactory().DbUpdate(this, Parameters);
        }

        /// <summary>
        /// Deletes the <see cref="Livestock"/> from the database.
        /// </summary>
        protected override void DbDelete()
        {
            new LivestockFactory().DbDelete(this);
        }

        /// <summary>
        /// Populates the object from the reader.
        /// </summary>
        /// <param name="reader">The reader.</param>
        public override void DataReader(DbDataReader reader)
        {
            // Direct casts throw if a column holds DBNull, so every column must be non-null; the
            // table setup gives each one a default.
            livestockId = (int) reader["LivestockId"];
            fkFarmLimitId = (int) reader["fkFarmLimitId"];
            livestockType = (int) reader["LivestockType"];
            occupancy = (decimal) reader["Occupancy"];
            nitrogen = (decimal) reader["Nitrogen"];
            qty = (decimal) reader["Qty"];
            // Marks the freshly read values as saved, so loading alone does not leave the item
            // dirty.
            AcceptChanges();
        }

        /// <summary>
        /// Adds the parameters to the command.
        /// </summary>
        /// <param name="cmd">The command.</param>
        private void Parameters(DbCommand cmd)
        {
            // Parameter names must match the names in DbModifyColumns with an @ prefix.
            cmd.AddParameter("@fkFarmLimitId", DbType.Int32).Value = fkFarmLimitId;
            cmd.AddParameter("@LivestockType", DbType.Int32).Value = livestockType;
            cmd.AddParameter("@Occupancy", DbType.Decimal).Value = occupancy;
            cmd.AddParameter("@Nitrogen", DbType.Decimal).Value = nitrogen;
            cmd.AddParameter("@Qty", DbType.Decimal).Value = qty;
        }

        /// <summary>
        /// Creates a duplicate copy of the current <see cref="Livestock"/> that's independent in
        /// memory.
        /// </summary>
        /// <returns>A new <see cref="Livestock"/>.</returns>
        public Livestock Clone()
        {
            // The clone keeps key and farm limit at -1, so saving it inserts a new row instead of
            // overwriting the source; the farm limit must be set before saving. Setting these
            // through the properties marks the clone dirty whenever a value differs from the
            // constructor defaults.
            return new Livestock
            {
                LivestockType = livestockType,
                Occupancy = occupancy,
                Nitrogen = nitrogen,
                Qty = qty
            };
        }
    }
}
