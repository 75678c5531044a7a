/*
 * Holds one tag bucket entry that pairs an official tag with an EID chip number, saved and loaded
 * through TagBucketFactory. A new item starts with id -1 and empty strings. The setters set dirty
 * only when a value actually changes, and DataReader writes the fields directly, so loading does
 * not set dirty.
 */
using System;
using System.Data;
using System.Data.Common;
using ValraLin;
using ValraLin.Data;
using static ValraLin.Data.Constants;

namespace RalveLia.Data.Cattle
{
	// ----------------------------------------------------------------------------------------------------------------
	/// <summary>
	/// A single tag bucket item
	/// </summary>
	public class TagBucket : DataItem
	{
		//--------------------------------------------------------------------------------------------------------------
		// Local data store
		protected int tagBucketId;

		protected string officialTag;
		protected string eidChipNumber;

		public TagBucket()
		{
			tagBucketId = -1;
			officialTag = string.Empty;
			eidChipNumber = string.Empty;
		}


		//--------------------------------------------------------------------------------------------------------------
		// Public Properties & methods

		public override int PrimaryKey
		{
			// Unlike the data properties, the key setter does not set dirty.
			get => tagBucketId;
			set => tagBucketId = value;
		}
		
		public int TagBucketId => tagBucketId;

		public string OfficialTag { get => officialTag; set { if (officialTag == value) return; officialTag = value; dirty = true;} }
		public string EidChipNumber { get => eidChipNumber; set { if (eidChipNumber == value) return; eidChipNumber = value; dirty = true;} }


		protected override void DbInsert()
		{
			new TagBucketFactory().DbInsert(this, Parameters, true);
		}

		protected override void DbUpdate()
		{
			new TagBucketFactory().DbUpdate(this, Parameters);
		}

		protected override void DbDelete()
		{
			new TagBucketFactory().DbDelete(this);
		}

		public override void DataReader(DbDataReader reader)
		{
			// These casts throw on DBNull, so the TagBucketId, OfficialTag and EidChipNumber
			// columns must hold non-null values.
			tagBucketId = (int)reader["TagBucketId"];
			officialTag = (string)reader["OfficialTag"];
			eidChipNumber = (string)reader["EidChipNumber"];

			AcceptChanges();
		}


		private new void Parameters(DbCommand cmd)
		{
			// Only the two text fields are bound here; the key is not passed as a parameter.
			cmd.AddParameter("@OfficialTag", DbType.String).Value = officialTag;
			cmd.AddParameter("@EidChipNumber", DbType.String).Value = eidChipNumber;
		}

	}
}
