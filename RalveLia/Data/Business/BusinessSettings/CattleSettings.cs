using System;
using System.Collections.Generic;
using System.ComponentModel;
using Newtonsoft.Json;
using ValraLin.Data;
using ValraLin.Data.Dates;

namespace RalveLia.Data.Business.BusinessSettings
{
	/// <summary>
	/// Holds the cattle herd settings stored as one JSON block. Property initialisers supply the
	/// defaults when a key is absent from the saved JSON, so each initialiser should match its
	/// DefaultValue attribute or the two will disagree after a save and load.
	/// </summary>
	public class CattleSettings
	{
		#region Other

		/// <summary>
		/// The default daily rate.
		/// </summary>
		[DefaultValue(typeof(decimal), "0")]
		public decimal DailyRate { get; set; }

		/// <summary>
		/// The tb test period.
		/// </summary>
		[DefaultValue(0)]
		public int TbTestPeriod { get; set; }

		/// <summary>
		/// The zero year day
		/// </summary>
		[DateTool.DefaultDateTimeAttribute("1900-01-01")]
		public DateTime CattleCalvingStartDate { get; set; } = Constants.BLANK_DATE;

		#endregion

		/// <summary>
		/// Default breed selected in add/edit Cattle forms.
		/// </summary>
		[DefaultValue("AA")]
		public string LastBreedUsed { get; set; } = "AA";

		/// <summary>
		/// Gets or sets a value indicating whether [ok to castrate steer calfs].
		/// </summary>
		/// <value>
		///   <c>true</c> if [ok to castrate steer calfs]; otherwise, <c>false</c>.
		/// </value>
		[DefaultValue(true)]
		public bool CastrationAllowSteerCalf { get; set; } = true;

		/// <summary>
		/// Gets or sets the age at which a steer calf is OK to castrate.  Used for analysis and alerts.
		/// </summary>
		/// <value>
		/// The castration steer age.
		/// </value>
		[DefaultValue(15)]
		public int CastrationSteerAge { get; set; } = 15;

		/// <summary>
		/// Cow gestation target period used for pd result estimates and due dates.
		/// </summary>
		[DefaultValue(280)]
		public int GestationPeriod { get; set; } = 280;

		/// <summary>
		/// Gets or sets the pd reminder.  This is the number of days after a service date in which a pd test should be completed.
		/// </summary>
		/// <value>
		/// The pd reminder.
		/// </value>
		[DefaultValue(35)]
		public int PdReminder { get; set; } = 35;

		/// <summary>
		/// Gets or sets the check duration for a cow still on farm.
		/// </summary>
		/// <value>
		/// The calving check duration.
		/// </value>
		[DefaultValue(365)]
		public int CalvingCheckDuration { get; set; } = 365;

		/// <summary>
		/// Days before cow due date to give reminder about calf due date.
		/// </summary>
		[DefaultValue(30)]
		public int DueDateNotice { get; set; } = 30;

		/// <summary>
		/// Age of calf at foot in months (should be 12 months or 365 days).
		/// </summary>
		[DefaultValue(12)]
		public int CalvesAtFootMonths { get; set; } = 12;

		/// <summary>
		/// Carcass conversion for heifers.  I.E.  liveweight x 0.55 = carcass weight
		/// </summary>
		[DefaultValue(typeof(decimal), "55")]
		public decimal CarcassPercentage { get; set; } = 55;

		/// <summary>
		/// The carcass value used for the estimated carcass value.
		/// </summary>
		[DefaultValue(typeof(decimal), "3.3")]
		public decimal CarcassValue { get; set; } = 3.3M;

		/// <summary>
		/// Age needs to bee 13 months or older for pelvic standard.
		/// </summary>
		[DefaultValue(13)]
		public int PelvicStandardAgeMonths { get; set; } = 13;

		/// <summary>
		/// Default pelvic area target.
		/// </summary>
		[DefaultValue(typeof(decimal), "130")]
		public decimal PelvicStandardTargetArea { get; set; } = 130;

		/// <summary>
		/// Typical monthly growth rate of a 13 month old british heifer.
		/// </summary>
		[DefaultValue(typeof(decimal), "8")]
		public decimal PelvicStandardMonthlyBritish { get; set; } = 8;

