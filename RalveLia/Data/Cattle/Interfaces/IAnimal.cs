using System;
using System.Drawing;

namespace RalveLia.Data.Cattle.Interfaces
{
	/// <summary>
	/// use to represent an <see cref="RalveLia.Data.Cattle.Animal"/> object in a UI.
	/// </summary>
	public interface IAnimal
	{
		/// <summary>
		/// Read-only in this contract, so the identity is set by the implementing record and never
		/// through the UI.
		/// </summary>
		int AnimalId { get; }
		/// <summary>
		/// Eartag is the source for CountryCode, HerdNumber and the EartagNumber forms below, so
		/// changing it changes all of those values.
		/// </summary>
		string Eartag { get; set; }

		#region State & Attributes

		/// <summary>
		/// Gets or sets the date of animals birth.
		/// </summary>
		DateTime DateOfBirth { get; set; }

		/// <summary>
		/// The value representing the <see cref="T:RalveLia.Data.Business.BusinessSettings.CattleStatuses"/>
		/// </summary>
		int CattleStatus { get; set; }

		/// <summary>
		/// Gets or sets the animals registered breed.
		/// </summary>
		string Breed { get; set; }

		/// <summary>
		/// Gets or sets the animals sire (by using their eartag)
		/// </summary>
		string Sire { get; set; }

		/// <summary>
		/// Gets or sets the animals genetic dam.
		/// </summary>
		string GeneticDam { get; set; }

		/// <summary>
		/// Gets or sets the et recipient/surrogate dam.
		/// </summary>
		string EtSurrogateDam { get; set; }

		/// <summary>
		/// Gets or sets the set on dam (foster mother).
		/// </summary>
		string SetOnDam { get; set; }

		/// <summary>
		/// Gets or sets the management tag (unique user identifier)
		/// </summary>
		string ManagementTag { get; set; }

		/// <summary>
		/// This is a user management group.  It is used to help with management e.g. grouping calves, weaning.
		/// May also be used to define groups of animals that qualify for a particular offer.  I.E. Suckler Beef Scheme.
		/// </summary>
		int ManagementGroup { get; set; }
		/// <summary>
		/// The properties from here to the end of the region are editable fields that are stored
		/// with the animal record.
		/// </summary>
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
		/// <summary>
		/// Per-animal daily rate, stored separately from the herd-wide DailyRate in CattleSettings.
		/// </summary>
		decimal DailyRate { get; set; }
		int BreedingStatus { get; set; }
		int CountryOfOrigin { get; set; }
		int ProductionType { get; set; }
		bool ToCull { get; set; }
		string ToCullReason { get; set; }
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
		int SbesStatus { get; set; }
		bool CropEar { get; set; }
		int TwinStatus { get; set; }
		int TwinGender { get; set; }
		int ManagementPen { get; set; }
		decimal TotalMilkPowderConsumption { get; set; }
		int BreedSocietyStatus { get; set; }
		int BreedSociety { get; set; }
		int DataOrigin { get; set; }
		Color ManagementTagColour { get; set; }
		string Myostatin { get; set; }
		DateTime ScrotalDate { get; set; }
		decimal ScrotalSize { get; set; }

		#endregion

		#region Formatted

		#region From Eartag

		string CountryCode { get; }
		string HerdNumber { get; }

		/// <summary>
		/// The full Eartag number (allways 12 digits)
		/// </summary>
		string EartagNumber { get; }

		/// <summary>
		/// The 11 digit Eartag
		/// </summary>
		string EartagNumberNoCheckDigit { get; }

		#endregion

		/// <summary>
		/// The gender of animal (whole & Beef particular).
		/// </summary>
		string Sex { get; }

		/// <summary>
		/// Read-only; derived from other state rather than stored directly.
		/// </summary>
		bool Et { get; }

		/// <summary>
		/// Eartag of birth dam
		/// </summary>
		string BirthDam { get; }

		/// <summary>
		/// Eartag of foster dam
		/// </summary>
		string SucklerDam { get; }

		/// <summary>
		/// Read-only display value built from the pedigree fields above.
		/// </summary>
		string FullPedigreeName { get; }

		#endregion

		#region Fields Calculated

		/// <summary>
		/// The animals age in days.
		/// </summary>
		int AgeInDays { get; }

		/// <summary>
		/// The animals age in months.
		/// </summary>
		int AgeInMonths { get; }

		/// <summary>
		/// The normalized logic based on multiple flags to determine if an animal <see cref="RalveLia.Data.Cattle.Animal"/> is flagged.
		/// </summary>
		bool IsFlagged { get; }

		/// <summary>
		/// The days since birth.
		/// </summary>
		int DaysSinceBirth { get; }

		/// <summary>
		/// The days since last calved.
		/// </summary>
		int DaysSinceLastCalved { get; }

		/// <summary>
		/// The date the animal turns thirty months.
		/// </summary>
		DateTime DateTurnsThirtyMonths { get; }

		/// <summary>
		/// The days till the animal turns thirty months.
		/// </summary>
		int DaysTurnsThirtyMonths { get; }

		/// <summary>
		/// Whether the animal is in a meat/animal product withdrawal period.
		/// </summary>
		bool InMeatWithdrawal { get; }

		/// <summary>
		/// Whether the animal is in a milk/milk product withdrawal period.
		/// </summary>
		bool InDairyWithdrawal { get; }

		/// <summary>
		/// Calculated fields from here on have no setters; they are worked out from stored values
		/// and the herd settings.
		/// </summary>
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
		decimal PelvicArea { get; }
		bool PelvicAcceptable { get; }
		string PelvicResult { get; }
		decimal PelvicStandardised { get; }
		/// <summary>
		/// Compared against the ScrotalMinimum thresholds in CattleSettings, which are keyed by age
		/// in months.
		/// </summary>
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
		int DaysSincePurchase { get; }
		int DaysSincePurchaseOrBirth { get; }
		decimal PurchasePricePerKg { get; }
		string AgeMonthDays { get; }
		string AgeMonthDaysAtDeath { get; }
		string AgeMonthDaysAtLastWeight { get; }
		string AgeYearMonthDays { get; }
		DateTime DateTurnsThirtySixMonths { get; }
		int DaysTurnsThirtySixMonths { get; }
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
		/// <summary>
		/// Each Myostatin value here is a separate read-only figure exposed alongside the Myostatin
		/// string.
		/// </summary>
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

		#endregion

		#region from db

		/// <summary>
		/// If true then the animal is on the farm.
		/// </summary>
		int OnFarm { get; }

		/// <summary>
		/// Whether the animal was born on the farm.
		/// </summary>
		bool BornOnFarm { get; }
		/// <summary>
		/// The values from here to the end of the region have no setters in this contract, so they
		/// are changed through other records rather than through IAnimal.
		/// </summary>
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

		#endregion
	}
}
