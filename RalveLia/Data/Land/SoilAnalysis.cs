/*
 * Holds one soil analysis for a field: a dated set of nutrient readings, pH, organic matter, cost,
 * notes, an agronomist id and two unit codes, together with a Field object whose properties it
 * passes through. Its own setters mark the item dirty only when a value actually changes. The
 * Field pass-through setters write into the Field and leave this item's dirty flag alone.
 * DataReader fills both this object and its Field from one joined row built by
 * SoilAnalysisFactory.SelectAll. The insert and update overrides hand Parameters to that factory,
 * so each column in its DbModifyColumns list gets its value from the matching field here.
 */
using System;
using System.Data;
using System.Data.Common;

using ValraLin.Data;
using ValraLin.Data.Db;

using RalveLia.Data.Contacts;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;

namespace RalveLia.Data.Land
{
	public class SoilAnalysis : DataItem, Land.Interfaces.IField
	{
		#region Private Members

		/// <summary>
		/// The Field this analysis belongs to. It is created empty in the constructor and filled by
		/// DataReader from the joined row. Parameters writes its FieldId as the foreign key, so a
		/// Field carrying the right id must be in place before an insert or update.
		/// </summary>
		protected Field field;

		/// <summary>
		/// Key of the analysis row. It starts at -1 and changes only through PrimaryKey's setter or
		/// DataReader, since SoilAnalysisId has no setter.
		/// </summary>
		protected Int32 soilAnalysisId;
		protected DateTime soilAnalysisDate;

		protected Decimal ph;
		protected Decimal nitrogen;
		protected Decimal phosphate;
		protected Decimal potash;
		protected Decimal boron;
		protected Decimal calcium;
		protected Decimal copper;
		protected Decimal chlorine;
		protected Decimal iron;
		protected Decimal magnesium;
		protected Decimal manganese;
		protected Decimal molybdenum;
		protected Decimal sodium;
		protected Decimal sulphur;
		protected Decimal zinc;

		protected Int32 agronomist;
		protected Decimal cost;
		protected String notes;

		/// <summary>
		/// Unit codes kept as plain integers; nothing in this class interprets them. A new object
		/// starts with MacroUnit 0 and MicroUnit 1, while the factory creates the MicroUnit column
		/// with default 0, so a row that got the column through that default reads back 0.
		/// </summary>
		protected int macroUnit;
		protected int microUnit;

		protected Decimal organicMatter;

		#endregion

		#region Construction and Finalization

