/*
 * Builds the trait definitions read from a downloaded `body` and the matching table columns. The
 * first `LoadTraits` turns each downloaded trait item into a `TextTrait`, `ListTrait`,
 * `NumericTrait` or `DateTrait`, chosen by the item's runtime type. The second `LoadTraits` splits
 * that list into session traits, life traits and custom traits. For each standard session or life
 * name the download lacks, it adds a built-in default definition. `CreateTraitColumns` adds typed
 * `DataTable` columns for the standard trait names.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ValraLin.Data;
using ValraLin.Data.Cattle;
using ValraLin.Data.Cattle.Enums;

namespace ValraLin.Hardware.Gallagher.Hr5.Traits
{
	/// <summary>
	/// Base for the concrete trait kinds; `Type`, `Details` and `ToXml` are virtual, so the values
	/// given here apply only when a derived class does not override them.
	/// </summary>
	public class Trait
	{
		/// <summary>
		/// A new bare trait starts with `Usage` 2 and `Status` 1; the session defaults built below
		/// also use `Usage` 2, while the life defaults use 1.
		/// </summary>
		public Trait()
		{
			InternalId = string.Empty;
			Name = string.Empty;
			Usage = 2;
			Include = false;
			Original = false;
			Status = 1;
		}

		public string InternalId { get; set; }
		public string Name { get; set; }
		public int Usage { get; set; }
		public bool Include { get; set; }
		public bool Original { get; set; }
		public int Status { get; set; }

		/// <summary>
		/// Returns -1 at this level.
		/// </summary>
		public virtual int Type => -1;

		public virtual string Details => string.Empty;

		/// <summary>
		/// The base implementation contributes no XML at all.
		/// </summary>
		public virtual string ToXml()
		{
			return string.Empty;
		}

		/// <summary>
		/// Copies the current `Include` flag into `Original`, so a later comparison of the two
		/// shows whether `Include` changed after this call.
		/// </summary>
		public void ResetOriginal()
		{
			Original = Include;
		}

		/// <summary>
		/// A new list is built on every read, so a caller can add or remove entries without
		/// affecting other callers.
		/// </summary>
		public static List<string> LifeTraits => new List<string>()
		{
			"CattleStatus"
			,"DateOfBirth"
			,"Sire"
			,"GeneticDam"
			,"ManagementTag"
			,"CattleBreed"
			,"Herd"
			,"LastWeight"
			,"PurchasePrice"
			,"LastCalved"
			,"LastService"
			,"BirthWeight"
			,"CalfDueDate"
			,"DailyLiveWeightGain"
			,"DaysOnFarm"
			,"PurchaseDate"
			,"PurchaseWeight"
			,"Colours"
			, "PdResult"
			, "PdValue"
			, "Bucket"
			, "AvianTB"
			, "BovineTB"

			, "BodyConditionScore"
		};

		/// <summary>
		/// Every item whose runtime type is not one of the four matched names is dropped silently.
		/// A null `Items` collection gives an empty list, but `download.traits` itself is
		/// dereferenced and must not be null.
		/// </summary>
		public static List<Trait> LoadTraits(body download)
		{
			var result = new List<Trait>();
			if (download.traits.Items == null) { return result; }

			foreach (var item in download.traits.Items) {
				// Matching uses the full namespace-qualified type name as a string, so moving or
				// renaming those classes would make every item fall through and yield an empty
				// list.
				switch (item.GetType().ToString()) {
				case "ValraLin.Hardware.Gallagher.Hr5.bodyTraitsText":
					result.Add(new TextTrait(item as bodyTraitsText));
					break;
				case "ValraLin.Hardware.Gallagher.Hr5.bodyTraitsLov":
					result.Add(new ListTrait(item as bodyTraitsLov));
					break;
				case "ValraLin.Hardware.Gallagher.Hr5.bodyTraitsNumeric":
					result.Add(new NumericTrait(item as bodyTraitsNumeric));
					break;
				case "ValraLin.Hardware.Gallagher.Hr5.bodyTraitsDateTrait":
					result.Add(new DateTrait(item as bodyTraitsDateTrait));
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Moves traits out of the full downloaded list into `session` and `life` by name, and
		/// whatever is left becomes `custom`. For example, a download holding "weight" and "Score"
		/// puts the downloaded "weight" in `session` and defaults for every other standard name,
		/// and `custom` ends up holding only "Score".
		/// </summary>
		public static void LoadTraits(body download, out List<Trait> life, out List<Trait> session, out List<Trait> custom, string activeBreeds)
		{
			var all = LoadTraits(download);
			life = new List<Trait>();
			session = new List<Trait>();
			Trait find;

			// Finds the first trait in `source` whose name matches ignoring case, moves it to
			// `target` and returns true; it returns false and changes nothing when no trait
			// matches. The match is passed out through the captured `find` variable. If the
			// download has two traits with the same name, only the first is moved and the second
			// stays behind for `custom`.
			System.Func<List<Trait>, List<Trait>, string, bool> select = delegate (List<Trait> source, List<Trait> target, string name) {
				var result = source.TryFirst(item => item.Name.Equals(name, System.StringComparison.OrdinalIgnoreCase), out find);
				if (result) {
					target.Add(find);
					source.Remove(find);
				}
				return result;
			};

			// Each line appends either the downloaded trait or a default, so `session` always
			// comes out in this fixed order with one entry per name, whatever order the download
			// used.
			if (!select(all, session, "Weight")) { session.Add(new NumericTrait() { Usage = 2, Name = "Weight", Minimum = 0, Maximum = 99999, Precision = 2, Units = "kg" }); }
			if (!select(all, session, "LotNo")) { session.Add(new TextTrait() { Usage = 2, Name = "LotNo", MaxLength = 10 }); }
			if (!select(all, session, "Price")) { session.Add(new NumericTrait() { Usage = 2, Name = "Price", Minimum = 0, Maximum = 99999, Precision = 2, Units = string.Empty }); }
			if (!select(all, session, "MeatGrade")) { session.Add(new TextTrait() { Usage = 2, Name = "MeatGrade", MaxLength = 10 }); }
			if (!select(all, session, "PdResult")) { session.Add(new ListTrait() { Usage = 2, Name = "PdResult", Values = new List<ListTraitItem>() { new ListTraitItem("Positive"), new ListTraitItem("Negative"), new ListTraitItem("Unknown") } }); }
			if (!select(all, session, "PdValue")) { session.Add(new NumericTrait() { Usage = 2, Name = "PdValue", Minimum = 0, Maximum = 99999, Precision = 0, Units = string.Empty }); }
			if (!select(all, session, "Bucket")) { session.Add(new TextTrait() { Usage = 2, Name = "Bucket", MaxLength = 20 }); }
			if (!select(all, session, "AvianTB")) { session.Add(new NumericTrait() { Usage = 2, Name = "AvianTB", Minimum = 0, Maximum = 999, Precision = 0, Units = string.Empty }); }
			if (!select(all, session, "BovineTB")) { session.Add(new NumericTrait() { Usage = 2, Name = "BovineTB", Minimum = 0, Maximum = 999, Precision = 0, Units = string.Empty }); }
			if (!select(all, session, "BodyConditionScore")) { session.Add(new NumericTrait() { Usage = 2, Name = "BodyConditionScore", Minimum = 0, Maximum = 10, Precision = 1, Units = string.Empty }); }
			if (!select(all, session, "CalfBreed")) { session.Add(new TextTrait() { Usage = 2, Name = "CalfBreed", MaxLength = 10 }); }
			if (!select(all, session, "CalfSex")) { session.Add(new ListTrait() { Usage = 2, Name = "CalfSex", Values = new List<ListTraitItem>() { new ListTraitItem("Male"), new ListTraitItem("Female") } }); }

			// The life traits follow the same pattern, with `Usage` 1 on every default.
			if (!select(all, life, "Gender")) { life.Add(new ListTrait() { Usage = 1, Name = "Gender", Values = new List<ListTraitItem>() { new ListTraitItem("Male"), new ListTraitItem("Female") } }); }
			// The default status choices are the display values from the cattle status value
			// pairs, in the order those pairs are returned.
			if (!select(all, life, "CattleStatus")) { life.Add(new ListTrait() { Usage = 1, Name = "CattleStatus", Values = new List<ListTraitItem>(CyvirenCattleStatus.ValuePairs().GetList().Select(item => new ListTraitItem(item.DisplayValue)).ToList()) }); }
			// Only this date default rejects dates after today; the other date defaults accept
			// past, present and future dates.
			if (!select(all, life, "DateOfBirth")) { life.Add(new DateTrait() { Usage = 1, Name = "DateOfBirth", AllowLessThanToday = true, AllowToday = true, AllowGreaterThanToday = false }); }
			if (!select(all, life, "SireEartag")) { life.Add(new TextTrait() { Usage = 1, Name = "SireEartag", MaxLength = 20 }); }
			if (!select(all, life, "GeneticDam")) { life.Add(new TextTrait() { Usage = 1, Name = "GeneticDam", MaxLength = 20 }); }
			if (!select(all, life, "ManagementTag")) { life.Add(new TextTrait() { Usage = 1, Name = "ManagementTag", MaxLength = 20 }); }
			// The default breed choices come from the active list of a `Breeds` built from the
			// `activeBreeds` string passed in.
			if (!select(all, life, "CattleBreed")) { life.Add(new ListTrait() { Usage = 1, Name = "CattleBreed", Values = new List<ListTraitItem>((new Breeds(activeBreeds)).GetActiveList().Select(item => new ListTraitItem(item))) }); }
			if (!select(all, life, "Herd")) { life.Add(new TextTrait() { Usage = 1, Name = "Herd", MaxLength = 20 }); }
			if (!select(all, life, "LastWeight")) { life.Add(new NumericTrait() { Usage = 1, Name = "LastWeight", Minimum = 0, Maximum = 99999, Precision = 2, Units = "kg" }); }
			if (!select(all, life, "PurchasePrice")) { life.Add(new NumericTrait() { Usage = 1, Name = "PurchasePrice", Minimum = 0, Maximum = 99999, Precision = 2, Units = string.Empty }); }
			if (!select(all, life, "LastCalved")) { life.Add(new DateTrait() { Usage = 1, Name = "LastCalved", AllowLessThanToday = true, AllowToday = true, AllowGreaterThanToday = true }); }
			if (!select(all, life, "LastService")) { life.Add(new DateTrait() { Usage = 1, Name = "LastService", AllowLessThanToday = true, AllowToday = true, AllowGreaterThanToday = true }); }
			if (!select(all, life, "BirthWeight")) { life.Add(new NumericTrait() { Usage = 1, Name = "BirthWeight", Minimum = 0, Maximum = 99999, Precision = 2, Units = "kg" }); }
			if (!select(all, life, "CalfDueDate")) { life.Add(new DateTrait() { Usage = 1, Name = "CalfDueDate", AllowLessThanToday = true, AllowToday = true, AllowGreaterThanToday = true }); }
			if (!select(all, life, "DailyLiveWeightGain")) { life.Add(new NumericTrait() { Usage = 1, Name = "DailyLiveWeightGain", Minimum = 0, Maximum = 99999, Precision = 2, Units = string.Empty }); }
			if (!select(all, life, "DaysOnFarm")) { life.Add(new NumericTrait() { Usage = 1, Name = "DaysOnFarm", Minimum = 0, Maximum = 99999, Precision = 0, Units = string.Empty }); }
			if (!select(all, life, "PurchaseDate")) { life.Add(new DateTrait() { Usage = 1, Name = "PurchaseDate", AllowLessThanToday = true, AllowToday = true, AllowGreaterThanToday = true }); }
			if (!select(all, life, "PurchaseWeight")) { life.Add(new NumericTrait() { Usage = 1, Name = "PurchaseWeight", Minimum = 0, Maximum = 99999, Precision = 2, Units = "kg" }); }
			if (!select(all, life, "ManagementGroup"))	{life.Add(new TextTrait() {Usage = 1, Name = "ManagementGroup", MaxLength = 20}); }

			if (!select(all, life, "Colours"))	{life.Add(new TextTrait() {Usage = 1, Name = "Colours", MaxLength = 20}); }
			// `custom` is the same list object that was loaded at the start, now holding only the
			// traits that no `select` call removed.
			custom = all;
		}

		/// <summary>
		/// Adds one column per standard trait name, typed by kind: text and list traits as string,
		/// dates as `DateTime`, measured values as decimal and whole counts as int. `DataTable`
		/// throws `DuplicateNameException` when a column name already exists, so call this only
		/// once per table.
		/// </summary>
		public static void CreateTraitColumns(DataTable dt)
		{
			dt.Columns.Add("Gender", typeof(string));
			dt.Columns.Add("CattleStatus", typeof(string));
			dt.Columns.Add("DateOfBirth", typeof(System.DateTime));
			dt.Columns.Add("SireEartag", typeof(string));
			dt.Columns.Add("GeneticDam", typeof(string));
			dt.Columns.Add("ManagementTag", typeof(string));
			dt.Columns.Add("CattleBreed", typeof(string));
			dt.Columns.Add("Herd", typeof(string));
			dt.Columns.Add("LastWeight", typeof(decimal));
			dt.Columns.Add("PurchasePrice", typeof(decimal));
			dt.Columns.Add("LastCalved", typeof(System.DateTime));
			dt.Columns.Add("LastService", typeof(System.DateTime));
			dt.Columns.Add("BirthWeight", typeof(decimal));
			dt.Columns.Add("CalfDueDate", typeof(System.DateTime));
			dt.Columns.Add("DailyLiveWeightGain", typeof(decimal));
			dt.Columns.Add("DaysOnFarm", typeof(int));
			dt.Columns.Add("PurchaseDate", typeof(System.DateTime));
			dt.Columns.Add("PurchaseWeight", typeof(decimal));
			dt.Columns.Add("Colours", typeof(string));
			// The session columns follow the life columns in the same table.
			dt.Columns.Add("Weight", typeof(decimal));
			dt.Columns.Add("LotNo", typeof(string));
			dt.Columns.Add("Price", typeof(decimal));
			dt.Columns.Add("MeatGrade", typeof(string));
			dt.Columns.Add("PdResult", typeof(string));
			dt.Columns.Add("PdValue", typeof(decimal));
			dt.Columns.Add("Bucket", typeof(string));
			dt.Columns.Add("AvianTB", typeof(int));
			dt.Columns.Add("BovineTB", typeof(int));
			dt.Columns.Add("BodyConditionScore", typeof(decimal));
			dt.Columns.Add("CalfBreed", typeof(string));
			dt.Columns.Add("CalfSex", typeof(string));
		}
	}
}
