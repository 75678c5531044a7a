/*
 * Maps one database row of per-animal cattle data to about seventy typed fields, each exposed
 * through a property whose setter raises the inherited dirty flag only when the value really
 * changes. An instance is either built with the constructor's "unset" defaults or filled from a
 * result row by DataReader, which writes the fields directly and then calls AcceptChanges. To
 * save, callers use Update(sourceId), which fixes the row key to the owning animal's id before
 * handing off to the base class; that path reaches DbInsert or DbUpdate. Both build their SQL from
 * AnimalExtraFactory's table, column and parameter strings and fill the values through Parameters.
 * The parameterless Update and DbDelete both throw, so this object can neither be saved without an
 * animal id nor delete its own row.
 */
using RalveLia.Data.Contacts;
using ValraLin.Data;
using System;
using System.Data;
using System.Data.Common;
namespace RalveLia.Data.Cattle
{
    /// <summary>
    /// Each row is keyed by the owning animal's id, not by a key of its own, so the same Int32
    /// serves as PrimaryKey, as the fkAnimalId_Extra column and as the WHERE value in DbUpdate.
    /// Fields are loaded and saved together as a whole row; no field is computed from another
    /// anywhere in this class.
    /// </summary>
    public class AnimalExtra : DataItem
    {
        /// <summary>
        /// Row key, starting at -1 until DataReader, PrimaryKey or Update(sourceId) sets it. It is
        /// private while every other field is protected, so subclasses reach it only through
        /// PrimaryKey or Update(sourceId).
        /// </summary>
        private Int32 animalId;
        /// <summary>
        /// Starts at 3, unlike most other Int32 fields here, which start at -1 or 0; the value is
        /// stored and saved as given and is never checked against any range.
        /// </summary>
        protected Int32 onFarm;
        protected Boolean bornOnFarm;
        /// <summary>
        /// One of four location ids, with locationPurchasedFrom, locationSaleTo and
        /// preSaleLocation, that all start at -1 and whose properties carry
        /// IsContactLocation(true).
        /// </summary>
        protected Int32 location;
        protected DateTime arrivalDate;
        /// <summary>
        /// Starts at Constants.BLANK_FUTURE_DATE rather than BLANK_DATE; deathDate is the only
        /// other field that does.
        /// </summary>
        protected DateTime departureDate;
        protected String eidNumber;
        protected Decimal purchasePrice;
        protected Decimal purchasedWeight;
        protected Int32 locationPurchasedFrom;
        protected DateTime purchaseDate;
        protected Decimal salePrice;
        protected Decimal saleWeight;
        protected Int32 locationSaleTo;
        protected DateTime saleDate;
        /// <summary>
        /// The three most recent weights are held separately as lastWeight, previousWeight and
        /// thirdLastWeight, each with its own date; nothing in this class shifts one into the next
        /// when a new weight is set.
        /// </summary>
        protected Decimal lastWeight;
        protected DateTime lastCalved;
        protected String sireName;
        protected String geneticDamName;
        protected DateTime meatWithdrawalEnds;
        protected DateTime dairyWithdrawalEnds;
        protected Boolean treatmentNeedsChecking;
        protected DateTime calfDueDate;
        protected DateTime lastServiceDate;
        /// <summary>
        /// Starts at 0, not -1, so a new object reads as having had no services rather than an
        /// unknown count.
        /// </summary>
        protected Int32 servicesSinceLastCalf;
        protected Decimal birthWeight;
        protected Decimal firstWeight;
        protected DateTime firstWeightDate;
        protected DateTime lastWeightDate;
        protected Decimal previousWeight;
        protected DateTime previousWeightDate;
        protected DateTime deathDate;
        protected String lastServiceBull;
        protected DateTime previousCalved;
        /// <summary>
        /// Int32 that starts at -1; it is stored as given and never recalculated from lastCalved or
        /// previousCalved here.
        /// </summary>
        protected Int32 averageCalvingInterval;
        protected Int32 preSaleLocation;
        protected Decimal weaningWeight;
        protected DateTime weaningDate;
        /// <summary>
        /// weight100Days to weight600Days are six independent Decimal fields that all start at 0
        /// and are not derived from birthWeight or any other weight in this class.
        /// </summary>
        protected Decimal weight100Days;
        protected Decimal weight200Days;
        protected Decimal weight300Days;
        protected Decimal weight400Days;
        protected Decimal weight500Days;
        protected Decimal weight600Days;
        protected DateTime lastTbTest;
        protected String geneticDamMTag;
        protected DateTime lastTreatmentDate;
        protected String lastGeneticCalfEartag;
        protected String lastGeneticCalfMTag;
        /// <summary>
        /// Starts at 0, while currentPdStatus starts at -1, so the two fields do not share an
        /// "unset" value.
        /// </summary>
        protected Int32 lastServicePdResult;
        protected Decimal averageCalfSalePrice;
        protected Int32 currentPdStatus;
        protected Decimal thirdLastWeight;
        protected DateTime thirdLastWeightDate;
        protected String bvdTagNumber;
        protected DateTime lastBvdTestDate;
        protected Int32 lastBvdTestResult;
        /// <summary>
        /// Kept independently of lastBvdTestResult; setting one never changes the other.
        /// </summary>
        protected Boolean hasBvdTestPositive;
        protected String geneticDamBreed;
        protected String sireBreed;
        protected DateTime lastBodyConditionDate;
        /// <summary>
        /// Body condition scores are Decimal, while the udder and teat scores below are Int32 and
        /// start at -1.
        /// </summary>
        protected Decimal lastBodyConditionScore;
        protected DateTime previousBodyConditionDate;
        protected Decimal previousBodyConditionScore;
        protected Decimal animalDeadWeight;
        protected Int32 calfCount;
        protected Int32 lastUdderScore;
        protected Int32 lastTeatScore;
        protected Int32 birthDamUdderScore;
        protected Int32 birthDamTeatScore;
        /// <summary>
        /// Gives every field a non-null starting value: Empty for strings, 0 for amounts and
        /// weights, -1 for ids and several scores, and one of the two blank-date constants for
        /// dates. Dirty is not touched here, because fields are assigned directly rather than
        /// through their setters. For example, a fresh object reports Location -1, SalePrice 0 and
        /// SaleDate equal to Constants.BLANK_DATE.
        /// </summary>
        public AnimalExtra() : base()
        {
            animalId = -1;
            // The only field given 3 as its starting value.
            onFarm = 3;
            bornOnFarm = false;
            location = -1;
            arrivalDate = Constants.BLANK_DATE;
            // Departure uses the future blank date rather than BLANK_DATE.
            departureDate = Constants.BLANK_FUTURE_DATE;
            eidNumber = String.Empty;
            purchasePrice = 0.0M;
            purchasedWeight = 0.0M;
            locationPurchasedFrom = -1;
            purchaseDate = Constants.BLANK_DATE;
            salePrice = 0.0M;
            saleWeight = 0.0M;
            locationSaleTo = -1;
            saleDate = Constants.BLANK_DATE;
            lastWeight = 0.0M;
            lastCalved = Constants.BLANK_DATE;
            sireName = String.Empty;
            geneticDamName = String.Empty;
            meatWithdrawalEnds = Constants.BLANK_DATE;
            dairyWithdrawalEnds = Constants.BLANK_DATE;
            treatmentNeedsChecking = false;
            calfDueDate = Constants.BLANK_DATE;
            lastServiceDate = Constants.BLANK_DATE;
            servicesSinceLastCalf = 0;
            birthWeight = 0.0M;
            firstWeight = 0.0M;
            firstWeightDate = Constants.BLANK_DATE;
            lastWeightDate = Constants.BLANK_DATE;
            previousWeight = 0.0M;
            previousWeightDate = Constants.BLANK_DATE;
            // Death also uses the future blank date, matching departureDate rather than the other
            // event dates.
            deathDate = Constants.BLANK_FUTURE_DATE;
            lastServiceBull = String.Empty;
            previousCalved = Constants.BLANK_DATE;
            // Starts at -1, while servicesSinceLastCalf and calfCount start at 0.
            averageCalvingInterval = -1;
            preSaleLocation = -1;
            weaningWeight = 0.0M;
            weaningDate = Constants.BLANK_DATE;
            weight100Days = 0.0M;
            weight200Days = 0.0M;
            weight300Days = 0.0M;
            weight400Days = 0.0M;
            weight500Days = 0.0M;
            weight600Days = 0.0M;
            lastTbTest = Constants.BLANK_DATE;
            geneticDamMTag = String.Empty;
            lastTreatmentDate = Constants.BLANK_DATE;
            lastGeneticCalfEartag = String.Empty;
            lastGeneticCalfMTag = String.Empty;
            lastServicePdResult = 0;
            averageCalfSalePrice = 0.0M;
            // Starts at -1, while lastServicePdResult above starts at 0.
            currentPdStatus = -1;
            thirdLastWeight = 0.0M;
            thirdLastWeightDate = Constants.BLANK_DATE;
            bvdTagNumber = String.Empty;
            lastBvdTestDate = Constants.BLANK_DATE;
            lastBvdTestResult = 0;
            hasBvdTestPositive = false;
            geneticDamBreed = String.Empty;
            sireBreed = String.Empty;
            lastBodyConditionDate = Constants.BLANK_DATE;
            lastBodyConditionScore = 0.0M;
            previousBodyConditionDate = Constants.BLANK_DATE;
            previousBodyConditionScore = 0.0M;
            animalDeadWeight = 0.0M;
            calfCount = 0;
            // The four udder and teat scores all start at -1.
            lastUdderScore = -1;
            lastTeatScore = -1;
            birthDamUdderScore = -1;
            birthDamTeatScore = -1;
        }
        /// <summary>
        /// The setter writes animalId without raising dirty, so changing only the key does not by
        /// itself mark the object as changed.
        /// </summary>
        public override Int32 PrimaryKey { get { return (animalId); } set { animalId = value; } }
        /// <summary>
        /// Every property below follows the same pattern. The getter returns the field, and the
        /// setter returns early on an equal value or else stores it and raises dirty. Dirty is
        /// never lowered by a setter: setting OnFarm from 3 to 2 and back to 3 leaves dirty true
        /// even though the value is the original one.
        /// </summary>
        public Int32 OnFarm
        {
            get { return (onFarm); }
            set
            {
                // The early return is what stops a repeated write of the same value from marking
                // the object as changed.
                if (onFarm == value)
                {
                    return;
                }

                onFarm = value;
                // dirty is an inherited field; this class only ever sets it to true.
                dirty = true;
            }
        }
        public Boolean BornOnFarm
        {
            get { return (bornOnFarm); }
            set
            {
                if (bornOnFarm == value)
                {
                    return;
                }

                bornOnFarm = value;
                dirty = true;
            }
        }
        /// <summary>
        /// Four Int32 location properties carry IsContactLocation(true): Location,
        /// LocationPurchasedFrom, LocationSaleTo and PreSaleLocation. Nothing in this class reads
        /// the attribute.
        /// </summary>
        [IsContactLocation(true)]
        public Int32 Location
        {
            get { return (location); }
            set
            {
                if (location == value)
                {
                    return;
                }

                location = value;
                dirty = true;
            }
        }
        public DateTime ArrivalDate
        {
            get { return (arrivalDate); }
            set
            {
                if (arrivalDate == value)
                {
                    return;
                }

                arrivalDate = value;
                dirty = true;
            }
        }
        /// <summary>
        /// A departure date equal to the future blank date makes the setter return early on a new
        /// object, leaving dirty unchanged.
        /// </summary>
        public DateTime DepartureDate
        {
            get { return (departureDate); }
            set
            {
                if (departureDate == value)
                {
                    return;
                }

                departureDate = value;
                dirty = true;
            }
        }
        /// <summary>
        /// String == compares contents, so assigning an equal string from another instance returns
        /// early. Assigning null when the field holds Empty counts as a change, because null and
        /// Empty are not equal, and null is then stored.
        /// </summary>
        public String EidNumber
        {
            get { return (eidNumber); }
            set
            {
                if (eidNumber == value)
                {
                    return;
                }

                eidNumber = value;
                dirty = true;
            }
        }
        /// <summary>
        /// Decimal == compares numeric value, not scale, so changing 1.0M to 1.00M returns early
        /// and keeps the old scale in the field.
        /// </summary>
        public Decimal PurchasePrice
        {
            get { return (purchasePrice); }
            set
            {
                if (purchasePrice == value)
                {
                    return;
                }

                purchasePrice = value;
                dirty = true;
            }
        }
        public Decimal PurchasedWeight
        {
            get { return (purchasedWeight); }
            set
            {
                if (purchasedWeight == value)
                {
                    return;
                }

                purchasedWeight = value;
                dirty = true;
            }
        }
        [IsContactLocation(true)]
        public Int32 LocationPurchasedFrom
        {
            get { return (locationPurchasedFrom); }
            set
            {
                if (locationPurchasedFrom == value)
                {
                    return;
                }

                locationPurchasedFrom = value;
                dirty = true;
            }
        }
        /// <summary>
        /// DateTime == compares only ticks and ignores Kind, so a value that differs only in Kind
        /// returns early and leaves the stored Kind as it was.
        /// </summary>
        public DateTime PurchaseDate
        {
            get { return (purchaseDate); }
            set
            {
                if (purchaseDate == value)
                {
                    return;
                }

                purchaseDate = value;
                dirty = true;
            }
        }
        public Decimal SalePrice
        {
            get { return (salePrice); }
            set
            {
                if (salePrice == value)
                {
                    return;
                }

                salePrice = value;
                dirty = true;
            }
        }
        public Decimal SaleWeight
        {
            get { return (saleWeight); }
            set
            {
                if (saleWeight == value)
                {
                    return;
                }

                saleWeight = value;
                dirty = true;
            }
        }
        [IsContactLocation(true)]
        public Int32 LocationSaleTo
        {
            get { return (locationSaleTo); }
            set
            {
                if (locationSaleTo == value)
                {
                    return;
                }

                locationSaleTo = value;
                dirty = true;
            }
        }
        public DateTime SaleDate
        {
            get { return (saleDate); }
            set
            {
                if (saleDate == value)
                {
                    return;
                }

                saleDate = value;
                dirty = true;
            }
        }
        /// <summary>
        /// Only lastWeight is stored; previousWeight, thirdLastWeight and the date fields must be
        /// set separately if the history is to move along.
        /// </summary>
        public Decimal LastWeight
        {
            get { return (lastWeight); }
            set
            {
                if (lastWeight == value)
                {
                    return;
                }

                lastWeight = value;
                dirty = true;
            }
        }
        public DateTime LastCalved
        {
            get { return (lastCalved); }
            set
            {
                if (lastCalved == value)
                {
                    return;
                }

                lastCalved = value;
                dirty = true;
            }
        }
        public String SireName
        {
            get { return (sireName); }
            set
            {
                if (sireName == value)
                {
                    return;
                }

                sireName = value;
                dirty = true;
            }
        }
        public String GeneticDamName
        {
            get { return (geneticDamName); }
            set
            {
                if (geneticDamName == value)
                {
                    return;
                }

                geneticDamName = value;
                dirty = true;
            }
        }
        /// <summary>
        /// The end date is stored as given and is not compared with lastTreatmentDate or any other
        /// date in this class.
        /// </summary>
        public DateTime MeatWithdrawalEnds
        {
            get { return (meatWithdrawalEnds); }
            set
            {
                if (meatWithdrawalEnds == value)
                {
                    return;
                }

                meatWithdrawalEnds = value;
                dirty = true;
            }
        }
        public DateTime DairyWithdrawalEnds
        {
            get { return (dairyWithdrawalEnds); }
            set
            {
                if (dairyWithdrawalEnds == value)
                {
                    return;
                }

                dairyWithdrawalEnds = value;
                dirty = true;
            }
        }
        /// <summary>
        /// A plain flag with no link to the withdrawal dates or lastTreatmentDate in this class.
        /// </summary>
        public Boolean TreatmentNeedsChecking
        {
            get { return (treatmentNeedsChecking); }
            set
            {
                if (treatmentNeedsChecking == value)
                {
                    return;
                }

                treatmentNeedsChecking = value;
                dirty = true;
            }
        }
        public DateTime CalfDueDate
        {
            get { return (calfDueDate); }
            set
            {
                if (calfDueDate == value)
                {
                    return;
                }

                calfDueDate = value;
                dirty = true;
            }
        }
        public DateTime LastServiceDate
        {
            get { return (lastServiceDate); }
            set
            {
                if (lastServiceDate == value)
                {
                    return;
                }

                lastServiceDate = value;
                dirty = true;
            }
        }
        /// <summary>
        /// Not reset when LastCalved changes; each setter touches only its own field.
        /// </summary>
        public Int32 ServicesSinceLastCalf
        {
            get { return (servicesSinceLastCalf); }
            set
            {
                if (servicesSinceLastCalf == value)
                {
                    return;
                }

                servicesSinceLastCalf = value;
                dirty = true;
            }
        }
        public Decimal BirthWeight
        {
            get { return (birthWeight); }
            set
            {
                if (birthWeight == value)
                {
                    return;
                }

                birthWeight = value;
                dirty = true;
            }
        }
        public Decimal FirstWeight
        {
            get { return (firstWeight); }
            set
            {
                if (firstWeight == value)
                {
                    return;
                }

                firstWeight = value;
                dirty = true;
            }
        }
        public DateTime FirstWeightDate
        {
            get { return (firstWeightDate); }
            set
            {
                if (firstWeightDate == value)
                {
                    return;
                }

                firstWeightDate = value;
                dirty = true;
            }
        }
        public DateTime LastWeightDate
        {
            get { return (lastWeightDate); }
            set
            {
                if (lastWeightDate == value)
                {
                    return;
                }

                lastWeightDate = value;
                dirty = true;
            }
        }
        public Decimal PreviousWeight
        {
            get { return (previousWeight); }
            set
            {
                if (previousWeight == value)
                {
                    return;
                }

                previousWeight = value;
                dirty = true;
            }
        }
        public DateTime PreviousWeightDate
        {
            get { return (previousWeightDate); }
            set
            {
                if (previousWeightDate == value)
                {
                    return;
                }

                previousWeightDate = value;
                dirty = true;
            }
        }
        /// <summary>
        /// Defaults to the future blank date set in the constructor, so a new object does not hold
        /// an ordinary past date here.
        /// </summary>
        public DateTime DeathDate
        {
            get { return (deathDate); }
            set
            {
                if (deathDate == value)
                {
                    return;
                }

                deathDate = value;
                dirty = true;
            }
        }
        public String LastServiceBull
        {
            get { return (lastServiceBull); }
            set
            {
                if (lastServiceBull == value)
                {
                    return;
                }

                lastServiceBull = value;
                dirty = true;
            }
        }
        public DateTime PreviousCalved
        {
            get { return (previousCalved); }
            set
            {
                if (previousCalved == value)
                {
                    return;
                }

                previousCalved = value;
                dirty = true;
            }
        }
        /// <summary>
        /// Not recalculated from LastCalved or PreviousCalved; callers supply the value.
        /// </summary>
        public Int32 AverageCalvingInterval
        {
            get { return (averageCalvingInterval); }
            set
            {
                if (averageCalvingInterval == value)
                {
                    return;
                }

                averageCalvingInterval = value;
                dirty = true;
            }
        }
        [IsContactLocation(true)]
        public Int32 PreSaleLocation
        {
            get { return (preSaleLocation); }
            set
            {
                if (preSaleLocation == value)
                {
                    return;
                }

                preSaleLocation = value;
                dirty = true;
            }
        }
        public Decimal WeaningWeight
        {
            get { return (weaningWeight); }
            set
            {
                if (weaningWeight == value)
                {
                    return;
                }

                weaningWeight = value;
                dirty = true;
            }
        }
        public DateTime WeaningDate
        {
            get { return (weaningDate); }
            set
            {
                if (weaningDate == value)
                {
                    return;
                }

                weaningDate = value;
                dirty = true;
            }
        }
        /// <summary>
        /// The six day-weight properties are independent, and setting one never clears or fills the
        /// others.
        /// </summary>
        public Decimal Weight100Days
        {
            get { return (weight100Days); }
            set
            {
                if (weight100Days == value)
                {
                    return;
                }

                weight100Days = value;
                dirty = true;
            }
        }
        public Decimal Weight200Days
        {
            get { return (weight200Days); }
            set
            {
                if (weight200Days == value)
                {
                    return;
                }

                weight200Days = value;
                dirty = true;
            }
        }
        public Decimal Weight300Days
        {
            get { return (weight300Days); }
            set
            {
                if (weight300Days == value)
                {
                    return;
                }

                weight300Days = value;
                dirty = true;
            }
        }
        public Decimal Weight400Days
        {
            get { return (weight400Days); }
            set
            {
                if (weight400Days == value)
                {
                    return;
                }

                weight400Days = value;
                dirty = true;
            }
        }
        public Decimal Weight500Days
        {
            get { return (weight500Days); }
            set
            {
                if (weight500Days == value)
                {
                    return;
                }

                weight500Days = value;
                dirty = true;
            }
        }
        public Decimal Weight600Days
        {
            get { return (weight600Days); }
            set
            {
                if (weight600Days == value)
                {
                    return;
                }

                weight600Days = value;
                dirty = true;
            }
        }
        public DateTime LastTbTest
        {
            get { return (lastTbTest); }
            set
            {
                if (lastTbTest == value)
                {
                    return;
                }

                lastTbTest = value;
                dirty = true;
            }
        }
        public String GeneticDamMTag
        {
            get { return (geneticDamMTag); }
            set
            {
                if (geneticDamMTag == value)
                {
                    return;
                }

                geneticDamMTag = value;
                dirty = true;
            }
        }
        public DateTime LastTreatmentDate
        {
            get { return (lastTreatmentDate); }
            set
            {
                if (lastTreatmentDate == value)
                {
                    return;
                }

                lastTreatmentDate = value;
                dirty = true;
            }
        }
        public String LastGeneticCalfEartag
        {
            get { return (lastGeneticCalfEartag); }
            set
            {
                if (lastGeneticCalfEartag == value)
                {
                    return;
                }

                lastGeneticCalfEartag = value;
                dirty = true;
            }
        }
        public String LastGeneticCalfMTag
        {
            get { return (lastGeneticCalfMTag); }
            set
            {
                if (lastGeneticCalfMTag == value)
                {
                    return;
                }

                lastGeneticCalfMTag = value;
                dirty = true;
            }
        }
        /// <summary>
        /// The value is stored as given with no check on its range; the constructor starts it at 0.
        /// </summary>
        public Int32 LastServicePdResult
        {
            get { return (lastServicePdResult); }
            set
            {
                if (lastServicePdResult == value)
                {
                    return;
                }

                lastServicePdResult = value;
                dirty = true;
            }
        }
        public Decimal AverageCalfSalePrice
        {
            get { return (averageCalfSalePrice); }
            set
            {
                if (averageCalfSalePrice == value)
                {
                    return;
                }

                averageCalfSalePrice = value;
                dirty = true;
            }
        }
        /// <summary>
        /// The value is stored as given with no check on its range; the constructor starts it at
        /// -1.
        /// </summary>
        public Int32 CurrentPdStatus
        {
            get { return (currentPdStatus); }
            set
            {
                if (currentPdStatus == value)
                {
                    return;
                }

                currentPdStatus = value;
                dirty = true;
            }
        }
        public Decimal ThirdLastWeight
        {
            get { return (thirdLastWeight); }
            set
            {
                if (thirdLastWeight == value)
                {
                    return;
                }

                thirdLastWeight = value;
                dirty = true;
            }
        }
        public DateTime ThirdLastWeightDate
        {
            get { return (thirdLastWeightDate); }
            set
            {
                if (thirdLastWeightDate == value)
                {
                    return;
                }

                thirdLastWeightDate = value;
                dirty = true;
            }
        }
        public String BvdTagNumber
        {
            get { return (bvdTagNumber); }
            set
            {
                if (bvdTagNumber == value)
                {
                    return;
                }

                bvdTagNumber = value;
                dirty = true;
            }
        }
        public DateTime LastBvdTestDate
        {
            get { return (lastBvdTestDate); }
            set
            {
                if (lastBvdTestDate == value)
                {
                    return;
                }

                lastBvdTestDate = value;
                dirty = true;
            }
        }
        public Int32 LastBvdTestResult
        {
            get { return (lastBvdTestResult); }
            set
            {
                if (lastBvdTestResult == value)
                {
                    return;
                }

                lastBvdTestResult = value;
                dirty = true;
            }
        }
        /// <summary>
        /// Not derived from LastBvdTestResult; both are stored and saved as given.
        /// </summary>
        public Boolean HasBvdTestPositive
        {
            get { return (hasBvdTestPositive); }
            set
            {
                if (hasBvdTestPositive == value)
                {
                    return;
                }

                hasBvdTestPositive = value;
                dirty = true;
            }
        }
        public String GeneticDamBreed
        {
            get { return (geneticDamBreed); }
            set
            {
                if (geneticDamBreed == value)
                {
                    return;
                }

                geneticDamBreed = value;
                dirty = true;
            }
        }
        public String SireBreed
        {
            get { return (sireBreed); }
            set
            {
                if (sireBreed == value)
                {
                    return;
                }

                sireBreed = value;
                dirty = true;
            }
        }
        public DateTime LastBodyConditionDate
        {
            get { return (lastBodyConditionDate); }
            set
            {
                if (lastBodyConditionDate == value)
                {
                    return;
                }

                lastBodyConditionDate = value;
                dirty = true;
            }
        }
        public Decimal LastBodyConditionScore
        {
            get { return (lastBodyConditionScore); }
            set
            {
                if (lastBodyConditionScore == value)
                {
                    return;
                }

                lastBodyConditionScore = value;
                dirty = true;
            }
        }
        public DateTime PreviousBodyConditionDate
        {
            get { return (previousBodyConditionDate); }
            set
            {
                if (previousBodyConditionDate == value)
                {
                    return;
                }

                previousBodyConditionDate = value;
                dirty = true;
            }
        }
        public Decimal PreviousBodyConditionScore
        {
            get { return (previousBodyConditionScore); }
            set
            {
                if (previousBodyConditionScore == value)
                {
                    return;
                }

                previousBodyConditionScore = value;
                dirty = true;
            }
        }
        /// <summary>
        /// Independent of LastWeight and SaleWeight; no weight in this class is derived from
        /// another.
        /// </summary>
        public Decimal AnimalDeadWeight
        {
            get { return (animalDeadWeight); }
            set
            {
                if (animalDeadWeight == value)
                {
                    return;
                }

                animalDeadWeight = value;
                dirty = true;
            }
        }
        /// <summary>
        /// Not derived from LastCalved, PreviousCalved or any other field here.
        /// </summary>
        public Int32 CalfCount
        {
            get { return (calfCount); }
            set
            {
                if (calfCount == value)
                {
                    return;
                }

                calfCount = value;
                dirty = true;
            }
        }
        /// <summary>
        /// The four udder and teat score properties use -1 as their starting value and accept any
        /// Int32.
        /// </summary>
        public Int32 LastUdderScore
        {
            get { return (lastUdderScore); }
            set
            {
                if (lastUdderScore == value)
                {
                    return;
                }

                lastUdderScore = value;
                dirty = true;
            }
        }
        public Int32 LastTeatScore
        {
            get { return (lastTeatScore); }
            set
            {
                if (lastTeatScore == value)
                {
                    return;
                }

                lastTeatScore = value;
                dirty = true;
            }
        }
        public Int32 BirthDamUdderScore
        {
            get { return (birthDamUdderScore); }
            set
            {
                if (birthDamUdderScore == value)
                {
                    return;
                }

                birthDamUdderScore = value;
                dirty = true;
            }
        }
        public Int32 BirthDamTeatScore
        {
            get { return (birthDamTeatScore); }
            set
            {
                if (birthDamTeatScore == value)
                {
                    return;
                }

                birthDamTeatScore = value;
                dirty = true;
            }
        }
        /// <summary>
        /// Always throws, so any caller that uses the base parameterless save path on this type
        /// fails before anything is written.
        /// </summary>
        public override void Update()
        {
            throw new NotSupportedException("Update method is not supported for Cattle AnimalExtra object. Use Update(sourceId) instead");
        }
        /// <summary>
        /// Saves with the owning animal's id as the row key. The key must be assigned before
        /// base.Update runs, since DbInsert and DbUpdate both read animalId when they build their
        /// parameters.
        /// </summary>
        public void Update(Int32 sourceId)
        {
            // Writes the field directly, not through PrimaryKey, so this assignment alone does not
            // raise dirty.
            animalId = sourceId;
            base.Update();
        }
        /// <summary>
        /// Inserts the whole row, key included, with one parameter per column from Parameters.
        /// </summary>
        protected override void DbInsert()
        {
            // A new factory is created for each call, and its DatabaseConnection supplies the
            // command.
            AnimalExtraFactory factory = new AnimalExtraFactory();
            using (DbCommand cmd = factory.DatabaseConnection.CreateCommand())
            {
                // Only the table name and the factory's column and parameter lists are joined into
                // the SQL text. Field values travel as parameters, so the factory's parameter
                // names must match those added in Parameters, for example @OnFarm.
                cmd.CommandText = "INSERT INTO [" + factory.DbTableName + "] (" + factory.InsertFieldNameString() + ") VALUES (" + 
                                      factory.InsertParameterString() + ");";
                // Adds the key as @fkAnimalId_Extra along with every other field, so the inserted
                // row takes animalId as it stands after Update(sourceId).
                Parameters(cmd);
                // The returned row count is not used.
                cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Rewrites every column of the row whose key column equals animalId; there is no
        /// per-column change tracking, so all fields are sent whatever dirty says.
        /// </summary>
        protected override void DbUpdate()
        {
            AnimalExtraFactory factory = new AnimalExtraFactory();
            using (DbCommand cmd = factory.DatabaseConnection.CreateCommand())
            {
                // The WHERE clause uses @Identifier, separate from the @fkAnimalId_Extra parameter
                // that Parameters adds for the SET list.
                cmd.CommandText = "UPDATE [" + factory.DbTableName + "] SET " + factory.UpdateParameterString() + 
                                   " WHERE [" + factory.DbTableName + "].[" + factory.DbKeyColumn + "] = @Identifier";
                // Parameters must run before @Identifier is added; both carry animalId, so a SET
                // on the key column writes the same value the WHERE clause matches.
                Parameters(cmd);
                // The row count from the next line is not used, so an update that matches no row
                // finishes without an error here.
                cmd.AddParameter("@Identifier", DbType.Int32).Value = animalId;
                cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Always throws a plain Exception with a message saying the row goes only through cascade
        /// deletion from the Animal table.
        /// </summary>
        protected override void DbDelete()
        {
            throw new Exception("AnimalExtra should only be deleted as a cascade deletion from the Animal table");
        }
        /// <summary>
        /// Fills every field from the current reader row by column name and casts each value
        /// directly. A DBNull in any column throws InvalidCastException on the cast, which leaves
        /// the fields before it already overwritten and skips AcceptChanges.
        /// </summary>
        public override void DataReader(DbDataReader reader)
        {
            // The key is read from fkAnimalId_Extra, the same column name that Parameters writes
            // as @fkAnimalId_Extra.
            animalId = (Int32)reader["fkAnimalId_Extra"];
            onFarm = (Int32)reader["OnFarm"];
            bornOnFarm = (Boolean)reader["BornOnFarm"];
            location = (Int32)reader["Location"];
            arrivalDate = (DateTime)reader["ArrivalDate"];
            departureDate = (DateTime)reader["DepartureDate"];
            // String columns are cast with no null handling, so a database NULL here throws rather
            // than becoming Empty.
            eidNumber = (String)reader["EidNumber"];
            purchasePrice = (Decimal)reader["PurchasePrice"];
            purchasedWeight = (Decimal)reader["PurchasedWeight"];
            locationPurchasedFrom = (Int32)reader["LocationPurchasedFrom"];
            purchaseDate = (DateTime)reader["PurchaseDate"];
            salePrice = (Decimal)reader["SalePrice"];
            saleWeight = (Decimal)reader["SaleWeight"];
            locationSaleTo = (Int32)reader["LocationSaleTo"];
            saleDate = (DateTime)reader["SaleDate"];
            lastWeight = (Decimal)reader["LastWeight"];
            lastCalved = (DateTime)reader["LastCalved"];
            sireName = (String)reader["SireName"];
            geneticDamName = (String)reader["GeneticDamName"];
            meatWithdrawalEnds = (DateTime)reader["MeatWithdrawalEnds"];
            dairyWithdrawalEnds = (DateTime)reader["DairyWithdrawalEnds"];
            treatmentNeedsChecking = (Boolean)reader["TreatmentNeedsChecking"];
            calfDueDate = (DateTime)reader["CalfDueDate"];
            lastServiceDate = (DateTime)reader["LastServiceDate"];
            servicesSinceLastCalf = (Int32)reader["ServicesSinceLastCalf"];
            birthWeight = (Decimal)reader["BirthWeight"];
            firstWeight = (Decimal)reader["FirstWeight"];
            firstWeightDate = (DateTime)reader["FirstWeightDate"];
            lastWeightDate = (DateTime)reader["LastWeightDate"];
            previousWeight = (Decimal)reader["PreviousWeight"];
            previousWeightDate = (DateTime)reader["PreviousWeightDate"];
            deathDate = (DateTime)reader["DeathDate"];
            lastServiceBull = (String)reader["LastServiceBull"];
            previousCalved = (DateTime)reader["PreviousCalved"];
            // Read as Int32, so the column type must match exactly; a different numeric type fails
            // the unboxing cast.
            averageCalvingInterval = (Int32)reader["AverageCalvingInterval"];
            preSaleLocation = (Int32)reader["PreSaleLocation"];
            weaningWeight = (Decimal)reader["WeaningWeight"];
            weaningDate = (DateTime)reader["WeaningDate"];
            weight100Days = (Decimal)reader["Weight100Days"];
            weight200Days = (Decimal)reader["Weight200Days"];
            weight300Days = (Decimal)reader["Weight300Days"];
            weight400Days = (Decimal)reader["Weight400Days"];
            weight500Days = (Decimal)reader["Weight500Days"];
            weight600Days = (Decimal)reader["Weight600Days"];
            lastTbTest = (DateTime)reader["LastTbTest"];
            geneticDamMTag = (String)reader["GeneticDamMTag"];
            lastTreatmentDate = (DateTime)reader["LastTreatmentDate"];
            lastGeneticCalfEartag = (String)reader["LastGeneticCalfEartag"];
            lastGeneticCalfMTag = (String)reader["LastGeneticCalfMTag"];
            lastServicePdResult = (Int32)reader["LastServicePdResult"];
            averageCalfSalePrice = (Decimal)reader["AverageCalfSalePrice"];
            currentPdStatus = (Int32)reader["CurrentPdStatus"];
            thirdLastWeight = (Decimal)reader["ThirdLastWeight"];
            thirdLastWeightDate = (DateTime)reader["ThirdLastWeightDate"];
            bvdTagNumber = (String)reader["BvdTagNumber"];
            lastBvdTestDate = (DateTime)reader["LastBvdTestDate"];
            lastBvdTestResult = (Int32)reader["LastBvdTestResult"];
            // Bool columns are cast to Boolean directly, so the reader must return a Boolean for
            // this column and not an integer.
            hasBvdTestPositive = (Boolean)reader["HasBvdTestPositive"];
            geneticDamBreed = (String)reader["GeneticDamBreed"];
            sireBreed = (String)reader["SireBreed"];
            lastBodyConditionDate = (DateTime)reader["LastBodyConditionDate"];
            lastBodyConditionScore = (Decimal)reader["LastBodyConditionScore"];
            previousBodyConditionDate = (DateTime)reader["PreviousBodyConditionDate"];
            previousBodyConditionScore = (Decimal)reader["PreviousBodyConditionScore"];
            animalDeadWeight = (Decimal)reader["AnimalDeadWeight"];
            calfCount = (Int32)reader["CalfCount"];
            lastUdderScore = (Int32)reader["LastUdderScore"];
            lastTeatScore = (Int32)reader["LastTeatScore"];
            birthDamUdderScore = (Int32)reader["BirthDamUdderScore"];
            birthDamTeatScore = (Int32)reader["BirthDamTeatScore"];
            // Runs only after every field is assigned. The assignments above bypass the setters
            // and never raise dirty themselves.
            AcceptChanges();
        }
        /// <summary>
        /// Adds one typed parameter per field, each named "@" plus its column name; DbInsert and
        /// DbUpdate both use it. The DbType given here must agree with the field's C# type, for
        /// example Decimal for weights and prices and DateTime for every date.
        /// </summary>
        private void Parameters(DbCommand cmd)
        {
            // The key goes in first as @fkAnimalId_Extra; in DbUpdate the same value is added
            // again afterwards as @Identifier.
            cmd.AddParameter("@fkAnimalId_Extra", DbType.Int32).Value = animalId;
            cmd.AddParameter("@OnFarm", DbType.Int32).Value = onFarm;
            cmd.AddParameter("@BornOnFarm", DbType.Boolean).Value = bornOnFarm;
            cmd.AddParameter("@Location", DbType.Int32).Value = location;
            cmd.AddParameter("@ArrivalDate", DbType.DateTime).Value = arrivalDate;
            cmd.AddParameter("@DepartureDate", DbType.DateTime).Value = departureDate;
            // String fields are passed as they are, so a value set to null through a setter
            // reaches the command as a null Value.
            cmd.AddParameter("@EidNumber", DbType.String).Value = eidNumber;
            cmd.AddParameter("@PurchasePrice", DbType.Decimal).Value = purchasePrice;
            cmd.AddParameter("@PurchasedWeight", DbType.Decimal).Value = purchasedWeight;
            cmd.AddParameter("@LocationPurchasedFrom", DbType.Int32).Value = locationPurchasedFrom;
            cmd.AddParameter("@PurchaseDate", DbType.DateTime).Value = purchaseDate;
            cmd.AddParameter("@SalePrice", DbType.Decimal).Value = salePrice;
            cmd.AddParameter("@SaleWeight", DbType.Decimal).Value = saleWeight;
            cmd.AddParameter("@LocationSaleTo", DbType.Int32).Value = locationSaleTo;
            cmd.AddParameter("@SaleDate", DbType.DateTime).Value = saleDate;
            cmd.AddParameter("@LastWeight", DbType.Decimal).Value = lastWeight;
            cmd.AddParameter("@LastCalved", DbType.DateTime).Value = lastCalved;
            cmd.AddParameter("@SireName", DbType.String).Value = sireName;
            cmd.AddParameter("@GeneticDamName", DbType.String).Value = geneticDamName;
            cmd.AddParameter("@MeatWithdrawalEnds", DbType.DateTime).Value = meatWithdrawalEnds;
            cmd.AddParameter("@DairyWithdrawalEnds", DbType.DateTime).Value = dairyWithdrawalEnds;
            cmd.AddParameter("@TreatmentNeedsChecking", DbType.Boolean).Value = treatmentNeedsChecking;
            cmd.AddParameter("@CalfDueDate", DbType.DateTime).Value = calfDueDate;
            cmd.AddParameter("@LastServiceDate", DbType.DateTime).Value = lastServiceDate;
            cmd.AddParameter("@ServicesSinceLastCalf", DbType.Int32).Value = servicesSinceLastCalf;
            cmd.AddParameter("@BirthWeight", DbType.Decimal).Value = birthWeight;
            cmd.AddParameter("@FirstWeight", DbType.Decimal).Value = firstWeight;
            cmd.AddParameter("@FirstWeightDate", DbType.DateTime).Value = firstWeightDate;
            cmd.AddParameter("@LastWeightDate", DbType.DateTime).Value = lastWeightDate;
            cmd.AddParameter("@PreviousWeight", DbType.Decimal).Value = previousWeight;
            cmd.AddParameter("@PreviousWeightDate", DbType.DateTime).Value = previousWeightDate;
            cmd.AddParameter("@DeathDate", DbType.DateTime).Value = deathDate;
            cmd.AddParameter("@LastServiceBull", DbType.String).Value = lastServiceBull;
            cmd.AddParameter("@PreviousCalved", DbType.DateTime).Value = previousCalved;
            cmd.AddParameter("@AverageCalvingInterval", DbType.Int32).Value = averageCalvingInterval;
            cmd.AddParameter("@PreSaleLocation", DbType.Int32).Value = preSaleLocation;
            cmd.AddParameter("@WeaningWeight", DbType.Decimal).Value = weaningWeight;
            cmd.AddParameter("@WeaningDate", DbType.DateTime).Value = weaningDate;
            cmd.AddParameter("@Weight100Days", DbType.Decimal).Value = weight100Days;
            cmd.AddParameter("@Weight200Days", DbType.Decimal).Value = weight200Days;
            cmd.AddParameter("@Weight300Days", DbType.Decimal).Value = weight300Days;
            cmd.AddParameter("@Weight400Days", DbType.Decimal).Value = weight400Days;
            cmd.AddParameter("@Weight500Days", DbType.Decimal).Value = weight500Days;
            cmd.AddParameter("@Weight600Days", DbType.Decimal).Value = weight600Days;
            cmd.AddParameter("@LastTbTest", DbType.DateTime).Value = lastTbTest;
            cmd.AddParameter("@GeneticDamMTag", DbType.String).Value = geneticDamMTag;
            cmd.AddParameter("@LastTreatmentDate", DbType.DateTime).Value = lastTreatmentDate;
            cmd.AddParameter("@LastGeneticCalfEartag", DbType.String).Value = lastGeneticCalfEartag;
            cmd.AddParameter("@LastGeneticCalfMTag", DbType.String).Value = lastGeneticCalfMTag;
            // lastServicePdResult and currentPdStatus are both sent as Int32 even though their
            // starting values differ, 0 and -1.
            cmd.AddParameter("@LastServicePdResult", DbType.Int32).Value = lastServicePdResult;
            cmd.AddParameter("@AverageCalfSalePrice", DbType.Decimal).Value = averageCalfSalePrice;
            cmd.AddParameter("@CurrentPdStatus", DbType.Int32).Value = currentPdStatus;
            cmd.AddParameter("@ThirdLastWeight", DbType.Decimal).Value = thirdLastWeight;
            cmd.AddParameter("@ThirdLastWeightDate", DbType.DateTime).Value = thirdLastWeightDate;
            cmd.AddParameter("@BvdTagNumber", DbType.String).Value = bvdTagNumber;
            cmd.AddParameter("@LastBvdTestDate", DbType.DateTime).Value = lastBvdTestDate;
            cmd.AddParameter("@LastBvdTestResult", DbType.Int32).Value = lastBvdTestResult;
            cmd.AddParameter("@HasBvdTestPositive", DbType.Boolean).Value = hasBvdTestPositive;
            cmd.AddParameter("@GeneticDamBreed", DbType.String).Value = geneticDamBreed;
            cmd.AddParameter("@SireBreed", DbType.String).Value = sireBreed;
            cmd.AddParameter("@LastBodyConditionDate", DbType.DateTime).Value = lastBodyConditionDate;
            cmd.AddParameter("@LastBodyConditionScore", DbType.Decimal).Value = lastBodyConditionScore;
            cmd.AddParameter("@PreviousBodyConditionDate", DbType.DateTime).Value = previousBodyConditionDate;
            cmd.AddParameter("@PreviousBodyConditionScore", DbType.Decimal).Value = previousBodyConditionScore;
            cmd.AddParameter("@AnimalDeadWeight", DbType.Decimal).Value = animalDeadWeight;
            cmd.AddParameter("@CalfCount", DbType.Int32).Value = calfCount;
            cmd.AddParameter("@LastUdderScore", DbType.Int32).Value = lastUdderScore;
            cmd.AddParameter("@LastTeatScore", DbType.Int32).Value = lastTeatScore;
            cmd.AddParameter("@BirthDamUdderScore", DbType.Int32).Value = birthDamUdderScore;
            // The last parameter; a field added to this class needs a line here, a column in
            // DataReader and a matching entry in the factory's name and parameter lists.
            cmd.AddParameter("@BirthDamTeatScore", DbType.Int32).Value = birthDamTeatScore;
        }
    }
}
