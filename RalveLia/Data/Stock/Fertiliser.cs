/*
 * Fertiliser is a stock product that adds a type code and sixteen element contents, each saved in
 * its own StockFertiliser column. Property setters change a field only when the value differs, and
 * then set the base class's dirty flag. DbInsert and DbUpdate write the base product row first and
 * then hand Parameters to FertiliserFactory, which builds the fertiliser row's command. DataReader
 * fills the fields from one row that joins both tables, then clears the dirty state. Contents are
 * decimals in memory but are stored as Int32 values scaled by 10000, so both directions must use
 * the same factor.
 */
using RalveLia.Data.Db;
using ValraLin.Data;
using System;
using System.Data;
using System.Data.Common;

namespace RalveLia.Data.Stock
{
    /// <summary>
    /// Stock fertiliser: a Product plus a type code and per-element contents, persisted to
    /// StockFertiliser alongside the StockProduct row.
    /// </summary>
    public class Fertiliser : Product
    {
        /// <summary>
        /// Stored unscaled in the FertiliserType column, which DbTableSetup creates with a default
        /// of 0, matching the constructor.
        /// </summary>
        protected int fertiliserType;
        /// <summary>
        /// Each content is a decimal here but round-trips through an Int32 column, so only four
        /// decimal places survive a save and reload.
        /// </summary>
        protected decimal nitrogen;
        protected decimal phosphate;
        protected decimal potash;
        protected decimal boron;
        protected decimal calcium;
        protected decimal copper;
        protected decimal chlorine;
        protected decimal iron;
        protected decimal potassium;
        protected decimal magnesium;
        protected decimal manganese;
        protected decimal molybdenum;
        protected decimal sodium;
        protected decimal phosphorus;
        protected decimal sulphur;
        protected decimal zinc;

        #region Constructor

        /// <summary>
        /// Every content starts at zero, so an element never set is saved as 0 rather than left out
        /// of the row.
        /// </summary>
        public Fertiliser()
        {
            // The subclass supplies the product type, so the base product row records the
            // fertiliser kind without callers setting it.
            productType = Enums.ProductType.Fertiliser;
            fertiliserType = 0;
            nitrogen = 0;
            phosphate = 0;
            potash = 0;
            boron = 0;
            calcium = 0;
            copper = 0;
            chlorine = 0;
            iron = 0;
            potassium = 0;
            magnesium = 0;
            manganese = 0;
            molybdenum = 0;
            sodium = 0;
            phosphorus = 0;
            sulphur = 0;
            zinc = 0;
        }

        #endregion

        #region Properties