		/// <summary>
		/// Typical monthly growth rate of a 13 month old exotic heifer
		/// </summary>
		[DefaultValue(typeof(decimal), "10")]
		public decimal PelvicStandardMonthlyOther { get; set; } = 10;

		/// <summary>
		/// The cattle hundred kg rearing.
		/// </summary>
		[DefaultValue(typeof(decimal), "100")]
		public decimal CattleHundredKgRearing { get; set; } = 100;

		/// <summary>
		/// The cattle hundred under kg.
		/// </summary>
		[DefaultValue(typeof(decimal), "1.5")]
		public decimal CattleHundredUnderKg { get; set; } = 1.5M;

		/// <summary>
		/// The cattle hundred middle kg.
		/// </summary>
		[DefaultValue(typeof(decimal), "1")]
		public decimal CattleHundredMiddleKg { get; set; } = 1M;

		/// <summary>
		/// The cattle hundred over kg.
		/// </summary>
		[DefaultValue(typeof(decimal), "1.25")]
		public decimal CattleHundredOverKg { get; set; } = 1.25M;

		/// <summary>
		/// The default weaning age (in days)
		/// </summary>
		[DefaultValue(56)]
		public int CattleWeaningAge { get; set; } = 56;

		/// <summary>
		/// Dictionary of threshold day & initial weights for Scrotum measurements.
		/// </summary>
		public Dictionary<int, decimal> ScrotalMinimum { get; set; } = new Dictionary<int, decimal>
		{
			{ 14, 30 }, // Typical minimum scrotal circumference (SC): < 14 months 30.0 cm
			{ 17, 31 }, // 14 - 17 months 31.0 cm
			{ 20, 32 }, // 17 - 20 months 32.0 cm
			{ 23, 33 }, // 20 - 23 months 33.0 cm
			{ int.MaxValue, 34 } // >= 23 months 34.0 cm
		};

		/// <summary>
		/// Settings for the desgignated calf automatic update
		/// </summary>
		public AutomaticCalfUpdateSettings AutomaticCalfUpdate { get; set; } = new AutomaticCalfUpdateSettings();

		/// <summary>
		/// Settings used to decode/guess the status of animals that have been auto estimated
		/// </summary>
		public DecodeStatusSettings DecodeStatus { get; set; } = new DecodeStatusSettings();

		/// <summary>
		/// The flag settings
		/// </summary>
		public FlagSettings Flags { get; set; } = new FlagSettings();

		/// <summary>
		/// The weight days settings
		/// </summary>
		public WeightDaysSettings WeightDays { get; set; } = new WeightDaysSettings();

		/// <summary>
		/// The gestation settings
		/// </summary>
		public GestationSettings Gestation { get; set; } = new GestationSettings();

		/// <summary>
		/// Serializes an instance of <see cref="CattleSettings"/> as json using <see cref="JsonConvert.SerializeObject(object)"/>.
		/// </summary>
		/// <returns>json</returns>
		public string Serialize()
		{
			// DefaultValueHandling.Ignore leaves out any property whose value equals its
			// DefaultValue attribute, so only changed settings are written. A property without the
			// attribute, such as ScrotalMinimum, is always written.
			JsonSerializerSettings json = new JsonSerializerSettings
			{
				DefaultValueHandling = DefaultValueHandling.Ignore
			};

			// Indented output keeps the stored settings readable; Deserialize reads it back
			// without depending on the formatting.
			return JsonConvert.SerializeObject(this, Formatting.Indented, json);
		}

		/// <summary>
		/// The sub class settings with defaults
		/// </summary>
		public class AutomaticCalfUpdateSettings
		{
			/// <summary>
			/// Gets or sets a value indicating whether [update bull].
			/// </summary>
			/// <value>
			///   <c>true</c> if [update bull]; otherwise, <c>false</c>.
			/// </value>
			[DefaultValue(true)]
			public bool UpdateBull { get; set; } = true;

			/// <summary>
			/// Gets or sets the bull to.
			/// </summary>
			/// <value>
			/// The bull to.
			/// </value>
			[DefaultValue(3)]
			public int BullTo { get; set; } = 3;

