/*
 * Holds one animal's entered readings: weight, the Pd fields, two Tb readings, body condition
 * score and pelvic width and height. Each setter marks the item dirty only when its value changes.
 * DataReader fills the linked Animal and these fields from one row, and Parameters binds them back
 * for ConsoleItemFactory's insert and update. Daily and weekly gain figures are derived on every
 * read from the entered weight and the animal's stored first or last weighing, measured against
 * today.
 */
using RalveLia.Data.Cattle.Bases;
using RalveLia.Data.Db;
using ValraLin.Data;
using System;
using System.Data;
using System.Data.Common;

namespace RalveLia.Data.Cattle
{
	public class ConsoleItem : AnimalBase
	{
		#region [ ~ ] Constructors [ ~ ]

		/// <summary>
		/// Links a new empty Animal, so Animal is not null after default construction.
		/// </summary>
		public ConsoleItem() : this(new Animal())
		{ }

		public ConsoleItem(Animal animal)
		{
			Animal = animal;

			// -1 is the key until PrimaryKey is assigned or DataReader loads a row.
			consoleItemId = -1;
			consoleWeight = 0m;
			consolePdResult = 0;
			consolePdDays = 0;
			consolePdPeriod = 0;
			consolePdTwinStatus = 0;
			consoleTbAvian = 0;
			consoleTbBovine = 0;
			consoleBodyConditionScore = 0m;
			consolePelvicWidth = 0m;
			consolePelvicHeight = 0m;
		}

		#endregion

		#region [ ~ ] Fields [ ~ ]

		protected int consoleItemId;
		protected decimal consoleWeight;
		protected int consolePdResult;
		protected int consolePdDays;
		protected int consolePdPeriod;
		protected int consolePdTwinStatus;
		protected int consoleTbAvian;
		protected int consoleTbBovine;
		protected decimal consoleBodyConditionScore;
		protected decimal consolePelvicWidth;
		protected decimal consolePelvicHeight;

		#endregion

		#region [ ~ ] Properties [ ~ ]

		public override int PrimaryKey
		{
			get { return consoleItemId; }
			set { consoleItemId = value; }
		}

		/// <summary>
		/// Read-only view of the same field that PrimaryKey sets.
		/// </summary>
		public int ConsoleItemId => consoleItemId;

		public decimal ConsoleWeight
		{
			get { return consoleWeight; }
			set
			{
				// Assigning the value the item already holds returns early and leaves the item
				// clean.
				if (consoleWeight == value) return;
				consoleWeight = value; dirty = true;
			}
		}

		public int ConsolePdResult
		{
			get { return consolePdResult; }
			set
			{
				if (consolePdResult == value) return;
				consolePdResult = value; dirty = true;
			}
		}

		public int ConsolePdDays
		{
			get { return consolePdDays; }
			set
			{
				if (consolePdDays == value) return;
				consolePdDays = value; dirty = true;
			}
		}

		public int ConsolePdPeriod
		{
			get { return consolePdPeriod; }
			set
			{
				if (consolePdPeriod == value) return;
				consolePdPeriod = value; dirty = true;
			}
		}

		public int ConsolePdTwinStatus
		{
			get { return consolePdTwinStatus; }
			set
			{
				if (consolePdTwinStatus == value) return;
				consolePdTwinStatus = value; dirty = true;
			}
		}

		public int ConsoleTbAvian
		{
			get { return consoleTbAvian; }
			set
			{
				if (consoleTbAvian == value) return;
				consoleTbAvian = value; dirty = true;
			}
		}

		public int ConsoleTbBovine
		{
			get { return consoleTbBovine; }
			set
			{
				if (consoleTbBovine == value) return;
				consoleTbBovine = value; dirty = true;
			}
		}

		public decimal ConsoleBodyConditionScore
		{
			get { return consoleBodyConditionScore; }
			set
			{
				if (consoleBodyConditionScore == value) return;
				consoleBodyConditionScore = value; dirty = true;
			}
		}

		public decimal ConsolePelvicWidth
		{
			get { return consolePelvicWidth; }
			set
			{
				if (consolePelvicWidth == value) return;
				consolePelvicWidth = value; dirty = true;
			}
		}

		public decimal ConsolePelvicHeight
		{
			get { return consolePelvicHeight; }
			set
			{
				if (consolePelvicHeight == value) return;
				consolePelvicHeight = value; dirty = true;
			}
		}

