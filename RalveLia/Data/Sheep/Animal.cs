/*
 * Holds one sheep's stored record in protected fields and exposes them through properties whose
 * setters set the inherited dirty flag only when the value really changes. Ages, days on farm,
 * cost, profit and weight gain are derived from those fields. DataReader fills every field from a
 * query row, Parameters binds them back as command parameters, and DbInsert, DbUpdate and DbDelete
 * hand the work to a new AnimalFactory. ReSync recomputes the derived herd columns from the event
 * tables over the shared connection, writes this animal's pedigree name into its offspring's rows,
 * and ends with Update. Country code, flock number and tag number are parsed lazily from the
 * eartag and cached until the eartag changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using RalveLia.Data.Contacts;
using RalveLia.Data.Sheep.Interfaces;
using RalveLia.Data.Db.Farm;
using RalveLia.Data.Enums;
using ValraLin.Data;
using ValraLin.Data.Dates;
using ValraLin.Data.Eartag;
using ValraLin.Data.Enums;
using ValraLin.Data.Db;
using Constants = ValraLin.Data.Constants;
using Extensions = ValraLin.Data.Extensions;
using DbType = System.Data.DbType;
using ValraLin.Data.Db.CyvirenDb;

namespace RalveLia.Data.Sheep
{
    /// <summary>
    /// A DataItem for one sheep. Every property setter follows the same guard: return on an equal
    /// value, otherwise store the value and set dirty. Direct field writes, as in the constructor,
    /// DataReader and ParseEartag, bypass that flag.
    /// </summary>
    public class Animal : DataItem, IAnimal
    {
        #region Fields

        /// <summary>
        /// Primary key, shared by PrimaryKey and AnimalId. The constructor sets it to -1 until
        /// DataReader or the PrimaryKey setter assigns a real key.
        /// </summary>
        protected int animalId;
        protected string eartag;
        protected DateTime dateOfBirth;
        protected string animalBreed;
        protected string sire;
        protected string geneticDam;
        protected string etSurrogateDam;
        protected string setOnDam;
        protected string managementTag;
        protected int managementGroup;
        protected string etRef;
        protected string pedigreePrefix;
        protected string pedigreeName;
        protected string pedigreeRegister;
        protected string pedigreeGrade;
        protected string pedigreeNumber;
        protected decimal pedigreePercentage;
        protected bool ai;
        protected DateTime aiDate;
        protected string aiRef;
        protected string colour;
        protected int polled;
        protected string animalNotes;
        protected int assuranceScheme;
        protected decimal dailyRate;
        protected int countryOfOrigin;
        protected int productionType;
        protected int sheepType;
        protected string retagA;
        protected string retagB;
        protected string retagC;
        protected decimal purchasePrice;
        protected decimal salePrice;
        protected int animalSex;
        protected string sprayNumber;
        protected int litterSize;
        protected decimal deadWeight;
        protected string carcassGrade;
        protected decimal carcassValue;
        /// <summary>
        /// These three hold the pieces parsed from eartag. countryCode also serves as the "parsed
        /// yet" marker for all three, so a null countryCode means ParseEartag still has to run.
        /// </summary>
        protected string countryCode;
        protected string flockNumber;
        protected string eartagNumber;
        /// <summary>
        /// arrivalDate and departureDate bound the stay that DaysOnFarm measures. ReSync fills both
        /// from the movement sorter.
        /// </summary>
        protected DateTime arrivalDate;
        protected DateTime departureDate;
        protected int location;
        protected int onFarm;
        protected int flock;
        protected int locationPurchasedFrom;
        protected DateTime purchaseDate;
        protected int locationSaleTo;
        protected DateTime saleDate;
        /// <summary>
        /// lastWeight, firstWeight and previousWeight, with their dates, are filled by ReSync from
        /// the weight history. They feed DailyLiveWeightGain and RecentDailyLiveWeightGain.
        /// </summary>
        protected decimal lastWeight;
        protected string sireName;
        protected string geneticDamName;
        protected decimal firstWeight;
        protected DateTime firstWeightDate;
        protected DateTime lastWeightDate;
        protected decimal previousWeight;
        protected DateTime previousWeightDate;
        protected DateTime lastEventDate;
        protected DateTime dateTagged;
        protected DateTime dateRelocate;
        protected DateTime dateMeatWithdrawal;
        protected decimal bodyConditionScore;
        protected DateTime dateBodyConditionScore;
        /// <summary>
        /// -1 marks "no scan found", both as the constructor default and when ReSync finds no scan
        /// row.
        /// </summary>
        protected int lastScanQty;
        protected DateTime lastScanDate;
        /// <summary>
        /// BLANK_DATE here is what IsDead treats as alive.
        /// </summary>
        protected DateTime deathDate;

        #endregion

        #region Constructors

        /// <summary>
        /// Chains to the eartag constructor with an empty tag, so every field still receives its
        /// default.
        /// </summary>
        public Animal() : this( string.Empty ) { }

        /// <summary>
        /// Gives every field a known default. Strings start as string.Empty, except the three parse
        /// caches, so the string comparisons and concatenations below never meet null on a new
        /// object. Dates start at BLANK_DATE, which the derived properties test for as "not set".
        /// </summary>
        public Animal( string eartag )
        {
            animalId = -1;
            this.eartag = eartag;
            dateOfBirth = Constants.BLANK_DATE;
            animalBreed = string.Empty;
            sire = string.Empty;
            geneticDam = string.Empty;
            etSurrogateDam = string.Empty;
            setOnDam = string.Empty;
            managementTag = string.Empty;
            managementGroup = -1;
            etRef = string.Empty;
            pedigreePrefix = string.Empty;
            pedigreeName = string.Empty;
            pedigreeRegister = string.Empty;
            pedigreeGrade = string.Empty;
            pedigreeNumber = string.Empty;
            pedigreePercentage = 0;
            ai = false;
            aiDate = Constants.BLANK_DATE;
            aiRef = string.Empty;
            colour = string.Empty;
            polled = 0;
            animalNotes = string.Empty;
            assuranceScheme = 0;
            dailyRate = 0;
            countryOfOrigin = -1;
            productionType = 0;
            sheepType = -1;
            retagA = string.Empty;
            retagB = string.Empty;
            retagC = string.Empty;
            purchasePrice = 0;
            salePrice = 0;
            animalSex = 0;
            sprayNumber = string.Empty;
            litterSize = 0;
            deadWeight = 0;
            carcassGrade = string.Empty;
            carcassValue = 0;
            countryCode = null; // work on the value - not yet assigned
            flockNumber = null; // work on the value - not yet assigned
            eartagNumber = null; // work on the value - not yet assigned
            arrivalDate = Constants.BLANK_DATE;
            // Departure starts at the far-future sentinel rather than BLANK_DATE. DaysOnFarm
            // depends on this to count an open stay up to today.
            departureDate = Constants.BLANK_FUTURE_DATE;
            location = -1;
            onFarm = 3;
            flock = -1;
            locationPurchasedFrom = -1;
            purchaseDate = Constants.BLANK_DATE;
            locationSaleTo = -1;
            saleDate = Constants.BLANK_DATE;
            lastWeight = 0;
            sireName = string.Empty;
            geneticDamName = string.Empty;
            firstWeight = 0;
            firstWeightDate = Constants.BLANK_DATE;
            lastWeightDate = Constants.BLANK_DATE;
            previousWeight = 0;
            previousWeightDate = Constants.BLANK_DATE;
            lastEventDate = Constants.BLANK_DATE;
            dateTagged = Constants.BLANK_DATE;
            dateRelocate = Constants.BLANK_DATE;
            dateMeatWithdrawal = Constants.BLANK_DATE;
            bodyConditionScore = 0;
            dateBodyConditionScore = Constants.BLANK_DATE;
            lastScanQty = -1;
            lastScanDate = Constants.BLANK_DATE;
            deathDate = Constants.BLANK_DATE;
        }

        #endregion

        #region IDataItem Members

        /// <summary>
        /// Reads and writes the same animalId as AnimalId. Unlike the other setters, this one does
        /// not set dirty.
        /// </summary>
        public override int PrimaryKey
        {
            get { return animalId; }
            set { animalId = value; }
        }



        /// <summary>
        /// Read-only view of the same key that PrimaryKey exposes.
        /// </summary>
        public int AnimalId
        {
            get { return animalId; }
        }

        public string Eartag
        {
            get { return eartag; }
            set
            {
                // As in every setter in this class, an equal value returns early, so re-assigning
                // the current value leaves dirty unchanged.
                if( eartag == value ) return;
                eartag = value;
                dirty = true;
                // Clearing the cache marker forces ParseEartag on the next read of CountryCode,
                // FlockNumber or EartagNumber. Without it, those would keep describing the old
                // tag.
                countryCode = null;
            }
        }

        /// <summary>
        /// Birth date drives AgeInMonths, AgeMonthDays, AgeYearMonthDays and AgeString, all of
        /// which return -1 or an empty string while it is BLANK_DATE. ReSync also prefers it over
        /// the birth event date when feeding the sorter.
        /// </summary>
        public DateTime DateOfBirth
        {
            get { return dateOfBirth; }
            set
            {
                if( dateOfBirth == value ) return;
                dateOfBirth = value;
                dirty = true;
            }
        }

        public string AnimalBreed
        {
            get { return animalBreed; }
            set
            {
                if( animalBreed == value ) return;
                animalBreed = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Holds the sire's eartag. ReSync looks up that animal's pedigree name into SireName. In
        /// the other direction, ReSync writes this animal's name into every row whose Sire equals
        /// this eartag.
        /// </summary>
        public string Sire
        {
            get { return sire; }
            set
            {
                if( sire == value ) return;
                sire = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Holds the dam's eartag. ReSync resolves it into GeneticDamName the same way Sire is
        /// resolved into SireName.
        /// </summary>
        public string GeneticDam
        {
            get { return geneticDam; }
            set
            {
                if( geneticDam == value ) return;
                geneticDam = value;
                dirty = true;
            }
        }

        /// <summary>
        /// A non-empty value here is what makes Et report true.
        /// </summary>
        public string EtSurrogateDam
        {
            get { return etSurrogateDam; }
            set
            {
                if( etSurrogateDam == value ) return;
                etSurrogateDam = value;
                dirty = true;
            }
        }

        public string SetOnDam
        {
            get { return setOnDam; }
            set
            {
                if( setOnDam == value ) return;
                setOnDam = value;
                dirty = true;
            }
        }

        /// <summary>
        /// A non-empty management tag is appended in brackets by DialogTitle.
        /// </summary>
        public string ManagementTag
        {
            get { return managementTag; }
            set
            {
                if( managementTag == value ) return;
                managementTag = value;
                dirty = true;
            }
        }

        public int ManagementGroup
        {
            get { return managementGroup; }
            set
            {
                if( managementGroup == value ) return;
                managementGroup = value;
                dirty = true;
            }
        }

        public string EtRef
        {
            get { return etRef; }
            set
            {
                if( etRef == value ) return;
                etRef = value;
                dirty = true;
            }
        }

        public string PedigreePrefix
        {
            get { return pedigreePrefix; }
            set
            {
                if( pedigreePrefix == value ) return;
                pedigreePrefix = value;
                dirty = true;
            }
        }

        public string PedigreeName
        {
            get { return pedigreeName; }
            set
            {
                if( pedigreeName == value ) return;
                pedigreeName = value;
                dirty = true;
            }
        }

        public string PedigreeRegister
        {
            get { return pedigreeRegister; }
            set
            {
                if( pedigreeRegister == value ) return;
                pedigreeRegister = value;
                dirty = true;
            }
        }

        public string PedigreeGrade
        {
            get { return pedigreeGrade; }
            set
            {
                if( pedigreeGrade == value ) return;
                pedigreeGrade = value;
                dirty = true;
            }
        }

        public string PedigreeNumber
        {
            get { return pedigreeNumber; }
            set
            {
                if( pedigreeNumber == value ) return;
                pedigreeNumber = value;
                dirty = true;
            }
        }

        public decimal PedigreePercentage
        {
            get { return pedigreePercentage; }
            set
            {
                if( pedigreePercentage == value ) return;
                pedigreePercentage = value;
                dirty = true;
            }
        }

        public bool Ai
        {
            get { return ai; }
            set
            {
                if( ai == value ) return;
                ai = value;
                dirty = true;
            }
        }

        public DateTime AiDate
        {
            get { return aiDate; }
            set
            {
                if( aiDate == value ) return;
                aiDate = value;
                dirty = true;
            }
        }

        public string AiRef
        {
            get { return aiRef; }
            set
            {
                if( aiRef == value ) return;
                aiRef = value;
                dirty = true;
            }
        }

        public string Colour
        {
            get { return colour; }
            set
            {
                if( colour == value ) return;
                colour = value;
                dirty = true;
            }
        }

        public int Polled
        {
            get { return polled; }
            set
            {
                if( polled == value ) return;
                polled = value;
                dirty = true;
            }
        }

        /// <summary>
        /// AppendNotes builds on this value and goes through this setter, so appended text also
        /// sets dirty.
        /// </summary>
        public string AnimalNotes
        {
            get { return animalNotes; }
            set
            {
                if( animalNotes == value ) return;
                animalNotes = value;
                dirty = true;
            }
        }

        public int AssuranceScheme
        {
            get { return assuranceScheme; }
            set
            {
                if( assuranceScheme == value ) return;
                assuranceScheme = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Per-day amount that TotalDailyRate multiplies by DaysOnFarm.
        /// </summary>
        public decimal DailyRate
        {
            get { return dailyRate; }
            set
            {
                if( dailyRate == value ) return;
                dailyRate = value;
                dirty = true;
            }
        }

        /// <summary>
        /// This integer is stored and set on its own. It is independent of CountryCode, which is
        /// parsed from the eartag.
        /// </summary>
        public int CountryOfOrigin
        {
            get { return countryOfOrigin; }
            set
            {
                if( countryOfOrigin == value ) return;
                countryOfOrigin = value;
                dirty = true;
            }
        }

        public int ProductionType
        {
            get { return productionType; }
            set
            {
                if( productionType == value ) return;
                productionType = value;
                dirty = true;
            }
        }

        [IsSheepType(true)]
        public int SheepType
        {
            get { return sheepType; }
            set
            {
                if( sheepType == value ) return;
                sheepType = value;
                dirty = true;
            }
        }

        /// <summary>
        /// RetagA, RetagB and RetagC are compared along with eartag by MatchAnyTag, so a search by
        /// any of these tags finds this animal.
        /// </summary>
        public string RetagA
        {
            get { return retagA; }
            set
            {
                if( retagA == value ) return;
                retagA = value;
                dirty = true;
            }
        }

        public string RetagB
        {
            get { return retagB; }
            set
            {
                if( retagB == value ) return;
                retagB = value;
                dirty = true;
            }
        }

        public string RetagC
        { 
            get { return retagC; }
            set
            {
                if( retagC == value ) return;
                retagC = value;
                dirty = true;
            }
        }

        /// <summary>
        /// ReSync overwrites this with a per-head price from the latest purchase row, or 0 when
        /// none is found. BasicProfit subtracts it.
        /// </summary>
        public decimal PurchasePrice
        {
            get { return purchasePrice; }
            set
            {
                if( purchasePrice == value ) return;
                purchasePrice = value;
                dirty = true;
            }
        }

        /// <summary>
        /// ReSync overwrites this with a per-head price from the latest sale row, or 0 when none is
        /// found. It is the starting amount in BasicProfit.
        /// </summary>
        public decimal SalePrice
        {
            get { return salePrice; }
            set
            {
                if( salePrice == value ) return;
                salePrice = value;
                dirty = true;
            }
        }

        public int AnimalSex
        {
            get { return animalSex; }
            set
            {
                if( animalSex == value ) return;
                animalSex = value;
                dirty = true;
            }
        }

        public string SprayNumber
        {
            get { return sprayNumber; }
            set
            {
                if( sprayNumber == value ) return;
                sprayNumber = value;
                dirty = true;
            }
        }

        public int LitterSize
        {
            get { return litterSize; }
            set
            {
                if( litterSize == value ) return;
                litterSize = value;
                dirty = true;
            }
        }

        public decimal DeadWeight
        {
            get { return deadWeight; }
            set
            {
                if( deadWeight == value ) return;
                deadWeight = value;
                dirty = true;
            }
        }

        public string CarcassGrade
        {
            get { return carcassGrade; }
            set
            {
                if( carcassGrade == value ) return;
                carcassGrade = value;
                dirty = true;
            }
        }

        public decimal CarcassValue
        {
            get { return carcassValue; }
            set
            {
                if( carcassValue == value ) return;
                carcassValue = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Parsed on first read and then cached. countryCode is null after construction and after
        /// any change to Eartag.
        /// </summary>
        public string CountryCode
        {
            get
            {
                if( countryCode == null ) ParseEartag();
                return countryCode;
            }
        }

        public string FlockNumber
        {
            get
            {
                // Tests countryCode rather than flockNumber because ParseEartag fills all three
                // fields together, so one marker covers them.
                if( countryCode == null ) ParseEartag();
                return flockNumber;
            }
        }

        public string EartagNumber
        {
            get
            {
                // Uses the same lazy parse as CountryCode and returns the EartagNumber part that
                // TagParser.ToParts produced.
                if( countryCode == null ) ParseEartag();
                return eartagNumber;
            }
        }

        public bool Et
        {
            // The comparison is by string value: true whenever any surrogate dam eartag is
            // recorded.
            get { return etSurrogateDam != string.Empty; }
        }

        public string FullPedigreeName
        {
            // Trim removes the joining space when the prefix is empty: prefix "" and name "Ridge"
            // give "Ridge", while "Hill" and "Ridge" give "Hill Ridge". ReSync writes this value
            // into offspring rows.
            get { return ( pedigreePrefix + " " + pedigreeName ).Trim(); }
        }

        public int AgeInMonths
        {
            get
            {
                // -1 signals an unknown birth date. Otherwise the result is the Months part of the
                // Difference up to today at month granularity.
                if (dateOfBirth == Constants.BLANK_DATE)
                    return -1;
                return ( dateOfBirth.Difference( DateTime.Today, DateInterval.Month ) ).Months;
            }
        }

        public string AgeMonthDays
        {
            get
            {
                if( dateOfBirth == Constants.BLANK_DATE )
                    return string.Empty;
                // Folds years into months. A Difference of 1 year, 3 months and 5 days formats as
                // "15m 5d".
                Duration age = dateOfBirth.Difference( DateTime.Today, DateInterval.Minute );
                return string.Format( "{0}m {1}d", (age.Years*12)+age.Months, age.Days );
            }
        }

        public string AgeYearMonthDays
        {
            get
            {
                if( dateOfBirth == Constants.BLANK_DATE )
                    return string.Empty;
                // Same Difference as AgeMonthDays, but years are kept separate, so the same age
                // reads "1y 3m 5d".
                Duration age = dateOfBirth.Difference( DateTime.Today, DateInterval.Minute );
                return string.Format( "{0}y {1}m {2}d", age.Years, age.Months, age.Days );
            }
        }

        public int DaysOnFarm
        {
            get
            {
                // With no arrival recorded, the result is -1 rather than a day count.
                if( arrivalDate == Constants.BLANK_DATE )
                    return -1;
                // This check comes before the open-stay case, so an arrival and departure on the
                // same calendar day give 0 even when their times differ.
                if( arrivalDate.Date == departureDate.Date )
                    return 0;
                // A departure still at the far-future sentinel means the stay is open, so days are
                // counted to today. The int cast truncates any part day.
                if( departureDate == Constants.BLANK_FUTURE_DATE )
                    return (int)DateTime.Today.Subtract( arrivalDate ).TotalDays;
                // Example: an arrival on day 1 and a departure on day 11 give 10.
                return (int)departureDate.Subtract( arrivalDate ).TotalDays;
            }
        }

        public decimal TotalDailyRate
        {
            // Example: 30 days at 0.50 gives 15.00. When arrival is blank, DaysOnFarm returns -1,
            // which passes straight into this product.
            get { return (decimal)DaysOnFarm * dailyRate; }
        }

        public decimal BasicProfit
        {
            // Example: a sale price of 120, a total daily rate of 15 and a purchase price of 80
            // give 120 - 15 - 80 = 25.
            get { return salePrice - TotalDailyRate - purchasePrice; }
        }

        public decimal DailyLiveWeightGain
        {
            get
            {
                // Spans the oldest to the newest weighing. If Difference reports 30 days between a
                // first weight of 30 and a last weight of 45, the gain is 15 / 30 = 0.50 per day,
                // rounded to two places with midpoints away from zero. A day count of 0 returns 0
                // instead of dividing.
                int days = firstWeightDate.Difference( lastWeightDate, DateInterval.Day ).Days;
                return days == 0 ? 0 : Math.Round( ( lastWeight - firstWeight ) / days, 2, MidpointRounding.AwayFromZero );
            }
        }

        public decimal RecentDailyLiveWeightGain
        {
            get
            {
                // A blank previous date, which ReSync sets when there are fewer than two
                // weighings, returns 0 before Difference is called.
                if( previousWeightDate == Constants.BLANK_DATE ) return 0;
                int days = previousWeightDate.Difference( lastWeightDate, DateInterval.Day ).Days;
                // Uses only the two newest weighings. A previous weight of 40 and a last weight of
                // 43 that are 6 days apart give 0.50.
                return days == 0 ? 0 : Math.Round( ( lastWeight - previousWeight ) / days, 2, MidpointRounding.AwayFromZero );
            }
        }

        public string EartagSpaced
        {
            get
            {
                // Formats the eartag through TagParser with a single-space separator, passing the
                // same 1 that ParseEartag passes to ToParts.
                return TagParser.ToSpaced( eartag, " ", 1 );
            }
        }

        #endregion

        /// <summary>
        /// Only as current as deathDate, which ReSync fills from the latest death event or resets
        /// to BLANK_DATE.
        /// </summary>
        public bool IsDead => deathDate != Constants.BLANK_DATE;

        #region Extended properties ( set at SaveChanges )

        /// <summary>
        /// ReSync sets this from the movement sorter's Location after all candidate movements have
        /// been added.
        /// </summary>
        [IsContactLocation( true )]
        public int Location
        {
            get { return location; }
            set
            {
                if( location == value ) return;
                location = value;
                dirty = true;
            }
        }

        /// <summary>
        /// ReSync sets this from sorter.OnFarm. The constructor starts it at 3.
        /// </summary>
        public int OnFarm
        {
            get { return onFarm; }
            set
            {
                if( onFarm == value ) return;
                onFarm = value;
                dirty = true;
            }
        }

        /// <summary>
        /// ReSync sets this to the FlockId of the newest qualifying event, or -1 when no such event
        /// exists.
        /// </summary>
        [IsSheepFlock( true )]
        public int Flock
        {
            get { return flock; }
            set
            {
                if( flock == value ) return;
                flock = value;
                dirty = true;
            }
        }

        /// <summary>
        /// ReSync sets this from sorter.Arrival. DaysOnFarm treats BLANK_DATE here as "unknown".
        /// </summary>
        public DateTime ArrivalDate
        {
            get { return arrivalDate; }
            set
            {
                if( arrivalDate == value ) return;
                arrivalDate = value;
                dirty = true;
            }
        }

        /// <summary>
        /// ReSync sets this from sorter.Departure. DaysOnFarm reads the far-future sentinel as
        /// "still here".
        /// </summary>
        public DateTime DepartureDate
        {
            get { return departureDate; }
            set
            {
                if( departureDate == value ) return;
                departureDate = value;
                dirty = true;
            }
        }

        /// <summary>
        /// ReSync fills this, PurchaseDate and PurchasePrice together from one purchase row and
        /// resets all three together.
        /// </summary>
        [IsContactLocation( true )]
        public int LocationPurchasedFrom
        {
            get { return locationPurchasedFrom; }
            set
            {
                if( locationPurchasedFrom == value ) return;
                locationPurchasedFrom = value;
                dirty = true;
            }
        }

        public DateTime PurchaseDate
        {
            get { return purchaseDate; }
            set
            {
                if( purchaseDate == value ) return;
                purchaseDate = value;
                dirty = true;
            }
        }

        /// <summary>
        /// ReSync fills this, SaleDate and SalePrice together from one sale row and resets all
        /// three together.
        /// </summary>
        [IsContactLocation( true )]
        public int LocationSaleTo
        {
            get { return locationSaleTo; }
            set
            {
                if( locationSaleTo == value ) return;
                locationSaleTo = value;
                dirty = true;
            }
        }

        public DateTime SaleDate
        {
            get { return saleDate; }
            set
            {
                if( saleDate == value ) return;
                saleDate = value;
                dirty = true;
            }
        }

        public decimal LastWeight
        {
            get { return lastWeight; }
            set
            {
                if( lastWeight == value ) return;
                lastWeight = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Cached display name of the sire. It is not refreshed when Sire changes; only ReSync
        /// updates it.
        /// </summary>
        public string SireName
        {
            get { return sireName; }
            set
            {
                if( sireName == value ) return;
                sireName = value;
                dirty = true;
            }
        }

        public string GeneticDamName
        {
            get { return geneticDamName; }
            set
            {
                if( geneticDamName == value ) return;
                geneticDamName = value;
                dirty = true;
            }
        }

        public decimal FirstWeight
        {
            get { return firstWeight; }
            set
            {
                if( firstWeight == value ) return;
                firstWeight = value;
                dirty = true;
            }
        }

        public DateTime FirstWeightDate
        {
            get { return firstWeightDate; }
            set
            {
                if( firstWeightDate == value ) return;
                firstWeightDate = value;
                dirty = true;
            }
        }

        public DateTime LastWeightDate
        {
            get { return lastWeightDate; }
            set
            {
                if( lastWeightDate == value ) return;
                lastWeightDate = value;
                dirty = true;
            }
        }

        public decimal PreviousWeight
        {
            get { return previousWeight; }
            set
            {
                if( previousWeight == value ) return;
                previousWeight = value;
                dirty = true;
            }
        }

        public DateTime PreviousWeightDate
        {
            get { return previousWeightDate; }
            set
            {
                if( previousWeightDate == value ) return;
                previousWeightDate = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Date of the same event that ReSync used to choose Flock.
        /// </summary>
        public DateTime LastEventDate
        {
            get { return lastEventDate; }
            set
            {
                if( lastEventDate == value ) return;
                lastEventDate = value;
                dirty = true;
            }
        }

        public DateTime DateTagged
        {
            get { return dateTagged; }
            set
            {
                if( dateTagged == value ) return;
                dateTagged = value;
                dirty = true;
            }
        }

        public DateTime DateRelocate
        {
            get { return dateRelocate; }
            set
            {
                if( dateRelocate == value ) return;
                dateRelocate = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Latest date that any treatment's withdrawal period reaches, as computed by the MAX query
        /// in ReSync.
        /// </summary>
        public DateTime DateMeatWithdrawal
        {
            get { return dateMeatWithdrawal; }
            set
            {
                if( dateMeatWithdrawal == value ) return;
                dateMeatWithdrawal = value;
                dirty = true;
            }
        }

        public decimal BodyConditionScore
        {
            get { return bodyConditionScore; }
            set
            {
                if( bodyConditionScore == value ) return;
                bodyConditionScore = value;
                dirty = true;
            }
        }

        public DateTime DateBodyConditionScore
        {
            get { return dateBodyConditionScore; }
            set
            {
                if( dateBodyConditionScore == value ) return;
                dateBodyConditionScore = value;
                dirty = true;
            }
        }

        /// <summary>
        /// -1 means no scan was found. Any other value is the QtyScanned of the newest scan.
        /// </summary>
        public int LastScanQty
        {
            get { return lastScanQty; }
            set
            {
                if( lastScanQty == value ) return;
                lastScanQty = value;
                dirty = true;
            }
        }

        public DateTime LastScanDate
        {
            get { return lastScanDate; }
            set
            {
                if( lastScanDate == value ) return;
                lastScanDate = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Apart from DataReader, ReSync is the only place in this class that sets this value.
        /// </summary>
        public DateTime DeathDate
        {
            get { return deathDate; }
            set
            {
                if ( deathDate == value ) return;
                deathDate = value;
                dirty = true;
            }
        }

        #endregion

        #region Database Methods

        protected override void DbInsert()
        {
                // Persistence is delegated to a new AnimalFactory for each call. Parameters is
                // passed as the callback that binds this animal's columns, and the extra true
                // argument is interpreted by AnimalFactory.
                new AnimalFactory().DbInsert(this, Parameters, true);
        }

        protected override void DbUpdate()
        {
            // Uses the same binding callback as insert. Parameters adds no key, so identifying the
            // row is left to the factory.
            new AnimalFactory().DbUpdate(this, Parameters);
        }

        protected override void DbDelete()
        {
            // Only the animal is passed; no column binding is needed for a delete.
            new AnimalFactory().DbDelete(this);
        }

        /// <summary>
        /// Writes fields directly instead of through setters, so loading does not set dirty. Each
        /// cast unboxes to an exact CLR type, so a DBNull value or a column of another type throws
        /// InvalidCastException. Every column named here must be present in the row.
        /// </summary>
        public override void DataReader( DbDataReader reader )
        {
            animalId = (int)reader["AnimalId"];
            // The eartag is assigned without touching the parse cache. A freshly built instance
            // still has countryCode null and parses on first read.
            eartag = (string)reader["Eartag"];
            dateOfBirth = (DateTime)reader["DateOfBirth"];
            animalBreed = (string)reader["AnimalBreed"];
            sire = (string)reader["Sire"];
            geneticDam = (string)reader["GeneticDam"];
            etSurrogateDam = (string)reader["EtSurrogateDam"];
            setOnDam = (string)reader["SetOnDam"];
            managementTag = (string)reader["ManagementTag"];
            managementGroup = (int)reader["ManagementGroup"];
            etRef = (string)reader["EtRef"];
            pedigreePrefix = (string)reader["PedigreePrefix"];
            pedigreeName = (string)reader["PedigreeName"];
            pedigreeRegister = (string)reader["PedigreeRegister"];
            pedigreeGrade = (string)reader["PedigreeGrade"];
            pedigreeNumber = (string)reader["PedigreeNumber"];
            pedigreePercentage = (decimal)reader["PedigreePercentage"];
            ai = (bool)reader["Ai"];
            aiDate = (DateTime)reader["AiDate"];
            aiRef = (string)reader["AiRef"];
            colour = (string)reader["Colour"];
            polled = (int)reader["Polled"];
            animalNotes = (string)reader["AnimalNotes"];
            assuranceScheme = (int)reader["AssuranceScheme"];
            dailyRate = (decimal)reader["DailyRate"];
            countryOfOrigin = (int)reader["CountryOfOrigin"];
            productionType = (int)reader["ProductionType"];
            sheepType = (int)reader["SheepType"];
            retagA = (string)reader["RetagA"];
            retagB = (string)reader["RetagB"];
            retagC = (string)reader["RetagC"];
            purchasePrice = (decimal)reader["PurchasePrice"];
            salePrice = (decimal)reader["SalePrice"];
            animalSex = (int)reader["AnimalSex"];
            sprayNumber = (string)reader["SprayNumber"];
            litterSize = (int)reader["LitterSize"];
            deadWeight = (decimal)reader["DeadWeight"];
            carcassGrade = (string)reader["CarcassGrade"];
            carcassValue = (decimal)reader["CarcassValue"];
            arrivalDate = (DateTime)reader["ArrivalDate"];
            departureDate = (DateTime)reader["DepartureDate"];
            location = (int)reader["Location"];
            onFarm = (int)reader["OnFarm"];
            flock = (int)reader["Flock"];
            locationPurchasedFrom = (int)reader["LocationPurchasedFrom"];
            purchaseDate = (DateTime)reader["PurchaseDate"];
            locationSaleTo = (int)reader["LocationSaleTo"];
            saleDate = (DateTime)reader["SaleDate"];
            lastWeight = (decimal)reader["LastWeight"];
            sireName = (string)reader["SireName"];
            geneticDamName = (string)reader["GeneticDamName"];
            firstWeight = (decimal)reader["FirstWeight"];
            firstWeightDate = (DateTime)reader["FirstWeightDate"];
            lastWeightDate = (DateTime)reader["LastWeightDate"];
            previousWeight = (decimal)reader["PreviousWeight"];
            previousWeightDate = (DateTime)reader["PreviousWeightDate"];
            lastEventDate = (DateTime)reader["LastEventDate"];
            dateTagged = (DateTime)reader["DateTagged"];
            dateRelocate = (DateTime) reader["DateRelocate"];
            dateMeatWithdrawal = (DateTime)reader["DateMeatWithdrawal"];
            bodyConditionScore = (decimal) reader["BodyConditionScore"];
            dateBodyConditionScore = (DateTime) reader["DateBodyConditionScore"];
            lastScanQty = (int)reader["LastScanQty"];
            lastScanDate = (DateTime) reader["LastScanDate"];
            deathDate = (DateTime) reader["DeathDate"];
            // Runs only after every field above has been assigned. A failed cast throws before
            // this line is reached.
            AcceptChanges();
        }

        private void Parameters( DbCommand cmd )
        {
            cmd.AddParameter( "@Eartag", DbType.String ).Value = eartag;
            cmd.AddParameter( "@DateOfBirth", DbType.DateTime ).Value = dateOfBirth;
            cmd.AddParameter( "@AnimalBreed", DbType.String ).Value = animalBreed;
            cmd.AddParameter( "@Sire", DbType.String ).Value = sire;
            cmd.AddParameter( "@GeneticDam", DbType.String ).Value = geneticDam;
            cmd.AddParameter( "@EtSurrogateDam", DbType.String ).Value = etSurrogateDam;
            cmd.AddParameter( "@SetOnDam", DbType.String ).Value = setOnDam;
            cmd.AddParameter( "@ManagementTag", DbType.String ).Value = managementTag;
            cmd.AddParameter( "@ManagementGroup", DbType.Int32 ).Value = managementGroup;
            cmd.AddParameter( "@EtRef", DbType.String ).Value = etRef;
            cmd.AddParameter( "@PedigreePrefix", DbType.String ).Value = pedigreePrefix;
            cmd.AddParameter( "@PedigreeName", DbType.String ).Value = pedigreeName;
            cmd.AddParameter( "@PedigreeRegister", DbType.String ).Value = pedigreeRegister;
            cmd.AddParameter( "@PedigreeGrade", DbType.String ).Value = pedigreeGrade;
            cmd.AddParameter( "@PedigreeNumber", DbType.String ).Value = pedigreeNumber;
            cmd.AddParameter( "@PedigreePercentage", DbType.Decimal ).Value = pedigreePercentage;
            cmd.AddParameter( "@Ai", DbType.Boolean ).Value = ai;
            cmd.AddParameter( "@AiDate", DbType.DateTime ).Value = aiDate;
            cmd.AddParameter( "@AiRef", DbType.String ).Value = aiRef;
            cmd.AddParameter( "@Colour", DbType.String ).Value = colour;
            cmd.AddParameter( "@Polled", DbType.Int32 ).Value = polled;
            cmd.AddParameter( "@AnimalNotes", DbType.String ).Value = animalNotes;
            cmd.AddParameter( "@AssuranceScheme", DbType.Int32 ).Value = assuranceScheme;
            cmd.AddParameter( "@DailyRate", DbType.Decimal ).Value = dailyRate;
            cmd.AddParameter( "@CountryOfOrigin", DbType.Int32 ).Value = countryOfOrigin;
            cmd.AddParameter( "@ProductionType", DbType.Int32 ).Value = productionType;
            cmd.AddParameter( "@SheepType", DbType.Int32 ).Value = sheepType;
            cmd.AddParameter( "@RetagA", DbType.String ).Value = retagA;
            cmd.AddParameter( "@RetagB", DbType.String ).Value = retagB;
            cmd.AddParameter( "@RetagC", DbType.String ).Value = retagC;
            cmd.AddParameter( "@PurchasePrice", DbType.Decimal ).Value = purchasePrice;
            cmd.AddParameter( "@SalePrice", DbType.Decimal ).Value = salePrice;
            cmd.AddParameter( "@AnimalSex", DbType.Int32 ).Value = animalSex;
            cmd.AddParameter( "@SprayNumber", DbType.String ).Value = sprayNumber;
            cmd.AddParameter( "@LitterSize", DbType.Int32 ).Value = litterSize;
            cmd.AddParameter( "@DeadWeight", DbType.Decimal ).Value = deadWeight;
            cmd.AddParameter( "@CarcassGrade", DbType.String ).Value = carcassGrade;
            cmd.AddParameter( "@CarcassValue", DbType.Decimal ).Value = carcassValue;
            cmd.AddParameter( "@ArrivalDate", DbType.DateTime ).Value = arrivalDate;
            cmd.AddParameter( "@DepartureDate", DbType.DateTime ).Value = departureDate;
            cmd.AddParameter( "@Location", DbType.Int32 ).Value = location;
            cmd.AddParameter( "@OnFarm", DbType.Int32 ).Value = onFarm;
            cmd.AddParameter( "@Flock", DbType.Int16 ).Value = flock;
            cmd.AddParameter( "@LocationPurchasedFrom", DbType.Int32 ).Value = locationPurchasedFrom;
            cmd.AddParameter( "@PurchaseDate", DbType.DateTime ).Value = purchaseDate;
            cmd.AddParameter( "@LocationSaleTo", DbType.Int32 ).Value = locationSaleTo;
            cmd.AddParameter( "@SaleDate", DbType.DateTime ).Value = saleDate;
            cmd.AddParameter( "@LastWeight", DbType.Decimal ).Value = lastWeight;
            cmd.AddParameter( "@SireName", DbType.String ).Value = sireName;
            cmd.AddParameter( "@GeneticDamName", DbType.String ).Value = geneticDamName;
            cmd.AddParameter( "@FirstWeight", DbType.Decimal ).Value = firstWeight;
            cmd.AddParameter( "@FirstWeightDate", DbType.DateTime ).Value = firstWeightDate;
            cmd.AddParameter( "@LastWeightDate", DbType.DateTime ).Value = lastWeightDate;
            cmd.AddParameter( "@PreviousWeight", DbType.Decimal ).Value = previousWeight;
            cmd.AddParameter( "@PreviousWeightDate", DbType.DateTime ).Value = previousWeightDate;
            cmd.AddParameter( "@LastEventDate", DbType.DateTime ).Value = lastEventDate;
            cmd.AddParameter( "@DateTagged", DbType.DateTime ).Value = dateTagged;
            cmd.AddParameter( "@DateRelocate", DbType.DateTime ).Value = dateRelocate;
            cmd.AddParameter( "@DateMeatWithdrawal", DbType.DateTime ).Value = dateMeatWithdrawal;
            cmd.AddParameter( "@BodyConditionScore", DbType.Decimal ).Value = bodyConditionScore;
            cmd.AddParameter( "@DateBodyConditionScore", DbType.DateTime ).Value = dateBodyConditionScore;
            cmd.AddParameter( "@LastScanQty", DbType.Int32 ).Value = lastScanQty;
            cmd.AddParameter( "@LastScanDate", DbType.DateTime ).Value = lastScanDate;
            cmd.AddParameter( "@DeathDate", DbType.DateTime ).Value = deathDate;
        }

        #endregion

        #region Class Methods

        public int AgeInMonthsOn( DateTime date )
        {
            // Like AgeInMonths, but measured to the given date and without the blank-birth-date
            // check. A blank birth date therefore gives whatever Difference computes from
            // BLANK_DATE.
            return ( dateOfBirth.Difference( date, DateInterval.Month ) ).Months;
        }

        public string AgeString( int format )
        {
            // An unknown birth date gives an empty string for every format.
            if( dateOfBirth == Constants.BLANK_DATE )
                return string.Empty;
            // Format 1 gives days only, format 3 gives years, months and days, and any other
            // value, including 0 or 2, falls back to months and days.
            switch( format )
            {
                case 1:
                    // Whole days since birth, for example "45d".
                    return string.Format ("{0}d", dateOfBirth.Difference( DateTime.Today, DateInterval.Day ).Days );
                case 3:
                    return AgeYearMonthDays;
                default:
                    return AgeMonthDays;
            }
        }

        public string DialogTitle
        {
            get
            {
                // Example: eartag "ABC123" with management tag "M7" gives "ABC123 (M7)". An empty
                // management tag leaves just the eartag.
                string result = eartag;
                if( managementTag != string.Empty )
                    result += " (" + managementTag + ")";
                return result;
            }
        }

        public bool MatchAnyTag( string matchEartag )
        {
            // Compares ordinally and ignores case against the main tag and all three retags, so
            // "abc123" matches "ABC123". A null argument matches nothing, because string.Equals
            // returns false for null.
            return    eartag.Equals( matchEartag, StringComparison.OrdinalIgnoreCase )
                   || retagA.Equals( matchEartag, StringComparison.OrdinalIgnoreCase )
                   || retagB.Equals( matchEartag, StringComparison.OrdinalIgnoreCase )
                   || retagC.Equals( matchEartag, StringComparison.OrdinalIgnoreCase );
        }

        public void AppendNotes( string notes, bool save = false )
        {
            // Existing notes that count as empty under the Empty extension are replaced. Otherwise
            // the new text goes on a new line after them. Both paths go through the AnimalNotes
            // setter, so dirty is set.
            if( animalNotes.Empty() )
                AnimalNotes = notes;
            else
                AnimalNotes = animalNotes + Environment.NewLine + notes;

            // Without save, the change stays in memory with dirty set, and a later Update or
            // ReSync persists it.
            if( save )
                Update();
        }

        /// <summary>
        /// Re-syncs the extended sheep properties of an animal.
        /// </summary>
        public void ReSync()
        {
            // The sorter receives at most one candidate from each of five queries below: the
            // latest out movement, the latest in movement, the latest tagging, the latest
            // relocation and the earliest birth. Once all are added, it supplies OnFarm, Arrival,
            // Departure and Location.
            ReSyncSorter sorter = new ReSyncSorter();
            // Set only when an Out-direction movement exists. It decides whether the purchase
            // lookup runs.
            bool tagged;
            // Set only when an In-direction movement exists. It decides whether the sale and death
            // lookups run.
            bool relocated;
            
            // An empty dam tag skips the query and clears the cached name.
            if ( geneticDam == string.Empty )
            {
                GeneticDamName = string.Empty;
            }
            else
            {
                using (DbCommand cmd = Connection.DbConnection.CreateCommand())
                {
                    cmd.CommandText =
                        "SELECT [PedigreePrefix], [PedigreeName] FROM [SheepAnimal] WHERE [SheepAnimal].[Eartag] = @Eartag";
                    cmd.AddParameter("@Eartag", DbType.String).Value = geneticDam;
                    using (DbDataReader reader = cmd.ExecuteReader())
                    {
                        // Only the first matching row is read, and no match clears the name. The
                        // pedigree parts are joined and trimmed the same way as FullPedigreeName.
                        GeneticDamName = reader.Read()
                            ? ((string) reader["PedigreePrefix"] + " " + (string) reader["PedigreeName"]).Trim()
                            : string.Empty;
                    }
                }
            }

            if ( sire == string.Empty )
            {
                SireName = string.Empty;
            }
            else
            {
                // Same lookup as for the dam, keyed by the sire's eartag.
                using (DbCommand cmd = Connection.DbConnection.CreateCommand())
                {
                    cmd.CommandText =
                        "SELECT [PedigreePrefix], [PedigreeName] FROM [SheepAnimal] WHERE [SheepAnimal].[Eartag] = @Eartag";
                    cmd.AddParameter("@Eartag", DbType.String).Value = sire;
                    using (DbDataReader reader = cmd.ExecuteReader())
                    {
                        SireName = reader.Read()
                            ? ((string) reader["PedigreePrefix"] + " " + (string) reader["PedigreeName"]).Trim()
                            : string.Empty;
                    }
                }
            }

            using( DbCommand cmd = Connection.DbConnection.CreateCommand() )
            {
                // Considers only events linked to this animal through its individual-tag group
                // that have a real flock, an EventType below 1000 and a non-empty GroupId. The
                // newest date wins, ties go to the lowest EventType, then to the highest EventId.
                cmd.CommandText =
                    "SELECT [SheepEvent].[FlockId], [SheepEvent].[EventDate] " +
                    "FROM [SheepEvent] " +
                    "INNER JOIN [SheepIndividualTag] ON [SheepIndividualTag].[fkGroupId] = [SheepEvent].[GroupId] " +
                    "WHERE [SheepIndividualTag].[fkAnimalId] = @AnimalId AND [SheepEvent].[FlockId] <> -1 AND [SheepEvent].[EventType] < 1000 AND [SheepEvent].[GroupId] <> '' " +
                    "ORDER BY [SheepEvent].[EventDate] DESC, [SheepEvent].[EventType] ASC, [SheepEvent].[EventId] DESC";
                cmd.AddParameter("@AnimalId", DbType.Int32).Value = animalId;
                using( DbDataReader reader = cmd.ExecuteReader() )
                {
                    // Only the top row is used. No qualifying event resets Flock to -1 and
                    // LastEventDate to BLANK_DATE.
                    if (reader.Read())
                    {
                        Flock = (int)reader["FlockId"];
                        LastEventDate = (DateTime)reader["EventDate"];
                    }
                    else
                    {
                        Flock = -1;
                        LastEventDate = Constants.BLANK_DATE;
                    }
                }
            }

            // Movements
            tagged = false;
            using( DbCommand cmd = Connection.DbConnection.CreateCommand() )
            {
                // Finds this animal's movements in the direction bound below, newest MovementDate
                // first, with ties going to the lowest EventType.
                cmd.CommandText =
                    "SELECT [SheepTransport].[MovementDate], [SheepEvent].[EventLocation], [SheepEvent].[EventType] " +
                    "FROM ([SheepEvent] " +
                           "INNER JOIN [SheepTransport] ON [SheepEvent].[EventId] = [SheepTransport].[fkEventId]) " +
                           "INNER JOIN [SheepIndividualTag] ON [SheepIndividualTag].[fkGroupId] = [SheepEvent].[GroupId] " +
                    "WHERE [SheepIndividualTag].[fkAnimalId] = @AnimalId AND [SheepTransport].[MovementDirection] = @MovementDirection " +
                    "ORDER BY [SheepTransport].[MovementDate] DESC, [SheepEvent].[EventType] ASC";
                cmd.AddParameter("@AnimalId", DbType.Int32).Value = animalId;
                cmd.AddParameter( "@MovementDirection", DbType.Int32 ).Value = (int)MovementDirection.Out;
                using( DbDataReader reader = cmd.ExecuteReader() )
                {
                    if( reader.Read() )
                    {
                        tagged = true;
                        // The latest Out movement enters the sorter with direction Out and 40 as
                        // the fourth argument.
                        sorter.Add((DateTime)reader["MovementDate"], (int)reader["EventLocation"],(int)MovementDirection.Out, 40, (int)reader["EventType"]);
                    }
                }
            }

            relocated = false;
            using( DbCommand cmd = Connection.DbConnection.CreateCommand() )
            {
                // Same shape as the Out query, but it also reads ExemptionCode and is bound to the
                // In direction.
                cmd.CommandText =
                    "SELECT [SheepTransport].[MovementDate], [SheepTransport].[ExemptionCode], [SheepEvent].[EventLocation], [SheepEvent].[EventType] " +
                    "FROM ([SheepEvent] " +
                           "INNER JOIN [SheepTransport] ON [SheepEvent].[EventId] = [SheepTransport].[fkEventId]) " +
                           "INNER JOIN [SheepIndividualTag] ON [SheepIndividualTag].[fkGroupId] = [SheepEvent].[GroupId] " +
                    "WHERE [SheepIndividualTag].[fkAnimalId] = @AnimalId AND [SheepTransport].[MovementDirection] = @MovementDirection " +
                    "ORDER BY [SheepTransport].[MovementDate] DESC, [SheepEvent].[EventType] ASC";
                cmd.AddParameter("@AnimalId", DbType.Int32).Value = animalId;
                cmd.AddParameter( "@MovementDirection", DbType.Int32 ).Value = (int)MovementDirection.In;
                using( DbDataReader reader = cmd.ExecuteReader() )
                {
                    if( reader.Read() )
                    {
                        relocated = true;
                        // The fourth argument becomes 50 when this movement's ExemptionCode is
                        // 185, and 30 otherwise.
                        sorter.Add( (DateTime) reader["MovementDate"], (int) reader["EventLocation"],
                                   (int) MovementDirection.In,
                                   ( (int) reader["ExemptionCode"] == 185 ? 50 : 30 ), (int) reader["EventType"] );
                    }
                }
            }

            // The purchase lookup runs only when an Out movement was found. Otherwise the purchase
            // trio is reset to -1, BLANK_DATE and 0.
            if( tagged )
            {
                using( DbCommand cmd = Connection.DbConnection.CreateCommand() )
                {
                    // Joins transport to the purchase rows of the same event, newest movement
                    // first. The purchase source comes from the transport's MovedFrom column.
                    cmd.CommandText =
                        "SELECT [SheepEvent].[EventDate], [SheepTransport].[MovedFrom], [SheepEvent].[Qty], [SheepPurchase].[Price] " +
                        "FROM (([SheepEvent] " +
                               "INNER JOIN [SheepTransport] ON [SheepEvent].[EventId] = [SheepTransport].[fkEventId]) " +
                               "INNER JOIN [SheepPurchase] ON [SheepPurchase].[fkEventId] = [SheepTransport].[fkEventId]) " +
                               "INNER JOIN [SheepIndividualTag] ON [SheepIndividualTag].[fkGroupId] = [SheepEvent].[GroupId] " +
                        "WHERE [SheepIndividualTag].[fkAnimalId] = @AnimalId " +
                        "ORDER BY [SheepTransport].[MovementDate] DESC";
                    cmd.AddParameter("@AnimalId", DbType.Int32).Value = animalId;
                    using( DbDataReader reader = cmd.ExecuteReader() )
                    {
                        if( reader.Read() )
                        {
                            LocationPurchasedFrom = (int)reader["MovedFrom"];
                            PurchaseDate = (DateTime)reader["EventDate"];
                            // Per-head price. A Price of 1000 over a Qty of 3 gives 333.33 after
                            // rounding away from zero at two places. A Qty of 0 would make the
                            // decimal division throw DivideByZeroException.
                            PurchasePrice = Math.Round( (decimal)reader["Price"] / (int)reader["Qty"], 2, MidpointRounding.AwayFromZero );
                        }
                        else
                        {
                            LocationPurchasedFrom = -1;
                            PurchaseDate = Constants.BLANK_DATE;
                            PurchasePrice = 0;
                        }
                    }
                }
            }
            else
            {
                LocationPurchasedFrom = -1;
                PurchaseDate = Constants.BLANK_DATE;
                PurchasePrice = 0;
            }

            // The sale lookup runs only when an In movement was found. Otherwise the sale trio is
            // reset.
            if( relocated )
            {
                using( DbCommand cmd = Connection.DbConnection.CreateCommand() )
                {
                    cmd.CommandText =
                        "SELECT [SheepEvent].[EventDate], [SheepEvent].[EventLocation], [SheepEvent].[Qty], [SheepSale].[Price] " +
                        "FROM (([SheepEvent] " +
                               "INNER JOIN [SheepTransport] ON [SheepEvent].[EventId] = [SheepTransport].[fkEventId]) " +
                               "INNER JOIN [SheepSale] ON [SheepSale].[fkEventId] = [SheepTransport].[fkEventId]) " +
                               "INNER JOIN [SheepIndividualTag] ON [SheepIndividualTag].[fkGroupId] = [SheepEvent].[GroupId] " +
                        "WHERE [SheepIndividualTag].[fkAnimalId] = @AnimalId " +
                        "ORDER BY [SheepTransport].[MovementDate] DESC";
                    cmd.AddParameter("@AnimalId", DbType.Int32).Value = animalId;
                    using( DbDataReader reader = cmd.ExecuteReader() )
                    {
                        if( reader.Read() )
                        {
                            // The sale destination is the event's own EventLocation, not a
                            // transport column as on the purchase side.
                            LocationSaleTo = (int)reader["EventLocation"];
                            SaleDate = (DateTime) reader["EventDate"];
                            // Uses the same per-head rounding as the purchase price.
                            SalePrice = Math.Round( (decimal)reader["Price"] / (int)reader["Qty"], 2, MidpointRounding.AwayFromZero );
                        }
                        else
                        {
                            LocationSaleTo = -1;
                            SaleDate = Constants.BLANK_DATE;
                            SalePrice = 0;
                        }
                    }
                }
            }
            else
            {
                LocationSaleTo = -1;
                SaleDate = Constants.BLANK_DATE;
                SalePrice = 0;
            }

            // Uses the same gate as the sale lookup. Without an In movement, DeathDate is reset to
            // BLANK_DATE.
            if( relocated )
            {
                using( DbCommand cmd = Connection.DbConnection.CreateCommand() )
                {
                    // Newest event of the death type linked to this animal through its group.
                    cmd.CommandText =
                        "SELECT [SheepEvent].[EventDate] " +
                        "FROM [SheepEvent] " +
                        "INNER JOIN [SheepIndividualTag] ON [SheepIndividualTag].[fkGroupId] = [SheepEvent].[GroupId] " +
                        "WHERE [SheepIndividualTag].[fkAnimalId] = @AnimalId AND [SheepEvent].[EventType] = @EventType " +
                        "ORDER BY [SheepEvent].[EventDate] DESC";
                    cmd.AddParameter("@AnimalId", DbType.Int32).Value = animalId;
                    cmd.AddParameter( "@EventType", DbType.Int32 ).Value = Enums.EventType.Death;
                    using( DbDataReader reader = cmd.ExecuteReader() )
                    {
                        if( reader.Read() )
                        {
                            DeathDate = (DateTime) reader["EventDate"];
                        }
                        else
                        {
                            DeathDate = Constants.BLANK_DATE;
                        }
                    }
                }
            }
            else
            {
                DeathDate = Constants.BLANK_DATE;
            }

            // Tagging
            using( DbCommand cmd = Connection.DbConnection.CreateCommand() )
            {
                // The newest tagging event sets DateTagged and enters the sorter as an Out entry
                // with 10 as the fourth argument.
                cmd.CommandText = "SELECT [SheepEvent].[EventDate], [SheepEvent].[EventLocation], [SheepEvent].[EventType] " +
                                  "FROM ([SheepEvent] " +
                                         "INNER JOIN [SheepTagging] ON [SheepTagging].[fkEventId] = [SheepEvent].[EventId]) " +
                                         "INNER JOIN [SheepIndividualTag] ON [SheepIndividualTag].[fkGroupId] = [SheepEvent].[GroupId] " +
                                  "WHERE [SheepIndividualTag].[fkAnimalId] = @AnimalId " +
                                  "ORDER BY [SheepEvent].[EventDate] DESC";
                cmd.AddParameter("@AnimalId", DbType.Int32).Value = animalId;
                using( DbDataReader reader = cmd.ExecuteReader() )
                {
                    if( reader.Read() )
                    {
                        DateTagged = (DateTime) reader["EventDate"];
                        sorter.Add((DateTime)reader["EventDate"], (int)reader["EventLocation"], (int)MovementDirection.Out, 10, (int)reader["EventType"]);
                    }
                    else
                    {
                        DateTagged = Constants.BLANK_DATE;
                    }
                }
            }

            // Relocating
            using( DbCommand cmd = Connection.DbConnection.CreateCommand() )
            {
                // The newest relocation sets DateRelocate and enters the sorter with direction
                // Relocate and 20 as the fourth argument.
                cmd.CommandText = "SELECT [SheepEvent].[EventDate], [SheepEvent].[EventLocation], [SheepEvent].[EventType] " +
                                  "FROM ([SheepEvent] " +
                                         "INNER JOIN [SheepRelocate] ON [SheepRelocate].[fkEventId] = [SheepEvent].[EventId]) " +
                                         "INNER JOIN [SheepIndividualTag] ON [SheepIndividualTag].[fkGroupId] = [SheepEvent].[GroupId] " +
                                  "WHERE [SheepIndividualTag].[fkAnimalId] = @AnimalId " +
                                  "ORDER BY [SheepEvent].[EventDate] DESC";
                cmd.AddParameter("@AnimalId", DbType.Int32).Value = animalId;
                using( DbDataReader reader = cmd.ExecuteReader() )
                {
                    if( reader.Read() )
                    {
                        DateRelocate = (DateTime) reader["EventDate"];
                        sorter.Add((DateTime)reader["EventDate"], (int)reader["EventLocation"], (int)MovementDirection.Relocate, 20, (int)reader["EventType"]);
                    }
                    else
                    {
                        DateRelocate = Constants.BLANK_DATE;
                    }
                }
            }

            // Births
            using( DbCommand cmd = Connection.DbConnection.CreateCommand() )
            {
                // Ordered ascending, unlike the other queries, so the earliest birth event is the
                // one used.
                cmd.CommandText =
                    "SELECT [SheepEvent].[EventDate], [SheepEvent].[EventLocation], [SheepEvent].[EventType] " +
                    "FROM ([SheepEvent] " +
                           "INNER JOIN [SheepBirth] ON [SheepBirth].[fkEventId] = [SheepEvent].[EventId]) " +
                           "INNER JOIN [SheepIndividualTag] ON [SheepIndividualTag].[fkGroupId] = [SheepEvent].[GroupId] " +
                    "WHERE [SheepIndividualTag].[fkAnimalId] = @AnimalId " +
                    "ORDER BY [SheepEvent].[EventDate] ASC";
                cmd.AddParameter("@AnimalId", DbType.Int32).Value = animalId;
                using( DbDataReader reader = cmd.ExecuteReader() )
                {
                    if( reader.Read() )
                    {
                        // A known birth date overrides the event date. The entry uses direction
                        // Out and 1 as the fourth argument.
                        sorter.Add(dateOfBirth == Constants.BLANK_DATE ? (DateTime) reader["EventDate"] : dateOfBirth, (int)reader["EventLocation"], (int)MovementDirection.Out, 1, (int)reader["EventType"]);
                    }
                }
            }

            // These are read only after all five sources have been offered, so the sorter's
            // results reflect every candidate.
            OnFarm = sorter.OnFarm;
            ArrivalDate = sorter.Arrival;
            DepartureDate = sorter.Departure;
            Location = sorter.Location;

            // Sorted newest first, so First() is the latest weighing and Last() is the oldest.
            List<Weight> weights =
                WeightFactory.LoadAnimal( animalId ).OrderByDescending( item => item.WeightDate ).ToList();
            // With none, everything is blanked. With one, first and last are both that weighing
            // and previous stays blank. Example with three weighings of 30, 35 and 40 in date
            // order: First is 30, Previous is 35 and Last is 40.
            switch( weights.Count )
            {
                case 0:
                    FirstWeight = 0;
                    FirstWeightDate = Constants.BLANK_DATE;
                    LastWeight = 0;
                    LastWeightDate = Constants.BLANK_DATE;
                    PreviousWeight = 0;
                    PreviousWeightDate = Constants.BLANK_DATE;
                    break;
                case 1:
                    FirstWeight = LastWeight = weights.First().WeightValue;
                    FirstWeightDate = LastWeightDate = weights.First().WeightDate;
                    PreviousWeight = 0;
                    PreviousWeightDate = Constants.BLANK_DATE;
                    break;
                default:
                    // Last() after the descending sort is the oldest weighing.
                    Weight item = weights.Last();
                    FirstWeight = item.WeightValue;
                    FirstWeightDate = item.WeightDate;
                    item = weights.First();
                    LastWeight = item.WeightValue;
                    LastWeightDate = item.WeightDate;
                    // The second newest weighing. This branch is only reached with two or more
                    // items, so First() after Skip(1) has a row to return.
                    item = weights.Skip( 1 ).First();
                    PreviousWeight = item.WeightValue;
                    PreviousWeightDate = item.WeightDate;
                    break;
            }

            using( DbCommand cmd = Connection.DbConnection.CreateCommand() )
            {
                // Runs immediately on the connection, separate from the Update at the end. Every
                // row whose Sire is this eartag receives this animal's FullPedigreeName.
                cmd.CommandText = "UPDATE [SheepAnimal] SET [SireName] = @SireName WHERE [Sire] = @Sire";
                cmd.AddParameter( "@SireName", DbType.String ).Value = FullPedigreeName;
                cmd.AddParameter( "@Sire", DbType.String ).Value = eartag;
                cmd.ExecuteNonQuery();
            }

            using( DbCommand cmd = Connection.DbConnection.CreateCommand() )
            {
                // Does the same for rows that name this animal as their GeneticDam.
                cmd.CommandText = "UPDATE [SheepAnimal] SET [GeneticDamName] = @GeneticDamName WHERE [GeneticDam] = @GeneticDam";
                cmd.AddParameter( "@GeneticDamName", DbType.String ).Value = FullPedigreeName;
                cmd.AddParameter( "@GeneticDam", DbType.String ).Value = eartag;
                cmd.ExecuteNonQuery();
            }

            using( DbCommand cmd = Connection.DbConnection.CreateCommand() )
            {
                // For each treatment with a withdrawal period, that many days are added to
                // EndTreatmentDate, or to the event date when the end date is blank, and MAX keeps
                // the latest result. Example: an event on day 10 with no end date and a withdrawal
                // of 28 gives day 38. Rows with MeatWithdrawal -1 are excluded, and the interval
                // token comes from PhsDbQuery for the profile's database type.
                cmd.CommandText = "SELECT MAX(DATEADD(" + PhsDbQuery.DateIntervalParameter( Globals.Profile.DatabaseType, DateInterval.Day ) +
                  ",[SheepTreatment].[MeatWithdrawal], IIF([SheepTreatment].[EndTreatmentDate] = @BlankDate, [SheepEvent].[EventDate], [SheepTreatment].[EndTreatmentDate]))) " +
                  "FROM ([SheepEvent] " +
                  "INNER JOIN [SheepTreatment] ON [SheepEvent].[EventId] = [SheepTreatment].[fkEventId]) " +
                  "INNER JOIN [SheepIndividualTag] ON [SheepIndividualTag].[fkGroupId] = [SheepEvent].[GroupId] " +
                            "WHERE [SheepIndividualTag].[fkAnimalId] = @AnimalId AND [SheepTreatment].[MeatWithdrawal] <> -1";
                cmd.AddParameter( "@BlankDate", DbType.DateTime ).Value = Constants.BLANK_DATE;
                cmd.AddParameter( "@AnimalId", DbType.Int32 ).Value = animalId;
                object value = cmd.ExecuteScalar();
                // Both null and DBNull are mapped to BLANK_DATE, so an animal with no qualifying
                // treatment ends up with a blank withdrawal date.
                DateMeatWithdrawal = value == null || value == DBNull.Value ? Constants.BLANK_DATE : (DateTime)value;
            }

            using( DbCommand cmd = Connection.DbConnection.CreateCommand() )
            {
                // Joins on the individual-tag row id rather than the group id. Only tag rows with
                // a non-empty group are included, and the newest BcsDate wins.
                cmd.CommandText = "SELECT [SheepBcs].[Score], [SheepBcs].[BcsDate] " +
                                  "FROM [SheepBcs] " +
                                  "INNER JOIN [SheepIndividualTag] ON [SheepIndividualTag].[IndividualTagId] = [SheepBcs].[fkIndividualTagId] " +
                                  "WHERE [SheepIndividualTag].[fkAnimalId] = @AnimalId AND [SheepIndividualTag].[fkGroupId] <> '' " +
                                  "ORDER BY [SheepBcs].[BcsDate] DESC";
                cmd.AddParameter( "@AnimalId", DbType.Int32 ).Value = animalId;
                using( DbDataReader reader = cmd.ExecuteReader() )
                {
                    if( reader.Read() )
                    {
                        BodyConditionScore = (decimal) reader["Score"];
                        DateBodyConditionScore = (DateTime)reader["BcsDate"];
                    }
                    else
                    {
                        // No score found resets the score to 0 with a blank date.
                        BodyConditionScore = 0;
                        DateBodyConditionScore = Constants.BLANK_DATE;
                    }
                }
            }

            using( DbCommand cmd = Connection.DbConnection.CreateCommand() )
            {
                // Same pattern as the body condition lookup, applied to scans. The newest ScanDate
                // supplies LastScanQty and LastScanDate.
                cmd.CommandText = "SELECT [SheepScan].[QtyScanned], [SheepScan].[ScanDate] " +
                                  "FROM [SheepScan] " +
                                  "INNER JOIN [SheepIndividualTag] ON [SheepIndividualTag].[IndividualTagId] = [SheepScan].[fkIndividualTagId] " +
                                  "WHERE [SheepIndividualTag].[fkAnimalId] = @AnimalId AND [SheepIndividualTag].[fkGroupId] <> '' " +
                                  "ORDER BY [SheepScan].[ScanDate] DESC";
                cmd.AddParameter( "@AnimalId", DbType.Int32 ).Value = animalId;
                using( DbDataReader reader = cmd.ExecuteReader() )
                {
                    if( reader.Read() )
                    {
                        LastScanQty = (int)reader["QtyScanned"];
                        LastScanDate = (DateTime)reader["ScanDate"];
                    }
                    else
                    {
                        LastScanQty = -1;
                        LastScanDate = Constants.BLANK_DATE;
                    }
                }
            }

            // Called once, after every derived field has been assigned through its setter. Values
            // that did not change left dirty as it was.
            Update();
        }

        #endregion

        #region Private Method

        private void ParseEartag()
        {
            // Splits the eartag with TagParser.ToParts and fills all three caches together. The
            // HerdNumber part is stored as flockNumber.
            TagParts eartagParts = TagParser.ToParts( eartag, 1 );
            countryCode = eartagParts.CountryCode;
            flockNumber = eartagParts.HerdNumber;
            eartagNumber = eartagParts.EartagNumber;
        }
        #endregion
    }
}