			// ReSharper disable once MemberHidesStaticFromOuterClass
			/// <summary>
			/// Gets or sets the age of bull.
			/// </summary>
			/// <value>
			/// The age of bull.
			/// </value>
			[DefaultValue(15)]
			public int BullAge { get; set; } = 15;

			/// <summary>
			/// Gets or sets a value indicating whether [update heifer].
			/// </summary>
			/// <value>
			///   <c>true</c> if [update heifer]; otherwise, <c>false</c>.
			/// </value>
			[DefaultValue(true)]
			public bool UpdateHeifer { get; set; } = true;

			/// <summary>
			/// Gets or sets to heifer.
			/// </summary>
			/// <value>
			/// To heifer.
			/// </value>
			[DefaultValue(103)]
			public int HeiferTo { get; set; } = 103;

			// ReSharper disable once MemberHidesStaticFromOuterClass
			/// <summary>
			/// Gets or sets the age of heifer.
			/// </summary>
			/// <value>
			/// The age of heifer.
			/// </value>
			[DefaultValue(15)]
			public int HeiferAge { get; set; } = 15;

			/// <summary>
			/// Gets or sets a value indicating whether [update steer].
			/// </summary>
			/// <value>
			///   <c>true</c> if [update steer]; otherwise, <c>false</c>.
			/// </value>
			[DefaultValue(true)]
			public bool UpdateSteer { get; set; } = true;

			/// <summary>
			/// Gets or sets to steer.
			/// </summary>
			/// <value>
			/// To steer.
			/// </value>
			[DefaultValue(3)]
			public int SteerTo { get; set; } = 3;

			/// <summary>
			/// Gets or sets the age of steer.
			/// </summary>
			/// <value>
			/// The age of steer.
			/// </value>
			[DefaultValue(15)]
			public int SteerAge { get; set; } = 15;
		}

		/// <summary>
		/// The sub class settings with defaults
		/// </summary>
		public class DecodeStatusSettings
		{
			/// <summary>
			/// Gets or sets the male calves.
			/// </summary>
			/// <value>
			/// The male calves.
			/// </value>
			[DefaultValue(2)]
			public int MaleCalves { get; set; } = 2;

			/// <summary>
			/// Gets or sets the male adults.
			/// </summary>
			/// <value>
			/// The male adults.
			/// </value>
			[DefaultValue(3)]
			public int MaleAdults { get; set; } = 3;

			/// <summary>
			/// Gets or sets the male old.
			/// </summary>
			/// <value>
			/// The male old.
			/// </value>
			[DefaultValue(4)]
			public int MaleOld { get; set; } = 4;

			/// <summary>
			/// Gets or sets the male adult months.
			/// </summary>
			/// <value>
			/// The male adult months.
			/// </value>
			[DefaultValue(6)]
			public int MaleAdultMonths { get; set; } = 6;

			/// <summary>
			/// Gets or sets the male old months.
			/// </summary>
			/// <value>
			/// The male old months.
			/// </value>
			[DefaultValue(30)]
			public int MaleOldMonths { get; set; } = 30;

			/// <summary>
			/// Gets or sets the female calves.
			/// </summary>
			/// <value>
			/// The female calves.
			/// </value>
			[DefaultValue(104)]
			public int FemaleCalves { get; set; } = 104;

			/// <summary>
			/// Gets or sets the female adults.
			/// </summary>
			/// <value>
			/// The female adults.
			/// </value>
			[DefaultValue(103)]
			public int FemaleAdults { get; set; } = 103;

			/// <summary>
			/// Gets or sets the female old.
			/// </summary>
			/// <value>
			/// The female old.
			/// </value>
			[DefaultValue(102)]
			public int FemaleOld { get; set; } = 102;

			/// <summary>
			/// Gets or sets the female adult months.
			/// </summary>
			/// <value>
			/// The female adult months.
			/// </value>
			[DefaultValue(6)]
			public int FemaleAdultMonths { get; set; } = 6;

			/// <summary>
			/// Gets or sets the female old months.
			/// </summary>
			/// <value>
			/// The female old months.
			/// </value>
			[DefaultValue(24)]
			public int FemaleOldMonths { get; set; } = 24;

