/*
 * Groups named integer selector codes by record kind, one static class per kind, each holding only
 * `public const int` fields. Every class defines `All` as 0, but the other codes are numbered
 * independently per class. The same name can therefore carry different values: `Recent` is 1 in
 * most classes, 2 in `TreatmentListing` and 3 in `BirthListing`. `Since` is 3 in `TradeListing`,
 * `DeathListing` and `PurchaseListing` but 4 in `SaleListing`. A code is only meaningful together
 * with the class it came from.
 */
namespace RalveLia.Data.Cattle.LoadType
{
    /// <summary>
    /// Two codes only: everything, or recent records.
    /// </summary>
    public class JohnesTestListing
    {
        public const int All = 0;
        public const int Recent = 1;
    }

    /// <summary>
    /// `Between` and `Since` follow `All` and `Recent`, numbered 2 and 3.
    /// </summary>
    public class TradeListing
    {
        public const int All = 0;
        public const int Recent = 1;
        public const int Between = 2;
        public const int Since = 3;
    }

    /// <summary>
    /// Adds `Unresulted` as code 2 after the common pair.
    /// </summary>
    public class BvdTestListing
    {
        public const int All = 0;
        public const int Recent = 1;
        public const int Unresulted = 2;
    }

    public class ThermoListing
    {
        public const int All = 0;
        public const int Recent = 1;
    }

    /// <summary>
    /// Extends the common pair with `Pending` (2) and `FailedOnFarm` (3).
    /// </summary>
    public class TbTestListing
    {
        public const int All = 0;
        public const int Recent = 1;
        public const int Pending = 2;
        public const int FailedOnFarm = 3;
    }

    public class WeaningListing
    {
        public const int All = 0;
        public const int Recent = 1;
    }

    public class NourishListing
    {
        public const int All = 0;
        public const int Recent = 1;
    }

    public class DeathListing
    {
        public const int All = 0;
        public const int Recent = 1;
        public const int Between = 2;
        public const int Since = 3;
    }

    /// <summary>
    /// `Animal` is 2 here, a value that other classes use for `Between` or `Unresulted`.
    /// </summary>
    public class EventListing
    {
        public const int All = 0;
        public const int Recent = 1;
        public const int Animal = 2;
        public const int TransportSince = 3;
        public const int EditUndo = 4;
    }

    public class CastrationListing
    {
        public const int All = 0;
        public const int Recent = 1;
    }

    public class WeightListing
    {
        public const int All = 0;
        public const int Recent = 1;
    }

    /// <summary>
    /// `PriceZero` takes 3, which pushes `Since` to 4, one higher than in `PurchaseListing`.
    /// </summary>
    public class SaleListing
    {
        public const int All = 0;
        public const int Recent = 1;
        public const int Between = 2;
        public const int PriceZero = 3;
        public const int Since = 4;
        public const int CattleStatusSince = 5;
        public const int SearchCommand = 6;
    }

    public class MovementListing
    {
        public const int All = 0;
        public const int Recent = 1;
    }

    /// <summary>
    /// Same names as `SaleListing` except that there is no `PriceZero`, so `Since`,
    /// `CattleStatusSince` and `SearchCommand` are each one lower than their `SaleListing` values.
    /// </summary>
    public class PurchaseListing
    {
        public const int All = 0;
        public const int Recent = 1;
        public const int Between = 2;
        public const int Since = 3;
        public const int CattleStatusSince = 4;
        public const int SearchCommand = 5;
    }

    /// <summary>
    /// Has no `Recent` code; 1 means `OnFarm`.
    /// </summary>
    public class EbvListing
    {
        public const int All = 0;
        public const int OnFarm = 1;
    }

    /// <summary>
    /// Numbering differs from the common pattern: 1 is `BornSince`, and `Recent` is 3.
    /// </summary>
    public class BirthListing
    {
        public const int All = 0;
        public const int BornSince = 1;
        public const int DeadBirthsSince = 2;
        public const int Recent = 3;
        public const int Between = 4;
    }

    /// <summary>
    /// Has no `Recent`; codes 1 and 2 are `ToCalf` and `PdRequired`.
    /// </summary>
    public class ServiceListing
    {
        public const int All = 0;
        public const int ToCalf = 1;
        public const int PdRequired = 2;
    }

    /// <summary>
    /// `Recent` is 2 here because `DairyNeedChecking` holds 1; codes 3 to 6 cover course states.
    /// </summary>
    public class TreatmentListing
    {
        public const int All = 0;
        public const int DairyNeedChecking = 1;
        public const int Recent = 2;
        public const int CoursesStartedToday = 3;
        public const int CoursesActive = 4;
        public const int CoursesFollowUpToday = 5;
        public const int CoursesFollowUpTomorrow = 6;
    }

    /// <summary>
    /// The widest set, and it has no `Recent`. The values are not contiguous: 19 and 25 are not
    /// assigned, so the numbers cannot be used as a dense array index.
    /// </summary>
    public class AnimalListing
    {
        public const int All = 0;
        public const int OnFarm = 1;
        public const int OffFarm = 2;
        public const int CattleStatusOnFarm = 3;
        public const int CowsCalvedOnFarm = 4;
        public const int CowsNotCalvedOnFarm = 5;
        public const int CalvesBornOnFarmBetween = 6;
        public const int CalvesDiedBeforeTagging = 7;
        public const int CowsDueToCalve = 8;
        public const int OnFarmAt = 9;
        public const int AgedBetween = 10;
        public const int AssuranceEligible = 11;
        public const int UnderMeatWithdrawal = 12;
        public const int UnderMilkWithdrawal = 13;
        public const int AssuranceOnFarm = 14;
        public const int MaleOnFarm = 15;
        public const int FemaleOnFarm = 16;
        public const int CowOnFarmCalvingIntervalOver = 17;
        public const int OnFarmBreed = 18;
        public const int AssuranceNotEligible = 20;
        public const int NoAssuranceOnFarm = 21;
        public const int ManagementGroup = 22;
        public const int BvdLastTestPositive = 23;
        public const int BvdEverTestPositive = 24;
        public const int AnimalList = 26;
        public const int CowsDueToCalfBetween = 27;
        public const int ManagementPen = 28;
        public const int Batch = 29;
        public const int TbTestPreMovementValid = 30;
        public const int Pedigree = 31;
        public const int Find = 32;
        public const int CalvesForCow = 33;
        public const int SearchCommand = 34;
        public const int OnFarmAtCattleStatus = 35;
        public const int OnFarmAtAgeRange = 36;
        public const int OnFarmAtAgeRangeSex = 37;
    }
}
