/*
 * Holds one animal's stored record as protected fields behind setters that raise the inherited
 * dirty flag only on a real change. It also derives a large set of read-only figures from those
 * fields, from an AnimalExtra companion and from today's date. DataReader fills Extra and then
 * every field from one row before calling AcceptChanges. DbInsert and DbUpdate hand the Parameters
 * callback to AnimalFactory so the same fields flow back out, and each write or delete is then
 * reported to AnimalChangeListener. The eartag's parts are parsed lazily and cached, with a null
 * countryCode meaning the cache must be rebuilt. UpdateParents and UpdateChildren carry a change
 * to this animal onto related animals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Linq;

using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Cattle.Interfaces;
using RalveLia.Data.Cattle.Listeners;
using RalveLia.Data.Contacts;

using ValraLin.Data;
using ValraLin.Data.Dates;
using ValraLin.Data.Eartag;

namespace RalveLia.Data.Cattle
{
    /// <summary>
    /// This class represents a cattle
    /// </summary>
    public class Animal : DataItem, IAnimal, IResyncableAnimal
    {
        /// <summary>The sexes by the values of CyvirenSex, as the find screens take them.</summary>
        public enum Gender { Unknown, Male, Female }

        #region ** fields

        /// <summary>
        /// Backing fields for the stored columns. Each one is read in DataReader and written in
        /// Parameters, so adding or renaming a stored value means changing both methods together,
        /// along with the constructor default and a property using the compare-then-dirty setter.
        /// </summary>
        protected int animalId;
        protected string eartag;
        protected DateTime dateOfBirth;
        protected int cattleStatus;
        protected string breed;
        protected string sire;
        protected string geneticDam;
        protected string etSurrogateDam;
        protected string setOnDam;
        protected string managementTag;
        protected int managementGroup;
        protected string etRef;
        protected int calvingEase;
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
        protected string dnaNumber, customText1, customText2;
        protected DateTime customDate1;
        protected decimal customNumber1, customNumber2;
        protected int polled;
        protected string herd;
        protected string animalNotes;
        protected int scottishCalfScheme;
        protected int assuranceScheme;
        protected decimal dailyRate;
        protected int breedingStatus;
        protected int countryOfOrigin;
        protected int productionType;
        protected bool toCull;
        protected string toCullReason;
        protected bool animalFlag1;
        protected string animalFlag1Reason;
        protected bool animalFlag2;
        protected string animalFlag2Reason;
        protected bool animalFlag3;
        protected string animalFlag3Reason;
        protected DateTime pelvicDate;
        protected decimal pelvicWidth;
        protected decimal pelvicHeight;
        protected bool caesarean;
        protected bool malpresentation;
        protected int birthVigour;
        protected int birthSize;
        protected int birthCowTemperament;
        protected int parentageVerified;
        protected int sbesStatus;
        protected bool cropEar;
        protected int twinStatus;
        protected int twinGender;
        protected int managementPen;
        protected decimal totalMilkPowderConsumption;
        protected int breedSocietyStatus;
        protected int breedSociety;
        protected int dataOrigin;
        /// <summary>
        /// Held as a Color in memory and as an ARGB integer in the database; DataReader rebuilds it
        /// with Color.FromArgb and Parameters writes ToArgb, so alpha survives the round trip.
        /// </summary>
        protected Color managementTagColour;
        protected string myostatin;
        protected DateTime scrotalDate;
        protected decimal scrotalSize;
        #endregion

        #region ** constructors

        /// <summary>
        /// Sets every stored field to its empty value: strings to string.Empty, dates to
        /// Constants.BLANK_DATE and several ids to -1, so the derived properties that test for
        /// blank dates or empty strings work on a new animal before anything is loaded.
        /// parentageVerified, customNumber1 and customNumber2 are not assigned here and keep the
        /// language default of zero.
        /// </summary>
        public Animal() : base()
        {
            // Extra has only a getter, so this constructor is the one place it is created; every
            // Extra-backed property relies on it being non-null.
            Extra = new AnimalExtra();

            // animalId stays -1 until DataReader reads the stored key or the PrimaryKey setter
            // assigns one.
            this.animalId = -1;
            this.eartag = string.Empty;
            this.dateOfBirth = Constants.BLANK_DATE;
            this.cattleStatus = 104;
            this.breed = string.Empty;
            this.sire = string.Empty;
            this.geneticDam = string.Empty;
            this.etSurrogateDam = string.Empty;
            this.setOnDam = string.Empty;
            this.managementTag = string.Empty;
            this.managementGroup = -1;
            this.etRef = string.Empty;
            this.calvingEase = 0;
            this.pedigreePrefix = string.Empty;
            this.pedigreeName = string.Empty;
            this.pedigreeRegister = string.Empty;
            this.pedigreeGrade = string.Empty;
            this.pedigreeNumber = string.Empty;
            this.pedigreePercentage = 0;
            this.ai = false;
            this.aiDate = Constants.BLANK_DATE;
            this.aiRef = string.Empty;
            this.colour = string.Empty;
            this.dnaNumber = this.customText1 = this.customText2 = string.Empty;
            this.customDate1 = Constants.BLANK_DATE;
            this.polled = 0;
            this.herd = string.Empty;
            this.animalNotes = string.Empty;
            this.scottishCalfScheme = 2;
            this.assuranceScheme = 0;
            this.dailyRate = 0;
            this.breedingStatus = 0;
            this.countryOfOrigin = -1;
            this.productionType = 0;
            this.toCull = false;
            this.toCullReason = string.Empty;
            this.animalFlag1 = false;
            this.animalFlag1Reason = string.Empty;
            this.animalFlag2 = false;
            this.animalFlag2Reason = string.Empty;
            this.animalFlag3 = false;
            this.animalFlag3Reason = string.Empty;
            this.pelvicDate = Constants.BLANK_DATE;
            this.pelvicWidth = 0;
            this.pelvicHeight = 0;
            this.caesarean = false;
            this.malpresentation = false;
            this.birthVigour = 0;
            this.birthSize = 0;
            this.birthCowTemperament = 0;
            this.sbesStatus = 0;
            this.cropEar = false;
            this.twinStatus = 0;
            this.twinGender = 0;
            this.managementPen = -1;
            this.totalMilkPowderConsumption = 0;
            this.breedSocietyStatus = 0;
            this.breedSociety = 0;
            this.dataOrigin = 0;
            // White is the starting tag colour; Parameters saves it as its ARGB integer.
            this.managementTagColour = Color.White;
            this.myostatin = string.Empty;
            this.scrotalDate = Constants.BLANK_DATE;
            this.scrotalSize = 0;
            // A null countryCode marks the eartag parts as not yet parsed, so the first read of
            // CountryCode, HerdNumber, EartagNumber or EartagNumberNoCheckDigit calls ParseEartag.
            this.countryCode = null;
            this.herdNumber = null;
            this.eartagNumber = null;
            this.eartagNoCheckDigit = null;
        }
        #endregion

        #region ** properties

        /// <summary>
        /// The key the inherited persistence code works with, the same value AnimalId exposes. Its
        /// setter writes animalId directly and does not set dirty, unlike the stored-field setters.
        /// </summary>
        public override int PrimaryKey
        {
            get
            {
                return animalId;
            }

            set
            {
                animalId = value;
            }
        }

        /// <summary>
        /// Read-only view of the key for callers; assigning a key goes through PrimaryKey instead.
        /// </summary>
        public int AnimalId
        {
            get
            {
                return animalId;
            }
        }

        public string Eartag
        {
            get
            {
                return eartag;
            }
            set
            {
                // Returning early on an equal value keeps dirty unchanged when the same text is
                // assigned again. Every stored-field setter below follows this same compare,
                // assign, set dirty sequence.
                if (eartag == value)
                {
                    return;
                }

                eartag = value;
                dirty = true;

                // clear the cache so it's parsed again the next time we access any of the country code, herd number and eartags
                countryCode = null;
            }
        }

        public DateTime DateOfBirth
        {
            get
            {
                return dateOfBirth;
            }
            set
            {
                if (dateOfBirth == value)
                {
                    return;
                }

                dateOfBirth = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Drives Sex, IsMale and IsFemale through Enums.CattleStatus; the constructor starts it at
        /// 104.
        /// </summary>
        public int CattleStatus
        {
            get
            {
                return cattleStatus;
            }
            set
            {
                if (cattleStatus == value)
                {
                    return;
                }

                cattleStatus = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Besides being stored, the breed is passed to Pelvic.Standardise and copied into
        /// offspring's Extra by UpdateChildren.
        /// </summary>
        public string Breed
        {
            get
            {
                return breed;
            }
            set
            {
                if (breed == value)
                {
                    return;
                }

                breed = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Eartag text of the sire; UpdateParents and UpdateChildren match animals by comparing
        /// this text.
        /// </summary>
        public string Sire
        {
            get
            {
                return sire;
            }
            set
            {
                if (sire == value)
                {
                    return;
                }

                sire = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Eartag text of the genetic dam; BirthDam and SucklerDam fall back to it when no
        /// surrogate is recorded.
        /// </summary>
        public string GeneticDam
        {
            get
            {
                return geneticDam;
            }
            set
            {
                if (geneticDam == value)
                {
                    return;
                }

                geneticDam = value;
                dirty = true;
            }
        }

        /// <summary>
        /// A non-empty value makes Et true, and then this dam becomes BirthDam.
        /// </summary>
        public string EtSurrogateDam
        {
            get
            {
                return etSurrogateDam;
            }
            set
            {
                if (etSurrogateDam == value)
                {
                    return;
                }

                etSurrogateDam = value;
                dirty = true;
            }
        }

        /// <summary>
        /// When non-empty it takes precedence over both other dams in SucklerDam.
        /// </summary>
        public string SetOnDam
        {
            get
            {
                return setOnDam;
            }
            set
            {
                if (setOnDam == value)
                {
                    return;
                }

                setOnDam = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Shown in brackets after the eartag by DialogTitle and AnimalTitle, and copied to
        /// offspring as GeneticDamMTag by UpdateChildren.
        /// </summary>
        public string ManagementTag
        {
            get
            {
                return managementTag;
            }
            set
            {
                if (managementTag == value)
                {
                    return;
                }

                managementTag = value;
                dirty = true;
            }
        }

        public int ManagementGroup
        {
            get
            {
                return managementGroup;
            }
            set
            {
                if (managementGroup == value)
                {
                    return;
                }

                managementGroup = value;
                dirty = true;
            }
        }

        public string EtRef
        {
            get
            {
                return etRef;
            }
            set
            {
                if (etRef == value)
                {
                    return;
                }

                etRef = value;
                dirty = true;
            }
        }

        public int CalvingEase
        {
            get
            {
                return calvingEase;
            }
            set
            {
                if (calvingEase == value)
                {
                    return;
                }

                calvingEase = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Joined with PedigreeName by FullPedigreeName, which also goes to offspring through
        /// UpdateChildren.
        /// </summary>
        public string PedigreePrefix
        {
            get
            {
                return pedigreePrefix;
            }
            set
            {
                if (pedigreePrefix == value)
                {
                    return;
                }

                pedigreePrefix = value;
                dirty = true;
            }
        }

        public string PedigreeName
        {
            get
            {
                return pedigreeName;
            }
            set
            {
                if (pedigreeName == value)
                {
                    return;
                }

                pedigreeName = value;
                dirty = true;
            }
        }

        public string PedigreeRegister
        {
            get
            {
                return pedigreeRegister;
            }
            set
            {
                if (pedigreeRegister == value)
                {
                    return;
                }

                pedigreeRegister = value;
                dirty = true;
            }
        }

        public string PedigreeGrade
        {
            get
            {
                return pedigreeGrade;
            }
            set
            {
                if (pedigreeGrade == value)
                {
                    return;
                }

                pedigreeGrade = value;
                dirty = true;
            }
        }

        public string PedigreeNumber
        {
            get
            {
                return pedigreeNumber;
            }
            set
            {
                if (pedigreeNumber == value)
                {
                    return;
                }

                pedigreeNumber = value;
                dirty = true;
            }
        }

        public decimal PedigreePercentage
        {
            get
            {
                return pedigreePercentage;
            }
            set
            {
                if (pedigreePercentage == value)
                {
                    return;
                }

                pedigreePercentage = value;
                dirty = true;
            }
        }

        public bool Ai
        {
            get
            {
                return ai;
            }
            set
            {
                if (ai == value)
                {
                    return;
                }

                ai = value;
                dirty = true;
            }
        }

        public DateTime AiDate
        {
            get
            {
                return aiDate;
            }
            set
            {
                if (aiDate == value)
                {
                    return;
                }

                aiDate = value;
                dirty = true;
            }
        }

        public string AiRef
        {
            get
            {
                return aiRef;
            }
            set
            {
                if (aiRef == value)
                {
                    return;
                }

                aiRef = value;
                dirty = true;
            }
        }

        /// <summary>The animal's DNA sample or profile number.</summary>
        public string DnaNumber { get { return dnaNumber; } set { if (dnaNumber == value) return; dnaNumber = value; dirty = true; } }

        /// <summary>
        /// The user's own columns; their captions come from Settings.Cattle.CustomColumn or the
        /// animal list's grid layout.
        /// </summary>
        public string CustomText1 { get { return customText1; } set { if (customText1 == value) return; customText1 = value; dirty = true; } }
        public string CustomText2 { get { return customText2; } set { if (customText2 == value) return; customText2 = value; dirty = true; } }
        public DateTime CustomDate1 { get { return customDate1; } set { if (customDate1 == value) return; customDate1 = value; dirty = true; } }
        public decimal CustomNumber1 { get { return customNumber1; } set { if (customNumber1 == value) return; customNumber1 = value; dirty = true; } }
        public decimal CustomNumber2 { get { return customNumber2; } set { if (customNumber2 == value) return; customNumber2 = value; dirty = true; } }

        public string Colour
        {
            get
            {
                return colour;
            }
            set
            {
                if (colour == value)
                {
                    return;
                }

                colour = value;
                dirty = true;
            }
        }

        public int Polled
        {
            get
            {
                return polled;
            }
            set
            {
                if (polled == value)
                {
                    return;
                }

                polled = value;
                dirty = true;
            }
        }

        public string Herd
        {
            get
            {
                return herd;
            }
            set
            {
                if (herd == value)
                {
                    return;
                }

                herd = value;
                dirty = true;
            }
        }

        public string AnimalNotes
        {
            get
            {
                return animalNotes;
            }
            set
            {
                if (animalNotes == value)
                {
                    return;
                }

                animalNotes = value;
                dirty = true;
            }
        }

        public int ScottishCalfScheme
        {
            get
            {
                return scottishCalfScheme;
            }
            set
            {
                if (scottishCalfScheme == value)
                {
                    return;
                }

                scottishCalfScheme = value;
                dirty = true;
            }
        }

        public int AssuranceScheme
        {
            get
            {
                return assuranceScheme;
            }
            set
            {
                if (assuranceScheme == value)
                {
                    return;
                }

                assuranceScheme = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Per-day cost that TotalDailyRate, TotalDailyRateTransactional and therefore BasicProfit
        /// multiply by a day count.
        /// </summary>
        public decimal DailyRate
        {
            get
            {
                return dailyRate;
            }
            set
            {
                if (dailyRate == value)
                {
                    return;
                }

                dailyRate = value;
                dirty = true;
            }
        }

        public int BreedingStatus
        {
            get
            {
                return breedingStatus;
            }
            set
            {
                if (breedingStatus == value)
                {
                    return;
                }

                breedingStatus = value;
                dirty = true;
            }
        }

        public int CountryOfOrigin
        {
            get
            {
                return countryOfOrigin;
            }
            set
            {
                if (countryOfOrigin == value)
                {
                    return;
                }

                countryOfOrigin = value;
                dirty = true;
            }
        }

        public int ProductionType
        {
            get
            {
                return productionType;
            }
            set
            {
                if (productionType == value)
                {
                    return;
                }

                productionType = value;
                dirty = true;
            }
        }

        public bool ToCull
        {
            get
            {
                return toCull;
            }
            set
            {
                if (toCull == value)
                {
                    return;
                }

                toCull = value;
                dirty = true;
            }
        }

        public string ToCullReason
        {
            get
            {
                return toCullReason;
            }
            set
            {
                if (toCullReason == value)
                {
                    return;
                }

                toCullReason = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Any of the three flags being set makes IsFlagged true; the matching reason strings are
        /// stored separately and do not affect it.
        /// </summary>
        public bool AnimalFlag1
        {
            get
            {
                return animalFlag1;
            }
            set
            {
                if (animalFlag1 == value)
                {
                    return;
                }

                animalFlag1 = value;
                dirty = true;
            }
        }

        public string AnimalFlag1Reason
        {
            get
            {
                return animalFlag1Reason;
            }
            set
            {
                if (animalFlag1Reason == value)
                {
                    return;
                }

                animalFlag1Reason = value;
                dirty = true;
            }
        }

        public bool AnimalFlag2
        {
            get
            {
                return animalFlag2;
            }
            set
            {
                if (animalFlag2 == value)
                {
                    return;
                }

                animalFlag2 = value;
                dirty = true;
            }
        }

        public string AnimalFlag2Reason
        {
            get
            {
                return animalFlag2Reason;
            }
            set
            {
                if (animalFlag2Reason == value)
                {
                    return;
                }

                animalFlag2Reason = value;
                dirty = true;
            }
        }

        public bool AnimalFlag3
        {
            get
            {
                return animalFlag3;
            }
            set
            {
                if (animalFlag3 == value)
                {
                    return;
                }

                animalFlag3 = value;
                dirty = true;
            }
        }

        public string AnimalFlag3Reason
        {
            get
            {
                return animalFlag3Reason;
            }
            set
            {
                if (animalFlag3Reason == value)
                {
                    return;
                }

                animalFlag3Reason = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Date on which pelvicWidth and pelvicHeight were measured; Pelvic.Standardise takes it
        /// together with the date of birth.
        /// </summary>
        public DateTime PelvicDate
        {
            get
            {
                return pelvicDate;
            }
            set
            {
                if (pelvicDate == value)
                {
                    return;
                }

                pelvicDate = value;
                dirty = true;
            }
        }

        public decimal PelvicWidth
        {
            get
            {
                return pelvicWidth;
            }
            set
            {
                if (pelvicWidth == value)
                {
                    return;
                }

                pelvicWidth = value;
                dirty = true;
            }
        }

        public decimal PelvicHeight
        {
            get
            {
                return pelvicHeight;
            }
            set
            {
                if (pelvicHeight == value)
                {
                    return;
                }

                pelvicHeight = value;
                dirty = true;
            }
        }

        public bool Caesarean
        {
            get
            {
                return caesarean;
            }
            set
            {
                if (caesarean == value)
                {
                    return;
                }

                caesarean = value;
                dirty = true;
            }
        }

        public bool Malpresentation
        {
            get
            {
                return malpresentation;
            }
            set
            {
                if (malpresentation == value)
                {
                    return;
                }

                malpresentation = value;
                dirty = true;
            }
        }

        public int BirthVigour
        {
            get
            {
                return birthVigour;
            }
            set
            {
                if (birthVigour == value)
                {
                    return;
                }

                birthVigour = value;
                dirty = true;
            }
        }

        public int BirthSize
        {
            get
            {
                return birthSize;
            }
            set
            {
                if (birthSize == value)
                {
                    return;
                }

                birthSize = value;
                dirty = true;
            }
        }

        public int BirthCowTemperament
        {
            get
            {
                return birthCowTemperament;
            }
            set
            {
                if (birthCowTemperament == value)
                {
                    return;
                }

                birthCowTemperament = value;
                dirty = true;
            }
        }

        /// <summary>Whether DNA testing has confirmed the animal's parents (Enums.ParentageVerified).</summary>
        public int ParentageVerified
        {
            get { return parentageVerified; }
            set { if (parentageVerified == value) { return; } parentageVerified = value; dirty = true; }
        }

        public int SbesStatus
        {
            get
            {
                return sbesStatus;
            }
            set
            {
                if (sbesStatus == value)
                {
                    return;
                }

                sbesStatus = value;
                dirty = true;
            }
        }

        public bool CropEar
        {
            get
            {
                return cropEar;
            }
            set
            {
                if (cropEar == value)
                {
                    return;
                }

                cropEar = value;
                dirty = true;
            }
        }

        public int TwinStatus
        {
            get
            {
                return twinStatus;
            }
            set
            {
                if (twinStatus == value)
                {
                    return;
                }

                twinStatus = value;
                dirty = true;
            }
        }

        public int TwinGender
        {
            get
            {
                return twinGender;
            }
            set
            {
                if (twinGender == value)
                {
                    return;
                }

                twinGender = value;
                dirty = true;
            }
        }

        public int ManagementPen
        {
            get
            {
                return managementPen;
            }
            set
            {
                if (managementPen == value)
                {
                    return;
                }

                managementPen = value;
                dirty = true;
            }
        }

        public decimal TotalMilkPowderConsumption
        {
            get
            {
                return totalMilkPowderConsumption;
            }
            set
            {
                if (totalMilkPowderConsumption == value)
                {
                    return;
                }

                totalMilkPowderConsumption = value;
                dirty = true;
            }
        }

        public int BreedSociety
        {
            get
            {
                return breedSociety;
            }
            set
            {
                if (breedSociety == value)
                {
                    return;
                }

                breedSociety = value;
                dirty = true;
            }
        }

        public int BreedSocietyStatus
        {
            get
            {
                return breedSocietyStatus;
            }
            set
            {
                if (breedSocietyStatus == value)
                {
                    return;
                }

                breedSocietyStatus = value;
                dirty = true;
            }
        }

        public int DataOrigin
        {
            get
            {
                return dataOrigin;
            }
            set
            {
                if (dataOrigin == value)
                {
                    return;
                }

                dataOrigin = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Color equality also compares how a colour was created, so Color.White and a
        /// Color.FromArgb value with the same ARGB are unequal. Assigning one over the other
        /// therefore still sets dirty, and a loaded colour never equals a named constant.
        /// </summary>
        public Color ManagementTagColour
        {
            get
            {
                return managementTagColour;
            }
            set
            {
                if (managementTagColour == value)
                {
                    return;
                }

                managementTagColour = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Semicolon-separated code:value pairs as read by the Myostatin properties below; the
        /// setter stores the text as given.
        /// </summary>
        public string Myostatin
        {
            get
            {
                return myostatin;
            }
            set
            {
                if (myostatin == value)
                {
                    return;
                }

                myostatin = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Measuring date for ScrotalSize; ScrotalMinimum and ScrotalPassed look up the minimum for
        /// the age in months on this date.
        /// </summary>
        public DateTime ScrotalDate
        {
            get
            {
                return scrotalDate;
            }
            set
            {
                if (scrotalDate == value)
                {
                    return;
                }

                scrotalDate = value;
                dirty = true;
            }
        }

        public decimal ScrotalSize
        {
            get
            {
                return scrotalSize;
            }
            set
            {
                if (scrotalSize == value)
                {
                    return;
                }

                scrotalSize = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Cache of the parsed eartag. Null doubles as the not-parsed marker for all four parts,
        /// which is why each getter below tests countryCode rather than its own field. If
        /// ParseEartag itself leaves countryCode null, every read parses again.
        /// </summary>
        protected string countryCode;
        public string CountryCode
        {
            get
            {
                if (countryCode == null)
                {
                    ParseEartag();
                }

                return countryCode;
            }
        }
        protected string herdNumber;
        public string HerdNumber
        {
            get
            {
                if (countryCode == null)
                {
                    ParseEartag();
                }

                return herdNumber;
            }
        }
        protected string eartagNumber;
        public string EartagNumber
        {
            get
            {
                if (countryCode == null)
                {
                    ParseEartag();
                }

                return eartagNumber;
            }
        }
        protected string eartagNoCheckDigit;
        /// <summary>
        /// Set by ParseEartag from EartagNumber; see there for the six-character rule.
        /// </summary>
        public string EartagNumberNoCheckDigit
        {
            get
            {
                if (countryCode == null)
                {
                    ParseEartag();
                }

                return eartagNoCheckDigit;
            }
        }

        /// <summary>
        /// Two-valued: any status that Enums.CattleStatus.IsMale rejects reads as F.
        /// </summary>
        public string Sex
        {
            get
            {
                return Enums.CattleStatus.IsMale(cattleStatus) ? "M" : "F";
            }
        }

        /// <summary>
        /// True whenever a surrogate dam is recorded; BirthDam and SucklerDam branch on it.
        /// </summary>
        public bool Et
        {
            get
            {
                return etSurrogateDam != string.Empty;
            }
        }

        /// <summary>
        /// The surrogate dam when Et is true, otherwise the genetic dam.
        /// </summary>
        public string BirthDam
        {
            get
            {
                return Et ? etSurrogateDam : geneticDam;
            }
        }

        /// <summary>
        /// setOnDam wins when recorded, otherwise BirthDam's choice applies. Example: genetic dam A
        /// and surrogate B with no set-on dam gives B; recording set-on dam C makes it C.
        /// </summary>
        public string SucklerDam
        {
            get
            {
                return setOnDam.Empty() ? (Et ? etSurrogateDam : geneticDam) : setOnDam;
            }
        }

        /// <summary>
        /// Filled by Extra.DataReader from the same row as this animal. The read-only properties
        /// from OnFarm down to BirthDamTeatScore only forward to it and have no setters here.
        /// UpdateChildren changes these values on other animals and saves them through Extra.Update
        /// rather than through the animal's own dirty tracking.
        /// </summary>
        public AnimalExtra Extra { get; }

        /// <summary>
        /// Compared with OnFarmStatus.On by OnFarmDetail.
        /// </summary>
        public int OnFarm
        {
            get
            {
                return Extra.OnFarm;
            }
        }

        public bool BornOnFarm
        {
            get
            {
                return Extra.BornOnFarm;
            }
        }

        public int Location
        {
            get
            {
                return Extra.Location;
            }
        }

        public DateTime ArrivalDate
        {
            get
            {
                return Extra.ArrivalDate;
            }
        }

        /// <summary>
        /// BLANK_FUTURE_DATE here means the animal has not left; DaysOnFarm,
        /// DaysOnFarmTransactional and AgeInMonthsAtDeparture substitute today in that case.
        /// </summary>
        public DateTime DepartureDate
        {
            get
            {
                return Extra.DepartureDate;
            }
        }

        public string EidNumber
        {
            get
            {
                return Extra.EidNumber;
            }
        }

        public decimal PurchasePrice
        {
            get
            {
                return Extra.PurchasePrice;
            }
        }

        public decimal PurchasedWeight
        {
            get
            {
                return Extra.PurchasedWeight;
            }
        }

        public int LocationPurchasedFrom
        {
            get
            {
                return Extra.LocationPurchasedFrom;
            }
        }

        /// <summary>
        /// BLANK_DATE means no purchase is recorded, which DaysSincePurchase,
        /// DaysOnFarmTransactional and the purchase-to-last gain each test for.
        /// </summary>
        public DateTime PurchaseDate
        {
            get
            {
                return Extra.PurchaseDate;
            }
        }

        public decimal SalePrice
        {
            get
            {
                return Extra.SalePrice;
            }
        }

        public decimal SaleWeight
        {
            get
            {
                return Extra.SaleWeight;
            }
        }

        public int LocationSaleTo
        {
            get
            {
                return Extra.LocationSaleTo;
            }
        }

        public DateTime SaleDate
        {
            get
            {
                return Extra.SaleDate;
            }
        }

        /// <summary>
        /// Latest of up to three recorded weights, alongside PreviousWeight and ThirdLastWeight;
        /// the daily gain properties below pair these with FirstWeight.
        /// </summary>
        public decimal LastWeight
        {
            get
            {
                return Extra.LastWeight;
            }
        }

        public DateTime LastCalved
        {
            get
            {
                return Extra.LastCalved;
            }
        }

        public string SireName
        {
            get
            {
                return Extra.SireName;
            }
        }

        public string GeneticDamName
        {
            get
            {
                return Extra.GeneticDamName;
            }
        }

        /// <summary>
        /// Read by InMeatWithdrawal against today's date.
        /// </summary>
        public DateTime MeatWithdrawalEnds
        {
            get
            {
                return Extra.MeatWithdrawalEnds;
            }
        }

        public DateTime DairyWithdrawalEnds
        {
            get
            {
                return Extra.DairyWithdrawalEnds;
            }
        }

        public bool TreatmentNeedsChecking
        {
            get
            {
                return Extra.TreatmentNeedsChecking;
            }
        }

        public DateTime CalfDueDate
        {
            get
            {
                return Extra.CalfDueDate;
            }
        }

        public DateTime LastServiceDate
        {
            get
            {
                return Extra.LastServiceDate;
            }
        }

        public int ServicesSinceLastCalf
        {
            get
            {
                return Extra.ServicesSinceLastCalf;
            }
        }

        public decimal BirthWeight
        {
            get
            {
                return Extra.BirthWeight;
            }
        }

        public decimal FirstWeight
        {
            get
            {
                return Extra.FirstWeight;
            }
        }

        public DateTime FirstWeightDate
        {
            get
            {
                return Extra.FirstWeightDate;
            }
        }

        public DateTime LastWeightDate
        {
            get
            {
                return Extra.LastWeightDate;
            }
        }

        public decimal PreviousWeight
        {
            get
            {
                return Extra.PreviousWeight;
            }
        }

        public DateTime PreviousWeightDate
        {
            get
            {
                return Extra.PreviousWeightDate;
            }
        }

        public DateTime DeathDate
        {
            get
            {
                return Extra.DeathDate;
            }
        }

        public string LastServiceBull
        {
            get
            {
                return Extra.LastServiceBull;
            }
        }

        public DateTime PreviousCalved
        {
            get
            {
                return Extra.PreviousCalved;
            }
        }

        public int AverageCalvingInterval
        {
            get
            {
                return Extra.AverageCalvingInterval;
            }
        }

        public int PreSaleLocation
        {
            get
            {
                return Extra.PreSaleLocation;
            }

        }

        public decimal WeaningWeight
        {
            get
            {
                return Extra.WeaningWeight;
            }
        }

        public DateTime WeaningDate
        {
            get
            {
                return Extra.WeaningDate;
            }
        }

        public decimal Weight100Days
        {
            get
            {
                return Extra.Weight100Days;
            }
        }

        public decimal Weight200Days
        {
            get
            {
                return Extra.Weight200Days;
            }
        }

        public decimal Weight300Days
        {
            get
            {
                return Extra.Weight300Days;
            }
        }

        public decimal Weight400Days
        {
            get
            {
                return Extra.Weight400Days;
            }
        }

        public decimal Weight500Days
        {
            get
            {
                return Extra.Weight500Days;
            }
        }

        public decimal Weight600Days
        {
            get
            {
                return Extra.Weight600Days;
            }
        }

        /// <summary>
        /// Base date for TbTestExpires and TbTestExpiresDays.
        /// </summary>
        public DateTime LastTbTest
        {
            get
            {
                return Extra.LastTbTest;
            }
        }

        public string GeneticDamMTag
        {
            get
            {
                return Extra.GeneticDamMTag;
            }
        }

        public DateTime LastTreatmentDate
        {
            get
            {
                return Extra.LastTreatmentDate;
            }
        }

        public string LastGeneticCalfEartag
        {
            get
            {
                return Extra.LastGeneticCalfEartag;
            }
        }

        public string LastGeneticCalfMTag
        {
            get
            {
                return Extra.LastGeneticCalfMTag;
            }
        }

        public int LastServicePdResult
        {
            get
            {
                return Extra.LastServicePdResult;
            }
        }

        public decimal AverageCalfSalePrice
        {
            get
            {
                return Extra.AverageCalfSalePrice;
            }
        }

        public int CurrentPdStatus
        {
            get
            {
                return Extra.CurrentPdStatus;
            }
        }

        public decimal ThirdLastWeight
        {
            get
            {
                return Extra.ThirdLastWeight;
            }
        }
        public DateTime ThirdLastWeightDate
        {
            get
            {
                return Extra.ThirdLastWeightDate;
            }
        }
        public string BvdTagNumber
        {
            get
            {
                return Extra.BvdTagNumber;
            }
        }
        public DateTime LastBvdTestDate
        {
            get
            {
                return Extra.LastBvdTestDate;
            }
        }
        public int LastBvdTestResult
        {
            get
            {
                return Extra.LastBvdTestResult;
            }
        }
        public bool HasBvdTestPositive
        {
            get
            {
                return Extra.HasBvdTestPositive;
            }
        }
        /// <summary>
        /// Breed codes of the parents; ApproxAberdeenAngus compares these two values.
        /// </summary>
        public string GeneticDamBreed
        {
            get
            {
                return Extra.GeneticDamBreed;
            }
        }
        public string SireBreed
        {
            get
            {
                return Extra.SireBreed;
            }
        }
        public DateTime LastBodyConditionDate
        {
            get
            {
                return Extra.LastBodyConditionDate;
            }
        }
        public decimal LastBodyConditionScore
        {
            get
            {
                return Extra.LastBodyConditionScore;
            }
        }
        public DateTime PreviousBodyConditionDate
        {
            get
            {
                return Extra.PreviousBodyConditionDate;
            }
        }
        public decimal PreviousBodyConditionScore
        {
            get
            {
                return Extra.PreviousBodyConditionScore;
            }
        }
        public decimal AnimalDeadWeight
        {
            get
            {
                return Extra.AnimalDeadWeight;
            }
        }
        public int CalfCount
        {
            get
            {
                return Extra.CalfCount;
            }
        }
        public int LastUdderScore
        {
            get
            {
                return Extra.LastUdderScore;
            }
        }
        public int LastTeatScore
        {
            get
            {
                return Extra.LastTeatScore;
            }
        }
        public int BirthDamUdderScore
        {
            get
            {
                return Extra.BirthDamUdderScore;
            }
        }
        public int BirthDamTeatScore
        {
            get
            {
                return Extra.BirthDamTeatScore;
            }
        }

        // calculated fields

        public string FullPedigreeName
        {
            get
            {
                // Trim removes the joining space when either part is empty, so an empty prefix
                // with the name Star gives Star rather than a leading space.
                return (pedigreePrefix + " " + pedigreeName).Trim();
            }
        }

        public int AgeInDays
        {
            get
            {
                // Counted by the Difference helper from the date of birth to today; AgeInDaysOn
                // does the same for any given date.
                return dateOfBirth.Difference(DateTime.Today, 3).Days;
            }
        }

        public int AgeInMonths
        {
            get
            {
                // Whole months from birth to today; AgeInMonthsOn is the variant for another date
                // and is what the scrotal checks use.
                return dateOfBirth.Difference(DateTime.Today, 1).Months;
            }
        }

        public bool IsFlagged
        {
            get
            {
                return AnimalFlag1 || AnimalFlag2 || AnimalFlag3;
            }
        }

        public int DaysSinceLastCalved
        {
            get
            {
                // -1 signals no calving recorded, so callers can tell it apart from calving today,
                // which gives 0.
                if (Extra.LastCalved == Constants.BLANK_DATE)
                {
                    return -1;
                }

                return Convert.ToInt32(DateTime.Today.Subtract(Extra.LastCalved).TotalDays);
            }
        }
        public int DaysSinceBirth
        {
            get
            {
                // A blank or future date of birth gives 0 rather than a negative count.
                if (dateOfBirth == Constants.BLANK_DATE || dateOfBirth > DateTime.Today)
                {
                    return 0;
                }

                return Convert.ToInt32(DateTime.Today.Subtract(dateOfBirth).TotalDays);
            }
        }

        public DateTime DateTurnsThirtyMonths
        {
            get
            {
                // AddMonths keeps the day of the month where it exists and otherwise uses the
                // month's last day, so a birth on the 31st reaches thirty months on the last day
                // of a shorter month.
                return dateOfBirth.AddMonths(30);
            }
        }
        public int DaysTurnsThirtyMonths
        {
            get
            {
                var d = DateTurnsThirtyMonths;

                // Days still to go, floored at 0 once the date has passed; the day itself also
                // gives 0.
                return d < DateTime.Today ? 0 : Convert.ToInt32(d.Subtract(DateTime.Today).TotalDays);
            }
        }

        public bool InMeatWithdrawal
        {
            get
            {
                // Inclusive: a withdrawal ending today still counts as in withdrawal.
                return Extra.MeatWithdrawalEnds >= DateTime.Today;
            }
        }

        public bool InDairyWithdrawal
        {
            get
            {
                return Extra.DairyWithdrawalEnds >= DateTime.Now;
            }
        }

        public int DaysOnFarm
        {
            get
            {
                // A departure of BLANK_FUTURE_DATE means still on farm, so the count runs from
                // arrival to today; otherwise it runs from arrival to departure. The int cast
                // drops any part day. Example: arrived 40 days ago and not departed gives 40.
                return (Extra.DepartureDate == Constants.BLANK_FUTURE_DATE) ? (int)DateTime.Today.Subtract(Extra.ArrivalDate).TotalDays :
                    (int)Extra.DepartureDate.Subtract(Extra.ArrivalDate).TotalDays;
            }
        }

        public decimal TotalDailyRate
        {
            get
            {
                // Accrued daily cost over DaysOnFarm. Example: 200 days at a rate of 1.50 gives
                // 300.
                return DaysOnFarm * dailyRate;
            }
        }

        /// <summary>
        /// Days on farm counted from the purchase date, or from birth for a calf born here, and
        /// from the arrival date when neither is recorded, up to the departure date or today.
        /// </summary>
        public int DaysOnFarmTransactional
        {
            get
            {
                // Example: a home-bred animal with no purchase and a later arrival date still
                // counts from birth, since BornOnFarm is checked before the arrival date.
                DateTime from = Extra.PurchaseDate != Constants.BLANK_DATE ? Extra.PurchaseDate : Extra.BornOnFarm ? dateOfBirth : Extra.ArrivalDate;
                DateTime to = Extra.DepartureDate == Constants.BLANK_FUTURE_DATE ? DateTime.Today : Extra.DepartureDate;
                // The int cast truncates any part day.
                return (int)to.Subtract(from).TotalDays;
            }
        }

        /// <summary>
        /// Same costing as TotalDailyRate but over DaysOnFarmTransactional.
        /// </summary>
        public decimal TotalDailyRateTransactional => DaysOnFarmTransactional * dailyRate;

        /// <summary>Age in months on the departure date, or today for an animal still on farm.</summary>
        public int AgeInMonthsAtDeparture => dateOfBirth.Difference(Extra.DepartureDate == Constants.BLANK_FUTURE_DATE ? DateTime.Today : Extra.DepartureDate, 1).Months;

        /// <summary>
        /// Formats the stored eartag through TagParser.ToSpaced with a single space as separator.
        /// </summary>
        public string FullEartagSpaced => TagParser.ToSpaced(eartag, " ", 0);

        /// <summary>The eartag with the check digit left out, for sorting tags by herd and number.</summary>
        public string FullEartagNoCheckDigit => CountryCode + HerdNumber + EartagNumberNoCheckDigit;

        /// <summary>
        /// Cache for PurchasePreviousOwner. Null means not looked up yet. The -1 result is cached
        /// too, so an animal with no purchase does not trigger a repeat load. ShallowCopy carries
        /// the cached value into the copy.
        /// </summary>
        private int? purchasePreviousOwner;

        /// <summary>
        /// The previous owner (contact id) on the animal's latest purchase, or -1 when it was not
        /// bought; read from the purchase once per loaded animal.
        /// </summary>
        public int PurchasePreviousOwner => purchasePreviousOwner ?? (purchasePreviousOwner = PurchaseFactory.LoadAnimalMostRecent(animalId)?.PreviousOwner ?? -1).Value;

        public decimal BasicProfit
        {
            get
            {
                // Sale price less accrued daily cost less purchase price. Example: sold for 1000,
                // bought for 500, 200 days at 1.50 gives 1000 - 300 - 500 = 200.
                return Extra.SalePrice - TotalDailyRate - Extra.PurchasePrice;
            }
        }

        public decimal BasicProfitPerDay
        {
            get
            {
                var days = DaysOnFarm;

                // Same profit spread over DaysOnFarm, with 0 days returning zero instead of
                // dividing by zero; the example above gives 200 / 200 = 1.
                return (days == 0) ? decimal.Zero : (Extra.SalePrice - TotalDailyRate - Extra.PurchasePrice) / days;
            }
        }

        public decimal DailyLiveWeightGain
        {
            get
            {
                // Gain from the first recorded weight to the latest over the helper's day count,
                // rounded to two places with midpoints away from zero. Example: 200 kg then 260 kg
                // sixty days apart gives 1.00 kg a day. Zero days gives zero.
                var days = Extra.FirstWeightDate.Difference(Extra.LastWeightDate, 3).Days;

                return (days == 0) ? decimal.Zero : Math.Round((Extra.LastWeight - Extra.FirstWeight) / days, 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal PreviousDailyLiveWeightGain
        {
            get
            {
                // Without a previous weight there is nothing to measure, so zero is returned
                // before any date difference is taken.
                if (Extra.PreviousWeight == decimal.Zero)
                {
                    return decimal.Zero;
                }

                // Measures from the first weight to the previous weight, not between consecutive
                // weighings.
                var days = Extra.FirstWeightDate.Difference(Extra.PreviousWeightDate, 3).Days;

                return (days == 0) ? decimal.Zero : Math.Round((Extra.PreviousWeight - Extra.FirstWeight) / days, 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal ThirdLastDailyLiveWeightGain
        {
            get
            {
                // Same shape as PreviousDailyLiveWeightGain, from the first weight to the
                // third-last weight.
                if (Extra.ThirdLastWeight == decimal.Zero)
                {
                    return decimal.Zero;
                }

                var days = Extra.FirstWeightDate.Difference(Extra.ThirdLastWeightDate, 3).Days;

                return (days == 0) ? decimal.Zero : Math.Round((Extra.ThirdLastWeight - Extra.FirstWeight) / days, 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal RecentDailyLiveWeightGain
        {
            get
            {
                // Needs a previous weighing date; a blank date gives zero. This is the gain
                // between the last two weighings, and WeightProgression uses it.
                if (Extra.PreviousWeightDate == Constants.BLANK_DATE)
                {
                    return decimal.Zero;
                }

                // Example: 300 kg then 318 kg fifteen days later gives 1.20.
                var days = Extra.PreviousWeightDate.Difference(Extra.LastWeightDate, 3).Days;

                return (days == 0) ? decimal.Zero : Math.Round((Extra.LastWeight - Extra.PreviousWeight) / days, 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal ThirdLastToFirstLastDailyLiveWeightGain
        {
            get
            {
                // Spans from the third-last to the last weighing; a blank third-last date gives
                // zero.
                if (Extra.ThirdLastWeightDate == Constants.BLANK_DATE)
                {
                    return decimal.Zero;
                }

                var days = Extra.ThirdLastWeightDate.Difference(Extra.LastWeightDate, 3).Days;

                return (days == 0) ? decimal.Zero : Math.Round((Extra.LastWeight - Extra.ThirdLastWeight) / days, 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal ThirdLastToSecondLastDailyLiveWeightGain
        {
            get
            {
                // Spans third-last to previous, the earlier of the two intervals.
                if (Extra.ThirdLastWeightDate == Constants.BLANK_DATE)
                {
                    return decimal.Zero;
                }

                var days = Extra.ThirdLastWeightDate.Difference(Extra.PreviousWeightDate, 3).Days;

                return (days == 0) ? decimal.Zero : Math.Round((Extra.PreviousWeight - Extra.ThirdLastWeight) / days, 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal DailyLiveWeightGainPurchaseToLast
        {
            get
            {
                // Returns -1, not zero, when the purchase date, last weight date or purchased
                // weight is missing, so callers can tell no data from no gain; a same-day weighing
                // still gives zero.
                if (Extra.PurchaseDate == Constants.BLANK_DATE || Extra.LastWeightDate == Constants.BLANK_DATE || Extra.PurchasedWeight == decimal.Zero)
                {
                    return decimal.MinusOne;
                }

                // Example: bought at 250 kg and last weighed at 310 kg forty days later gives
                // 1.50.
                var days = Extra.PurchaseDate.Difference(Extra.LastWeightDate, 3).Days;

                return (days == 0) ? decimal.Zero : Math.Round((Extra.LastWeight - Extra.PurchasedWeight) / days, 2, MidpointRounding.AwayFromZero);
            }
        }

        public int DaysSinceLastWeight
        {
            get
            {
                // -1 when the animal has never been weighed.
                if (Extra.LastWeightDate == Constants.BLANK_DATE)
                {
                    return -1;
                }

                return Convert.ToInt32(DateTime.Today.Subtract(Extra.LastWeightDate).TotalDays);
            }
        }

        public bool InWithdrawal
        {
            get
            {
                // True if either withdrawal is active.
                return InMeatWithdrawal || InDairyWithdrawal;
            }
        }

        public int LastCalvingInterval
        {
            get
            {
                // Days between the two latest calvings, or -1 if either is missing. Example: a
                // previous calving 370 days before the last gives 370.
                return (Extra.PreviousCalved == Constants.BLANK_DATE || Extra.LastCalved == Constants.BLANK_DATE) ? -1 :
                    (int)Extra.LastCalved.Subtract(Extra.PreviousCalved).TotalDays;
            }
        }

        public string OnFarmDetail
        {
            get
            {
                // Checks in order: on farm, then a real death date, then a real sale date;
                // BLANK_DATE and BLANK_FUTURE_DATE both count as no date. An off-farm animal with
                // neither date becomes Off Farm.
                if (Extra.OnFarm == OnFarmStatus.On)
                {
                    return "On Farm";
                }

                return ((Extra.DeathDate != Constants.BLANK_DATE) && (Extra.DeathDate != Constants.BLANK_FUTURE_DATE)) ? "Dead" :
                    ((Extra.SaleDate != Constants.BLANK_DATE) && (Extra.SaleDate != Constants.BLANK_FUTURE_DATE)) ? "Sold" : "Off Farm";
            }
        }

        public int WeaningDays
        {
            get
            {
                // Age in days at weaning; 0 when either date is missing.
                if (Extra.WeaningDate == Constants.BLANK_DATE || dateOfBirth == Constants.BLANK_DATE)
                {
                    return 0;
                }

                return (int)Extra.WeaningDate.Subtract(dateOfBirth).TotalDays;
            }
        }

        public decimal WeaningGain
        {
            get
            {
                // Daily gain from first weight to weaning weight. Unlike the other gain figures it
                // divides by TotalDays directly, so part days count. Example: 40 kg to 240 kg over
                // 200 days gives 1.00.
                if (Extra.WeaningDate == Constants.BLANK_DATE || Extra.FirstWeightDate == Constants.BLANK_DATE)
                {
                    return decimal.Zero;
                }

                var days = Convert.ToDecimal(Extra.WeaningDate.Subtract(Extra.FirstWeightDate).TotalDays);

                return (days == 0) ? decimal.Zero : Math.Round((Extra.WeaningWeight - Extra.FirstWeight) / days, 2, MidpointRounding.AwayFromZero);
            }
        }

        public int DaysSinceLastService
        {
            get
            {
                // -1 when no service is recorded.
                if (Extra.LastServiceDate == Constants.BLANK_DATE)
                {
                    return -1;
                }

                return Convert.ToInt32(DateTime.Today.Subtract(Extra.LastServiceDate).TotalDays);
            }
        }

        public decimal PelvicArea
        {
            get
            {
                // Zero when either measure is missing, and the properties below treat zero area as
                // not measured.
                return pelvicWidth * pelvicHeight;
            }
        }

        public bool PelvicAcceptable
        {
            get
            {
                // An unmeasured animal counts as acceptable; otherwise the standardised area
                // decides.
                return PelvicArea == decimal.Zero || Pelvic.Acceptable(PelvicStandardised);
            }
        }

        public string PelvicResult
        {
            get
            {
                // Dash for unmeasured, then Passed or Too Low from the same test PelvicAcceptable
                // uses.
                return (PelvicArea == decimal.Zero) ? "-" : Pelvic.Acceptable(PelvicStandardised) ? "Passed" : "Too Low";
            }
        }

        public decimal PelvicStandardised
        {
            get
            {
                // Standardisation takes the date of birth, the measuring date, the raw area and
                // the breed; unmeasured animals give zero without calling it.
                return (PelvicArea == decimal.Zero) ? decimal.Zero : Pelvic.Standardise(dateOfBirth, pelvicDate, PelvicArea, breed);
            }
        }

        public decimal ScrotalMinimum
        {
            get
            {
                // Minimum for the age in whole months on the measuring date; zero when no
                // measuring date is recorded.
                return (scrotalDate == Constants.BLANK_DATE) ? decimal.Zero : Scrotal.Minimum(AgeInMonthsOn(scrotalDate));
            }
        }
        public bool ScrotalPassed
        {
            get
            {
                // Fails when undated even if a size is stored; otherwise passes at or above the
                // same minimum ScrotalMinimum reports.
                return scrotalDate != Constants.BLANK_DATE && scrotalSize >= Scrotal.Minimum(AgeInMonthsOn(scrotalDate));
            }
        }
        public decimal HundredKgPrice
        {
            get
            {
                // Cost of bringing a calf to 100 kg. Each kilogram below 100 costs
                // CattleHundredUnderKg, and the purchase price and a fixed CattleHundredKgRearing
                // are added. Example: 60 kg, rate 2, bought for 100, rearing 50 gives 40 x 2 + 100
                // + 50 = 230.
                if (Extra.PurchasedWeight < 75)
                {
                    return ((100 - Extra.PurchasedWeight) * Globals.BusinessDetails.Cattle.CattleHundredUnderKg) + (Extra.PurchasePrice + Globals.BusinessDetails.Cattle.CattleHundredKgRearing);
                }
                else
                {
                    // At 75 kg or more the shortfall is fixed at 25 kg whatever the actual weight;
                    // at exactly 75 both branches give the same result.
                    return Extra.PurchasePrice + (Globals.BusinessDetails.Cattle.CattleHundredUnderKg * 25) + Globals.BusinessDetails.Cattle.CattleHundredKgRearing;
                }
            }
        }

        public decimal HundredKgEstimatedSalePrice
        {
            get
            {
                // Tiered on the last weight. Up to 100 kg it is HundredKgPrice. From 100 to 150 kg
                // it adds CattleHundredMiddleKg per kilogram over 100. Above 150 kg it adds the
                // full 50 kg middle tier plus CattleHundredOverKg per kilogram over 150. Example:
                // 180 kg adds 50 middle kilograms and 30 over kilograms.
                if (Extra.LastWeight <= 100)
                {
                    return HundredKgPrice;
                }
                else if (Extra.LastWeight <= 150)
                {
                    return HundredKgPrice + ((Extra.LastWeight - 100) * Globals.BusinessDetails.Cattle.CattleHundredMiddleKg);
                }
                else
                {
                    return HundredKgPrice + (50 * Globals.BusinessDetails.Cattle.CattleHundredMiddleKg) + ((Extra.LastWeight - 150) * Globals.BusinessDetails.Cattle.CattleHundredOverKg);
                }
            }
        }

        public decimal RearingFeeEstimate
        {
            get
            {
                // Same tiers as HundredKgEstimatedSalePrice with the purchase price taken off,
                // leaving only the added value.
                if (Extra.LastWeight <= 100)
                {
                    return HundredKgPrice - Extra.PurchasePrice;
                }
                else if (Extra.LastWeight <= 150)
                {
                    return HundredKgPrice + ((Extra.LastWeight - 100) * Globals.BusinessDetails.Cattle.CattleHundredMiddleKg) - Extra.PurchasePrice;
                }
                else
                {
                    return HundredKgPrice + (50 * Globals.BusinessDetails.Cattle.CattleHundredMiddleKg) + ((Extra.LastWeight - 150) * Globals.BusinessDetails.Cattle.CattleHundredOverKg) - Extra.PurchasePrice;
                }

            }
        }

        public DateTime TbTestExpires
        {
            get
            {
                // Sixty days after the last test, or BLANK_DATE when never tested.
                return (Extra.LastTbTest == Constants.BLANK_DATE) ? Constants.BLANK_DATE : Extra.LastTbTest.AddDays(60d);
            }
        }

        public int TbTestExpiresDays
        {
            get
            {
                if (Extra.LastTbTest == Constants.BLANK_DATE)
                {
                    return -1;
                }

                // Whole days since the test. More than 60 returns -1 like the never-tested case;
                // otherwise it returns the days left. Example: tested 45 days ago gives 15,
                // exactly 60 days ago gives 0, and 61 gives -1.
                var diff = (int)DateTime.Today.Subtract(Extra.LastTbTest).TotalDays;

                return (diff > 60) ? -1 : 60 - diff;
            }
        }

        public int DaysSinceLastTreatment
        {
            get
            {
                if (Extra.LastTreatmentDate == Constants.BLANK_DATE)
                {
                    return -1;
                }

                // -1 when no treatment is recorded.
                return Convert.ToInt32(DateTime.Today.Subtract(Extra.LastTreatmentDate).TotalDays);
            }
        }

        public DateTime DateTurnsSixteenMonths
        {
            get
            {
                // Follows the same month arithmetic and floor-at-zero rule as the thirty-month
                // pair.
                return dateOfBirth.AddMonths(16);
            }
        }

        public int DaysTurnsSixteenMonths
        {
            get
            {
                var d = DateTurnsSixteenMonths;

                return d < DateTime.Today ? 0 : Convert.ToInt32(d.Subtract(DateTime.Today).TotalDays);
            }
        }

        public DateTime DateTurnsFourteenMonths
        {
            get
            {
                // Same rule again at fourteen months.
                return dateOfBirth.AddMonths(14);
            }
        }
        public int DaysTurnsFourteenMonths
        {
            get
            {
                var d = DateTurnsFourteenMonths;

                return d < DateTime.Today ? 0 : Convert.ToInt32(d.Subtract(DateTime.Today).TotalDays);
            }
        }

        public string AgeMonthDays
        {
            get
            {
                // Years are folded into months. Example: a difference of 1 year 3 months 10 days
                // gives 15m 10d.
                var diff = dateOfBirth.Difference(DateTime.Today, 5);

                return ((diff.Years * 12) + diff.Months).ToString() + "m " + diff.Days + "d";
            }
        }

        public string AgeMonthDaysAtDeath
        {
            get
            {
                // Dash when no death is recorded; both blank-date constants count as none.
                if (Extra.DeathDate == Constants.BLANK_DATE || Extra.DeathDate == Constants.BLANK_FUTURE_DATE)
                {
                    return "-";
                }

                var diff = dateOfBirth.Difference(Extra.DeathDate, 5);

                return ((diff.Years * 12) + diff.Months).ToString() + "m " + diff.Days + "d";
            }
        }

        public string AgeMonthDaysAtLastWeight
        {
            get
            {
                // Dash when the animal has never been weighed.
                if (Extra.LastWeightDate == Constants.BLANK_DATE)
                {
                    return "-";
                }

                var diff = dateOfBirth.Difference(Extra.LastWeightDate, 5);

                return ((diff.Years * 12) + diff.Months).ToString() + "m " + diff.Days + "d";
            }
        }

        public string AgeYearMonthDays
        {
            get
            {
                // Empty rather than an age counted from a blank date.
                if (dateOfBirth == Constants.BLANK_DATE)
                {
                    return string.Empty;
                }

                var diff = dateOfBirth.Difference(DateTime.Today, 5);

                return string.Format("{0}y {1}m {2}d", diff.Years, diff.Months, diff.Days);
            }
        }

        public DateTime DateTurnsThirtySixMonths
        {
            get
            {
                // Same month arithmetic again at thirty-six months.
                return dateOfBirth.AddMonths(36);
            }
        }

        public int DaysTurnsThirtySixMonths
        {
            get
            {
                var d = DateTurnsThirtySixMonths;

                return d < DateTime.Today ? 0 : Convert.ToInt32(d.Subtract(DateTime.Today).TotalDays);
            }
        }

        public int DaysSincePurchase
        {
            get
            {
                // 0 when no purchase is recorded or the purchase date is still ahead.
                if ((PurchaseDate == Constants.BLANK_DATE) || (PurchaseDate > DateTime.Today))
                {
                    return 0;
                }

                return Convert.ToInt32(DateTime.Today.Subtract(Extra.PurchaseDate).TotalDays);
            }
        }

        public int DaysSincePurchaseOrBirth
        {
            get
            {
                // Prefers the purchase date and then falls back to birth, ignoring future dates in
                // both cases. A home-bred calf with no purchase counts from birth; 0 if neither
                // date qualifies.
                if ((PurchaseDate != Constants.BLANK_DATE) && (PurchaseDate <= DateTime.Today))
                {
                    return Convert.ToInt32(DateTime.Today.Subtract(PurchaseDate).TotalDays);
                }

                if ((dateOfBirth != Constants.BLANK_DATE) && (dateOfBirth <= DateTime.Today))
                {
                    return Convert.ToInt32(DateTime.Today.Subtract(dateOfBirth).TotalDays);
                }

                return 0;
            }
        }

        public decimal PurchasePricePerKg
        {
            get
            {
                // Zero if either value is missing, so a missing weight never divides by zero.
                // Example: 500 for 250 kg gives 2.00 per kg.
                if (Extra.PurchasePrice == decimal.Zero || Extra.PurchasedWeight == decimal.Zero)
                {
                    return decimal.Zero;
                }

                return Math.Round(Extra.PurchasePrice / Extra.PurchasedWeight, 2, MidpointRounding.AwayFromZero);
            }
        }

        public DateTime EstimatedWeaningDate
        {
            get
            {
                // CattleWeaningAge is added as days to the date of birth.
                return DateOfBirth.AddDays(Globals.BusinessDetails.Cattle.CattleWeaningAge);
            }
        }

        public string DialogTitle
        {
            get
            {
                // Gives the same text as AnimalTitle(true); the local variable shadows the field,
                // so the field is left unchanged.
                var eartag = this.eartag;

                if (!this.managementTag.Empty())
                {
                    eartag += " (" + this.managementTag + ")";
                }

                return eartag;
            }
        }

        public decimal EstimatedAnimalCarcassWeight
        {
            get
            {
                return Extra.LastWeight.Percentage(Globals.BusinessDetails.Cattle.CarcassPercentage);
            }
        }

        public decimal EstimatedAnimalCarcassValue
        {
            get
            {
                // Estimated carcass weight from the last live weight, multiplied by the business's
                // CarcassValue.
                return EstimatedAnimalCarcassWeight * Globals.BusinessDetails.Cattle.CarcassValue;
            }
        }

        public string ShortEid
        {
            get
            {
                return EidNumber.Truncate(6);
            }
        }

        public string ApproxAberdeenAngus
        {
            get
            {
                // Works on the AA and AAX breed codes of genetic dam and sire. If neither code
                // starts with AA the result is a dash. Two AA parents give 100%, AA with AAX gives
                // 75%, and AA with a non-AA code or two AAX gives 50%. One AAX with any other code
                // gives 25%. A code starting with AA that is neither AA nor AAX passes the first
                // test, then reaches 25% only beside AAX and otherwise ends in the final dash.
                if (!GeneticDamBreed.StartsWith("AA") && !SireBreed.StartsWith("AA"))
                {
                    return "-";
                }
                else if (GeneticDamBreed == "AA" && SireBreed == "AA")
                {
                    return "100%";
                }
                else if (GeneticDamBreed == "AA" && SireBreed == "AAX")
                {
                    return "75%";
                }
                else if (GeneticDamBreed == "AAX" && SireBreed == "AA")
                {
                    return "75%";
                }
                else if (GeneticDamBreed == "AA" && !SireBreed.StartsWith("AA"))
                {
                    return "50%";
                }
                else if (SireBreed == "AA" && !GeneticDamBreed.StartsWith("AA"))
                {
                    return "50%";
                }
                else if (GeneticDamBreed == "AAX" && SireBreed == "AAX")
                {
                    return "50%";
                }
                else if (GeneticDamBreed == "AAX" || SireBreed == "AAX")
                {
                    return "25%";
                }
                else
                {
                    return "-";
                }
            }
        }

        public decimal WeightProgression
        {
            get
            {
                // Projects today's weight from the last weighing using RecentDailyLiveWeightGain.
                // Example: 300 kg ten days ago gaining 1.20 a day gives 312. With no previous
                // weighing the gain is zero, so the last weight comes back unchanged.
                decimal lastWeight = Extra.LastWeight;
                DateTime today = DateTime.Today;
                var differenceDate = today - Extra.LastWeightDate;
                decimal dailyLiveWeightGain = RecentDailyLiveWeightGain;
                return lastWeight + (differenceDate.Days * dailyLiveWeightGain);
            }
        }

        public decimal WeightProgressionPlus10
        {
            get
            {
                decimal lastWeight = Extra.LastWeight;
                // Same projection ten days ahead; the example above gives 300 + 20 x 1.20 = 324.
                // The 20 and 30 day versions repeat this with larger offsets.
                DateTime today = DateTime.Today.AddDays(10);
                var differenceDate = today - Extra.LastWeightDate;
                decimal dailyLiveWeightGain = RecentDailyLiveWeightGain;
                return lastWeight + (differenceDate.Days * dailyLiveWeightGain);
            }
        }
        public decimal WeightProgressionPlus20
        {
            get
            {
                decimal lastWeight = Extra.LastWeight;
                DateTime today = DateTime.Today.AddDays(20);
                var differenceDate = today - Extra.LastWeightDate;
                decimal dailyLiveWeightGain = RecentDailyLiveWeightGain;
                return lastWeight + (differenceDate.Days * dailyLiveWeightGain);
            }
        }

        public decimal WeightProgressionPlus30
        {
            get
            {
                decimal lastWeight = Extra.LastWeight;
                DateTime today = DateTime.Today.AddDays(30);
                var differenceDate = today - Extra.LastWeightDate;
                decimal dailyLiveWeightGain = RecentDailyLiveWeightGain;
                return lastWeight + (differenceDate.Days * dailyLiveWeightGain);
            }
        }

        #region Myostatin

        public string MyostatinString
        {
            get
            {
                // Turns the stored pairs into display text; for example F94L:2;NT821:0 becomes
                // F94L-2, NT821-0.
                return myostatin.Replace(":", "-").Replace(";", ", ");
            }
        }
        public int MyostatinNT821
        {
            get
            {
                // Each property in this region returns -1 when its code is absent, 1 or 2 when the
                // code is followed by :1 or :2, and 0 for any other value. Example: F94L:2;NT821:0
                // gives MyostatinNT821 0, MyostatinF94L 2 and -1 for the other codes. The tests
                // are plain substring matches on the whole string.
                if (myostatin.Contains("NT821"))
                {
                    if (myostatin.Contains("NT821:1"))
                    {
                        return 1;
                    }
                    else if (myostatin.Contains("NT821:2"))
                    {
                        return 2;
                    }

                    return 0;
                }

                return -1;
            }
        }
        public int MyostatinNT267
        {
            get
            {
                if (myostatin.Contains("NT267"))
                {
                    if (myostatin.Contains("NT267:1"))
                    {
                        return 1;
                    }
                    else if (myostatin.Contains("NT267:2"))
                    {
                        return 2;
                    }

                    return 0;
                }

                return -1;
            }
        }
        public int MyostatinNT324
        {
            get
            {
                if (myostatin.Contains("NT324"))
                {
                    if (myostatin.Contains("NT324:1"))
                    {
                        return 1;
                    }
                    else if (myostatin.Contains("NT324:2"))
                    {
                        return 2;
                    }

                    return 0;
                }

                return -1;
            }
        }
        public int MyostatinNT387
        {
            get
            {
                if (myostatin.Contains("NT387"))
                {
                    if (myostatin.Contains("NT387:1"))
                    {
                        return 1;
                    }
                    else if (myostatin.Contains("NT387:2"))
                    {
                        return 2;
                    }

                    return 0;
                }

                return -1;
            }
        }
        public int MyostatinC313Y
        {
            get
            {
                if (myostatin.Contains("C313Y"))
                {
                    if (myostatin.Contains("C313Y:1"))
                    {
                        return 1;
                    }
                    else if (myostatin.Contains("C313Y:2"))
                    {
                        return 2;
                    }

                    return 0;
                }

                return -1;
            }
        }
        public int MyostatinE226X
        {
            get
            {
                if (myostatin.Contains("E226X"))
                {
                    if (myostatin.Contains("E226X:1"))
                    {
                        return 1;
                    }
                    else if (myostatin.Contains("E226X:2"))
                    {
                        return 2;
                    }

                    return 0;
                }

                return -1;
            }
        }
        public int MyostatinE291X
        {
            get
            {
                if (myostatin.Contains("E291X"))
                {
                    if (myostatin.Contains("E291X:1"))
                    {
                        return 1;
                    }
                    else if (myostatin.Contains("E291X:2"))
                    {
                        return 2;
                    }

                    return 0;
                }

                return -1;
            }
        }
        public int MyostatinF94L
        {
            get
            {
                if (myostatin.Contains("F94L"))
                {
                    if (myostatin.Contains("F94L:1"))
                    {
                        return 1;
                    }
                    else if (myostatin.Contains("F94L:2"))
                    {
                        return 2;
                    }

                    return 0;
                }

                return -1;
            }
        }
        public int MyostatinQ204X
        {
            get
            {
                if (myostatin.Contains("Q204X"))
                {
                    if (myostatin.Contains("Q204X:1"))
                    {
                        return 1;
                    }
                    else if (myostatin.Contains("Q204X:2"))
                    {
                        return 2;
                    }

                    return 0;
                }

                return -1;
            }
        }
        public int MyostatinS105C
        {
            get
            {
                if (myostatin.Contains("S105C"))
                {
                    if (myostatin.Contains("S105C:1"))
                    {
                        return 1;
                    }
                    else if (myostatin.Contains("S105C:2"))
                    {
                        return 2;
                    }

                    return 0;
                }

                return -1;
            }
        }
        public int MyostatinL64P
        {
            get
            {
                if (myostatin.Contains("L64P"))
                {
                    if (myostatin.Contains("L64P:1"))
                    {
                        return 1;
                    }
                    else if (myostatin.Contains("L64P:2"))
                    {
                        return 2;
                    }

                    return 0;
                }

                return -1;
            }
        }
        public int MyostatinD182N
        {
            get
            {
                if (myostatin.Contains("D182N"))
                {
                    if (myostatin.Contains("D182N:1"))
                    {
                        return 1;
                    }
                    else if (myostatin.Contains("D182N:2"))
                    {
                        return 2;
                    }

                    return 0;
                }

                return -1;
            }
        }

        #endregion

        #endregion

        #region ** persistance mechanism methods

        protected override void DbInsert()
        {
            // AnimalFactory writes the row using Parameters for the field values. Listeners are
            // told only after the write returns, so an insert that throws does so before anyone is
            // notified.
            new AnimalFactory().DbInsert(this, Parameters, true);

            AnimalChangeListener.AddAnimal(this);
        }

        protected override void DbUpdate()
        {
            // Same order as DbInsert: write first, then report the edit to listeners.
            new AnimalFactory().DbUpdate(this, Parameters);

            AnimalChangeListener.EditAnimal(this);
        }

        protected override void DbDelete()
        {
            // Deletes first and then reports the removal to listeners.
            new AnimalFactory().DbDelete(this);

            AnimalChangeListener.DeleteAnimal(this);
        }

        public override void DataReader(DbDataReader reader)
        {
            // Extra is read from the same row first. Every field below is assigned directly rather
            // than through its property, so loading does not set dirty. The direct casts require
            // each column to be non-null.
            Extra.DataReader(reader);

            this.animalId = (int)reader["AnimalId"];
            this.eartag = (string)reader["Eartag"];
            this.dateOfBirth = (DateTime)reader["DateOfBirth"];
            this.cattleStatus = (int)reader["CattleStatus"];
            this.breed = (string)reader["Breed"];
            this.sire = (string)reader["Sire"];
            this.geneticDam = (string)reader["GeneticDam"];
            this.etSurrogateDam = (string)reader["EtSurrogateDam"];
            this.setOnDam = (string)reader["SetOnDam"];
            this.managementTag = (string)reader["ManagementTag"];
            this.managementGroup = (int)reader["ManagementGroup"];
            this.etRef = (string)reader["EtRef"];
            this.calvingEase = (int)reader["CalvingEase"];
            this.pedigreePrefix = (string)reader["PedigreePrefix"];
            this.pedigreeName = (string)reader["PedigreeName"];
            this.pedigreeRegister = (string)reader["PedigreeRegister"];
            this.pedigreeGrade = (string)reader["PedigreeGrade"];
            this.pedigreeNumber = (string)reader["PedigreeNumber"];
            this.pedigreePercentage = (decimal)reader["PedigreePercentage"];
            this.ai = (bool)reader["Ai"];
            this.aiDate = (DateTime)reader["AiDate"];
            this.aiRef = (string)reader["AiRef"];
            this.colour = (string)reader["Colour"];
            this.polled = (int)reader["Polled"];
            this.herd = (string)reader["Herd"];
            this.animalNotes = (string)reader["AnimalNotes"];
            this.scottishCalfScheme = (int)reader["ScottishCalfScheme"];
            this.assuranceScheme = (int)reader["AssuranceScheme"];
            this.dailyRate = (decimal)reader["DailyRate"];
            this.breedingStatus = (int)reader["BreedingStatus"];
            this.countryOfOrigin = (int)reader["CountryOfOrigin"];
            this.productionType = (int)reader["ProductionType"];
            this.toCull = (bool)reader["ToCull"];
            this.toCullReason = (string)reader["ToCullReason"];
            this.animalFlag1 = (bool)reader["AnimalFlag1"];
            this.animalFlag1Reason = (string)reader["AnimalFlag1Reason"];
            this.animalFlag2 = (bool)reader["AnimalFlag2"];
            this.animalFlag2Reason = (string)reader["AnimalFlag2Reason"];
            this.animalFlag3 = (bool)reader["AnimalFlag3"];
            this.animalFlag3Reason = (string)reader["AnimalFlag3Reason"];
            this.pelvicDate = (DateTime)reader["PelvicDate"];
            this.pelvicWidth = (decimal)reader["PelvicWidth"];
            this.pelvicHeight = (decimal)reader["PelvicHeight"];
            this.caesarean = (bool)reader["Caesarean"];
            this.malpresentation = (bool)reader["Malpresentation"];
            this.birthVigour = (int)reader["BirthVigour"];
            this.birthSize = (int)reader["BirthSize"];
            this.birthCowTemperament = (int)reader["BirthCowTemperament"];
            this.parentageVerified = (int)reader["ParentageVerified"];
            this.sbesStatus = (int)reader["SbesStatus"];
            this.cropEar = (bool)reader["CropEar"];
            this.twinStatus = (int)reader["TwinStatus"];
            this.twinGender = (int)reader["TwinGender"];
            this.managementPen = (int)reader["ManagementPen"];
            this.totalMilkPowderConsumption = (decimal)reader["TotalMilkPowderConsumption"];
            // The AbriStatus and AbriSociety columns hold breedSocietyStatus and breedSociety;
            // Parameters uses the same column names, so the pairing must be kept in both places.
            this.breedSocietyStatus = (int)reader["AbriStatus"];
            this.breedSociety = (int)reader["AbriSociety"];
            this.dataOrigin = (int)reader["DataOrigin"];
            this.managementTagColour = Color.FromArgb((int)reader["ManagementTagColour"]);
            this.myostatin = (string)reader["Myostatin"];
            this.scrotalDate = (DateTime)reader["ScrotalDate"];
            this.scrotalSize = (decimal)reader["ScrotalSize"];
            this.dnaNumber = (string)reader["DnaNumber"];
            this.customText1 = (string)reader["CustomText1"];
            this.customText2 = (string)reader["CustomText2"];
            this.customDate1 = (DateTime)reader["CustomDate1"];
            this.customNumber1 = (decimal)reader["CustomNumber1"];
            this.customNumber2 = (decimal)reader["CustomNumber2"];

            // Runs only after Extra and every field are filled, so the whole row is in place when
            // the inherited AcceptChanges runs.
            AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
            // Callback that DbInsert and DbUpdate hand to AnimalFactory. It adds one typed
            // parameter per stored field and none for animalId. Names must match the columns
            // DataReader reads, apart from the Abri pair noted there.
            cmd.AddParameter("@Eartag", DbType.String).Value = this.eartag;
            cmd.AddParameter("@DateOfBirth", DbType.DateTime).Value = this.dateOfBirth;
            cmd.AddParameter("@CattleStatus", DbType.Int32).Value = this.cattleStatus;
            cmd.AddParameter("@Breed", DbType.String).Value = this.breed;
            cmd.AddParameter("@Sire", DbType.String).Value = this.sire;
            cmd.AddParameter("@GeneticDam", DbType.String).Value = this.geneticDam;
            cmd.AddParameter("@EtSurrogateDam", DbType.String).Value = this.etSurrogateDam;
            cmd.AddParameter("@SetOnDam", DbType.String).Value = this.setOnDam;
            cmd.AddParameter("@ManagementTag", DbType.String).Value = this.managementTag;
            cmd.AddParameter("@ManagementGroup", DbType.Int32).Value = this.managementGroup;
            cmd.AddParameter("@EtRef", DbType.String).Value = this.etRef;
            cmd.AddParameter("@CalvingEase", DbType.Int32).Value = this.calvingEase;
            cmd.AddParameter("@PedigreePrefix", DbType.String).Value = this.pedigreePrefix;
            cmd.AddParameter("@PedigreeName", DbType.String).Value = this.pedigreeName;
            cmd.AddParameter("@PedigreeRegister", DbType.String).Value = this.pedigreeRegister;
            cmd.AddParameter("@PedigreeGrade", DbType.String).Value = this.pedigreeGrade;
            cmd.AddParameter("@PedigreeNumber", DbType.String).Value = this.pedigreeNumber;
            cmd.AddParameter("@PedigreePercentage", DbType.Decimal).Value = this.pedigreePercentage;
            cmd.AddParameter("@Ai", DbType.Boolean).Value = this.ai;
            cmd.AddParameter("@AiDate", DbType.DateTime).Value = this.aiDate;
            cmd.AddParameter("@AiRef", DbType.String).Value = this.aiRef;
            cmd.AddParameter("@Colour", DbType.String).Value = this.colour;
            cmd.AddParameter("@Polled", DbType.Int32).Value = this.polled;
            cmd.AddParameter("@Herd", DbType.String).Value = this.herd;
            cmd.AddParameter("@AnimalNotes", DbType.String).Value = this.animalNotes;
            cmd.AddParameter("@ScottishCalfScheme", DbType.Int32).Value = this.scottishCalfScheme;
            cmd.AddParameter("@AssuranceScheme", DbType.Int32).Value = this.assuranceScheme;
            cmd.AddParameter("@DailyRate", DbType.Decimal).Value = this.dailyRate;
            cmd.AddParameter("@BreedingStatus", DbType.Int32).Value = this.breedingStatus;
            cmd.AddParameter("@CountryOfOrigin", DbType.Int32).Value = this.countryOfOrigin;
            cmd.AddParameter("@ProductionType", DbType.Int32).Value = this.productionType;
            cmd.AddParameter("@ToCull", DbType.Boolean).Value = this.toCull;
            cmd.AddParameter("@ToCullReason", DbType.String).Value = this.toCullReason;
            cmd.AddParameter("@AnimalFlag1", DbType.Boolean).Value = this.animalFlag1;
            cmd.AddParameter("@AnimalFlag1Reason", DbType.String).Value = this.animalFlag1Reason;
            cmd.AddParameter("@AnimalFlag2", DbType.Boolean).Value = this.animalFlag2;
            cmd.AddParameter("@AnimalFlag2Reason", DbType.String).Value = this.animalFlag2Reason;
            cmd.AddParameter("@AnimalFlag3", DbType.Boolean).Value = this.animalFlag3;
            cmd.AddParameter("@AnimalFlag3Reason", DbType.String).Value = this.animalFlag3Reason;
            cmd.AddParameter("@PelvicDate", DbType.DateTime).Value = this.pelvicDate;
            cmd.AddParameter("@PelvicWidth", DbType.Decimal).Value = this.pelvicWidth;
            cmd.AddParameter("@PelvicHeight", DbType.Decimal).Value = this.pelvicHeight;
            cmd.AddParameter("@Caesarean", DbType.Boolean).Value = this.caesarean;
            cmd.AddParameter("@Malpresentation", DbType.Boolean).Value = this.malpresentation;
            cmd.AddParameter("@BirthVigour", DbType.Int32).Value = this.birthVigour;
            cmd.AddParameter("@BirthSize", DbType.Int32).Value = this.birthSize;
            cmd.AddParameter("@BirthCowTemperament", DbType.Int32).Value = this.birthCowTemperament;
            cmd.AddParameter("@ParentageVerified", DbType.Int32).Value = this.parentageVerified;
            cmd.AddParameter("@SbesStatus", DbType.Int32).Value = this.sbesStatus;
            cmd.AddParameter("@CropEar", DbType.Boolean).Value = this.cropEar;
            cmd.AddParameter("@TwinStatus", DbType.Int32).Value = this.twinStatus;
            cmd.AddParameter("@TwinGender", DbType.Int32).Value = this.twinGender;
            cmd.AddParameter("@ManagementPen", DbType.Int32).Value = this.managementPen;
            cmd.AddParameter("@TotalMilkPowderConsumption", DbType.Decimal).Value = this.totalMilkPowderConsumption;
            cmd.AddParameter("@AbriStatus", DbType.Int32).Value = this.breedSocietyStatus;
            cmd.AddParameter("@AbriSociety", DbType.Int32).Value = this.breedSociety;
            cmd.AddParameter("@DataOrigin", DbType.Int32).Value = this.dataOrigin;
            // The colour goes out as its ARGB integer, matching Color.FromArgb in DataReader.
            cmd.AddParameter("@ManagementTagColour", DbType.Int32).Value = this.managementTagColour.ToArgb();
            cmd.AddParameter("@Myostatin", DbType.String).Value = this.myostatin;
            cmd.AddParameter("@ScrotalDate", DbType.DateTime).Value = this.scrotalDate;
            cmd.AddParameter("@ScrotalSize", DbType.Decimal).Value = this.scrotalSize;
            cmd.AddParameter("@DnaNumber", DbType.String).Value = this.dnaNumber;
            cmd.AddParameter("@CustomText1", DbType.String).Value = this.customText1;
            cmd.AddParameter("@CustomText2", DbType.String).Value = this.customText2;
            cmd.AddParameter("@CustomDate1", DbType.DateTime).Value = this.customDate1;
            cmd.AddParameter("@CustomNumber1", DbType.Decimal).Value = this.customNumber1;
            cmd.AddParameter("@CustomNumber2", DbType.Decimal).Value = this.customNumber2;
        }

        private void ParseEartag()
        {
            // TagParser splits the eartag, and all four cached parts are written together so they
            // always come from the same eartag text.
            var parts = TagParser.ToParts(eartag, 0);

            countryCode = parts.CountryCode;
            herdNumber = parts.HerdNumber;

            eartagNumber = parts.EartagNumber;
            // A six-character eartag number loses its first character, so 712345 becomes 12345;
            // any other length is kept whole. The result feeds FullEartagNoCheckDigit.
            eartagNoCheckDigit = (eartagNumber.Length == 6) ? eartagNumber.Substring(1) : eartagNumber;
        }

        #endregion

        #region ** class methods

        /// <summary>
        /// Returns a title for the animal... where the eartag is always included and possibly the MTag if requested
        /// </summary>
        /// <param name="includeManagementTag">True if the title should include the management tag when the animal has one</param>
        /// <returns>The eartag, followed by the management tag in brackets if requested and present</returns>
        public string AnimalTitle(bool includeManagementTag)
        {
            return (includeManagementTag && !managementTag.Empty()) ? eartag + " (" + managementTag + ")" : eartag;
        }

        public bool IsMale()
        {
            // Both tests delegate to Enums.CattleStatus on the stored status; Sex uses the IsMale
            // test.
            return Enums.CattleStatus.IsMale(this.cattleStatus);
        }
        public bool IsFemale()
        {
            return Enums.CattleStatus.IsFemale(this.cattleStatus);
        }

        public int AgeInDaysOn(DateTime date)
        {
            // Same Difference helper as AgeInDays, but counted to the given date.
            return dateOfBirth.Difference(date, 3).Days;
        }
        public int AgeInMonthsOn(DateTime date)
        {
            // Whole months at the given date; ScrotalMinimum and ScrotalPassed pass ScrotalDate
            // here.
            return dateOfBirth.Difference(date, 1).Months;
        }
        public decimal PredictWeight(DateTime date)
        {
            // Without a weighing there is no basis, so zero is returned.
            if (Extra.LastWeightDate == Constants.BLANK_DATE)
            {
                return decimal.Zero;
            }

            // Extends the last weight by the whole days since that weighing at the first-to-last
            // DailyLiveWeightGain, unlike WeightProgression, which uses the recent gain. The int
            // cast drops part days. Example: 300 kg, fifteen days on at 1.10 gives 316.5.
            return Extra.LastWeight + (int)(date.Subtract(Extra.LastWeightDate).TotalDays) * DailyLiveWeightGain;
        }

        public int CurrentHolding()
        {
            // Looks up the animal's current location in Globals.Locations, then that location's
            // holding in Globals.Holdings.
            var l = Globals.Locations.Find(item => item.LocationId == Extra.Location);

            // -1 when the location is unknown or has no holding set.
            if (l == null || l.Holding == -1)
            {
                return -1;
            }

            return Globals.Holdings.Find(item => item.HoldingId == l.Holding).HoldingId;
        }

        /// <summary>
        /// adds to existing notes - if existing notes then adds new notes onto new line, otherwise just sets notes
        /// </summary>
        /// <param name="notes">The notes to add to the existing ones on the animal</param>
        /// <param name="save">True to save the animal afterwards</param>
        public void AppendNotes(string notes, bool save = false)
        {
            // Goes through the AnimalNotes property so the change sets dirty. Example: existing
            // notes Lame plus Treated gives Lame and Treated on two lines.
            if (animalNotes.Empty())
            {
                AnimalNotes = notes;
            }
            else
            {
                AnimalNotes = animalNotes + Environment.NewLine + notes;
            }

            if (save)
            {
                // Saves only when asked; otherwise the caller must save the animal later.
                Update();
            }
        }
        public List<Animal> UpdateParents(string originalDam, string originalEtDam, string originalSire)
        {
            // Collects the eartags to resync. For each parent whose original value was supplied
            // (not null) and differs from the current one, both the old and new eartags go in, so
            // both the old and the new parent are resynced. The HashSet drops repeats. Example:
            // dam changed from A to B with the sire unchanged gives A and B.
            var sync = new HashSet<string>();

            if (originalDam != null && geneticDam != originalDam)
            {
                sync.Add(originalDam);
                sync.Add(geneticDam);
            }

            if (originalEtDam != null && etSurrogateDam != originalEtDam)
            {
                sync.Add(originalEtDam);
                sync.Add(etSurrogateDam);
            }

            if (originalSire != null && sire != originalSire)
            {
                sync.Add(originalSire);
                sync.Add(sire);
            }

            // Nothing changed: return an empty list without loading anything.
            if (!sync.Any())
            {
                return new List<Animal>();
            }

            // Entries that LoadList returns as null are dropped before resyncing.
            var animals = AnimalFactory.LoadList(sync.ToList()).Where(item => item != null).ToList();

            foreach (var item in animals)
            {
                item.ReSync();
            }

            // Returns the parents that were resynced; the list is empty when none changed or none
            // loaded.
            return animals;
        }

        public void UpdateChildren()
        {
            // Loads the offspring recorded against this eartag and rewrites the parent details
            // stored in each one's Extra.
            var al = AnimalFactory.LoadGeneticOffspring(eartag);

            foreach (var a in al.ToList())
            {
                // The dam test runs first, so an animal matched as dam is not also checked as
                // sire.
                if (a.GeneticDam == eartag)
                {
                    a.Extra.GeneticDamBreed = breed;
                    a.Extra.GeneticDamName = FullPedigreeName;
                    a.Extra.GeneticDamMTag = managementTag;

                    // Saved through Extra.Update with the offspring's id rather than through the
                    // offspring's own update, then announced to listeners as an edit.
                    a.Extra.Update(a.AnimalId);

                    AnimalChangeListener.EditAnimal(a);
                }
                else if (a.Sire == eartag)
                {
                    a.Extra.SireBreed = breed;
                    a.Extra.SireName = FullPedigreeName;

                    a.Extra.Update(a.AnimalId);

                    AnimalChangeListener.EditAnimal(a);
                }
            }
        }

        public Animal ShallowCopy()
        {
            // MemberwiseClone copies field values, so the copy shares this animal's Extra object,
            // and changes through either one show in both.
            return (Animal)MemberwiseClone();
        }

        public void ReSync()
        {
            // Delegates to AnimalReSync; UpdateParents calls this on each parent it loads.
            AnimalReSync.ReSync(this);
        }

        #endregion
    }
}
