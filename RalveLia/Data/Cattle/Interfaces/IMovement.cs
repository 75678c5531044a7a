/*
 * Defines one cattle event record, here a movement, that also carries the whole animal: event
 * fields, movement fields (origin, destination, haulier, cost, direction), the animal's own
 * editable fields, and a long tail of read-only figures such as ages, weights, gains, withdrawal
 * and breeding dates. Settable members are the ones callers may edit, while get-only members can
 * only be read through this contract. Because it extends INotifyPropertyChanged, bound views can
 * listen for PropertyChanged raised by implementations.
 */
using ValraLin.Data;
using System;
using System.ComponentModel;
using System.Drawing;

namespace RalveLia.Data.Cattle.Interfaces
{
    /// <summary>
    /// Implementations must satisfy IDataItem and INotifyPropertyChanged as well as every member
    /// below; none of the members has a default body, so each one needs an implementation.
    /// </summary>
    public interface IMovement : IDataItem, INotifyPropertyChanged
    {
         /// <summary>
         /// Get-only, unlike the other event fields, so code using this interface cannot reassign
         /// the event's identity; only the implementation sets it.
         /// </summary>
         int EventId { get; }
         /// <summary>
         /// EventGroup through Temperature are settable and belong to the event rather than the
         /// animal; EventType is a plain int, so this contract does not check which codes are
         /// valid.
         /// </summary>
         int EventGroup { get; set; }
         DateTime EventDate { get; set; }
         int EventType { get; set; }
         decimal Weight { get; set; }
         string EventNotes { get; set; }
         int CattleStatusAtEvent { get; set; }
         decimal Temperature { get; set; }
         /// <summary>
         /// These age and estimate members are read-only and tied to the event, separate from the
         /// current-age members such as AgeInDays further down; the interface does not link the two
         /// sets.
         /// </summary>
         int AgeAtEventInDays { get; }
         int AgeAtEventInMonths { get; }
         /// <summary>
         /// Month-day and year-month-day ages come back as strings, so sorting or arithmetic needs
         /// the int members instead.
         /// </summary>
         string AgeAtEventInMonthDays { get; }
         string AgeAtEventYearMonthDays { get; }
         decimal EstimatedCarcass { get; }
         decimal EstimatedValue { get; }
         /// <summary>
         /// Animal is settable beside the flattened animal fields from AnimalId onward; nothing
         /// here ties the two, so whether those fields read from or write to Animal is left to the
         /// implementation.
         /// </summary>
         Animal Animal { get; set; }
         /// <summary>
         /// Origin, destination and haulier are held as ints rather than objects, and MovementDate
         /// is a second settable date apart from EventDate; the interface does not keep the two
         /// dates equal.
         /// </summary>
         int MovedFrom { get; set; }
         int MovedTo { get; set; }
         int Haulier { get; set; }
         string HaulierRegNo { get; set; }
         decimal HaulageCost { get; set; }
         DateTime MovementDate { get; set; }
         int MovementDirection { get; set; }

         /// <summary>
         /// Returns nothing, so callers get no success flag from this contract.
         /// </summary>
         void Delete();