		public decimal ConsoleDlwg
		{
			get
			{
				// Returns 0 when there is no animal, no recorded last weighing, or no entered
				// weight.
				if (Animal == null
				|| Animal.LastWeightDate == Constants.BLANK_DATE
				|| this.consoleWeight == 0m)
					return 0m;

				// Days since the last weighing are truncated to whole days. For example, 412.5
				// entered against 400 weighed 10 days ago gives 12.5 / 10 = 1.25 per day. A
				// weighing made today gives 0 and avoids dividing by zero.
				var diffInDays = (int)DateTime.Today.Subtract(Animal.LastWeightDate).TotalDays;
				return diffInDays == 0 ? 0m : Math.Round((consoleWeight - Animal.LastWeight) / diffInDays, 2, MidpointRounding.AwayFromZero);
			}
		}

		public decimal ConsoleLifeDlwg
		{
			get
			{
				if (Animal == null
				|| Animal.FirstWeightDate == Constants.BLANK_DATE
				|| this.consoleWeight == 0m)
					return 0m;

				// Same calculation as ConsoleDlwg, but measured from the first weighing, so it
				// gives an average over the animal's recorded life.
				var diffInDays = (int)DateTime.Today.Subtract(Animal.FirstWeightDate).TotalDays;
				return diffInDays == 0 ? 0m : Math.Round((consoleWeight - Animal.FirstWeight) / diffInDays, 2, MidpointRounding.AwayFromZero);
			}
		}

		/// <summary>
		/// Multiplies the already rounded daily figure by 7, so a daily 1.25 gives 8.75.
		/// </summary>
		public decimal ConsoleWlwg => Math.Round(ConsoleDlwg * 7, 2, MidpointRounding.AwayFromZero);

		public decimal ConsoleLifeWlwg => Math.Round(ConsoleLifeDlwg * 7, 2, MidpointRounding.AwayFromZero);

		#endregion

		#region [ Interface : IDatabaseItem ]

		protected override void DbInsert() => new ConsoleItemFactory().DbInsert(this, Parameters, true);

		protected override void DbUpdate() => new ConsoleItemFactory().DbUpdate(this, Parameters);

		protected override void DbDelete() => new ConsoleItemFactory().DbDelete(this);

		/// <summary>
		/// Reads the animal's columns first, passing Concurrency, then this item's columns. Fields
		/// are assigned directly, not through the setters, and AcceptChanges runs only after every
		/// field is set. Each cast requires its column to be non-null and of the matching type.
		/// </summary>
		public override void DataReader(DbDataReader reader)
		{
			Animal.DataReader(reader, Concurrency);
			consoleItemId = (int)reader["ConsoleItemId"];
			consoleWeight = (decimal)reader["ConsoleWeight"];
			consolePdResult = (int)reader["ConsolePdResult"];
			consolePdDays = (int)reader["ConsolePdDays"];
			consolePdPeriod = (int)reader["ConsolePdPeriod"];
			consolePdTwinStatus = (int)reader["ConsolePdTwinStatus"];
			consoleTbAvian = (int)reader["ConsoleTbAvian"];
			consoleTbBovine = (int)reader["ConsoleTbBovine"];
			consoleBodyConditionScore = (decimal)reader["ConsoleBodyConditionScore"];
			consolePelvicWidth = (decimal)reader["ConsolePelvicWidth"];
			consolePelvicHeight = (decimal)reader["ConsolePelvicHeight"];

			AcceptChanges();
		}

		/// <summary>
		/// The foreign key comes from the linked Animal's AnimalId. The item's own key is not bound
		/// here.
		/// </summary>
		private void Parameters(DbCommand cmd)
		{
			cmd.AddParameter("@fkAnimalId", DbType.Int32).Value = Animal.AnimalId;
			cmd.AddParameter("@ConsoleWeight", DbType.Decimal).Value = consoleWeight;
			cmd.AddParameter("@ConsolePdResult", DbType.Int32).Value = consolePdResult;
			cmd.AddParameter("@ConsolePdDays", DbType.Int32).Value = consolePdDays;
			cmd.AddParameter("@ConsolePdPeriod", DbType.Int32).Value = consolePdPeriod;
			cmd.AddParameter("@ConsolePdTwinStatus", DbType.Int32).Value = consolePdTwinStatus;
			cmd.AddParameter("@ConsoleTbAvian", DbType.Int32).Value = consoleTbAvian;
			cmd.AddParameter("@ConsoleTbBovine", DbType.Int32).Value = consoleTbBovine;
			cmd.AddParameter("@ConsoleBodyConditionScore", DbType.Decimal).Value = consoleBodyConditionScore;
			cmd.AddParameter("@ConsolePelvicWidth", DbType.Decimal).Value = consolePelvicWidth;
			cmd.AddParameter("@ConsolePelvicHeight", DbType.Decimal).Value = consolePelvicHeight;
		}

		#endregion
	}
}
