using System;
using System.Data;
using System.Data.Common;
using RalveLia.Data.Cattle;
using RalveLia.Data.Hardware.Interfaces;
using static RalveLia.Data.SettingsProvider.Common.EidLocal;
using ValraLin.Data;
using ValraLin.Data.Enums;
using ValraLin.Data.Hardware;
using ValraLin.Data.Cryptology;
using System.Linq;
using System.Text;

namespace RalveLia.Data.Hardware.TruTest.Xrs2
{
	/// <summary>
	/// The ValraLin "Data Object" for the HardwareTruTestXrs2Row table.
	/// </summary>
	public class Xrs2Row : DataItem
	{
		//==============================================================
		#region [Member Fields]

		/// <summary>The unique identifier for the data row.</summary>
		protected int rowId;
		/// <summary>The unique identifier of the associated Session the data group belongs to.</summary>
		protected int sessionId;
		/// <summary>The time that the row of data was read.</summary>
		protected DateTime timeStamp;
		protected string eid;
		/// <summary>The animal tag id to which the row of data belongs.</summary>
		protected string eartag;
		/// <summary>A hash code that identifies the row of data.</summary>
		protected string hashcode;
		/// <summary>Indicates if the animal is a dam or an offspring on a particular Condition Score session.</summary>
		protected string damOrOffspring;
		/// <summary>The ear tag of the parent or offspring the row of data relates to.</summary>
		protected string damEid;
		protected string damEartag;
		/// <summary>A value that indicates the quantity of animals scanned that the row of data relates to.</summary>
		protected int scanQty;
		/// <summary>The weight of the animal that the row of data relates to.</summary>
		protected decimal weight;
		/// <summary>A note associated with the animal tag scanned on that row of data.</summary>
		protected string notes;
		/// <summary>Custom field 1 on the reader where Custom settings differ from standard RalveLia settings.</summary>
		protected string custom1;
		/// <summary>Custom field 2 on the reader where Custom settings differ from standard RalveLia settings.</summary>
		protected string custom2;
		/// <summary>Custom field 3 on the reader where Custom settings differ from standard RalveLia settings.</summary>
		protected string custom3;
		/// <summary>Custom field 4 on the reader where Custom settings differ from standard RalveLia settings.</summary>
		protected string custom4;
		/// <summary>The body condition score of the animal the row of data relates to.</summary>
		protected decimal score;
		/// <summary>A value that indicates the quantity of animals born to the parent animal that this row of data relates to.</summary>
		protected int birthQty;
		/// <summary>A value that indicates the birth date of the of the animal that the row of data relates to pregnancy scan.</summary>
		protected DateTime birthDate;
		/// <summary>A value that indicates the animal that the row of data relates is lame or that lamby is dead or alive based on the RalveLia settings.</summary>
		protected bool lameness;
		/// <summary>Optional tag of the sire of the animal that the row of data relates to.</summary>
		protected string sire;
		/// <summary>A value that indicates the quantity of animals that were born dead on a particular Pregnancy session.</summary>
		protected int deadLambs;
		/// <summary>A value that indicates the quantity of male animals that were born on a particular Pregnancy session.</summary>
		protected int maleLambs;
		/// <summary>A value that indicates the quantity of female animals that were born on a particular Pregnancy session.</summary>
		protected int femaleLambs;
		/// <summary>The sex of the animal that the row of data relates to.</summary>
		protected int sex;
		/// <summary>The breed of the animal that the row of data relates to.</summary>
		protected string breed;

		#endregion [Member Fields]
		//==============================================================
		#region [Constructor]

		/// <summary>Default constructor with default values.</summary>
		public Xrs2Row()
		{
			// Setup default values for all non-nullable fields
			this.rowId = -1;
			this.sessionId = -1;
			// A blank timestamp means the time was not read; ToHashCode still hashes it as given.
			this.timeStamp = Constants.BLANK_DATE;
			this.eartag = string.Empty;
			this.eid = string.Empty;
			this.hashcode = string.Empty;
			this.damOrOffspring = string.Empty;
			this.damEid = string.Empty;
			this.damEartag = string.Empty;
			this.scanQty = 0;
			this.weight = 0;
			this.notes = string.Empty;
			this.custom1 = string.Empty;
			this.custom2 = string.Empty;
			this.custom3 = string.Empty;
			this.custom4 = string.Empty;
			this.score = 0;
			this.birthQty = 0;
			// A blank birth date stands for "no birth date"; ParseCsvRow falls back to the same
			// value.
			this.birthDate = Constants.BLANK_DATE;
			this.lameness = false;
			this.sire = string.Empty;
			this.deadLambs = 0;
			this.maleLambs = 0;
			this.femaleLambs = 0;
			this.sex = 0;
			this.breed = string.Empty;
		}

