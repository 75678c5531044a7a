/*
 * Holds one weighing of an animal, keyed by its individual tag, with a date, reference, decimal
 * value and notes. Setters flag the record dirty only when a value really changes. Saving writes
 * the inherited tag rows first and then this row through WeightFactory. DataReader fills the tag,
 * the animal and these fields from one joined row.
 */
using System;
using System.Data;
using System.Data.Common;
using ValraLin.Data;
using ValraLin.Data.Enums;
using RalveLia.Data.Db;

namespace RalveLia.Data.Sheep
{
	public class Weight : IndividualTag
	{
		#region Data
		// sqlColumns & parameters pieces MUST be in same order!!
		protected DateTime weightDate;
		protected string reference;
		protected decimal weightValue;
		protected string weightNotes;
		#endregion

		#region Constructor
		public Weight() : this(string.Empty)
		{
		}

		/// <summary>
		/// Starts with an empty reference and notes, a zero weight and the blank-date constant,
		/// with the eartag copied to both the animal and the visual tag.
		/// </summary>
		public Weight(string eartag)
		{
			animal.Eartag = visualTag = eartag;

			weightDate = Constants.BLANK_DATE;
			reference = string.Empty;
			weightValue = 0;
			weightNotes = string.Empty;
		}
		#endregion

		#region Accessors
		public DateTime WeightDate
		{
			get { return weightDate; }
			set
			{
				if (weightDate != value)
				{
					weightDate = value;
					dirty = true;
				}
			}
		}
		public string Reference
		{
			get { return reference; }
			set
			{
				if (reference != value)
				{
					reference = value;
					dirty = true;
				}
			}
		}
		public decimal WeightValue
		{
			get { return weightValue; }
			set
			{
				if (weightValue != value)
				{
					weightValue = value;
					dirty = true;
				}
			}
		}
		public string WeightNotes
		{
			get { return weightNotes; }
			set
			{
				if (weightNotes != value)
				{
					weightNotes = value;
					dirty = true;
				}
			}
		}
		/// <summary>
		/// Scales the weight by the farm's carcass percentage: 40 at 45 percent gives 18, and
		/// EstimatedValue multiplies that 18 by CarcassValue, so a CarcassValue of 5 gives 90.
		/// </summary>
		public decimal EstimatedCarcass { get { return weightValue * (Globals.BusinessDetails.Sheep.CarcassPercentage / 100); } }
		public decimal EstimatedValue { get { return weightValue * (Globals.BusinessDetails.Sheep.CarcassPercentage / 100) * Globals.BusinessDetails.Sheep.CarcassValue; } }
		#endregion

		#region Database operations

		/// <summary>
		/// The base insert runs first because this row's fkIndividualTagId is a foreign key to the
		/// SheepIndividualTag row.
		/// </summary>
		protected override void DbInsert()
		{
			WeightFactory factory = new WeightFactory();

			// Save fields to base classes
			base.DbInsert();

			// Save fields to weight table
			factory.DbInsert(this, Parameters, false);
		}

		protected override void DbUpdate()
		{
			WeightFactory factory = new WeightFactory();

			// Save fields to base classes
			base.DbUpdate();

			// Save fields to weight table
			factory.DbUpdate(this, Parameters);
		}

		/// <summary>
		/// Columns are read by name from the joined row, and a database null in any of them makes
		/// its cast throw.
		/// </summary>
		public override void DataReader(DbDataReader reader)
		{
			base.DataReader(reader);
			animal.DataReader(reader, base.Concurrency);

			weightDate = (DateTime)reader["WeightDate"];
			reference = (string)reader["Reference"];
			weightValue = (decimal)reader["WeightValue"];
			weightNotes = (string)reader["WeightNotes"];

			AcceptChanges();
		}

		/// <summary>
		/// Parameter names match the columns in WeightFactory.DbModifyColumns, with the tag id as
		/// the key.
		/// </summary>
		void Parameters(DbCommand cmd)
		{
			cmd.AddParameter("@fkIndividualTagId", DbType.Int32).Value = individualTagId;
			cmd.AddParameter("@WeightDate", DbType.DateTime).Value = weightDate;
			cmd.AddParameter("@Reference", DbType.String).Value = reference;
			cmd.AddParameter("@WeightValue", DbType.Decimal).Value = weightValue;
			cmd.AddParameter("@WeightNotes", DbType.String).Value = weightNotes;
		}
		#endregion
	}
}
