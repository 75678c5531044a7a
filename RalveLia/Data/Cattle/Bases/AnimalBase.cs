/*
 * Exposes the fields of a wrapped Animal as its own properties, so a DataItem subclass can present
 * and edit one animal through the IAnimal members. Every property forwards to the Animal property
 * on each access and keeps no copy of its own. Reads therefore reflect the Animal's current
 * values, and setters write straight into it. Members with a setter let the wrapper change that
 * animal; members with only a getter can be read here but changed only on Animal itself. Animal
 * must be assigned before any other member is touched.
 */
using System;
using System.Drawing;

using RalveLia.Data.Cattle.Interfaces;

using ValraLin.Data;

namespace RalveLia.Data.Cattle.Bases {
    /// <summary>
    /// Contains the hooked-up variables for data in an Animal object
    /// </summary>
    public abstract class AnimalBase : DataItem, IAnimal {
        /// <summary>
        /// Every forwarding member below reads this property each time it runs. Assigning a
        /// different Animal therefore switches all of them at once, and a subclass that overrides
        /// it supplies the animal for the whole class. While it is null, any other member throws
        /// NullReferenceException on access. Swapping the Animal between two reads mixes values
        /// from two animals in the caller's results.
        /// </summary>
        public virtual Animal Animal { get; set; }