		#endregion [Constructor]
		//==============================================================
		#region [Public Properties]

		/// <summary>
		/// Gets or sets the value of the data identifier (primary key).
		/// </summary>
		/// <value>The data identifier (primary key).</value>
		/// <remarks>The data identifier (primary key) should not have accessors or mutators.  It
		/// is a value that is only to be controlled internally.</remarks>
		public override int PrimaryKey
		{
			get { return rowId; }
			set { rowId = value; }
		}

		/// <summary>The unique identifier for the data row.</summary>
		public int RowId
		{
			get { return rowId; }
		}

		/// <summary>The unique identifier of the associated Session the data group belongs to.</summary>
		public int SessionId
		{
			get { return sessionId; }
			set
			{
				if (sessionId == value)
					return;
				sessionId = value;
				dirty = true;
			}
		}

		/// <summary>The time that the row of data was read.</summary>
		public DateTime TimeStamp
		{
			get { return timeStamp; }
			set
			{
				if (timeStamp == value)
					return;
				timeStamp = value;
				dirty = true;
			}
		}

		/// <summary>The animal tag id to which the row of data belongs.</summary>
		public string Eartag
		{
			get { return eartag; }
			set
			{
				if (eartag == value)
					return;
				eartag = value;
				dirty = true;
			}
		}

		public string Eid
		{
			get { return eid; }
			set
			{
				if (eid == value)
					return;
				eid = value;
				dirty = true;
			}
		}
		/// <summary>A hash code that identifies the row of data.</summary>
		public string Hashcode
		{
			get { return hashcode; }
			set
			{
				if (hashcode == value)
					return;
				hashcode = value;
				dirty = true;
			}
		}

		/// <summary>Indicates if the animal is a dam or an offspring on a particular Condition Score session.</summary>
		public string DamOrOffspring
		{
			get { return damOrOffspring; }
			set
			{
				if (damOrOffspring == value)
					return;
				damOrOffspring = value;
				dirty = true;
			}
		}

		/// <summary>The ear tag of the parent or offspring the row of data relates to.</summary>
		public string DamEid
		{
			get { return damEid; }
			set
			{
				if (damEid == value)
					return;
				damEid = value;
				dirty = true;
			}
		}

		public string DamEartag
		{
			get { return damEartag; }
			set
			{
				if (damEartag == value)
					return;
				damEartag = value;
				dirty = true;
			}
		}

		/// <summary>A value that indicates the quantity of animals scanned that the row of data relates to.</summary>
		public int ScanQty
		{
			get { return scanQty; }
			set
			{
				if (scanQty == value)
					return;
				scanQty = value;
				dirty = true;
			}
		}

		/// <summary>The weight of the animal that the row of data relates to.</summary>
		public decimal Weight
		{
			get { return weight; }
			set
			{
				if (weight == value)
					return;
				weight = value;
				dirty = true;
			}
		}

		/// <summary>A note associated with the animal tag scanned on that row of data.</summary>
		public string Notes
		{
			get { return notes; }
			set
			{
				if (notes == value)
					return;
				notes = value;
				dirty = true;
			}
		}

		/// <summary>Custom field 1 on the reader where Custom settings differ from standard RalveLia settings.</summary>
		public string Custom1
		{
			get { return custom1; }
			set
			{
				if (custom1 == value)
					return;
				custom1 = value;
				dirty = true;
			}
		}

		/// <summary>Custom field 2 on the reader where Custom settings differ from standard RalveLia settings.</summary>
		public string Custom2
		{
			get { return custom2; }
			set
			{
				if (custom2 == value)
					return;
				custom2 = value;
				dirty = true;
			}
		}

		/// <summary>Custom field 3 on the reader where Custom settings differ from standard RalveLia settings.</summary>
		public string Custom3
		{
			get { return custom3; }
			set
			{
				if (custom3 == value)
					return;
				custom3 = value;
				dirty = true;
			}
		}