		/// <summary>
		/// Every reading starts at 0. The key and the agronomist start at -1, the same value the
		/// factory uses as the Agronomist column default. The Field is a fresh empty instance, so
		/// the pass-through properties have an object to work on from the start.
		/// </summary>
		public SoilAnalysis()
		{
			this.field = new Field();
			this.soilAnalysisId = -1;
			this.soilAnalysisDate = Constants.BLANK_DATE;

			this.ph = 0;
			this.nitrogen = 0;
			this.phosphate = 0;
			this.potash = 0;
			this.boron = 0;
			this.calcium = 0;
			this.copper = 0;
			this.chlorine = 0;
			this.iron = 0;
			this.magnesium = 0;
			this.manganese = 0;
			this.molybdenum = 0;
			this.sodium = 0;
			this.sulphur = 0;
			this.zinc = 0;

			this.agronomist = -1;
			this.cost = 0;
			this.notes = String.Empty;

			this.macroUnit = 0;
			this.microUnit = 1;

			this.organicMatter = 0;
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// Reads and writes the same field as SoilAnalysisId, but unlike the reading setters it
		/// does not set dirty, so assigning the key alone does not mark the item changed.
		/// </summary>
		public override Int32 PrimaryKey { get { return this.soilAnalysisId; } set { this.soilAnalysisId = value; } }
		public Int32 SoilAnalysisId { get { return this.soilAnalysisId; } }
		/// <summary>
		/// Every setter from here to OrganicMatter follows one pattern: return early when the new
		/// value equals the stored one, otherwise store it and set dirty. Setting Ph from 6.5 to
		/// 6.8 sets dirty, but 6.5 to 6.50 does not, because the two compare equal as decimals. For
		/// Notes the string comparison is by value and handles null on either side.
		/// </summary>
		public DateTime SoilAnalysisDate { get { return this.soilAnalysisDate; } set { if (this.soilAnalysisDate == value) return; this.soilAnalysisDate = value; this.dirty = true; } }

		public Decimal Ph { get { return this.ph; } set { if (this.ph == value) return; this.ph = value; this.dirty = true; } }
		public Decimal Nitrogen { get { return this.nitrogen; } set { if (this.nitrogen == value) return; this.nitrogen = value; this.dirty = true; } }
		public Decimal Phosphate { get { return this.phosphate; } set { if (this.phosphate == value) return; this.phosphate = value; this.dirty = true; } }
		public Decimal Potash { get { return this.potash; } set { if (this.potash == value) return; this.potash = value; this.dirty = true; } }
		public Decimal Boron { get { return this.boron; } set { if (this.boron == value) return; this.boron = value; this.dirty = true; } }
		public Decimal Calcium { get { return this.calcium; } set { if (this.calcium == value) return; this.calcium = value; this.dirty = true; } }
		public Decimal Copper { get { return this.copper; } set { if (this.copper == value) return; this.copper = value; this.dirty = true; } }
		public Decimal Chlorine { get { return this.chlorine; } set { if (this.chlorine == value) return; this.chlorine = value; this.dirty = true; } }
		public Decimal Iron { get { return this.iron; } set { if (this.iron == value) return; this.iron = value; this.dirty = true; } }
		public Decimal Magnesium { get { return this.magnesium; } set { if (this.magnesium == value) return; this.magnesium = value; this.dirty = true; } }
		public Decimal Manganese { get { return this.manganese; } set { if (this.manganese == value) return; this.manganese = value; this.dirty = true; } }
		public Decimal Molybdenum { get { return this.molybdenum; } set { if (this.molybdenum == value) return; this.molybdenum = value; this.dirty = true; } }
		public Decimal Sodium { get { return this.sodium; } set { if (this.sodium == value) return; this.sodium = value; this.dirty = true; } }
		public Decimal Sulphur { get { return this.sulphur; } set { if (this.sulphur == value) return; this.sulphur = value; this.dirty = true; } }
		public Decimal Zinc { get { return this.zinc; } set { if (this.zinc == value) return; this.zinc = value; this.dirty = true; } }

		[IsContactPerson(true)]
		public Int32 Agronomist { get { return this.agronomist; } set { if (this.agronomist == value) return; this.agronomist = value; this.dirty = true; } }

		public Decimal Cost { get { return this.cost; } set { if (this.cost == value) return; this.cost = value; this.dirty = true; } }
		public String Notes { get { return this.notes; } set { if (this.notes == value) return; this.notes = value; this.dirty = true; } }

		public int MacroUnit { get { return this.macroUnit; } set { if (this.macroUnit == value) return; this.macroUnit = value; this.dirty = true; } }
		public int MicroUnit { get { return this.microUnit; } set { if (this.microUnit == value) return; this.microUnit = value; this.dirty = true; } }

		public Decimal OrganicMatter
		{
			get { return this.organicMatter; }
			set
			{
				if (this.organicMatter == value) return;
				this.organicMatter = value;
				this.dirty = true;
			}
		}

		#region Field

		#region Field - Delegates

		/// <summary>
		/// Replaces the Field reference without marking this item dirty and without a null check;
		/// after assigning null, every pass-through property below would throw
		/// NullReferenceException.
		/// </summary>
		public Field Field
		{
			get { return this.field; }
			set { this.field = value; }
		}

		/// <summary>
		/// The properties from here down forward to the current Field object. Their setters change
		/// that object's state and never set this analysis's dirty flag. FieldId, MapRef and the
		/// acre figures are read-only here.
		/// </summary>
		public Int32 FieldId { get { return this.field.FieldId; } }
		public String FieldName { get { return this.field.FieldName; } set { this.field.FieldName = value; } }
		public String FieldNotes { get { return this.field.FieldNotes; } set { this.field.FieldNotes = value; } }

		public Int32 Holding { get { return this.field.Holding; } set { this.field.Holding = value; } }
		public String OsGridReference { get { return this.field.OsGridReference; } set { this.field.OsGridReference = value; } }
		public String NgFieldNumber { get { return this.field.NgFieldNumber; } set { this.field.NgFieldNumber = value; } }
		public Int32 NvZone { get { return this.field.NvZone; } set { this.field.NvZone = value; } }
		public Int32 SoilType { get { return this.field.SoilType; } set { this.field.SoilType = value; } }
		public Int32 SoilCategory { get { return this.field.SoilCategory; } set { this.field.SoilCategory = value; } }

		public Decimal TotalArea { get { return this.field.TotalArea; } set { this.field.TotalArea = value; } }
		public Decimal CroppableArea { get { return this.field.CroppableArea; } set { this.field.CroppableArea = value; } }
		public Decimal SpreadableArea { get { return this.field.SpreadableArea; } set { this.field.SpreadableArea = value; } }
		public Decimal SpreadableAreaOrganic { get { return this.field.SpreadableAreaOrganic; } set { this.field.SpreadableAreaOrganic = value; } }
		public Decimal SprayableArea { get { return this.field.SprayableArea; } set { this.field.SprayableArea = value; } }
		public Int32 Watercourse { get { return this.field.Watercourse; } set { this.field.Watercourse = value; } }

		public Decimal PrecisionTotalArea { get { return this.field.PrecisionTotalArea; } set { this.field.PrecisionTotalArea = value; } }
		public Decimal PrecisionCroppableArea { get { return this.field.PrecisionCroppableArea; } set { this.field.PrecisionCroppableArea = value; } }

		public String MapRef { get { return this.field.MapRef; } }
		public Decimal TotalAcres { get { return this.field.TotalAcres; } }
		public Decimal CroppableAcres { get { return this.field.CroppableAcres; } }
		public Decimal SpreadableAcres { get { return this.field.SpreadableAcres; } }
		public Decimal SpreadableAcresOrganic { get { return this.field.SpreadableAcresOrganic; } }
		public Decimal SprayableAcres { get { return this.field.SprayableAcres; } }
		#endregion
		#endregion

		#endregion

		#region Database Loads and Commits

		/// <summary>
		/// Each commit builds a new factory instance rather than using the factory's private
		/// thread-static cache, and passes Parameters as the callback that fills the command.
		/// </summary>
		protected override void DbInsert()
		{
			new SoilAnalysisFactory().DbInsert(this, Parameters, true);
		}

		protected override void DbUpdate()
		{
			new SoilAnalysisFactory().DbUpdate(this, Parameters);
		}

		protected override void DbDelete()
		{
			// Delete passes no Parameters callback, only the item itself.
			new SoilAnalysisFactory().DbDelete(this);
		}

		public override void DataReader(DbDataReader reader)
		{
			// The Field is filled first from the same reader row, together with this item's
			// Concurrency value. The row carries the Field's columns because SelectAll selects
			// them alongside this table's columns.
			this.field.DataReader(reader, this.Concurrency);

			// Values are assigned to the fields directly rather than through the properties, so
			// loading never sets dirty. Each cast unboxes the column value, so a NULL (DBNull) in
			// any of these columns would throw InvalidCastException.
			this.soilAnalysisId = (Int32)reader[SoilAnalysisFactory.ColSoilAnalysisId];
			this.soilAnalysisDate = (DateTime)reader[SoilAnalysisFactory.ColSoilAnalysisDate];

			this.ph = (Decimal)reader[SoilAnalysisFactory.ColPh];
			this.nitrogen = (Decimal)reader[SoilAnalysisFactory.ColNitrogen];
			this.phosphate = (Decimal)reader[SoilAnalysisFactory.ColPhosphate];
			this.potash = (Decimal)reader[SoilAnalysisFactory.ColPotash];
			this.boron = (Decimal)reader[SoilAnalysisFactory.ColBoron];
			this.calcium = (Decimal)reader[SoilAnalysisFactory.ColCalcium];
			this.copper = (Decimal)reader[SoilAnalysisFactory.ColCopper];
			this.chlorine = (Decimal)reader[SoilAnalysisFactory.ColChlorine];
			this.iron = (Decimal)reader[SoilAnalysisFactory.ColIron];
			this.magnesium = (Decimal)reader[SoilAnalysisFactory.ColMagnesium];
			this.manganese = (Decimal)reader[SoilAnalysisFactory.ColManganese];
			this.molybdenum = (Decimal)reader[SoilAnalysisFactory.ColMolybdenum];
			this.sodium = (Decimal)reader[SoilAnalysisFactory.ColSodium];
			this.sulphur = (Decimal)reader[SoilAnalysisFactory.ColSulphur];
			this.zinc = (Decimal)reader[SoilAnalysisFactory.ColZinc];

			this.agronomist = (Int32)reader[SoilAnalysisFactory.ColAgronomist];
			this.cost = (Decimal)reader[SoilAnalysisFactory.ColCost];
			this.notes = (String)reader[SoilAnalysisFactory.ColNotes];

			this.macroUnit = (Int32)reader[SoilAnalysisFactory.ColMacroUnit];
			this.microUnit = (Int32)reader[SoilAnalysisFactory.ColMicroUnit];

			this.organicMatter = (Decimal)reader[SoilAnalysisFactory.ColOrganicMatter];

			// Called last, once the Field and every reading hold the loaded values.
			AcceptChanges();
		}

		/// <summary>
		/// Adds exactly one parameter for each entry in SoilAnalysisFactory.DbModifyColumns, in the
		/// same order, each typed to match its column. The key is not among them. The field id
		/// comes from the Field object, not from a field of this class.
		/// </summary>
		private void Parameters(DbCommand cmd)
		{
			cmd.AddParameter(SoilAnalysisFactory.ColFieldId, DbType.Int32).Value = this.field.FieldId;
			cmd.AddParameter(SoilAnalysisFactory.ColSoilAnalysisDate, DbType.DateTime).Value = this.soilAnalysisDate;

			cmd.AddParameter(SoilAnalysisFactory.ColPh, DbType.Decimal).Value = this.ph;
			cmd.AddParameter(SoilAnalysisFactory.ColNitrogen, DbType.Decimal).Value = this.nitrogen;
			cmd.AddParameter(SoilAnalysisFactory.ColPhosphate, DbType.Decimal).Value = this.phosphate;
			cmd.AddParameter(SoilAnalysisFactory.ColPotash, DbType.Decimal).Value = this.potash;
			cmd.AddParameter(SoilAnalysisFactory.ColBoron, DbType.Decimal).Value = this.boron;
			cmd.AddParameter(SoilAnalysisFactory.ColCalcium, DbType.Decimal).Value = this.calcium;
			cmd.AddParameter(SoilAnalysisFactory.ColCopper, DbType.Decimal).Value = this.copper;
			cmd.AddParameter(SoilAnalysisFactory.ColChlorine, DbType.Decimal).Value = this.chlorine;
			cmd.AddParameter(SoilAnalysisFactory.ColIron, DbType.Decimal).Value = this.iron;
			cmd.AddParameter(SoilAnalysisFactory.ColMagnesium, DbType.Decimal).Value = this.magnesium;
			cmd.AddParameter(SoilAnalysisFactory.ColManganese, DbType.Decimal).Value = this.manganese;
			cmd.AddParameter(SoilAnalysisFactory.ColMolybdenum, DbType.Decimal).Value = this.molybdenum;
			cmd.AddParameter(SoilAnalysisFactory.ColSodium, DbType.Decimal).Value = this.sodium;
			cmd.AddParameter(SoilAnalysisFactory.ColSulphur, DbType.Decimal).Value = this.sulphur;
			cmd.AddParameter(SoilAnalysisFactory.ColZinc, DbType.Decimal).Value = this.zinc;

			cmd.AddParameter(SoilAnalysisFactory.ColAgronomist, DbType.Int32).Value = this.agronomist;
			cmd.AddParameter(SoilAnalysisFactory.ColCost, DbType.Decimal).Value = this.cost;
			cmd.AddParameter(SoilAnalysisFactory.ColNotes, DbType.String).Value = this.notes;

			cmd.AddParameter(SoilAnalysisFactory.ColMacroUnit, DbType.Int32).Value = this.macroUnit;
			cmd.AddParameter(SoilAnalysisFactory.ColMicroUnit, DbType.Int32).Value = this.microUnit;

			cmd.AddParameter(SoilAnalysisFactory.ColOrganicMatter, DbType.Decimal).Value = this.organicMatter;
		}
		#endregion
	}
}