        /// <summary>
        /// The identifier is read-only here, so code that must change it has to work on Animal
        /// itself rather than through this wrapper.
        /// </summary>
        public int AnimalId { get { return Animal.AnimalId; } }
        /// <summary>
        /// Eartag can be assigned here, but CountryCode, HerdNumber and both EartagNumber members
        /// that follow have no setter. Through this wrapper the tag can only be changed as a whole,
        /// and any link between those parts and Eartag is kept inside Animal, not in this class.
        /// </summary>
        public string Eartag { get { return Animal.Eartag; } set { Animal.Eartag = value; } }
        public string CountryCode { get { return Animal.CountryCode; } }
        public string HerdNumber { get { return Animal.HerdNumber; } }
        public string EartagNumber { get { return Animal.EartagNumber; } }
        public string EartagNumberNoCheckDigit { get { return Animal.EartagNumberNoCheckDigit; } }
        /// <summary>
        /// DateOfBirth is writable, while age members such as AgeInDays and AgeInMonths further
        /// down are get-only. This class caches nothing, so after setting the date those getters
        /// return whatever Animal now reports, with no refresh step needed here.
        /// </summary>
        public DateTime DateOfBirth { get { return Animal.DateOfBirth; } set { Animal.DateOfBirth = value; } }
        /// <summary>
        /// Sex has no setter here, so it cannot be changed through the wrapper even though most of
        /// the surrounding fields can.
        /// </summary>
        public string Sex { get { return Animal.Sex; } }
        /// <summary>
        /// Status codes such as CattleStatus are plain ints. This class passes any value through
        /// without checking it against a known set, so any validation has to happen in Animal or in
        /// the caller.
        /// </summary>
        public int CattleStatus { get { return Animal.CattleStatus; } set { Animal.CattleStatus = value; } }
        public string Breed { get { return Animal.Breed; } set { Animal.Breed = value; } }
        public string Sire { get { return Animal.Sire; } set { Animal.Sire = value; } }
        public string GeneticDam { get { return Animal.GeneticDam; } set { Animal.GeneticDam = value; } }
        public string EtSurrogateDam { get { return Animal.EtSurrogateDam; } set { Animal.EtSurrogateDam = value; } }
        public string SetOnDam { get { return Animal.SetOnDam; } set { Animal.SetOnDam = value; } }
        /// <summary>
        /// Et is get-only while the nearby dam members and EtRef are writable, so any change to Et
        /// has to come from Animal itself.
        /// </summary>
        public bool Et { get { return Animal.Et; } }
        /// <summary>
        /// BirthDam and SucklerDam are read-only views, unlike GeneticDam, EtSurrogateDam and
        /// SetOnDam above, which write straight into Animal.
        /// </summary>
        public string BirthDam { get { return Animal.BirthDam; } }
        public string SucklerDam { get { return Animal.SucklerDam; } }
        public string ManagementTag { get { return Animal.ManagementTag; } set { Animal.ManagementTag = value; } }
        public int ManagementGroup { get { return Animal.ManagementGroup; } set { Animal.ManagementGroup = value; } }
        public string FullPedigreeName { get { return Animal.FullPedigreeName; } }
        public int AgeInDays { get { return Animal.AgeInDays; } }
        public int AgeInMonths { get { return Animal.AgeInMonths; } }
        public string EtRef { get { return Animal.EtRef; } set { Animal.EtRef = value; } }
        public int CalvingEase { get { return Animal.CalvingEase; } set { Animal.CalvingEase = value; } }
        public string PedigreePrefix { get { return Animal.PedigreePrefix; } set { Animal.PedigreePrefix = value; } }
        public string PedigreeName { get { return Animal.PedigreeName; } set { Animal.PedigreeName = value; } }
        public string PedigreeRegister { get { return Animal.PedigreeRegister; } set { Animal.PedigreeRegister = value; } }
        public string PedigreeGrade { get { return Animal.PedigreeGrade; } set { Animal.PedigreeGrade = value; } }
        public string PedigreeNumber { get { return Animal.PedigreeNumber; } set { Animal.PedigreeNumber = value; } }
        /// <summary>
        /// Decimal members are moved out and in as values: the getter returns Animal's current
        /// number and the setter replaces it, with no rounding or range check applied in this
        /// class.
        /// </summary>
        public decimal PedigreePercentage { get { return Animal.PedigreePercentage; } set { Animal.PedigreePercentage = value; } }
        /// <summary>
        /// IsFlagged is get-only and separate from the writable ToCull and AnimalFlag members
        /// further down; this class adds no logic tying them together.
        /// </summary>
        public bool IsFlagged { get { return Animal.IsFlagged; } }
        public bool Ai { get { return Animal.Ai; } set { Animal.Ai = value; } }
        /// <summary>
        /// DateTime is a value type, so changing a DateTime obtained from a getter does not touch
        /// the Animal, and a new value has to be assigned through the setter. The same holds for
        /// every DateTime and decimal member in this class.
        /// </summary>
        public DateTime AiDate { get { return Animal.AiDate; } set { Animal.AiDate = value; } }
        public string AiRef { get { return Animal.AiRef; } set { Animal.AiRef = value; } }
        /// <summary>
        /// Each call returns Animal's current value, so two reads of the same member within one
        /// operation can differ if Animal changes between them.
        /// </summary>
        public int DaysSinceBirth { get { return Animal.DaysSinceBirth; } }
        public int DaysSinceLastCalved { get { return Animal.DaysSinceLastCalved; } }
        public DateTime DateTurnsThirtyMonths { get { return Animal.DateTurnsThirtyMonths; } }
        public int DaysTurnsThirtyMonths { get { return Animal.DaysTurnsThirtyMonths; } }
        public string Colour { get { return Animal.Colour; } set { Animal.Colour = value; } }
        public int Polled { get { return Animal.Polled; } set { Animal.Polled = value; } }
        public string Herd { get { return Animal.Herd; } set { Animal.Herd = value; } }
        public string AnimalNotes { get { return Animal.AnimalNotes; } set { Animal.AnimalNotes = value; } }
        public int ScottishCalfScheme { get { return Animal.ScottishCalfScheme; } set { Animal.ScottishCalfScheme = value; } }
        public int AssuranceScheme { get { return Animal.AssuranceScheme; } set { Animal.AssuranceScheme = value; } }
        public decimal DailyRate { get { return Animal.DailyRate; } set { Animal.DailyRate = value; } }
        public int BreedingStatus { get { return Animal.BreedingStatus; } set { Animal.BreedingStatus = value; } }
        public int CountryOfOrigin { get { return Animal.CountryOfOrigin; } set { Animal.CountryOfOrigin = value; } }
        public int ProductionType { get { return Animal.ProductionType; } set { Animal.ProductionType = value; } }
        public bool ToCull { get { return Animal.ToCull; } set { Animal.ToCull = value; } }
        public string ToCullReason { get { return Animal.ToCullReason; } set { Animal.ToCullReason = value; } }
        /// <summary>
        /// The three numbered flags come in pairs of a bool and a reason string, and each half is
        /// forwarded on its own. This class does not touch the reason when the flag is assigned, or
        /// the reverse.
        /// </summary>
        public bool AnimalFlag1 { get { return Animal.AnimalFlag1; } set { Animal.AnimalFlag1 = value; } }
        public string AnimalFlag1Reason { get { return Animal.AnimalFlag1Reason; } set { Animal.AnimalFlag1Reason = value; } }
        public bool AnimalFlag2 { get { return Animal.AnimalFlag2; } set { Animal.AnimalFlag2 = value; } }
        public string AnimalFlag2Reason { get { return Animal.AnimalFlag2Reason; } set { Animal.AnimalFlag2Reason = value; } }
        public bool AnimalFlag3 { get { return Animal.AnimalFlag3; } set { Animal.AnimalFlag3 = value; } }
        public string AnimalFlag3Reason { get { return Animal.AnimalFlag3Reason; } set { Animal.AnimalFlag3Reason = value; } }
        /// <summary>
        /// The pelvic date, width and height are writable. PelvicArea, PelvicAcceptable,
        /// PelvicResult and PelvicStandardised further down are get-only and come from Animal.
        /// </summary>
        public DateTime PelvicDate { get { return Animal.PelvicDate; } set { Animal.PelvicDate = value; } }
        public decimal PelvicWidth { get { return Animal.PelvicWidth; } set { Animal.PelvicWidth = value; } }
        public decimal PelvicHeight { get { return Animal.PelvicHeight; } set { Animal.PelvicHeight = value; } }
        public bool Caesarean { get { return Animal.Caesarean; } set { Animal.Caesarean = value; } }
        public bool Malpresentation { get { return Animal.Malpresentation; } set { Animal.Malpresentation = value; } }
        public int BirthVigour { get { return Animal.BirthVigour; } set { Animal.BirthVigour = value; } }
        public int BirthSize { get { return Animal.BirthSize; } set { Animal.BirthSize = value; } }
        public int BirthCowTemperament { get { return Animal.BirthCowTemperament; } set { Animal.BirthCowTemperament = value; } }
        public int SbesStatus { get { return Animal.SbesStatus; } set { Animal.SbesStatus = value; } }
        public bool CropEar { get { return Animal.CropEar; } set { Animal.CropEar = value; } }
        public int TwinStatus { get { return Animal.TwinStatus; } set { Animal.TwinStatus = value; } }
        public int TwinGender { get { return Animal.TwinGender; } set { Animal.TwinGender = value; } }
        public int ManagementPen { get { return Animal.ManagementPen; } set { Animal.ManagementPen = value; } }
        public decimal TotalMilkPowderConsumption { get { return Animal.TotalMilkPowderConsumption; } set { Animal.TotalMilkPowderConsumption = value; } }
        public int BreedSocietyStatus { get { return Animal.BreedSocietyStatus; } set { Animal.BreedSocietyStatus = value; } }
        public int BreedSociety { get { return Animal.BreedSociety; } set { Animal.BreedSociety = value; } }
        public int ParentageVerified { get { return Animal.ParentageVerified; } set { Animal.ParentageVerified = value; } }
        public int DataOrigin { get { return Animal.DataOrigin; } set { Animal.DataOrigin = value; } }
        /// <summary>
        /// System.Drawing.Color is a struct, so the getter hands back a copy, and only assigning a
        /// new Color through the setter changes the Animal.
        /// </summary>
        public Color ManagementTagColour { get { return Animal.ManagementTagColour; } set { Animal.ManagementTagColour = value; } }
        /// <summary>
        /// Myostatin is writable, while MyostatinString and the suffixed Myostatin members further
        /// down are get-only.
        /// </summary>
        public string Myostatin { get { return Animal.Myostatin; } set { Animal.Myostatin = value; } }
        /// <summary>
        /// ScrotalDate and ScrotalSize are writable, while ScrotalMinimum and ScrotalPassed below
        /// are get-only. Because the wrapper keeps no cached copies, those getters can be read
        /// straight after an assignment here without any extra call.
        /// </summary>
        public DateTime ScrotalDate { get { return Animal.ScrotalDate; } set { Animal.ScrotalDate = value; } }
        public decimal ScrotalSize { get { return Animal.ScrotalSize; } set { Animal.ScrotalSize = value; } }
        /// <summary>
        /// Every member from here to the end of the class is get-only, except the five Custom
        /// fields. Values read here cannot be assigned through the wrapper, and code that needs to
        /// change them must work on Animal.
        /// </summary>
        public int DaysSinceLastService { get { return Animal.DaysSinceLastService; } }
        public decimal PelvicArea { get { return Animal.PelvicArea; } }
        public bool PelvicAcceptable { get { return Animal.PelvicAcceptable; } }
        public string PelvicResult { get { return Animal.PelvicResult; } }
        public decimal PelvicStandardised { get { return Animal.PelvicStandardised; } }
        public decimal ScrotalMinimum { get { return Animal.ScrotalMinimum; } }
        public bool ScrotalPassed { get { return Animal.ScrotalPassed; } }
        /// <summary>
        /// Price and estimate members are returned as Animal reports them, with no formatting or
        /// rounding applied here.
        /// </summary>
        public decimal HundredKgPrice { get { return Animal.HundredKgPrice; } }
        public decimal HundredKgEstimatedSalePrice { get { return Animal.HundredKgEstimatedSalePrice; } }
        public DateTime TbTestExpires { get { return Animal.TbTestExpires; } }
        public int TbTestExpiresDays { get { return Animal.TbTestExpiresDays; } }
        public int DaysSinceLastTreatment { get { return Animal.DaysSinceLastTreatment; } }
        public decimal RearingFeeEstimate { get { return Animal.RearingFeeEstimate; } }
        public DateTime DateTurnsSixteenMonths { get { return Animal.DateTurnsSixteenMonths; } }
        public int DaysTurnsSixteenMonths { get { return Animal.DaysTurnsSixteenMonths; } }
        public DateTime DateTurnsFourteenMonths { get { return Animal.DateTurnsFourteenMonths; } }
        public int DaysTurnsFourteenMonths { get { return Animal.DaysTurnsFourteenMonths; } }
        public int DaysSincePurchase { get { return Animal.DaysSincePurchase; } }
        public int DaysSincePurchaseOrBirth { get { return Animal.DaysSincePurchaseOrBirth; } }
        public decimal PurchasePricePerKg { get { return Animal.PurchasePricePerKg; } }
        /// <summary>
        /// These age members are strings, unlike the int AgeInDays and AgeInMonths, so comparing
        /// them as text need not order them numerically.
        /// </summary>
        public string AgeMonthDays { get { return Animal.AgeMonthDays; } }
        public string AgeMonthDaysAtDeath { get { return Animal.AgeMonthDaysAtDeath; } }
        public string AgeMonthDaysAtLastWeight { get { return Animal.AgeMonthDaysAtLastWeight; } }
        public string AgeYearMonthDays { get { return Animal.AgeYearMonthDays; } }
        public DateTime DateTurnsThirtySixMonths { get { return Animal.DateTurnsThirtySixMonths; } }
        public int DaysTurnsThirtySixMonths { get { return Animal.DaysTurnsThirtySixMonths; } }
        public DateTime EstimatedWeaningDate { get { return Animal.EstimatedWeaningDate; } }
        public decimal EstimatedAnimalCarcassWeight { get { return Animal.EstimatedAnimalCarcassWeight; } }
        public decimal EstimatedAnimalCarcassValue { get { return Animal.EstimatedAnimalCarcassValue; } }
        public string ShortEid { get { return Animal.ShortEid; } }
        public decimal ThirdLastToFirstLastDailyLiveWeightGain { get { return Animal.ThirdLastToFirstLastDailyLiveWeightGain; } }
        public decimal ThirdLastToSecondLastDailyLiveWeightGain { get { return Animal.ThirdLastToSecondLastDailyLiveWeightGain; } }
        public string ApproxAberdeenAngus { get { return Animal.ApproxAberdeenAngus; } }