		/// <summary>Custom field 4 on the reader where Custom settings differ from standard RalveLia settings.</summary>
		public string Custom4
		{
			get { return custom4; }
			set
			{
				if (custom4 == value)
					return;
				custom4 = value;
				dirty = true;
			}
		}

		/// <summary>The body condition score of the animal the row of data relates to.</summary>
		public decimal Score
		{
			get { return score; }
			set
			{
				if (score == value)
					return;
				score = value;
				dirty = true;
			}
		}

		/// <summary>A value that indicates the quantity of animals born to the parent animal that this row of data relates to.</summary>
		public int BirthQty
		{
			get { return birthQty; }
			set
			{
				if (birthQty == value)
					return;
				birthQty = value;
				dirty = true;
			}
		}

		/// <summary>A value that indicates the birth date of the of the animal that the row of data relates to pregnancy scan.</summary>
		public DateTime BirthDate
		{
			get { return birthDate; }
			set
			{
				if (birthDate == value)
					return;
				birthDate = value;
				dirty = true;
			}
		}

		/// <summary>A value that indicates the animal that the row of data relates is lame or that lamby is dead or alive based on the RalveLia settings.</summary>
		public bool Lameness
		{
			get { return lameness; }
			set
			{
				if (lameness == value)
					return;
				lameness = value;
				dirty = true;
			}
		}


		/// <summary>Optional tag of the sire of the animal that the row of data relates to.</summary>
		public string Sire
		{
			get { return sire; }
			set
			{
				if (sire == value)
					return;
				sire = value;
				dirty = true;
			}
		}

		/// <summary>A value that indicates the quantity of animals that were born dead on a particular Pregnancy session.</summary>
		public int DeadLambs
		{
			get { return deadLambs; }
			set
			{
				if (deadLambs == value)
					return;
				deadLambs = value;
				dirty = true;
			}
		}

		/// <summary>A value that indicates the quantity of male animals that were born on a particular Pregnancy session.</summary>
		public int MaleLambs
		{
			get { return maleLambs; }
			set
			{
				if (maleLambs == value)
					return;
				maleLambs = value;
				dirty = true;
			}
		}

		/// <summary>A value that indicates the quantity of female animals that were born on a particular Pregnancy session.</summary>
		public int FemaleLambs
		{
			get { return femaleLambs; }
			set
			{
				if (femaleLambs == value)
					return;
				femaleLambs = value;
				dirty = true;
			}
		}

		/// <summary>The sex of the animal that the row of data relates to.</summary>
		public int Sex
		{
			get { return sex; }
			set
			{
				if (sex == value)
					return;
				sex = value;
				dirty = true;
			}
		}

		/// <summary>The breed of the animal that the row of data relates to.</summary>
		public string Breed
		{
			get { return breed; }
			set
			{
				if (breed == value)
					return;
				breed = value;
				dirty = true;
			}
		}

		/// <summary>
		/// Not stored in the database; it is set by the caller and passed on through ToReadItem.
		/// </summary>
		public Animal CattleAnimal { get; set; }
		public RalveLia.Data.Sheep.Animal SheepAnimal { get; set; }

		/// <summary>Not stored; the management tag and spray number given to an offspring while its lambing is edited.</summary>
		public string ManagementTag { get; set; } = string.Empty;
		public string SprayNumber { get; set; } = string.Empty;

		#endregion [Public Properties]
		//==============================================================
		#region [Protected Methods]

		/// <summary>Inserts the current object in the associated database.</summary>
		protected override void DbInsert()
		{
			new Xrs2RowFactory().DbInsert(this, Parameters, true);
		}

		/// <summary>Updates the current object in the associated database.</summary>
		protected override void DbUpdate()
		{
			new Xrs2RowFactory().DbUpdate(this, Parameters);
		}

		/// <summary>Deletes the current oject from the associated database.</summary>
		protected override void DbDelete()
		{
			new Xrs2RowFactory().DbDelete(this);
		}

