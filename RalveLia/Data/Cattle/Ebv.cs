/*
 * Holds one record of trait values linked to an Animal: an integer source, a string identifier and
 * twenty decimal traits. Setters raise the inherited dirty flag only when a value really changes.
 * Saving and deleting go through the base class hooks DbInsert, DbUpdate and DbDelete, which pass
 * this object to a new EbvFactory. Inserts and updates also get Parameters, which binds every
 * field to the command. DataReader fills the linked animal and then the fields from one joined
 * row, then calls AcceptChanges. ReadAbriCsvRow builds a record from a CSV row by finding the
 * animal through its tag.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using ValraLin.Data;

namespace RalveLia.Data.Cattle
{
    /// <summary>
    /// Members used here but not declared here, such as dirty, Concurrency, Animal and
    /// AcceptChanges, come from Bases.AnimalBase.
    /// </summary>
    public class Ebv : Bases.AnimalBase
    {
        #region Private Variables
        /// <summary>
        /// Backing field for both PrimaryKey and EbvId. It starts at -1 in the constructor and is
        /// replaced by DataReader or the PrimaryKey setter.
        /// </summary>
        protected int ebvId;
        /// <summary>
        /// Defaults to 1 here and in the column definition in EbvFactory.DbTableSetup.
        /// ReadAbriCsvRow sets 2 for rows imported from CSV.
        /// </summary>
        protected int ebvSource;
        /// <summary>
        /// Starts as an empty string rather than null. It is stored in a string column of length
        /// 255.
        /// </summary>
        protected string signetId;
        /// <summary>
        /// Each trait field maps one-to-one to a column and a command parameter of the same name.
        /// Each starts at zero.
        /// </summary>
        protected decimal birthWeightEbv;
        protected decimal calvingEaseEbv;
        protected decimal maternalCalvingEase;
        protected decimal gestationLength;
        protected decimal calvingValue;
        protected decimal dayGrowth200;
        protected decimal dayGrowth400;
        protected decimal muscleDepth;
        protected decimal fatDepth;
        protected decimal beefValue;
        protected decimal dayMilk200;
        protected decimal ageFirstCalving;
        protected decimal lifeSpan;
        protected decimal calvingInterval;
        protected decimal maternalValue;
        protected decimal maternalProductionValue;
        protected decimal matureCowWeight;
        protected decimal bodyConditionScore;
        protected decimal netFeedEfficiency;
        protected decimal inbreedingCoefficient;
        #endregion

        #region Constructors
        /// <summary>
        /// Default Constructor
        /// </summary>
        public Ebv()
            : this(new Animal()) { }
        /// <summary>
        /// Required Constructor
        /// </summary>
        /// <param name="animal">Reference to a fully loaded or new Animal object</param>
        public Ebv(Animal animal)
        {
            // The constructor accepts any reference, including null. ReadAbriCsvRow tests Animal
            // for null right after calling it. Parameters and DataReader both dereference Animal,
            // so they need a real object.
            this.Animal = animal;

            // -1 marks a record with no key yet.
            ebvId = -1;
            // Fields are assigned directly rather than through the properties, so a newly built
            // object is not marked dirty.
            ebvSource = 1;
            // Empty rather than null, so the string comparison in the setter and the value bound
            // in Parameters both see a real string.
            signetId = String.Empty;
            birthWeightEbv = 0;
            calvingEaseEbv = 0;
            maternalCalvingEase = 0;
            gestationLength = 0;
            calvingValue = 0;
            dayGrowth200 = 0;
            dayGrowth400 = 0;
            muscleDepth = 0;
            fatDepth = 0;
            beefValue = 0;
            dayMilk200 = 0;
            ageFirstCalving = 0;
            lifeSpan = 0;
            calvingInterval = 0;
            maternalValue = 0;
            maternalProductionValue = 0;
            matureCowWeight = 0;
            bodyConditionScore = 0;
            netFeedEfficiency = 0;
            inbreedingCoefficient = 0;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// The setter writes the key without touching dirty, so assigning a key never counts as an
        /// edit. EbvId exposes the same field read-only.
        /// </summary>
        public override int PrimaryKey
        {
            get { return ebvId; }
            set { ebvId = value; }
        }
        public int EbvId
        {
            get { return ebvId; }
        }
        public int EbvSource
        {
            get { return ebvSource; }
            set
            {
                // The comparison stops redundant assignments from marking the object dirty. For
                // example, setting EbvSource to 1 on a new object leaves dirty unchanged. Every
                // property below follows the same pattern.
                if (ebvSource != value)
                {
                    ebvSource = value;
                    dirty = true;
                }
            }
        }
        public string SignetId
        {
            get { return signetId; }
            set
            {
                // String inequality compares values, so assigning an equal string does nothing.
                // Switching between null and empty does count as a change.
                if (signetId != value)
                {
                    signetId = value;
                    dirty = true;
                }
            }
        }
        public decimal BirthWeightEbv
        {
            get { return birthWeightEbv; }
            set
            {
                // Decimal equality ignores scale, so changing 1.5m to 1.50m is not seen as a
                // change and dirty stays as it was.
                if (birthWeightEbv != value)
                {
                    birthWeightEbv = value;
                    dirty = true;
                }
            }
        }
        public decimal CalvingEaseEbv
        {
            get { return calvingEaseEbv; }
            set
            {
                if (calvingEaseEbv != value)
                {
                    calvingEaseEbv = value;
                    dirty = true;
                }
            }
        }
        public decimal MaternalCalvingEase
        {
            get { return maternalCalvingEase; }
            set
            {
                if (maternalCalvingEase != value)
                {
                    maternalCalvingEase = value;
                    dirty = true;
                }
            }
        }
        public decimal GestationLength
        {
            get { return gestationLength; }
            set
            {
                if (gestationLength != value)
                {
                    gestationLength = value;
                    dirty = true;
                }
            }
        }
        public decimal CalvingValue
        {
            get { return calvingValue; }
            set
            {
                if (calvingValue != value)
                {
                    calvingValue = value;
                    dirty = true;
                }
            }
        }
        public decimal DayGrowth200
        {
            get { return dayGrowth200; }
            set
            {
                if (dayGrowth200 != value)
                {
                    dayGrowth200 = value;
                    dirty = true;
                }
            }
        }
        public decimal DayGrowth400
        {
            get { return dayGrowth400; }
            set
            {
                if (dayGrowth400 != value)
                {
                    dayGrowth400 = value;
                    dirty = true;
                }
            }
        }
        public decimal MuscleDepth
        {
            get { return muscleDepth; }
            set
            {
                if (muscleDepth != value)
                {
                    muscleDepth = value;
                    dirty = true;
                }
            }
        }
        public decimal FatDepth
        {
            get { return fatDepth; }
            set
            {
                if (fatDepth != value)
                {
                    fatDepth = value;
                    dirty = true;
                }
            }
        }
        public decimal BeefValue
        {
            get { return beefValue; }
            set
            {
                if (beefValue != value)
                {
                    beefValue = value;
                    dirty = true;
                }
            }
        }
        public decimal DayMilk200
        {
            get { return dayMilk200; }
            set
            {
                if (dayMilk200 != value)
                {
                    dayMilk200 = value;
                    dirty = true;
                }
            }
        }
        public decimal AgeFirstCalving
        {
            get { return ageFirstCalving; }
            set
            {
                if (ageFirstCalving != value)
                {
                    ageFirstCalving = value;
                    dirty = true;
                }
            }
        }
        public decimal LifeSpan
        {
            get { return lifeSpan; }
            set
            {
                if (lifeSpan != value)
                {
                    lifeSpan = value;
                    dirty = true;
                }
            }
        }
        public decimal CalvingInterval
        {
            get { return calvingInterval; }
            set
            {
                if (calvingInterval != value)
                {
                    calvingInterval = value;
                    dirty = true;
                }
            }
        }
        public decimal MaternalValue
        {
            get { return maternalValue; }
            set
            {
                if (maternalValue != value)
                {
                    maternalValue = value;
                    dirty = true;
                }
            }
        }
        public decimal MaternalProductionValue
        {
            get { return maternalProductionValue; }
            set
            {
                if (maternalProductionValue != value)
                {
                    maternalProductionValue = value;
                    dirty = true;
                }
            }
        }
        public decimal MatureCowWeight
        {
            get { return matureCowWeight; }
            set
            {
                if (matureCowWeight != value)
                {
                    matureCowWeight = value;
                    dirty = true;
                }
            }
        }
        public decimal BodyConditionScore
        {
            get { return bodyConditionScore; }
            set
            {
                if (bodyConditionScore != value)
                {
                    bodyConditionScore = value;
                    dirty = true;
                }
            }
        }
        public decimal NetFeedEfficiency
        {
            get { return netFeedEfficiency; }
            set
            {
                if (netFeedEfficiency != value)
                {
                    netFeedEfficiency = value;
                    dirty = true;
                }
            }
        }
        public decimal InbreedingCoefficient
        {
            get { return inbreedingCoefficient; }
            set
            {
                // This is the last of the guarded setters. Any new trait property needs the same
                // compare-then-mark pattern to take part in change tracking.
                if (inbreedingCoefficient != value)
                {
                    inbreedingCoefficient = value;
                    dirty = true;
                }
            }
        }
        #endregion

        #region Protected Functions
        /// <summary>
        /// Hands this object and the Parameters binder to a fresh factory. The meaning of the
        /// trailing true is defined in the factory base class.
        /// </summary>
        protected override void DbInsert()
        {
            new EbvFactory().DbInsert(this, Parameters, true);
        }
        protected override void DbUpdate()
        {
            new EbvFactory().DbUpdate(this, Parameters);
        }
        /// <summary>
        /// A delete receives only the object, with no parameter binder.
        /// </summary>
        protected override void DbDelete()
        {
            new EbvFactory().DbDelete(this);
        }
        /// <summary>
        /// Populate object from a database record
        /// </summary>
        public override void DataReader(DbDataReader reader)
        {
            // The linked animal is filled first from the same reader, together with the
            // concurrency value. So the row must carry animal columns as well as the Ebv columns,
            // which is what EbvFactory.SelectAll provides by joining the tables.
            Animal.DataReader(reader, Concurrency);

            // Each direct cast throws if the column holds DBNull or a value of a different type.
            // Column names must match EbvFactory.DbModifyColumns.
            ebvId = (Int32)reader["EbvId"];
            ebvSource = (Int32)reader["EbvSource"];
            signetId = (String)reader["SignetId"];
            birthWeightEbv = (Decimal)reader["BirthWeightEbv"];
            calvingEaseEbv = (Decimal)reader["CalvingEaseEbv"];
            maternalCalvingEase = (Decimal)reader["MaternalCalvingEase"];
            gestationLength = (Decimal)reader["GestationLength"];
            calvingValue = (Decimal)reader["CalvingValue"];
            dayGrowth200 = (Decimal)reader["DayGrowth200"];
            dayGrowth400 = (Decimal)reader["DayGrowth400"];
            muscleDepth = (Decimal)reader["MuscleDepth"];
            fatDepth = (Decimal)reader["FatDepth"];
            beefValue = (Decimal)reader["BeefValue"];
            dayMilk200 = (Decimal)reader["DayMilk200"];
            ageFirstCalving = (Decimal)reader["AgeFirstCalving"];
            lifeSpan = (Decimal)reader["LifeSpan"];
            calvingInterval = (Decimal)reader["CalvingInterval"];
            maternalValue = (Decimal)reader["MaternalValue"];
            maternalProductionValue = (Decimal)reader["MaternalProductionValue"];
            matureCowWeight = (Decimal)reader["MatureCowWeight"];
            bodyConditionScore = (Decimal)reader["BodyConditionScore"];
            netFeedEfficiency = (Decimal)reader["NetFeedEfficiency"];
            inbreedingCoefficient = (Decimal)reader["InbreedingCoefficient"];

            // This is called only after every field has been filled, so the loaded values form the
            // baseline for later change tracking.
            AcceptChanges();
        }
        #endregion

        #region Private Functions
        /// <summary>
        /// Assign the data to the db parameters
        /// </summary>
        private void Parameters(DbCommand cmd)
        {
            // The animal key is taken from the linked Animal, not from a field here. The parameter
            // names must match the column list in EbvFactory.DbModifyColumns, which holds the same
            // 24 names.
            cmd.AddParameter("@fkAnimalId", DbType.Int32).Value = Animal.AnimalId;
            // The key is bound even for inserts, so a new record sends -1 unless PrimaryKey has
            // been set.
            cmd.AddParameter("@EbvId", DbType.Int32).Value = ebvId;
            cmd.AddParameter("@EbvSource", DbType.Int32).Value = ebvSource;
            cmd.AddParameter("@SignetId", DbType.String).Value = signetId;
            cmd.AddParameter("@BirthWeightEbv", DbType.Decimal).Value = birthWeightEbv;
            cmd.AddParameter("@CalvingEaseEbv", DbType.Decimal).Value = calvingEaseEbv;
            cmd.AddParameter("@MaternalCalvingEase", DbType.Decimal).Value = maternalCalvingEase;
            cmd.AddParameter("@GestationLength", DbType.Decimal).Value = gestationLength;
            cmd.AddParameter("@CalvingValue", DbType.Decimal).Value = calvingValue;
            cmd.AddParameter("@DayGrowth200", DbType.Decimal).Value = dayGrowth200;
            cmd.AddParameter("@DayGrowth400", DbType.Decimal).Value = dayGrowth400;
            cmd.AddParameter("@MuscleDepth", DbType.Decimal).Value = muscleDepth;
            cmd.AddParameter("@FatDepth", DbType.Decimal).Value = fatDepth;
            cmd.AddParameter("@BeefValue", DbType.Decimal).Value = beefValue;
            cmd.AddParameter("@DayMilk200", DbType.Decimal).Value = dayMilk200;
            cmd.AddParameter("@AgeFirstCalving", DbType.Decimal).Value = ageFirstCalving;
            cmd.AddParameter("@LifeSpan", DbType.Decimal).Value = lifeSpan;
            cmd.AddParameter("@CalvingInterval", DbType.Decimal).Value = calvingInterval;
            cmd.AddParameter("@MaternalValue", DbType.Decimal).Value = maternalValue;
            cmd.AddParameter("@MaternalProductionValue", DbType.Decimal).Value = maternalProductionValue;
            cmd.AddParameter("@MatureCowWeight", DbType.Decimal).Value = matureCowWeight;
            cmd.AddParameter("@BodyConditionScore", DbType.Decimal).Value = bodyConditionScore;
            cmd.AddParameter("@NetFeedEfficiency", DbType.Decimal).Value = netFeedEfficiency;
            cmd.AddParameter("@InbreedingCoefficient", DbType.Decimal).Value = inbreedingCoefficient;
        }
        #endregion

        #region Static Functions
        /// <summary>
        /// Returns true with a filled record, or false when no animal matches the tag. In both
        /// cases the out parameter is assigned. Only the source and three traits are set; all other
        /// traits stay at zero.
        /// </summary>
        public static bool ReadAbriCsvRow(ValraLin.Data.CsvReader csv, out Ebv ebv)
        {
            // The animal is looked up by the text in the "UK Tag" column before any value is
            // parsed. A missing column or an unknown tag is left to AnimalFactory.Load and the
            // CsvReader indexer to handle.
            ebv = new Ebv(AnimalFactory.Load(csv["UK Tag"]));
            // When no animal is found, the caller still receives the Ebv object, but its Animal is
            // null.
            if (ebv.Animal == null)
                return false;

            // These values go through the properties, so the imported record is marked dirty and
            // will be saved. Changing EbvSource from its default 1 to 2 always counts as a change.
            ebv.EbvSource = 2;
            // Convert.ToDecimal parses with the current culture. It throws on text that is not
            // numeric, so one bad cell stops the row instead of returning false.
            ebv.BirthWeightEbv = Convert.ToDecimal(csv["Birth Wt EBV"]);
            // Both calving-ease values are already zero on a new object, so these assignments do
            // not change dirty. They only fix the imported values at zero.
            ebv.CalvingEaseEbv = 0;
            ebv.MaternalCalvingEase = 0;
            return true;
        }
        #endregion
    }
}