        /// <summary>
        /// The weight-gain and weight-progression members are forwarded unchanged; no member here
        /// combines or averages values itself.
        /// </summary>
        public int DaysSinceLastWeight { get { return Animal.DaysSinceLastWeight; } }

        public decimal PreviousDailyLiveWeightGain { get { return Animal.PreviousDailyLiveWeightGain; } }

        public decimal ThirdLastDailyLiveWeightGain { get { return Animal.ThirdLastDailyLiveWeightGain; } }

        public decimal WeightProgression { get { return Animal.WeightProgression; } }

        public decimal WeightProgressionPlus10 { get { return Animal.WeightProgressionPlus10; } }

        public decimal WeightProgressionPlus20 { get { return Animal.WeightProgressionPlus20; } }

        public decimal WeightProgressionPlus30 { get { return Animal.WeightProgressionPlus30; } }

        public decimal DailyLiveWeightGainPurchaseToLast { get { return Animal.DailyLiveWeightGainPurchaseToLast; } }

        public string MyostatinString { get { return Animal.MyostatinString; } }
        /// <summary>
        /// Each suffixed Myostatin member is an int taken straight from Animal; this class does not
        /// derive them from the Myostatin string.
        /// </summary>
        public int MyostatinNT821 { get { return Animal.MyostatinNT821; } }
        public int MyostatinNT267 { get { return Animal.MyostatinNT267; } }
        public int MyostatinNT324 { get { return Animal.MyostatinNT324; } }
        public int MyostatinNT387 { get { return Animal.MyostatinNT387; } }
        public int MyostatinC313Y { get { return Animal.MyostatinC313Y; } }
        public int MyostatinE226X { get { return Animal.MyostatinE226X; } }
        public int MyostatinE291X { get { return Animal.MyostatinE291X; } }
        public int MyostatinF94L { get { return Animal.MyostatinF94L; } }
        public int MyostatinQ204X { get { return Animal.MyostatinQ204X; } }
        public int MyostatinS105C { get { return Animal.MyostatinS105C; } }
        public int MyostatinL64P { get { return Animal.MyostatinL64P; } }
        public int MyostatinD182N { get { return Animal.MyostatinD182N; } }