			/// <summary>
			/// Gets or sets the default male.
			/// </summary>
			/// <value>
			/// The default male.
			/// </value>
			[DefaultValue(4)]
			public int DefaultMale { get; set; } = 4;

			/// <summary>
			/// Gets or sets the default female.
			/// </summary>
			/// <value>
			/// The default female.
			/// </value>
			[DefaultValue(102)]
			public int DefaultFemale { get; set; } = 102;
		}

		/// <summary>
		/// The sub class settings with defaults
		/// </summary>
		public class FlagSettings
		{
			/// <summary>
			/// Gets or sets the name of the flag1.
			/// </summary>
			/// <value>
			/// The name of the Flag1.
			/// </value>
			[DefaultValue("Flag 1")]
			public string Flag1Name { get; set; } = "Flag 1";

			/// <summary>
			/// Gets or sets the name of the Flag2.
			/// </summary>
			/// <value>
			/// The name of the Flag2.
			/// </value>
			[DefaultValue("Flag 2")]
			public string Flag2Name { get; set; } = "Flag 2";

			/// <summary>
			/// Gets or sets the name of the Flag3.
			/// </summary>
			/// <value>
			/// The name of the Flag3.
			/// </value>
			[DefaultValue("Flag 3")]
			public string Flag3Name { get; set; } = "Flag 3";
		}

		/// <summary>
		/// The sub class settings with defaults
		/// </summary>
		public class WeightDaysSettings
		{
			/// <summary>
			/// Gets or sets the default birth weight.
			/// </summary>
			[DefaultValue(typeof(decimal), "40")]
			public decimal DefaultBirthWeight { get; set; } = 40;

			/// <summary>
			/// Gets or sets the tolerance.
			/// </summary>
			[DefaultValue(50)]
			public int Tolerance { get; set; } = 50;
		}

		/// <summary>
		/// The sub class settings with defaults
		/// </summary>
		public class GestationSettings
		{
			/// <summary>
			/// Override breed gestation periods.
			/// </summary>
			[DefaultValue(null)]
			public Dictionary<string, int> BreedGestations { get; set; }

			/// <summary>
			/// Returns the gestation period in days for a breed, falling back to the herd-wide
			/// GestationPeriod (280 by default) when no overrides exist or the breed has no entry.
			/// </summary>
			public int GetGestationPeriod(string breed)
			{
				// BreedGestations defaults to null and is left out of the JSON while null, so a
				// missing dictionary is the normal case, not an error.
				if (BreedGestations == null)
				{
					// Reads the value through Globals rather than from this instance, so the
					// result depends on the settings currently loaded there, not on the
					// CattleSettings that owns this object.
					return Globals.BusinessDetails.Cattle.GestationPeriod;
				}

				// TryGetValue throws on a null breed key, so callers must pass a non-null breed.
				// Key matching uses the dictionary's default comparer, so "aa" and "AA" are
				// different breeds.
				if (!BreedGestations.TryGetValue(breed, out int rtn))
				{
					return Globals.BusinessDetails.Cattle.GestationPeriod;
				}

				return rtn;
			}
		}

		// Ignore missing properties 
		// AND
		// Create default instance of class if missing
		/// <summary>
		/// DeSerializes an instance of <see cref="CattleSettings"/> from json using <see cref="JsonConvert.DeserializeObject{CattleSettings}(string)"/>.
		/// </summary>
		/// <param name="raw">The json to use to create a <see cref="CattleSettings"/> instance.</param>
		/// <returns>the deserialized <c>this</c>.</returns>
		public static CattleSettings Deserialize(string raw)
		{
			// ObjectCreationHandling.Replace makes the JSON values replace the initialised
			// defaults instead of adding to them. Without it the ScrotalMinimum entries would be
			// merged into the default dictionary and read-only defaults could not be overwritten.
			// A null or empty input makes DeserializeObject return null, and the coalesce then
			// returns a fresh instance with every default.
			CattleSettings rtn = JsonConvert.DeserializeObject<CattleSettings>(raw, new JsonSerializerSettings
			{
				ObjectCreationHandling = ObjectCreationHandling.Replace
			}) ?? new CattleSettings();

			// Properties missing from the JSON keep their initialiser values, so older saved
			// settings pick up any settings added later.
			return rtn;
		}
	}
}
