/*
 * Holds one claim that covers lists of eartags and holdings, stored as a single row of
 * CattleSbcsClaim through SbcsClaimFactory. Each list is joined with '|' into one text column on
 * write and split on '|' on read, so entries must not contain '|'. A new claim has -1 as its id
 * and group until it is read or saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using ValraLin;
using ValraLin.Data;
using static ValraLin.Data.Constants;

namespace RalveLia.Data.Cattle
{
	// ----------------------------------------------------------------------------------------------------------------
	/// <summary>
	/// A single SbcsClaim - a claim over a group of eartags and holdings
	/// </summary>
	public class SbcsClaim : DataItem
	{
		//--------------------------------------------------------------------------------------------------------------
		// Local data store
		protected int claimId;
		protected DateTime dateCreated;
		protected List<string> eartags;
		protected List<string> holdings;
		protected int group;

		//--------------------------------------------------------------------------------------------------------------
		public SbcsClaim()
		{
			claimId = -1;
			dateCreated = BLANK_DATE;
			eartags = new List<string>();
			holdings = new List<string>();
			group = -1;
		}

		//--------------------------------------------------------------------------------------------------------------
		// Public Properties & methods

		public override int PrimaryKey
		{
			get => claimId;
			set => claimId = value;
		}

		
		public int ClaimId => claimId;


		public DateTime DateCreated { get => dateCreated; set { if (dateCreated == value) return; dateCreated = value; dirty = true;} }
		/// <summary>
		/// The list properties compare by reference, so assigning the same list does not set dirty,
		/// and neither does adding to or removing from the list in place; only assigning a
		/// different list flags the claim for saving.
		/// </summary>
		public List<string> Eartags { get => eartags; set { if (eartags == value) return; eartags = value; dirty = true;} }
		public List<string> Holdings { get => holdings; set { if (holdings == value) return; holdings = value; dirty = true;} }
		public int Group { get => group; set { if (group == value) return; group = value; dirty = true;} }


		/// <summary>
		/// Counts the eartag entries. A stored "A|B|C" gives 3, while an empty Eartags column reads
		/// back as one empty string and gives 1.
		/// </summary>
		public int ClaimCount => eartags.Count;
		
		// ----------------------------------------------------------------------------------------------------------------
		protected override void DbInsert() => new SbcsClaimFactory().DbInsert(this, Parameters, true);

		protected override void DbUpdate() => new SbcsClaimFactory().DbUpdate(this, Parameters);

		protected override void DbDelete() => new SbcsClaimFactory().DbDelete(this);


		public override void DataReader(DbDataReader reader)
		{
			claimId = (int)reader["ClaimId"];
			dateCreated = (DateTime) reader["DateCreated"];
			// Fields are set directly rather than through the setters, so the load itself never
			// marks the claim dirty.
			eartags = new List<string>(((string)reader["Eartags"]).Split(new[] {'|'}));
			holdings = new List<string>(((string)reader["Holdings"]).Split(new[] {'|'}));
			group = (int)reader["Group"];

			AcceptChanges();
		}

		private new void Parameters(DbCommand cmd)
		{
			cmd.AddParameter("@DateCreated", DbType.DateTime).Value = dateCreated;
			cmd.AddParameter("@Eartags", DbType.String).Value = string.Join("|", eartags);
			cmd.AddParameter("@Holdings", DbType.String).Value = string.Join("|",holdings);
			cmd.AddParameter("@Group", DbType.Int32).Value = group;
		}
	}
}