        public int FertiliserType
        {
            get { return fertiliserType; }
            // Setting the same value leaves the dirty flag alone, so re-assigning unchanged data
            // does not trigger a save.
            set
            {
                if (fertiliserType == value)
                    return;
                fertiliserType = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Decimal equality compares numeric value and ignores trailing zeros, so changing 34.5 to
        /// 34.50 counts as no change and leaves dirty unset.
        /// </summary>
        public decimal Nitrogen
        {
            get { return nitrogen; }
            set
            {
                if (nitrogen == value)
                    return;
                nitrogen = value;
                dirty = true;
            }
        }

        public decimal Phosphate
        {
            get { return phosphate; }
            set
            {
                if (phosphate == value)
                    return;
                phosphate = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Potash and Potassium are separate fields and columns, and setting one never updates the
        /// other.
        /// </summary>
        public decimal Potash
        {
            get { return potash; }
            set
            {
                if (potash == value)
                    return;
                potash = value;
                dirty = true;
            }
        }

        public decimal Boron
        {
            get { return boron; }
            set
            {
                if (boron == value)
                    return;
                boron = value;
                dirty = true;
            }
        }

        public decimal Calcium
        {
            get { return calcium; }
            set
            {
                if (calcium == value)
                    return;
                calcium = value;
                dirty = true;
            }
        }

        public decimal Copper
        {
            get { return copper; }
            set
            {
                if (copper == value)
                    return;
                copper = value;
                dirty = true;
            }
        }

        public decimal Chlorine
        {
            get { return chlorine; }
            set
            {
                if (chlorine == value)
                    return;
                chlorine = value;
                dirty = true;
            }
        }

        public decimal Iron
        {
            get { return iron; }
            set
            {
                if (iron == value)
                    return;
                iron = value;
                dirty = true;
            }
        }

        /// <summary>
        /// This value is independent of Potash and is stored in its own Potassium column.
        /// </summary>
        public decimal Potassium
        {
            get { return potassium; }
            set
            {
                if (potassium == value)
                    return;
                potassium = value;
                dirty = true;
            }
        }

        public decimal Magnesium
        {
            get { return magnesium; }
            set
            {
                if (magnesium == value)
                    return;
                magnesium = value;
                dirty = true;
            }
        }

        public decimal Manganese
        {
            get { return manganese; }
            set
            {
                if (manganese == value)
                    return;
                manganese = value;
                dirty = true;
            }
        }

        public decimal Molybdenum
        {
            get { return molybdenum; }
            set
            {
                if (molybdenum == value)
                    return;
                molybdenum = value;
                dirty = true;
            }
        }

        public decimal Sodium
        {
            get { return sodium; }
            set
            {
                if (sodium == value)
                    return;
                sodium = value;
                dirty = true;
            }
        }

        /// <summary>
        /// This value is independent of Phosphate; the two fields are read and written as separate
        /// columns.
        /// </summary>
        public decimal Phosphorus
        {
            get { return phosphorus; }
            set
            {
                if (phosphorus == value)
                    return;
                phosphorus = value;
                dirty = true;
            }
        }
        public decimal Sulphur
        {
            get { return sulphur; }
            set
            {
                if (sulphur == value)
                    return;
                sulphur = value;
                dirty = true;
            }
        }

        public decimal Zinc
        {
            get { return zinc; }
            set
            {
                if (zinc == value)
                    return;
                zinc = value;
                dirty = true;
            }
        }

        #endregion

        #region Database

        /// <summary>
        /// The base product row is inserted first because fkProductId must refer to an existing
        /// StockProduct row and Parameters reads productId.
        /// </summary>
        protected override void DbInsert()
        {
            // A new factory is built on each save because the per-thread cached instance is
            // private to FertiliserFactory.
            FertiliserFactory factory = new FertiliserFactory();
            base.DbInsert();
            // Parameters is passed as a method reference rather than called here; the factory
            // calls it with the command it builds.
            factory.DbInsert(this, Parameters, false);
        }

        /// <summary>
        /// Base update runs first, matching the insert order, so both rows are written in the same
        /// sequence.
        /// </summary>
        protected override void DbUpdate()
        {
            FertiliserFactory factory = new FertiliserFactory();
            base.DbUpdate();
            // The fertiliser row is updated through the factory, whose key column is fkProductId,
            // so it has to match the product key set by Parameters.
            factory.DbUpdate(this, Parameters);
        }

        /// <summary>
        /// Reads one joined row holding both the product and the fertiliser columns; the base
        /// reader takes the product fields.
        /// </summary>
        public override void DataReader(DbDataReader reader)
        {
            // The base reader goes first, and its fields include productId. Column names such as
            // Nitrogen are unique across the two joined tables, so reading them by name here is
            // unambiguous.
            base.DataReader(reader);

            // Fields are assigned directly instead of through the properties, so loading does not
            // set dirty. A DBNull in any of these columns fails the Int32 unboxing and throws.
            fertiliserType = (Int32)reader["FertiliserType"];
            // Contents are stored as integers scaled by 10000, so a stored 345000 reads back as
            // 34.5; a column that is not Int32 makes the cast throw.
            nitrogen = ((decimal)(Int32)reader["Nitrogen"]) / 10000;
            // Decimal division keeps the exact value, so a stored 1234 becomes 0.1234 with no
            // rounding.
            phosphate = ((decimal)(Int32)reader["Phosphate"]) / 10000;
            potash = ((decimal)(Int32)reader["Potash"]) / 10000;
            boron = ((decimal)(Int32)reader["Boron"]) / 10000;
            calcium = ((decimal)(Int32)reader["Calcium"]) / 10000;
            copper = ((decimal)(Int32)reader["Copper"]) / 10000;
            chlorine = ((decimal)(Int32)reader["Chlorine"]) / 10000;
            iron = ((decimal)(Int32)reader["Iron"]) / 10000;
            potassium = ((decimal)(Int32)reader["Potassium"]) / 10000;
            magnesium = ((decimal)(Int32)reader["Magnesium"]) / 10000;
            manganese = ((decimal)(Int32)reader["Manganese"]) / 10000;
            molybdenum = ((decimal)(Int32)reader["Molybdenum"]) / 10000;
            sodium = ((decimal)(Int32)reader["Sodium"]) / 10000;
            phosphorus = ((decimal)(Int32)reader["Phosphorus"]) / 10000;
            sulphur = ((decimal)(Int32)reader["Sulphur"]) / 10000;
            zinc = ((decimal)(Int32)reader["Zinc"]) / 10000;

            // The values just loaded match the database, so the dirty state is cleared.
            AcceptChanges();
        }

        /// <summary>
        /// Parameter names must match the columns listed in FertiliserFactory.DbModifyColumns.
        /// </summary>
        private void Parameters(DbCommand cmd)
        {
            // productId ties this row to its StockProduct row through the
            // StockFertiliser_StockProduct_FK foreign key.
            cmd.AddParameter("@fkProductId", DbType.Int32).Value = productId;
            // The type code is not scaled, unlike the contents below it.
            cmd.AddParameter("@FertiliserType", DbType.Int32).Value = fertiliserType;
            // Scales by 10000 to fit an Int32 column, e.g. 34.5 becomes 345000. The cast truncates
            // past four decimal places (0.12345 stores as 1234), and values above about
            // 214748.3647 overflow Int32.
            cmd.AddParameter("@Nitrogen", DbType.Int32).Value = (Int32)(nitrogen * 10000);
            // The cast truncates toward zero for negative contents too. For example, -0.00005
            // times 10000 is -0.5, which stores as 0, so tiny values of either sign are lost.
            cmd.AddParameter("@Phosphate", DbType.Int32).Value = (Int32)(phosphate * 10000);
            cmd.AddParameter("@Potash", DbType.Int32).Value = (Int32)(potash * 10000);
            cmd.AddParameter("@Boron", DbType.Int32).Value = (Int32)(boron * 10000);
            cmd.AddParameter("@Calcium", DbType.Int32).Value = (Int32)(calcium * 10000);
            cmd.AddParameter("@Copper", DbType.Int32).Value = (Int32)(copper * 10000);
            cmd.AddParameter("@Chlorine", DbType.Int32).Value = (Int32)(chlorine * 10000);
            cmd.AddParameter("@Iron", DbType.Int32).Value = (Int32)(iron * 10000);
            cmd.AddParameter("@Potassium", DbType.Int32).Value = (Int32)(potassium * 10000);
            cmd.AddParameter("@Magnesium", DbType.Int32).Value = (Int32)(magnesium * 10000);
            cmd.AddParameter("@Manganese", DbType.Int32).Value = (Int32)(manganese * 10000);
            cmd.AddParameter("@Molybdenum", DbType.Int32).Value = (Int32)(molybdenum * 10000);
            cmd.AddParameter("@Sodium", DbType.Int32).Value = (Int32)(sodium * 10000);
            cmd.AddParameter("@Phosphorus", DbType.Int32).Value = (Int32)(phosphorus * 10000);
            cmd.AddParameter("@Sulphur", DbType.Int32).Value = (Int32)(sulphur * 10000);
            // Every parameter is DbType.Int32, matching the CreateInt32 columns defined in
            // FertiliserFactory.DbTableSetup.
            cmd.AddParameter("@Zinc", DbType.Int32).Value = (Int32)(zinc * 10000);
        }

        #endregion
    }
}