        /// <summary>
        /// Location values such as OnFarm, Location and the purchase and sale locations are ints
        /// passed through unchanged, while BornOnFarm is a separate bool.
        /// </summary>
        public int OnFarm { get { return Animal.OnFarm; } }
        public bool BornOnFarm { get { return Animal.BornOnFarm; } }
        public int Location { get { return Animal.Location; } }
        public DateTime ArrivalDate { get { return Animal.ArrivalDate; } }
        public DateTime DepartureDate { get { return Animal.DepartureDate; } }
        public string EidNumber { get { return Animal.EidNumber; } }
        public decimal PurchasePrice { get { return Animal.PurchasePrice; } }
        public decimal PurchasedWeight { get { return Animal.PurchasedWeight; } }
        public int LocationPurchasedFrom { get { return Animal.LocationPurchasedFrom; } }
        public DateTime PurchaseDate { get { return Animal.PurchaseDate; } }
        public decimal SalePrice { get { return Animal.SalePrice; } }
        public decimal SaleWeight { get { return Animal.SaleWeight; } }
        public int LocationSaleTo { get { return Animal.LocationSaleTo; } }
        public DateTime SaleDate { get { return Animal.SaleDate; } }
        public int DaysOnFarm { get { return Animal.DaysOnFarm; } }
        public decimal TotalDailyRate { get { return Animal.TotalDailyRate; } }
        public int DaysOnFarmTransactional { get { return Animal.DaysOnFarmTransactional; } }
        public decimal TotalDailyRateTransactional { get { return Animal.TotalDailyRateTransactional; } }
        public int AgeInMonthsAtDeparture { get { return Animal.AgeInMonthsAtDeparture; } }
        public int PurchasePreviousOwner { get { return Animal.PurchasePreviousOwner; } }
        /// <summary>
        /// The Custom text, date and number fields are the only writable members after the long
        /// get-only run above, and each setter stores directly into Animal.
        /// </summary>
        public string CustomText1 { get { return Animal.CustomText1; } set { Animal.CustomText1 = value; } }
        public string CustomText2 { get { return Animal.CustomText2; } set { Animal.CustomText2 = value; } }
        public DateTime CustomDate1 { get { return Animal.CustomDate1; } set { Animal.CustomDate1 = value; } }
        public decimal CustomNumber1 { get { return Animal.CustomNumber1; } set { Animal.CustomNumber1 = value; } }
        public decimal CustomNumber2 { get { return Animal.CustomNumber2; } set { Animal.CustomNumber2 = value; } }
        public string FullEartagSpaced { get { return Animal.FullEartagSpaced; } }
        public string FullEartagNoCheckDigit { get { return Animal.FullEartagNoCheckDigit; } }
        /// <summary>
        /// LastWeight and the other weight, date and score members from here on are read from
        /// Animal on every call.
        /// </summary>
        public decimal LastWeight { get { return Animal.LastWeight; } }
        public DateTime LastCalved { get { return Animal.LastCalved; } }
        public string SireName { get { return Animal.SireName; } }
        public string GeneticDamName { get { return Animal.GeneticDamName; } }
        public DateTime MeatWithdrawalEnds { get { return Animal.MeatWithdrawalEnds; } }
        public bool InMeatWithdrawal { get { return Animal.InMeatWithdrawal; } }
        public DateTime DairyWithdrawalEnds { get { return Animal.DairyWithdrawalEnds; } }
        public bool InDairyWithdrawal { get { return Animal.InDairyWithdrawal; } }
        public bool TreatmentNeedsChecking { get { return Animal.TreatmentNeedsChecking; } }
        public DateTime CalfDueDate { get { return Animal.CalfDueDate; } }
        public DateTime LastServiceDate { get { return Animal.LastServiceDate; } }
        public int ServicesSinceLastCalf { get { return Animal.ServicesSinceLastCalf; } }
        public decimal BirthWeight { get { return Animal.BirthWeight; } }
        public decimal FirstWeight { get { return Animal.FirstWeight; } }
        public DateTime FirstWeightDate { get { return Animal.FirstWeightDate; } }
        public DateTime LastWeightDate { get { return Animal.LastWeightDate; } }
        public decimal PreviousWeight { get { return Animal.PreviousWeight; } }
        public DateTime PreviousWeightDate { get { return Animal.PreviousWeightDate; } }
        public decimal BasicProfit { get { return Animal.BasicProfit; } }
        public decimal BasicProfitPerDay { get { return Animal.BasicProfitPerDay; } }
        public decimal DailyLiveWeightGain { get { return Animal.DailyLiveWeightGain; } }
        public decimal RecentDailyLiveWeightGain { get { return Animal.RecentDailyLiveWeightGain; } }
        public bool InWithdrawal { get { return Animal.InWithdrawal; } }
        /// <summary>
        /// DeathDate is a plain DateTime, not a nullable one, so an animal with no death recorded
        /// still yields some DateTime value. Callers must rely on whatever convention Animal
        /// applies to tell the two cases apart.
        /// </summary>
        public DateTime DeathDate { get { return Animal.DeathDate; } }
        public string LastServiceBull { get { return Animal.LastServiceBull; } }
        public DateTime PreviousCalved { get { return Animal.PreviousCalved; } }
        public int AverageCalvingInterval { get { return Animal.AverageCalvingInterval; } }
        public int LastCalvingInterval { get { return Animal.LastCalvingInterval; } }
        public int PreSaleLocation { get { return Animal.PreSaleLocation; } }
        public string OnFarmDetail { get { return Animal.OnFarmDetail; } }
        public int WeaningDays { get { return Animal.WeaningDays; } }
        public decimal WeaningWeight { get { return Animal.WeaningWeight; } }
        public DateTime WeaningDate { get { return Animal.WeaningDate; } }
        public decimal WeaningGain { get { return Animal.WeaningGain; } }
        public decimal Weight100Days { get { return Animal.Weight100Days; } }
        public decimal Weight200Days { get { return Animal.Weight200Days; } }
        public decimal Weight300Days { get { return Animal.Weight300Days; } }
        public decimal Weight400Days { get { return Animal.Weight400Days; } }
        public decimal Weight500Days { get { return Animal.Weight500Days; } }
        public decimal Weight600Days { get { return Animal.Weight600Days; } }
        public DateTime LastTbTest { get { return Animal.LastTbTest; } }
        public string GeneticDamMTag { get { return Animal.GeneticDamMTag; } }
        public DateTime LastTreatmentDate { get { return Animal.LastTreatmentDate; } }

