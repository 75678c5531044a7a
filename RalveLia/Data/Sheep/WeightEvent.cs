/*
 * Keeps the summary of one weighing event: a reference, the total, lowest and highest weight
 * across its animals, and whether it is anonymous. Averages and carcass estimates come from the
 * total and the inherited quantity. Recount rebuilds the summary from the group's Weight records
 * loaded by WeightFactory. Saving writes the inherited event row first and then this row keyed by
 * fkEventId.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Enums;
using RalveLia.Data.Db;

namespace RalveLia.Data.Sheep
{
	public class WeightEvent : Event
	{
		#region Data
		// SqlColumns & DbModifyColumns & dataReader pieces MUST be in same order!!
		protected string reference;
		protected decimal weightTotal, weightMinimum, weightMaximum;
		protected bool isAnonymous;
		#endregion

		#region Constructor
		/// <summary>
		/// Marks the event as a weigh and starts every summary value at zero or empty.
		/// </summary>
		public WeightEvent()
		{
			eventType = Enums.EventType.Weigh;
			tagStorage = 0;

			reference = string.Empty;
			weightTotal = weightMinimum = weightMaximum = 0;
			isAnonymous = false;
		}
		#endregion

		#region Accessors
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
		public decimal WeightTotal
		{
			get { return weightTotal; }
			set
			{
				if (weightTotal != value)
				{
					weightTotal = value;
					dirty = true;
				}
			}
		}
		public decimal WeightMinimum
		{
			get { return weightMinimum; }
			set
			{
				if (weightMinimum != value)
				{
					weightMinimum = value;
					dirty = true;
				}
			}
		}
		public decimal WeightMaximum
		{
			get { return weightMaximum; }
			set
			{
				if (weightMaximum != value)
				{
					weightMaximum = value;
					dirty = true;
				}
			}
		}
		public bool IsAnonymous
		{
			get { return isAnonymous; }
			set
			{
				if (isAnonymous != value)
				{
					isAnonymous = value;
					dirty = true;
				}
			}
		}

		/// <summary>
		/// Returns 0 for an event with no quantity instead of dividing by zero; otherwise rounds to
		/// two places with midpoints away from zero, so a total of 100 over 3 animals gives 33.33.
		/// </summary>
		public decimal WeightAverage { get { return (qty == 0) ? 0 : Math.Round(weightTotal / qty, 2, MidpointRounding.AwayFromZero); } }
		/// <summary>
		/// Both estimates work from the rounded average, not from the raw total.
		/// </summary>
		public decimal EstimatedCarcassAverage { get { return WeightAverage * (Globals.BusinessDetails.Sheep.CarcassPercentage / 100); } }
		public decimal EstimatedValueAverage { get { return WeightAverage * (Globals.BusinessDetails.Sheep.CarcassPercentage / 100) * Globals.BusinessDetails.Sheep.CarcassValue; } }
		#endregion

		#region Database Operations
		/// <summary>
		/// The event row is written first, since fkEventId here is a foreign key to SheepEvent.
		/// </summary>
		protected override void DbInsert()
		{
			WeightEventFactory factory = new WeightEventFactory();

			// Save fields to event table
			base.DbInsert();

			// Save fields to weight event table
			factory.DbInsert(this, Parameters, false);
		}
		protected override void DbUpdate()
		{
			WeightEventFactory factory = new WeightEventFactory();

			// Save fields to event table
			base.DbUpdate();

			// Save fields to weight event table
			factory.DbUpdate(this, Parameters);
		}
		public override void DataReader(DbDataReader reader)
		{
			base.DataReader(reader);

			reference = (string)reader["Reference"];
			weightTotal = (decimal)reader["WeightTotal"];
			weightMinimum = (decimal)reader["WeightMinimum"];
			weightMaximum = (decimal)reader["WeightMaximum"];
			isAnonymous = (bool)reader["IsAnonymous"];

			AcceptChanges();
		}
		void Parameters(DbCommand cmd)
		{
			cmd.AddParameter("@fkEventId", DbType.Int32).Value = eventId;
			cmd.AddParameter("@Reference", DbType.String).Value = reference;
			cmd.AddParameter("@WeightTotal", DbType.Decimal).Value = weightTotal;
			cmd.AddParameter("@WeightMinimum", DbType.Decimal).Value = weightMinimum;
			cmd.AddParameter("@WeightMaximum", DbType.Decimal).Value = weightMaximum;
			cmd.AddParameter("@IsAnonymous", DbType.Boolean).Value = isAnonymous;
		}
		#endregion

		#region Utility
		/// <summary>
		/// Loads the group's weights by groupId. With none, it deletes the event when deleteIfEmpty
		/// is set and otherwise leaves the event unchanged.
		/// </summary>
		public void Recount(bool deleteIfEmpty)
		{
			System.Collections.Generic.List<Weight> weights = WeightFactory.LoadGroup(groupId);

			if (!weights.Any() && deleteIfEmpty)
			{
				base.DeleteAndUpdate();
				return;
			}

			// Weights of 40, 42 and 45 set Qty to 3, the total to 127, the minimum to 40 and the
			// maximum to 45, giving an average of 42.33; the summary setters flag the changes
			// before Update saves them.
			if (weights.Any())
			{
				Qty = weights.Count;
				WeightTotal = weights.Sum(w => w.WeightValue);
				WeightMinimum = weights.Min(w => w.WeightValue);
				WeightMaximum = weights.Max(w => w.WeightValue);
				Update();
			}
		}
		#endregion
	}
}