         /// <summary>
         /// AnimalId is get-only, while Eartag and the other animal fields that follow can be set.
         /// </summary>
         int AnimalId { get; }
         string Eartag { get; set; }
         /// <summary>
         /// DateTime members are non-nullable, so an unset date such as AiDate or PelvicDate has to
         /// be shown by a value the implementation chooses; the interface does not name it.
         /// </summary>
         DateTime DateOfBirth { get; set; }
         int CattleStatus { get; set; }
         string Breed { get; set; }
         string Sire { get; set; }
         string GeneticDam { get; set; }
         string EtSurrogateDam { get; set; }
         string SetOnDam { get; set; }
         string ManagementTag { get; set; }
         int ManagementGroup { get; set; }
         string EtRef { get; set; }
         int CalvingEase { get; set; }
         string PedigreePrefix { get; set; }
         string PedigreeName { get; set; }
         string PedigreeRegister { get; set; }
         string PedigreeGrade { get; set; }
         string PedigreeNumber { get; set; }
         decimal PedigreePercentage { get; set; }
         bool Ai { get; set; }
         DateTime AiDate { get; set; }
         string AiRef { get; set; }
         string Colour { get; set; }
         int Polled { get; set; }
         string Herd { get; set; }
         string AnimalNotes { get; set; }
         int ScottishCalfScheme { get; set; }
         int AssuranceScheme { get; set; }
         decimal DailyRate { get; set; }
         int BreedingStatus { get; set; }
         int CountryOfOrigin { get; set; }
         int ProductionType { get; set; }
         bool ToCull { get; set; }
         string ToCullReason { get; set; }
         /// <summary>
         /// Three fixed flag and reason pairs; IsFlagged further down can only be read, and its
         /// link to these flags is not stated here.
         /// </summary>
         bool AnimalFlag1 { get; set; }
         string AnimalFlag1Reason { get; set; }
         bool AnimalFlag2 { get; set; }
         string AnimalFlag2Reason { get; set; }
         bool AnimalFlag3 { get; set; }
         string AnimalFlag3Reason { get; set; }
         DateTime PelvicDate { get; set; }
         decimal PelvicWidth { get; set; }
         decimal PelvicHeight { get; set; }
         bool Caesarean { get; set; }
         bool Malpresentation { get; set; }
         int BirthVigour { get; set; }
         int BirthSize { get; set; }
         int BirthCowTemperament { get; set; }
         int ParentageVerified { get; set; }
         /// <summary>
         /// Kept apart from DaysOnFarm and TotalDailyRate below, so callers choose which one to
         /// read; the interface does not define how they differ.
         /// </summary>
         int DaysOnFarmTransactional { get; }
         decimal TotalDailyRateTransactional { get; }
         int AgeInMonthsAtDeparture { get; }
         int PurchasePreviousOwner { get; }
         /// <summary>
         /// Eartag is the only settable eartag member; the spaced and no-check-digit forms and the
         /// split parts such as CountryCode and HerdNumber are read-only.
         /// </summary>
         string FullEartagSpaced { get; }
         string FullEartagNoCheckDigit { get; }
         string CustomText1 { get; set; }
         string CustomText2 { get; set; }
         DateTime CustomDate1 { get; set; }
         decimal CustomNumber1 { get; set; }
         decimal CustomNumber2 { get; set; }
         int SbesStatus { get; set; }
         bool CropEar { get; set; }
         int TwinStatus { get; set; }
         int TwinGender { get; set; }
         int ManagementPen { get; set; }
         decimal TotalMilkPowderConsumption { get; set; }
         int BreedSocietyStatus { get; set; }
         int BreedSociety { get; set; }
         int DataOrigin { get; set; }
         /// <summary>
         /// Uses System.Drawing.Color, which is why that namespace is imported.
         /// </summary>
         Color ManagementTagColour { get; set; }
         /// <summary>
         /// Myostatin is the settable string; MyostatinString and the per-variant int members
         /// further down are read-only.
         /// </summary>
         string Myostatin { get; set; }
         DateTime ScrotalDate { get; set; }
         decimal ScrotalSize { get; set; }
         string CountryCode { get; }
         string HerdNumber { get; }
         string EartagNumber { get; }
         string EartagNumberNoCheckDigit { get; }
         string Sex { get; }
         bool Et { get; }
         string BirthDam { get; }
         string FullPedigreeName { get; }
         /// <summary>
         /// From here to the end every member is get-only, so gains, withdrawal states, pelvic and
         /// scrotal results and last or previous weights cannot be assigned through this interface.
         /// </summary>
         int AgeInDays { get; }
         int AgeInMonths { get; }
         bool IsFlagged { get; }
         int DaysSinceBirth { get; }
         int DaysSinceLastCalved { get; }
         DateTime DateTurnsThirtyMonths { get; }
         int DaysTurnsThirtyMonths { get; }
         bool InMeatWithdrawal { get; }
         bool InDairyWithdrawal { get; }
         int DaysOnFarm { get; }
         decimal TotalDailyRate { get; }
         decimal BasicProfit { get; }
         decimal BasicProfitPerDay { get; }
         decimal DailyLiveWeightGain { get; }
         decimal RecentDailyLiveWeightGain { get; }
         bool InWithdrawal { get; }
         int LastCalvingInterval { get; }
         string OnFarmDetail { get; }
         int WeaningDays { get; }
         decimal WeaningGain { get; }
         int DaysSinceLastService { get; }
         /// <summary>
         /// Only PelvicDate, PelvicWidth and PelvicHeight can be set; area, acceptance, result and
         /// standardised value are read-only here.
         /// </summary>
         decimal PelvicArea { get; }
         bool PelvicAcceptable { get; }
         string PelvicResult { get; }
         decimal PelvicStandardised { get; }
         decimal ScrotalMinimum { get; }
         bool ScrotalPassed { get; }
         decimal HundredKgPrice { get; }
         decimal HundredKgEstimatedSalePrice { get; }
         DateTime TbTestExpires { get; }
         int TbTestExpiresDays { get; }
         int DaysSinceLastTreatment { get; }
         decimal RearingFeeEstimate { get; }
         DateTime DateTurnsSixteenMonths { get; }
         int DaysTurnsSixteenMonths { get; }
         DateTime DateTurnsFourteenMonths { get; }
         int DaysTurnsFourteenMonths { get; }
         string AgeMonthDays { get; }
         string AgeMonthDaysAtDeath { get; }
         string AgeYearMonthDays { get; }
         DateTime DateTurnsThirtySixMonths { get; }
         int DaysTurnsThirtySixMonths { get; }
         int DaysSincePurchase { get; }
         int DaysSincePurchaseOrBirth { get; }
         decimal PurchasePricePerKg { get; }
         DateTime EstimatedWeaningDate { get; }
         decimal EstimatedAnimalCarcassWeight { get; }
         decimal EstimatedAnimalCarcassValue { get; }
         string ShortEid { get; }
         decimal ThirdLastToFirstLastDailyLiveWeightGain { get; }
         decimal ThirdLastToSecondLastDailyLiveWeightGain { get; }
         string ApproxAberdeenAngus { get; }
         int DaysSinceLastWeight { get; }
         decimal PreviousDailyLiveWeightGain { get; }
         decimal ThirdLastDailyLiveWeightGain { get; }
         decimal WeightProgression { get; }
         decimal WeightProgressionPlus10 { get; }
         decimal WeightProgressionPlus20 { get; }
         decimal WeightProgressionPlus30 { get; }
         decimal DailyLiveWeightGainPurchaseToLast { get; }
         string MyostatinString { get; }
         int MyostatinNT821 { get; }
         int MyostatinNT267 { get; }
         int MyostatinNT324 { get; }
         int MyostatinNT387 { get; }
         int MyostatinC313Y { get; }
         int MyostatinE226X { get; }
         int MyostatinE291X { get; }
         int MyostatinF94L { get; }
         int MyostatinQ204X { get; }
         int MyostatinS105C { get; }
         int MyostatinL64P { get; }
         int MyostatinD182N { get; }
         int OnFarm { get; }
         bool BornOnFarm { get; }
         int Location { get; }
         DateTime ArrivalDate { get; }
         DateTime DepartureDate { get; }
         string EidNumber { get; }
         decimal PurchasePrice { get; }
         decimal PurchasedWeight { get; }
         int LocationPurchasedFrom { get; }
         DateTime PurchaseDate { get; }
         decimal SalePrice { get; }
         decimal SaleWeight { get; }
         int LocationSaleTo { get; }
         DateTime SaleDate { get; }
         decimal LastWeight { get; }
         DateTime LastCalved { get; }
         string SireName { get; }
         string GeneticDamName { get; }
         DateTime MeatWithdrawalEnds { get; }
         DateTime DairyWithdrawalEnds { get; }
         bool TreatmentNeedsChecking { get; }
         DateTime CalfDueDate { get; }
         DateTime LastServiceDate { get; }
         int ServicesSinceLastCalf { get; }
         decimal BirthWeight { get; }
         decimal FirstWeight { get; }
         DateTime FirstWeightDate { get; }
         DateTime LastWeightDate { get; }
         decimal PreviousWeight { get; }
         DateTime PreviousWeightDate { get; }
         DateTime DeathDate { get; }
         string LastServiceBull { get; }
         DateTime PreviousCalved { get; }
         int AverageCalvingInterval { get; }
         int PreSaleLocation { get; }
         decimal WeaningWeight { get; }
         DateTime WeaningDate { get; }
         decimal Weight100Days { get; }
         decimal Weight200Days { get; }
         decimal Weight300Days { get; }
         decimal Weight400Days { get; }
         decimal Weight500Days { get; }
         decimal Weight600Days { get; }
         DateTime LastTbTest { get; }
         string GeneticDamMTag { get; }
         DateTime LastTreatmentDate { get; }
         string LastGeneticCalfEartag { get; }
         string LastGeneticCalfMTag { get; }
         int LastServicePdResult { get; }
         decimal AverageCalfSalePrice { get; }
         int CurrentPdStatus { get; }
         decimal ThirdLastWeight { get; }
         DateTime ThirdLastWeightDate { get; }
         string BvdTagNumber { get; }
         DateTime LastBvdTestDate { get; }
         int LastBvdTestResult { get; }
         bool HasBvdTestPositive { get; }
         string GeneticDamBreed { get; }
         string SireBreed { get; }
         DateTime LastBodyConditionDate { get; }
         decimal LastBodyConditionScore { get; }
         DateTime PreviousBodyConditionDate { get; }
         decimal PreviousBodyConditionScore { get; }
         decimal AnimalDeadWeight { get; }
         int CalfCount { get; }
         int LastUdderScore { get; }
         int LastTeatScore { get; }
         int BirthDamUdderScore { get; }
         int BirthDamTeatScore { get; }
    }
}