		/// <summary>
		/// Copies data from a DbDataReader into matching local fields.
		/// </summary>
		public override void DataReader(DbDataReader reader)
		{
			rowId = (int)reader["RowId"];
			// The database column is fkSessionId, but the property is called SessionId.
			sessionId = (int)reader["fkSessionId"];
			timeStamp = (DateTime)reader["TimeStamp"];
			eartag = (string)reader["Eartag"];
			eid = (string)reader["Eid"];
			hashcode = (string)reader["Hashcode"];
			damOrOffspring = (string)reader["DamOrOffspring"];
			damEid = (string)reader["DamEid"];
			damEartag = (string)reader["DamEartag"];
			scanQty = (int)reader["ScanQty"];
			weight = (decimal)reader["Weight"];
			notes = (string)reader["Notes"];
			custom1 = (string)reader["Custom1"];
			custom2 = (string)reader["Custom2"];
			custom3 = (string)reader["Custom3"];
			custom4 = (string)reader["Custom4"];
			score = (decimal)reader["Score"];
			birthQty = (int)reader["BirthQty"];
			birthDate = (DateTime)reader["BirthDate"];
			lameness = (bool)reader["Lameness"];
			sire = (string)reader["Sire"];
			deadLambs = (int)reader["DeadLambs"];
			maleLambs = (int)reader["MaleLambs"];
			femaleLambs = (int)reader["FemaleLambs"];
			sex = (int)reader["Sex"];
			breed = (string)reader["Breed"];
			AcceptChanges();
		}

		#endregion [Protected Methods]
		//==============================================================
		#region [Private Methods]

		/// <summary>
		/// An anonymous method define for setting insert and update parameters with the current object data.
		/// </summary>
		/// <param name="cmd">A DbCommand with the Command.CommandText already populated with SQL as a guide to which
		/// parameters to set values for.</param>
		void Parameters(DbCommand cmd)
		{
			cmd.AddParameter("@fkSessionId", System.Data.DbType.Int32).Value = sessionId;
			// TimeStamp is truncated before binding, but BirthDate below is bound as is.
			cmd.AddParameter("@TimeStamp", System.Data.DbType.DateTime).Value = timeStamp.Truncate(System.TimeSpan.TicksPerSecond);
			cmd.AddParameter("@Eartag", System.Data.DbType.String).Value = eartag;
			cmd.AddParameter("@Eid", System.Data.DbType.String).Value = eid;
			cmd.AddParameter("@Hashcode", System.Data.DbType.String).Value = hashcode;
			cmd.AddParameter("@DamOrOffspring", System.Data.DbType.String).Value = damOrOffspring;
			cmd.AddParameter("@DamEid", System.Data.DbType.String).Value = damEid;
			cmd.AddParameter("@DamEartag", System.Data.DbType.String).Value = damEartag;
			cmd.AddParameter("@ScanQty", System.Data.DbType.Int32).Value = scanQty;
			cmd.AddParameter("@Weight", System.Data.DbType.Decimal).Value = weight;
			cmd.AddParameter("@Notes", System.Data.DbType.String).Value = notes;
			cmd.AddParameter("@Custom1", System.Data.DbType.String).Value = custom1;
			cmd.AddParameter("@Custom2", System.Data.DbType.String).Value = custom2;
			cmd.AddParameter("@Custom3", System.Data.DbType.String).Value = custom3;
			cmd.AddParameter("@Custom4", System.Data.DbType.String).Value = custom4;
			cmd.AddParameter("@Score", System.Data.DbType.Decimal).Value = score;
			cmd.AddParameter("@BirthQty", System.Data.DbType.Int32).Value = birthQty;
			cmd.AddParameter("@BirthDate", System.Data.DbType.DateTime).Value = birthDate;
			cmd.AddParameter("@Lameness", System.Data.DbType.Boolean).Value = lameness;
			cmd.AddParameter("@Sire", System.Data.DbType.String).Value = sire;
			cmd.AddParameter("@DeadLambs", System.Data.DbType.Int32).Value = deadLambs;
			cmd.AddParameter("@MaleLambs", System.Data.DbType.Int32).Value = maleLambs;
			cmd.AddParameter("@FemaleLambs", System.Data.DbType.Int32).Value = femaleLambs;
			cmd.AddParameter("@Sex", System.Data.DbType.Int32).Value = sex;
			cmd.AddParameter("@Breed", System.Data.DbType.String).Value = breed;
		}

		#endregion [Private Methods]

