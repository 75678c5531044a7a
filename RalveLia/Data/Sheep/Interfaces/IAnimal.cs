namespace RalveLia.Data.Sheep.Interfaces
{
    using System;

    /// <summary>
    /// Internal contract for an animal record: stored members, values derived from them, and values
    /// filled from the animal's events. Implementers must keep the derived members read-only.
    /// </summary>
    internal interface IAnimal
    {
        #region members

        /// <summary>
        /// Gets or sets a lookup field for the Animal record
        /// Not used by links as each animal can (and does) exist in multiple records
        /// Also, this field cannot be updated to the database without changing the
        /// persistent and decoupled nature of this database.
        ///
        /// We do receive a non-zero value when retrieving data from the database
        ///
        /// </summary>
        int AnimalId { get; }

        /// <summary>
        /// Gets or sets the Animal's date of birth
        /// </summary>
        DateTime DateOfBirth { get; set; }

        /// <summary>
        /// Free text breed of the animal, held as a string rather than a code.
        /// </summary>
        string AnimalBreed { get; set; }

        /// <summary>
        /// Gets or sets the Animal's sire
        /// </summary>
        string Sire { get; set; }

        /// <summary>
        /// Gets or sets the Animal's genetic dam
        /// </summary>
        string GeneticDam { get; set; }

        /// <summary>
        /// Gets or sets a free text field used to store the animal's Embryo transplant reference
        /// </summary>
        string EtSurrogateDam { get; set; }

        /// <summary>
        /// Gets or sets the name of the animal's set on dam
        /// </summary>
        string SetOnDam { get; set; }

        /// <summary>
        /// Gets or sets the Unique Management Tag attached to the animal
        /// </summary>
        string ManagementTag { get; set; }

        /// <summary>
        /// Obsolete - not used in the new database
        /// </summary>
        int ManagementGroup { get; set; }

        /// <summary>
        /// Gets or sets the Animal's Embryo Transplant Reference
        /// </summary>
        string EtRef { get; set; }

        /// <summary>
        /// Gets or sets the Animal's pedigree name prefix (i.e. if the animal has a pedigree name eg Rockliffs Tosh, the prefix would be Rockliffs)
        /// </summary>
        string PedigreePrefix { get; set; }

        /// <summary>
        /// Gets or sets the animal's pedigree name (i.e. if the animal has a pedigree name eg Rockliffs Tosh, the name would be Tosh)
        /// </summary>
        string PedigreeName { get; set; }

        /// <summary>
        /// Gets or sets the animal's Breed Society register (if any)
        /// </summary>
        string PedigreeRegister { get; set; }

        /// <summary>
        /// Gets or sets the animal's grade (if any)
        /// </summary>
        string PedigreeGrade { get; set; }

        /// <summary>
        /// Gets or sets the animal's unique identity qualifying an individual within a breed register at a Grade
        /// </summary>
        string PedigreeNumber { get; set; }

        /// <summary>
        /// Gets or sets the percentage of pure breed ancestry this animal has (eg 1/16 = 0.0625)
        /// </summary>
        decimal PedigreePercentage { get; set; }

        /// <summary>
        /// Gets or sets a boolean indicating whether the animal is the result of Artificial Insemination or not
        /// </summary>
        bool Ai { get; set; }

        /// <summary>
        /// Gets or sets the date the animal was Artificially Inseminated
        /// </summary>
        DateTime AiDate { get; set; }

        /// <summary>
        /// Gets or sets an ID number of the Artificial Insemination
        /// </summary>
        string AiRef { get; set; }

        /// <summary>
        /// Gets or sets a free text field defining the colour of the animal
        /// </summary>
        string Colour { get; set; }

        /// <summary>
        /// Gets or sets a field indicating whether the animal is horned or polled (hornless)
        /// </summary>
        int Polled { get; set; }

        /// <summary>
        /// Gets or sets any free text notes about the animal
        /// </summary>
        string AnimalNotes { get; set; }

        /// <summary>
        /// Gets or sets the assurance scheme of the animal and its breeding
        /// </summary>
        int AssuranceScheme { get; set; }

        /// <summary>
        /// Gets or sets the daily cost of keeping the animal
        /// </summary>
        decimal DailyRate { get; set; }

        /// <summary>
        /// Gets or sets the country of origin (birth) of the animal
        /// </summary>
        int CountryOfOrigin { get; set; }

        /// <summary>
        /// Gets or sets the production type of the animal (as designated by the rearer)
        /// </summary>
        int ProductionType { get; set; }

        /// <summary>
        /// SheepType Code of the ANimal
        /// </summary>
        int SheepType { get; set; }

        /// <summary>
        /// Gets or sets the first retag (if any) as tagged on the animal on the Farm Of Birth
        /// </summary>
        string RetagA { get; set; }

        /// <summary>
        /// Gets or sets the second rtetag (if any) as tagged on the animal on the Farm of Birth
        /// </summary>
        string RetagB { get; set; }

        /// <summary>
        /// Gets or sets the third retag (if any) as tagged on the animal on the farm of birth
        /// </summary>
        string RetagC { get; set; }

        /// <summary>
        /// Gets or sets the purchase price of the animal (if purchased)
        /// </summary>
        decimal PurchasePrice { get; set; }

        /// <summary>
        /// Numeric sex code of the animal; the meaning of each value is set by the implementing
        /// class.
        /// </summary>
        int AnimalSex { get; set; }

        /// <summary>
        /// Gets or sets the sale price of the animal (if sold for meat)
        /// </summary>
        decimal SalePrice { get; set; }

        /// <summary>
        /// Gets or sets the meat processing spray number when freezing a carcass
        /// </summary>
        string SprayNumber { get; set; }

        /// <summary>
        /// Gets or sets the total number of litters sired by this ram
        /// </summary>
        int LitterSize { get; set; }

        /// <summary>
        /// Gets or sets the weight of the frozen carcass
        /// </summary>
        decimal DeadWeight { get; set; }

        /// <summary>
        /// Gets or sets the letter/number/symbol of grading achievement for the carcass
        /// </summary>
        string CarcassGrade { get; set; }

        /// <summary>
        /// Gets or sets the value of the carcass
        /// </summary>
        decimal CarcassValue { get; set; }

        #endregion members

        #region calculated values

        /// <summary>
        /// Gets the country code and flock number of the Flock of Birth
        /// </summary>
        string CountryCode { get; }

        /// <summary>
        /// Gets the flock number of the flock of birth within the country
        /// </summary>
        string FlockNumber { get; }

        /// <summary>
        /// Eartag number of the animal, read-only here and so derived rather than set directly.
        /// </summary>
        string EartagNumber { get; }

        /// <summary>
        /// Gets a boolean value indicating whether the animal is the result of embryo transplant or not
        /// </summary>
        bool Et { get; }

        /// <summary>
        /// Gets the full pedigree name of the animal
        /// </summary>
        string FullPedigreeName { get; }

        /// <summary>
        /// Gets the age of the animal in months
        /// </summary>
        int AgeInMonths { get; }

        /// <summary>
        /// Age of the animal as months and days, returned as display text rather than a number.
        /// </summary>
        string AgeMonthDays { get; }

        /// <summary>
        /// Age of the animal as years, months and days, returned as display text.
        /// </summary>
        string AgeYearMonthDays { get; }

        /// <summary>
        /// Number of days the animal has been on the farm, derived rather than stored.
        /// </summary>
        int DaysOnFarm { get; }

        /// <summary>
        /// Total keeping cost derived from the daily rate over time on farm; read-only.
        /// </summary>
        decimal TotalDailyRate { get; }

        /// <summary>
        /// Profit figure derived from other monetary members; read-only, so it cannot be
        /// overwritten.
        /// </summary>
        decimal BasicProfit { get; }

        /// <summary>
        /// Daily live weight gain over the whole weighing history, derived from the weights and
        /// dates below.
        /// </summary>
        decimal DailyLiveWeightGain { get; }

        /// <summary>
        /// Daily live weight gain over the most recent pair of weighings, as opposed to the whole
        /// history.
        /// </summary>
        decimal RecentDailyLiveWeightGain { get; }

        /// <summary>
        /// Eartag number formatted with spaces for display; read-only.
        /// </summary>
        string EartagSpaced { get; }

        /// <summary>
        /// True when the animal is recorded as dead; derived, not set directly.
        /// </summary>
        bool IsDead { get; }

        #endregion calculated values

        #region additional calculated values

        /// <summary>
        /// Settable values below are derived from the animal's events but are written in when the
        /// record is loaded, so they are not computed by the getter.
        /// </summary>
        DateTime ArrivalDate { get; set; }

        DateTime DepartureDate { get; set; }

        int Location { get; set; }

        int OnFarm { get; set; }

        int Flock { get; set; }

        int LocationPurchasedFrom { get; set; }

        DateTime PurchaseDate { get; set; }

        int LocationSaleTo { get; set; }

        DateTime SaleDate { get; set; }

        /// <summary>
        /// Most recent recorded weight; pairs with LastWeightDate.
        /// </summary>
        decimal LastWeight { get; set; }

        string SireName { get; set; }

        string GeneticDamName { get; set; }

        /// <summary>
        /// Earliest recorded weight; pairs with FirstWeightDate.
        /// </summary>
        decimal FirstWeight { get; set; }

        DateTime FirstWeightDate { get; set; }

        DateTime LastWeightDate { get; set; }

        /// <summary>
        /// Weight before the last one; pairs with PreviousWeightDate.
        /// </summary>
        decimal PreviousWeight { get; set; }

        DateTime PreviousWeightDate { get; set; }

        DateTime LastEventDate { get; set; }

        DateTime DateTagged { get; set; }

        DateTime DateRelocate { get; set; }

        DateTime DateMeatWithdrawal { get; set; }

        /// <summary>
        /// Latest body condition score, taken on DateBodyConditionScore.
        /// </summary>
        decimal BodyConditionScore { get; set; }

        DateTime DateBodyConditionScore { get; set; }

        /// <summary>
        /// Number recorded at the most recent scan, taken on LastScanDate.
        /// </summary>
        int LastScanQty { get; set; }

        DateTime LastScanDate { get; set; }

        DateTime DeathDate { get; set; }

        #endregion additional calculated values
    }
}