        /// <summary>
        /// LastBvdTestResult below is an int result, while HasBvdTestPositive is a separate bool;
        /// this class does not relate the two.
        /// </summary>
        public string LastGeneticCalfEartag { get { return Animal.LastGeneticCalfEartag; } }
        public string LastGeneticCalfMTag { get { return Animal.LastGeneticCalfMTag; } }
        public int LastServicePdResult { get { return Animal.LastServicePdResult; } }
        public decimal AverageCalfSalePrice { get { return Animal.AverageCalfSalePrice; } }
        public int CurrentPdStatus { get { return Animal.CurrentPdStatus; } }
        public decimal ThirdLastWeight { get { return Animal.ThirdLastWeight; } }
        public DateTime ThirdLastWeightDate { get { return Animal.ThirdLastWeightDate; } }
        public string BvdTagNumber { get { return Animal.BvdTagNumber; } }
        public DateTime LastBvdTestDate { get { return Animal.LastBvdTestDate; } }
        public int LastBvdTestResult { get { return Animal.LastBvdTestResult; } }
        public bool HasBvdTestPositive { get { return Animal.HasBvdTestPositive; } }
        public string GeneticDamBreed { get { return Animal.GeneticDamBreed; } }
        public string SireBreed { get { return Animal.SireBreed; } }
        public DateTime LastBodyConditionDate { get { return Animal.LastBodyConditionDate; } }
        public decimal LastBodyConditionScore { get { return Animal.LastBodyConditionScore; } }
        public DateTime PreviousBodyConditionDate { get { return Animal.PreviousBodyConditionDate; } }
        public decimal PreviousBodyConditionScore { get { return Animal.PreviousBodyConditionScore; } }

        public decimal AnimalDeadWeight { get { return Animal.AnimalDeadWeight; } }
        public int CalfCount { get { return Animal.CalfCount; } }

        /// <summary>
        /// The udder and teat scores for the animal and its birth dam are get-only ints forwarded
        /// from Animal, closing the list of forwarded members.
        /// </summary>
        public int LastUdderScore { get { return Animal.LastUdderScore; } }
        public int LastTeatScore { get { return Animal.LastTeatScore; } }
        public int BirthDamUdderScore { get { return Animal.BirthDamUdderScore; } }
        public int BirthDamTeatScore { get { return Animal.BirthDamTeatScore; } }
    }
}