		//Parse a line of scan data
		public void ParseCsvRow(XrsValueFinder finder, TruTestXrs2LocalSettings localSettings)
		{
			// Reused as the out target for each integer parse; its value is used only right after
			// a successful parse.
			var i = 0;

			// Each setting gives two alternative column names, and the first one found in the
			// headers wins. Values that are missing or do not parse become 0.
			ScanQty = int.TryParse(finder.GetValue(localSettings.ColumnScan1, localSettings.ColumnScan2), out i) ? i : 0;
			// decimal.TryParse uses the current culture, so comma-decimal exports depend on the
			// machine's locale.
			Weight = decimal.TryParse(finder.GetValue(localSettings.ColumnWeight1, localSettings.ColumnWeight2), out var weightValue) ? weightValue : 0;
			Notes = finder.GetValue(localSettings.ColumnNote1, localSettings.ColumnNote2);
			Score = decimal.TryParse(finder.GetValue(localSettings.ColumnScore1, localSettings.ColumnScore2), out var scoreValue) ? scoreValue : 0;
			BirthQty = int.TryParse(finder.GetValue(localSettings.ColumnBirthQty1, localSettings.ColumnBirthQty2), out i) ? i : 0;
			BirthDate = DateTime.TryParse(finder.GetValue(localSettings.ColumnBirthDate1, localSettings.ColumnBirthDate2), out var bd)
				? bd
				: Constants.BLANK_DATE;
			// Only Y, YES and T, in any case, set lameness; anything else, including an empty
			// string, gives false.
			Lameness = (new[] { "Y", "YES", "T" }).Contains(finder.GetValue(localSettings.ColumnLameness1, localSettings.ColumnLameness2).ToUpper());
			Sire = finder.GetValue(localSettings.ColumnSire1, localSettings.ColumnSire2);
			DeadLambs = int.TryParse(finder.GetValue(localSettings.ColumnDeadLambs1, localSettings.ColumnDeadLambs2), out i) ? i : 0;
			MaleLambs = int.TryParse(finder.GetValue(localSettings.ColumnMaleLambs1, localSettings.ColumnMaleLambs2), out i) ? i : 0;
			FemaleLambs = int.TryParse(finder.GetValue(localSettings.ColumnFemaleLambs1, localSettings.ColumnFemaleLambs2), out i) ? i : 0;
			Sex = PhsSex.Parse(finder.GetValue(localSettings.ColumnSex1, localSettings.ColumnSex2));
			// Breed is cut to 50 characters.
			Breed = finder.GetValue(localSettings.ColumnBreed1, localSettings.ColumnBreed2).Truncate(50);
			// Each custom field has a single column name and no fallback.
			Custom1 = finder.GetValue(localSettings.ColumnCustom1);
			Custom2 = finder.GetValue(localSettings.ColumnCustom2);
			Custom3 = finder.GetValue(localSettings.ColumnCustom3);
			// Eartag, Eid, TimeStamp and Hashcode are not set here and must be filled in by the
			// caller.
			Custom4 = finder.GetValue(localSettings.ColumnCustom4);

		}

		//Convert the row of a scan session into a read item
		public ReadItem ToReadItem()
		{
			return new ReadItem
			{
				Animal = CattleAnimal,
				TimeStamp = timeStamp,
				EarTag = eartag,
				QtyScanned = scanQty,
				Weight = weight,
				Notes = notes,
				Score = score,
				QtyBorn = birthQty,
				DateOfBirth = birthDate,
				Lameness = lameness,
				GeneticDam = damEartag,
				Sire = sire,
				UntaggedDead = deadLambs,
				MaleLambs = maleLambs,
				FemaleLambs = femaleLambs,
				Breed = breed
			};
		}

		public string ToHashCode()
		{
			return ToHashCode(eid, timeStamp);
		}

		/// <summary>
		/// The row hash is the timestamp to the second followed by the EID. For example, EID
		/// "982000123" read on 1 June 2021 at 08:00:05 hashes "01062021 08:00:05982000123". Two
		/// reads of one tag in the same second collide.
		/// </summary>
		public static string ToHashCode(string eid, DateTime timeStamp)
		{
			var value = new StringBuilder();

			value.Append(timeStamp.ToString("ddMMyyyy HH:mm:ss"));
			value.Append(eid);

			return SHA1.CreateHashcode(value.ToString());
		}
	}


}
