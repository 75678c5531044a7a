using System;
using System.Data;
using System.Data.Common;
using ValraLin.Data;
using ValraLin.Data.Enums;
using RalveLia.Data.Db;

namespace RalveLia.Data.Sheep
{
	/// <summary>
	/// One body condition score of one animal, stored as a tag row plus a SheepBcs row.
	/// </summary>
	public class Bcs : IndividualTag
	{
		#region Data
		// sqlColumns & parameters pieces MUST be in same order!!
		protected DateTime bcsDate;
		protected string reference;
		protected decimal score;
		protected string bcsNotes;
		#endregion

		#region Constructor
		public Bcs() : this(string.Empty)
		{
		}

		public Bcs(string eartag)
		{
			// The eartag is set on both the animal and the visual tag so a new score starts out
			// matched to its animal.
			animal.Eartag = visualTag = eartag;

			// BLANK_DATE marks a score that hasn't been dated yet.
			bcsDate = Constants.BLANK_DATE;
			reference = string.Empty;
			score = 0;
			bcsNotes = string.Empty;
		}
		#endregion

		#region Accessors
		public DateTime BcsDate
		{
			get { return bcsDate; }
			set
			{
				if (bcsDate != value)
				{
					bcsDate = value;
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
		public decimal Score
		{
			get { return score; }
			set
			{
				if (score != value)
				{
					score = value;
					dirty = true;
				}
			}
		}
		public string BcsNotes
		{
			get { return bcsNotes; }
			set
			{
				if (bcsNotes != value)
				{
					bcsNotes = value;
					dirty = true;
				}
			}
		}
		#endregion

		#region Database operations

		/// <summary>
		/// Base rows are inserted first so individualTagId is set before it is used as this row's
		/// key.
		/// </summary>
		protected override void DbInsert()
		{
			BcsFactory factory = new BcsFactory();

			// Save fields to base classes
			base.DbInsert();

			// Save fields to score table
			factory.DbInsert(this, Parameters, false);
		}

		protected override void DbUpdate()
		{
			BcsFactory factory = new BcsFactory();

			// Save fields to base classes
			base.DbUpdate();

			// Save fields to score table
			factory.DbUpdate(this, Parameters);
		}

		public override void DataReader(DbDataReader reader)
		{
			base.DataReader(reader);
			// The animal columns come from the same joined row and share the base concurrency
			// value.
			animal.DataReader(reader, base.Concurrency);

			bcsDate = (DateTime)reader["BcsDate"];
			reference = (string)reader["Reference"];
			score = (decimal)reader["Score"];
			bcsNotes = (string)reader["BcsNotes"];

			AcceptChanges();
		}

		/// <summary>
		/// Parameters must stay in DbModifyColumns order.
		/// </summary>
		void Parameters(DbCommand cmd)
		{
			cmd.AddParameter("@fkIndividualTagId", DbType.Int32).Value = individualTagId;
			cmd.AddParameter("@BcsDate", DbType.DateTime).Value = bcsDate;
			cmd.AddParameter("@Reference", DbType.String).Value = reference;
			cmd.AddParameter("@Score", DbType.Decimal).Value = score;
			cmd.AddParameter("@BcsNotes", DbType.String).Value = bcsNotes;
		}
		#endregion
	}
}
