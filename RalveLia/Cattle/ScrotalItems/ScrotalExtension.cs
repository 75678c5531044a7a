using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.ScrotalItems
{
	/// <summary>
	/// This class extends the basic Scrotal data structure by adding in
	/// extra data that is important in the context of working with a 
	/// scrotal schedule, such as the animal's age, eartag number and other
	/// things.
	/// </summary>
	public class ScrotalExtension
	{
		/// <summary>
		/// Constructor for a ScrotalExtension.
		/// </summary>
        /// <param name="animal">The animal this scrotal record refers to.</param>
		public ScrotalExtension( Animal animal )
		{
			// The animal can only be set here, since the property has no setter. Every identifier,
			// date of birth, status and breed property reads through it on each access rather than
			// holding a copy, so a null animal is accepted here but makes each of those properties
			// throw a NullReferenceException when read. ScrotalDate is not set by the constructor
			// and keeps the default DateTime value until assigned. Age and Minimum are
			// recalculated from it on every read, so both change whenever ScrotalDate changes and
			// should only be relied on once it has been set.
			Animal           = animal;
		}

		/// <summary>
		/// Gets the animal wrapped by this structure.
		/// </summary>
        public Animal Animal { get; }

		/// <summary>
		/// Gets the date the scrotal was undertaken.
		/// </summary>
        public System.DateTime ScrotalDate { get; set; }

		/// <summary>
		/// Gets the scrotal size in cm.
		/// </summary>
        public decimal Size { get; set; }

		/// <summary>
		/// Gets the AnimalId of the animal that this scrotal record
		/// refers to.
		/// </summary>
        public int AnimalId => Animal.AnimalId;

		/// <summary>
		/// Gets the Eartag of the animal that this scrotal record
		/// refers to.
		/// </summary>
        public string Eartag => Animal.Eartag;

		/// <summary>
		/// Gets the EartagNumber of the animal that this scrotal record
		/// refers to.
		/// </summary>
        public string EartagNumber => Animal.EartagNumberNoCheckDigit;

		/// <summary>
		/// Gets the ManagementTag of the animal that this scrotal record
		/// refers to.
		/// </summary>
        public string ManagementTag => Animal.ManagementTag;

		/// <summary>
		/// Gets the DateOfBirth of the animal that this scrotal record
		/// refers to.
		/// </summary>
        public System.DateTime DateOfBirth => Animal.DateOfBirth;
        

		/// <summary>
		/// Gets the CattleStatus of the animal that this scrotal record
		/// refers to.
		/// </summary>
        public int CattleStatus => Animal.CattleStatus;

		/// <summary>
		/// Gets the Breed of the animal that this scrotal record
		/// refers to.
		/// </summary>
        public string Breed => Animal.Breed;

		/// <summary>
		/// Gets the age of the animal in months on the date in question.
		/// </summary>
        public int Age => Animal.AgeInMonthsOn( ScrotalDate );

		/// <summary>
		/// Gets the minimum scrotal size for this animal.
		/// </summary>
        public decimal Minimum => Scrotal.Minimum( Age );


        /// <summary>
		/// Gets the qualifying result for this scrotal size and age.
		/// </summary>
        public string Result => string.Empty;
	}
}
